namespace AlviVio.MainForm
{
    partial class Add2DComparePoint_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Add2DComparePoint_Form));
            this.groupBox_axis1 = new System.Windows.Forms.GroupBox();
            this.comboBox_1cmpMode = new System.Windows.Forms.ComboBox();
            this.label_1CmpMode = new System.Windows.Forms.Label();
            this.numericUpDown_1cmpPos = new System.Windows.Forms.NumericUpDown();
            this.label_1CmpPos = new System.Windows.Forms.Label();
            this.label_1compareSource = new System.Windows.Forms.Label();
            this.comboBox_1compareSource = new System.Windows.Forms.ComboBox();
            this.label_1axisNo = new System.Windows.Forms.Label();
            this.comboBox_1axisNo = new System.Windows.Forms.ComboBox();
            this.groupBox_axis2 = new System.Windows.Forms.GroupBox();
            this.comboBox_2CmpMode = new System.Windows.Forms.ComboBox();
            this.label_2CmpMode = new System.Windows.Forms.Label();
            this.numericUpDown_2CmpPos = new System.Windows.Forms.NumericUpDown();
            this.label_2CmpPos = new System.Windows.Forms.Label();
            this.label_2compareSource = new System.Windows.Forms.Label();
            this.comboBox_2compareSource = new System.Windows.Forms.ComboBox();
            this.label_2axisNo = new System.Windows.Forms.Label();
            this.comboBox_2axisNo = new System.Windows.Forms.ComboBox();
            this.numericUpDown_ioOutTime = new System.Windows.Forms.NumericUpDown();
            this.label_ioOutTime = new System.Windows.Forms.Label();
            this.cancel = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.comboBox_triggerPrm = new System.Windows.Forms.ComboBox();
            this.comboBox_triggerMode = new System.Windows.Forms.ComboBox();
            this.label_triggerMode = new System.Windows.Forms.Label();
            this.label_triggerPrm = new System.Windows.Forms.Label();
            this.groupBox_axis1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_1cmpPos)).BeginInit();
            this.groupBox_axis2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_2CmpPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ioOutTime)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_axis1
            // 
            this.groupBox_axis1.Controls.Add(this.comboBox_1cmpMode);
            this.groupBox_axis1.Controls.Add(this.label_1CmpMode);
            this.groupBox_axis1.Controls.Add(this.numericUpDown_1cmpPos);
            this.groupBox_axis1.Controls.Add(this.label_1CmpPos);
            this.groupBox_axis1.Controls.Add(this.label_1compareSource);
            this.groupBox_axis1.Controls.Add(this.comboBox_1compareSource);
            this.groupBox_axis1.Controls.Add(this.label_1axisNo);
            this.groupBox_axis1.Controls.Add(this.comboBox_1axisNo);
            this.groupBox_axis1.Location = new System.Drawing.Point(12, 12);
            this.groupBox_axis1.Name = "groupBox_axis1";
            this.groupBox_axis1.Size = new System.Drawing.Size(257, 201);
            this.groupBox_axis1.TabIndex = 0;
            this.groupBox_axis1.TabStop = false;
            this.groupBox_axis1.Text = "第一轴";
            // 
            // comboBox_1cmpMode
            // 
            this.comboBox_1cmpMode.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_1cmpMode.DisplayMember = "1";
            this.comboBox_1cmpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_1cmpMode.FormattingEnabled = true;
            this.comboBox_1cmpMode.Location = new System.Drawing.Point(114, 160);
            this.comboBox_1cmpMode.Name = "comboBox_1cmpMode";
            this.comboBox_1cmpMode.Size = new System.Drawing.Size(135, 27);
            this.comboBox_1cmpMode.TabIndex = 85;
            // 
            // label_1CmpMode
            // 
            this.label_1CmpMode.AutoSize = true;
            this.label_1CmpMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_1CmpMode.Location = new System.Drawing.Point(10, 162);
            this.label_1CmpMode.Name = "label_1CmpMode";
            this.label_1CmpMode.Size = new System.Drawing.Size(79, 20);
            this.label_1CmpMode.TabIndex = 84;
            this.label_1CmpMode.Text = "比较模式：";
            // 
            // numericUpDown_1cmpPos
            // 
            this.numericUpDown_1cmpPos.DecimalPlaces = 3;
            this.numericUpDown_1cmpPos.Location = new System.Drawing.Point(114, 116);
            this.numericUpDown_1cmpPos.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            this.numericUpDown_1cmpPos.Minimum = new decimal(new int[] { -1, 0, 0, -2147483648 });
            this.numericUpDown_1cmpPos.Name = "numericUpDown_1cmpPos";
            this.numericUpDown_1cmpPos.Size = new System.Drawing.Size(135, 25);
            this.numericUpDown_1cmpPos.TabIndex = 83;
            // 
            // label_1CmpPos
            // 
            this.label_1CmpPos.AutoSize = true;
            this.label_1CmpPos.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_1CmpPos.Location = new System.Drawing.Point(10, 117);
            this.label_1CmpPos.Name = "label_1CmpPos";
            this.label_1CmpPos.Size = new System.Drawing.Size(79, 20);
            this.label_1CmpPos.TabIndex = 82;
            this.label_1CmpPos.Text = "比较位置：";
            // 
            // label_1compareSource
            // 
            this.label_1compareSource.AutoSize = true;
            this.label_1compareSource.Location = new System.Drawing.Point(10, 73);
            this.label_1compareSource.Name = "label_1compareSource";
            this.label_1compareSource.Size = new System.Drawing.Size(93, 20);
            this.label_1compareSource.TabIndex = 80;
            this.label_1compareSource.Text = "比较源选择：";
            // 
            // comboBox_1compareSource
            // 
            this.comboBox_1compareSource.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_1compareSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_1compareSource.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_1compareSource.FormattingEnabled = true;
            this.comboBox_1compareSource.Location = new System.Drawing.Point(114, 70);
            this.comboBox_1compareSource.Name = "comboBox_1compareSource";
            this.comboBox_1compareSource.Size = new System.Drawing.Size(135, 27);
            this.comboBox_1compareSource.TabIndex = 81;
            // 
            // label_1axisNo
            // 
            this.label_1axisNo.AutoSize = true;
            this.label_1axisNo.Location = new System.Drawing.Point(10, 27);
            this.label_1axisNo.Name = "label_1axisNo";
            this.label_1axisNo.Size = new System.Drawing.Size(79, 20);
            this.label_1axisNo.TabIndex = 78;
            this.label_1axisNo.Text = "比较轴号：";
            // 
            // comboBox_1axisNo
            // 
            this.comboBox_1axisNo.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_1axisNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_1axisNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_1axisNo.FormattingEnabled = true;
            this.comboBox_1axisNo.Location = new System.Drawing.Point(114, 24);
            this.comboBox_1axisNo.Name = "comboBox_1axisNo";
            this.comboBox_1axisNo.Size = new System.Drawing.Size(135, 27);
            this.comboBox_1axisNo.TabIndex = 79;
            // 
            // groupBox_axis2
            // 
            this.groupBox_axis2.Controls.Add(this.comboBox_2CmpMode);
            this.groupBox_axis2.Controls.Add(this.label_2CmpMode);
            this.groupBox_axis2.Controls.Add(this.numericUpDown_2CmpPos);
            this.groupBox_axis2.Controls.Add(this.label_2CmpPos);
            this.groupBox_axis2.Controls.Add(this.label_2compareSource);
            this.groupBox_axis2.Controls.Add(this.comboBox_2compareSource);
            this.groupBox_axis2.Controls.Add(this.label_2axisNo);
            this.groupBox_axis2.Controls.Add(this.comboBox_2axisNo);
            this.groupBox_axis2.Location = new System.Drawing.Point(288, 12);
            this.groupBox_axis2.Name = "groupBox_axis2";
            this.groupBox_axis2.Size = new System.Drawing.Size(257, 201);
            this.groupBox_axis2.TabIndex = 1;
            this.groupBox_axis2.TabStop = false;
            this.groupBox_axis2.Text = "第二轴";
            // 
            // comboBox_2CmpMode
            // 
            this.comboBox_2CmpMode.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_2CmpMode.DisplayMember = "1";
            this.comboBox_2CmpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_2CmpMode.FormattingEnabled = true;
            this.comboBox_2CmpMode.Location = new System.Drawing.Point(114, 160);
            this.comboBox_2CmpMode.Name = "comboBox_2CmpMode";
            this.comboBox_2CmpMode.Size = new System.Drawing.Size(135, 27);
            this.comboBox_2CmpMode.TabIndex = 85;
            // 
            // label_2CmpMode
            // 
            this.label_2CmpMode.AutoSize = true;
            this.label_2CmpMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_2CmpMode.Location = new System.Drawing.Point(10, 162);
            this.label_2CmpMode.Name = "label_2CmpMode";
            this.label_2CmpMode.Size = new System.Drawing.Size(79, 20);
            this.label_2CmpMode.TabIndex = 84;
            this.label_2CmpMode.Text = "比较模式：";
            // 
            // numericUpDown_2CmpPos
            // 
            this.numericUpDown_2CmpPos.DecimalPlaces = 3;
            this.numericUpDown_2CmpPos.Location = new System.Drawing.Point(114, 116);
            this.numericUpDown_2CmpPos.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            this.numericUpDown_2CmpPos.Minimum = new decimal(new int[] { -1, 0, 0, -2147483648 });
            this.numericUpDown_2CmpPos.Name = "numericUpDown_2CmpPos";
            this.numericUpDown_2CmpPos.Size = new System.Drawing.Size(135, 25);
            this.numericUpDown_2CmpPos.TabIndex = 83;
            // 
            // label_2CmpPos
            // 
            this.label_2CmpPos.AutoSize = true;
            this.label_2CmpPos.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_2CmpPos.Location = new System.Drawing.Point(10, 117);
            this.label_2CmpPos.Name = "label_2CmpPos";
            this.label_2CmpPos.Size = new System.Drawing.Size(79, 20);
            this.label_2CmpPos.TabIndex = 82;
            this.label_2CmpPos.Text = "比较位置：";
            // 
            // label_2compareSource
            // 
            this.label_2compareSource.AutoSize = true;
            this.label_2compareSource.Location = new System.Drawing.Point(10, 73);
            this.label_2compareSource.Name = "label_2compareSource";
            this.label_2compareSource.Size = new System.Drawing.Size(93, 20);
            this.label_2compareSource.TabIndex = 80;
            this.label_2compareSource.Text = "比较源选择：";
            // 
            // comboBox_2compareSource
            // 
            this.comboBox_2compareSource.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_2compareSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_2compareSource.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_2compareSource.FormattingEnabled = true;
            this.comboBox_2compareSource.Location = new System.Drawing.Point(114, 70);
            this.comboBox_2compareSource.Name = "comboBox_2compareSource";
            this.comboBox_2compareSource.Size = new System.Drawing.Size(135, 27);
            this.comboBox_2compareSource.TabIndex = 81;
            // 
            // label_2axisNo
            // 
            this.label_2axisNo.AutoSize = true;
            this.label_2axisNo.Location = new System.Drawing.Point(10, 27);
            this.label_2axisNo.Name = "label_2axisNo";
            this.label_2axisNo.Size = new System.Drawing.Size(79, 20);
            this.label_2axisNo.TabIndex = 78;
            this.label_2axisNo.Text = "比较轴号：";
            // 
            // comboBox_2axisNo
            // 
            this.comboBox_2axisNo.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_2axisNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_2axisNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_2axisNo.FormattingEnabled = true;
            this.comboBox_2axisNo.Location = new System.Drawing.Point(114, 24);
            this.comboBox_2axisNo.Name = "comboBox_2axisNo";
            this.comboBox_2axisNo.Size = new System.Drawing.Size(135, 27);
            this.comboBox_2axisNo.TabIndex = 79;
            // 
            // numericUpDown_ioOutTime
            // 
            this.numericUpDown_ioOutTime.DecimalPlaces = 3;
            this.numericUpDown_ioOutTime.Location = new System.Drawing.Point(402, 225);
            this.numericUpDown_ioOutTime.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            this.numericUpDown_ioOutTime.Minimum = new decimal(new int[] { -1, 0, 0, -2147483648 });
            this.numericUpDown_ioOutTime.Name = "numericUpDown_ioOutTime";
            this.numericUpDown_ioOutTime.Size = new System.Drawing.Size(135, 25);
            this.numericUpDown_ioOutTime.TabIndex = 29;
            // 
            // label_ioOutTime
            // 
            this.label_ioOutTime.AutoSize = true;
            this.label_ioOutTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ioOutTime.Location = new System.Drawing.Point(298, 227);
            this.label_ioOutTime.Name = "label_ioOutTime";
            this.label_ioOutTime.Size = new System.Drawing.Size(99, 20);
            this.label_ioOutTime.TabIndex = 28;
            this.label_ioOutTime.Text = "IO输出时间(s):";
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(326, 305);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(100, 33);
            this.cancel.TabIndex = 27;
            this.cancel.Text = "取消";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.Button_Click);
            // 
            // ok
            // 
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok.Location = new System.Drawing.Point(136, 305);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(100, 33);
            this.ok.TabIndex = 26;
            this.ok.Text = "确定";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.Button_Click);
            // 
            // comboBox_triggerPrm
            // 
            this.comboBox_triggerPrm.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_triggerPrm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_triggerPrm.FormattingEnabled = true;
            this.comboBox_triggerPrm.Location = new System.Drawing.Point(126, 262);
            this.comboBox_triggerPrm.Name = "comboBox_triggerPrm";
            this.comboBox_triggerPrm.Size = new System.Drawing.Size(135, 27);
            this.comboBox_triggerPrm.TabIndex = 25;
            // 
            // comboBox_triggerMode
            // 
            this.comboBox_triggerMode.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_triggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_triggerMode.FormattingEnabled = true;
            this.comboBox_triggerMode.Location = new System.Drawing.Point(126, 221);
            this.comboBox_triggerMode.Name = "comboBox_triggerMode";
            this.comboBox_triggerMode.Size = new System.Drawing.Size(135, 27);
            this.comboBox_triggerMode.TabIndex = 24;
            this.comboBox_triggerMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_triggerMode_SelectedIndexChanged);
            // 
            // label_triggerMode
            // 
            this.label_triggerMode.AutoSize = true;
            this.label_triggerMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_triggerMode.Location = new System.Drawing.Point(22, 225);
            this.label_triggerMode.Name = "label_triggerMode";
            this.label_triggerMode.Size = new System.Drawing.Size(79, 20);
            this.label_triggerMode.TabIndex = 23;
            this.label_triggerMode.Text = "触发模式：";
            // 
            // label_triggerPrm
            // 
            this.label_triggerPrm.AutoSize = true;
            this.label_triggerPrm.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_triggerPrm.Location = new System.Drawing.Point(22, 266);
            this.label_triggerPrm.Name = "label_triggerPrm";
            this.label_triggerPrm.Size = new System.Drawing.Size(79, 20);
            this.label_triggerPrm.TabIndex = 22;
            this.label_triggerPrm.Text = "触发参数：";
            // 
            // Add2DComparePoint_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 348);
            this.Controls.Add(this.numericUpDown_ioOutTime);
            this.Controls.Add(this.label_ioOutTime);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.comboBox_triggerPrm);
            this.Controls.Add(this.comboBox_triggerMode);
            this.Controls.Add(this.label_triggerMode);
            this.Controls.Add(this.label_triggerPrm);
            this.Controls.Add(this.groupBox_axis2);
            this.Controls.Add(this.groupBox_axis1);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "Add2DComparePoint_Form";
            this.Text = "添加二维比较点";
            this.Load += new System.EventHandler(this.Add2DComparePoint_Form_Load);
            this.groupBox_axis1.ResumeLayout(false);
            this.groupBox_axis1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_1cmpPos)).EndInit();
            this.groupBox_axis2.ResumeLayout(false);
            this.groupBox_axis2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_2CmpPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ioOutTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox_axis1;
        public System.Windows.Forms.Label label_1axisNo;
        public System.Windows.Forms.ComboBox comboBox_1axisNo;
        public System.Windows.Forms.Label label_1compareSource;
        public System.Windows.Forms.ComboBox comboBox_1compareSource;
        private System.Windows.Forms.NumericUpDown numericUpDown_1cmpPos;
        private System.Windows.Forms.Label label_1CmpPos;
        private System.Windows.Forms.ComboBox comboBox_1cmpMode;
        private System.Windows.Forms.Label label_1CmpMode;
        private System.Windows.Forms.GroupBox groupBox_axis2;
        private System.Windows.Forms.ComboBox comboBox_2CmpMode;
        private System.Windows.Forms.Label label_2CmpMode;
        private System.Windows.Forms.NumericUpDown numericUpDown_2CmpPos;
        private System.Windows.Forms.Label label_2CmpPos;
        public System.Windows.Forms.Label label_2compareSource;
        public System.Windows.Forms.ComboBox comboBox_2compareSource;
        public System.Windows.Forms.Label label_2axisNo;
        public System.Windows.Forms.ComboBox comboBox_2axisNo;
        private System.Windows.Forms.NumericUpDown numericUpDown_ioOutTime;
        private System.Windows.Forms.Label label_ioOutTime;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.ComboBox comboBox_triggerPrm;
        private System.Windows.Forms.ComboBox comboBox_triggerMode;
        private System.Windows.Forms.Label label_triggerMode;
        private System.Windows.Forms.Label label_triggerPrm;
    }
}
