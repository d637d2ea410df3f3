namespace AlviVio.MainForm
{
    partial class AddComparePoint_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddComparePoint_Form));
            this.cancel = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.numericUpDown_cmpPos = new System.Windows.Forms.NumericUpDown();
            this.comboBox_triggerPrm = new System.Windows.Forms.ComboBox();
            this.comboBox_triggerMode = new System.Windows.Forms.ComboBox();
            this.comboBox_cmpMode = new System.Windows.Forms.ComboBox();
            this.label_triggerMode = new System.Windows.Forms.Label();
            this.label_triggerPrm = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_ioOutTime = new System.Windows.Forms.NumericUpDown();
            this.label_ioOutTime = new System.Windows.Forms.Label();
            this.label_axisNo = new System.Windows.Forms.Label();
            this.comboBox_axisNo = new System.Windows.Forms.ComboBox();
            this.label_compareSource = new System.Windows.Forms.Label();
            this.comboBox_compareSource = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ioOutTime)).BeginInit();
            this.SuspendLayout();
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(311, 192);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(100, 33);
            this.cancel.TabIndex = 19;
            this.cancel.Text = "取消";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.Button_Click);
            // 
            // ok
            // 
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok.Location = new System.Drawing.Point(120, 192);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(100, 33);
            this.ok.TabIndex = 18;
            this.ok.Text = "确定";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.Button_Click);
            // 
            // numericUpDown_cmpPos
            // 
            this.numericUpDown_cmpPos.DecimalPlaces = 3;
            this.numericUpDown_cmpPos.Location = new System.Drawing.Point(391, 61);
            this.numericUpDown_cmpPos.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown_cmpPos.Minimum = new decimal(new int[] {
            -1,
            0,
            0,
            -2147483648});
            this.numericUpDown_cmpPos.Name = "numericUpDown_cmpPos";
            this.numericUpDown_cmpPos.Size = new System.Drawing.Size(135, 25);
            this.numericUpDown_cmpPos.TabIndex = 17;
            // 
            // comboBox_triggerPrm
            // 
            this.comboBox_triggerPrm.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_triggerPrm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_triggerPrm.FormattingEnabled = true;
            this.comboBox_triggerPrm.Location = new System.Drawing.Point(120, 145);
            this.comboBox_triggerPrm.Name = "comboBox_triggerPrm";
            this.comboBox_triggerPrm.Size = new System.Drawing.Size(135, 27);
            this.comboBox_triggerPrm.TabIndex = 16;
            // 
            // comboBox_triggerMode
            // 
            this.comboBox_triggerMode.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_triggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_triggerMode.FormattingEnabled = true;
            this.comboBox_triggerMode.Location = new System.Drawing.Point(120, 104);
            this.comboBox_triggerMode.Name = "comboBox_triggerMode";
            this.comboBox_triggerMode.Size = new System.Drawing.Size(135, 27);
            this.comboBox_triggerMode.TabIndex = 15;
            this.comboBox_triggerMode.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // comboBox_cmpMode
            // 
            this.comboBox_cmpMode.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_cmpMode.DisplayMember = "1";
            this.comboBox_cmpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cmpMode.FormattingEnabled = true;
            this.comboBox_cmpMode.Location = new System.Drawing.Point(391, 19);
            this.comboBox_cmpMode.Name = "comboBox_cmpMode";
            this.comboBox_cmpMode.Size = new System.Drawing.Size(135, 27);
            this.comboBox_cmpMode.TabIndex = 14;
            // 
            // label_triggerMode
            // 
            this.label_triggerMode.AutoSize = true;
            this.label_triggerMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_triggerMode.Location = new System.Drawing.Point(16, 108);
            this.label_triggerMode.Name = "label_triggerMode";
            this.label_triggerMode.Size = new System.Drawing.Size(79, 20);
            this.label_triggerMode.TabIndex = 13;
            this.label_triggerMode.Text = "触发模式：";
            // 
            // label_triggerPrm
            // 
            this.label_triggerPrm.AutoSize = true;
            this.label_triggerPrm.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_triggerPrm.Location = new System.Drawing.Point(16, 149);
            this.label_triggerPrm.Name = "label_triggerPrm";
            this.label_triggerPrm.Size = new System.Drawing.Size(79, 20);
            this.label_triggerPrm.TabIndex = 12;
            this.label_triggerPrm.Text = "触发参数：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(287, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 11;
            this.label2.Text = "比较位置：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(287, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 10;
            this.label1.Text = "比较模式：";
            // 
            // numericUpDown_ioOutTime
            // 
            this.numericUpDown_ioOutTime.DecimalPlaces = 3;
            this.numericUpDown_ioOutTime.Location = new System.Drawing.Point(391, 106);
            this.numericUpDown_ioOutTime.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown_ioOutTime.Minimum = new decimal(new int[] {
            -1,
            0,
            0,
            -2147483648});
            this.numericUpDown_ioOutTime.Name = "numericUpDown_ioOutTime";
            this.numericUpDown_ioOutTime.Size = new System.Drawing.Size(135, 25);
            this.numericUpDown_ioOutTime.TabIndex = 21;
            // 
            // label_ioOutTime
            // 
            this.label_ioOutTime.AutoSize = true;
            this.label_ioOutTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ioOutTime.Location = new System.Drawing.Point(287, 108);
            this.label_ioOutTime.Name = "label_ioOutTime";
            this.label_ioOutTime.Size = new System.Drawing.Size(99, 20);
            this.label_ioOutTime.TabIndex = 20;
            this.label_ioOutTime.Text = "IO输出时间(s):";
            // 
            // label_axisNo
            // 
            this.label_axisNo.AutoSize = true;
            this.label_axisNo.Location = new System.Drawing.Point(16, 19);
            this.label_axisNo.Name = "label_axisNo";
            this.label_axisNo.Size = new System.Drawing.Size(79, 20);
            this.label_axisNo.TabIndex = 76;
            this.label_axisNo.Text = "比较轴号：";
            // 
            // comboBox_axisNo
            // 
            this.comboBox_axisNo.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_axisNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_axisNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_axisNo.FormattingEnabled = true;
            this.comboBox_axisNo.Location = new System.Drawing.Point(120, 16);
            this.comboBox_axisNo.Name = "comboBox_axisNo";
            this.comboBox_axisNo.Size = new System.Drawing.Size(135, 27);
            this.comboBox_axisNo.TabIndex = 77;
            // 
            // label_compareSource
            // 
            this.label_compareSource.AutoSize = true;
            this.label_compareSource.Location = new System.Drawing.Point(16, 60);
            this.label_compareSource.Name = "label_compareSource";
            this.label_compareSource.Size = new System.Drawing.Size(93, 20);
            this.label_compareSource.TabIndex = 78;
            this.label_compareSource.Text = "比较源选择：";
            // 
            // comboBox_compareSource
            // 
            this.comboBox_compareSource.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_compareSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_compareSource.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_compareSource.FormattingEnabled = true;
            this.comboBox_compareSource.Location = new System.Drawing.Point(120, 57);
            this.comboBox_compareSource.Name = "comboBox_compareSource";
            this.comboBox_compareSource.Size = new System.Drawing.Size(135, 27);
            this.comboBox_compareSource.TabIndex = 79;
            // 
            // AddComparePoint_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 234);
            this.Controls.Add(this.label_axisNo);
            this.Controls.Add(this.comboBox_axisNo);
            this.Controls.Add(this.label_compareSource);
            this.Controls.Add(this.comboBox_compareSource);
            this.Controls.Add(this.numericUpDown_ioOutTime);
            this.Controls.Add(this.label_ioOutTime);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.numericUpDown_cmpPos);
            this.Controls.Add(this.comboBox_triggerPrm);
            this.Controls.Add(this.comboBox_triggerMode);
            this.Controls.Add(this.comboBox_cmpMode);
            this.Controls.Add(this.label_triggerMode);
            this.Controls.Add(this.label_triggerPrm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AddComparePoint_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加比较点";
            this.Load += new System.EventHandler(this.AddComparePoint_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ioOutTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.NumericUpDown numericUpDown_cmpPos;
        private System.Windows.Forms.ComboBox comboBox_triggerPrm;
        private System.Windows.Forms.ComboBox comboBox_triggerMode;
        private System.Windows.Forms.ComboBox comboBox_cmpMode;
        private System.Windows.Forms.Label label_triggerMode;
        private System.Windows.Forms.Label label_triggerPrm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_ioOutTime;
        private System.Windows.Forms.Label label_ioOutTime;
        public System.Windows.Forms.Label label_axisNo;
        public System.Windows.Forms.ComboBox comboBox_axisNo;
        public System.Windows.Forms.Label label_compareSource;
        public System.Windows.Forms.ComboBox comboBox_compareSource;
    }
}
