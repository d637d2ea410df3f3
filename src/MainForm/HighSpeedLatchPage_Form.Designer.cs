namespace AlviVio.MainForm
{
    partial class HighSpeedLatchPage_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.GroupBox groupBox_LTCPara;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button button_restartLatch;
        public System.Windows.Forms.Button button_stop;
        public System.Windows.Forms.Button button_start;
        private System.Windows.Forms.DataGridView dataGridView_HSlatch;
        private System.Windows.Forms.GroupBox groupBox_capObject;
        private System.Windows.Forms.RadioButton radioButton_generalInput;
        private System.Windows.Forms.RadioButton radioButton_HSInput;
        private System.Windows.Forms.RadioButton radioButton_EZ;
        private System.Windows.Forms.RadioButton radioButton_home;
        private System.Windows.Forms.GroupBox groupBox_capChan;
        private System.Windows.Forms.ComboBox comboBox_generalIO;
        private System.Windows.Forms.Label label_generalIo;
        private System.Windows.Forms.ComboBox comboBox_HSChan;
        private System.Windows.Forms.Label label_HSChan;
        private System.Windows.Forms.GroupBox groupBox_capAxis;
        private System.Windows.Forms.ComboBox comboBox_latchAxis;
        private System.Windows.Forms.Label label_capAxis;
        private System.Windows.Forms.GroupBox groupBox_capPosSource;
        private System.Windows.Forms.RadioButton radioButton_posEncode;
        private System.Windows.Forms.RadioButton radioButton_posCmd;
        private System.Windows.Forms.GroupBox groupBox_triggerMode;
        private System.Windows.Forms.RadioButton radioButton_doubleLevel;
        private System.Windows.Forms.RadioButton radioButton_hightLevel;
        private System.Windows.Forms.RadioButton radioButton_lowLevel;
        private System.Windows.Forms.GroupBox groupBox_latchMode;
        private System.Windows.Forms.RadioButton radioButton_continuous;
        private System.Windows.Forms.RadioButton radioButton_single;
        private System.Windows.Forms.Label label_tips;
        public System.Windows.Forms.Button button_getResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cmpObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cmpAxis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cmpChan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Pos;
        public System.Windows.Forms.ContextMenuStrip dataGridViewMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_clean;

        /// <summary>
        /// 消除闪烁
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {

                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HighSpeedLatchPage_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_LTCPara = new System.Windows.Forms.GroupBox();
            this.groupBox_capPosSource = new System.Windows.Forms.GroupBox();
            this.radioButton_posEncode = new System.Windows.Forms.RadioButton();
            this.radioButton_posCmd = new System.Windows.Forms.RadioButton();
            this.groupBox_triggerMode = new System.Windows.Forms.GroupBox();
            this.radioButton_doubleLevel = new System.Windows.Forms.RadioButton();
            this.radioButton_hightLevel = new System.Windows.Forms.RadioButton();
            this.radioButton_lowLevel = new System.Windows.Forms.RadioButton();
            this.groupBox_latchMode = new System.Windows.Forms.GroupBox();
            this.radioButton_continuous = new System.Windows.Forms.RadioButton();
            this.radioButton_single = new System.Windows.Forms.RadioButton();
            this.groupBox_capAxis = new System.Windows.Forms.GroupBox();
            this.comboBox_latchAxis = new System.Windows.Forms.ComboBox();
            this.label_capAxis = new System.Windows.Forms.Label();
            this.groupBox_capChan = new System.Windows.Forms.GroupBox();
            this.comboBox_generalIO = new System.Windows.Forms.ComboBox();
            this.label_generalIo = new System.Windows.Forms.Label();
            this.comboBox_HSChan = new System.Windows.Forms.ComboBox();
            this.label_HSChan = new System.Windows.Forms.Label();
            this.groupBox_capObject = new System.Windows.Forms.GroupBox();
            this.radioButton_generalInput = new System.Windows.Forms.RadioButton();
            this.radioButton_HSInput = new System.Windows.Forms.RadioButton();
            this.radioButton_EZ = new System.Windows.Forms.RadioButton();
            this.radioButton_home = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_getResult = new System.Windows.Forms.Button();
            this.label_tips = new System.Windows.Forms.Label();
            this.button_restartLatch = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_start = new System.Windows.Forms.Button();
            this.dataGridView_HSlatch = new System.Windows.Forms.DataGridView();
            this.Column_cmpObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_cmpAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_cmpChan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Pos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_clean = new System.Windows.Forms.ToolStripMenuItem();
            this.RightclickMenuStrip.SuspendLayout();
            this.groupBox_LTCPara.SuspendLayout();
            this.groupBox_capPosSource.SuspendLayout();
            this.groupBox_triggerMode.SuspendLayout();
            this.groupBox_latchMode.SuspendLayout();
            this.groupBox_capAxis.SuspendLayout();
            this.groupBox_capChan.SuspendLayout();
            this.groupBox_capObject.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HSlatch)).BeginInit();
            this.dataGridViewMenuStrip.SuspendLayout();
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
            // groupBox_LTCPara
            // 
            this.groupBox_LTCPara.Controls.Add(this.groupBox_capPosSource);
            this.groupBox_LTCPara.Controls.Add(this.groupBox_triggerMode);
            this.groupBox_LTCPara.Controls.Add(this.groupBox_latchMode);
            this.groupBox_LTCPara.Controls.Add(this.groupBox_capAxis);
            this.groupBox_LTCPara.Controls.Add(this.groupBox_capChan);
            this.groupBox_LTCPara.Controls.Add(this.groupBox_capObject);
            this.groupBox_LTCPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_LTCPara.Location = new System.Drawing.Point(0, 0);
            this.groupBox_LTCPara.Name = "groupBox_LTCPara";
            this.groupBox_LTCPara.Size = new System.Drawing.Size(1244, 181);
            this.groupBox_LTCPara.TabIndex = 0;
            this.groupBox_LTCPara.TabStop = false;
            this.groupBox_LTCPara.Text = "锁存参数";
            // 
            // groupBox_capPosSource
            // 
            this.groupBox_capPosSource.Controls.Add(this.radioButton_posEncode);
            this.groupBox_capPosSource.Controls.Add(this.radioButton_posCmd);
            this.groupBox_capPosSource.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_capPosSource.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_capPosSource.Location = new System.Drawing.Point(792, 25);
            this.groupBox_capPosSource.Name = "groupBox_capPosSource";
            this.groupBox_capPosSource.Size = new System.Drawing.Size(146, 153);
            this.groupBox_capPosSource.TabIndex = 9;
            this.groupBox_capPosSource.TabStop = false;
            this.groupBox_capPosSource.Text = "捕获位置源";
            // 
            // radioButton_posEncode
            // 
            this.radioButton_posEncode.AutoSize = true;
            this.radioButton_posEncode.Location = new System.Drawing.Point(17, 85);
            this.radioButton_posEncode.Name = "radioButton_posEncode";
            this.radioButton_posEncode.Size = new System.Drawing.Size(95, 25);
            this.radioButton_posEncode.TabIndex = 1;
            this.radioButton_posEncode.Text = "编码器源";
            this.radioButton_posEncode.UseVisualStyleBackColor = true;
            // 
            // radioButton_posCmd
            // 
            this.radioButton_posCmd.AutoSize = true;
            this.radioButton_posCmd.Checked = true;
            this.radioButton_posCmd.Location = new System.Drawing.Point(17, 26);
            this.radioButton_posCmd.Name = "radioButton_posCmd";
            this.radioButton_posCmd.Size = new System.Drawing.Size(79, 25);
            this.radioButton_posCmd.TabIndex = 0;
            this.radioButton_posCmd.TabStop = true;
            this.radioButton_posCmd.Text = "指令源";
            this.radioButton_posCmd.UseVisualStyleBackColor = true;
            // 
            // groupBox_triggerMode
            // 
            this.groupBox_triggerMode.Controls.Add(this.radioButton_doubleLevel);
            this.groupBox_triggerMode.Controls.Add(this.radioButton_hightLevel);
            this.groupBox_triggerMode.Controls.Add(this.radioButton_lowLevel);
            this.groupBox_triggerMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_triggerMode.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_triggerMode.Location = new System.Drawing.Point(639, 25);
            this.groupBox_triggerMode.Name = "groupBox_triggerMode";
            this.groupBox_triggerMode.Size = new System.Drawing.Size(153, 153);
            this.groupBox_triggerMode.TabIndex = 8;
            this.groupBox_triggerMode.TabStop = false;
            this.groupBox_triggerMode.Text = "捕获逻辑";
            // 
            // radioButton_doubleLevel
            // 
            this.radioButton_doubleLevel.AutoSize = true;
            this.radioButton_doubleLevel.Enabled = false;
            this.radioButton_doubleLevel.Location = new System.Drawing.Point(17, 113);
            this.radioButton_doubleLevel.Name = "radioButton_doubleLevel";
            this.radioButton_doubleLevel.Size = new System.Drawing.Size(111, 25);
            this.radioButton_doubleLevel.TabIndex = 2;
            this.radioButton_doubleLevel.Text = "双边沿捕获";
            this.radioButton_doubleLevel.UseVisualStyleBackColor = true;
            // 
            // radioButton_hightLevel
            // 
            this.radioButton_hightLevel.AutoSize = true;
            this.radioButton_hightLevel.Location = new System.Drawing.Point(17, 66);
            this.radioButton_hightLevel.Name = "radioButton_hightLevel";
            this.radioButton_hightLevel.Size = new System.Drawing.Size(111, 25);
            this.radioButton_hightLevel.TabIndex = 1;
            this.radioButton_hightLevel.Text = "上升沿捕获";
            this.radioButton_hightLevel.UseVisualStyleBackColor = true;
            // 
            // radioButton_lowLevel
            // 
            this.radioButton_lowLevel.AutoSize = true;
            this.radioButton_lowLevel.Checked = true;
            this.radioButton_lowLevel.Location = new System.Drawing.Point(17, 21);
            this.radioButton_lowLevel.Name = "radioButton_lowLevel";
            this.radioButton_lowLevel.Size = new System.Drawing.Size(111, 25);
            this.radioButton_lowLevel.TabIndex = 0;
            this.radioButton_lowLevel.TabStop = true;
            this.radioButton_lowLevel.Text = "下降沿捕获";
            this.radioButton_lowLevel.UseVisualStyleBackColor = true;
            // 
            // groupBox_latchMode
            // 
            this.groupBox_latchMode.Controls.Add(this.radioButton_continuous);
            this.groupBox_latchMode.Controls.Add(this.radioButton_single);
            this.groupBox_latchMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_latchMode.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_latchMode.Location = new System.Drawing.Point(493, 25);
            this.groupBox_latchMode.Name = "groupBox_latchMode";
            this.groupBox_latchMode.Size = new System.Drawing.Size(146, 153);
            this.groupBox_latchMode.TabIndex = 7;
            this.groupBox_latchMode.TabStop = false;
            this.groupBox_latchMode.Text = "捕获方式";
            // 
            // radioButton_continuous
            // 
            this.radioButton_continuous.AutoSize = true;
            this.radioButton_continuous.Enabled = false;
            this.radioButton_continuous.Location = new System.Drawing.Point(17, 85);
            this.radioButton_continuous.Name = "radioButton_continuous";
            this.radioButton_continuous.Size = new System.Drawing.Size(95, 25);
            this.radioButton_continuous.TabIndex = 1;
            this.radioButton_continuous.Text = "连续锁存";
            this.radioButton_continuous.UseVisualStyleBackColor = true;
            // 
            // radioButton_single
            // 
            this.radioButton_single.AutoSize = true;
            this.radioButton_single.Checked = true;
            this.radioButton_single.Location = new System.Drawing.Point(17, 26);
            this.radioButton_single.Name = "radioButton_single";
            this.radioButton_single.Size = new System.Drawing.Size(95, 25);
            this.radioButton_single.TabIndex = 0;
            this.radioButton_single.TabStop = true;
            this.radioButton_single.Text = "单次锁存";
            this.radioButton_single.UseVisualStyleBackColor = true;
            // 
            // groupBox_capAxis
            // 
            this.groupBox_capAxis.Controls.Add(this.comboBox_latchAxis);
            this.groupBox_capAxis.Controls.Add(this.label_capAxis);
            this.groupBox_capAxis.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_capAxis.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_capAxis.Location = new System.Drawing.Point(333, 25);
            this.groupBox_capAxis.Name = "groupBox_capAxis";
            this.groupBox_capAxis.Size = new System.Drawing.Size(160, 153);
            this.groupBox_capAxis.TabIndex = 5;
            this.groupBox_capAxis.TabStop = false;
            this.groupBox_capAxis.Text = "捕获轴";
            // 
            // comboBox_latchAxis
            // 
            this.comboBox_latchAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_latchAxis.FormattingEnabled = true;
            this.comboBox_latchAxis.Location = new System.Drawing.Point(67, 23);
            this.comboBox_latchAxis.Name = "comboBox_latchAxis";
            this.comboBox_latchAxis.Size = new System.Drawing.Size(78, 29);
            this.comboBox_latchAxis.TabIndex = 1;
            // 
            // label_capAxis
            // 
            this.label_capAxis.AutoSize = true;
            this.label_capAxis.Location = new System.Drawing.Point(10, 28);
            this.label_capAxis.Name = "label_capAxis";
            this.label_capAxis.Size = new System.Drawing.Size(62, 21);
            this.label_capAxis.TabIndex = 0;
            this.label_capAxis.Text = "捕获轴:";
            // 
            // groupBox_capChan
            // 
            this.groupBox_capChan.Controls.Add(this.comboBox_generalIO);
            this.groupBox_capChan.Controls.Add(this.label_generalIo);
            this.groupBox_capChan.Controls.Add(this.comboBox_HSChan);
            this.groupBox_capChan.Controls.Add(this.label_HSChan);
            this.groupBox_capChan.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_capChan.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_capChan.Location = new System.Drawing.Point(173, 25);
            this.groupBox_capChan.Name = "groupBox_capChan";
            this.groupBox_capChan.Size = new System.Drawing.Size(160, 153);
            this.groupBox_capChan.TabIndex = 4;
            this.groupBox_capChan.TabStop = false;
            this.groupBox_capChan.Text = "捕获通道";
            // 
            // comboBox_generalIO
            // 
            this.comboBox_generalIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_generalIO.Enabled = false;
            this.comboBox_generalIO.FormattingEnabled = true;
            this.comboBox_generalIO.Location = new System.Drawing.Point(77, 80);
            this.comboBox_generalIO.Name = "comboBox_generalIO";
            this.comboBox_generalIO.Size = new System.Drawing.Size(68, 29);
            this.comboBox_generalIO.TabIndex = 3;
            // 
            // label_generalIo
            // 
            this.label_generalIo.AutoSize = true;
            this.label_generalIo.Enabled = false;
            this.label_generalIo.Location = new System.Drawing.Point(6, 85);
            this.label_generalIo.Name = "label_generalIo";
            this.label_generalIo.Size = new System.Drawing.Size(80, 21);
            this.label_generalIo.TabIndex = 2;
            this.label_generalIo.Text = "通用IO口:";
            // 
            // comboBox_HSChan
            // 
            this.comboBox_HSChan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_HSChan.Enabled = false;
            this.comboBox_HSChan.FormattingEnabled = true;
            this.comboBox_HSChan.Items.AddRange(new object[] {
            "LTC 0",
            "LTC 1"});
            this.comboBox_HSChan.Location = new System.Drawing.Point(77, 23);
            this.comboBox_HSChan.Name = "comboBox_HSChan";
            this.comboBox_HSChan.Size = new System.Drawing.Size(68, 29);
            this.comboBox_HSChan.TabIndex = 1;
            this.comboBox_HSChan.SelectedIndexChanged += new System.EventHandler(this.comboBox_HSChan_SelectedIndexChanged);
            // 
            // label_HSChan
            // 
            this.label_HSChan.AutoSize = true;
            this.label_HSChan.Enabled = false;
            this.label_HSChan.Location = new System.Drawing.Point(6, 28);
            this.label_HSChan.Name = "label_HSChan";
            this.label_HSChan.Size = new System.Drawing.Size(78, 21);
            this.label_HSChan.TabIndex = 0;
            this.label_HSChan.Text = "高速通道:";
            // 
            // groupBox_capObject
            // 
            this.groupBox_capObject.Controls.Add(this.radioButton_generalInput);
            this.groupBox_capObject.Controls.Add(this.radioButton_HSInput);
            this.groupBox_capObject.Controls.Add(this.radioButton_EZ);
            this.groupBox_capObject.Controls.Add(this.radioButton_home);
            this.groupBox_capObject.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_capObject.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_capObject.Location = new System.Drawing.Point(3, 25);
            this.groupBox_capObject.Name = "groupBox_capObject";
            this.groupBox_capObject.Size = new System.Drawing.Size(170, 153);
            this.groupBox_capObject.TabIndex = 3;
            this.groupBox_capObject.TabStop = false;
            this.groupBox_capObject.Text = "锁存对象";
            // 
            // radioButton_generalInput
            // 
            this.radioButton_generalInput.AutoSize = true;
            this.radioButton_generalInput.Location = new System.Drawing.Point(17, 113);
            this.radioButton_generalInput.Name = "radioButton_generalInput";
            this.radioButton_generalInput.Size = new System.Drawing.Size(127, 25);
            this.radioButton_generalInput.TabIndex = 3;
            this.radioButton_generalInput.Text = "通用输入信号";
            this.radioButton_generalInput.UseVisualStyleBackColor = true;
            this.radioButton_generalInput.CheckedChanged += new System.EventHandler(this.radioButton_capObject_CheckedChanged);
            // 
            // radioButton_HSInput
            // 
            this.radioButton_HSInput.AutoSize = true;
            this.radioButton_HSInput.Location = new System.Drawing.Point(17, 80);
            this.radioButton_HSInput.Name = "radioButton_HSInput";
            this.radioButton_HSInput.Size = new System.Drawing.Size(127, 25);
            this.radioButton_HSInput.TabIndex = 2;
            this.radioButton_HSInput.Text = "高速输入信号";
            this.radioButton_HSInput.UseVisualStyleBackColor = true;
            this.radioButton_HSInput.CheckedChanged += new System.EventHandler(this.radioButton_capObject_CheckedChanged);
            // 
            // radioButton_EZ
            // 
            this.radioButton_EZ.AutoSize = true;
            this.radioButton_EZ.Location = new System.Drawing.Point(17, 49);
            this.radioButton_EZ.Name = "radioButton_EZ";
            this.radioButton_EZ.Size = new System.Drawing.Size(82, 25);
            this.radioButton_EZ.TabIndex = 1;
            this.radioButton_EZ.Text = "EZ信号";
            this.radioButton_EZ.UseVisualStyleBackColor = true;
            this.radioButton_EZ.CheckedChanged += new System.EventHandler(this.radioButton_capObject_CheckedChanged);
            // 
            // radioButton_home
            // 
            this.radioButton_home.AutoSize = true;
            this.radioButton_home.Checked = true;
            this.radioButton_home.Location = new System.Drawing.Point(17, 21);
            this.radioButton_home.Name = "radioButton_home";
            this.radioButton_home.Size = new System.Drawing.Size(95, 25);
            this.radioButton_home.TabIndex = 0;
            this.radioButton_home.TabStop = true;
            this.radioButton_home.Text = "原点信号";
            this.radioButton_home.UseVisualStyleBackColor = true;
            this.radioButton_home.CheckedChanged += new System.EventHandler(this.radioButton_capObject_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_getResult);
            this.panel1.Controls.Add(this.label_tips);
            this.panel1.Controls.Add(this.button_restartLatch);
            this.panel1.Controls.Add(this.button_stop);
            this.panel1.Controls.Add(this.button_start);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 591);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1244, 55);
            this.panel1.TabIndex = 33;
            // 
            // button_getResult
            // 
            this.button_getResult.Location = new System.Drawing.Point(477, 14);
            this.button_getResult.Margin = new System.Windows.Forms.Padding(2);
            this.button_getResult.Name = "button_getResult";
            this.button_getResult.Size = new System.Drawing.Size(118, 30);
            this.button_getResult.TabIndex = 75;
            this.button_getResult.Text = "获取捕获结果";
            this.button_getResult.UseVisualStyleBackColor = true;
            this.button_getResult.Visible = false;
            this.button_getResult.Click += new System.EventHandler(this.button_Click);
            // 
            // label_tips
            // 
            this.label_tips.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_tips.AutoSize = true;
            this.label_tips.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_tips.Location = new System.Drawing.Point(876, 27);
            this.label_tips.Name = "label_tips";
            this.label_tips.Size = new System.Drawing.Size(459, 20);
            this.label_tips.TabIndex = 74;
            this.label_tips.Text = "提示：捕获功能演示在启动捕获之后需要在轴操作中启动相关运动。";
            // 
            // button_restartLatch
            // 
            this.button_restartLatch.Location = new System.Drawing.Point(328, 14);
            this.button_restartLatch.Margin = new System.Windows.Forms.Padding(2);
            this.button_restartLatch.Name = "button_restartLatch";
            this.button_restartLatch.Size = new System.Drawing.Size(118, 30);
            this.button_restartLatch.TabIndex = 73;
            this.button_restartLatch.Text = "重启锁存器";
            this.button_restartLatch.UseVisualStyleBackColor = true;
            this.button_restartLatch.Click += new System.EventHandler(this.button_Click);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(183, 14);
            this.button_stop.Margin = new System.Windows.Forms.Padding(2);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(118, 30);
            this.button_stop.TabIndex = 69;
            this.button_stop.Text = "停止";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(35, 14);
            this.button_start.Margin = new System.Windows.Forms.Padding(2);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(118, 30);
            this.button_start.TabIndex = 68;
            this.button_start.Text = "启动";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_Click);
            // 
            // dataGridView_HSlatch
            // 
            this.dataGridView_HSlatch.AllowUserToAddRows = false;
            this.dataGridView_HSlatch.AllowUserToResizeRows = false;
            this.dataGridView_HSlatch.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_HSlatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_HSlatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_HSlatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_cmpObject,
            this.Column_cmpAxis,
            this.Column_cmpChan,
            this.Column_Pos});
            this.dataGridView_HSlatch.ContextMenuStrip = this.dataGridViewMenuStrip;
            this.dataGridView_HSlatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_HSlatch.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView_HSlatch.Location = new System.Drawing.Point(0, 181);
            this.dataGridView_HSlatch.Name = "dataGridView_HSlatch";
            this.dataGridView_HSlatch.RowHeadersVisible = false;
            this.dataGridView_HSlatch.RowHeadersWidth = 51;
            this.dataGridView_HSlatch.RowTemplate.Height = 23;
            this.dataGridView_HSlatch.Size = new System.Drawing.Size(1244, 410);
            this.dataGridView_HSlatch.TabIndex = 34;
            this.dataGridView_HSlatch.SelectionChanged += new System.EventHandler(this.dataGridView_homelatch_SelectionChanged);
            // 
            // Column_cmpObject
            // 
            this.Column_cmpObject.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_cmpObject.HeaderText = "锁存对象";
            this.Column_cmpObject.MinimumWidth = 6;
            this.Column_cmpObject.Name = "Column_cmpObject";
            this.Column_cmpObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_cmpAxis
            // 
            this.Column_cmpAxis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_cmpAxis.HeaderText = "捕获轴";
            this.Column_cmpAxis.MinimumWidth = 6;
            this.Column_cmpAxis.Name = "Column_cmpAxis";
            this.Column_cmpAxis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_cmpChan
            // 
            this.Column_cmpChan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_cmpChan.HeaderText = "捕获通道";
            this.Column_cmpChan.MinimumWidth = 6;
            this.Column_cmpChan.Name = "Column_cmpChan";
            this.Column_cmpChan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Pos
            // 
            this.Column_Pos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Pos.HeaderText = "锁存位置";
            this.Column_Pos.MinimumWidth = 6;
            this.Column_Pos.Name = "Column_Pos";
            this.Column_Pos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewMenuStrip
            // 
            this.dataGridViewMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dataGridViewMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_clean});
            this.dataGridViewMenuStrip.Name = "contextMenuStrip1";
            this.dataGridViewMenuStrip.Size = new System.Drawing.Size(139, 28);
            this.dataGridViewMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.dataGridViewMenuStrip_ItemClicked);
            // 
            // toolStripMenuItem_clean
            // 
            this.toolStripMenuItem_clean.Name = "toolStripMenuItem_clean";
            this.toolStripMenuItem_clean.Size = new System.Drawing.Size(138, 24);
            this.toolStripMenuItem_clean.Text = "清空表格";
            // 
            // HighSpeedLatchPage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 646);
            this.Controls.Add(this.dataGridView_HSlatch);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox_LTCPara);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "HighSpeedLatchPage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "高速锁存";
            this.Text = "高速锁存";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HighSpeedLatchPage_Form_FormClosing);
            this.Load += new System.EventHandler(this.HighSpeedLatchPage_Form_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.groupBox_LTCPara.ResumeLayout(false);
            this.groupBox_capPosSource.ResumeLayout(false);
            this.groupBox_capPosSource.PerformLayout();
            this.groupBox_triggerMode.ResumeLayout(false);
            this.groupBox_triggerMode.PerformLayout();
            this.groupBox_latchMode.ResumeLayout(false);
            this.groupBox_latchMode.PerformLayout();
            this.groupBox_capAxis.ResumeLayout(false);
            this.groupBox_capAxis.PerformLayout();
            this.groupBox_capChan.ResumeLayout(false);
            this.groupBox_capChan.PerformLayout();
            this.groupBox_capObject.ResumeLayout(false);
            this.groupBox_capObject.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HSlatch)).EndInit();
            this.dataGridViewMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
