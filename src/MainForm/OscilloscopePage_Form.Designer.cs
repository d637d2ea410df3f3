namespace AlviVio.MainForm
{
    partial class OscilloscopePage_Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OscilloscopePage_Form));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_start = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_open = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_save = new System.Windows.Forms.ToolStripButton();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl_sampling = new System.Windows.Forms.TabControl();
            this.tabPage_samplingPara = new System.Windows.Forms.TabPage();
            this.groupBox_triggerPara = new System.Windows.Forms.GroupBox();
            this.textBox_triggerMask = new System.Windows.Forms.TextBox();
            this.textBox_triggerValue = new System.Windows.Forms.TextBox();
            this.label_triggerMask = new System.Windows.Forms.Label();
            this.label_triggerValue = new System.Windows.Forms.Label();
            this.comboBox_triggerCondition = new System.Windows.Forms.ComboBox();
            this.label_triggerCondition = new System.Windows.Forms.Label();
            this.comboBox_triggerObject = new System.Windows.Forms.ComboBox();
            this.label_triggerObject = new System.Windows.Forms.Label();
            this.groupBox_samplingPara = new System.Windows.Forms.GroupBox();
            this.textBox_samplingFreq = new System.Windows.Forms.TextBox();
            this.comboBox_stopMode = new System.Windows.Forms.ComboBox();
            this.label_stopMode = new System.Windows.Forms.Label();
            this.comboBox_samplingMode = new System.Windows.Forms.ComboBox();
            this.label_samplingMode = new System.Windows.Forms.Label();
            this.label_samplingFreq = new System.Windows.Forms.Label();
            this.dataGridView_traceObject = new System.Windows.Forms.DataGridView();
            this.Column_cardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_objectType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_objectIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_objectSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_lineColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_clean = new System.Windows.Forms.ToolStripMenuItem();
            this.button_config = new System.Windows.Forms.Button();
            this.tabPage_movePos = new System.Windows.Forms.TabPage();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_start = new System.Windows.Forms.Button();
            this.textBox_sTime = new System.Windows.Forms.TextBox();
            this.label_sTime = new System.Windows.Forms.Label();
            this.label_accTime = new System.Windows.Forms.Label();
            this.textBox_decTime = new System.Windows.Forms.TextBox();
            this.textBox_accTime = new System.Windows.Forms.TextBox();
            this.label_decTime = new System.Windows.Forms.Label();
            this.textBox_stopVel = new System.Windows.Forms.TextBox();
            this.label_stopVel = new System.Windows.Forms.Label();
            this.textBox_startVel = new System.Windows.Forms.TextBox();
            this.textBox_maxVel = new System.Windows.Forms.TextBox();
            this.label_startVel = new System.Windows.Forms.Label();
            this.label_maxVel = new System.Windows.Forms.Label();
            this.label_targetPos = new System.Windows.Forms.Label();
            this.textBox_targetPos = new System.Windows.Forms.TextBox();
            this.comboBox_axisNo = new System.Windows.Forms.ComboBox();
            this.label_axisNo = new System.Windows.Forms.Label();
            this.comboBox_cardNo = new System.Windows.Forms.ComboBox();
            this.label_cardNo = new System.Windows.Forms.Label();
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl_sampling.SuspendLayout();
            this.tabPage_samplingPara.SuspendLayout();
            this.groupBox_triggerPara.SuspendLayout();
            this.groupBox_samplingPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_traceObject)).BeginInit();
            this.dataGridViewMenuStrip.SuspendLayout();
            this.tabPage_movePos.SuspendLayout();
            this.RightclickMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_start,
            this.toolStripButton_open,
            this.toolStripButton_save});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1313, 34);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_start
            // 
            this.toolStripButton_start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_start.Image = global::AlviVio.Properties.Resources.start;
            this.toolStripButton_start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_start.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButton_start.Name = "toolStripButton_start";
            this.toolStripButton_start.Size = new System.Drawing.Size(36, 34);
            this.toolStripButton_start.Text = "toolStripButton1";
            this.toolStripButton_start.ToolTipText = "启动采样";
            this.toolStripButton_start.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButton_open
            // 
            this.toolStripButton_open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_open.Image = global::AlviVio.Properties.Resources.openFile;
            this.toolStripButton_open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_open.Margin = new System.Windows.Forms.Padding(30, 0, 2, 0);
            this.toolStripButton_open.Name = "toolStripButton_open";
            this.toolStripButton_open.Size = new System.Drawing.Size(36, 34);
            this.toolStripButton_open.Text = "toolStripButton2";
            this.toolStripButton_open.ToolTipText = "打开";
            // 
            // toolStripButton_save
            // 
            this.toolStripButton_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_save.Image = global::AlviVio.Properties.Resources.save;
            this.toolStripButton_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_save.Margin = new System.Windows.Forms.Padding(30, 0, 10, 0);
            this.toolStripButton_save.Name = "toolStripButton_save";
            this.toolStripButton_save.Size = new System.Drawing.Size(36, 34);
            this.toolStripButton_save.Text = "toolStripButton3";
            this.toolStripButton_save.ToolTipText = "保存";
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 34);
            this.zedGraphControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(1313, 508);
            this.zedGraphControl1.TabIndex = 2;
            this.zedGraphControl1.UseExtendedPrintDialog = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.zedGraphControl1);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl_sampling);
            this.splitContainer1.Size = new System.Drawing.Size(1313, 740);
            this.splitContainer1.SplitterDistance = 542;
            this.splitContainer1.TabIndex = 3;
            // 
            // tabControl_sampling
            // 
            this.tabControl_sampling.Controls.Add(this.tabPage_samplingPara);
            this.tabControl_sampling.Controls.Add(this.tabPage_movePos);
            this.tabControl_sampling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_sampling.Location = new System.Drawing.Point(0, 0);
            this.tabControl_sampling.Name = "tabControl_sampling";
            this.tabControl_sampling.SelectedIndex = 0;
            this.tabControl_sampling.Size = new System.Drawing.Size(1313, 194);
            this.tabControl_sampling.TabIndex = 0;
            // 
            // tabPage_samplingPara
            // 
            this.tabPage_samplingPara.AutoScroll = true;
            this.tabPage_samplingPara.Controls.Add(this.groupBox_triggerPara);
            this.tabPage_samplingPara.Controls.Add(this.groupBox_samplingPara);
            this.tabPage_samplingPara.Controls.Add(this.dataGridView_traceObject);
            this.tabPage_samplingPara.Controls.Add(this.button_config);
            this.tabPage_samplingPara.Location = new System.Drawing.Point(4, 26);
            this.tabPage_samplingPara.Name = "tabPage_samplingPara";
            this.tabPage_samplingPara.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_samplingPara.Size = new System.Drawing.Size(1305, 164);
            this.tabPage_samplingPara.TabIndex = 0;
            this.tabPage_samplingPara.Text = "采样设置";
            this.tabPage_samplingPara.UseVisualStyleBackColor = true;
            // 
            // groupBox_triggerPara
            // 
            this.groupBox_triggerPara.Controls.Add(this.textBox_triggerMask);
            this.groupBox_triggerPara.Controls.Add(this.textBox_triggerValue);
            this.groupBox_triggerPara.Controls.Add(this.label_triggerMask);
            this.groupBox_triggerPara.Controls.Add(this.label_triggerValue);
            this.groupBox_triggerPara.Controls.Add(this.comboBox_triggerCondition);
            this.groupBox_triggerPara.Controls.Add(this.label_triggerCondition);
            this.groupBox_triggerPara.Controls.Add(this.comboBox_triggerObject);
            this.groupBox_triggerPara.Controls.Add(this.label_triggerObject);
            this.groupBox_triggerPara.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_triggerPara.Enabled = false;
            this.groupBox_triggerPara.Location = new System.Drawing.Point(775, 3);
            this.groupBox_triggerPara.Name = "groupBox_triggerPara";
            this.groupBox_triggerPara.Size = new System.Drawing.Size(431, 158);
            this.groupBox_triggerPara.TabIndex = 5;
            this.groupBox_triggerPara.TabStop = false;
            this.groupBox_triggerPara.Text = "条件触发参数设置";
            // 
            // textBox_triggerMask
            // 
            this.textBox_triggerMask.Location = new System.Drawing.Point(297, 107);
            this.textBox_triggerMask.Name = "textBox_triggerMask";
            this.textBox_triggerMask.Size = new System.Drawing.Size(102, 23);
            this.textBox_triggerMask.TabIndex = 24;
            this.textBox_triggerMask.Text = "0";
            // 
            // textBox_triggerValue
            // 
            this.textBox_triggerValue.Location = new System.Drawing.Point(92, 108);
            this.textBox_triggerValue.Name = "textBox_triggerValue";
            this.textBox_triggerValue.Size = new System.Drawing.Size(102, 23);
            this.textBox_triggerValue.TabIndex = 23;
            this.textBox_triggerValue.Text = "0";
            // 
            // label_triggerMask
            // 
            this.label_triggerMask.AutoSize = true;
            this.label_triggerMask.Location = new System.Drawing.Point(220, 112);
            this.label_triggerMask.Name = "label_triggerMask";
            this.label_triggerMask.Size = new System.Drawing.Size(71, 17);
            this.label_triggerMask.TabIndex = 21;
            this.label_triggerMask.Text = "触发值掩码:";
            // 
            // label_triggerValue
            // 
            this.label_triggerValue.AutoSize = true;
            this.label_triggerValue.Location = new System.Drawing.Point(15, 113);
            this.label_triggerValue.Name = "label_triggerValue";
            this.label_triggerValue.Size = new System.Drawing.Size(63, 17);
            this.label_triggerValue.TabIndex = 19;
            this.label_triggerValue.Text = "触发值   : ";
            // 
            // comboBox_triggerCondition
            // 
            this.comboBox_triggerCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_triggerCondition.FormattingEnabled = true;
            this.comboBox_triggerCondition.Location = new System.Drawing.Point(297, 59);
            this.comboBox_triggerCondition.Name = "comboBox_triggerCondition";
            this.comboBox_triggerCondition.Size = new System.Drawing.Size(102, 25);
            this.comboBox_triggerCondition.TabIndex = 18;
            // 
            // label_triggerCondition
            // 
            this.label_triggerCondition.AutoSize = true;
            this.label_triggerCondition.Location = new System.Drawing.Point(220, 63);
            this.label_triggerCondition.Name = "label_triggerCondition";
            this.label_triggerCondition.Size = new System.Drawing.Size(59, 17);
            this.label_triggerCondition.TabIndex = 17;
            this.label_triggerCondition.Text = "触发条件:";
            // 
            // comboBox_triggerObject
            // 
            this.comboBox_triggerObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_triggerObject.FormattingEnabled = true;
            this.comboBox_triggerObject.Location = new System.Drawing.Point(92, 58);
            this.comboBox_triggerObject.Name = "comboBox_triggerObject";
            this.comboBox_triggerObject.Size = new System.Drawing.Size(102, 25);
            this.comboBox_triggerObject.TabIndex = 16;
            // 
            // label_triggerObject
            // 
            this.label_triggerObject.AutoSize = true;
            this.label_triggerObject.Location = new System.Drawing.Point(15, 62);
            this.label_triggerObject.Name = "label_triggerObject";
            this.label_triggerObject.Size = new System.Drawing.Size(59, 17);
            this.label_triggerObject.TabIndex = 15;
            this.label_triggerObject.Text = "触发对象:";
            // 
            // groupBox_samplingPara
            // 
            this.groupBox_samplingPara.Controls.Add(this.textBox_samplingFreq);
            this.groupBox_samplingPara.Controls.Add(this.comboBox_stopMode);
            this.groupBox_samplingPara.Controls.Add(this.label_stopMode);
            this.groupBox_samplingPara.Controls.Add(this.comboBox_samplingMode);
            this.groupBox_samplingPara.Controls.Add(this.label_samplingMode);
            this.groupBox_samplingPara.Controls.Add(this.label_samplingFreq);
            this.groupBox_samplingPara.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox_samplingPara.Location = new System.Drawing.Point(537, 3);
            this.groupBox_samplingPara.Name = "groupBox_samplingPara";
            this.groupBox_samplingPara.Size = new System.Drawing.Size(238, 158);
            this.groupBox_samplingPara.TabIndex = 5;
            this.groupBox_samplingPara.TabStop = false;
            this.groupBox_samplingPara.Text = "采集参数配置";
            // 
            // textBox_samplingFreq
            // 
            this.textBox_samplingFreq.Location = new System.Drawing.Point(90, 25);
            this.textBox_samplingFreq.Name = "textBox_samplingFreq";
            this.textBox_samplingFreq.Size = new System.Drawing.Size(102, 23);
            this.textBox_samplingFreq.TabIndex = 24;
            this.textBox_samplingFreq.Text = "0";
            // 
            // comboBox_stopMode
            // 
            this.comboBox_stopMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stopMode.FormattingEnabled = true;
            this.comboBox_stopMode.Location = new System.Drawing.Point(90, 112);
            this.comboBox_stopMode.Name = "comboBox_stopMode";
            this.comboBox_stopMode.Size = new System.Drawing.Size(102, 25);
            this.comboBox_stopMode.TabIndex = 18;
            // 
            // label_stopMode
            // 
            this.label_stopMode.AutoSize = true;
            this.label_stopMode.Location = new System.Drawing.Point(13, 116);
            this.label_stopMode.Name = "label_stopMode";
            this.label_stopMode.Size = new System.Drawing.Size(59, 17);
            this.label_stopMode.TabIndex = 17;
            this.label_stopMode.Text = "停止模式:";
            // 
            // comboBox_samplingMode
            // 
            this.comboBox_samplingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_samplingMode.FormattingEnabled = true;
            this.comboBox_samplingMode.Location = new System.Drawing.Point(90, 69);
            this.comboBox_samplingMode.Name = "comboBox_samplingMode";
            this.comboBox_samplingMode.Size = new System.Drawing.Size(102, 25);
            this.comboBox_samplingMode.TabIndex = 16;
            this.comboBox_samplingMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label_samplingMode
            // 
            this.label_samplingMode.AutoSize = true;
            this.label_samplingMode.Location = new System.Drawing.Point(13, 74);
            this.label_samplingMode.Name = "label_samplingMode";
            this.label_samplingMode.Size = new System.Drawing.Size(59, 17);
            this.label_samplingMode.TabIndex = 15;
            this.label_samplingMode.Text = "采集模式:";
            // 
            // label_samplingFreq
            // 
            this.label_samplingFreq.AutoSize = true;
            this.label_samplingFreq.Location = new System.Drawing.Point(13, 29);
            this.label_samplingFreq.Name = "label_samplingFreq";
            this.label_samplingFreq.Size = new System.Drawing.Size(59, 17);
            this.label_samplingFreq.TabIndex = 13;
            this.label_samplingFreq.Text = "采集频率:";
            // 
            // dataGridView_traceObject
            // 
            this.dataGridView_traceObject.AllowUserToAddRows = false;
            this.dataGridView_traceObject.AllowUserToResizeColumns = false;
            this.dataGridView_traceObject.AllowUserToResizeRows = false;
            this.dataGridView_traceObject.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_traceObject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_traceObject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_traceObject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_cardNo,
            this.Column_objectType,
            this.Column_objectIndex,
            this.Column_object,
            this.Column_objectSize,
            this.Column_lineColor});
            this.dataGridView_traceObject.ContextMenuStrip = this.dataGridViewMenuStrip;
            this.dataGridView_traceObject.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView_traceObject.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView_traceObject.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_traceObject.MultiSelect = false;
            this.dataGridView_traceObject.Name = "dataGridView_traceObject";
            this.dataGridView_traceObject.RowHeadersVisible = false;
            this.dataGridView_traceObject.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_traceObject.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_traceObject.RowTemplate.Height = 23;
            this.dataGridView_traceObject.Size = new System.Drawing.Size(534, 158);
            this.dataGridView_traceObject.TabIndex = 4;
            // 
            // Column_cardNo
            // 
            this.Column_cardNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.Column_cardNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_cardNo.HeaderText = "卡号";
            this.Column_cardNo.Name = "Column_cardNo";
            this.Column_cardNo.ReadOnly = true;
            this.Column_cardNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_cardNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_objectType
            // 
            this.Column_objectType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.Column_objectType.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column_objectType.HeaderText = "采集对象类型";
            this.Column_objectType.Name = "Column_objectType";
            this.Column_objectType.ReadOnly = true;
            this.Column_objectType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_objectType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_objectIndex
            // 
            this.Column_objectIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_objectIndex.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_objectIndex.HeaderText = "采集对象索引";
            this.Column_objectIndex.Name = "Column_objectIndex";
            this.Column_objectIndex.ReadOnly = true;
            this.Column_objectIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_object
            // 
            this.Column_object.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this.Column_object.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_object.HeaderText = "数据对象";
            this.Column_object.Name = "Column_object";
            this.Column_object.ReadOnly = true;
            this.Column_object.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_object.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_objectSize
            // 
            this.Column_objectSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_objectSize.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_objectSize.HeaderText = "对象字节数";
            this.Column_objectSize.Name = "Column_objectSize";
            this.Column_objectSize.ReadOnly = true;
            this.Column_objectSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_lineColor
            // 
            this.Column_lineColor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            this.Column_lineColor.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column_lineColor.HeaderText = "线条颜色";
            this.Column_lineColor.Name = "Column_lineColor";
            this.Column_lineColor.ReadOnly = true;
            this.Column_lineColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewMenuStrip
            // 
            this.dataGridViewMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_add,
            this.toolStripMenuItem_clean});
            this.dataGridViewMenuStrip.Name = "contextMenuStrip1";
            this.dataGridViewMenuStrip.Size = new System.Drawing.Size(101, 48);
            this.dataGridViewMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.dataGridViewMenuStrip_ItemClicked);
            // 
            // toolStripMenuItem_add
            // 
            this.toolStripMenuItem_add.Name = "toolStripMenuItem_add";
            this.toolStripMenuItem_add.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_add.Text = "添加";
            // 
            // toolStripMenuItem_clean
            // 
            this.toolStripMenuItem_clean.Name = "toolStripMenuItem_clean";
            this.toolStripMenuItem_clean.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_clean.Text = "清空";
            // 
            // button_config
            // 
            this.button_config.Location = new System.Drawing.Point(1212, 119);
            this.button_config.Name = "button_config";
            this.button_config.Size = new System.Drawing.Size(85, 41);
            this.button_config.TabIndex = 3;
            this.button_config.Text = "配置";
            this.button_config.UseVisualStyleBackColor = true;
            this.button_config.Click += new System.EventHandler(this.button_Click);
            // 
            // tabPage_movePos
            // 
            this.tabPage_movePos.AutoScroll = true;
            this.tabPage_movePos.Controls.Add(this.button_stop);
            this.tabPage_movePos.Controls.Add(this.button_start);
            this.tabPage_movePos.Controls.Add(this.textBox_sTime);
            this.tabPage_movePos.Controls.Add(this.label_sTime);
            this.tabPage_movePos.Controls.Add(this.label_accTime);
            this.tabPage_movePos.Controls.Add(this.textBox_decTime);
            this.tabPage_movePos.Controls.Add(this.textBox_accTime);
            this.tabPage_movePos.Controls.Add(this.label_decTime);
            this.tabPage_movePos.Controls.Add(this.textBox_stopVel);
            this.tabPage_movePos.Controls.Add(this.label_stopVel);
            this.tabPage_movePos.Controls.Add(this.textBox_startVel);
            this.tabPage_movePos.Controls.Add(this.textBox_maxVel);
            this.tabPage_movePos.Controls.Add(this.label_startVel);
            this.tabPage_movePos.Controls.Add(this.label_maxVel);
            this.tabPage_movePos.Controls.Add(this.label_targetPos);
            this.tabPage_movePos.Controls.Add(this.textBox_targetPos);
            this.tabPage_movePos.Controls.Add(this.comboBox_axisNo);
            this.tabPage_movePos.Controls.Add(this.label_axisNo);
            this.tabPage_movePos.Controls.Add(this.comboBox_cardNo);
            this.tabPage_movePos.Controls.Add(this.label_cardNo);
            this.tabPage_movePos.Location = new System.Drawing.Point(4, 26);
            this.tabPage_movePos.Name = "tabPage_movePos";
            this.tabPage_movePos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_movePos.Size = new System.Drawing.Size(1305, 164);
            this.tabPage_movePos.TabIndex = 1;
            this.tabPage_movePos.Text = "点位运动";
            this.tabPage_movePos.UseVisualStyleBackColor = true;
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(1041, 91);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(112, 28);
            this.button_stop.TabIndex = 21;
            this.button_stop.Text = "停止";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(877, 91);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(112, 28);
            this.button_start.TabIndex = 20;
            this.button_start.Text = "启动";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_Click);
            // 
            // textBox_sTime
            // 
            this.textBox_sTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_sTime.Location = new System.Drawing.Point(966, 49);
            this.textBox_sTime.Name = "textBox_sTime";
            this.textBox_sTime.Size = new System.Drawing.Size(124, 25);
            this.textBox_sTime.TabIndex = 19;
            this.textBox_sTime.Text = "0";
            // 
            // label_sTime
            // 
            this.label_sTime.AutoSize = true;
            this.label_sTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_sTime.Location = new System.Drawing.Point(873, 52);
            this.label_sTime.Name = "label_sTime";
            this.label_sTime.Size = new System.Drawing.Size(78, 20);
            this.label_sTime.TabIndex = 18;
            this.label_sTime.Text = "S段时间(s):";
            // 
            // label_accTime
            // 
            this.label_accTime.AutoSize = true;
            this.label_accTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_accTime.Location = new System.Drawing.Point(621, 56);
            this.label_accTime.Name = "label_accTime";
            this.label_accTime.Size = new System.Drawing.Size(84, 20);
            this.label_accTime.TabIndex = 14;
            this.label_accTime.Text = "加速时间(s):";
            // 
            // textBox_decTime
            // 
            this.textBox_decTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_decTime.Location = new System.Drawing.Point(721, 94);
            this.textBox_decTime.Name = "textBox_decTime";
            this.textBox_decTime.Size = new System.Drawing.Size(124, 25);
            this.textBox_decTime.TabIndex = 17;
            this.textBox_decTime.Text = "0.1";
            // 
            // textBox_accTime
            // 
            this.textBox_accTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_accTime.Location = new System.Drawing.Point(721, 51);
            this.textBox_accTime.Name = "textBox_accTime";
            this.textBox_accTime.Size = new System.Drawing.Size(124, 25);
            this.textBox_accTime.TabIndex = 15;
            this.textBox_accTime.Text = "0.1";
            // 
            // label_decTime
            // 
            this.label_decTime.AutoSize = true;
            this.label_decTime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_decTime.Location = new System.Drawing.Point(621, 95);
            this.label_decTime.Name = "label_decTime";
            this.label_decTime.Size = new System.Drawing.Size(84, 20);
            this.label_decTime.TabIndex = 16;
            this.label_decTime.Text = "减速时间(s):";
            // 
            // textBox_stopVel
            // 
            this.textBox_stopVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_stopVel.Location = new System.Drawing.Point(470, 92);
            this.textBox_stopVel.Name = "textBox_stopVel";
            this.textBox_stopVel.Size = new System.Drawing.Size(124, 25);
            this.textBox_stopVel.TabIndex = 13;
            this.textBox_stopVel.Text = "100";
            // 
            // label_stopVel
            // 
            this.label_stopVel.AutoSize = true;
            this.label_stopVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_stopVel.Location = new System.Drawing.Point(327, 95);
            this.label_stopVel.Name = "label_stopVel";
            this.label_stopVel.Size = new System.Drawing.Size(126, 20);
            this.label_stopVel.TabIndex = 12;
            this.label_stopVel.Text = "停止速度(pulse/s):";
            // 
            // textBox_startVel
            // 
            this.textBox_startVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_startVel.Location = new System.Drawing.Point(167, 92);
            this.textBox_startVel.Name = "textBox_startVel";
            this.textBox_startVel.Size = new System.Drawing.Size(124, 25);
            this.textBox_startVel.TabIndex = 9;
            this.textBox_startVel.Text = "100";
            // 
            // textBox_maxVel
            // 
            this.textBox_maxVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_maxVel.Location = new System.Drawing.Point(470, 53);
            this.textBox_maxVel.Name = "textBox_maxVel";
            this.textBox_maxVel.Size = new System.Drawing.Size(124, 25);
            this.textBox_maxVel.TabIndex = 11;
            this.textBox_maxVel.Text = "500";
            // 
            // label_startVel
            // 
            this.label_startVel.AutoSize = true;
            this.label_startVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_startVel.Location = new System.Drawing.Point(24, 95);
            this.label_startVel.Name = "label_startVel";
            this.label_startVel.Size = new System.Drawing.Size(126, 20);
            this.label_startVel.TabIndex = 8;
            this.label_startVel.Text = "起始速度(pulse/s):";
            // 
            // label_maxVel
            // 
            this.label_maxVel.AutoSize = true;
            this.label_maxVel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_maxVel.Location = new System.Drawing.Point(327, 56);
            this.label_maxVel.Name = "label_maxVel";
            this.label_maxVel.Size = new System.Drawing.Size(126, 20);
            this.label_maxVel.TabIndex = 10;
            this.label_maxVel.Text = "最大速度(pulse/s):";
            // 
            // label_targetPos
            // 
            this.label_targetPos.AutoSize = true;
            this.label_targetPos.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_targetPos.Location = new System.Drawing.Point(23, 56);
            this.label_targetPos.Name = "label_targetPos";
            this.label_targetPos.Size = new System.Drawing.Size(106, 20);
            this.label_targetPos.TabIndex = 4;
            this.label_targetPos.Text = "目标位置(相对):";
            // 
            // textBox_targetPos
            // 
            this.textBox_targetPos.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_targetPos.Location = new System.Drawing.Point(167, 53);
            this.textBox_targetPos.Name = "textBox_targetPos";
            this.textBox_targetPos.Size = new System.Drawing.Size(124, 25);
            this.textBox_targetPos.TabIndex = 5;
            this.textBox_targetPos.Text = "1000";
            // 
            // comboBox_axisNo
            // 
            this.comboBox_axisNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_axisNo.FormattingEnabled = true;
            this.comboBox_axisNo.Location = new System.Drawing.Point(272, 11);
            this.comboBox_axisNo.Name = "comboBox_axisNo";
            this.comboBox_axisNo.Size = new System.Drawing.Size(58, 25);
            this.comboBox_axisNo.TabIndex = 3;
            // 
            // label_axisNo
            // 
            this.label_axisNo.AutoSize = true;
            this.label_axisNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_axisNo.Location = new System.Drawing.Point(220, 14);
            this.label_axisNo.Name = "label_axisNo";
            this.label_axisNo.Size = new System.Drawing.Size(40, 20);
            this.label_axisNo.TabIndex = 2;
            this.label_axisNo.Text = "轴号:";
            // 
            // comboBox_cardNo
            // 
            this.comboBox_cardNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cardNo.FormattingEnabled = true;
            this.comboBox_cardNo.Location = new System.Drawing.Point(72, 11);
            this.comboBox_cardNo.Name = "comboBox_cardNo";
            this.comboBox_cardNo.Size = new System.Drawing.Size(101, 25);
            this.comboBox_cardNo.TabIndex = 1;
            // 
            // label_cardNo
            // 
            this.label_cardNo.AutoSize = true;
            this.label_cardNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_cardNo.Location = new System.Drawing.Point(20, 14);
            this.label_cardNo.Name = "label_cardNo";
            this.label_cardNo.Size = new System.Drawing.Size(40, 20);
            this.label_cardNo.TabIndex = 0;
            this.label_cardNo.Text = "卡号:";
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
            // OscilloscopePage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1313, 740);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OscilloscopePage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "示波器";
            this.Text = "示波器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OscilloscopePage_Form_FormClosing);
            this.Load += new System.EventHandler(this.OscilloscopePage_Form_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl_sampling.ResumeLayout(false);
            this.tabPage_samplingPara.ResumeLayout(false);
            this.groupBox_triggerPara.ResumeLayout(false);
            this.groupBox_triggerPara.PerformLayout();
            this.groupBox_samplingPara.ResumeLayout(false);
            this.groupBox_samplingPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_traceObject)).EndInit();
            this.dataGridViewMenuStrip.ResumeLayout(false);
            this.tabPage_movePos.ResumeLayout(false);
            this.tabPage_movePos.PerformLayout();
            this.RightclickMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_start;
        private System.Windows.Forms.ToolStripButton toolStripButton_open;
        private System.Windows.Forms.ToolStripButton toolStripButton_save;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl_sampling;
        private System.Windows.Forms.TabPage tabPage_samplingPara;
        private System.Windows.Forms.TabPage tabPage_movePos;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.ComboBox comboBox_axisNo;
        private System.Windows.Forms.Label label_axisNo;
        private System.Windows.Forms.ComboBox comboBox_cardNo;
        private System.Windows.Forms.Label label_cardNo;
        private System.Windows.Forms.Label label_targetPos;
        private System.Windows.Forms.TextBox textBox_targetPos;
        private System.Windows.Forms.TextBox textBox_startVel;
        private System.Windows.Forms.TextBox textBox_maxVel;
        private System.Windows.Forms.Label label_startVel;
        private System.Windows.Forms.Label label_maxVel;
        private System.Windows.Forms.TextBox textBox_stopVel;
        private System.Windows.Forms.Label label_stopVel;
        private System.Windows.Forms.Label label_accTime;
        private System.Windows.Forms.TextBox textBox_decTime;
        private System.Windows.Forms.TextBox textBox_accTime;
        private System.Windows.Forms.Label label_decTime;
        private System.Windows.Forms.TextBox textBox_sTime;
        private System.Windows.Forms.Label label_sTime;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button button_config;
        public System.Windows.Forms.DataGridView dataGridView_traceObject;
        public System.Windows.Forms.ContextMenuStrip dataGridViewMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_add;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_clean;
        private System.Windows.Forms.GroupBox groupBox_triggerPara;
        private System.Windows.Forms.TextBox textBox_triggerMask;
        private System.Windows.Forms.TextBox textBox_triggerValue;
        private System.Windows.Forms.Label label_triggerMask;
        private System.Windows.Forms.Label label_triggerValue;
        private System.Windows.Forms.ComboBox comboBox_triggerCondition;
        private System.Windows.Forms.Label label_triggerCondition;
        private System.Windows.Forms.ComboBox comboBox_triggerObject;
        private System.Windows.Forms.Label label_triggerObject;
        private System.Windows.Forms.GroupBox groupBox_samplingPara;
        private System.Windows.Forms.TextBox textBox_samplingFreq;
        private System.Windows.Forms.ComboBox comboBox_stopMode;
        private System.Windows.Forms.Label label_stopMode;
        private System.Windows.Forms.ComboBox comboBox_samplingMode;
        private System.Windows.Forms.Label label_samplingMode;
        private System.Windows.Forms.Label label_samplingFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_objectType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_objectIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_object;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_objectSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_lineColor;
        public ZedGraph.ZedGraphControl zedGraphControl1;
    }
}
