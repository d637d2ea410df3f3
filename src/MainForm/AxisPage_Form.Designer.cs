namespace AlviVio.MainForm
{
    partial class AxisPage_Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AxisPage_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.axisTabControl = new System.Windows.Forms.TabControl();
            this.pos_and_velTabPage = new System.Windows.Forms.TabPage();
            this.groupBox_parameter = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label_startVel = new System.Windows.Forms.Label();
            this.textBox_startVel = new System.Windows.Forms.TextBox();
            this.label_maxVel = new System.Windows.Forms.Label();
            this.textBox_maxVel = new System.Windows.Forms.TextBox();
            this.label_stopVel = new System.Windows.Forms.Label();
            this.textBox_stopVel = new System.Windows.Forms.TextBox();
            this.label_targetPos = new System.Windows.Forms.Label();
            this.textBox_targetPos = new System.Windows.Forms.TextBox();
            this.label_accTime = new System.Windows.Forms.Label();
            this.textBox_accTime = new System.Windows.Forms.TextBox();
            this.label_decTime = new System.Windows.Forms.Label();
            this.textBox_decTime = new System.Windows.Forms.TextBox();
            this.label_sTime = new System.Windows.Forms.Label();
            this.textBox_sTime = new System.Windows.Forms.TextBox();
            this.label_dir = new System.Windows.Forms.Label();
            this.comboBox_dir = new System.Windows.Forms.ComboBox();
            this.groupBox_reciprocating = new System.Windows.Forms.GroupBox();
            this.label_targetPos2 = new System.Windows.Forms.Label();
            this.textBox_targetPos2 = new System.Windows.Forms.TextBox();
            this.label_interval = new System.Windows.Forms.Label();
            this.textBox_interval = new System.Windows.Forms.TextBox();
            this.label_count = new System.Windows.Forms.Label();
            this.textBox_count = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox_runMode = new System.Windows.Forms.GroupBox();
            this.radioButton_relative = new System.Windows.Forms.RadioButton();
            this.radioButton_absolute = new System.Windows.Forms.RadioButton();
            this.groupBox_stopMode = new System.Windows.Forms.GroupBox();
            this.radioButton_decStop = new System.Windows.Forms.RadioButton();
            this.radioButton_emgStop = new System.Windows.Forms.RadioButton();
            this.groupBox_runChange = new System.Windows.Forms.GroupBox();
            this.radioButton_posMove = new System.Windows.Forms.RadioButton();
            this.radioButton_velMove = new System.Windows.Forms.RadioButton();
            this.radioButton_reciprocating = new System.Windows.Forms.RadioButton();
            this.homeTabPage = new System.Windows.Forms.TabPage();
            this.groupBox_home_para = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label_homeStartVel = new System.Windows.Forms.Label();
            this.textBox_homeStartVel = new System.Windows.Forms.TextBox();
            this.label_homeMaxVel = new System.Windows.Forms.Label();
            this.textBox_homeMaxVel = new System.Windows.Forms.TextBox();
            this.label_homeStopVel = new System.Windows.Forms.Label();
            this.textBox_homeStopVel = new System.Windows.Forms.TextBox();
            this.label_homeAccTime = new System.Windows.Forms.Label();
            this.textBox_home_AccTime = new System.Windows.Forms.TextBox();
            this.label_home_DecTime = new System.Windows.Forms.Label();
            this.textBox_home_DecTime = new System.Windows.Forms.TextBox();
            this.label_HomeSTime = new System.Windows.Forms.Label();
            this.textBox_homeSTime = new System.Windows.Forms.TextBox();
            this.label_homeMode = new System.Windows.Forms.Label();
            this.label_homeDir = new System.Windows.Forms.Label();
            this.comboBox_homeDir = new System.Windows.Forms.ComboBox();
            this.label_home_endMode = new System.Windows.Forms.Label();
            this.comboBox_home_endMode = new System.Windows.Forms.ComboBox();
            this.label_homeOffset = new System.Windows.Forms.Label();
            this.textBox_homeOffset = new System.Windows.Forms.TextBox();
            this.label_ezCount = new System.Windows.Forms.Label();
            this.textBox_ezCount = new System.Windows.Forms.TextBox();
            this.pictureBox_homeMode = new System.Windows.Forms.PictureBox();
            this.textBox_homeMode = new System.Windows.Forms.TextBox();
            this.comboBox_homeMode = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox_homeLatchPos = new System.Windows.Forms.GroupBox();
            this.radioButton_commandPos = new System.Windows.Forms.RadioButton();
            this.radioButton_feedbackPos = new System.Windows.Forms.RadioButton();
            this.groupBox_home_pinLogic = new System.Windows.Forms.GroupBox();
            this.radioButton_home_pinLow = new System.Windows.Forms.RadioButton();
            this.radioButton_home_pinHight = new System.Windows.Forms.RadioButton();
            this.groupBox_home_stopMode = new System.Windows.Forms.GroupBox();
            this.radioButton_home_decStop = new System.Windows.Forms.RadioButton();
            this.radioButton_home_emgStop = new System.Windows.Forms.RadioButton();
            this.parameterTabPage = new System.Windows.Forms.TabPage();
            this.dataGridView_axisPara = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axis_para_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axis_para_tip_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button_download = new System.Windows.Forms.Button();
            this.button_upload = new System.Windows.Forms.Button();
            this.button_configAllAxis = new System.Windows.Forms.Button();
            this.button_import = new System.Windows.Forms.Button();
            this.button_export = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.button_allAxisStart = new System.Windows.Forms.Button();
            this.button_allAxisStop = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_specialIO = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_eln = new System.Windows.Forms.Label();
            this.pictureBox_eln = new System.Windows.Forms.PictureBox();
            this.label_elP = new System.Windows.Forms.Label();
            this.pictureBox_elp = new System.Windows.Forms.PictureBox();
            this.label_sln = new System.Windows.Forms.Label();
            this.pictureBox_sln = new System.Windows.Forms.PictureBox();
            this.label_slp = new System.Windows.Forms.Label();
            this.pictureBox_slp = new System.Windows.Forms.PictureBox();
            this.label_org = new System.Windows.Forms.Label();
            this.pictureBox_org = new System.Windows.Forms.PictureBox();
            this.label_inp = new System.Windows.Forms.Label();
            this.pictureBox_inp = new System.Windows.Forms.PictureBox();
            this.label_alm = new System.Windows.Forms.Label();
            this.pictureBox_alm = new System.Windows.Forms.PictureBox();
            this.label_rdy = new System.Windows.Forms.Label();
            this.pictureBox_rdy = new System.Windows.Forms.PictureBox();
            this.label_sevon = new System.Windows.Forms.Label();
            this.pictureBox_sevon = new System.Windows.Forms.PictureBox();
            this.label_erc = new System.Windows.Forms.Label();
            this.pictureBox_erc = new System.Windows.Forms.PictureBox();
            this.label_emg = new System.Windows.Forms.Label();
            this.pictureBox_emg = new System.Windows.Forms.PictureBox();
            this.button_axisEnable = new System.Windows.Forms.Button();
            this.pictureBox_axisEnable = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label_commandPos = new System.Windows.Forms.Label();
            this.textBox_commandPos = new System.Windows.Forms.TextBox();
            this.label_feedbackPos = new System.Windows.Forms.Label();
            this.textBox_feedbackPos = new System.Windows.Forms.TextBox();
            this.label_curSpeed = new System.Windows.Forms.Label();
            this.textBox_curSpeed = new System.Windows.Forms.TextBox();
            this.label_runState = new System.Windows.Forms.Label();
            this.textBox_runState = new System.Windows.Forms.TextBox();
            this.label_stateMachine = new System.Windows.Forms.Label();
            this.textBox_stateMachine = new System.Windows.Forms.TextBox();
            this.label_runMode = new System.Windows.Forms.Label();
            this.textBox_runMode = new System.Windows.Forms.TextBox();
            this.label_stopReason = new System.Windows.Forms.Label();
            this.textBox_stopReason = new System.Windows.Forms.TextBox();
            this.label_homeResult = new System.Windows.Forms.Label();
            this.textBox_homeResult = new System.Windows.Forms.TextBox();
            this.groupBox_button = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_Start = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.button_emgStop = new System.Windows.Forms.Button();
            this.button_jogP = new System.Windows.Forms.Button();
            this.button_jogN = new System.Windows.Forms.Button();
            this.button_onlineVel = new System.Windows.Forms.Button();
            this.button_onlinePos = new System.Windows.Forms.Button();
            this.button_posClean = new System.Windows.Forms.Button();
            this.button_Sevon = new System.Windows.Forms.Button();
            this.button_erc = new System.Windows.Forms.Button();
            this.RightclickMenuStrip.SuspendLayout();
            this.axisTabControl.SuspendLayout();
            this.pos_and_velTabPage.SuspendLayout();
            this.groupBox_parameter.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox_reciprocating.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox_runMode.SuspendLayout();
            this.groupBox_stopMode.SuspendLayout();
            this.groupBox_runChange.SuspendLayout();
            this.homeTabPage.SuspendLayout();
            this.groupBox_home_para.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_homeMode)).BeginInit();
            this.panel6.SuspendLayout();
            this.groupBox_homeLatchPos.SuspendLayout();
            this.groupBox_home_pinLogic.SuspendLayout();
            this.groupBox_home_stopMode.SuspendLayout();
            this.parameterTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_axisPara)).BeginInit();
            this.panel8.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_specialIO.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_eln)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_elp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_sln)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_slp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_org)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_inp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_alm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rdy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_sevon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_erc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_emg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_axisEnable)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox_button.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RightclickMenuStrip
            // 
            this.RightclickMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.close,
            this.closeAll});
            this.RightclickMenuStrip.Name = "RightclickMenuStrip";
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
            this.axisTabControl.Controls.Add(this.homeTabPage);
            this.axisTabControl.Controls.Add(this.parameterTabPage);
            this.axisTabControl.Controls.Add(this.tabPage2);
            this.axisTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisTabControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.axisTabControl.Location = new System.Drawing.Point(0, 0);
            this.axisTabControl.Name = "axisTabControl";
            this.axisTabControl.SelectedIndex = 0;
            this.axisTabControl.Size = new System.Drawing.Size(876, 678);
            this.axisTabControl.TabIndex = 0;
            this.axisTabControl.SelectedIndexChanged += new System.EventHandler(this.axisTabControl_SelectedIndexChanged);
            // 
            // pos_and_velTabPage
            // 
            this.pos_and_velTabPage.Controls.Add(this.groupBox_parameter);
            this.pos_and_velTabPage.Controls.Add(this.panel5);
            this.pos_and_velTabPage.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pos_and_velTabPage.Location = new System.Drawing.Point(4, 26);
            this.pos_and_velTabPage.Name = "pos_and_velTabPage";
            this.pos_and_velTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.pos_and_velTabPage.Size = new System.Drawing.Size(868, 648);
            this.pos_and_velTabPage.Text = "位置/速度";
            this.pos_and_velTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox_parameter
            // 
            this.groupBox_parameter.Controls.Add(this.panel9);
            this.groupBox_parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_parameter.Location = new System.Drawing.Point(3, 136);
            this.groupBox_parameter.Name = "groupBox_parameter";
            this.groupBox_parameter.Size = new System.Drawing.Size(862, 509);
            this.groupBox_parameter.TabStop = false;
            this.groupBox_parameter.Text = "运动参数";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label_startVel);
            this.panel9.Controls.Add(this.textBox_startVel);
            this.panel9.Controls.Add(this.label_maxVel);
            this.panel9.Controls.Add(this.textBox_maxVel);
            this.panel9.Controls.Add(this.label_stopVel);
            this.panel9.Controls.Add(this.textBox_stopVel);
            this.panel9.Controls.Add(this.label_targetPos);
            this.panel9.Controls.Add(this.textBox_targetPos);
            this.panel9.Controls.Add(this.label_accTime);
            this.panel9.Controls.Add(this.textBox_accTime);
            this.panel9.Controls.Add(this.label_decTime);
            this.panel9.Controls.Add(this.textBox_decTime);
            this.panel9.Controls.Add(this.label_sTime);
            this.panel9.Controls.Add(this.textBox_sTime);
            this.panel9.Controls.Add(this.label_dir);
            this.panel9.Controls.Add(this.comboBox_dir);
            this.panel9.Controls.Add(this.groupBox_reciprocating);
            this.panel9.AutoScroll = true;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 22);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(856, 484);
            // 
            // label_startVel
            // 
            this.label_startVel.AutoSize = true;
            this.label_startVel.Location = new System.Drawing.Point(20, 18);
            this.label_startVel.Name = "label_startVel";
            this.label_startVel.Size = new System.Drawing.Size(130, 20);
            this.label_startVel.Text = "起始速度(unit/s):";
            // 
            // textBox_startVel
            // 
            this.textBox_startVel.Location = new System.Drawing.Point(150, 15);
            this.textBox_startVel.Name = "textBox_startVel";
            this.textBox_startVel.Size = new System.Drawing.Size(110, 25);
            this.textBox_startVel.TabIndex = 8;
            this.textBox_startVel.Text = "1000";
            // 
            // label_maxVel
            // 
            this.label_maxVel.AutoSize = true;
            this.label_maxVel.Location = new System.Drawing.Point(20, 53);
            this.label_maxVel.Name = "label_maxVel";
            this.label_maxVel.Size = new System.Drawing.Size(130, 20);
            this.label_maxVel.Text = "最大速度(unit/s):";
            // 
            // textBox_maxVel
            // 
            this.textBox_maxVel.Location = new System.Drawing.Point(150, 50);
            this.textBox_maxVel.Name = "textBox_maxVel";
            this.textBox_maxVel.Size = new System.Drawing.Size(110, 25);
            this.textBox_maxVel.TabIndex = 9;
            this.textBox_maxVel.Text = "10000";
            // 
            // label_stopVel
            // 
            this.label_stopVel.AutoSize = true;
            this.label_stopVel.Location = new System.Drawing.Point(20, 88);
            this.label_stopVel.Name = "label_stopVel";
            this.label_stopVel.Size = new System.Drawing.Size(130, 20);
            this.label_stopVel.Text = "停止速度(unit/s):";
            // 
            // textBox_stopVel
            // 
            this.textBox_stopVel.Location = new System.Drawing.Point(150, 85);
            this.textBox_stopVel.Name = "textBox_stopVel";
            this.textBox_stopVel.Size = new System.Drawing.Size(110, 25);
            this.textBox_stopVel.TabIndex = 10;
            this.textBox_stopVel.Text = "1000";
            // 
            // label_targetPos
            // 
            this.label_targetPos.AutoSize = true;
            this.label_targetPos.Location = new System.Drawing.Point(20, 123);
            this.label_targetPos.Name = "label_targetPos";
            this.label_targetPos.Size = new System.Drawing.Size(110, 20);
            this.label_targetPos.Text = "目标位置(unit):";
            // 
            // textBox_targetPos
            // 
            this.textBox_targetPos.Location = new System.Drawing.Point(150, 120);
            this.textBox_targetPos.Name = "textBox_targetPos";
            this.textBox_targetPos.Size = new System.Drawing.Size(110, 25);
            this.textBox_targetPos.TabIndex = 11;
            this.textBox_targetPos.Text = "10000";
            // 
            // label_accTime
            // 
            this.label_accTime.AutoSize = true;
            this.label_accTime.Location = new System.Drawing.Point(300, 18);
            this.label_accTime.Name = "label_accTime";
            this.label_accTime.Size = new System.Drawing.Size(80, 20);
            this.label_accTime.Text = "加速时间(s):";
            // 
            // textBox_accTime
            // 
            this.textBox_accTime.Location = new System.Drawing.Point(420, 15);
            this.textBox_accTime.Name = "textBox_accTime";
            this.textBox_accTime.Size = new System.Drawing.Size(110, 25);
            this.textBox_accTime.TabIndex = 12;
            this.textBox_accTime.Text = "0.1";
            // 
            // label_decTime
            // 
            this.label_decTime.AutoSize = true;
            this.label_decTime.Location = new System.Drawing.Point(300, 53);
            this.label_decTime.Name = "label_decTime";
            this.label_decTime.Size = new System.Drawing.Size(80, 20);
            this.label_decTime.Text = "减速时间(s):";
            // 
            // textBox_decTime
            // 
            this.textBox_decTime.Location = new System.Drawing.Point(420, 50);
            this.textBox_decTime.Name = "textBox_decTime";
            this.textBox_decTime.Size = new System.Drawing.Size(110, 25);
            this.textBox_decTime.TabIndex = 13;
            this.textBox_decTime.Text = "0.1";
            // 
            // label_sTime
            // 
            this.label_sTime.AutoSize = true;
            this.label_sTime.Location = new System.Drawing.Point(300, 88);
            this.label_sTime.Name = "label_sTime";
            this.label_sTime.Size = new System.Drawing.Size(100, 20);
            this.label_sTime.Text = "S段比值(0~1):";
            // 
            // textBox_sTime
            // 
            this.textBox_sTime.Location = new System.Drawing.Point(420, 85);
            this.textBox_sTime.Name = "textBox_sTime";
            this.textBox_sTime.Size = new System.Drawing.Size(110, 25);
            this.textBox_sTime.TabIndex = 14;
            this.textBox_sTime.Text = "0";
            // 
            // label_dir
            // 
            this.label_dir.AutoSize = true;
            this.label_dir.Location = new System.Drawing.Point(300, 123);
            this.label_dir.Name = "label_dir";
            this.label_dir.Size = new System.Drawing.Size(50, 20);
            this.label_dir.Text = "运动方向:";
            // 
            // comboBox_dir
            // 
            this.comboBox_dir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dir.FormattingEnabled = true;
            this.comboBox_dir.Items.AddRange(new object[] {
            "正向",
            "负向"});
            this.comboBox_dir.Location = new System.Drawing.Point(420, 120);
            this.comboBox_dir.Name = "comboBox_dir";
            this.comboBox_dir.Size = new System.Drawing.Size(110, 27);
            this.comboBox_dir.TabIndex = 15;
            this.comboBox_dir.SelectedIndex = 0;
            // 
            // groupBox_reciprocating
            // 
            this.groupBox_reciprocating.Controls.Add(this.label_targetPos2);
            this.groupBox_reciprocating.Controls.Add(this.textBox_targetPos2);
            this.groupBox_reciprocating.Controls.Add(this.label_interval);
            this.groupBox_reciprocating.Controls.Add(this.textBox_interval);
            this.groupBox_reciprocating.Controls.Add(this.label_count);
            this.groupBox_reciprocating.Controls.Add(this.textBox_count);
            this.groupBox_reciprocating.Enabled = false;
            this.groupBox_reciprocating.Location = new System.Drawing.Point(20, 160);
            this.groupBox_reciprocating.Name = "groupBox_reciprocating";
            this.groupBox_reciprocating.Size = new System.Drawing.Size(510, 100);
            this.groupBox_reciprocating.TabStop = false;
            this.groupBox_reciprocating.Text = "往复运动参数";
            // 
            // label_targetPos2
            // 
            this.label_targetPos2.AutoSize = true;
            this.label_targetPos2.Location = new System.Drawing.Point(15, 33);
            this.label_targetPos2.Name = "label_targetPos2";
            this.label_targetPos2.Size = new System.Drawing.Size(60, 20);
            this.label_targetPos2.Text = "目标位置2:";
            // 
            // textBox_targetPos2
            // 
            this.textBox_targetPos2.Location = new System.Drawing.Point(110, 30);
            this.textBox_targetPos2.Name = "textBox_targetPos2";
            this.textBox_targetPos2.Size = new System.Drawing.Size(110, 25);
            this.textBox_targetPos2.TabIndex = 16;
            this.textBox_targetPos2.Text = "0";
            // 
            // label_interval
            // 
            this.label_interval.AutoSize = true;
            this.label_interval.Location = new System.Drawing.Point(270, 33);
            this.label_interval.Name = "label_interval";
            this.label_interval.Size = new System.Drawing.Size(80, 20);
            this.label_interval.Text = "往复间隔(s):";
            // 
            // textBox_interval
            // 
            this.textBox_interval.Location = new System.Drawing.Point(370, 30);
            this.textBox_interval.Name = "textBox_interval";
            this.textBox_interval.Size = new System.Drawing.Size(110, 25);
            this.textBox_interval.TabIndex = 17;
            this.textBox_interval.Text = "0.5";
            // 
            // label_count
            // 
            this.label_count.AutoSize = true;
            this.label_count.Location = new System.Drawing.Point(15, 68);
            this.label_count.Name = "label_count";
            this.label_count.Size = new System.Drawing.Size(50, 20);
            this.label_count.Text = "往复次数:";
            // 
            // textBox_count
            // 
            this.textBox_count.Location = new System.Drawing.Point(110, 65);
            this.textBox_count.Name = "textBox_count";
            this.textBox_count.Size = new System.Drawing.Size(110, 25);
            this.textBox_count.TabIndex = 18;
            this.textBox_count.Text = "5";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox_runMode);
            this.panel5.Controls.Add(this.groupBox_stopMode);
            this.panel5.Controls.Add(this.groupBox_runChange);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(862, 133);
            // 
            // groupBox_runMode
            // 
            this.groupBox_runMode.Controls.Add(this.radioButton_relative);
            this.groupBox_runMode.Controls.Add(this.radioButton_absolute);
            this.groupBox_runMode.Location = new System.Drawing.Point(12, 13);
            this.groupBox_runMode.Name = "groupBox_runMode";
            this.groupBox_runMode.Size = new System.Drawing.Size(147, 113);
            this.groupBox_runMode.TabStop = false;
            this.groupBox_runMode.Text = "位移方式";
            // 
            // radioButton_relative
            // 
            this.radioButton_relative.AutoSize = true;
            this.radioButton_relative.Checked = true;
            this.radioButton_relative.Location = new System.Drawing.Point(10, 33);
            this.radioButton_relative.Name = "radioButton_relative";
            this.radioButton_relative.Size = new System.Drawing.Size(83, 24);
            this.radioButton_relative.TabIndex = 1;
            this.radioButton_relative.TabStop = true;
            this.radioButton_relative.Text = "相对坐标";
            this.radioButton_relative.UseVisualStyleBackColor = true;
            this.radioButton_relative.CheckedChanged += new System.EventHandler(this.radioButton_runChanged_CheckedChanged);
            // 
            // radioButton_absolute
            // 
            this.radioButton_absolute.AutoSize = true;
            this.radioButton_absolute.Location = new System.Drawing.Point(10, 79);
            this.radioButton_absolute.Name = "radioButton_absolute";
            this.radioButton_absolute.Size = new System.Drawing.Size(83, 24);
            this.radioButton_absolute.TabIndex = 2;
            this.radioButton_absolute.Text = "绝对坐标";
            this.radioButton_absolute.UseVisualStyleBackColor = true;
            this.radioButton_absolute.CheckedChanged += new System.EventHandler(this.radioButton_runChanged_CheckedChanged);
            // 
            // groupBox_stopMode
            // 
            this.groupBox_stopMode.Controls.Add(this.radioButton_decStop);
            this.groupBox_stopMode.Controls.Add(this.radioButton_emgStop);
            this.groupBox_stopMode.Location = new System.Drawing.Point(175, 13);
            this.groupBox_stopMode.Name = "groupBox_stopMode";
            this.groupBox_stopMode.Size = new System.Drawing.Size(147, 113);
            this.groupBox_stopMode.TabStop = false;
            this.groupBox_stopMode.Text = "停止方式";
            // 
            // radioButton_decStop
            // 
            this.radioButton_decStop.AutoSize = true;
            this.radioButton_decStop.Checked = true;
            this.radioButton_decStop.Location = new System.Drawing.Point(10, 33);
            this.radioButton_decStop.Name = "radioButton_decStop";
            this.radioButton_decStop.Size = new System.Drawing.Size(83, 24);
            this.radioButton_decStop.TabIndex = 3;
            this.radioButton_decStop.TabStop = true;
            this.radioButton_decStop.Text = "减速停止";
            this.radioButton_decStop.UseVisualStyleBackColor = true;
            // 
            // radioButton_emgStop
            // 
            this.radioButton_emgStop.AutoSize = true;
            this.radioButton_emgStop.Location = new System.Drawing.Point(10, 79);
            this.radioButton_emgStop.Name = "radioButton_emgStop";
            this.radioButton_emgStop.Size = new System.Drawing.Size(83, 24);
            this.radioButton_emgStop.TabIndex = 4;
            this.radioButton_emgStop.Text = "立即停止";
            this.radioButton_emgStop.UseVisualStyleBackColor = true;
            // 
            // groupBox_runChange
            // 
            this.groupBox_runChange.Controls.Add(this.radioButton_posMove);
            this.groupBox_runChange.Controls.Add(this.radioButton_velMove);
            this.groupBox_runChange.Controls.Add(this.radioButton_reciprocating);
            this.groupBox_runChange.Location = new System.Drawing.Point(338, 13);
            this.groupBox_runChange.Name = "groupBox_runChange";
            this.groupBox_runChange.Size = new System.Drawing.Size(147, 113);
            this.groupBox_runChange.TabStop = false;
            this.groupBox_runChange.Text = "运动模式";
            // 
            // radioButton_posMove
            // 
            this.radioButton_posMove.AutoSize = true;
            this.radioButton_posMove.Checked = true;
            this.radioButton_posMove.Location = new System.Drawing.Point(10, 24);
            this.radioButton_posMove.Name = "radioButton_posMove";
            this.radioButton_posMove.Size = new System.Drawing.Size(83, 24);
            this.radioButton_posMove.TabIndex = 5;
            this.radioButton_posMove.TabStop = true;
            this.radioButton_posMove.Text = "点位运动";
            this.radioButton_posMove.UseVisualStyleBackColor = true;
            this.radioButton_posMove.CheckedChanged += new System.EventHandler(this.radioButton_runChanged_CheckedChanged);
            // 
            // radioButton_velMove
            // 
            this.radioButton_velMove.AutoSize = true;
            this.radioButton_velMove.Location = new System.Drawing.Point(10, 52);
            this.radioButton_velMove.Name = "radioButton_velMove";
            this.radioButton_velMove.Size = new System.Drawing.Size(83, 24);
            this.radioButton_velMove.TabIndex = 6;
            this.radioButton_velMove.Text = "连续运动";
            this.radioButton_velMove.UseVisualStyleBackColor = true;
            this.radioButton_velMove.CheckedChanged += new System.EventHandler(this.radioButton_runChanged_CheckedChanged);
            // 
            // radioButton_reciprocating
            // 
            this.radioButton_reciprocating.AutoSize = true;
            this.radioButton_reciprocating.Location = new System.Drawing.Point(10, 80);
            this.radioButton_reciprocating.Name = "radioButton_reciprocating";
            this.radioButton_reciprocating.Size = new System.Drawing.Size(83, 24);
            this.radioButton_reciprocating.TabIndex = 7;
            this.radioButton_reciprocating.Text = "往复运动";
            this.radioButton_reciprocating.UseVisualStyleBackColor = true;
            this.radioButton_reciprocating.CheckedChanged += new System.EventHandler(this.radioButton_runChanged_CheckedChanged);
            // 
            // homeTabPage
            // 
            this.homeTabPage.Controls.Add(this.groupBox_home_para);
            this.homeTabPage.Controls.Add(this.panel6);
            this.homeTabPage.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.homeTabPage.Location = new System.Drawing.Point(4, 26);
            this.homeTabPage.Name = "homeTabPage";
            this.homeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.homeTabPage.Size = new System.Drawing.Size(868, 648);
            this.homeTabPage.Text = "回零";
            this.homeTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox_home_para
            // 
            this.groupBox_home_para.Controls.Add(this.panel7);
            this.groupBox_home_para.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_home_para.Location = new System.Drawing.Point(3, 136);
            this.groupBox_home_para.Name = "groupBox_home_para";
            this.groupBox_home_para.Size = new System.Drawing.Size(862, 509);
            this.groupBox_home_para.TabStop = false;
            this.groupBox_home_para.Text = "回零参数";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label_homeStartVel);
            this.panel7.Controls.Add(this.textBox_homeStartVel);
            this.panel7.Controls.Add(this.label_homeMaxVel);
            this.panel7.Controls.Add(this.textBox_homeMaxVel);
            this.panel7.Controls.Add(this.label_homeStopVel);
            this.panel7.Controls.Add(this.textBox_homeStopVel);
            this.panel7.Controls.Add(this.label_homeAccTime);
            this.panel7.Controls.Add(this.textBox_home_AccTime);
            this.panel7.Controls.Add(this.label_home_DecTime);
            this.panel7.Controls.Add(this.textBox_home_DecTime);
            this.panel7.Controls.Add(this.label_HomeSTime);
            this.panel7.Controls.Add(this.textBox_homeSTime);
            this.panel7.Controls.Add(this.label_homeMode);
            this.panel7.Controls.Add(this.label_homeDir);
            this.panel7.Controls.Add(this.comboBox_homeDir);
            this.panel7.Controls.Add(this.label_home_endMode);
            this.panel7.Controls.Add(this.comboBox_home_endMode);
            this.panel7.Controls.Add(this.label_homeOffset);
            this.panel7.Controls.Add(this.textBox_homeOffset);
            this.panel7.Controls.Add(this.label_ezCount);
            this.panel7.Controls.Add(this.textBox_ezCount);
            this.panel7.Controls.Add(this.pictureBox_homeMode);
            this.panel7.Controls.Add(this.textBox_homeMode);
            this.panel7.Controls.Add(this.comboBox_homeMode);
            this.panel7.AutoScroll = true;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 22);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(856, 484);
            // 
            // label_homeStartVel
            // 
            this.label_homeStartVel.AutoSize = true;
            this.label_homeStartVel.Location = new System.Drawing.Point(20, 18);
            this.label_homeStartVel.Name = "label_homeStartVel";
            this.label_homeStartVel.Size = new System.Drawing.Size(130, 20);
            this.label_homeStartVel.Text = "起始速度(unit/s):";
            // 
            // textBox_homeStartVel
            // 
            this.textBox_homeStartVel.Location = new System.Drawing.Point(150, 15);
            this.textBox_homeStartVel.Name = "textBox_homeStartVel";
            this.textBox_homeStartVel.Size = new System.Drawing.Size(110, 25);
            this.textBox_homeStartVel.TabIndex = 25;
            this.textBox_homeStartVel.Text = "1000";
            // 
            // label_homeMaxVel
            // 
            this.label_homeMaxVel.AutoSize = true;
            this.label_homeMaxVel.Location = new System.Drawing.Point(20, 53);
            this.label_homeMaxVel.Name = "label_homeMaxVel";
            this.label_homeMaxVel.Size = new System.Drawing.Size(130, 20);
            this.label_homeMaxVel.Text = "最大速度(unit/s):";
            // 
            // textBox_homeMaxVel
            // 
            this.textBox_homeMaxVel.Location = new System.Drawing.Point(150, 50);
            this.textBox_homeMaxVel.Name = "textBox_homeMaxVel";
            this.textBox_homeMaxVel.Size = new System.Drawing.Size(110, 25);
            this.textBox_homeMaxVel.TabIndex = 26;
            this.textBox_homeMaxVel.Text = "5000";
            // 
            // label_homeStopVel
            // 
            this.label_homeStopVel.AutoSize = true;
            this.label_homeStopVel.Location = new System.Drawing.Point(20, 88);
            this.label_homeStopVel.Name = "label_homeStopVel";
            this.label_homeStopVel.Size = new System.Drawing.Size(130, 20);
            this.label_homeStopVel.Text = "停止速度(unit/s):";
            // 
            // textBox_homeStopVel
            // 
            this.textBox_homeStopVel.Location = new System.Drawing.Point(150, 85);
            this.textBox_homeStopVel.Name = "textBox_homeStopVel";
            this.textBox_homeStopVel.Size = new System.Drawing.Size(110, 25);
            this.textBox_homeStopVel.TabIndex = 27;
            this.textBox_homeStopVel.Text = "1000";
            // 
            // label_homeAccTime
            // 
            this.label_homeAccTime.AutoSize = true;
            this.label_homeAccTime.Location = new System.Drawing.Point(20, 123);
            this.label_homeAccTime.Name = "label_homeAccTime";
            this.label_homeAccTime.Size = new System.Drawing.Size(80, 20);
            this.label_homeAccTime.Text = "加速时间(s):";
            // 
            // textBox_home_AccTime
            // 
            this.textBox_home_AccTime.Location = new System.Drawing.Point(150, 120);
            this.textBox_home_AccTime.Name = "textBox_home_AccTime";
            this.textBox_home_AccTime.Size = new System.Drawing.Size(110, 25);
            this.textBox_home_AccTime.TabIndex = 28;
            this.textBox_home_AccTime.Text = "0.1";
            // 
            // label_home_DecTime
            // 
            this.label_home_DecTime.AutoSize = true;
            this.label_home_DecTime.Location = new System.Drawing.Point(20, 158);
            this.label_home_DecTime.Name = "label_home_DecTime";
            this.label_home_DecTime.Size = new System.Drawing.Size(80, 20);
            this.label_home_DecTime.Text = "减速时间(s):";
            // 
            // textBox_home_DecTime
            // 
            this.textBox_home_DecTime.Location = new System.Drawing.Point(150, 155);
            this.textBox_home_DecTime.Name = "textBox_home_DecTime";
            this.textBox_home_DecTime.Size = new System.Drawing.Size(110, 25);
            this.textBox_home_DecTime.TabIndex = 29;
            this.textBox_home_DecTime.Text = "0.1";
            // 
            // label_HomeSTime
            // 
            this.label_HomeSTime.AutoSize = true;
            this.label_HomeSTime.Location = new System.Drawing.Point(20, 193);
            this.label_HomeSTime.Name = "label_HomeSTime";
            this.label_HomeSTime.Size = new System.Drawing.Size(100, 20);
            this.label_HomeSTime.Text = "S段比值(0~1):";
            // 
            // textBox_homeSTime
            // 
            this.textBox_homeSTime.Location = new System.Drawing.Point(150, 190);
            this.textBox_homeSTime.Name = "textBox_homeSTime";
            this.textBox_homeSTime.Size = new System.Drawing.Size(110, 25);
            this.textBox_homeSTime.TabIndex = 30;
            this.textBox_homeSTime.Text = "0";
            // 
            // label_homeMode
            // 
            this.label_homeMode.AutoSize = true;
            this.label_homeMode.Location = new System.Drawing.Point(300, 18);
            this.label_homeMode.Name = "label_homeMode";
            this.label_homeMode.Size = new System.Drawing.Size(50, 20);
            this.label_homeMode.Text = "回零模式:";
            // 
            // label_homeDir
            // 
            this.label_homeDir.AutoSize = true;
            this.label_homeDir.Location = new System.Drawing.Point(300, 53);
            this.label_homeDir.Name = "label_homeDir";
            this.label_homeDir.Size = new System.Drawing.Size(50, 20);
            this.label_homeDir.Text = "回零方向:";
            // 
            // comboBox_homeDir
            // 
            this.comboBox_homeDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_homeDir.FormattingEnabled = true;
            this.comboBox_homeDir.Items.AddRange(new object[] {
            "正向",
            "负向"});
            this.comboBox_homeDir.Location = new System.Drawing.Point(420, 50);
            this.comboBox_homeDir.Name = "comboBox_homeDir";
            this.comboBox_homeDir.Size = new System.Drawing.Size(110, 27);
            this.comboBox_homeDir.TabIndex = 31;
            this.comboBox_homeDir.SelectedIndex = 0;
            // 
            // label_home_endMode
            // 
            this.label_home_endMode.AutoSize = true;
            this.label_home_endMode.Location = new System.Drawing.Point(300, 88);
            this.label_home_endMode.Name = "label_home_endMode";
            this.label_home_endMode.Size = new System.Drawing.Size(70, 20);
            this.label_home_endMode.Text = "回零结束模式:";
            // 
            // comboBox_home_endMode
            // 
            this.comboBox_home_endMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_home_endMode.FormattingEnabled = true;
            this.comboBox_home_endMode.Items.AddRange(new object[] {
            "0-回零后不动作",
            "1-回零后清零再偏移",
            "2-回零后偏移再清零"});
            this.comboBox_home_endMode.Location = new System.Drawing.Point(420, 85);
            this.comboBox_home_endMode.Name = "comboBox_home_endMode";
            this.comboBox_home_endMode.Size = new System.Drawing.Size(240, 27);
            this.comboBox_home_endMode.TabIndex = 32;
            this.comboBox_home_endMode.SelectedIndex = 0;
            // 
            // label_homeOffset
            // 
            this.label_homeOffset.AutoSize = true;
            this.label_homeOffset.Location = new System.Drawing.Point(300, 123);
            this.label_homeOffset.Name = "label_homeOffset";
            this.label_homeOffset.Size = new System.Drawing.Size(60, 20);
            this.label_homeOffset.Text = "回零偏移量:";
            // 
            // textBox_homeOffset
            // 
            this.textBox_homeOffset.Location = new System.Drawing.Point(420, 120);
            this.textBox_homeOffset.Name = "textBox_homeOffset";
            this.textBox_homeOffset.Size = new System.Drawing.Size(110, 25);
            this.textBox_homeOffset.TabIndex = 33;
            this.textBox_homeOffset.Text = "0";
            // 
            // label_ezCount
            // 
            this.label_ezCount.AutoSize = true;
            this.label_ezCount.Location = new System.Drawing.Point(300, 158);
            this.label_ezCount.Name = "label_ezCount";
            this.label_ezCount.Size = new System.Drawing.Size(50, 20);
            this.label_ezCount.Text = "EZ计数:";
            // 
            // textBox_ezCount
            // 
            this.textBox_ezCount.Location = new System.Drawing.Point(420, 155);
            this.textBox_ezCount.Name = "textBox_ezCount";
            this.textBox_ezCount.Size = new System.Drawing.Size(110, 25);
            this.textBox_ezCount.TabIndex = 34;
            this.textBox_ezCount.Text = "1";
            // 
            // pictureBox_homeMode
            // 
            this.pictureBox_homeMode.Location = new System.Drawing.Point(20, 230);
            this.pictureBox_homeMode.Name = "pictureBox_homeMode";
            this.pictureBox_homeMode.Size = new System.Drawing.Size(320, 220);
            this.pictureBox_homeMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_homeMode.TabStop = false;
            // 
            // textBox_homeMode
            // 
            this.textBox_homeMode.Multiline = true;
            this.textBox_homeMode.ReadOnly = true;
            this.textBox_homeMode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_homeMode.Location = new System.Drawing.Point(360, 230);
            this.textBox_homeMode.Name = "textBox_homeMode";
            this.textBox_homeMode.Size = new System.Drawing.Size(470, 220);
            this.textBox_homeMode.TabIndex = 35;
            // 
            // comboBox_homeMode
            // 
            this.comboBox_homeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_homeMode.FormattingEnabled = true;
            this.comboBox_homeMode.Items.AddRange(new object[] {
            "1-一次捕获ORG回零",
            "2-高速+反向一次捕获ORG回零",
            "3-高速+同向低速捕获ORG回零",
            "4-ORG+反向找EZ回零",
            "5-ORG+运动方向EZ回零",
            "6-EZ捕获回零",
            "7-单次限位回零",
            "8-两次限位回零",
            "9-多次限位回零"});
            this.comboBox_homeMode.Location = new System.Drawing.Point(420, 15);
            this.comboBox_homeMode.Name = "comboBox_homeMode";
            this.comboBox_homeMode.Size = new System.Drawing.Size(240, 27);
            this.comboBox_homeMode.TabIndex = 36;
            this.comboBox_homeMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_homeMode_SelectedIndexChanged);
            this.comboBox_homeMode.SelectedIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.groupBox_homeLatchPos);
            this.panel6.Controls.Add(this.groupBox_home_pinLogic);
            this.panel6.Controls.Add(this.groupBox_home_stopMode);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(862, 133);
            // 
            // groupBox_homeLatchPos
            // 
            this.groupBox_homeLatchPos.Controls.Add(this.radioButton_commandPos);
            this.groupBox_homeLatchPos.Controls.Add(this.radioButton_feedbackPos);
            this.groupBox_homeLatchPos.Location = new System.Drawing.Point(12, 13);
            this.groupBox_homeLatchPos.Name = "groupBox_homeLatchPos";
            this.groupBox_homeLatchPos.Size = new System.Drawing.Size(147, 113);
            this.groupBox_homeLatchPos.TabStop = false;
            this.groupBox_homeLatchPos.Text = "锁存位置";
            // 
            // radioButton_commandPos
            // 
            this.radioButton_commandPos.AutoSize = true;
            this.radioButton_commandPos.Checked = true;
            this.radioButton_commandPos.Location = new System.Drawing.Point(10, 33);
            this.radioButton_commandPos.Name = "radioButton_commandPos";
            this.radioButton_commandPos.Size = new System.Drawing.Size(83, 24);
            this.radioButton_commandPos.TabIndex = 19;
            this.radioButton_commandPos.TabStop = true;
            this.radioButton_commandPos.Text = "指令位置";
            this.radioButton_commandPos.UseVisualStyleBackColor = true;
            // 
            // radioButton_feedbackPos
            // 
            this.radioButton_feedbackPos.AutoSize = true;
            this.radioButton_feedbackPos.Location = new System.Drawing.Point(10, 79);
            this.radioButton_feedbackPos.Name = "radioButton_feedbackPos";
            this.radioButton_feedbackPos.Size = new System.Drawing.Size(83, 24);
            this.radioButton_feedbackPos.TabIndex = 20;
            this.radioButton_feedbackPos.Text = "反馈位置";
            this.radioButton_feedbackPos.UseVisualStyleBackColor = true;
            // 
            // groupBox_home_pinLogic
            // 
            this.groupBox_home_pinLogic.Controls.Add(this.radioButton_home_pinLow);
            this.groupBox_home_pinLogic.Controls.Add(this.radioButton_home_pinHight);
            this.groupBox_home_pinLogic.Location = new System.Drawing.Point(175, 13);
            this.groupBox_home_pinLogic.Name = "groupBox_home_pinLogic";
            this.groupBox_home_pinLogic.Size = new System.Drawing.Size(147, 113);
            this.groupBox_home_pinLogic.TabStop = false;
            this.groupBox_home_pinLogic.Text = "原点有效电平";
            // 
            // radioButton_home_pinLow
            // 
            this.radioButton_home_pinLow.AutoSize = true;
            this.radioButton_home_pinLow.Checked = true;
            this.radioButton_home_pinLow.Location = new System.Drawing.Point(10, 33);
            this.radioButton_home_pinLow.Name = "radioButton_home_pinLow";
            this.radioButton_home_pinLow.Size = new System.Drawing.Size(83, 24);
            this.radioButton_home_pinLow.TabIndex = 21;
            this.radioButton_home_pinLow.TabStop = true;
            this.radioButton_home_pinLow.Text = "低电平";
            this.radioButton_home_pinLow.UseVisualStyleBackColor = true;
            // 
            // radioButton_home_pinHight
            // 
            this.radioButton_home_pinHight.AutoSize = true;
            this.radioButton_home_pinHight.Location = new System.Drawing.Point(10, 79);
            this.radioButton_home_pinHight.Name = "radioButton_home_pinHight";
            this.radioButton_home_pinHight.Size = new System.Drawing.Size(83, 24);
            this.radioButton_home_pinHight.TabIndex = 22;
            this.radioButton_home_pinHight.Text = "高电平";
            this.radioButton_home_pinHight.UseVisualStyleBackColor = true;
            // 
            // groupBox_home_stopMode
            // 
            this.groupBox_home_stopMode.Controls.Add(this.radioButton_home_decStop);
            this.groupBox_home_stopMode.Controls.Add(this.radioButton_home_emgStop);
            this.groupBox_home_stopMode.Location = new System.Drawing.Point(338, 13);
            this.groupBox_home_stopMode.Name = "groupBox_home_stopMode";
            this.groupBox_home_stopMode.Size = new System.Drawing.Size(147, 113);
            this.groupBox_home_stopMode.TabStop = false;
            this.groupBox_home_stopMode.Text = "停止方式";
            // 
            // radioButton_home_decStop
            // 
            this.radioButton_home_decStop.AutoSize = true;
            this.radioButton_home_decStop.Checked = true;
            this.radioButton_home_decStop.Location = new System.Drawing.Point(10, 33);
            this.radioButton_home_decStop.Name = "radioButton_home_decStop";
            this.radioButton_home_decStop.Size = new System.Drawing.Size(83, 24);
            this.radioButton_home_decStop.TabIndex = 23;
            this.radioButton_home_decStop.TabStop = true;
            this.radioButton_home_decStop.Text = "减速停止";
            this.radioButton_home_decStop.UseVisualStyleBackColor = true;
            // 
            // radioButton_home_emgStop
            // 
            this.radioButton_home_emgStop.AutoSize = true;
            this.radioButton_home_emgStop.Location = new System.Drawing.Point(10, 79);
            this.radioButton_home_emgStop.Name = "radioButton_home_emgStop";
            this.radioButton_home_emgStop.Size = new System.Drawing.Size(83, 24);
            this.radioButton_home_emgStop.TabIndex = 24;
            this.radioButton_home_emgStop.Text = "立即停止";
            this.radioButton_home_emgStop.UseVisualStyleBackColor = true;
            // 
            // parameterTabPage
            // 
            this.parameterTabPage.Controls.Add(this.dataGridView_axisPara);
            this.parameterTabPage.Controls.Add(this.panel8);
            this.parameterTabPage.Location = new System.Drawing.Point(4, 26);
            this.parameterTabPage.Name = "parameterTabPage";
            this.parameterTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.parameterTabPage.Size = new System.Drawing.Size(868, 648);
            this.parameterTabPage.Text = "轴参数";
            this.parameterTabPage.UseVisualStyleBackColor = true;
            // 
            // dataGridView_axisPara
            // 
            this.dataGridView_axisPara.AllowUserToAddRows = false;
            this.dataGridView_axisPara.AllowUserToDeleteRows = false;
            this.dataGridView_axisPara.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_axisPara.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_axisPara.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.axis_para_Column,
            this.axis_para_tip_Column});
            this.dataGridView_axisPara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_axisPara.Location = new System.Drawing.Point(3, 66);
            this.dataGridView_axisPara.MultiSelect = false;
            this.dataGridView_axisPara.Name = "dataGridView_axisPara";
            this.dataGridView_axisPara.RowHeadersVisible = false;
            this.dataGridView_axisPara.Size = new System.Drawing.Size(862, 579);
            this.dataGridView_axisPara.TabIndex = 1;
            this.dataGridView_axisPara.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_axisPara_EditingControlShowing);
            this.dataGridView_axisPara.SelectionChanged += new System.EventHandler(this.dataGridView_axisPara_SelectionChanged);
            this.dataGridView_axisPara.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_axisPara_CellEndEdit);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "参数";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 250;
            // 
            // axis_para_Column
            // 
            this.axis_para_Column.HeaderText = "参数值";
            this.axis_para_Column.Name = "axis_para_Column";
            this.axis_para_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.axis_para_Column.Width = 200;
            // 
            // axis_para_tip_Column
            // 
            this.axis_para_tip_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.axis_para_tip_Column.HeaderText = "说明";
            this.axis_para_tip_Column.Name = "axis_para_tip_Column";
            this.axis_para_tip_Column.ReadOnly = true;
            this.axis_para_tip_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.button_download);
            this.panel8.Controls.Add(this.button_upload);
            this.panel8.Controls.Add(this.button_configAllAxis);
            this.panel8.Controls.Add(this.button_import);
            this.panel8.Controls.Add(this.button_export);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(862, 63);
            // 
            // button_download
            // 
            this.button_download.Location = new System.Drawing.Point(20, 12);
            this.button_download.Name = "button_download";
            this.button_download.Size = new System.Drawing.Size(110, 39);
            this.button_download.TabIndex = 2;
            this.button_download.Text = "参数加载";
            this.button_download.UseVisualStyleBackColor = true;
            this.button_download.Click += new System.EventHandler(this.button_Click);
            // 
            // button_upload
            // 
            this.button_upload.Location = new System.Drawing.Point(145, 12);
            this.button_upload.Name = "button_upload";
            this.button_upload.Size = new System.Drawing.Size(110, 39);
            this.button_upload.TabIndex = 3;
            this.button_upload.Text = "下载至轴";
            this.button_upload.UseVisualStyleBackColor = true;
            this.button_upload.Click += new System.EventHandler(this.button_Click);
            // 
            // button_configAllAxis
            // 
            this.button_configAllAxis.Location = new System.Drawing.Point(270, 12);
            this.button_configAllAxis.Name = "button_configAllAxis";
            this.button_configAllAxis.Size = new System.Drawing.Size(110, 39);
            this.button_configAllAxis.TabIndex = 4;
            this.button_configAllAxis.Text = "下载至所有轴";
            this.button_configAllAxis.UseVisualStyleBackColor = true;
            this.button_configAllAxis.Click += new System.EventHandler(this.button_Click);
            // 
            // button_import
            // 
            this.button_import.Location = new System.Drawing.Point(395, 12);
            this.button_import.Name = "button_import";
            this.button_import.Size = new System.Drawing.Size(110, 39);
            this.button_import.TabIndex = 5;
            this.button_import.Text = "参数导入";
            this.button_import.UseVisualStyleBackColor = true;
            this.button_import.Click += new System.EventHandler(this.button_Click);
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(520, 12);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(110, 39);
            this.button_export.TabIndex = 6;
            this.button_export.Text = "参数导出";
            this.button_export.UseVisualStyleBackColor = true;
            this.button_export.Click += new System.EventHandler(this.button_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.button_allAxisStart);
            this.tabPage2.Controls.Add(this.button_allAxisStop);
            this.tabPage2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(868, 648);
            this.tabPage2.Text = "全轴测试";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.textBox10);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.textBox12);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.textBox13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBox14);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.textBox16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.textBox15);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.textBox11);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.textBox9);
            this.groupBox4.Location = new System.Drawing.Point(12, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(540, 175);
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "全轴往复运动参数";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 20);
            this.label17.Text = "起始速度(unit/s):";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(145, 30);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(110, 25);
            this.textBox10.TabIndex = 1;
            this.textBox10.Text = "1000";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 20);
            this.label12.Text = "最大速度(unit/s):";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(145, 65);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(110, 25);
            this.textBox12.TabIndex = 2;
            this.textBox12.Text = "10000";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 20);
            this.label13.Text = "停止速度(unit/s):";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(145, 100);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(110, 25);
            this.textBox13.TabIndex = 3;
            this.textBox13.Text = "1000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 138);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 20);
            this.label14.Text = "目标位置(unit):";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(145, 135);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(110, 25);
            this.textBox14.TabIndex = 4;
            this.textBox14.Text = "10000";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(290, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 20);
            this.label16.Text = "加速时间(s):";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(410, 30);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(110, 25);
            this.textBox16.TabIndex = 5;
            this.textBox16.Text = "0.1";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(290, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 20);
            this.label15.Text = "减速时间(s):";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(410, 65);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(110, 25);
            this.textBox15.TabIndex = 6;
            this.textBox15.Text = "0.1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(290, 103);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.Text = "S段比值(0~1):";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(410, 100);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(110, 25);
            this.textBox11.TabIndex = 7;
            this.textBox11.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(290, 138);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.Text = "往复间隔(s):";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(410, 135);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(110, 25);
            this.textBox9.TabIndex = 8;
            this.textBox9.Text = "0.5";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton3);
            this.groupBox7.Controls.Add(this.radioButton4);
            this.groupBox7.Location = new System.Drawing.Point(570, 13);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(160, 113);
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "输出口0翻转";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(10, 33);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(83, 24);
            this.radioButton3.TabIndex = 9;
            this.radioButton3.Text = "随运动翻转";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(10, 79);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(83, 24);
            this.radioButton4.TabIndex = 10;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "不输出";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // button_allAxisStart
            // 
            this.button_allAxisStart.Location = new System.Drawing.Point(12, 200);
            this.button_allAxisStart.Name = "button_allAxisStart";
            this.button_allAxisStart.Size = new System.Drawing.Size(110, 39);
            this.button_allAxisStart.TabIndex = 11;
            this.button_allAxisStart.Text = "全轴启动";
            this.button_allAxisStart.UseVisualStyleBackColor = true;
            this.button_allAxisStart.Click += new System.EventHandler(this.button_Click);
            // 
            // button_allAxisStop
            // 
            this.button_allAxisStop.Location = new System.Drawing.Point(140, 200);
            this.button_allAxisStop.Name = "button_allAxisStop";
            this.button_allAxisStop.Size = new System.Drawing.Size(110, 39);
            this.button_allAxisStop.TabIndex = 12;
            this.button_allAxisStop.Text = "全轴停止";
            this.button_allAxisStop.UseVisualStyleBackColor = true;
            this.button_allAxisStop.Click += new System.EventHandler(this.button_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupBox_specialIO);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(876, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 678);
            // 
            // groupBox_specialIO
            // 
            this.groupBox_specialIO.Controls.Add(this.panel3);
            this.groupBox_specialIO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_specialIO.Location = new System.Drawing.Point(0, 300);
            this.groupBox_specialIO.Name = "groupBox_specialIO";
            this.groupBox_specialIO.Size = new System.Drawing.Size(300, 270);
            this.groupBox_specialIO.TabStop = false;
            this.groupBox_specialIO.Text = "专用IO";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label_eln);
            this.panel3.Controls.Add(this.pictureBox_eln);
            this.panel3.Controls.Add(this.label_elP);
            this.panel3.Controls.Add(this.pictureBox_elp);
            this.panel3.Controls.Add(this.label_sln);
            this.panel3.Controls.Add(this.pictureBox_sln);
            this.panel3.Controls.Add(this.label_slp);
            this.panel3.Controls.Add(this.pictureBox_slp);
            this.panel3.Controls.Add(this.label_org);
            this.panel3.Controls.Add(this.pictureBox_org);
            this.panel3.Controls.Add(this.label_inp);
            this.panel3.Controls.Add(this.pictureBox_inp);
            this.panel3.Controls.Add(this.label_alm);
            this.panel3.Controls.Add(this.pictureBox_alm);
            this.panel3.Controls.Add(this.label_rdy);
            this.panel3.Controls.Add(this.pictureBox_rdy);
            this.panel3.Controls.Add(this.label_sevon);
            this.panel3.Controls.Add(this.pictureBox_sevon);
            this.panel3.Controls.Add(this.label_erc);
            this.panel3.Controls.Add(this.pictureBox_erc);
            this.panel3.Controls.Add(this.label_emg);
            this.panel3.Controls.Add(this.pictureBox_emg);
            this.panel3.Controls.Add(this.button_axisEnable);
            this.panel3.Controls.Add(this.pictureBox_axisEnable);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(294, 245);
            // 
            // label_eln
            // 
            this.label_eln.AutoSize = true;
            this.label_eln.Location = new System.Drawing.Point(10, 10);
            this.label_eln.Name = "label_eln";
            this.label_eln.Size = new System.Drawing.Size(80, 20);
            this.label_eln.Text = "负限位(EL-)";
            // 
            // pictureBox_eln
            // 
            this.pictureBox_eln.Location = new System.Drawing.Point(110, 10);
            this.pictureBox_eln.Name = "pictureBox_eln";
            this.pictureBox_eln.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_eln.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_eln.TabStop = false;
            // 
            // label_elP
            // 
            this.label_elP.AutoSize = true;
            this.label_elP.Location = new System.Drawing.Point(155, 10);
            this.label_elP.Name = "label_elP";
            this.label_elP.Size = new System.Drawing.Size(80, 20);
            this.label_elP.Text = "正限位(EL+)";
            // 
            // pictureBox_elp
            // 
            this.pictureBox_elp.Location = new System.Drawing.Point(255, 10);
            this.pictureBox_elp.Name = "pictureBox_elp";
            this.pictureBox_elp.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_elp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_elp.TabStop = false;
            // 
            // label_sln
            // 
            this.label_sln.AutoSize = true;
            this.label_sln.Location = new System.Drawing.Point(10, 40);
            this.label_sln.Name = "label_sln";
            this.label_sln.Size = new System.Drawing.Size(40, 20);
            this.label_sln.Text = "软负限位";
            // 
            // pictureBox_sln
            // 
            this.pictureBox_sln.Location = new System.Drawing.Point(110, 40);
            this.pictureBox_sln.Name = "pictureBox_sln";
            this.pictureBox_sln.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_sln.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_sln.TabStop = false;
            // 
            // label_slp
            // 
            this.label_slp.AutoSize = true;
            this.label_slp.Location = new System.Drawing.Point(155, 40);
            this.label_slp.Name = "label_slp";
            this.label_slp.Size = new System.Drawing.Size(40, 20);
            this.label_slp.Text = "软正限位";
            // 
            // pictureBox_slp
            // 
            this.pictureBox_slp.Location = new System.Drawing.Point(255, 40);
            this.pictureBox_slp.Name = "pictureBox_slp";
            this.pictureBox_slp.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_slp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_slp.TabStop = false;
            // 
            // label_org
            // 
            this.label_org.AutoSize = true;
            this.label_org.Location = new System.Drawing.Point(10, 70);
            this.label_org.Name = "label_org";
            this.label_org.Size = new System.Drawing.Size(70, 20);
            this.label_org.Text = "原点(ORG)";
            // 
            // pictureBox_org
            // 
            this.pictureBox_org.Location = new System.Drawing.Point(110, 70);
            this.pictureBox_org.Name = "pictureBox_org";
            this.pictureBox_org.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_org.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_org.TabStop = false;
            // 
            // label_inp
            // 
            this.label_inp.AutoSize = true;
            this.label_inp.Location = new System.Drawing.Point(155, 70);
            this.label_inp.Name = "label_inp";
            this.label_inp.Size = new System.Drawing.Size(70, 20);
            this.label_inp.Text = "到位(INP)";
            // 
            // pictureBox_inp
            // 
            this.pictureBox_inp.Location = new System.Drawing.Point(255, 70);
            this.pictureBox_inp.Name = "pictureBox_inp";
            this.pictureBox_inp.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_inp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_inp.TabStop = false;
            // 
            // label_alm
            // 
            this.label_alm.AutoSize = true;
            this.label_alm.Location = new System.Drawing.Point(10, 100);
            this.label_alm.Name = "label_alm";
            this.label_alm.Size = new System.Drawing.Size(70, 20);
            this.label_alm.Text = "报警(ALM)";
            // 
            // pictureBox_alm
            // 
            this.pictureBox_alm.Location = new System.Drawing.Point(110, 100);
            this.pictureBox_alm.Name = "pictureBox_alm";
            this.pictureBox_alm.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_alm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_alm.TabStop = false;
            // 
            // label_rdy
            // 
            this.label_rdy.AutoSize = true;
            this.label_rdy.Location = new System.Drawing.Point(155, 100);
            this.label_rdy.Name = "label_rdy";
            this.label_rdy.Size = new System.Drawing.Size(70, 20);
            this.label_rdy.Text = "准备(RDY)";
            // 
            // pictureBox_rdy
            // 
            this.pictureBox_rdy.Location = new System.Drawing.Point(255, 100);
            this.pictureBox_rdy.Name = "pictureBox_rdy";
            this.pictureBox_rdy.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_rdy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_rdy.TabStop = false;
            // 
            // label_sevon
            // 
            this.label_sevon.AutoSize = true;
            this.label_sevon.Location = new System.Drawing.Point(10, 130);
            this.label_sevon.Name = "label_sevon";
            this.label_sevon.Size = new System.Drawing.Size(40, 20);
            this.label_sevon.Text = "伺服使能";
            // 
            // pictureBox_sevon
            // 
            this.pictureBox_sevon.Image = global::AlviVio.Properties.Resources.red;
            this.pictureBox_sevon.Location = new System.Drawing.Point(110, 130);
            this.pictureBox_sevon.Name = "pictureBox_sevon";
            this.pictureBox_sevon.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_sevon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_sevon.TabStop = false;
            // 
            // label_erc
            // 
            this.label_erc.AutoSize = true;
            this.label_erc.Location = new System.Drawing.Point(155, 130);
            this.label_erc.Name = "label_erc";
            this.label_erc.Size = new System.Drawing.Size(40, 20);
            this.label_erc.Text = "偏差清除";
            // 
            // pictureBox_erc
            // 
            this.pictureBox_erc.Image = global::AlviVio.Properties.Resources.red;
            this.pictureBox_erc.Location = new System.Drawing.Point(255, 130);
            this.pictureBox_erc.Name = "pictureBox_erc";
            this.pictureBox_erc.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_erc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_erc.TabStop = false;
            // 
            // label_emg
            // 
            this.label_emg.AutoSize = true;
            this.label_emg.Location = new System.Drawing.Point(10, 160);
            this.label_emg.Name = "label_emg";
            this.label_emg.Size = new System.Drawing.Size(70, 20);
            this.label_emg.Text = "急停(EMG)";
            // 
            // pictureBox_emg
            // 
            this.pictureBox_emg.Location = new System.Drawing.Point(110, 160);
            this.pictureBox_emg.Name = "pictureBox_emg";
            this.pictureBox_emg.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_emg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_emg.TabStop = false;
            // 
            // button_axisEnable
            // 
            this.button_axisEnable.Location = new System.Drawing.Point(10, 196);
            this.button_axisEnable.Name = "button_axisEnable";
            this.button_axisEnable.Size = new System.Drawing.Size(93, 30);
            this.button_axisEnable.TabIndex = 9;
            this.button_axisEnable.Text = "轴启用";
            this.button_axisEnable.UseVisualStyleBackColor = true;
            this.button_axisEnable.Click += new System.EventHandler(this.button_Click);
            // 
            // pictureBox_axisEnable
            // 
            this.pictureBox_axisEnable.Image = global::AlviVio.Properties.Resources.red;
            this.pictureBox_axisEnable.Location = new System.Drawing.Point(110, 201);
            this.pictureBox_axisEnable.Name = "pictureBox_axisEnable";
            this.pictureBox_axisEnable.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_axisEnable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_axisEnable.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 300);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "轴状态";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label_commandPos);
            this.panel4.Controls.Add(this.textBox_commandPos);
            this.panel4.Controls.Add(this.label_feedbackPos);
            this.panel4.Controls.Add(this.textBox_feedbackPos);
            this.panel4.Controls.Add(this.label_curSpeed);
            this.panel4.Controls.Add(this.textBox_curSpeed);
            this.panel4.Controls.Add(this.label_runState);
            this.panel4.Controls.Add(this.textBox_runState);
            this.panel4.Controls.Add(this.label_stateMachine);
            this.panel4.Controls.Add(this.textBox_stateMachine);
            this.panel4.Controls.Add(this.label_runMode);
            this.panel4.Controls.Add(this.textBox_runMode);
            this.panel4.Controls.Add(this.label_stopReason);
            this.panel4.Controls.Add(this.textBox_stopReason);
            this.panel4.Controls.Add(this.label_homeResult);
            this.panel4.Controls.Add(this.textBox_homeResult);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(294, 275);
            // 
            // label_commandPos
            // 
            this.label_commandPos.AutoSize = true;
            this.label_commandPos.Location = new System.Drawing.Point(8, 11);
            this.label_commandPos.Name = "label_commandPos";
            this.label_commandPos.Size = new System.Drawing.Size(50, 20);
            this.label_commandPos.Text = "指令位置:";
            // 
            // textBox_commandPos
            // 
            this.textBox_commandPos.ReadOnly = true;
            this.textBox_commandPos.Location = new System.Drawing.Point(85, 8);
            this.textBox_commandPos.Name = "textBox_commandPos";
            this.textBox_commandPos.Size = new System.Drawing.Size(195, 25);
            this.textBox_commandPos.TabIndex = 1;
            // 
            // label_feedbackPos
            // 
            this.label_feedbackPos.AutoSize = true;
            this.label_feedbackPos.Location = new System.Drawing.Point(8, 44);
            this.label_feedbackPos.Name = "label_feedbackPos";
            this.label_feedbackPos.Size = new System.Drawing.Size(50, 20);
            this.label_feedbackPos.Text = "反馈位置:";
            // 
            // textBox_feedbackPos
            // 
            this.textBox_feedbackPos.ReadOnly = true;
            this.textBox_feedbackPos.Location = new System.Drawing.Point(85, 41);
            this.textBox_feedbackPos.Name = "textBox_feedbackPos";
            this.textBox_feedbackPos.Size = new System.Drawing.Size(195, 25);
            this.textBox_feedbackPos.TabIndex = 2;
            // 
            // label_curSpeed
            // 
            this.label_curSpeed.AutoSize = true;
            this.label_curSpeed.Location = new System.Drawing.Point(8, 77);
            this.label_curSpeed.Name = "label_curSpeed";
            this.label_curSpeed.Size = new System.Drawing.Size(50, 20);
            this.label_curSpeed.Text = "当前速度:";
            // 
            // textBox_curSpeed
            // 
            this.textBox_curSpeed.ReadOnly = true;
            this.textBox_curSpeed.Location = new System.Drawing.Point(85, 74);
            this.textBox_curSpeed.Name = "textBox_curSpeed";
            this.textBox_curSpeed.Size = new System.Drawing.Size(195, 25);
            this.textBox_curSpeed.TabIndex = 3;
            // 
            // label_runState
            // 
            this.label_runState.AutoSize = true;
            this.label_runState.Location = new System.Drawing.Point(8, 110);
            this.label_runState.Name = "label_runState";
            this.label_runState.Size = new System.Drawing.Size(50, 20);
            this.label_runState.Text = "运行状态:";
            // 
            // textBox_runState
            // 
            this.textBox_runState.ReadOnly = true;
            this.textBox_runState.Location = new System.Drawing.Point(85, 107);
            this.textBox_runState.Name = "textBox_runState";
            this.textBox_runState.Size = new System.Drawing.Size(195, 25);
            this.textBox_runState.TabIndex = 4;
            // 
            // label_stateMachine
            // 
            this.label_stateMachine.AutoSize = true;
            this.label_stateMachine.Location = new System.Drawing.Point(8, 143);
            this.label_stateMachine.Name = "label_stateMachine";
            this.label_stateMachine.Size = new System.Drawing.Size(50, 20);
            this.label_stateMachine.Text = "轴状态机:";
            // 
            // textBox_stateMachine
            // 
            this.textBox_stateMachine.ReadOnly = true;
            this.textBox_stateMachine.Location = new System.Drawing.Point(85, 140);
            this.textBox_stateMachine.Name = "textBox_stateMachine";
            this.textBox_stateMachine.Size = new System.Drawing.Size(195, 25);
            this.textBox_stateMachine.TabIndex = 5;
            // 
            // label_runMode
            // 
            this.label_runMode.AutoSize = true;
            this.label_runMode.Location = new System.Drawing.Point(8, 176);
            this.label_runMode.Name = "label_runMode";
            this.label_runMode.Size = new System.Drawing.Size(50, 20);
            this.label_runMode.Text = "运动模式:";
            // 
            // textBox_runMode
            // 
            this.textBox_runMode.ReadOnly = true;
            this.textBox_runMode.Location = new System.Drawing.Point(85, 173);
            this.textBox_runMode.Name = "textBox_runMode";
            this.textBox_runMode.Size = new System.Drawing.Size(195, 25);
            this.textBox_runMode.TabIndex = 6;
            // 
            // label_stopReason
            // 
            this.label_stopReason.AutoSize = true;
            this.label_stopReason.Location = new System.Drawing.Point(8, 209);
            this.label_stopReason.Name = "label_stopReason";
            this.label_stopReason.Size = new System.Drawing.Size(50, 20);
            this.label_stopReason.Text = "停止原因:";
            // 
            // textBox_stopReason
            // 
            this.textBox_stopReason.ReadOnly = true;
            this.textBox_stopReason.Location = new System.Drawing.Point(85, 206);
            this.textBox_stopReason.Name = "textBox_stopReason";
            this.textBox_stopReason.Size = new System.Drawing.Size(195, 25);
            this.textBox_stopReason.TabIndex = 7;
            // 
            // label_homeResult
            // 
            this.label_homeResult.AutoSize = true;
            this.label_homeResult.Location = new System.Drawing.Point(8, 242);
            this.label_homeResult.Name = "label_homeResult";
            this.label_homeResult.Size = new System.Drawing.Size(50, 20);
            this.label_homeResult.Text = "回零结果:";
            // 
            // textBox_homeResult
            // 
            this.textBox_homeResult.ReadOnly = true;
            this.textBox_homeResult.Location = new System.Drawing.Point(85, 239);
            this.textBox_homeResult.Name = "textBox_homeResult";
            this.textBox_homeResult.Size = new System.Drawing.Size(195, 25);
            this.textBox_homeResult.TabIndex = 8;
            // 
            // groupBox_button
            // 
            this.groupBox_button.Controls.Add(this.panel2);
            this.groupBox_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_button.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_button.Location = new System.Drawing.Point(0, 678);
            this.groupBox_button.Name = "groupBox_button";
            this.groupBox_button.Size = new System.Drawing.Size(1176, 74);
            this.groupBox_button.TabStop = false;
            this.groupBox_button.Text = "运动测试";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button_Start);
            this.panel2.Controls.Add(this.button_Stop);
            this.panel2.Controls.Add(this.button_emgStop);
            this.panel2.Controls.Add(this.button_jogP);
            this.panel2.Controls.Add(this.button_jogN);
            this.panel2.Controls.Add(this.button_onlineVel);
            this.panel2.Controls.Add(this.button_onlinePos);
            this.panel2.Controls.Add(this.button_posClean);
            this.panel2.Controls.Add(this.button_Sevon);
            this.panel2.Controls.Add(this.button_erc);
            this.panel2.AutoScroll = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1170, 51);
            // 
            // button_Start
            // 
            this.button_Start.Location = new System.Drawing.Point(20, 12);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(93, 29);
            this.button_Start.TabIndex = 1;
            this.button_Start.Text = "启动";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Location = new System.Drawing.Point(130, 12);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(93, 29);
            this.button_Stop.TabIndex = 2;
            this.button_Stop.Text = "停止";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_emgStop
            // 
            this.button_emgStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(82)))), ((int)(((byte)(72)))));
            this.button_emgStop.Location = new System.Drawing.Point(240, 12);
            this.button_emgStop.Name = "button_emgStop";
            this.button_emgStop.Size = new System.Drawing.Size(93, 29);
            this.button_emgStop.TabIndex = 3;
            this.button_emgStop.Text = "急停";
            this.button_emgStop.UseVisualStyleBackColor = false;
            this.button_emgStop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_jogP
            // 
            this.button_jogP.Location = new System.Drawing.Point(350, 12);
            this.button_jogP.Name = "button_jogP";
            this.button_jogP.Size = new System.Drawing.Size(93, 29);
            this.button_jogP.TabIndex = 4;
            this.button_jogP.Text = "JOG+";
            this.button_jogP.UseVisualStyleBackColor = true;
            this.button_jogP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_jog_MouseDown);
            this.button_jogP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_jog_MouseUp);
            // 
            // button_jogN
            // 
            this.button_jogN.Location = new System.Drawing.Point(460, 12);
            this.button_jogN.Name = "button_jogN";
            this.button_jogN.Size = new System.Drawing.Size(93, 29);
            this.button_jogN.TabIndex = 5;
            this.button_jogN.Text = "JOG-";
            this.button_jogN.UseVisualStyleBackColor = true;
            this.button_jogN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_jog_MouseDown);
            this.button_jogN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_jog_MouseUp);
            // 
            // button_onlineVel
            // 
            this.button_onlineVel.Location = new System.Drawing.Point(570, 12);
            this.button_onlineVel.Name = "button_onlineVel";
            this.button_onlineVel.Size = new System.Drawing.Size(93, 29);
            this.button_onlineVel.TabIndex = 6;
            this.button_onlineVel.Text = "在线变速";
            this.button_onlineVel.UseVisualStyleBackColor = true;
            this.button_onlineVel.Click += new System.EventHandler(this.button_Click);
            // 
            // button_onlinePos
            // 
            this.button_onlinePos.Location = new System.Drawing.Point(680, 12);
            this.button_onlinePos.Name = "button_onlinePos";
            this.button_onlinePos.Size = new System.Drawing.Size(93, 29);
            this.button_onlinePos.TabIndex = 7;
            this.button_onlinePos.Text = "在线变位";
            this.button_onlinePos.UseVisualStyleBackColor = true;
            this.button_onlinePos.Click += new System.EventHandler(this.button_Click);
            // 
            // button_posClean
            // 
            this.button_posClean.Location = new System.Drawing.Point(790, 12);
            this.button_posClean.Name = "button_posClean";
            this.button_posClean.Size = new System.Drawing.Size(93, 29);
            this.button_posClean.TabIndex = 8;
            this.button_posClean.Text = "位置清零";
            this.button_posClean.UseVisualStyleBackColor = true;
            this.button_posClean.Click += new System.EventHandler(this.button_Click);
            // 
            // button_Sevon
            // 
            this.button_Sevon.Location = new System.Drawing.Point(900, 12);
            this.button_Sevon.Name = "button_Sevon";
            this.button_Sevon.Size = new System.Drawing.Size(93, 29);
            this.button_Sevon.TabIndex = 9;
            this.button_Sevon.Text = "伺服开关";
            this.button_Sevon.UseVisualStyleBackColor = true;
            this.button_Sevon.Click += new System.EventHandler(this.button_Click);
            // 
            // button_erc
            // 
            this.button_erc.Location = new System.Drawing.Point(1010, 12);
            this.button_erc.Name = "button_erc";
            this.button_erc.Size = new System.Drawing.Size(93, 29);
            this.button_erc.TabIndex = 10;
            this.button_erc.Text = "ERC开关";
            this.button_erc.UseVisualStyleBackColor = true;
            this.button_erc.Click += new System.EventHandler(this.button_Click);
            // 
            // AxisPage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 752);
            this.Controls.Add(this.axisTabControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AxisPage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "AxisPage_Form";
            this.Text = "AxisPage_Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AxisPage_Form_FormClosing);
            this.Load += new System.EventHandler(this.AxisPage_Form_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.axisTabControl.ResumeLayout(false);
            this.pos_and_velTabPage.ResumeLayout(false);
            this.groupBox_parameter.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.groupBox_reciprocating.ResumeLayout(false);
            this.groupBox_reciprocating.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.groupBox_runMode.ResumeLayout(false);
            this.groupBox_runMode.PerformLayout();
            this.groupBox_stopMode.ResumeLayout(false);
            this.groupBox_stopMode.PerformLayout();
            this.groupBox_runChange.ResumeLayout(false);
            this.groupBox_runChange.PerformLayout();
            this.homeTabPage.ResumeLayout(false);
            this.groupBox_home_para.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_homeMode)).EndInit();
            this.panel6.ResumeLayout(false);
            this.groupBox_homeLatchPos.ResumeLayout(false);
            this.groupBox_homeLatchPos.PerformLayout();
            this.groupBox_home_pinLogic.ResumeLayout(false);
            this.groupBox_home_pinLogic.PerformLayout();
            this.groupBox_home_stopMode.ResumeLayout(false);
            this.groupBox_home_stopMode.PerformLayout();
            this.parameterTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_axisPara)).EndInit();
            this.panel8.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox_specialIO.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_eln)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_elp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_sln)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_slp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_org)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_inp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_alm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rdy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_sevon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_erc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_emg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_axisEnable)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox_button.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
