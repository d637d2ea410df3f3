namespace AlviVio.MainForm
{
    partial class AxisPage_FormPMC1012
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AxisPage_FormPMC1012));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlimageList = new System.Windows.Forms.ImageList(this.components);
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.axisTabControl = new System.Windows.Forms.TabControl();
            this.pos_and_velTabPage = new System.Windows.Forms.TabPage();
            this.groupBox_parameter = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dataGridView_runPara = new System.Windows.Forms.DataGridView();
            this.Column_axis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_startVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_maxVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_tAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_sTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_pos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_axisSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_runDir = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox_reciprocating = new System.Windows.Forms.GroupBox();
            this.label_count = new System.Windows.Forms.Label();
            this.textBox_count = new System.Windows.Forms.TextBox();
            this.label_interval = new System.Windows.Forms.Label();
            this.textBox_interval = new System.Windows.Forms.TextBox();
            this.groupBox_runChange = new System.Windows.Forms.GroupBox();
            this.radioButton_home = new System.Windows.Forms.RadioButton();
            this.radioButton_reciprocating = new System.Windows.Forms.RadioButton();
            this.radioButton_velMove = new System.Windows.Forms.RadioButton();
            this.radioButton_posMove = new System.Windows.Forms.RadioButton();
            this.groupBox_runMode = new System.Windows.Forms.GroupBox();
            this.radioButton_absolute = new System.Windows.Forms.RadioButton();
            this.radioButton_relative = new System.Windows.Forms.RadioButton();
            this.groupBox_stopMode = new System.Windows.Forms.GroupBox();
            this.radioButton_emgStop = new System.Windows.Forms.RadioButton();
            this.radioButton_decStop = new System.Windows.Forms.RadioButton();
            this.parameterTabPage = new System.Windows.Forms.TabPage();
            this.dataGridView_axisPara = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axis_para_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axis_para_tip_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.comboBox_axisNo = new System.Windows.Forms.ComboBox();
            this.label_axisNo = new System.Windows.Forms.Label();
            this.button_configAllAxis = new System.Windows.Forms.Button();
            this.button_download = new System.Windows.Forms.Button();
            this.button_upload = new System.Windows.Forms.Button();
            this.groupBox_button = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_jogN = new System.Windows.Forms.Button();
            this.button_jogP = new System.Windows.Forms.Button();
            this.button_onlineVel = new System.Windows.Forms.Button();
            this.button_emgStop = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.button_Start = new System.Windows.Forms.Button();
            this.RightclickMenuStrip.SuspendLayout();
            this.axisTabControl.SuspendLayout();
            this.pos_and_velTabPage.SuspendLayout();
            this.groupBox_parameter.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_runPara)).BeginInit();
            this.panel5.SuspendLayout();
            this.groupBox_reciprocating.SuspendLayout();
            this.groupBox_runChange.SuspendLayout();
            this.groupBox_runMode.SuspendLayout();
            this.groupBox_stopMode.SuspendLayout();
            this.parameterTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_axisPara)).BeginInit();
            this.panel8.SuspendLayout();
            this.groupBox_button.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlimageList
            // 
            this.tabControlimageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tabControlimageList.ImageStream")));
            this.tabControlimageList.TransparentColor = System.Drawing.Color.Transparent;
            this.tabControlimageList.Images.SetKeyName(0, "para.png");
            this.tabControlimageList.Images.SetKeyName(1, "jixieshou.png");
            this.tabControlimageList.Images.SetKeyName(2, "home.png");
            this.tabControlimageList.Images.SetKeyName(3, "xunhuan.png");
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
            // axisTabControl
            // 
            this.axisTabControl.Controls.Add(this.pos_and_velTabPage);
            this.axisTabControl.Controls.Add(this.parameterTabPage);
            this.axisTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisTabControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.axisTabControl.ImageList = this.tabControlimageList;
            this.axisTabControl.Location = new System.Drawing.Point(0, 0);
            this.axisTabControl.Name = "axisTabControl";
            this.axisTabControl.SelectedIndex = 0;
            this.axisTabControl.Size = new System.Drawing.Size(1176, 678);
            this.axisTabControl.TabIndex = 4;
            // 
            // pos_and_velTabPage
            // 
            this.pos_and_velTabPage.AutoScroll = true;
            this.pos_and_velTabPage.Controls.Add(this.groupBox_parameter);
            this.pos_and_velTabPage.Controls.Add(this.panel5);
            this.pos_and_velTabPage.ImageIndex = 1;
            this.pos_and_velTabPage.Location = new System.Drawing.Point(4, 26);
            this.pos_and_velTabPage.Name = "pos_and_velTabPage";
            this.pos_and_velTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.pos_and_velTabPage.Size = new System.Drawing.Size(1168, 648);
            this.pos_and_velTabPage.TabIndex = 0;
            this.pos_and_velTabPage.Text = "单轴运动";
            this.pos_and_velTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox_parameter
            // 
            this.groupBox_parameter.Controls.Add(this.panel9);
            this.groupBox_parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_parameter.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_parameter.Location = new System.Drawing.Point(3, 136);
            this.groupBox_parameter.Name = "groupBox_parameter";
            this.groupBox_parameter.Size = new System.Drawing.Size(1162, 509);
            this.groupBox_parameter.TabIndex = 9;
            this.groupBox_parameter.TabStop = false;
            this.groupBox_parameter.Text = "参数设置";
            // 
            // panel9
            // 
            this.panel9.AutoScroll = true;
            this.panel9.Controls.Add(this.dataGridView_runPara);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 21);
            this.panel9.Margin = new System.Windows.Forms.Padding(2);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1156, 485);
            this.panel9.TabIndex = 19;
            // 
            // dataGridView_runPara
            // 
            this.dataGridView_runPara.AllowUserToAddRows = false;
            this.dataGridView_runPara.AllowUserToDeleteRows = false;
            this.dataGridView_runPara.AllowUserToResizeColumns = false;
            this.dataGridView_runPara.AllowUserToResizeRows = false;
            this.dataGridView_runPara.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_runPara.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_runPara.ColumnHeadersHeight = 29;
            this.dataGridView_runPara.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_runPara.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_axis,
            this.Column_startVel,
            this.Column_maxVel,
            this.Column_tAcc,
            this.Column_sTime,
            this.Column_pos,
            this.Column_axisSelect,
            this.Column_runDir});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_runPara.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_runPara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_runPara.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_runPara.MultiSelect = false;
            this.dataGridView_runPara.Name = "dataGridView_runPara";
            this.dataGridView_runPara.RowHeadersVisible = false;
            this.dataGridView_runPara.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_runPara.RowTemplate.Height = 29;
            this.dataGridView_runPara.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_runPara.Size = new System.Drawing.Size(1156, 485);
            this.dataGridView_runPara.TabIndex = 0;
            // 
            // Column_axis
            // 
            this.Column_axis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_axis.FillWeight = 40F;
            this.Column_axis.HeaderText = "轴号";
            this.Column_axis.Name = "Column_axis";
            this.Column_axis.ReadOnly = true;
            this.Column_axis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_startVel
            // 
            this.Column_startVel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_startVel.HeaderText = "起始速度(Pulse/s)";
            this.Column_startVel.Name = "Column_startVel";
            this.Column_startVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_maxVel
            // 
            this.Column_maxVel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_maxVel.HeaderText = "最大速度(Pulse/s)";
            this.Column_maxVel.Name = "Column_maxVel";
            this.Column_maxVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_tAcc
            // 
            this.Column_tAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_tAcc.HeaderText = "加减速时间(s)";
            this.Column_tAcc.Name = "Column_tAcc";
            this.Column_tAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_sTime
            // 
            this.Column_sTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_sTime.HeaderText = "S段比值[0-1](0时为T型)";
            this.Column_sTime.Name = "Column_sTime";
            this.Column_sTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_pos
            // 
            this.Column_pos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_pos.HeaderText = "目标位置(Pulse)";
            this.Column_pos.Name = "Column_pos";
            this.Column_pos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_axisSelect
            // 
            this.Column_axisSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_axisSelect.FalseValue = "0";
            this.Column_axisSelect.FillWeight = 30F;
            this.Column_axisSelect.HeaderText = "轴选择";
            this.Column_axisSelect.Name = "Column_axisSelect";
            this.Column_axisSelect.TrueValue = "1";
            // 
            // Column_runDir
            // 
            this.Column_runDir.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_runDir.FalseValue = "0";
            this.Column_runDir.FillWeight = 30F;
            this.Column_runDir.HeaderText = "方向取反";
            this.Column_runDir.Name = "Column_runDir";
            this.Column_runDir.TrueValue = "1";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.groupBox_reciprocating);
            this.panel5.Controls.Add(this.groupBox_runChange);
            this.panel5.Controls.Add(this.groupBox_runMode);
            this.panel5.Controls.Add(this.groupBox_stopMode);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1162, 133);
            this.panel5.TabIndex = 8;
            // 
            // groupBox_reciprocating
            // 
            this.groupBox_reciprocating.Controls.Add(this.label_count);
            this.groupBox_reciprocating.Controls.Add(this.textBox_count);
            this.groupBox_reciprocating.Controls.Add(this.label_interval);
            this.groupBox_reciprocating.Controls.Add(this.textBox_interval);
            this.groupBox_reciprocating.Enabled = false;
            this.groupBox_reciprocating.Location = new System.Drawing.Point(577, 13);
            this.groupBox_reciprocating.Name = "groupBox_reciprocating";
            this.groupBox_reciprocating.Size = new System.Drawing.Size(244, 113);
            this.groupBox_reciprocating.TabIndex = 35;
            this.groupBox_reciprocating.TabStop = false;
            this.groupBox_reciprocating.Text = "往复运动参数";
            // 
            // label_count
            // 
            this.label_count.AutoSize = true;
            this.label_count.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_count.Location = new System.Drawing.Point(13, 59);
            this.label_count.Name = "label_count";
            this.label_count.Size = new System.Drawing.Size(68, 20);
            this.label_count.TabIndex = 6;
            this.label_count.Text = "往复次数:";
            // 
            // textBox_count
            // 
            this.textBox_count.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_count.Location = new System.Drawing.Point(107, 56);
            this.textBox_count.Name = "textBox_count";
            this.textBox_count.Size = new System.Drawing.Size(109, 25);
            this.textBox_count.TabIndex = 7;
            this.textBox_count.Text = "1";
            // 
            // label_interval
            // 
            this.label_interval.AutoSize = true;
            this.label_interval.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_interval.Location = new System.Drawing.Point(12, 29);
            this.label_interval.Name = "label_interval";
            this.label_interval.Size = new System.Drawing.Size(84, 20);
            this.label_interval.TabIndex = 4;
            this.label_interval.Text = "往复间隔(s):";
            // 
            // textBox_interval
            // 
            this.textBox_interval.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_interval.Location = new System.Drawing.Point(106, 24);
            this.textBox_interval.Name = "textBox_interval";
            this.textBox_interval.Size = new System.Drawing.Size(110, 25);
            this.textBox_interval.TabIndex = 5;
            this.textBox_interval.Text = "0";
            // 
            // groupBox_runChange
            // 
            this.groupBox_runChange.Controls.Add(this.radioButton_home);
            this.groupBox_runChange.Controls.Add(this.radioButton_reciprocating);
            this.groupBox_runChange.Controls.Add(this.radioButton_velMove);
            this.groupBox_runChange.Controls.Add(this.radioButton_posMove);
            this.groupBox_runChange.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_runChange.Location = new System.Drawing.Point(350, 13);
            this.groupBox_runChange.Name = "groupBox_runChange";
            this.groupBox_runChange.Size = new System.Drawing.Size(211, 113);
            this.groupBox_runChange.TabIndex = 7;
            this.groupBox_runChange.TabStop = false;
            this.groupBox_runChange.Text = "运动模式选择";
            // 
            // radioButton_home
            // 
            this.radioButton_home.AutoSize = true;
            this.radioButton_home.Location = new System.Drawing.Point(114, 24);
            this.radioButton_home.Name = "radioButton_home";
            this.radioButton_home.Size = new System.Drawing.Size(69, 24);
            this.radioButton_home.TabIndex = 3;
            this.radioButton_home.Text = "回原点";
            this.radioButton_home.UseVisualStyleBackColor = true;
            this.radioButton_home.CheckedChanged += new System.EventHandler(this.radioButton_runChanged_CheckedChanged);
            // 
            // radioButton_reciprocating
            // 
            this.radioButton_reciprocating.AutoSize = true;
            this.radioButton_reciprocating.Location = new System.Drawing.Point(114, 54);
            this.radioButton_reciprocating.Name = "radioButton_reciprocating";
            this.radioButton_reciprocating.Size = new System.Drawing.Size(83, 24);
            this.radioButton_reciprocating.TabIndex = 2;
            this.radioButton_reciprocating.Text = "往复运动";
            this.radioButton_reciprocating.UseVisualStyleBackColor = true;
            this.radioButton_reciprocating.CheckedChanged += new System.EventHandler(this.radioButton_runChanged_CheckedChanged);
            // 
            // radioButton_velMove
            // 
            this.radioButton_velMove.AutoSize = true;
            this.radioButton_velMove.Location = new System.Drawing.Point(10, 54);
            this.radioButton_velMove.Name = "radioButton_velMove";
            this.radioButton_velMove.Size = new System.Drawing.Size(83, 24);
            this.radioButton_velMove.TabIndex = 1;
            this.radioButton_velMove.Text = "连续运动";
            this.radioButton_velMove.UseVisualStyleBackColor = true;
            this.radioButton_velMove.CheckedChanged += new System.EventHandler(this.radioButton_runChanged_CheckedChanged);
            // 
            // radioButton_posMove
            // 
            this.radioButton_posMove.AutoSize = true;
            this.radioButton_posMove.Checked = true;
            this.radioButton_posMove.Location = new System.Drawing.Point(10, 24);
            this.radioButton_posMove.Name = "radioButton_posMove";
            this.radioButton_posMove.Size = new System.Drawing.Size(83, 24);
            this.radioButton_posMove.TabIndex = 0;
            this.radioButton_posMove.TabStop = true;
            this.radioButton_posMove.Text = "点位运动";
            this.radioButton_posMove.UseVisualStyleBackColor = true;
            this.radioButton_posMove.CheckedChanged += new System.EventHandler(this.radioButton_runChanged_CheckedChanged);
            // 
            // groupBox_runMode
            // 
            this.groupBox_runMode.Controls.Add(this.radioButton_absolute);
            this.groupBox_runMode.Controls.Add(this.radioButton_relative);
            this.groupBox_runMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_runMode.Location = new System.Drawing.Point(12, 13);
            this.groupBox_runMode.Name = "groupBox_runMode";
            this.groupBox_runMode.Size = new System.Drawing.Size(147, 113);
            this.groupBox_runMode.TabIndex = 6;
            this.groupBox_runMode.TabStop = false;
            this.groupBox_runMode.Text = "位移方式选择";
            // 
            // radioButton_absolute
            // 
            this.radioButton_absolute.AutoSize = true;
            this.radioButton_absolute.Location = new System.Drawing.Point(10, 79);
            this.radioButton_absolute.Name = "radioButton_absolute";
            this.radioButton_absolute.Size = new System.Drawing.Size(83, 24);
            this.radioButton_absolute.TabIndex = 1;
            this.radioButton_absolute.Text = "绝对坐标";
            this.radioButton_absolute.UseVisualStyleBackColor = true;
            // 
            // radioButton_relative
            // 
            this.radioButton_relative.AutoSize = true;
            this.radioButton_relative.Checked = true;
            this.radioButton_relative.Location = new System.Drawing.Point(10, 33);
            this.radioButton_relative.Name = "radioButton_relative";
            this.radioButton_relative.Size = new System.Drawing.Size(83, 24);
            this.radioButton_relative.TabIndex = 0;
            this.radioButton_relative.TabStop = true;
            this.radioButton_relative.Text = "相对坐标";
            this.radioButton_relative.UseVisualStyleBackColor = true;
            // 
            // groupBox_stopMode
            // 
            this.groupBox_stopMode.Controls.Add(this.radioButton_emgStop);
            this.groupBox_stopMode.Controls.Add(this.radioButton_decStop);
            this.groupBox_stopMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_stopMode.Location = new System.Drawing.Point(179, 13);
            this.groupBox_stopMode.Name = "groupBox_stopMode";
            this.groupBox_stopMode.Size = new System.Drawing.Size(147, 113);
            this.groupBox_stopMode.TabIndex = 5;
            this.groupBox_stopMode.TabStop = false;
            this.groupBox_stopMode.Text = "停止模式选择";
            // 
            // radioButton_emgStop
            // 
            this.radioButton_emgStop.AutoSize = true;
            this.radioButton_emgStop.Location = new System.Drawing.Point(10, 79);
            this.radioButton_emgStop.Name = "radioButton_emgStop";
            this.radioButton_emgStop.Size = new System.Drawing.Size(83, 24);
            this.radioButton_emgStop.TabIndex = 1;
            this.radioButton_emgStop.Text = "立即停止";
            this.radioButton_emgStop.UseVisualStyleBackColor = true;
            // 
            // radioButton_decStop
            // 
            this.radioButton_decStop.AutoSize = true;
            this.radioButton_decStop.Checked = true;
            this.radioButton_decStop.Location = new System.Drawing.Point(10, 33);
            this.radioButton_decStop.Name = "radioButton_decStop";
            this.radioButton_decStop.Size = new System.Drawing.Size(83, 24);
            this.radioButton_decStop.TabIndex = 0;
            this.radioButton_decStop.TabStop = true;
            this.radioButton_decStop.Text = "减速停止";
            this.radioButton_decStop.UseVisualStyleBackColor = true;
            // 
            // parameterTabPage
            // 
            this.parameterTabPage.Controls.Add(this.dataGridView_axisPara);
            this.parameterTabPage.Controls.Add(this.panel8);
            this.parameterTabPage.ImageIndex = 0;
            this.parameterTabPage.Location = new System.Drawing.Point(4, 26);
            this.parameterTabPage.Name = "parameterTabPage";
            this.parameterTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.parameterTabPage.Size = new System.Drawing.Size(1168, 648);
            this.parameterTabPage.TabIndex = 1;
            this.parameterTabPage.Text = "参数设置";
            this.parameterTabPage.UseVisualStyleBackColor = true;
            // 
            // dataGridView_axisPara
            // 
            this.dataGridView_axisPara.AllowUserToAddRows = false;
            this.dataGridView_axisPara.AllowUserToDeleteRows = false;
            this.dataGridView_axisPara.AllowUserToResizeColumns = false;
            this.dataGridView_axisPara.AllowUserToResizeRows = false;
            this.dataGridView_axisPara.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_axisPara.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_axisPara.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_axisPara.ColumnHeadersHeight = 30;
            this.dataGridView_axisPara.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_axisPara.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.axis_para_Column,
            this.axis_para_tip_Column});
            this.dataGridView_axisPara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_axisPara.Location = new System.Drawing.Point(3, 66);
            this.dataGridView_axisPara.Name = "dataGridView_axisPara";
            this.dataGridView_axisPara.RowHeadersVisible = false;
            this.dataGridView_axisPara.RowHeadersWidth = 80;
            this.dataGridView_axisPara.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_axisPara.RowTemplate.Height = 23;
            this.dataGridView_axisPara.Size = new System.Drawing.Size(1162, 579);
            this.dataGridView_axisPara.TabIndex = 3;
            this.dataGridView_axisPara.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_axisPara_EditingControlShowing);
            this.dataGridView_axisPara.SelectionChanged += new System.EventHandler(this.dataGridView_axisPara_SelectionChanged);
            // 
            // Column1
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "";
            this.Column1.MinimumWidth = 100;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 250;
            // 
            // axis_para_Column
            // 
            this.axis_para_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.axis_para_Column.DefaultCellStyle = dataGridViewCellStyle5;
            this.axis_para_Column.HeaderText = "参数值";
            this.axis_para_Column.MinimumWidth = 50;
            this.axis_para_Column.Name = "axis_para_Column";
            this.axis_para_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // axis_para_tip_Column
            // 
            this.axis_para_tip_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.axis_para_tip_Column.DefaultCellStyle = dataGridViewCellStyle6;
            this.axis_para_tip_Column.HeaderText = "说明";
            this.axis_para_tip_Column.MinimumWidth = 50;
            this.axis_para_tip_Column.Name = "axis_para_tip_Column";
            this.axis_para_tip_Column.ReadOnly = true;
            this.axis_para_tip_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.axis_para_tip_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.comboBox_axisNo);
            this.panel8.Controls.Add(this.label_axisNo);
            this.panel8.Controls.Add(this.button_configAllAxis);
            this.panel8.Controls.Add(this.button_download);
            this.panel8.Controls.Add(this.button_upload);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1162, 63);
            this.panel8.TabIndex = 2;
            // 
            // comboBox_axisNo
            // 
            this.comboBox_axisNo.FormattingEnabled = true;
            this.comboBox_axisNo.Location = new System.Drawing.Point(18, 30);
            this.comboBox_axisNo.Name = "comboBox_axisNo";
            this.comboBox_axisNo.Size = new System.Drawing.Size(99, 25);
            this.comboBox_axisNo.TabIndex = 6;
            // 
            // label_axisNo
            // 
            this.label_axisNo.AutoSize = true;
            this.label_axisNo.Location = new System.Drawing.Point(19, 7);
            this.label_axisNo.Name = "label_axisNo";
            this.label_axisNo.Size = new System.Drawing.Size(35, 17);
            this.label_axisNo.TabIndex = 5;
            this.label_axisNo.Text = "轴号:";
            // 
            // button_configAllAxis
            // 
            this.button_configAllAxis.Location = new System.Drawing.Point(406, 16);
            this.button_configAllAxis.Name = "button_configAllAxis";
            this.button_configAllAxis.Size = new System.Drawing.Size(93, 39);
            this.button_configAllAxis.TabIndex = 4;
            this.button_configAllAxis.Text = "下载至所有轴";
            this.button_configAllAxis.UseVisualStyleBackColor = true;
            this.button_configAllAxis.Click += new System.EventHandler(this.AxisPrm_Button_Click);
            // 
            // button_download
            // 
            this.button_download.Location = new System.Drawing.Point(162, 16);
            this.button_download.Name = "button_download";
            this.button_download.Size = new System.Drawing.Size(93, 39);
            this.button_download.TabIndex = 1;
            this.button_download.Text = "参数加载";
            this.button_download.UseVisualStyleBackColor = true;
            this.button_download.Click += new System.EventHandler(this.AxisPrm_Button_Click);
            // 
            // button_upload
            // 
            this.button_upload.Location = new System.Drawing.Point(285, 16);
            this.button_upload.Name = "button_upload";
            this.button_upload.Size = new System.Drawing.Size(93, 39);
            this.button_upload.TabIndex = 0;
            this.button_upload.Text = "下载至轴";
            this.button_upload.UseVisualStyleBackColor = true;
            this.button_upload.Click += new System.EventHandler(this.AxisPrm_Button_Click);
            // 
            // groupBox_button
            // 
            this.groupBox_button.Controls.Add(this.panel2);
            this.groupBox_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_button.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_button.Location = new System.Drawing.Point(0, 678);
            this.groupBox_button.Name = "groupBox_button";
            this.groupBox_button.Size = new System.Drawing.Size(1176, 74);
            this.groupBox_button.TabIndex = 3;
            this.groupBox_button.TabStop = false;
            this.groupBox_button.Text = "运动测试";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.button_jogN);
            this.panel2.Controls.Add(this.button_jogP);
            this.panel2.Controls.Add(this.button_onlineVel);
            this.panel2.Controls.Add(this.button_emgStop);
            this.panel2.Controls.Add(this.button_Stop);
            this.panel2.Controls.Add(this.button_Start);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1170, 51);
            this.panel2.TabIndex = 0;
            // 
            // button_jogN
            // 
            this.button_jogN.BackColor = System.Drawing.SystemColors.Control;
            this.button_jogN.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_jogN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_jogN.Location = new System.Drawing.Point(508, 12);
            this.button_jogN.Name = "button_jogN";
            this.button_jogN.Size = new System.Drawing.Size(93, 29);
            this.button_jogN.TabIndex = 9;
            this.button_jogN.Text = "JOG-";
            this.button_jogN.UseVisualStyleBackColor = false;
            this.button_jogN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_jog_MouseDown);
            this.button_jogN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_jog_MouseUp);
            // 
            // button_jogP
            // 
            this.button_jogP.BackColor = System.Drawing.SystemColors.Control;
            this.button_jogP.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_jogP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_jogP.Location = new System.Drawing.Point(388, 12);
            this.button_jogP.Name = "button_jogP";
            this.button_jogP.Size = new System.Drawing.Size(93, 29);
            this.button_jogP.TabIndex = 8;
            this.button_jogP.Text = "JOG+";
            this.button_jogP.UseVisualStyleBackColor = false;
            this.button_jogP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_jog_MouseDown);
            this.button_jogP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_jog_MouseUp);
            // 
            // button_onlineVel
            // 
            this.button_onlineVel.BackColor = System.Drawing.SystemColors.Control;
            this.button_onlineVel.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_onlineVel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_onlineVel.Location = new System.Drawing.Point(624, 12);
            this.button_onlineVel.Name = "button_onlineVel";
            this.button_onlineVel.Size = new System.Drawing.Size(93, 29);
            this.button_onlineVel.TabIndex = 4;
            this.button_onlineVel.Text = "在线变速";
            this.button_onlineVel.UseVisualStyleBackColor = false;
            this.button_onlineVel.Click += new System.EventHandler(this.button_Click);
            // 
            // button_emgStop
            // 
            this.button_emgStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(82)))), ((int)(((byte)(72)))));
            this.button_emgStop.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_emgStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_emgStop.Location = new System.Drawing.Point(266, 12);
            this.button_emgStop.Name = "button_emgStop";
            this.button_emgStop.Size = new System.Drawing.Size(93, 29);
            this.button_emgStop.TabIndex = 2;
            this.button_emgStop.Text = "紧急停止";
            this.button_emgStop.UseVisualStyleBackColor = false;
            this.button_emgStop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.BackColor = System.Drawing.SystemColors.Control;
            this.button_Stop.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Stop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Stop.Location = new System.Drawing.Point(150, 12);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(93, 29);
            this.button_Stop.TabIndex = 1;
            this.button_Stop.Text = "停止";
            this.button_Stop.UseVisualStyleBackColor = false;
            this.button_Stop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_Start
            // 
            this.button_Start.BackColor = System.Drawing.SystemColors.Control;
            this.button_Start.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Start.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Start.Location = new System.Drawing.Point(30, 12);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(93, 29);
            this.button_Start.TabIndex = 0;
            this.button_Start.Text = "启动";
            this.button_Start.UseVisualStyleBackColor = false;
            this.button_Start.Click += new System.EventHandler(this.button_Click);
            // 
            // AxisPage_FormPMC1012
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 752);
            this.Controls.Add(this.axisTabControl);
            this.Controls.Add(this.groupBox_button);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AxisPage_FormPMC1012";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "AxisPage_FormPMC1012";
            this.Text = "AxisPage_FormPMC1012";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AxisPage_FormPMC1012_FormClosing);
            this.Load += new System.EventHandler(this.AxisPage_FormPMC1012_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.axisTabControl.ResumeLayout(false);
            this.pos_and_velTabPage.ResumeLayout(false);
            this.groupBox_parameter.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_runPara)).EndInit();
            this.panel5.ResumeLayout(false);
            this.groupBox_reciprocating.ResumeLayout(false);
            this.groupBox_reciprocating.PerformLayout();
            this.groupBox_runChange.ResumeLayout(false);
            this.groupBox_runChange.PerformLayout();
            this.groupBox_runMode.ResumeLayout(false);
            this.groupBox_runMode.PerformLayout();
            this.groupBox_stopMode.ResumeLayout(false);
            this.groupBox_stopMode.PerformLayout();
            this.parameterTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_axisPara)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox_button.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList tabControlimageList;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.TabControl axisTabControl;
        private System.Windows.Forms.TabPage pos_and_velTabPage;
        private System.Windows.Forms.GroupBox groupBox_parameter;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.GroupBox groupBox_reciprocating;
        private System.Windows.Forms.Label label_count;
        private System.Windows.Forms.TextBox textBox_count;
        private System.Windows.Forms.Label label_interval;
        private System.Windows.Forms.TextBox textBox_interval;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox_runChange;
        private System.Windows.Forms.RadioButton radioButton_reciprocating;
        private System.Windows.Forms.RadioButton radioButton_velMove;
        private System.Windows.Forms.RadioButton radioButton_posMove;
        private System.Windows.Forms.GroupBox groupBox_runMode;
        private System.Windows.Forms.RadioButton radioButton_absolute;
        private System.Windows.Forms.RadioButton radioButton_relative;
        private System.Windows.Forms.GroupBox groupBox_stopMode;
        private System.Windows.Forms.RadioButton radioButton_emgStop;
        private System.Windows.Forms.RadioButton radioButton_decStop;
        private System.Windows.Forms.GroupBox groupBox_button;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_jogN;
        private System.Windows.Forms.Button button_jogP;
        private System.Windows.Forms.Button button_onlineVel;
        private System.Windows.Forms.Button button_emgStop;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.DataGridView dataGridView_runPara;
        private System.Windows.Forms.RadioButton radioButton_home;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_axis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_startVel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_maxVel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_tAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_sTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_pos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_axisSelect;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_runDir;
        private System.Windows.Forms.TabPage parameterTabPage;
        private System.Windows.Forms.DataGridView dataGridView_axisPara;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn axis_para_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn axis_para_tip_Column;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ComboBox comboBox_axisNo;
        private System.Windows.Forms.Label label_axisNo;
        private System.Windows.Forms.Button button_configAllAxis;
        private System.Windows.Forms.Button button_download;
        private System.Windows.Forms.Button button_upload;
    }
}
