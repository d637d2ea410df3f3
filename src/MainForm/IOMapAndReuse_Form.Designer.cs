namespace AlviVio.MainForm
{
    partial class IOMapAndReuse_Form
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOMapAndReuse_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_outputLoop = new System.Windows.Forms.GroupBox();
            this.button_loopStop = new System.Windows.Forms.Button();
            this.button_loopStart = new System.Windows.Forms.Button();
            this.numericUpDown_loopTime = new System.Windows.Forms.NumericUpDown();
            this.label_loopTime = new System.Windows.Forms.Label();
            this.numericUpDown_loopCount = new System.Windows.Forms.NumericUpDown();
            this.label_loopCount = new System.Windows.Forms.Label();
            this.groupBox_ioCount = new System.Windows.Forms.GroupBox();
            this.button_ioCountClean = new System.Windows.Forms.Button();
            this.numericUpDown_filter = new System.Windows.Forms.NumericUpDown();
            this.label_filter = new System.Windows.Forms.Label();
            this.button_ioCountGet = new System.Windows.Forms.Button();
            this.button_ioCountSet = new System.Windows.Forms.Button();
            this.label_currentCount = new System.Windows.Forms.Label();
            this.textBox_currentCount = new System.Windows.Forms.TextBox();
            this.comboBox_ioCountMode = new System.Windows.Forms.ComboBox();
            this.label_countMode = new System.Windows.Forms.Label();
            this.comboBox_ioCountEnable = new System.Windows.Forms.ComboBox();
            this.label_ioCountEnable = new System.Windows.Forms.Label();
            this.comboBox_inputIndex = new System.Windows.Forms.ComboBox();
            this.label_inPutIndex = new System.Windows.Forms.Label();
            this.groupBox_IOMap = new System.Windows.Forms.GroupBox();
            this.comboBox_mapIndex = new System.Windows.Forms.ComboBox();
            this.label_mapIndex = new System.Windows.Forms.Label();
            this.button_MapGet = new System.Windows.Forms.Button();
            this.button_MapSet = new System.Windows.Forms.Button();
            this.comboBox_mapType = new System.Windows.Forms.ComboBox();
            this.label_mapType = new System.Windows.Forms.Label();
            this.comboBox_axisIO = new System.Windows.Forms.ComboBox();
            this.label_axisIO = new System.Windows.Forms.Label();
            this.comboBox_axisNo = new System.Windows.Forms.ComboBox();
            this.label_axisNo = new System.Windows.Forms.Label();
            this.groupBox_Reuse = new System.Windows.Forms.GroupBox();
            this.label_IOState = new System.Windows.Forms.Label();
            this.textBox_IOState = new System.Windows.Forms.TextBox();
            this.button_ReuseGet = new System.Windows.Forms.Button();
            this.button_ReuseSet = new System.Windows.Forms.Button();
            this.comboBox_ReuseIndex = new System.Windows.Forms.ComboBox();
            this.label_ReuseIndex = new System.Windows.Forms.Label();
            this.comboBox_ReuseType = new System.Windows.Forms.ComboBox();
            this.label_ReuseType = new System.Windows.Forms.Label();
            this.comboBox_IOIndex = new System.Windows.Forms.ComboBox();
            this.label_ReuseIOIndex = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button_ReuseReset = new System.Windows.Forms.Button();
            this.button_MapReset = new System.Windows.Forms.Button();
            this.RightclickMenuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_outputLoop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_loopTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_loopCount)).BeginInit();
            this.groupBox_ioCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_filter)).BeginInit();
            this.groupBox_IOMap.SuspendLayout();
            this.groupBox_Reuse.SuspendLayout();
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
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupBox_outputLoop);
            this.panel1.Controls.Add(this.groupBox_ioCount);
            this.panel1.Controls.Add(this.groupBox_IOMap);
            this.panel1.Controls.Add(this.groupBox_Reuse);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1053, 586);
            this.panel1.TabIndex = 1;
            // 
            // groupBox_outputLoop
            // 
            this.groupBox_outputLoop.Controls.Add(this.button_loopStop);
            this.groupBox_outputLoop.Controls.Add(this.button_loopStart);
            this.groupBox_outputLoop.Controls.Add(this.numericUpDown_loopTime);
            this.groupBox_outputLoop.Controls.Add(this.label_loopTime);
            this.groupBox_outputLoop.Controls.Add(this.numericUpDown_loopCount);
            this.groupBox_outputLoop.Controls.Add(this.label_loopCount);
            this.groupBox_outputLoop.Location = new System.Drawing.Point(671, 357);
            this.groupBox_outputLoop.Name = "groupBox_outputLoop";
            this.groupBox_outputLoop.Size = new System.Drawing.Size(330, 201);
            this.groupBox_outputLoop.TabIndex = 3;
            this.groupBox_outputLoop.TabStop = false;
            this.groupBox_outputLoop.Text = "输出口循环";
            // 
            // button_loopStop
            // 
            this.button_loopStop.Location = new System.Drawing.Point(177, 142);
            this.button_loopStop.Name = "button_loopStop";
            this.button_loopStop.Size = new System.Drawing.Size(91, 32);
            this.button_loopStop.TabIndex = 22;
            this.button_loopStop.Text = "停止";
            this.button_loopStop.UseVisualStyleBackColor = true;
            this.button_loopStop.Click += new System.EventHandler(this.button_loopStop_Click);
            // 
            // button_loopStart
            // 
            this.button_loopStart.Location = new System.Drawing.Point(20, 142);
            this.button_loopStart.Name = "button_loopStart";
            this.button_loopStart.Size = new System.Drawing.Size(91, 32);
            this.button_loopStart.TabIndex = 21;
            this.button_loopStart.Text = "启动";
            this.button_loopStart.UseVisualStyleBackColor = true;
            this.button_loopStart.Click += new System.EventHandler(this.button_loopStart_Click);
            // 
            // numericUpDown_loopTime
            // 
            this.numericUpDown_loopTime.Location = new System.Drawing.Point(120, 84);
            this.numericUpDown_loopTime.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown_loopTime.Name = "numericUpDown_loopTime";
            this.numericUpDown_loopTime.Size = new System.Drawing.Size(148, 25);
            this.numericUpDown_loopTime.TabIndex = 20;
            this.numericUpDown_loopTime.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label_loopTime
            // 
            this.label_loopTime.AutoSize = true;
            this.label_loopTime.Location = new System.Drawing.Point(16, 87);
            this.label_loopTime.Name = "label_loopTime";
            this.label_loopTime.Size = new System.Drawing.Size(97, 20);
            this.label_loopTime.TabIndex = 19;
            this.label_loopTime.Text = "循环间隔(ms):";
            // 
            // numericUpDown_loopCount
            // 
            this.numericUpDown_loopCount.Location = new System.Drawing.Point(120, 44);
            this.numericUpDown_loopCount.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown_loopCount.Name = "numericUpDown_loopCount";
            this.numericUpDown_loopCount.Size = new System.Drawing.Size(148, 25);
            this.numericUpDown_loopCount.TabIndex = 18;
            // 
            // label_loopCount
            // 
            this.label_loopCount.AutoSize = true;
            this.label_loopCount.Location = new System.Drawing.Point(16, 47);
            this.label_loopCount.Name = "label_loopCount";
            this.label_loopCount.Size = new System.Drawing.Size(68, 20);
            this.label_loopCount.TabIndex = 17;
            this.label_loopCount.Text = "循环次数:";
            // 
            // groupBox_ioCount
            // 
            this.groupBox_ioCount.Controls.Add(this.button_ioCountClean);
            this.groupBox_ioCount.Controls.Add(this.numericUpDown_filter);
            this.groupBox_ioCount.Controls.Add(this.label_filter);
            this.groupBox_ioCount.Controls.Add(this.button_ioCountGet);
            this.groupBox_ioCount.Controls.Add(this.button_ioCountSet);
            this.groupBox_ioCount.Controls.Add(this.label_currentCount);
            this.groupBox_ioCount.Controls.Add(this.textBox_currentCount);
            this.groupBox_ioCount.Controls.Add(this.comboBox_ioCountMode);
            this.groupBox_ioCount.Controls.Add(this.label_countMode);
            this.groupBox_ioCount.Controls.Add(this.comboBox_ioCountEnable);
            this.groupBox_ioCount.Controls.Add(this.label_ioCountEnable);
            this.groupBox_ioCount.Controls.Add(this.comboBox_inputIndex);
            this.groupBox_ioCount.Controls.Add(this.label_inPutIndex);
            this.groupBox_ioCount.Location = new System.Drawing.Point(671, 12);
            this.groupBox_ioCount.Name = "groupBox_ioCount";
            this.groupBox_ioCount.Size = new System.Drawing.Size(330, 339);
            this.groupBox_ioCount.TabIndex = 2;
            this.groupBox_ioCount.TabStop = false;
            this.groupBox_ioCount.Text = "IO计数";
            // 
            // button_ioCountClean
            // 
            this.button_ioCountClean.Location = new System.Drawing.Point(274, 237);
            this.button_ioCountClean.Name = "button_ioCountClean";
            this.button_ioCountClean.Size = new System.Drawing.Size(46, 26);
            this.button_ioCountClean.TabIndex = 17;
            this.button_ioCountClean.Text = "清除";
            this.button_ioCountClean.UseVisualStyleBackColor = true;
            this.button_ioCountClean.Click += new System.EventHandler(this.button_Click);
            // 
            // numericUpDown_filter
            // 
            this.numericUpDown_filter.Location = new System.Drawing.Point(120, 193);
            this.numericUpDown_filter.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDown_filter.Name = "numericUpDown_filter";
            this.numericUpDown_filter.Size = new System.Drawing.Size(148, 25);
            this.numericUpDown_filter.TabIndex = 16;
            // 
            // label_filter
            // 
            this.label_filter.AutoSize = true;
            this.label_filter.Location = new System.Drawing.Point(16, 196);
            this.label_filter.Name = "label_filter";
            this.label_filter.Size = new System.Drawing.Size(97, 20);
            this.label_filter.TabIndex = 15;
            this.label_filter.Text = "滤波时间(ms):";
            // 
            // button_ioCountGet
            // 
            this.button_ioCountGet.Location = new System.Drawing.Point(177, 285);
            this.button_ioCountGet.Name = "button_ioCountGet";
            this.button_ioCountGet.Size = new System.Drawing.Size(91, 32);
            this.button_ioCountGet.TabIndex = 13;
            this.button_ioCountGet.Text = "获取";
            this.button_ioCountGet.UseVisualStyleBackColor = true;
            this.button_ioCountGet.Click += new System.EventHandler(this.button_Click);
            // 
            // button_ioCountSet
            // 
            this.button_ioCountSet.Location = new System.Drawing.Point(20, 285);
            this.button_ioCountSet.Name = "button_ioCountSet";
            this.button_ioCountSet.Size = new System.Drawing.Size(91, 32);
            this.button_ioCountSet.TabIndex = 12;
            this.button_ioCountSet.Text = "设置";
            this.button_ioCountSet.UseVisualStyleBackColor = true;
            this.button_ioCountSet.Click += new System.EventHandler(this.button_Click);
            // 
            // label_currentCount
            // 
            this.label_currentCount.AutoSize = true;
            this.label_currentCount.Location = new System.Drawing.Point(16, 241);
            this.label_currentCount.Name = "label_currentCount";
            this.label_currentCount.Size = new System.Drawing.Size(68, 20);
            this.label_currentCount.TabIndex = 11;
            this.label_currentCount.Text = "当前计数:";
            // 
            // textBox_currentCount
            // 
            this.textBox_currentCount.Location = new System.Drawing.Point(120, 238);
            this.textBox_currentCount.Name = "textBox_currentCount";
            this.textBox_currentCount.ReadOnly = true;
            this.textBox_currentCount.Size = new System.Drawing.Size(148, 25);
            this.textBox_currentCount.TabIndex = 10;
            // 
            // comboBox_ioCountMode
            // 
            this.comboBox_ioCountMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ioCountMode.FormattingEnabled = true;
            this.comboBox_ioCountMode.Location = new System.Drawing.Point(120, 145);
            this.comboBox_ioCountMode.Name = "comboBox_ioCountMode";
            this.comboBox_ioCountMode.Size = new System.Drawing.Size(148, 27);
            this.comboBox_ioCountMode.TabIndex = 7;
            // 
            // label_countMode
            // 
            this.label_countMode.AutoSize = true;
            this.label_countMode.Location = new System.Drawing.Point(16, 149);
            this.label_countMode.Name = "label_countMode";
            this.label_countMode.Size = new System.Drawing.Size(68, 20);
            this.label_countMode.TabIndex = 6;
            this.label_countMode.Text = "计数模式:";
            // 
            // comboBox_ioCountEnable
            // 
            this.comboBox_ioCountEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ioCountEnable.FormattingEnabled = true;
            this.comboBox_ioCountEnable.Location = new System.Drawing.Point(120, 93);
            this.comboBox_ioCountEnable.Name = "comboBox_ioCountEnable";
            this.comboBox_ioCountEnable.Size = new System.Drawing.Size(148, 27);
            this.comboBox_ioCountEnable.TabIndex = 5;
            // 
            // label_ioCountEnable
            // 
            this.label_ioCountEnable.AutoSize = true;
            this.label_ioCountEnable.Location = new System.Drawing.Point(16, 97);
            this.label_ioCountEnable.Name = "label_ioCountEnable";
            this.label_ioCountEnable.Size = new System.Drawing.Size(68, 20);
            this.label_ioCountEnable.TabIndex = 4;
            this.label_ioCountEnable.Text = "是否使能:";
            // 
            // comboBox_inputIndex
            // 
            this.comboBox_inputIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_inputIndex.FormattingEnabled = true;
            this.comboBox_inputIndex.Location = new System.Drawing.Point(120, 40);
            this.comboBox_inputIndex.Name = "comboBox_inputIndex";
            this.comboBox_inputIndex.Size = new System.Drawing.Size(148, 27);
            this.comboBox_inputIndex.TabIndex = 3;
            // 
            // label_inPutIndex
            // 
            this.label_inPutIndex.AutoSize = true;
            this.label_inPutIndex.Location = new System.Drawing.Point(16, 44);
            this.label_inPutIndex.Name = "label_inPutIndex";
            this.label_inPutIndex.Size = new System.Drawing.Size(82, 20);
            this.label_inPutIndex.TabIndex = 2;
            this.label_inPutIndex.Text = "输入口索引:";
            // 
            // groupBox_IOMap
            // 
            this.groupBox_IOMap.Controls.Add(this.button_MapReset);
            this.groupBox_IOMap.Controls.Add(this.comboBox_mapIndex);
            this.groupBox_IOMap.Controls.Add(this.label_mapIndex);
            this.groupBox_IOMap.Controls.Add(this.button_MapGet);
            this.groupBox_IOMap.Controls.Add(this.button_MapSet);
            this.groupBox_IOMap.Controls.Add(this.comboBox_mapType);
            this.groupBox_IOMap.Controls.Add(this.label_mapType);
            this.groupBox_IOMap.Controls.Add(this.comboBox_axisIO);
            this.groupBox_IOMap.Controls.Add(this.label_axisIO);
            this.groupBox_IOMap.Controls.Add(this.comboBox_axisNo);
            this.groupBox_IOMap.Controls.Add(this.label_axisNo);
            this.groupBox_IOMap.Location = new System.Drawing.Point(347, 12);
            this.groupBox_IOMap.Name = "groupBox_IOMap";
            this.groupBox_IOMap.Size = new System.Drawing.Size(304, 339);
            this.groupBox_IOMap.TabIndex = 1;
            this.groupBox_IOMap.TabStop = false;
            this.groupBox_IOMap.Text = "专用IO映射";
            // 
            // comboBox_mapIndex
            // 
            this.comboBox_mapIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_mapIndex.FormattingEnabled = true;
            this.comboBox_mapIndex.Location = new System.Drawing.Point(121, 195);
            this.comboBox_mapIndex.Name = "comboBox_mapIndex";
            this.comboBox_mapIndex.Size = new System.Drawing.Size(148, 27);
            this.comboBox_mapIndex.TabIndex = 9;
            // 
            // label_mapIndex
            // 
            this.label_mapIndex.AutoSize = true;
            this.label_mapIndex.Location = new System.Drawing.Point(17, 199);
            this.label_mapIndex.Name = "label_mapIndex";
            this.label_mapIndex.Size = new System.Drawing.Size(68, 20);
            this.label_mapIndex.TabIndex = 8;
            this.label_mapIndex.Text = "映射索引:";
            // 
            // button_MapGet
            // 
            this.button_MapGet.Location = new System.Drawing.Point(178, 243);
            this.button_MapGet.Name = "button_MapGet";
            this.button_MapGet.Size = new System.Drawing.Size(91, 32);
            this.button_MapGet.TabIndex = 7;
            this.button_MapGet.Text = "获取";
            this.button_MapGet.UseVisualStyleBackColor = true;
            this.button_MapGet.Click += new System.EventHandler(this.button_Click);
            // 
            // button_MapSet
            // 
            this.button_MapSet.Location = new System.Drawing.Point(21, 243);
            this.button_MapSet.Name = "button_MapSet";
            this.button_MapSet.Size = new System.Drawing.Size(91, 32);
            this.button_MapSet.TabIndex = 6;
            this.button_MapSet.Text = "设置";
            this.button_MapSet.UseVisualStyleBackColor = true;
            this.button_MapSet.Click += new System.EventHandler(this.button_Click);
            // 
            // comboBox_mapType
            // 
            this.comboBox_mapType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_mapType.FormattingEnabled = true;
            this.comboBox_mapType.Location = new System.Drawing.Point(121, 148);
            this.comboBox_mapType.Name = "comboBox_mapType";
            this.comboBox_mapType.Size = new System.Drawing.Size(148, 27);
            this.comboBox_mapType.TabIndex = 5;
            this.comboBox_mapType.SelectedIndexChanged += new System.EventHandler(this.comboBox_mapType_SelectedIndexChanged);
            // 
            // label_mapType
            // 
            this.label_mapType.AutoSize = true;
            this.label_mapType.Location = new System.Drawing.Point(17, 152);
            this.label_mapType.Name = "label_mapType";
            this.label_mapType.Size = new System.Drawing.Size(96, 20);
            this.label_mapType.TabIndex = 4;
            this.label_mapType.Text = "映射信号类型:";
            // 
            // comboBox_axisIO
            // 
            this.comboBox_axisIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_axisIO.FormattingEnabled = true;
            this.comboBox_axisIO.Location = new System.Drawing.Point(121, 96);
            this.comboBox_axisIO.Name = "comboBox_axisIO";
            this.comboBox_axisIO.Size = new System.Drawing.Size(148, 27);
            this.comboBox_axisIO.TabIndex = 3;
            // 
            // label_axisIO
            // 
            this.label_axisIO.AutoSize = true;
            this.label_axisIO.Location = new System.Drawing.Point(17, 100);
            this.label_axisIO.Name = "label_axisIO";
            this.label_axisIO.Size = new System.Drawing.Size(82, 20);
            this.label_axisIO.TabIndex = 2;
            this.label_axisIO.Text = "轴专用信号:";
            // 
            // comboBox_axisNo
            // 
            this.comboBox_axisNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_axisNo.FormattingEnabled = true;
            this.comboBox_axisNo.Location = new System.Drawing.Point(121, 43);
            this.comboBox_axisNo.Name = "comboBox_axisNo";
            this.comboBox_axisNo.Size = new System.Drawing.Size(148, 27);
            this.comboBox_axisNo.TabIndex = 1;
            // 
            // label_axisNo
            // 
            this.label_axisNo.AutoSize = true;
            this.label_axisNo.Location = new System.Drawing.Point(17, 47);
            this.label_axisNo.Name = "label_axisNo";
            this.label_axisNo.Size = new System.Drawing.Size(40, 20);
            this.label_axisNo.TabIndex = 0;
            this.label_axisNo.Text = "轴号:";
            // 
            // groupBox_Reuse
            // 
            this.groupBox_Reuse.Controls.Add(this.button_ReuseReset);
            this.groupBox_Reuse.Controls.Add(this.label_IOState);
            this.groupBox_Reuse.Controls.Add(this.textBox_IOState);
            this.groupBox_Reuse.Controls.Add(this.button_ReuseGet);
            this.groupBox_Reuse.Controls.Add(this.button_ReuseSet);
            this.groupBox_Reuse.Controls.Add(this.comboBox_ReuseIndex);
            this.groupBox_Reuse.Controls.Add(this.label_ReuseIndex);
            this.groupBox_Reuse.Controls.Add(this.comboBox_ReuseType);
            this.groupBox_Reuse.Controls.Add(this.label_ReuseType);
            this.groupBox_Reuse.Controls.Add(this.comboBox_IOIndex);
            this.groupBox_Reuse.Controls.Add(this.label_ReuseIOIndex);
            this.groupBox_Reuse.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Reuse.Name = "groupBox_Reuse";
            this.groupBox_Reuse.Size = new System.Drawing.Size(304, 339);
            this.groupBox_Reuse.TabIndex = 0;
            this.groupBox_Reuse.TabStop = false;
            this.groupBox_Reuse.Text = "虚拟IO复用";
            // 
            // label_IOState
            // 
            this.label_IOState.AutoSize = true;
            this.label_IOState.Location = new System.Drawing.Point(17, 198);
            this.label_IOState.Name = "label_IOState";
            this.label_IOState.Size = new System.Drawing.Size(83, 20);
            this.label_IOState.TabIndex = 9;
            this.label_IOState.Text = "虚拟IO状态:";
            // 
            // textBox_IOState
            // 
            this.textBox_IOState.Location = new System.Drawing.Point(121, 195);
            this.textBox_IOState.Name = "textBox_IOState";
            this.textBox_IOState.ReadOnly = true;
            this.textBox_IOState.Size = new System.Drawing.Size(148, 25);
            this.textBox_IOState.TabIndex = 8;
            // 
            // button_ReuseGet
            // 
            this.button_ReuseGet.Location = new System.Drawing.Point(178, 243);
            this.button_ReuseGet.Name = "button_ReuseGet";
            this.button_ReuseGet.Size = new System.Drawing.Size(91, 32);
            this.button_ReuseGet.TabIndex = 7;
            this.button_ReuseGet.Text = "获取";
            this.button_ReuseGet.UseVisualStyleBackColor = true;
            this.button_ReuseGet.Click += new System.EventHandler(this.button_Click);
            // 
            // button_ReuseSet
            // 
            this.button_ReuseSet.Location = new System.Drawing.Point(21, 243);
            this.button_ReuseSet.Name = "button_ReuseSet";
            this.button_ReuseSet.Size = new System.Drawing.Size(91, 32);
            this.button_ReuseSet.TabIndex = 6;
            this.button_ReuseSet.Text = "设置";
            this.button_ReuseSet.UseVisualStyleBackColor = true;
            this.button_ReuseSet.Click += new System.EventHandler(this.button_Click);
            // 
            // comboBox_ReuseIndex
            // 
            this.comboBox_ReuseIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ReuseIndex.FormattingEnabled = true;
            this.comboBox_ReuseIndex.Location = new System.Drawing.Point(121, 148);
            this.comboBox_ReuseIndex.Name = "comboBox_ReuseIndex";
            this.comboBox_ReuseIndex.Size = new System.Drawing.Size(148, 27);
            this.comboBox_ReuseIndex.TabIndex = 5;
            // 
            // label_ReuseIndex
            // 
            this.label_ReuseIndex.AutoSize = true;
            this.label_ReuseIndex.Location = new System.Drawing.Point(17, 152);
            this.label_ReuseIndex.Name = "label_ReuseIndex";
            this.label_ReuseIndex.Size = new System.Drawing.Size(83, 20);
            this.label_ReuseIndex.TabIndex = 4;
            this.label_ReuseIndex.Text = "复用IO索引:";
            // 
            // comboBox_ReuseType
            // 
            this.comboBox_ReuseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ReuseType.FormattingEnabled = true;
            this.comboBox_ReuseType.Location = new System.Drawing.Point(121, 96);
            this.comboBox_ReuseType.Name = "comboBox_ReuseType";
            this.comboBox_ReuseType.Size = new System.Drawing.Size(148, 27);
            this.comboBox_ReuseType.TabIndex = 3;
            this.comboBox_ReuseType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ReuseType_SelectedIndexChanged);
            // 
            // label_ReuseType
            // 
            this.label_ReuseType.AutoSize = true;
            this.label_ReuseType.Location = new System.Drawing.Point(17, 100);
            this.label_ReuseType.Name = "label_ReuseType";
            this.label_ReuseType.Size = new System.Drawing.Size(83, 20);
            this.label_ReuseType.TabIndex = 2;
            this.label_ReuseType.Text = "复用IO类型:";
            // 
            // comboBox_IOIndex
            // 
            this.comboBox_IOIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IOIndex.FormattingEnabled = true;
            this.comboBox_IOIndex.Location = new System.Drawing.Point(121, 43);
            this.comboBox_IOIndex.Name = "comboBox_IOIndex";
            this.comboBox_IOIndex.Size = new System.Drawing.Size(148, 27);
            this.comboBox_IOIndex.TabIndex = 1;
            // 
            // label_ReuseIOIndex
            // 
            this.label_ReuseIOIndex.AutoSize = true;
            this.label_ReuseIOIndex.Location = new System.Drawing.Point(17, 47);
            this.label_ReuseIOIndex.Name = "label_ReuseIOIndex";
            this.label_ReuseIOIndex.Size = new System.Drawing.Size(83, 20);
            this.label_ReuseIOIndex.TabIndex = 0;
            this.label_ReuseIOIndex.Text = "虚拟IO索引:";
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button_ReuseReset
            // 
            this.button_ReuseReset.Location = new System.Drawing.Point(178, 290);
            this.button_ReuseReset.Name = "button_ReuseReset";
            this.button_ReuseReset.Size = new System.Drawing.Size(91, 32);
            this.button_ReuseReset.TabIndex = 10;
            this.button_ReuseReset.Text = "复位";
            this.button_ReuseReset.UseVisualStyleBackColor = true;
            this.button_ReuseReset.Click += new System.EventHandler(this.button_Click);
            // 
            // button_MapReset
            // 
            this.button_MapReset.Location = new System.Drawing.Point(178, 290);
            this.button_MapReset.Name = "button_MapReset";
            this.button_MapReset.Size = new System.Drawing.Size(91, 32);
            this.button_MapReset.TabIndex = 10;
            this.button_MapReset.Text = "复位";
            this.button_MapReset.UseVisualStyleBackColor = true;
            this.button_MapReset.Click += new System.EventHandler(this.button_Click);
            // 
            // IOMapAndReuse_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 586);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "IOMapAndReuse_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "IOMapAndReuse_Form";
            this.Text = "IOMapAndReuse_Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IOMapAndReuse_Form_FormClosing);
            this.Load += new System.EventHandler(this.IOMapAndReuse_Form_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox_outputLoop.ResumeLayout(false);
            this.groupBox_outputLoop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_loopTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_loopCount)).EndInit();
            this.groupBox_ioCount.ResumeLayout(false);
            this.groupBox_ioCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_filter)).EndInit();
            this.groupBox_IOMap.ResumeLayout(false);
            this.groupBox_IOMap.PerformLayout();
            this.groupBox_Reuse.ResumeLayout(false);
            this.groupBox_Reuse.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox_Reuse;
        private System.Windows.Forms.Button button_ReuseGet;
        private System.Windows.Forms.Button button_ReuseSet;
        private System.Windows.Forms.ComboBox comboBox_ReuseIndex;
        private System.Windows.Forms.Label label_ReuseIndex;
        private System.Windows.Forms.ComboBox comboBox_ReuseType;
        private System.Windows.Forms.Label label_ReuseType;
        private System.Windows.Forms.ComboBox comboBox_IOIndex;
        private System.Windows.Forms.Label label_ReuseIOIndex;
        private System.Windows.Forms.Label label_IOState;
        private System.Windows.Forms.TextBox textBox_IOState;
        private System.Windows.Forms.GroupBox groupBox_IOMap;
        private System.Windows.Forms.ComboBox comboBox_mapIndex;
        private System.Windows.Forms.Label label_mapIndex;
        private System.Windows.Forms.Button button_MapGet;
        private System.Windows.Forms.Button button_MapSet;
        private System.Windows.Forms.ComboBox comboBox_mapType;
        private System.Windows.Forms.Label label_mapType;
        private System.Windows.Forms.ComboBox comboBox_axisIO;
        private System.Windows.Forms.Label label_axisIO;
        private System.Windows.Forms.ComboBox comboBox_axisNo;
        private System.Windows.Forms.Label label_axisNo;
        private System.Windows.Forms.GroupBox groupBox_ioCount;
        private System.Windows.Forms.ComboBox comboBox_ioCountMode;
        private System.Windows.Forms.Label label_countMode;
        private System.Windows.Forms.ComboBox comboBox_ioCountEnable;
        private System.Windows.Forms.Label label_ioCountEnable;
        private System.Windows.Forms.ComboBox comboBox_inputIndex;
        private System.Windows.Forms.Label label_inPutIndex;
        private System.Windows.Forms.Label label_currentCount;
        private System.Windows.Forms.TextBox textBox_currentCount;
        private System.Windows.Forms.Button button_ioCountGet;
        private System.Windows.Forms.Button button_ioCountSet;
        private System.Windows.Forms.NumericUpDown numericUpDown_filter;
        private System.Windows.Forms.Label label_filter;
        private System.Windows.Forms.Button button_ioCountClean;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox_outputLoop;
        private System.Windows.Forms.NumericUpDown numericUpDown_loopCount;
        private System.Windows.Forms.Label label_loopCount;
        private System.Windows.Forms.NumericUpDown numericUpDown_loopTime;
        private System.Windows.Forms.Label label_loopTime;
        private System.Windows.Forms.Button button_loopStop;
        private System.Windows.Forms.Button button_loopStart;
        private System.Windows.Forms.Button button_MapReset;
        private System.Windows.Forms.Button button_ReuseReset;
    }
}
