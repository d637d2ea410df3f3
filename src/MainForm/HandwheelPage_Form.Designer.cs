namespace AlviVio.MainForm
{
    partial class HandwheelPage_Form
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandwheelPage_Form));
            this.groupBox_hwCfg = new System.Windows.Forms.GroupBox();
            this.button_clean = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button_handwheelStop = new System.Windows.Forms.Button();
            this.button_handwheelStart = new System.Windows.Forms.Button();
            this.groupBox_channel = new System.Windows.Forms.GroupBox();
            this.label_chanel = new System.Windows.Forms.Label();
            this.numericUpDown_chanel = new System.Windows.Forms.NumericUpDown();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label_ratio = new System.Windows.Forms.Label();
            this.label_axisSelect = new System.Windows.Forms.Label();
            this.numericUpDown_axis11 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis11 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_axis10 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis10 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_axis9 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis9 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_axis8 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis8 = new System.Windows.Forms.TrackBar();
            this.radioButton_axis11 = new System.Windows.Forms.RadioButton();
            this.radioButton_axis10 = new System.Windows.Forms.RadioButton();
            this.radioButton_axis9 = new System.Windows.Forms.RadioButton();
            this.radioButton_axis8 = new System.Windows.Forms.RadioButton();
            this.numericUpDown_axis7 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis7 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_axis6 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis6 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_axis5 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis5 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_axis4 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis4 = new System.Windows.Forms.TrackBar();
            this.radioButton_axis7 = new System.Windows.Forms.RadioButton();
            this.radioButton_axis6 = new System.Windows.Forms.RadioButton();
            this.radioButton_axis5 = new System.Windows.Forms.RadioButton();
            this.radioButton_axis4 = new System.Windows.Forms.RadioButton();
            this.numericUpDown_axis3 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis3 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_axis2 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis2 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_axis1 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis1 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_axis0 = new System.Windows.Forms.NumericUpDown();
            this.trackBar_axis0 = new System.Windows.Forms.TrackBar();
            this.radioButton_axis3 = new System.Windows.Forms.RadioButton();
            this.radioButton_axis2 = new System.Windows.Forms.RadioButton();
            this.radioButton_axis1 = new System.Windows.Forms.RadioButton();
            this.radioButton_axis0 = new System.Windows.Forms.RadioButton();
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_encoderMode = new System.Windows.Forms.GroupBox();
            this.comboBox_countDir = new System.Windows.Forms.ComboBox();
            this.comboBox_countMode = new System.Windows.Forms.ComboBox();
            this.label_CountMode = new System.Windows.Forms.Label();
            this.label_CountDir = new System.Windows.Forms.Label();
            this.groupBox_hwCfg.SuspendLayout();
            this.groupBox_channel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_chanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis0)).BeginInit();
            this.RightclickMenuStrip.SuspendLayout();
            this.groupBox_encoderMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_hwCfg
            // 
            this.groupBox_hwCfg.Controls.Add(this.groupBox_encoderMode);
            this.groupBox_hwCfg.Controls.Add(this.button_clean);
            this.groupBox_hwCfg.Controls.Add(this.label1);
            this.groupBox_hwCfg.Controls.Add(this.textBox1);
            this.groupBox_hwCfg.Controls.Add(this.button_handwheelStop);
            this.groupBox_hwCfg.Controls.Add(this.button_handwheelStart);
            this.groupBox_hwCfg.Controls.Add(this.groupBox_channel);
            this.groupBox_hwCfg.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_hwCfg.Location = new System.Drawing.Point(0, 0);
            this.groupBox_hwCfg.Name = "groupBox_hwCfg";
            this.groupBox_hwCfg.Size = new System.Drawing.Size(1461, 140);
            this.groupBox_hwCfg.TabIndex = 0;
            this.groupBox_hwCfg.TabStop = false;
            this.groupBox_hwCfg.Text = "手轮配置";
            // 
            // button_clean
            // 
            this.button_clean.Location = new System.Drawing.Point(916, 39);
            this.button_clean.Name = "button_clean";
            this.button_clean.Size = new System.Drawing.Size(92, 23);
            this.button_clean.TabIndex = 7;
            this.button_clean.Text = "清零";
            this.button_clean.UseVisualStyleBackColor = true;
            this.button_clean.Click += new System.EventHandler(this.button_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(659, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "辅助编码器值";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(747, 39);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(147, 23);
            this.textBox1.TabIndex = 5;
            // 
            // button_handwheelStop
            // 
            this.button_handwheelStop.Location = new System.Drawing.Point(781, 86);
            this.button_handwheelStop.Name = "button_handwheelStop";
            this.button_handwheelStop.Size = new System.Drawing.Size(96, 39);
            this.button_handwheelStop.TabIndex = 4;
            this.button_handwheelStop.Text = "停止";
            this.button_handwheelStop.UseVisualStyleBackColor = true;
            this.button_handwheelStop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_handwheelStart
            // 
            this.button_handwheelStart.Location = new System.Drawing.Point(662, 86);
            this.button_handwheelStart.Name = "button_handwheelStart";
            this.button_handwheelStart.Size = new System.Drawing.Size(96, 39);
            this.button_handwheelStart.TabIndex = 3;
            this.button_handwheelStart.Text = "启动";
            this.button_handwheelStart.UseVisualStyleBackColor = true;
            this.button_handwheelStart.Click += new System.EventHandler(this.button_Click);
            // 
            // groupBox_channel
            // 
            this.groupBox_channel.Controls.Add(this.label_chanel);
            this.groupBox_channel.Controls.Add(this.numericUpDown_chanel);
            this.groupBox_channel.Location = new System.Drawing.Point(12, 22);
            this.groupBox_channel.Name = "groupBox_channel";
            this.groupBox_channel.Size = new System.Drawing.Size(179, 111);
            this.groupBox_channel.TabIndex = 0;
            this.groupBox_channel.TabStop = false;
            this.groupBox_channel.Text = "手轮通道";
            // 
            // label_chanel
            // 
            this.label_chanel.AutoSize = true;
            this.label_chanel.Location = new System.Drawing.Point(6, 43);
            this.label_chanel.Name = "label_chanel";
            this.label_chanel.Size = new System.Drawing.Size(59, 17);
            this.label_chanel.TabIndex = 1;
            this.label_chanel.Text = "通道选择:";
            // 
            // numericUpDown_chanel
            // 
            this.numericUpDown_chanel.Location = new System.Drawing.Point(74, 40);
            this.numericUpDown_chanel.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_chanel.Name = "numericUpDown_chanel";
            this.numericUpDown_chanel.Size = new System.Drawing.Size(68, 23);
            this.numericUpDown_chanel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 140);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.label_ratio);
            this.splitContainer1.Panel1.Controls.Add(this.label_axisSelect);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis11);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis11);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis10);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis10);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis9);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis9);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis8);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis8);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis11);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis10);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis9);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis8);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis7);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis7);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis6);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis6);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis5);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis5);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis4);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis4);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis7);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis6);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis5);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis4);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis3);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis3);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis2);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis2);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis1);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis1);
            this.splitContainer1.Panel1.Controls.Add(this.numericUpDown_axis0);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar_axis0);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis3);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis2);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis1);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_axis0);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Size = new System.Drawing.Size(1461, 600);
            this.splitContainer1.SplitterDistance = 261;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 1;
            // 
            // label_ratio
            // 
            this.label_ratio.AutoSize = true;
            this.label_ratio.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ratio.Location = new System.Drawing.Point(18, 91);
            this.label_ratio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ratio.Name = "label_ratio";
            this.label_ratio.Size = new System.Drawing.Size(65, 20);
            this.label_ratio.TabIndex = 158;
            this.label_ratio.Text = "手轮倍率";
            // 
            // label_axisSelect
            // 
            this.label_axisSelect.AutoSize = true;
            this.label_axisSelect.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_axisSelect.Location = new System.Drawing.Point(18, 34);
            this.label_axisSelect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_axisSelect.Name = "label_axisSelect";
            this.label_axisSelect.Size = new System.Drawing.Size(65, 20);
            this.label_axisSelect.TabIndex = 155;
            this.label_axisSelect.Text = "轴号选择";
            // 
            // numericUpDown_axis11
            // 
            this.numericUpDown_axis11.Location = new System.Drawing.Point(1316, 141);
            this.numericUpDown_axis11.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis11.Name = "numericUpDown_axis11";
            this.numericUpDown_axis11.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis11.TabIndex = 154;
            this.numericUpDown_axis11.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis11
            // 
            this.trackBar_axis11.Location = new System.Drawing.Point(1299, 81);
            this.trackBar_axis11.Maximum = 100;
            this.trackBar_axis11.Minimum = -100;
            this.trackBar_axis11.Name = "trackBar_axis11";
            this.trackBar_axis11.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis11.TabIndex = 153;
            this.trackBar_axis11.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // numericUpDown_axis10
            // 
            this.numericUpDown_axis10.Location = new System.Drawing.Point(1204, 141);
            this.numericUpDown_axis10.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis10.Name = "numericUpDown_axis10";
            this.numericUpDown_axis10.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis10.TabIndex = 152;
            this.numericUpDown_axis10.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis10
            // 
            this.trackBar_axis10.Location = new System.Drawing.Point(1189, 81);
            this.trackBar_axis10.Maximum = 100;
            this.trackBar_axis10.Minimum = -100;
            this.trackBar_axis10.Name = "trackBar_axis10";
            this.trackBar_axis10.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis10.TabIndex = 151;
            this.trackBar_axis10.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // numericUpDown_axis9
            // 
            this.numericUpDown_axis9.Location = new System.Drawing.Point(1094, 141);
            this.numericUpDown_axis9.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis9.Name = "numericUpDown_axis9";
            this.numericUpDown_axis9.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis9.TabIndex = 150;
            this.numericUpDown_axis9.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis9
            // 
            this.trackBar_axis9.Location = new System.Drawing.Point(1079, 81);
            this.trackBar_axis9.Maximum = 100;
            this.trackBar_axis9.Minimum = -100;
            this.trackBar_axis9.Name = "trackBar_axis9";
            this.trackBar_axis9.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis9.TabIndex = 149;
            this.trackBar_axis9.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // numericUpDown_axis8
            // 
            this.numericUpDown_axis8.Location = new System.Drawing.Point(981, 141);
            this.numericUpDown_axis8.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis8.Name = "numericUpDown_axis8";
            this.numericUpDown_axis8.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis8.TabIndex = 148;
            this.numericUpDown_axis8.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis8
            // 
            this.trackBar_axis8.Location = new System.Drawing.Point(969, 81);
            this.trackBar_axis8.Maximum = 100;
            this.trackBar_axis8.Minimum = -100;
            this.trackBar_axis8.Name = "trackBar_axis8";
            this.trackBar_axis8.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis8.TabIndex = 147;
            this.trackBar_axis8.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // radioButton_axis11
            // 
            this.radioButton_axis11.AutoSize = true;
            this.radioButton_axis11.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis11.Location = new System.Drawing.Point(1316, 31);
            this.radioButton_axis11.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis11.Name = "radioButton_axis11";
            this.radioButton_axis11.Size = new System.Drawing.Size(57, 24);
            this.radioButton_axis11.TabIndex = 138;
            this.radioButton_axis11.Text = "轴11";
            this.radioButton_axis11.UseVisualStyleBackColor = true;
            // 
            // radioButton_axis10
            // 
            this.radioButton_axis10.AutoSize = true;
            this.radioButton_axis10.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis10.Location = new System.Drawing.Point(1202, 31);
            this.radioButton_axis10.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis10.Name = "radioButton_axis10";
            this.radioButton_axis10.Size = new System.Drawing.Size(57, 24);
            this.radioButton_axis10.TabIndex = 137;
            this.radioButton_axis10.Text = "轴10";
            this.radioButton_axis10.UseVisualStyleBackColor = true;
            // 
            // radioButton_axis9
            // 
            this.radioButton_axis9.AutoSize = true;
            this.radioButton_axis9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis9.Location = new System.Drawing.Point(1094, 31);
            this.radioButton_axis9.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis9.Name = "radioButton_axis9";
            this.radioButton_axis9.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis9.TabIndex = 136;
            this.radioButton_axis9.Text = "轴9";
            this.radioButton_axis9.UseVisualStyleBackColor = true;
            // 
            // radioButton_axis8
            // 
            this.radioButton_axis8.AutoSize = true;
            this.radioButton_axis8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis8.Location = new System.Drawing.Point(981, 31);
            this.radioButton_axis8.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis8.Name = "radioButton_axis8";
            this.radioButton_axis8.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis8.TabIndex = 135;
            this.radioButton_axis8.Text = "轴8";
            this.radioButton_axis8.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_axis7
            // 
            this.numericUpDown_axis7.Location = new System.Drawing.Point(871, 141);
            this.numericUpDown_axis7.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis7.Name = "numericUpDown_axis7";
            this.numericUpDown_axis7.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis7.TabIndex = 134;
            this.numericUpDown_axis7.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis7
            // 
            this.trackBar_axis7.Location = new System.Drawing.Point(859, 81);
            this.trackBar_axis7.Maximum = 100;
            this.trackBar_axis7.Minimum = -100;
            this.trackBar_axis7.Name = "trackBar_axis7";
            this.trackBar_axis7.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis7.TabIndex = 133;
            this.trackBar_axis7.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // numericUpDown_axis6
            // 
            this.numericUpDown_axis6.Location = new System.Drawing.Point(762, 141);
            this.numericUpDown_axis6.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis6.Name = "numericUpDown_axis6";
            this.numericUpDown_axis6.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis6.TabIndex = 132;
            this.numericUpDown_axis6.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis6
            // 
            this.trackBar_axis6.Location = new System.Drawing.Point(749, 81);
            this.trackBar_axis6.Maximum = 100;
            this.trackBar_axis6.Minimum = -100;
            this.trackBar_axis6.Name = "trackBar_axis6";
            this.trackBar_axis6.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis6.TabIndex = 131;
            this.trackBar_axis6.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // numericUpDown_axis5
            // 
            this.numericUpDown_axis5.Location = new System.Drawing.Point(648, 141);
            this.numericUpDown_axis5.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis5.Name = "numericUpDown_axis5";
            this.numericUpDown_axis5.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis5.TabIndex = 130;
            this.numericUpDown_axis5.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis5
            // 
            this.trackBar_axis5.Location = new System.Drawing.Point(639, 81);
            this.trackBar_axis5.Maximum = 100;
            this.trackBar_axis5.Minimum = -100;
            this.trackBar_axis5.Name = "trackBar_axis5";
            this.trackBar_axis5.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis5.TabIndex = 129;
            this.trackBar_axis5.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // numericUpDown_axis4
            // 
            this.numericUpDown_axis4.Location = new System.Drawing.Point(541, 141);
            this.numericUpDown_axis4.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis4.Name = "numericUpDown_axis4";
            this.numericUpDown_axis4.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis4.TabIndex = 128;
            this.numericUpDown_axis4.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis4
            // 
            this.trackBar_axis4.Location = new System.Drawing.Point(529, 81);
            this.trackBar_axis4.Maximum = 100;
            this.trackBar_axis4.Minimum = -100;
            this.trackBar_axis4.Name = "trackBar_axis4";
            this.trackBar_axis4.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis4.TabIndex = 127;
            this.trackBar_axis4.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // radioButton_axis7
            // 
            this.radioButton_axis7.AutoSize = true;
            this.radioButton_axis7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis7.Location = new System.Drawing.Point(871, 31);
            this.radioButton_axis7.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis7.Name = "radioButton_axis7";
            this.radioButton_axis7.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis7.TabIndex = 118;
            this.radioButton_axis7.Text = "轴7";
            this.radioButton_axis7.UseVisualStyleBackColor = true;
            // 
            // radioButton_axis6
            // 
            this.radioButton_axis6.AutoSize = true;
            this.radioButton_axis6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis6.Location = new System.Drawing.Point(762, 31);
            this.radioButton_axis6.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis6.Name = "radioButton_axis6";
            this.radioButton_axis6.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis6.TabIndex = 117;
            this.radioButton_axis6.Text = "轴6";
            this.radioButton_axis6.UseVisualStyleBackColor = true;
            // 
            // radioButton_axis5
            // 
            this.radioButton_axis5.AutoSize = true;
            this.radioButton_axis5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis5.Location = new System.Drawing.Point(648, 31);
            this.radioButton_axis5.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis5.Name = "radioButton_axis5";
            this.radioButton_axis5.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis5.TabIndex = 116;
            this.radioButton_axis5.Text = "轴5";
            this.radioButton_axis5.UseVisualStyleBackColor = true;
            // 
            // radioButton_axis4
            // 
            this.radioButton_axis4.AutoSize = true;
            this.radioButton_axis4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis4.Location = new System.Drawing.Point(541, 31);
            this.radioButton_axis4.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis4.Name = "radioButton_axis4";
            this.radioButton_axis4.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis4.TabIndex = 115;
            this.radioButton_axis4.Text = "轴4";
            this.radioButton_axis4.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_axis3
            // 
            this.numericUpDown_axis3.Location = new System.Drawing.Point(432, 141);
            this.numericUpDown_axis3.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis3.Name = "numericUpDown_axis3";
            this.numericUpDown_axis3.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis3.TabIndex = 114;
            this.numericUpDown_axis3.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis3
            // 
            this.trackBar_axis3.Location = new System.Drawing.Point(419, 81);
            this.trackBar_axis3.Maximum = 100;
            this.trackBar_axis3.Minimum = -100;
            this.trackBar_axis3.Name = "trackBar_axis3";
            this.trackBar_axis3.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis3.TabIndex = 113;
            this.trackBar_axis3.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // numericUpDown_axis2
            // 
            this.numericUpDown_axis2.Location = new System.Drawing.Point(320, 141);
            this.numericUpDown_axis2.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis2.Name = "numericUpDown_axis2";
            this.numericUpDown_axis2.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis2.TabIndex = 112;
            this.numericUpDown_axis2.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis2
            // 
            this.trackBar_axis2.Location = new System.Drawing.Point(309, 81);
            this.trackBar_axis2.Maximum = 100;
            this.trackBar_axis2.Minimum = -100;
            this.trackBar_axis2.Name = "trackBar_axis2";
            this.trackBar_axis2.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis2.TabIndex = 111;
            this.trackBar_axis2.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // numericUpDown_axis1
            // 
            this.numericUpDown_axis1.Location = new System.Drawing.Point(211, 141);
            this.numericUpDown_axis1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis1.Name = "numericUpDown_axis1";
            this.numericUpDown_axis1.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis1.TabIndex = 110;
            this.numericUpDown_axis1.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis1
            // 
            this.trackBar_axis1.Location = new System.Drawing.Point(199, 81);
            this.trackBar_axis1.Maximum = 100;
            this.trackBar_axis1.Minimum = -100;
            this.trackBar_axis1.Name = "trackBar_axis1";
            this.trackBar_axis1.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis1.TabIndex = 109;
            this.trackBar_axis1.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // numericUpDown_axis0
            // 
            this.numericUpDown_axis0.Location = new System.Drawing.Point(109, 141);
            this.numericUpDown_axis0.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_axis0.Name = "numericUpDown_axis0";
            this.numericUpDown_axis0.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_axis0.TabIndex = 108;
            this.numericUpDown_axis0.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // trackBar_axis0
            // 
            this.trackBar_axis0.Location = new System.Drawing.Point(96, 81);
            this.trackBar_axis0.Maximum = 100;
            this.trackBar_axis0.Minimum = -100;
            this.trackBar_axis0.Name = "trackBar_axis0";
            this.trackBar_axis0.Size = new System.Drawing.Size(104, 45);
            this.trackBar_axis0.TabIndex = 107;
            this.trackBar_axis0.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // radioButton_axis3
            // 
            this.radioButton_axis3.AutoSize = true;
            this.radioButton_axis3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis3.Location = new System.Drawing.Point(432, 31);
            this.radioButton_axis3.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis3.Name = "radioButton_axis3";
            this.radioButton_axis3.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis3.TabIndex = 98;
            this.radioButton_axis3.Text = "轴3";
            this.radioButton_axis3.UseVisualStyleBackColor = true;
            // 
            // radioButton_axis2
            // 
            this.radioButton_axis2.AutoSize = true;
            this.radioButton_axis2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis2.Location = new System.Drawing.Point(320, 31);
            this.radioButton_axis2.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis2.Name = "radioButton_axis2";
            this.radioButton_axis2.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis2.TabIndex = 97;
            this.radioButton_axis2.Text = "轴2";
            this.radioButton_axis2.UseVisualStyleBackColor = true;
            // 
            // radioButton_axis1
            // 
            this.radioButton_axis1.AutoSize = true;
            this.radioButton_axis1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis1.Location = new System.Drawing.Point(211, 31);
            this.radioButton_axis1.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis1.Name = "radioButton_axis1";
            this.radioButton_axis1.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis1.TabIndex = 96;
            this.radioButton_axis1.Text = "轴1";
            this.radioButton_axis1.UseVisualStyleBackColor = true;
            // 
            // radioButton_axis0
            // 
            this.radioButton_axis0.AutoSize = true;
            this.radioButton_axis0.Checked = true;
            this.radioButton_axis0.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_axis0.Location = new System.Drawing.Point(109, 31);
            this.radioButton_axis0.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_axis0.Name = "radioButton_axis0";
            this.radioButton_axis0.Size = new System.Drawing.Size(49, 24);
            this.radioButton_axis0.TabIndex = 95;
            this.radioButton_axis0.TabStop = true;
            this.radioButton_axis0.Text = "轴0";
            this.radioButton_axis0.UseVisualStyleBackColor = true;
            // 
            // RightclickMenuStrip
            // 
            this.RightclickMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.close,
            this.closeAll});
            this.RightclickMenuStrip.Name = "RightclickMenuStrip";
            this.RightclickMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.RightclickMenuStrip.ShowImageMargin = false;
            this.RightclickMenuStrip.Size = new System.Drawing.Size(100, 48);
            this.RightclickMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.RightclickMenuStrip_ItemClicked);
            // 
            // close
            // 
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(99, 22);
            this.close.Text = "关闭";
            // 
            // closeAll
            // 
            this.closeAll.Name = "closeAll";
            this.closeAll.Size = new System.Drawing.Size(99, 22);
            this.closeAll.Text = "关闭所有";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox_encoderMode
            // 
            this.groupBox_encoderMode.Controls.Add(this.comboBox_countDir);
            this.groupBox_encoderMode.Controls.Add(this.comboBox_countMode);
            this.groupBox_encoderMode.Controls.Add(this.label_CountMode);
            this.groupBox_encoderMode.Controls.Add(this.label_CountDir);
            this.groupBox_encoderMode.Location = new System.Drawing.Point(211, 22);
            this.groupBox_encoderMode.Name = "groupBox_encoderMode";
            this.groupBox_encoderMode.Size = new System.Drawing.Size(244, 112);
            this.groupBox_encoderMode.TabIndex = 8;
            this.groupBox_encoderMode.TabStop = false;
            this.groupBox_encoderMode.Text = "辅助编码器";
            // 
            // comboBox_countDir
            // 
            this.comboBox_countDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_countDir.FormattingEnabled = true;
            this.comboBox_countDir.IntegralHeight = false;
            this.comboBox_countDir.Location = new System.Drawing.Point(86, 67);
            this.comboBox_countDir.Name = "comboBox_countDir";
            this.comboBox_countDir.Size = new System.Drawing.Size(144, 25);
            this.comboBox_countDir.TabIndex = 43;
            // 
            // comboBox_countMode
            // 
            this.comboBox_countMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_countMode.FormattingEnabled = true;
            this.comboBox_countMode.IntegralHeight = false;
            this.comboBox_countMode.Location = new System.Drawing.Point(86, 26);
            this.comboBox_countMode.Name = "comboBox_countMode";
            this.comboBox_countMode.Size = new System.Drawing.Size(144, 25);
            this.comboBox_countMode.TabIndex = 42;
            // 
            // label_CountMode
            // 
            this.label_CountMode.AutoSize = true;
            this.label_CountMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CountMode.Location = new System.Drawing.Point(6, 28);
            this.label_CountMode.Name = "label_CountMode";
            this.label_CountMode.Size = new System.Drawing.Size(68, 20);
            this.label_CountMode.TabIndex = 41;
            this.label_CountMode.Text = "计数模式:";
            // 
            // label_CountDir
            // 
            this.label_CountDir.AutoSize = true;
            this.label_CountDir.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CountDir.Location = new System.Drawing.Point(6, 68);
            this.label_CountDir.Name = "label_CountDir";
            this.label_CountDir.Size = new System.Drawing.Size(68, 20);
            this.label_CountDir.TabIndex = 40;
            this.label_CountDir.Text = "计数方向:";
            // 
            // HandwheelPage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1461, 740);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox_hwCfg);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "HandwheelPage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "HandwheelPage_Form";
            this.Text = "HandwheelPage_Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandwheelPage_Form_FormClosing);
            this.Load += new System.EventHandler(this.HandwheelPage_Form_Load);
            this.groupBox_hwCfg.ResumeLayout(false);
            this.groupBox_hwCfg.PerformLayout();
            this.groupBox_channel.ResumeLayout(false);
            this.groupBox_channel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_chanel)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_axis0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_axis0)).EndInit();
            this.RightclickMenuStrip.ResumeLayout(false);
            this.groupBox_encoderMode.ResumeLayout(false);
            this.groupBox_encoderMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_hwCfg;
        private System.Windows.Forms.GroupBox groupBox_channel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis7;
        public System.Windows.Forms.TrackBar trackBar_axis7;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis6;
        public System.Windows.Forms.TrackBar trackBar_axis6;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis5;
        public System.Windows.Forms.TrackBar trackBar_axis5;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis4;
        public System.Windows.Forms.TrackBar trackBar_axis4;
        public System.Windows.Forms.RadioButton radioButton_axis7;
        public System.Windows.Forms.RadioButton radioButton_axis6;
        public System.Windows.Forms.RadioButton radioButton_axis5;
        public System.Windows.Forms.RadioButton radioButton_axis4;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis3;
        public System.Windows.Forms.TrackBar trackBar_axis3;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis2;
        public System.Windows.Forms.TrackBar trackBar_axis2;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis1;
        public System.Windows.Forms.TrackBar trackBar_axis1;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis0;
        public System.Windows.Forms.TrackBar trackBar_axis0;
        public System.Windows.Forms.RadioButton radioButton_axis3;
        public System.Windows.Forms.RadioButton radioButton_axis2;
        public System.Windows.Forms.RadioButton radioButton_axis1;
        public System.Windows.Forms.RadioButton radioButton_axis0;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis11;
        public System.Windows.Forms.TrackBar trackBar_axis11;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis10;
        public System.Windows.Forms.TrackBar trackBar_axis10;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis9;
        public System.Windows.Forms.TrackBar trackBar_axis9;
        public System.Windows.Forms.NumericUpDown numericUpDown_axis8;
        public System.Windows.Forms.TrackBar trackBar_axis8;
        public System.Windows.Forms.RadioButton radioButton_axis11;
        public System.Windows.Forms.RadioButton radioButton_axis10;
        public System.Windows.Forms.RadioButton radioButton_axis9;
        public System.Windows.Forms.RadioButton radioButton_axis8;
        public System.Windows.Forms.Label label_ratio;
        public System.Windows.Forms.Label label_axisSelect;
        private System.Windows.Forms.Button button_handwheelStop;
        private System.Windows.Forms.Button button_handwheelStart;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.Label label_chanel;
        private System.Windows.Forms.NumericUpDown numericUpDown_chanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button_clean;
        private System.Windows.Forms.GroupBox groupBox_encoderMode;
        private System.Windows.Forms.ComboBox comboBox_countDir;
        private System.Windows.Forms.ComboBox comboBox_countMode;
        private System.Windows.Forms.Label label_CountMode;
        private System.Windows.Forms.Label label_CountDir;
    }
}
