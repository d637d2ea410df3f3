namespace AlviVio.MainForm
{
    partial class AddTraceObject_Form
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTraceObject_Form));
            this.textBox_ioIndex = new System.Windows.Forms.TextBox();
            this.comboBox_dataSize = new System.Windows.Forms.ComboBox();
            this.label_dataSize = new System.Windows.Forms.Label();
            this.comboBox_dataType = new System.Windows.Forms.ComboBox();
            this.label_dataType = new System.Windows.Forms.Label();
            this.radioButton_ioIndex = new System.Windows.Forms.RadioButton();
            this.radioButton_axisIndex = new System.Windows.Forms.RadioButton();
            this.comboBox_axisIndex = new System.Windows.Forms.ComboBox();
            this.comboBox_samplingCardNo = new System.Windows.Forms.ComboBox();
            this.label_samplingCardNo = new System.Windows.Forms.Label();
            this.radioButton_coordinateNo = new System.Windows.Forms.RadioButton();
            this.comboBox_coordinateNo = new System.Windows.Forms.ComboBox();
            this.groupBox_traceObject = new System.Windows.Forms.GroupBox();
            this.groupBox_dataObject = new System.Windows.Forms.GroupBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.label_lineColor = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.button_color = new System.Windows.Forms.Button();
            this.groupBox_traceObject.SuspendLayout();
            this.groupBox_dataObject.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_ioIndex
            // 
            this.textBox_ioIndex.Location = new System.Drawing.Point(130, 125);
            this.textBox_ioIndex.Name = "textBox_ioIndex";
            this.textBox_ioIndex.Size = new System.Drawing.Size(58, 25);
            this.textBox_ioIndex.TabIndex = 25;
            this.textBox_ioIndex.Text = "0";
            // 
            // comboBox_dataSize
            // 
            this.comboBox_dataSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dataSize.FormattingEnabled = true;
            this.comboBox_dataSize.Location = new System.Drawing.Point(100, 84);
            this.comboBox_dataSize.Name = "comboBox_dataSize";
            this.comboBox_dataSize.Size = new System.Drawing.Size(102, 27);
            this.comboBox_dataSize.TabIndex = 24;
            // 
            // label_dataSize
            // 
            this.label_dataSize.AutoSize = true;
            this.label_dataSize.Location = new System.Drawing.Point(13, 88);
            this.label_dataSize.Name = "label_dataSize";
            this.label_dataSize.Size = new System.Drawing.Size(82, 20);
            this.label_dataSize.TabIndex = 23;
            this.label_dataSize.Text = "对象字节数:";
            // 
            // comboBox_dataType
            // 
            this.comboBox_dataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dataType.FormattingEnabled = true;
            this.comboBox_dataType.Location = new System.Drawing.Point(99, 32);
            this.comboBox_dataType.Name = "comboBox_dataType";
            this.comboBox_dataType.Size = new System.Drawing.Size(102, 27);
            this.comboBox_dataType.TabIndex = 22;
            // 
            // label_dataType
            // 
            this.label_dataType.AutoSize = true;
            this.label_dataType.Location = new System.Drawing.Point(13, 36);
            this.label_dataType.Name = "label_dataType";
            this.label_dataType.Size = new System.Drawing.Size(68, 20);
            this.label_dataType.TabIndex = 21;
            this.label_dataType.Text = "数据类型:";
            // 
            // radioButton_ioIndex
            // 
            this.radioButton_ioIndex.AutoSize = true;
            this.radioButton_ioIndex.Location = new System.Drawing.Point(12, 124);
            this.radioButton_ioIndex.Name = "radioButton_ioIndex";
            this.radioButton_ioIndex.Size = new System.Drawing.Size(70, 24);
            this.radioButton_ioIndex.TabIndex = 20;
            this.radioButton_ioIndex.Text = "IO选择";
            this.radioButton_ioIndex.UseVisualStyleBackColor = true;
            // 
            // radioButton_axisIndex
            // 
            this.radioButton_axisIndex.AutoSize = true;
            this.radioButton_axisIndex.Checked = true;
            this.radioButton_axisIndex.Location = new System.Drawing.Point(12, 35);
            this.radioButton_axisIndex.Name = "radioButton_axisIndex";
            this.radioButton_axisIndex.Size = new System.Drawing.Size(55, 24);
            this.radioButton_axisIndex.TabIndex = 19;
            this.radioButton_axisIndex.Text = "轴号";
            this.radioButton_axisIndex.UseVisualStyleBackColor = true;
            // 
            // comboBox_axisIndex
            // 
            this.comboBox_axisIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_axisIndex.FormattingEnabled = true;
            this.comboBox_axisIndex.Location = new System.Drawing.Point(130, 33);
            this.comboBox_axisIndex.Name = "comboBox_axisIndex";
            this.comboBox_axisIndex.Size = new System.Drawing.Size(58, 27);
            this.comboBox_axisIndex.TabIndex = 18;
            // 
            // comboBox_samplingCardNo
            // 
            this.comboBox_samplingCardNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_samplingCardNo.FormattingEnabled = true;
            this.comboBox_samplingCardNo.Location = new System.Drawing.Point(66, 15);
            this.comboBox_samplingCardNo.Name = "comboBox_samplingCardNo";
            this.comboBox_samplingCardNo.Size = new System.Drawing.Size(120, 27);
            this.comboBox_samplingCardNo.TabIndex = 17;
            // 
            // label_samplingCardNo
            // 
            this.label_samplingCardNo.AutoSize = true;
            this.label_samplingCardNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_samplingCardNo.Location = new System.Drawing.Point(14, 18);
            this.label_samplingCardNo.Name = "label_samplingCardNo";
            this.label_samplingCardNo.Size = new System.Drawing.Size(40, 20);
            this.label_samplingCardNo.TabIndex = 16;
            this.label_samplingCardNo.Text = "卡号:";
            // 
            // radioButton_coordinateNo
            // 
            this.radioButton_coordinateNo.AutoSize = true;
            this.radioButton_coordinateNo.Location = new System.Drawing.Point(12, 78);
            this.radioButton_coordinateNo.Name = "radioButton_coordinateNo";
            this.radioButton_coordinateNo.Size = new System.Drawing.Size(111, 24);
            this.radioButton_coordinateNo.TabIndex = 27;
            this.radioButton_coordinateNo.Text = "轴或插补器号";
            this.radioButton_coordinateNo.UseVisualStyleBackColor = true;
            // 
            // comboBox_coordinateNo
            // 
            this.comboBox_coordinateNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_coordinateNo.FormattingEnabled = true;
            this.comboBox_coordinateNo.Location = new System.Drawing.Point(130, 76);
            this.comboBox_coordinateNo.Name = "comboBox_coordinateNo";
            this.comboBox_coordinateNo.Size = new System.Drawing.Size(58, 27);
            this.comboBox_coordinateNo.TabIndex = 26;
            // 
            // groupBox_traceObject
            // 
            this.groupBox_traceObject.Controls.Add(this.comboBox_coordinateNo);
            this.groupBox_traceObject.Controls.Add(this.radioButton_coordinateNo);
            this.groupBox_traceObject.Controls.Add(this.comboBox_axisIndex);
            this.groupBox_traceObject.Controls.Add(this.radioButton_axisIndex);
            this.groupBox_traceObject.Controls.Add(this.textBox_ioIndex);
            this.groupBox_traceObject.Controls.Add(this.radioButton_ioIndex);
            this.groupBox_traceObject.Location = new System.Drawing.Point(12, 63);
            this.groupBox_traceObject.Name = "groupBox_traceObject";
            this.groupBox_traceObject.Size = new System.Drawing.Size(223, 167);
            this.groupBox_traceObject.TabIndex = 28;
            this.groupBox_traceObject.TabStop = false;
            this.groupBox_traceObject.Text = "采集对象配置";
            // 
            // groupBox_dataObject
            // 
            this.groupBox_dataObject.Controls.Add(this.button_color);
            this.groupBox_dataObject.Controls.Add(this.label_lineColor);
            this.groupBox_dataObject.Controls.Add(this.comboBox_dataType);
            this.groupBox_dataObject.Controls.Add(this.label_dataType);
            this.groupBox_dataObject.Controls.Add(this.comboBox_dataSize);
            this.groupBox_dataObject.Controls.Add(this.label_dataSize);
            this.groupBox_dataObject.Location = new System.Drawing.Point(258, 63);
            this.groupBox_dataObject.Name = "groupBox_dataObject";
            this.groupBox_dataObject.Size = new System.Drawing.Size(228, 167);
            this.groupBox_dataObject.TabIndex = 29;
            this.groupBox_dataObject.TabStop = false;
            this.groupBox_dataObject.Text = "数据对象配置";
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(92, 240);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(94, 33);
            this.button_ok.TabIndex = 30;
            this.button_ok.Text = "添加";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(301, 240);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(94, 33);
            this.button_cancel.TabIndex = 31;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // label_lineColor
            // 
            this.label_lineColor.AutoSize = true;
            this.label_lineColor.Location = new System.Drawing.Point(13, 127);
            this.label_lineColor.Name = "label_lineColor";
            this.label_lineColor.Size = new System.Drawing.Size(68, 20);
            this.label_lineColor.TabIndex = 25;
            this.label_lineColor.Text = "线条颜色:";
            // 
            // button_color
            // 
            this.button_color.BackColor = System.Drawing.Color.Red;
            this.button_color.Location = new System.Drawing.Point(99, 127);
            this.button_color.Name = "button_color";
            this.button_color.Size = new System.Drawing.Size(103, 23);
            this.button_color.TabIndex = 26;
            this.button_color.UseVisualStyleBackColor = false;
            this.button_color.Click += new System.EventHandler(this.button_color_Click);
            // 
            // AddTraceObject_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 282);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox_dataObject);
            this.Controls.Add(this.groupBox_traceObject);
            this.Controls.Add(this.comboBox_samplingCardNo);
            this.Controls.Add(this.label_samplingCardNo);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTraceObject_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "采集对象添加";
            this.Load += new System.EventHandler(this.AddTraceObject_Form_Load);
            this.groupBox_traceObject.ResumeLayout(false);
            this.groupBox_traceObject.PerformLayout();
            this.groupBox_dataObject.ResumeLayout(false);
            this.groupBox_dataObject.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_ioIndex;
        private System.Windows.Forms.ComboBox comboBox_dataSize;
        private System.Windows.Forms.Label label_dataSize;
        private System.Windows.Forms.ComboBox comboBox_dataType;
        private System.Windows.Forms.Label label_dataType;
        private System.Windows.Forms.RadioButton radioButton_ioIndex;
        private System.Windows.Forms.RadioButton radioButton_axisIndex;
        private System.Windows.Forms.ComboBox comboBox_axisIndex;
        private System.Windows.Forms.ComboBox comboBox_samplingCardNo;
        private System.Windows.Forms.Label label_samplingCardNo;
        private System.Windows.Forms.RadioButton radioButton_coordinateNo;
        private System.Windows.Forms.ComboBox comboBox_coordinateNo;
        private System.Windows.Forms.GroupBox groupBox_traceObject;
        private System.Windows.Forms.GroupBox groupBox_dataObject;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_color;
        private System.Windows.Forms.Label label_lineColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
