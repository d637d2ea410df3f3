namespace AlviVio.MainForm
{
	partial class AddHSComparePoint_Form
	{
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.NumericUpDown numericUpDown_cmpPos;
        private System.Windows.Forms.Label label_cmpPos;
        private System.Windows.Forms.ComboBox comboBox_cmpMode;
        private System.Windows.Forms.Label label_cmpMode;
        private System.Windows.Forms.NumericUpDown numericUpDown_incrementValue;
        private System.Windows.Forms.Label label_incrementValue;
        private System.Windows.Forms.NumericUpDown numericUpDown_ioOutTime;
        private System.Windows.Forms.Label label_ioOutTime;
        private System.Windows.Forms.Label label_HSCmpAxis;
        private System.Windows.Forms.ComboBox comboBox_HSCmpAxis;
        private System.Windows.Forms.Label label_HSCmpSource;
        private System.Windows.Forms.ComboBox comboBox_HSCmpsourceSelect;
        private System.Windows.Forms.Label label_HSCmpCount;
        private System.Windows.Forms.Label label_HSCmpTriggerMode;
        private System.Windows.Forms.ComboBox comboBox_HSCmpTriggerMode;
        private System.Windows.Forms.NumericUpDown numericUpDown_cmpCount; 

        private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddHSComparePoint_Form));
            this.cancel = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.numericUpDown_cmpPos = new System.Windows.Forms.NumericUpDown();
            this.label_cmpPos = new System.Windows.Forms.Label();
            this.comboBox_cmpMode = new System.Windows.Forms.ComboBox();
            this.label_cmpMode = new System.Windows.Forms.Label();
            this.numericUpDown_incrementValue = new System.Windows.Forms.NumericUpDown();
            this.label_incrementValue = new System.Windows.Forms.Label();
            this.numericUpDown_ioOutTime = new System.Windows.Forms.NumericUpDown();
            this.label_ioOutTime = new System.Windows.Forms.Label();
            this.label_HSCmpAxis = new System.Windows.Forms.Label();
            this.comboBox_HSCmpAxis = new System.Windows.Forms.ComboBox();
            this.label_HSCmpSource = new System.Windows.Forms.Label();
            this.comboBox_HSCmpsourceSelect = new System.Windows.Forms.ComboBox();
            this.label_HSCmpCount = new System.Windows.Forms.Label();
            this.label_HSCmpTriggerMode = new System.Windows.Forms.Label();
            this.comboBox_HSCmpTriggerMode = new System.Windows.Forms.ComboBox();
            this.numericUpDown_cmpCount = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_incrementValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ioOutTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpCount)).BeginInit();
            this.SuspendLayout();
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(312, 196);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(104, 33);
            this.cancel.TabIndex = 35;
            this.cancel.Text = "取消";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.Button_Click);
            // 
            // ok
            // 
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok.Location = new System.Drawing.Point(133, 196);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(103, 33);
            this.ok.TabIndex = 34;
            this.ok.Text = "确定";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.Button_Click);
            // 
            // numericUpDown_cmpPos
            // 
            this.numericUpDown_cmpPos.DecimalPlaces = 3;
            this.numericUpDown_cmpPos.Location = new System.Drawing.Point(381, 66);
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
            this.numericUpDown_cmpPos.TabIndex = 33;
            // 
            // label_cmpPos
            // 
            this.label_cmpPos.AutoSize = true;
            this.label_cmpPos.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_cmpPos.Location = new System.Drawing.Point(291, 67);
            this.label_cmpPos.Name = "label_cmpPos";
            this.label_cmpPos.Size = new System.Drawing.Size(79, 20);
            this.label_cmpPos.TabIndex = 31;
            this.label_cmpPos.Text = "比较位置：";
            // 
            // comboBox_cmpMode
            // 
            this.comboBox_cmpMode.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_cmpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cmpMode.FormattingEnabled = true;
            this.comboBox_cmpMode.Location = new System.Drawing.Point(130, 65);
            this.comboBox_cmpMode.Name = "comboBox_cmpMode";
            this.comboBox_cmpMode.Size = new System.Drawing.Size(135, 27);
            this.comboBox_cmpMode.TabIndex = 26;
            this.comboBox_cmpMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_cmpMode_SelectedIndexChanged);
            // 
            // label_cmpMode
            // 
            this.label_cmpMode.AutoSize = true;
            this.label_cmpMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_cmpMode.Location = new System.Drawing.Point(13, 67);
            this.label_cmpMode.Name = "label_cmpMode";
            this.label_cmpMode.Size = new System.Drawing.Size(107, 20);
            this.label_cmpMode.TabIndex = 22;
            this.label_cmpMode.Text = "比较输出模式：";
            // 
            // numericUpDown_incrementValue
            // 
            this.numericUpDown_incrementValue.DecimalPlaces = 3;
            this.numericUpDown_incrementValue.Enabled = false;
            this.numericUpDown_incrementValue.Location = new System.Drawing.Point(381, 110);
            this.numericUpDown_incrementValue.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown_incrementValue.Minimum = new decimal(new int[] {
            -1,
            0,
            0,
            -2147483648});
            this.numericUpDown_incrementValue.Name = "numericUpDown_incrementValue";
            this.numericUpDown_incrementValue.Size = new System.Drawing.Size(135, 25);
            this.numericUpDown_incrementValue.TabIndex = 37;
            // 
            // label_incrementValue
            // 
            this.label_incrementValue.AutoSize = true;
            this.label_incrementValue.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_incrementValue.Location = new System.Drawing.Point(291, 111);
            this.label_incrementValue.Name = "label_incrementValue";
            this.label_incrementValue.Size = new System.Drawing.Size(65, 20);
            this.label_incrementValue.TabIndex = 36;
            this.label_incrementValue.Text = "增量值：";
            // 
            // numericUpDown_ioOutTime
            // 
            this.numericUpDown_ioOutTime.DecimalPlaces = 3;
            this.numericUpDown_ioOutTime.Location = new System.Drawing.Point(130, 109);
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
            this.numericUpDown_ioOutTime.TabIndex = 39;
            // 
            // label_ioOutTime
            // 
            this.label_ioOutTime.AutoSize = true;
            this.label_ioOutTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ioOutTime.Location = new System.Drawing.Point(13, 111);
            this.label_ioOutTime.Name = "label_ioOutTime";
            this.label_ioOutTime.Size = new System.Drawing.Size(112, 20);
            this.label_ioOutTime.TabIndex = 38;
            this.label_ioOutTime.Text = "IO输出时间(ms):";
            // 
            // label_HSCmpAxis
            // 
            this.label_HSCmpAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_HSCmpAxis.AutoSize = true;
            this.label_HSCmpAxis.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_HSCmpAxis.Location = new System.Drawing.Point(13, 23);
            this.label_HSCmpAxis.Name = "label_HSCmpAxis";
            this.label_HSCmpAxis.Size = new System.Drawing.Size(79, 20);
            this.label_HSCmpAxis.TabIndex = 58;
            this.label_HSCmpAxis.Text = "比较轴号：";
            // 
            // comboBox_HSCmpAxis
            // 
            this.comboBox_HSCmpAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_HSCmpAxis.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_HSCmpAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_HSCmpAxis.FormattingEnabled = true;
            this.comboBox_HSCmpAxis.Location = new System.Drawing.Point(130, 19);
            this.comboBox_HSCmpAxis.Name = "comboBox_HSCmpAxis";
            this.comboBox_HSCmpAxis.Size = new System.Drawing.Size(135, 27);
            this.comboBox_HSCmpAxis.TabIndex = 59;
            // 
            // label_HSCmpSource
            // 
            this.label_HSCmpSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_HSCmpSource.AutoSize = true;
            this.label_HSCmpSource.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_HSCmpSource.Location = new System.Drawing.Point(291, 23);
            this.label_HSCmpSource.Name = "label_HSCmpSource";
            this.label_HSCmpSource.Size = new System.Drawing.Size(65, 20);
            this.label_HSCmpSource.TabIndex = 60;
            this.label_HSCmpSource.Text = "比较源：";
            // 
            // comboBox_HSCmpsourceSelect
            // 
            this.comboBox_HSCmpsourceSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_HSCmpsourceSelect.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_HSCmpsourceSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_HSCmpsourceSelect.FormattingEnabled = true;
            this.comboBox_HSCmpsourceSelect.Location = new System.Drawing.Point(381, 20);
            this.comboBox_HSCmpsourceSelect.Name = "comboBox_HSCmpsourceSelect";
            this.comboBox_HSCmpsourceSelect.Size = new System.Drawing.Size(135, 27);
            this.comboBox_HSCmpsourceSelect.TabIndex = 61;
            // 
            // label_HSCmpCount
            // 
            this.label_HSCmpCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_HSCmpCount.AutoSize = true;
            this.label_HSCmpCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_HSCmpCount.Location = new System.Drawing.Point(291, 153);
            this.label_HSCmpCount.Name = "label_HSCmpCount";
            this.label_HSCmpCount.Size = new System.Drawing.Size(79, 20);
            this.label_HSCmpCount.TabIndex = 68;
            this.label_HSCmpCount.Text = "比较次数：";
            // 
            // label_HSCmpTriggerMode
            // 
            this.label_HSCmpTriggerMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_HSCmpTriggerMode.AutoSize = true;
            this.label_HSCmpTriggerMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_HSCmpTriggerMode.Location = new System.Drawing.Point(13, 153);
            this.label_HSCmpTriggerMode.Name = "label_HSCmpTriggerMode";
            this.label_HSCmpTriggerMode.Size = new System.Drawing.Size(79, 20);
            this.label_HSCmpTriggerMode.TabIndex = 70;
            this.label_HSCmpTriggerMode.Text = "触发模式：";
            // 
            // comboBox_HSCmpTriggerMode
            // 
            this.comboBox_HSCmpTriggerMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_HSCmpTriggerMode.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_HSCmpTriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_HSCmpTriggerMode.FormattingEnabled = true;
            this.comboBox_HSCmpTriggerMode.Location = new System.Drawing.Point(130, 150);
            this.comboBox_HSCmpTriggerMode.Name = "comboBox_HSCmpTriggerMode";
            this.comboBox_HSCmpTriggerMode.Size = new System.Drawing.Size(135, 27);
            this.comboBox_HSCmpTriggerMode.TabIndex = 71;
            // 
            // numericUpDown_cmpCount
            // 
            this.numericUpDown_cmpCount.Enabled=false;
            this.numericUpDown_cmpCount.Location = new System.Drawing.Point(381, 148);
            this.numericUpDown_cmpCount.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown_cmpCount.Minimum = new decimal(new int[] {
            -1,
            0,
            0,
            -2147483648});
            this.numericUpDown_cmpCount.Name = "numericUpDown_cmpCount";
            this.numericUpDown_cmpCount.Size = new System.Drawing.Size(135, 25);
            this.numericUpDown_cmpCount.TabIndex = 72;
            // 
            // AddHSComparePoint_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 239);
            this.Controls.Add(this.numericUpDown_cmpCount);
            this.Controls.Add(this.label_HSCmpTriggerMode);
            this.Controls.Add(this.comboBox_HSCmpTriggerMode);
            this.Controls.Add(this.label_HSCmpCount);
            this.Controls.Add(this.label_HSCmpSource);
            this.Controls.Add(this.comboBox_HSCmpsourceSelect);
            this.Controls.Add(this.label_HSCmpAxis);
            this.Controls.Add(this.comboBox_HSCmpAxis);
            this.Controls.Add(this.numericUpDown_ioOutTime);
            this.Controls.Add(this.label_ioOutTime);
            this.Controls.Add(this.numericUpDown_incrementValue);
            this.Controls.Add(this.label_incrementValue);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.numericUpDown_cmpPos);
            this.Controls.Add(this.label_cmpPos);
            this.Controls.Add(this.comboBox_cmpMode);
            this.Controls.Add(this.label_cmpMode);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AddHSComparePoint_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加比较点";
            this.Load += new System.EventHandler(this.AddHSComparePoint_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_incrementValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ioOutTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
