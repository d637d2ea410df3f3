namespace AlviVio
{
    partial class CardDriverSelect_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardDriverSelect_Form));
            this.label_selectType = new System.Windows.Forms.Label();
            this.comboBox_selectType = new System.Windows.Forms.ComboBox();
            this.label_action = new System.Windows.Forms.Label();
            this.comboBox_action = new System.Windows.Forms.ComboBox();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_selectType
            // 
            this.label_selectType.AutoSize = true;
            this.label_selectType.Location = new System.Drawing.Point(16, 20);
            this.label_selectType.Name = "label_selectType";
            this.label_selectType.Size = new System.Drawing.Size(79, 20);
            this.label_selectType.TabIndex = 0;
            this.label_selectType.Text = "板卡类型：";
            // 
            // comboBox_selectType
            // 
            this.comboBox_selectType.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_selectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_selectType.FormattingEnabled = true;
            this.comboBox_selectType.Items.AddRange(new object[] {
            "PMC2012-P",
            "PMC200C",
            "PMC2008-P",
            "PMC2008",
            "PMC2004-P",
            "PMC2004",
            "PIO6464-P",
            "PMC1012-P",
            "PMC1008-P"});
            this.comboBox_selectType.Location = new System.Drawing.Point(120, 17);
            this.comboBox_selectType.Name = "comboBox_selectType";
            this.comboBox_selectType.Size = new System.Drawing.Size(160, 27);
            this.comboBox_selectType.TabIndex = 1;
            // 
            // label_action
            // 
            this.label_action.AutoSize = true;
            this.label_action.Location = new System.Drawing.Point(16, 61);
            this.label_action.Name = "label_action";
            this.label_action.Size = new System.Drawing.Size(51, 20);
            this.label_action.TabIndex = 2;
            this.label_action.Text = "操作：";
            // 
            // comboBox_action
            // 
            this.comboBox_action.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_action.FormattingEnabled = true;
            this.comboBox_action.Items.AddRange(new object[] {
            "安装",
            "卸载"});
            this.comboBox_action.Location = new System.Drawing.Point(120, 58);
            this.comboBox_action.Name = "comboBox_action";
            this.comboBox_action.Size = new System.Drawing.Size(160, 27);
            this.comboBox_action.TabIndex = 3;
            // 
            // ok
            // 
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok.Location = new System.Drawing.Point(30, 105);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(100, 33);
            this.ok.TabIndex = 4;
            this.ok.Text = "确定";
            this.ok.UseVisualStyleBackColor = true;
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(170, 105);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(100, 33);
            this.cancel.TabIndex = 5;
            this.cancel.Text = "取消";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // CardDriverSelect_Form
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(300, 154);
            this.Controls.Add(this.label_selectType);
            this.Controls.Add(this.comboBox_selectType);
            this.Controls.Add(this.label_action);
            this.Controls.Add(this.comboBox_action);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.cancel);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardDriverSelect_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "驱动安装";
            this.Load += new System.EventHandler(this.CardDriverSelect_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_selectType;
        public System.Windows.Forms.ComboBox comboBox_selectType;
        private System.Windows.Forms.Label label_action;
        public System.Windows.Forms.ComboBox comboBox_action;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
    }
}
