namespace AlviVio.MainForm
{
    partial class CoordinateMotionPage_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.GroupBox groupBox_runPara;
        private System.Windows.Forms.TextBox textBox_sTime;
        private System.Windows.Forms.TextBox textBox_startVel;
        private System.Windows.Forms.Label label_sTime;
        private System.Windows.Forms.TextBox textBox_stopVel;
        private System.Windows.Forms.TextBox textBox_decTime;
        private System.Windows.Forms.Label label_decTime;
        private System.Windows.Forms.Label label_maxVel;
        private System.Windows.Forms.Label label_stopVel;
        private System.Windows.Forms.TextBox textBox_maxVel;
        private System.Windows.Forms.Label label_accTime;
        private System.Windows.Forms.Label label_startVel;
        private System.Windows.Forms.TextBox textBox_accTime;
        private System.Windows.Forms.GroupBox groupBox_VelPlan;
        private System.Windows.Forms.RadioButton radioButton_sType;
        private System.Windows.Forms.RadioButton radioButton_tType;
        private System.Windows.Forms.Label label_VelMode;
        private System.Windows.Forms.Label label_minVelTime;
        private System.Windows.Forms.TextBox textBox_minVelTime;
        private System.Windows.Forms.RadioButton radioButton_enable;
        private System.Windows.Forms.RadioButton radioButton_disable;
        private System.Windows.Forms.Label label_VelSmooth;
        private System.Windows.Forms.TextBox textBox_smoothTime;
        private System.Windows.Forms.Label label_smoothTime;
        private System.Windows.Forms.Label label_maxAccLimit;
        private System.Windows.Forms.TextBox textBox_maxAccLimit;
        private System.Windows.Forms.Label label_sTimeRatio;
        private System.Windows.Forms.TextBox textBox_sTimeRatio;
        private System.Windows.Forms.GroupBox groupBox_operate;
        private System.Windows.Forms.Button button_emgStop;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.GroupBox groupBox_runinData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_dataClean;
        private System.Windows.Forms.Button button_dataDel;
        private System.Windows.Forms.Button button_dataAdd;
        private System.Windows.Forms.ComboBox comboBox_runinType;
        private System.Windows.Forms.Label label_runinType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_rowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_moveType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_para;
        public System.Windows.Forms.DataGridView dataGridView_runinData;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoordinateMotionPage_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_runPara = new System.Windows.Forms.GroupBox();
            this.textBox_sTime = new System.Windows.Forms.TextBox();
            this.textBox_startVel = new System.Windows.Forms.TextBox();
            this.label_sTime = new System.Windows.Forms.Label();
            this.textBox_stopVel = new System.Windows.Forms.TextBox();
            this.textBox_decTime = new System.Windows.Forms.TextBox();
            this.label_decTime = new System.Windows.Forms.Label();
            this.label_maxVel = new System.Windows.Forms.Label();
            this.label_stopVel = new System.Windows.Forms.Label();
            this.textBox_maxVel = new System.Windows.Forms.TextBox();
            this.label_accTime = new System.Windows.Forms.Label();
            this.label_startVel = new System.Windows.Forms.Label();
            this.textBox_accTime = new System.Windows.Forms.TextBox();
            this.groupBox_VelPlan = new System.Windows.Forms.GroupBox();
            this.label_maxAccLimit = new System.Windows.Forms.Label();
            this.textBox_maxAccLimit = new System.Windows.Forms.TextBox();
            this.label_sTimeRatio = new System.Windows.Forms.Label();
            this.textBox_sTimeRatio = new System.Windows.Forms.TextBox();
            this.textBox_smoothTime = new System.Windows.Forms.TextBox();
            this.label_smoothTime = new System.Windows.Forms.Label();
            this.radioButton_enable = new System.Windows.Forms.RadioButton();
            this.radioButton_disable = new System.Windows.Forms.RadioButton();
            this.label_VelSmooth = new System.Windows.Forms.Label();
            this.radioButton_sType = new System.Windows.Forms.RadioButton();
            this.radioButton_tType = new System.Windows.Forms.RadioButton();
            this.label_VelMode = new System.Windows.Forms.Label();
            this.label_minVelTime = new System.Windows.Forms.Label();
            this.textBox_minVelTime = new System.Windows.Forms.TextBox();
            this.groupBox_operate = new System.Windows.Forms.GroupBox();
            this.button_emgStop = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_start = new System.Windows.Forms.Button();
            this.groupBox_runinData = new System.Windows.Forms.GroupBox();
            this.dataGridView_runinData = new System.Windows.Forms.DataGridView();
            this.Column_rowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_moveType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_para = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_dataClean = new System.Windows.Forms.Button();
            this.button_dataDel = new System.Windows.Forms.Button();
            this.button_dataAdd = new System.Windows.Forms.Button();
            this.comboBox_runinType = new System.Windows.Forms.ComboBox();
            this.label_runinType = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.RightclickMenuStrip.SuspendLayout();
            this.groupBox_runPara.SuspendLayout();
            this.groupBox_VelPlan.SuspendLayout();
            this.groupBox_operate.SuspendLayout();
            this.groupBox_runinData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_runinData)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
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
            // groupBox_runPara
            // 
            this.groupBox_runPara.Controls.Add(this.textBox_sTime);
            this.groupBox_runPara.Controls.Add(this.textBox_startVel);
            this.groupBox_runPara.Controls.Add(this.label_sTime);
            this.groupBox_runPara.Controls.Add(this.textBox_stopVel);
            this.groupBox_runPara.Controls.Add(this.textBox_decTime);
            this.groupBox_runPara.Controls.Add(this.label_decTime);
            this.groupBox_runPara.Controls.Add(this.label_maxVel);
            this.groupBox_runPara.Controls.Add(this.label_stopVel);
            this.groupBox_runPara.Controls.Add(this.textBox_maxVel);
            this.groupBox_runPara.Controls.Add(this.label_accTime);
            this.groupBox_runPara.Controls.Add(this.label_startVel);
            this.groupBox_runPara.Controls.Add(this.textBox_accTime);
            this.groupBox_runPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_runPara.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_runPara.Location = new System.Drawing.Point(0, 0);
            this.groupBox_runPara.Name = "groupBox_runPara";
            this.groupBox_runPara.Size = new System.Drawing.Size(1244, 123);
            this.groupBox_runPara.TabIndex = 1;
            this.groupBox_runPara.TabStop = false;
            this.groupBox_runPara.Text = "运动参数";
            // 
            // textBox_sTime
            // 
            this.textBox_sTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_sTime.Location = new System.Drawing.Point(706, 75);
            this.textBox_sTime.Name = "textBox_sTime";
            this.textBox_sTime.Size = new System.Drawing.Size(124, 25);
            this.textBox_sTime.TabIndex = 29;
            this.textBox_sTime.Text = "0";
            // 
            // textBox_startVel
            // 
            this.textBox_startVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_startVel.Location = new System.Drawing.Point(159, 35);
            this.textBox_startVel.Name = "textBox_startVel";
            this.textBox_startVel.Size = new System.Drawing.Size(124, 25);
            this.textBox_startVel.TabIndex = 19;
            this.textBox_startVel.Text = "100";
            // 
            // label_sTime
            // 
            this.label_sTime.AutoSize = true;
            this.label_sTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_sTime.Location = new System.Drawing.Point(602, 78);
            this.label_sTime.Name = "label_sTime";
            this.label_sTime.Size = new System.Drawing.Size(78, 20);
            this.label_sTime.TabIndex = 28;
            this.label_sTime.Text = "S段时间(s):";
            // 
            // textBox_stopVel
            // 
            this.textBox_stopVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_stopVel.Location = new System.Drawing.Point(454, 35);
            this.textBox_stopVel.Name = "textBox_stopVel";
            this.textBox_stopVel.Size = new System.Drawing.Size(124, 25);
            this.textBox_stopVel.TabIndex = 23;
            this.textBox_stopVel.Text = "100";
            // 
            // textBox_decTime
            // 
            this.textBox_decTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_decTime.Location = new System.Drawing.Point(706, 33);
            this.textBox_decTime.Name = "textBox_decTime";
            this.textBox_decTime.Size = new System.Drawing.Size(124, 25);
            this.textBox_decTime.TabIndex = 27;
            this.textBox_decTime.Text = "0.1";
            // 
            // label_decTime
            // 
            this.label_decTime.AutoSize = true;
            this.label_decTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_decTime.Location = new System.Drawing.Point(602, 36);
            this.label_decTime.Name = "label_decTime";
            this.label_decTime.Size = new System.Drawing.Size(84, 20);
            this.label_decTime.TabIndex = 26;
            this.label_decTime.Text = "减速时间(s):";
            // 
            // label_maxVel
            // 
            this.label_maxVel.AutoSize = true;
            this.label_maxVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_maxVel.Location = new System.Drawing.Point(13, 79);
            this.label_maxVel.Name = "label_maxVel";
            this.label_maxVel.Size = new System.Drawing.Size(126, 20);
            this.label_maxVel.TabIndex = 20;
            this.label_maxVel.Text = "最大速度(pulse/s):";
            // 
            // label_stopVel
            // 
            this.label_stopVel.AutoSize = true;
            this.label_stopVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_stopVel.Location = new System.Drawing.Point(308, 38);
            this.label_stopVel.Name = "label_stopVel";
            this.label_stopVel.Size = new System.Drawing.Size(126, 20);
            this.label_stopVel.TabIndex = 22;
            this.label_stopVel.Text = "停止速度(pulse/s):";
            // 
            // textBox_maxVel
            // 
            this.textBox_maxVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_maxVel.Location = new System.Drawing.Point(159, 76);
            this.textBox_maxVel.Name = "textBox_maxVel";
            this.textBox_maxVel.Size = new System.Drawing.Size(124, 25);
            this.textBox_maxVel.TabIndex = 21;
            this.textBox_maxVel.Text = "500";
            // 
            // label_accTime
            // 
            this.label_accTime.AutoSize = true;
            this.label_accTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_accTime.Location = new System.Drawing.Point(308, 80);
            this.label_accTime.Name = "label_accTime";
            this.label_accTime.Size = new System.Drawing.Size(84, 20);
            this.label_accTime.TabIndex = 24;
            this.label_accTime.Text = "加速时间(s):";
            // 
            // label_startVel
            // 
            this.label_startVel.AutoSize = true;
            this.label_startVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_startVel.Location = new System.Drawing.Point(13, 38);
            this.label_startVel.Name = "label_startVel";
            this.label_startVel.Size = new System.Drawing.Size(126, 20);
            this.label_startVel.TabIndex = 18;
            this.label_startVel.Text = "起始速度(pulse/s):";
            // 
            // textBox_accTime
            // 
            this.textBox_accTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_accTime.Location = new System.Drawing.Point(454, 77);
            this.textBox_accTime.Name = "textBox_accTime";
            this.textBox_accTime.Size = new System.Drawing.Size(124, 25);
            this.textBox_accTime.TabIndex = 25;
            this.textBox_accTime.Text = "0.1";
            // 
            // groupBox_VelPlan
            // 
            this.groupBox_VelPlan.Controls.Add(this.panel3);
            this.groupBox_VelPlan.Controls.Add(this.panel2);
            this.groupBox_VelPlan.Controls.Add(this.label_maxAccLimit);
            this.groupBox_VelPlan.Controls.Add(this.textBox_maxAccLimit);
            this.groupBox_VelPlan.Controls.Add(this.label_sTimeRatio);
            this.groupBox_VelPlan.Controls.Add(this.textBox_sTimeRatio);
            this.groupBox_VelPlan.Controls.Add(this.textBox_smoothTime);
            this.groupBox_VelPlan.Controls.Add(this.label_smoothTime);
            this.groupBox_VelPlan.Controls.Add(this.label_VelSmooth);
            this.groupBox_VelPlan.Controls.Add(this.label_VelMode);
            this.groupBox_VelPlan.Controls.Add(this.label_minVelTime);
            this.groupBox_VelPlan.Controls.Add(this.textBox_minVelTime);
            this.groupBox_VelPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_VelPlan.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_VelPlan.Location = new System.Drawing.Point(0, 123);
            this.groupBox_VelPlan.Name = "groupBox_VelPlan";
            this.groupBox_VelPlan.Size = new System.Drawing.Size(1244, 126);
            this.groupBox_VelPlan.TabIndex = 2;
            this.groupBox_VelPlan.TabStop = false;
            this.groupBox_VelPlan.Text = "速度规划";
            // 
            // label_maxAccLimit
            // 
            this.label_maxAccLimit.AutoSize = true;
            this.label_maxAccLimit.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_maxAccLimit.Location = new System.Drawing.Point(346, 76);
            this.label_maxAccLimit.Name = "label_maxAccLimit";
            this.label_maxAccLimit.Size = new System.Drawing.Size(126, 20);
            this.label_maxAccLimit.TabIndex = 38;
            this.label_maxAccLimit.Text = "最大加速度限制(s):";
            // 
            // textBox_maxAccLimit
            // 
            this.textBox_maxAccLimit.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_maxAccLimit.Location = new System.Drawing.Point(486, 73);
            this.textBox_maxAccLimit.Name = "textBox_maxAccLimit";
            this.textBox_maxAccLimit.Size = new System.Drawing.Size(124, 25);
            this.textBox_maxAccLimit.TabIndex = 39;
            this.textBox_maxAccLimit.Text = "10000000";
            // 
            // label_sTimeRatio
            // 
            this.label_sTimeRatio.AutoSize = true;
            this.label_sTimeRatio.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_sTimeRatio.Location = new System.Drawing.Point(308, 34);
            this.label_sTimeRatio.Name = "label_sTimeRatio";
            this.label_sTimeRatio.Size = new System.Drawing.Size(164, 20);
            this.label_sTimeRatio.TabIndex = 36;
            this.label_sTimeRatio.Text = "S型匀加速时间比值[0-1]:";
            // 
            // textBox_sTimeRatio
            // 
            this.textBox_sTimeRatio.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_sTimeRatio.Location = new System.Drawing.Point(486, 31);
            this.textBox_sTimeRatio.Name = "textBox_sTimeRatio";
            this.textBox_sTimeRatio.Size = new System.Drawing.Size(124, 25);
            this.textBox_sTimeRatio.TabIndex = 37;
            this.textBox_sTimeRatio.Text = "0.1";
            // 
            // textBox_smoothTime
            // 
            this.textBox_smoothTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_smoothTime.Location = new System.Drawing.Point(754, 71);
            this.textBox_smoothTime.Name = "textBox_smoothTime";
            this.textBox_smoothTime.Size = new System.Drawing.Size(124, 25);
            this.textBox_smoothTime.TabIndex = 35;
            this.textBox_smoothTime.Text = "0.1";
            // 
            // label_smoothTime
            // 
            this.label_smoothTime.AutoSize = true;
            this.label_smoothTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_smoothTime.Location = new System.Drawing.Point(650, 74);
            this.label_smoothTime.Name = "label_smoothTime";
            this.label_smoothTime.Size = new System.Drawing.Size(84, 20);
            this.label_smoothTime.TabIndex = 34;
            this.label_smoothTime.Text = "平滑时间(s):";
            // 
            // radioButton_enable
            // 
            this.radioButton_enable.AutoSize = true;
            this.radioButton_enable.Location = new System.Drawing.Point(66, 5);
            this.radioButton_enable.Name = "radioButton_enable";
            this.radioButton_enable.Size = new System.Drawing.Size(55, 24);
            this.radioButton_enable.TabIndex = 33;
            this.radioButton_enable.Text = "启用";
            this.radioButton_enable.UseVisualStyleBackColor = true;
            // 
            // radioButton_disable
            // 
            this.radioButton_disable.AutoSize = true;
            this.radioButton_disable.Checked = true;
            this.radioButton_disable.Location = new System.Drawing.Point(4, 5);
            this.radioButton_disable.Name = "radioButton_disable";
            this.radioButton_disable.Size = new System.Drawing.Size(55, 24);
            this.radioButton_disable.TabIndex = 32;
            this.radioButton_disable.TabStop = true;
            this.radioButton_disable.Text = "禁止";
            this.radioButton_disable.UseVisualStyleBackColor = true;
            // 
            // label_VelSmooth
            // 
            this.label_VelSmooth.AutoSize = true;
            this.label_VelSmooth.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_VelSmooth.Location = new System.Drawing.Point(666, 38);
            this.label_VelSmooth.Name = "label_VelSmooth";
            this.label_VelSmooth.Size = new System.Drawing.Size(68, 20);
            this.label_VelSmooth.TabIndex = 31;
            this.label_VelSmooth.Text = "速度平滑:";
            // 
            // radioButton_sType
            // 
            this.radioButton_sType.AutoSize = true;
            this.radioButton_sType.Location = new System.Drawing.Point(67, 6);
            this.radioButton_sType.Name = "radioButton_sType";
            this.radioButton_sType.Size = new System.Drawing.Size(49, 24);
            this.radioButton_sType.TabIndex = 30;
            this.radioButton_sType.Text = "S型";
            this.radioButton_sType.UseVisualStyleBackColor = true;
            // 
            // radioButton_tType
            // 
            this.radioButton_tType.AutoSize = true;
            this.radioButton_tType.Checked = true;
            this.radioButton_tType.Location = new System.Drawing.Point(8, 7);
            this.radioButton_tType.Name = "radioButton_tType";
            this.radioButton_tType.Size = new System.Drawing.Size(49, 24);
            this.radioButton_tType.TabIndex = 29;
            this.radioButton_tType.TabStop = true;
            this.radioButton_tType.Text = "T型";
            this.radioButton_tType.UseVisualStyleBackColor = true;
            // 
            // label_VelMode
            // 
            this.label_VelMode.AutoSize = true;
            this.label_VelMode.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_VelMode.Location = new System.Drawing.Point(57, 76);
            this.label_VelMode.Name = "label_VelMode";
            this.label_VelMode.Size = new System.Drawing.Size(68, 20);
            this.label_VelMode.TabIndex = 28;
            this.label_VelMode.Text = "速度模式:";
            // 
            // label_minVelTime
            // 
            this.label_minVelTime.AutoSize = true;
            this.label_minVelTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_minVelTime.Location = new System.Drawing.Point(13, 36);
            this.label_minVelTime.Name = "label_minVelTime";
            this.label_minVelTime.Size = new System.Drawing.Size(112, 20);
            this.label_minVelTime.TabIndex = 26;
            this.label_minVelTime.Text = "最小匀速时间(s):";
            // 
            // textBox_minVelTime
            // 
            this.textBox_minVelTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_minVelTime.Location = new System.Drawing.Point(159, 33);
            this.textBox_minVelTime.Name = "textBox_minVelTime";
            this.textBox_minVelTime.Size = new System.Drawing.Size(124, 25);
            this.textBox_minVelTime.TabIndex = 27;
            this.textBox_minVelTime.Text = "0.1";
            // 
            // groupBox_operate
            // 
            this.groupBox_operate.Controls.Add(this.button_emgStop);
            this.groupBox_operate.Controls.Add(this.button_stop);
            this.groupBox_operate.Controls.Add(this.button_start);
            this.groupBox_operate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_operate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_operate.Location = new System.Drawing.Point(0, 639);
            this.groupBox_operate.Name = "groupBox_operate";
            this.groupBox_operate.Size = new System.Drawing.Size(1244, 69);
            this.groupBox_operate.TabIndex = 6;
            this.groupBox_operate.TabStop = false;
            this.groupBox_operate.Text = "操作";
            // 
            // button_emgStop
            // 
            this.button_emgStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_emgStop.Location = new System.Drawing.Point(895, 28);
            this.button_emgStop.Name = "button_emgStop";
            this.button_emgStop.Size = new System.Drawing.Size(91, 35);
            this.button_emgStop.TabIndex = 37;
            this.button_emgStop.Text = "急停";
            this.button_emgStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_emgStop.UseVisualStyleBackColor = true;
            this.button_emgStop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_stop
            // 
            this.button_stop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_stop.Location = new System.Drawing.Point(770, 28);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(91, 35);
            this.button_stop.TabIndex = 36;
            this.button_stop.Text = "停止";
            this.button_stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_start
            // 
            this.button_start.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_start.Location = new System.Drawing.Point(650, 28);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(91, 35);
            this.button_start.TabIndex = 35;
            this.button_start.Text = "启动";
            this.button_start.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_Click);
            // 
            // groupBox_runinData
            // 
            this.groupBox_runinData.Controls.Add(this.dataGridView_runinData);
            this.groupBox_runinData.Controls.Add(this.panel1);
            this.groupBox_runinData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_runinData.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_runinData.Location = new System.Drawing.Point(0, 249);
            this.groupBox_runinData.Name = "groupBox_runinData";
            this.groupBox_runinData.Size = new System.Drawing.Size(1244, 390);
            this.groupBox_runinData.TabIndex = 7;
            this.groupBox_runinData.TabStop = false;
            this.groupBox_runinData.Text = "插补数据";
            // 
            // dataGridView_runinData
            // 
            this.dataGridView_runinData.AllowUserToAddRows = false;
            this.dataGridView_runinData.AllowUserToResizeRows = false;
            this.dataGridView_runinData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_runinData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_runinData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_rowNo,
            this.Column_moveType,
            this.Column_para});
            this.dataGridView_runinData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_runinData.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView_runinData.Location = new System.Drawing.Point(3, 71);
            this.dataGridView_runinData.MultiSelect = false;
            this.dataGridView_runinData.Name = "dataGridView_runinData";
            this.dataGridView_runinData.RowHeadersVisible = false;
            this.dataGridView_runinData.RowTemplate.Height = 23;
            this.dataGridView_runinData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_runinData.Size = new System.Drawing.Size(1238, 316);
            this.dataGridView_runinData.TabIndex = 34;
            this.dataGridView_runinData.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_runinData_RowsAdded);
            // 
            // Column_rowNo
            // 
            this.Column_rowNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_rowNo.FillWeight = 10F;
            this.Column_rowNo.HeaderText = "行号";
            this.Column_rowNo.Name = "Column_rowNo";
            this.Column_rowNo.ReadOnly = true;
            this.Column_rowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_moveType
            // 
            this.Column_moveType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_moveType.FillWeight = 25F;
            this.Column_moveType.HeaderText = "类型";
            this.Column_moveType.Name = "Column_moveType";
            this.Column_moveType.ReadOnly = true;
            this.Column_moveType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_para
            // 
            this.Column_para.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_para.HeaderText = "参数";
            this.Column_para.Name = "Column_para";
            this.Column_para.ReadOnly = true;
            this.Column_para.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_dataClean);
            this.panel1.Controls.Add(this.button_dataDel);
            this.panel1.Controls.Add(this.button_dataAdd);
            this.panel1.Controls.Add(this.comboBox_runinType);
            this.panel1.Controls.Add(this.label_runinType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1238, 50);
            this.panel1.TabIndex = 33;
            // 
            // button_dataClean
            // 
            this.button_dataClean.Location = new System.Drawing.Point(891, 8);
            this.button_dataClean.Name = "button_dataClean";
            this.button_dataClean.Size = new System.Drawing.Size(103, 35);
            this.button_dataClean.TabIndex = 36;
            this.button_dataClean.Text = "清空数据";
            this.button_dataClean.UseVisualStyleBackColor = true;
            this.button_dataClean.Click += new System.EventHandler(this.button_Click);
            // 
            // button_dataDel
            // 
            this.button_dataDel.Location = new System.Drawing.Point(767, 8);
            this.button_dataDel.Name = "button_dataDel";
            this.button_dataDel.Size = new System.Drawing.Size(103, 35);
            this.button_dataDel.TabIndex = 35;
            this.button_dataDel.Text = "删除数据";
            this.button_dataDel.UseVisualStyleBackColor = true;
            this.button_dataDel.Click += new System.EventHandler(this.button_Click);
            // 
            // button_dataAdd
            // 
            this.button_dataAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_dataAdd.Location = new System.Drawing.Point(640, 8);
            this.button_dataAdd.Name = "button_dataAdd";
            this.button_dataAdd.Size = new System.Drawing.Size(103, 35);
            this.button_dataAdd.TabIndex = 34;
            this.button_dataAdd.Text = "增加数据";
            this.button_dataAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_dataAdd.UseVisualStyleBackColor = true;
            this.button_dataAdd.Click += new System.EventHandler(this.button_Click);
            // 
            // comboBox_runinType
            // 
            this.comboBox_runinType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_runinType.FormattingEnabled = true;
            this.comboBox_runinType.Items.AddRange(new object[] {
            "直线插补",
            "终点圆心的圆弧插补",
            "终点半径的圆弧插补",
            "三点圆弧插补",
            "终点圆心的空间圆弧插补",
            "三点圆弧空间插补",
            "椭圆插补"});
            this.comboBox_runinType.Location = new System.Drawing.Point(82, 10);
            this.comboBox_runinType.Name = "comboBox_runinType";
            this.comboBox_runinType.Size = new System.Drawing.Size(198, 27);
            this.comboBox_runinType.TabIndex = 33;
            // 
            // label_runinType
            // 
            this.label_runinType.AutoSize = true;
            this.label_runinType.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_runinType.Location = new System.Drawing.Point(6, 13);
            this.label_runinType.Name = "label_runinType";
            this.label_runinType.Size = new System.Drawing.Size(68, 20);
            this.label_runinType.TabIndex = 32;
            this.label_runinType.Text = "插补类型:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton_sType);
            this.panel2.Controls.Add(this.radioButton_tType);
            this.panel2.Location = new System.Drawing.Point(159, 71);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(124, 35);
            this.panel2.TabIndex = 40;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButton_enable);
            this.panel3.Controls.Add(this.radioButton_disable);
            this.panel3.Location = new System.Drawing.Point(754, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(124, 34);
            this.panel3.TabIndex = 41;
            // 
            // CoordinateMotionPage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 708);
            this.Controls.Add(this.groupBox_runinData);
            this.Controls.Add(this.groupBox_operate);
            this.Controls.Add(this.groupBox_VelPlan);
            this.Controls.Add(this.groupBox_runPara);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CoordinateMotionPage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "插补运动";
            this.Text = "插补运动";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CoordinateMotionPage_Form_FormClosing);
            this.Load += new System.EventHandler(this.CoordinateMotionPage_Form_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.groupBox_runPara.ResumeLayout(false);
            this.groupBox_runPara.PerformLayout();
            this.groupBox_VelPlan.ResumeLayout(false);
            this.groupBox_VelPlan.PerformLayout();
            this.groupBox_operate.ResumeLayout(false);
            this.groupBox_runinData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_runinData)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
