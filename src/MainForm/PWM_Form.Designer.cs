namespace AlviVio.MainForm
{
    partial class PWM_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.GroupBox groupBox_pwm;
        private System.Windows.Forms.GroupBox groupBox_chanSelect;
        private System.Windows.Forms.NumericUpDown numericUpDown_5VPWM;
        private System.Windows.Forms.Label label_5VPWM;
        private System.Windows.Forms.NumericUpDown numericUpDown_24VPWM;
        private System.Windows.Forms.Label label_24VPWM;
        private System.Windows.Forms.RadioButton radioButton_24V;
        private System.Windows.Forms.RadioButton radioButton_5V;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox_initPin;
        private System.Windows.Forms.RadioButton radioButton_pinHigh;
        private System.Windows.Forms.RadioButton radioButton_pinLow;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PWM_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_pwm = new System.Windows.Forms.GroupBox();
            this.button_close = new System.Windows.Forms.Button();
            this.button_open = new System.Windows.Forms.Button();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox_chanSelect = new System.Windows.Forms.GroupBox();
            this.radioButton_24V = new System.Windows.Forms.RadioButton();
            this.radioButton_5V = new System.Windows.Forms.RadioButton();
            this.numericUpDown_5VPWM = new System.Windows.Forms.NumericUpDown();
            this.label_5VPWM = new System.Windows.Forms.Label();
            this.numericUpDown_24VPWM = new System.Windows.Forms.NumericUpDown();
            this.label_24VPWM = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_initPin = new System.Windows.Forms.GroupBox();
            this.radioButton_pinHigh = new System.Windows.Forms.RadioButton();
            this.radioButton_pinLow = new System.Windows.Forms.RadioButton();
            this.RightclickMenuStrip.SuspendLayout();
            this.groupBox_pwm.SuspendLayout();
            this.groupBox_chanSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_5VPWM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_24VPWM)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox_initPin.SuspendLayout();
            this.SuspendLayout();
            // 
            // RightclickMenuStrip
            // 
            this.RightclickMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.RightclickMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.close,
            this.closeAll});
            this.RightclickMenuStrip.Name = "RightclickMenuStrip";
            this.RightclickMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.RightclickMenuStrip.ShowImageMargin = false;
            this.RightclickMenuStrip.Size = new System.Drawing.Size(114, 52);
            this.RightclickMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.RightclickMenuStrip_ItemClicked);
            // 
            // close
            // 
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(113, 24);
            this.close.Text = "关闭";
            // 
            // closeAll
            // 
            this.closeAll.Name = "closeAll";
            this.closeAll.Size = new System.Drawing.Size(113, 24);
            this.closeAll.Text = "关闭所有";
            // 
            // groupBox_pwm
            // 
            this.groupBox_pwm.Controls.Add(this.groupBox_initPin);
            this.groupBox_pwm.Controls.Add(this.button_close);
            this.groupBox_pwm.Controls.Add(this.button_open);
            this.groupBox_pwm.Controls.Add(this.textBox8);
            this.groupBox_pwm.Controls.Add(this.label10);
            this.groupBox_pwm.Controls.Add(this.textBox7);
            this.groupBox_pwm.Controls.Add(this.label8);
            this.groupBox_pwm.Controls.Add(this.groupBox_chanSelect);
            this.groupBox_pwm.Controls.Add(this.numericUpDown_5VPWM);
            this.groupBox_pwm.Controls.Add(this.label_5VPWM);
            this.groupBox_pwm.Controls.Add(this.numericUpDown_24VPWM);
            this.groupBox_pwm.Controls.Add(this.label_24VPWM);
            this.groupBox_pwm.Location = new System.Drawing.Point(17, 16);
            this.groupBox_pwm.Name = "groupBox_pwm";
            this.groupBox_pwm.Size = new System.Drawing.Size(329, 491);
            this.groupBox_pwm.TabIndex = 1;
            this.groupBox_pwm.TabStop = false;
            this.groupBox_pwm.Text = "PWM";
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(185, 425);
            this.button_close.Margin = new System.Windows.Forms.Padding(2);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(108, 37);
            this.button_close.TabIndex = 58;
            this.button_close.Text = "关闭";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_Click);
            // 
            // button_open
            // 
            this.button_open.Location = new System.Drawing.Point(26, 425);
            this.button_open.Margin = new System.Windows.Forms.Padding(2);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(108, 37);
            this.button_open.TabIndex = 57;
            this.button_open.Text = "打开";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_Click);
            // 
            // textBox8
            // 
            this.textBox8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox8.Location = new System.Drawing.Point(169, 365);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(124, 29);
            this.textBox8.TabIndex = 20;
            this.textBox8.Text = "0.5";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 365);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 19;
            this.label10.Text = "占空比[0-1]";
            // 
            // textBox7
            // 
            this.textBox7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox7.Location = new System.Drawing.Point(169, 320);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(124, 29);
            this.textBox7.TabIndex = 18;
            this.textBox7.Text = "100";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 320);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 23);
            this.label8.TabIndex = 17;
            this.label8.Text = "频率(Hz)";
            // 
            // groupBox_chanSelect
            // 
            this.groupBox_chanSelect.Controls.Add(this.radioButton_24V);
            this.groupBox_chanSelect.Controls.Add(this.radioButton_5V);
            this.groupBox_chanSelect.Location = new System.Drawing.Point(26, 111);
            this.groupBox_chanSelect.Name = "groupBox_chanSelect";
            this.groupBox_chanSelect.Size = new System.Drawing.Size(267, 89);
            this.groupBox_chanSelect.TabIndex = 16;
            this.groupBox_chanSelect.TabStop = false;
            this.groupBox_chanSelect.Text = "通道选择";
            // 
            // radioButton_24V
            // 
            this.radioButton_24V.AutoSize = true;
            this.radioButton_24V.Checked = true;
            this.radioButton_24V.Location = new System.Drawing.Point(185, 42);
            this.radioButton_24V.Name = "radioButton_24V";
            this.radioButton_24V.Size = new System.Drawing.Size(63, 27);
            this.radioButton_24V.TabIndex = 3;
            this.radioButton_24V.TabStop = true;
            this.radioButton_24V.Text = "24V";
            this.radioButton_24V.UseVisualStyleBackColor = true;
            // 
            // radioButton_5V
            // 
            this.radioButton_5V.AutoSize = true;
            this.radioButton_5V.Location = new System.Drawing.Point(31, 42);
            this.radioButton_5V.Name = "radioButton_5V";
            this.radioButton_5V.Size = new System.Drawing.Size(53, 27);
            this.radioButton_5V.TabIndex = 2;
            this.radioButton_5V.Text = "5V";
            this.radioButton_5V.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_5VPWM
            // 
            this.numericUpDown_5VPWM.Location = new System.Drawing.Point(233, 71);
            this.numericUpDown_5VPWM.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_5VPWM.Name = "numericUpDown_5VPWM";
            this.numericUpDown_5VPWM.Size = new System.Drawing.Size(60, 29);
            this.numericUpDown_5VPWM.TabIndex = 15;
            // 
            // label_5VPWM
            // 
            this.label_5VPWM.AutoSize = true;
            this.label_5VPWM.Location = new System.Drawing.Point(22, 74);
            this.label_5VPWM.Name = "label_5VPWM";
            this.label_5VPWM.Size = new System.Drawing.Size(66, 23);
            this.label_5VPWM.TabIndex = 14;
            this.label_5VPWM.Text = "5V通道";
            // 
            // numericUpDown_24VPWM
            // 
            this.numericUpDown_24VPWM.Location = new System.Drawing.Point(233, 38);
            this.numericUpDown_24VPWM.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_24VPWM.Name = "numericUpDown_24VPWM";
            this.numericUpDown_24VPWM.Size = new System.Drawing.Size(60, 29);
            this.numericUpDown_24VPWM.TabIndex = 13;
            // 
            // label_24VPWM
            // 
            this.label_24VPWM.AutoSize = true;
            this.label_24VPWM.Location = new System.Drawing.Point(22, 40);
            this.label_24VPWM.Name = "label_24VPWM";
            this.label_24VPWM.Size = new System.Drawing.Size(223, 23);
            this.label_24VPWM.TabIndex = 12;
            this.label_24VPWM.Text = "24V通道(对应output12-15)";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupBox_pwm);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 652);
            this.panel1.TabIndex = 2;
            // 
            // groupBox_initPin
            // 
            this.groupBox_initPin.Controls.Add(this.radioButton_pinHigh);
            this.groupBox_initPin.Controls.Add(this.radioButton_pinLow);
            this.groupBox_initPin.Location = new System.Drawing.Point(26, 206);
            this.groupBox_initPin.Name = "groupBox_initPin";
            this.groupBox_initPin.Size = new System.Drawing.Size(267, 87);
            this.groupBox_initPin.TabIndex = 59;
            this.groupBox_initPin.TabStop = false;
            this.groupBox_initPin.Text = "初始电平";
            // 
            // radioButton_pinHigh
            // 
            this.radioButton_pinHigh.AutoSize = true;
            this.radioButton_pinHigh.Location = new System.Drawing.Point(185, 42);
            this.radioButton_pinHigh.Name = "radioButton_pinHigh";
            this.radioButton_pinHigh.Size = new System.Drawing.Size(48, 27);
            this.radioButton_pinHigh.TabIndex = 3;
            this.radioButton_pinHigh.Text = "高";
            this.radioButton_pinHigh.UseVisualStyleBackColor = true;
            // 
            // radioButton_pinLow
            // 
            this.radioButton_pinLow.AutoSize = true;
            this.radioButton_pinLow.Checked = true;
            this.radioButton_pinLow.Location = new System.Drawing.Point(31, 42);
            this.radioButton_pinLow.Name = "radioButton_pinLow";
            this.radioButton_pinLow.Size = new System.Drawing.Size(48, 27);
            this.radioButton_pinLow.TabIndex = 2;
            this.radioButton_pinLow.TabStop = true;
            this.radioButton_pinLow.Text = "低";
            this.radioButton_pinLow.UseVisualStyleBackColor = true;
            // 
            // PWM_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 652);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "PWM_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "PWM_Form";
            this.Text = "PWM_Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PWM_Form_FormClosing);
            this.Load += new System.EventHandler(this.PWM_Form_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.groupBox_pwm.ResumeLayout(false);
            this.groupBox_pwm.PerformLayout();
            this.groupBox_chanSelect.ResumeLayout(false);
            this.groupBox_chanSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_5VPWM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_24VPWM)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox_initPin.ResumeLayout(false);
            this.groupBox_initPin.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
