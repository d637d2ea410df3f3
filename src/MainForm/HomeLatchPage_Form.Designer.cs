namespace AlviVio.MainForm
{
    partial class HomeLatchPage_Form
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm.HomeLatchPage_Form));
            this.groupBox_axisSelect = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox_axis10 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis8 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis11 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis9 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis6 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis4 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis3 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis7 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis1 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis2 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis5 = new System.Windows.Forms.CheckBox();
            this.checkBox_axis0 = new System.Windows.Forms.CheckBox();
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_axisStateMonitor = new System.Windows.Forms.Button();
            this.button_goHome = new System.Windows.Forms.Button();
            this.button_configLatch = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_start = new System.Windows.Forms.Button();
            this.groupBox_axisConfig = new System.Windows.Forms.GroupBox();
            this.dataGridView_homelatch = new System.Windows.Forms.DataGridView();
            this.Column_axisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_startVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_maxVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_stopVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_accTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_decTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_sTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_dir = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_enable = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_triggered = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_source = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_latchState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_latchPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_axisSelect.SuspendLayout();
            this.panel1.SuspendLayout();
            this.RightclickMenuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox_axisConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_homelatch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_axisSelect
            // 
            this.groupBox_axisSelect.Controls.Add(this.panel1);
            this.groupBox_axisSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_axisSelect.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_axisSelect.Location = new System.Drawing.Point(0, 0);
            this.groupBox_axisSelect.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_axisSelect.Name = "groupBox_axisSelect";
            this.groupBox_axisSelect.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_axisSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox_axisSelect.Size = new System.Drawing.Size(1305, 67);
            this.groupBox_axisSelect.TabIndex = 29;
            this.groupBox_axisSelect.TabStop = false;
            this.groupBox_axisSelect.Text = "运动轴选择";
            this.groupBox_axisSelect.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.checkBox_axis10);
            this.panel1.Controls.Add(this.checkBox_axis8);
            this.panel1.Controls.Add(this.checkBox_axis11);
            this.panel1.Controls.Add(this.checkBox_axis9);
            this.panel1.Controls.Add(this.checkBox_axis6);
            this.panel1.Controls.Add(this.checkBox_axis4);
            this.panel1.Controls.Add(this.checkBox_axis3);
            this.panel1.Controls.Add(this.checkBox_axis7);
            this.panel1.Controls.Add(this.checkBox_axis1);
            this.panel1.Controls.Add(this.checkBox_axis2);
            this.panel1.Controls.Add(this.checkBox_axis5);
            this.panel1.Controls.Add(this.checkBox_axis0);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(2, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1301, 45);
            this.panel1.TabIndex = 0;
            // 
            // checkBox_axis10
            // 
            this.checkBox_axis10.AutoSize = true;
            this.checkBox_axis10.Location = new System.Drawing.Point(720, 13);
            this.checkBox_axis10.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis10.Name = "checkBox_axis10";
            this.checkBox_axis10.Size = new System.Drawing.Size(72, 24);
            this.checkBox_axis10.TabIndex = 11;
            this.checkBox_axis10.Text = "第10轴";
            this.checkBox_axis10.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis8
            // 
            this.checkBox_axis8.AutoSize = true;
            this.checkBox_axis8.Location = new System.Drawing.Point(579, 13);
            this.checkBox_axis8.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis8.Name = "checkBox_axis8";
            this.checkBox_axis8.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis8.TabIndex = 8;
            this.checkBox_axis8.Text = "第8轴";
            this.checkBox_axis8.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis11
            // 
            this.checkBox_axis11.AutoSize = true;
            this.checkBox_axis11.Location = new System.Drawing.Point(798, 13);
            this.checkBox_axis11.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis11.Name = "checkBox_axis11";
            this.checkBox_axis11.Size = new System.Drawing.Size(72, 24);
            this.checkBox_axis11.TabIndex = 10;
            this.checkBox_axis11.Text = "第11轴";
            this.checkBox_axis11.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis9
            // 
            this.checkBox_axis9.AutoSize = true;
            this.checkBox_axis9.Location = new System.Drawing.Point(648, 13);
            this.checkBox_axis9.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis9.Name = "checkBox_axis9";
            this.checkBox_axis9.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis9.TabIndex = 9;
            this.checkBox_axis9.Text = "第9轴";
            this.checkBox_axis9.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis6
            // 
            this.checkBox_axis6.AutoSize = true;
            this.checkBox_axis6.Location = new System.Drawing.Point(441, 13);
            this.checkBox_axis6.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis6.Name = "checkBox_axis6";
            this.checkBox_axis6.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis6.TabIndex = 7;
            this.checkBox_axis6.Text = "第6轴";
            this.checkBox_axis6.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis4
            // 
            this.checkBox_axis4.AutoSize = true;
            this.checkBox_axis4.Location = new System.Drawing.Point(301, 13);
            this.checkBox_axis4.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis4.Name = "checkBox_axis4";
            this.checkBox_axis4.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis4.TabIndex = 4;
            this.checkBox_axis4.Text = "第4轴";
            this.checkBox_axis4.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis3
            // 
            this.checkBox_axis3.AutoSize = true;
            this.checkBox_axis3.Location = new System.Drawing.Point(231, 13);
            this.checkBox_axis3.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis3.Name = "checkBox_axis3";
            this.checkBox_axis3.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis3.TabIndex = 2;
            this.checkBox_axis3.Text = "第3轴";
            this.checkBox_axis3.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis7
            // 
            this.checkBox_axis7.AutoSize = true;
            this.checkBox_axis7.Location = new System.Drawing.Point(510, 13);
            this.checkBox_axis7.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis7.Name = "checkBox_axis7";
            this.checkBox_axis7.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis7.TabIndex = 6;
            this.checkBox_axis7.Text = "第7轴";
            this.checkBox_axis7.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis1
            // 
            this.checkBox_axis1.AutoSize = true;
            this.checkBox_axis1.Location = new System.Drawing.Point(88, 13);
            this.checkBox_axis1.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis1.Name = "checkBox_axis1";
            this.checkBox_axis1.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis1.TabIndex = 1;
            this.checkBox_axis1.Text = "第1轴";
            this.checkBox_axis1.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis2
            // 
            this.checkBox_axis2.AutoSize = true;
            this.checkBox_axis2.Location = new System.Drawing.Point(159, 13);
            this.checkBox_axis2.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis2.Name = "checkBox_axis2";
            this.checkBox_axis2.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis2.TabIndex = 3;
            this.checkBox_axis2.Text = "第2轴";
            this.checkBox_axis2.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis5
            // 
            this.checkBox_axis5.AutoSize = true;
            this.checkBox_axis5.Location = new System.Drawing.Point(369, 13);
            this.checkBox_axis5.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis5.Name = "checkBox_axis5";
            this.checkBox_axis5.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis5.TabIndex = 5;
            this.checkBox_axis5.Text = "第5轴";
            this.checkBox_axis5.UseVisualStyleBackColor = true;
            // 
            // checkBox_axis0
            // 
            this.checkBox_axis0.AutoSize = true;
            this.checkBox_axis0.Checked = true;
            this.checkBox_axis0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_axis0.Location = new System.Drawing.Point(18, 13);
            this.checkBox_axis0.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_axis0.Name = "checkBox_axis0";
            this.checkBox_axis0.Size = new System.Drawing.Size(64, 24);
            this.checkBox_axis0.TabIndex = 0;
            this.checkBox_axis0.Text = "第0轴";
            this.checkBox_axis0.UseVisualStyleBackColor = true;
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
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.button_axisStateMonitor);
            this.panel2.Controls.Add(this.button_goHome);
            this.panel2.Controls.Add(this.button_configLatch);
            this.panel2.Controls.Add(this.button_stop);
            this.panel2.Controls.Add(this.button_start);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 574);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1305, 54);
            this.panel2.TabIndex = 33;
            // 
            // button_axisStateMonitor
            // 
            this.button_axisStateMonitor.Location = new System.Drawing.Point(605, 13);
            this.button_axisStateMonitor.Margin = new System.Windows.Forms.Padding(2);
            this.button_axisStateMonitor.Name = "button_axisStateMonitor";
            this.button_axisStateMonitor.Size = new System.Drawing.Size(118, 30);
            this.button_axisStateMonitor.TabIndex = 67;
            this.button_axisStateMonitor.Text = "轴状态监视";
            this.button_axisStateMonitor.UseVisualStyleBackColor = true;
            this.button_axisStateMonitor.Click += new System.EventHandler(this.button_Click);
            // 
            // button_goHome
            // 
            this.button_goHome.Location = new System.Drawing.Point(457, 13);
            this.button_goHome.Margin = new System.Windows.Forms.Padding(2);
            this.button_goHome.Name = "button_goHome";
            this.button_goHome.Size = new System.Drawing.Size(118, 30);
            this.button_goHome.TabIndex = 66;
            this.button_goHome.Text = "定位原点";
            this.button_goHome.UseVisualStyleBackColor = true;
            this.button_goHome.Click += new System.EventHandler(this.button_Click);
            // 
            // button_configLatch
            // 
            this.button_configLatch.Location = new System.Drawing.Point(18, 13);
            this.button_configLatch.Margin = new System.Windows.Forms.Padding(2);
            this.button_configLatch.Name = "button_configLatch";
            this.button_configLatch.Size = new System.Drawing.Size(118, 30);
            this.button_configLatch.TabIndex = 65;
            this.button_configLatch.Text = "配置锁存器";
            this.button_configLatch.UseVisualStyleBackColor = true;
            this.button_configLatch.Click += new System.EventHandler(this.button_Click);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(309, 13);
            this.button_stop.Margin = new System.Windows.Forms.Padding(2);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(118, 30);
            this.button_stop.TabIndex = 64;
            this.button_stop.Text = "停止";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(161, 13);
            this.button_start.Margin = new System.Windows.Forms.Padding(2);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(118, 30);
            this.button_start.TabIndex = 63;
            this.button_start.Text = "启动";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_Click);
            // 
            // groupBox_axisConfig
            // 
            this.groupBox_axisConfig.Controls.Add(this.dataGridView_homelatch);
            this.groupBox_axisConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_axisConfig.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_axisConfig.Location = new System.Drawing.Point(0, 67);
            this.groupBox_axisConfig.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_axisConfig.Name = "groupBox_axisConfig";
            this.groupBox_axisConfig.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_axisConfig.Size = new System.Drawing.Size(1305, 507);
            this.groupBox_axisConfig.TabIndex = 34;
            this.groupBox_axisConfig.TabStop = false;
            this.groupBox_axisConfig.Text = "轴参数设置";
            // 
            // dataGridView_homelatch
            // 
            this.dataGridView_homelatch.AllowUserToAddRows = false;
            this.dataGridView_homelatch.AllowUserToResizeRows = false;
            this.dataGridView_homelatch.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_homelatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_homelatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_axisNo,
            this.Column_startVel,
            this.Column_maxVel,
            this.Column_stopVel,
            this.Column_accTime,
            this.Column_decTime,
            this.Column_sTime,
            this.Column_dir,
            this.Column_enable,
            this.Column_triggered,
            this.Column_source,
            this.Column_latchState,
            this.Column_latchPos});
            this.dataGridView_homelatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_homelatch.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView_homelatch.Location = new System.Drawing.Point(2, 20);
            this.dataGridView_homelatch.Name = "dataGridView_homelatch";
            this.dataGridView_homelatch.RowHeadersVisible = false;
            this.dataGridView_homelatch.RowTemplate.Height = 23;
            this.dataGridView_homelatch.Size = new System.Drawing.Size(1301, 485);
            this.dataGridView_homelatch.TabIndex = 31;
            this.dataGridView_homelatch.SelectionChanged += new System.EventHandler(this.dataGridView_homelatch_SelectionChanged);
            // 
            // Column_axisNo
            // 
            this.Column_axisNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_axisNo.HeaderText = "轴号";
            this.Column_axisNo.Name = "Column_axisNo";
            this.Column_axisNo.ReadOnly = true;
            this.Column_axisNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_startVel
            // 
            this.Column_startVel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_startVel.HeaderText = "初速度";
            this.Column_startVel.Name = "Column_startVel";
            this.Column_startVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_maxVel
            // 
            this.Column_maxVel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_maxVel.HeaderText = "最大速度";
            this.Column_maxVel.Name = "Column_maxVel";
            this.Column_maxVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_stopVel
            // 
            this.Column_stopVel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_stopVel.HeaderText = "终止速度";
            this.Column_stopVel.Name = "Column_stopVel";
            this.Column_stopVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_accTime
            // 
            this.Column_accTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_accTime.HeaderText = "加速时间";
            this.Column_accTime.Name = "Column_accTime";
            this.Column_accTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_decTime
            // 
            this.Column_decTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_decTime.HeaderText = "减速时间";
            this.Column_decTime.Name = "Column_decTime";
            this.Column_decTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_sTime
            // 
            this.Column_sTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_sTime.HeaderText = "S段时间";
            this.Column_sTime.Name = "Column_sTime";
            this.Column_sTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_dir
            // 
            this.Column_dir.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_dir.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column_dir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Column_dir.HeaderText = "运行方向";
            this.Column_dir.Items.AddRange(new object[] {
            "正",
            "反"});
            this.Column_dir.Name = "Column_dir";
            this.Column_dir.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_enable
            // 
            this.Column_enable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_enable.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column_enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Column_enable.HeaderText = "锁存使能";
            this.Column_enable.Items.AddRange(new object[] {
            "是",
            "否"});
            this.Column_enable.Name = "Column_enable";
            // 
            // Column_triggered
            // 
            this.Column_triggered.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_triggered.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column_triggered.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Column_triggered.HeaderText = "锁存触发方式";
            this.Column_triggered.Items.AddRange(new object[] {
            "下降沿",
            "上升沿"});
            this.Column_triggered.Name = "Column_triggered";
            // 
            // Column_source
            // 
            this.Column_source.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_source.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column_source.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Column_source.HeaderText = "锁存位置源";
            this.Column_source.Items.AddRange(new object[] {
            "指令位置",
            "反馈位置"});
            this.Column_source.Name = "Column_source";
            // 
            // Column_latchState
            // 
            this.Column_latchState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.Column_latchState.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_latchState.HeaderText = "锁存状态";
            this.Column_latchState.Name = "Column_latchState";
            this.Column_latchState.ReadOnly = true;
            this.Column_latchState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_latchPos
            // 
            this.Column_latchPos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.Column_latchPos.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_latchPos.HeaderText = "锁存位置";
            this.Column_latchPos.Name = "Column_latchPos";
            this.Column_latchPos.ReadOnly = true;
            this.Column_latchPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HomeLatchPage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1305, 628);
            this.Controls.Add(this.groupBox_axisConfig);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox_axisSelect);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "HomeLatchPage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "HomeLatchPage_Form";
            this.Text = "HomeLatchPage_Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomeLatchPage_Form_FormClosing);
            this.Load += new System.EventHandler(this.HomeLatchPage_Form_Load);
            this.groupBox_axisSelect.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.RightclickMenuStrip.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox_axisConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_homelatch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.CheckBox checkBox_axis6;
        public System.Windows.Forms.CheckBox checkBox_axis7;
        public System.Windows.Forms.CheckBox checkBox_axis5;
        public System.Windows.Forms.CheckBox checkBox_axis4;
        public System.Windows.Forms.CheckBox checkBox_axis2;
        public System.Windows.Forms.CheckBox checkBox_axis3;
        public System.Windows.Forms.CheckBox checkBox_axis1;
        public System.Windows.Forms.CheckBox checkBox_axis0;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.CheckBox checkBox_axis10;
        public System.Windows.Forms.CheckBox checkBox_axis8;
        public System.Windows.Forms.CheckBox checkBox_axis11;
        public System.Windows.Forms.CheckBox checkBox_axis9;
        private System.Windows.Forms.GroupBox groupBox_axisSelect;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Button button_axisStateMonitor;
        public System.Windows.Forms.Button button_goHome;
        public System.Windows.Forms.Button button_configLatch;
        public System.Windows.Forms.Button button_stop;
        public System.Windows.Forms.Button button_start;
        public System.Windows.Forms.GroupBox groupBox_axisConfig;
        private System.Windows.Forms.DataGridView dataGridView_homelatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_axisNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_startVel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_maxVel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_stopVel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_accTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_decTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_sTime;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_dir;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_enable;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_triggered;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_source;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_latchState;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_latchPos;
    }
}
