namespace AlviVio.MainForm
{
    partial class SignleComparePage_Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignleComparePage_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_clean = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl_1DCmp = new System.Windows.Forms.TabControl();
            this.tabPage_softCmp = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_signleCompare = new System.Windows.Forms.DataGridView();
            this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_cmpAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_cmpPosSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.posColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.triggerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paraColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_outputTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_tips = new System.Windows.Forms.Label();
            this.numericUpDown_cmpChanel = new System.Windows.Forms.NumericUpDown();
            this.label_compareChanel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_runningPoint = new System.Windows.Forms.TextBox();
            this.label_runningPoint = new System.Windows.Forms.Label();
            this.textBox_enableState = new System.Windows.Forms.TextBox();
            this.label_enableState = new System.Windows.Forms.Label();
            this.textBox_usablePoints = new System.Windows.Forms.TextBox();
            this.label_usablePoints = new System.Windows.Forms.Label();
            this.textBox_yetPoints = new System.Windows.Forms.TextBox();
            this.label_yetPoints = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_cleanCompare = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_start = new System.Windows.Forms.Button();
            this.tabPage_HSCmp = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_HSCompare = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_HSCmpAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_HSCmpPosSrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_HSCmpTriggerMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_HSCmpTriggerPrm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CmpCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_HSCmpChan = new System.Windows.Forms.NumericUpDown();
            this.label_HScompareChanel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox_HSCmpEnable = new System.Windows.Forms.TextBox();
            this.label_HSCmpEnable = new System.Windows.Forms.Label();
            this.label_completedPoints = new System.Windows.Forms.Label();
            this.textBox_HScompletedPoints = new System.Windows.Forms.TextBox();
            this.textBox_HSrunningPoint = new System.Windows.Forms.TextBox();
            this.label_remainedPoints = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_HSremainedPoints = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button_HSCmpPointClean = new System.Windows.Forms.Button();
            this.button_HSCmpStop = new System.Windows.Forms.Button();
            this.button_HSCmpStart = new System.Windows.Forms.Button();
            this.RightclickMenuStrip.SuspendLayout();
            this.dataGridViewMenuStrip.SuspendLayout();
            this.tabControl_1DCmp.SuspendLayout();
            this.tabPage_softCmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_signleCompare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpChanel)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage_HSCmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HSCompare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HSCmpChan)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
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
            // dataGridViewMenuStrip
            // 
            this.dataGridViewMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dataGridViewMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_add,
            this.toolStripMenuItem_edit,
            this.toolStripMenuItem_delete,
            this.toolStripMenuItem_clean});
            this.dataGridViewMenuStrip.Name = "contextMenuStrip1";
            this.dataGridViewMenuStrip.Size = new System.Drawing.Size(137, 92);
            this.dataGridViewMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.dataGridViewMenuStrip_ItemClicked);
            // 
            // toolStripMenuItem_add
            // 
            this.toolStripMenuItem_add.Name = "toolStripMenuItem_add";
            this.toolStripMenuItem_add.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_add.Text = "添加比较点";
            // 
            // toolStripMenuItem_edit
            // 
            this.toolStripMenuItem_edit.Name = "toolStripMenuItem_edit";
            this.toolStripMenuItem_edit.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_edit.Text = "编辑比较点";
            // 
            // toolStripMenuItem_delete
            // 
            this.toolStripMenuItem_delete.Name = "toolStripMenuItem_delete";
            this.toolStripMenuItem_delete.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_delete.Text = "删除比较点";
            // 
            // toolStripMenuItem_clean
            // 
            this.toolStripMenuItem_clean.Name = "toolStripMenuItem_clean";
            this.toolStripMenuItem_clean.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_clean.Text = "清空比较点";
            // 
            // tabControl_1DCmp
            // 
            this.tabControl_1DCmp.Controls.Add(this.tabPage_softCmp);
            this.tabControl_1DCmp.Controls.Add(this.tabPage_HSCmp);
            this.tabControl_1DCmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_1DCmp.Location = new System.Drawing.Point(0, 0);
            this.tabControl_1DCmp.Name = "tabControl_1DCmp";
            this.tabControl_1DCmp.SelectedIndex = 0;
            this.tabControl_1DCmp.Size = new System.Drawing.Size(1324, 561);
            this.tabControl_1DCmp.TabIndex = 2;
            // 
            // tabPage_softCmp
            // 
            this.tabPage_softCmp.Controls.Add(this.splitContainer1);
            this.tabPage_softCmp.Controls.Add(this.panel1);
            this.tabPage_softCmp.Controls.Add(this.panel2);
            this.tabPage_softCmp.Location = new System.Drawing.Point(4, 26);
            this.tabPage_softCmp.Name = "tabPage_softCmp";
            this.tabPage_softCmp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_softCmp.Size = new System.Drawing.Size(1316, 531);
            this.tabPage_softCmp.TabIndex = 0;
            this.tabPage_softCmp.Text = "软件比较";
            this.tabPage_softCmp.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_signleCompare);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.label_tips);
            this.splitContainer1.Panel2.Controls.Add(this.numericUpDown_cmpChanel);
            this.splitContainer1.Panel2.Controls.Add(this.label_compareChanel);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.splitContainer1.Size = new System.Drawing.Size(1310, 379);
            this.splitContainer1.SplitterDistance = 344;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 8;
            // 
            // dataGridView_signleCompare
            // 
            this.dataGridView_signleCompare.AllowUserToAddRows = false;
            this.dataGridView_signleCompare.AllowUserToResizeColumns = false;
            this.dataGridView_signleCompare.AllowUserToResizeRows = false;
            this.dataGridView_signleCompare.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_signleCompare.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_signleCompare.ContextMenuStrip = this.dataGridViewMenuStrip;
            this.dataGridView_signleCompare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_signleCompare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberColumn,
            this.Column_cmpAxis,
            this.Column_cmpPosSource,
            this.posColumn,
            this.modeColumn,
            this.triggerColumn,
            this.paraColumn,
            this.Column_outputTime});
            this.dataGridView_signleCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_signleCompare.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView_signleCompare.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_signleCompare.MultiSelect = false;
            this.dataGridView_signleCompare.Name = "dataGridView_signleCompare";
            this.dataGridView_signleCompare.RowHeadersVisible = false;
            this.dataGridView_signleCompare.RowHeadersWidth = 51;
            this.dataGridView_signleCompare.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_signleCompare.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_signleCompare.RowTemplate.Height = 23;
            this.dataGridView_signleCompare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_signleCompare.Size = new System.Drawing.Size(1306, 340);
            this.dataGridView_signleCompare.TabIndex = 1;
            this.dataGridView_signleCompare.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_signleCompare_RowsAdded);
            this.dataGridView_signleCompare.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_signleCompare_RowsRemoved);
            // 
            // numberColumn
            // 
            this.numberColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.numberColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.numberColumn.FillWeight = 30F;
            this.numberColumn.HeaderText = "序号";
            this.numberColumn.MinimumWidth = 6;
            this.numberColumn.Name = "numberColumn";
            this.numberColumn.ReadOnly = true;
            this.numberColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.numberColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_cmpAxis
            // 
            this.Column_cmpAxis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.Column_cmpAxis.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column_cmpAxis.HeaderText = "比较轴号";
            this.Column_cmpAxis.Name = "Column_cmpAxis";
            this.Column_cmpAxis.ReadOnly = true;
            this.Column_cmpAxis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_cmpAxis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_cmpPosSource
            // 
            this.Column_cmpPosSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.Column_cmpPosSource.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_cmpPosSource.HeaderText = "比较位置源";
            this.Column_cmpPosSource.Name = "Column_cmpPosSource";
            this.Column_cmpPosSource.ReadOnly = true;
            this.Column_cmpPosSource.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_cmpPosSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // posColumn
            // 
            this.posColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this.posColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.posColumn.HeaderText = "比较位置";
            this.posColumn.MinimumWidth = 6;
            this.posColumn.Name = "posColumn";
            this.posColumn.ReadOnly = true;
            this.posColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.posColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // modeColumn
            // 
            this.modeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            this.modeColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.modeColumn.HeaderText = "比较模式";
            this.modeColumn.MinimumWidth = 6;
            this.modeColumn.Name = "modeColumn";
            this.modeColumn.ReadOnly = true;
            this.modeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.modeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // triggerColumn
            // 
            this.triggerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            this.triggerColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.triggerColumn.HeaderText = "比较点触发模式";
            this.triggerColumn.MinimumWidth = 6;
            this.triggerColumn.Name = "triggerColumn";
            this.triggerColumn.ReadOnly = true;
            this.triggerColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.triggerColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // paraColumn
            // 
            this.paraColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.paraColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.paraColumn.HeaderText = "比较点触发参数";
            this.paraColumn.MinimumWidth = 6;
            this.paraColumn.Name = "paraColumn";
            this.paraColumn.ReadOnly = true;
            this.paraColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.paraColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_outputTime
            // 
            this.Column_outputTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            this.Column_outputTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column_outputTime.HeaderText = "IO输出时间(s)";
            this.Column_outputTime.Name = "Column_outputTime";
            this.Column_outputTime.ReadOnly = true;
            this.Column_outputTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_outputTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label_tips
            // 
            this.label_tips.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label_tips.AutoSize = true;
            this.label_tips.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_tips.Location = new System.Drawing.Point(921, 12);
            this.label_tips.Name = "label_tips";
            this.label_tips.Size = new System.Drawing.Size(356, 17);
            this.label_tips.TabIndex = 59;
            this.label_tips.Text = "提示：比较功能演示在启动比较之后需要在轴操作中启动轴运动。";
            // 
            // numericUpDown_cmpChanel
            // 
            this.numericUpDown_cmpChanel.Location = new System.Drawing.Point(129, 4);
            this.numericUpDown_cmpChanel.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_cmpChanel.Name = "numericUpDown_cmpChanel";
            this.numericUpDown_cmpChanel.Size = new System.Drawing.Size(117, 25);
            this.numericUpDown_cmpChanel.TabIndex = 58;
            // 
            // label_compareChanel
            // 
            this.label_compareChanel.AutoSize = true;
            this.label_compareChanel.Location = new System.Drawing.Point(15, 7);
            this.label_compareChanel.Name = "label_compareChanel";
            this.label_compareChanel.Size = new System.Drawing.Size(79, 20);
            this.label_compareChanel.TabIndex = 57;
            this.label_compareChanel.Text = "比较通道：";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.textBox_runningPoint);
            this.panel1.Controls.Add(this.label_runningPoint);
            this.panel1.Controls.Add(this.textBox_enableState);
            this.panel1.Controls.Add(this.label_enableState);
            this.panel1.Controls.Add(this.textBox_usablePoints);
            this.panel1.Controls.Add(this.label_usablePoints);
            this.panel1.Controls.Add(this.textBox_yetPoints);
            this.panel1.Controls.Add(this.label_yetPoints);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 382);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1310, 91);
            this.panel1.TabIndex = 7;
            // 
            // textBox_runningPoint
            // 
            this.textBox_runningPoint.Location = new System.Drawing.Point(145, 54);
            this.textBox_runningPoint.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_runningPoint.Name = "textBox_runningPoint";
            this.textBox_runningPoint.ReadOnly = true;
            this.textBox_runningPoint.Size = new System.Drawing.Size(170, 23);
            this.textBox_runningPoint.TabIndex = 71;
            // 
            // label_runningPoint
            // 
            this.label_runningPoint.AutoSize = true;
            this.label_runningPoint.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_runningPoint.Location = new System.Drawing.Point(16, 54);
            this.label_runningPoint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_runningPoint.Name = "label_runningPoint";
            this.label_runningPoint.Size = new System.Drawing.Size(121, 20);
            this.label_runningPoint.TabIndex = 70;
            this.label_runningPoint.Text = "当前比较位置点：";
            // 
            // textBox_enableState
            // 
            this.textBox_enableState.Location = new System.Drawing.Point(145, 18);
            this.textBox_enableState.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_enableState.Name = "textBox_enableState";
            this.textBox_enableState.ReadOnly = true;
            this.textBox_enableState.Size = new System.Drawing.Size(170, 23);
            this.textBox_enableState.TabIndex = 69;
            this.textBox_enableState.Text = "未启用";
            // 
            // label_enableState
            // 
            this.label_enableState.AutoSize = true;
            this.label_enableState.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_enableState.Location = new System.Drawing.Point(16, 19);
            this.label_enableState.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_enableState.Name = "label_enableState";
            this.label_enableState.Size = new System.Drawing.Size(121, 20);
            this.label_enableState.TabIndex = 68;
            this.label_enableState.Text = "比较器使能状态：";
            // 
            // textBox_usablePoints
            // 
            this.textBox_usablePoints.Location = new System.Drawing.Point(543, 51);
            this.textBox_usablePoints.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_usablePoints.Name = "textBox_usablePoints";
            this.textBox_usablePoints.ReadOnly = true;
            this.textBox_usablePoints.Size = new System.Drawing.Size(170, 23);
            this.textBox_usablePoints.TabIndex = 67;
            // 
            // label_usablePoints
            // 
            this.label_usablePoints.AutoSize = true;
            this.label_usablePoints.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_usablePoints.Location = new System.Drawing.Point(432, 54);
            this.label_usablePoints.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_usablePoints.Name = "label_usablePoints";
            this.label_usablePoints.Size = new System.Drawing.Size(107, 20);
            this.label_usablePoints.TabIndex = 66;
            this.label_usablePoints.Text = "剩余比较点数：";
            // 
            // textBox_yetPoints
            // 
            this.textBox_yetPoints.Location = new System.Drawing.Point(543, 16);
            this.textBox_yetPoints.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_yetPoints.Name = "textBox_yetPoints";
            this.textBox_yetPoints.ReadOnly = true;
            this.textBox_yetPoints.Size = new System.Drawing.Size(170, 23);
            this.textBox_yetPoints.TabIndex = 65;
            // 
            // label_yetPoints
            // 
            this.label_yetPoints.AutoSize = true;
            this.label_yetPoints.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_yetPoints.Location = new System.Drawing.Point(432, 19);
            this.label_yetPoints.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_yetPoints.Name = "label_yetPoints";
            this.label_yetPoints.Size = new System.Drawing.Size(93, 20);
            this.label_yetPoints.TabIndex = 64;
            this.label_yetPoints.Text = "已比较点数：";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button_cleanCompare);
            this.panel2.Controls.Add(this.button_stop);
            this.panel2.Controls.Add(this.button_start);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(3, 473);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1310, 55);
            this.panel2.TabIndex = 6;
            // 
            // button_cleanCompare
            // 
            this.button_cleanCompare.Location = new System.Drawing.Point(289, 14);
            this.button_cleanCompare.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_cleanCompare.Name = "button_cleanCompare";
            this.button_cleanCompare.Size = new System.Drawing.Size(118, 30);
            this.button_cleanCompare.TabIndex = 62;
            this.button_cleanCompare.Text = "比较器清零";
            this.button_cleanCompare.UseVisualStyleBackColor = true;
            this.button_cleanCompare.Click += new System.EventHandler(this.button_Click);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(151, 14);
            this.button_stop.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(118, 30);
            this.button_stop.TabIndex = 60;
            this.button_stop.Text = "停止比较";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(16, 14);
            this.button_start.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(118, 30);
            this.button_start.TabIndex = 59;
            this.button_start.Text = "启动比较";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_Click);
            // 
            // tabPage_HSCmp
            // 
            this.tabPage_HSCmp.Controls.Add(this.splitContainer2);
            this.tabPage_HSCmp.Controls.Add(this.panel3);
            this.tabPage_HSCmp.Controls.Add(this.panel4);
            this.tabPage_HSCmp.Location = new System.Drawing.Point(4, 26);
            this.tabPage_HSCmp.Name = "tabPage_HSCmp";
            this.tabPage_HSCmp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_HSCmp.Size = new System.Drawing.Size(1316, 531);
            this.tabPage_HSCmp.TabIndex = 1;
            this.tabPage_HSCmp.Text = "高速比较";
            this.tabPage_HSCmp.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView_HSCompare);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.Controls.Add(this.label1);
            this.splitContainer2.Panel2.Controls.Add(this.numericUpDown_HSCmpChan);
            this.splitContainer2.Panel2.Controls.Add(this.label_HScompareChanel);
            this.splitContainer2.Size = new System.Drawing.Size(1310, 371);
            this.splitContainer2.SplitterDistance = 338;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 9;
            // 
            // dataGridView_HSCompare
            // 
            this.dataGridView_HSCompare.AllowUserToAddRows = false;
            this.dataGridView_HSCompare.AllowUserToResizeColumns = false;
            this.dataGridView_HSCompare.AllowUserToResizeRows = false;
            this.dataGridView_HSCompare.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_HSCompare.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_HSCompare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_HSCompare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column_HSCmpAxis,
            this.Column_HSCmpPosSrc,
            this.dataGridViewTextBoxColumn2,
            this.Column5,
            this.Column6,
            this.dataGridViewTextBoxColumn4,
            this.Column_HSCmpTriggerMode,
            this.Column_HSCmpTriggerPrm,
            this.Column_CmpCount});
            this.dataGridView_HSCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_HSCompare.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView_HSCompare.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_HSCompare.MultiSelect = false;
            this.dataGridView_HSCompare.Name = "dataGridView_HSCompare";
            this.dataGridView_HSCompare.RowHeadersVisible = false;
            this.dataGridView_HSCompare.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_HSCompare.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_HSCompare.RowTemplate.Height = 23;
            this.dataGridView_HSCompare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_HSCompare.Size = new System.Drawing.Size(1306, 334);
            this.dataGridView_HSCompare.TabIndex = 2;
            this.dataGridView_HSCompare.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_signleCompare_RowsAdded);
            this.dataGridView_HSCompare.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_signleCompare_RowsRemoved);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_HSCmpAxis
            // 
            this.Column_HSCmpAxis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            this.Column_HSCmpAxis.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column_HSCmpAxis.HeaderText = "比较轴号";
            this.Column_HSCmpAxis.Name = "Column_HSCmpAxis";
            this.Column_HSCmpAxis.ReadOnly = true;
            this.Column_HSCmpAxis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_HSCmpAxis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_HSCmpPosSrc
            // 
            this.Column_HSCmpPosSrc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            this.Column_HSCmpPosSrc.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column_HSCmpPosSrc.HeaderText = "比较位置源";
            this.Column_HSCmpPosSrc.Name = "Column_HSCmpPosSrc";
            this.Column_HSCmpPosSrc.ReadOnly = true;
            this.Column_HSCmpPosSrc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_HSCmpPosSrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn2.HeaderText = "比较输出模式";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column5.HeaderText = "比较位置";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column6.HeaderText = "等增量模式下的增量值";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn4.HeaderText = "IO输出时间(ms)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_HSCmpTriggerMode
            // 
            this.Column_HSCmpTriggerMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            this.Column_HSCmpTriggerMode.DefaultCellStyle = dataGridViewCellStyle20;
            this.Column_HSCmpTriggerMode.HeaderText = "比较点触发模式";
            this.Column_HSCmpTriggerMode.Name = "Column_HSCmpTriggerMode";
            this.Column_HSCmpTriggerMode.ReadOnly = true;
            this.Column_HSCmpTriggerMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_HSCmpTriggerMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_HSCmpTriggerPrm
            // 
            this.Column_HSCmpTriggerPrm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            this.Column_HSCmpTriggerPrm.DefaultCellStyle = dataGridViewCellStyle21;
            this.Column_HSCmpTriggerPrm.HeaderText = "比较点触发参数";
            this.Column_HSCmpTriggerPrm.Name = "Column_HSCmpTriggerPrm";
            this.Column_HSCmpTriggerPrm.ReadOnly = true;
            this.Column_HSCmpTriggerPrm.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_HSCmpTriggerPrm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_CmpCount
            // 
            this.Column_CmpCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            this.Column_CmpCount.DefaultCellStyle = dataGridViewCellStyle22;
            this.Column_CmpCount.HeaderText = "增量比较次数";
            this.Column_CmpCount.Name = "Column_CmpCount";
            this.Column_CmpCount.ReadOnly = true;
            this.Column_CmpCount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_CmpCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(944, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(356, 17);
            this.label1.TabIndex = 68;
            this.label1.Text = "提示：比较功能演示在启动比较之后需要在轴操作中启动轴运动。";
            // 
            // numericUpDown_HSCmpChan
            // 
            this.numericUpDown_HSCmpChan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDown_HSCmpChan.Location = new System.Drawing.Point(246, 4);
            this.numericUpDown_HSCmpChan.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_HSCmpChan.Name = "numericUpDown_HSCmpChan";
            this.numericUpDown_HSCmpChan.Size = new System.Drawing.Size(107, 25);
            this.numericUpDown_HSCmpChan.TabIndex = 65;
            // 
            // label_HScompareChanel
            // 
            this.label_HScompareChanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_HScompareChanel.AutoSize = true;
            this.label_HScompareChanel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_HScompareChanel.Location = new System.Drawing.Point(19, 6);
            this.label_HScompareChanel.Name = "label_HScompareChanel";
            this.label_HScompareChanel.Size = new System.Drawing.Size(215, 20);
            this.label_HScompareChanel.TabIndex = 64;
            this.label_HScompareChanel.Text = "高速比较通道(对应高速输出口)：";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.textBox_HSCmpEnable);
            this.panel3.Controls.Add(this.label_HSCmpEnable);
            this.panel3.Controls.Add(this.label_completedPoints);
            this.panel3.Controls.Add(this.textBox_HScompletedPoints);
            this.panel3.Controls.Add(this.textBox_HSrunningPoint);
            this.panel3.Controls.Add(this.label_remainedPoints);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.textBox_HSremainedPoints);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 374);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1310, 92);
            this.panel3.TabIndex = 8;
            // 
            // textBox_HSCmpEnable
            // 
            this.textBox_HSCmpEnable.Location = new System.Drawing.Point(147, 14);
            this.textBox_HSCmpEnable.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_HSCmpEnable.Name = "textBox_HSCmpEnable";
            this.textBox_HSCmpEnable.ReadOnly = true;
            this.textBox_HSCmpEnable.Size = new System.Drawing.Size(144, 23);
            this.textBox_HSCmpEnable.TabIndex = 88;
            this.textBox_HSCmpEnable.Text = "未启用";
            // 
            // label_HSCmpEnable
            // 
            this.label_HSCmpEnable.AutoSize = true;
            this.label_HSCmpEnable.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_HSCmpEnable.Location = new System.Drawing.Point(18, 15);
            this.label_HSCmpEnable.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_HSCmpEnable.Name = "label_HSCmpEnable";
            this.label_HSCmpEnable.Size = new System.Drawing.Size(121, 20);
            this.label_HSCmpEnable.TabIndex = 87;
            this.label_HSCmpEnable.Text = "比较器使能状态：";
            // 
            // label_completedPoints
            // 
            this.label_completedPoints.AutoSize = true;
            this.label_completedPoints.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_completedPoints.Location = new System.Drawing.Point(369, 58);
            this.label_completedPoints.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_completedPoints.Name = "label_completedPoints";
            this.label_completedPoints.Size = new System.Drawing.Size(93, 20);
            this.label_completedPoints.TabIndex = 81;
            this.label_completedPoints.Text = "已比较点数：";
            // 
            // textBox_HScompletedPoints
            // 
            this.textBox_HScompletedPoints.Location = new System.Drawing.Point(500, 57);
            this.textBox_HScompletedPoints.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_HScompletedPoints.Name = "textBox_HScompletedPoints";
            this.textBox_HScompletedPoints.ReadOnly = true;
            this.textBox_HScompletedPoints.Size = new System.Drawing.Size(144, 23);
            this.textBox_HScompletedPoints.TabIndex = 82;
            // 
            // textBox_HSrunningPoint
            // 
            this.textBox_HSrunningPoint.Location = new System.Drawing.Point(147, 58);
            this.textBox_HSrunningPoint.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_HSrunningPoint.Name = "textBox_HSrunningPoint";
            this.textBox_HSrunningPoint.ReadOnly = true;
            this.textBox_HSrunningPoint.Size = new System.Drawing.Size(144, 23);
            this.textBox_HSrunningPoint.TabIndex = 86;
            // 
            // label_remainedPoints
            // 
            this.label_remainedPoints.AutoSize = true;
            this.label_remainedPoints.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_remainedPoints.Location = new System.Drawing.Point(369, 15);
            this.label_remainedPoints.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_remainedPoints.Name = "label_remainedPoints";
            this.label_remainedPoints.Size = new System.Drawing.Size(107, 20);
            this.label_remainedPoints.TabIndex = 83;
            this.label_remainedPoints.Text = "可用比较点数：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(18, 58);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 20);
            this.label2.TabIndex = 85;
            this.label2.Text = "当前比较位置：";
            // 
            // textBox_HSremainedPoints
            // 
            this.textBox_HSremainedPoints.Location = new System.Drawing.Point(500, 12);
            this.textBox_HSremainedPoints.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_HSremainedPoints.Name = "textBox_HSremainedPoints";
            this.textBox_HSremainedPoints.ReadOnly = true;
            this.textBox_HSremainedPoints.Size = new System.Drawing.Size(144, 23);
            this.textBox_HSremainedPoints.TabIndex = 84;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.button_HSCmpPointClean);
            this.panel4.Controls.Add(this.button_HSCmpStop);
            this.panel4.Controls.Add(this.button_HSCmpStart);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel4.Location = new System.Drawing.Point(3, 466);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1310, 62);
            this.panel4.TabIndex = 7;
            // 
            // button_HSCmpPointClean
            // 
            this.button_HSCmpPointClean.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_HSCmpPointClean.Location = new System.Drawing.Point(311, 17);
            this.button_HSCmpPointClean.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_HSCmpPointClean.Name = "button_HSCmpPointClean";
            this.button_HSCmpPointClean.Size = new System.Drawing.Size(119, 31);
            this.button_HSCmpPointClean.TabIndex = 66;
            this.button_HSCmpPointClean.Text = "比较器清零";
            this.button_HSCmpPointClean.UseVisualStyleBackColor = true;
            this.button_HSCmpPointClean.Click += new System.EventHandler(this.button_Click);
            // 
            // button_HSCmpStop
            // 
            this.button_HSCmpStop.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_HSCmpStop.Location = new System.Drawing.Point(163, 17);
            this.button_HSCmpStop.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_HSCmpStop.Name = "button_HSCmpStop";
            this.button_HSCmpStop.Size = new System.Drawing.Size(119, 31);
            this.button_HSCmpStop.TabIndex = 64;
            this.button_HSCmpStop.Text = "停止";
            this.button_HSCmpStop.UseVisualStyleBackColor = true;
            this.button_HSCmpStop.Click += new System.EventHandler(this.button_Click);
            // 
            // button_HSCmpStart
            // 
            this.button_HSCmpStart.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_HSCmpStart.Location = new System.Drawing.Point(13, 17);
            this.button_HSCmpStart.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_HSCmpStart.Name = "button_HSCmpStart";
            this.button_HSCmpStart.Size = new System.Drawing.Size(119, 31);
            this.button_HSCmpStart.TabIndex = 63;
            this.button_HSCmpStart.Text = "启动";
            this.button_HSCmpStart.UseVisualStyleBackColor = true;
            this.button_HSCmpStart.Click += new System.EventHandler(this.button_Click);
            // 
            // SignleComparePage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 561);
            this.Controls.Add(this.tabControl_1DCmp);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SignleComparePage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "SignleComparePage_Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SignleComparePage_Form_FormClosing);
            this.Load += new System.EventHandler(this.SignleComparePage_Form_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.dataGridViewMenuStrip.ResumeLayout(false);
            this.tabControl_1DCmp.ResumeLayout(false);
            this.tabPage_softCmp.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_signleCompare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpChanel)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabPage_HSCmp.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HSCompare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HSCmpChan)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        public System.Windows.Forms.ContextMenuStrip dataGridViewMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_add;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_clean;
        private System.Windows.Forms.TabControl tabControl_1DCmp;
        private System.Windows.Forms.TabPage tabPage_softCmp;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.DataGridView dataGridView_signleCompare;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cmpAxis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cmpPosSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn posColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn triggerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paraColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_outputTime;
        private System.Windows.Forms.Label label_tips;
        private System.Windows.Forms.NumericUpDown numericUpDown_cmpChanel;
        public System.Windows.Forms.Label label_compareChanel;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TextBox textBox_runningPoint;
        public System.Windows.Forms.Label label_runningPoint;
        public System.Windows.Forms.TextBox textBox_enableState;
        public System.Windows.Forms.Label label_enableState;
        public System.Windows.Forms.TextBox textBox_usablePoints;
        public System.Windows.Forms.Label label_usablePoints;
        public System.Windows.Forms.TextBox textBox_yetPoints;
        public System.Windows.Forms.Label label_yetPoints;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Button button_cleanCompare;
        public System.Windows.Forms.Button button_stop;
        public System.Windows.Forms.Button button_start;
        private System.Windows.Forms.TabPage tabPage_HSCmp;
        private System.Windows.Forms.SplitContainer splitContainer2;
        public System.Windows.Forms.DataGridView dataGridView_HSCompare;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label_HScompareChanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label_completedPoints;
        private System.Windows.Forms.TextBox textBox_HScompletedPoints;
        private System.Windows.Forms.TextBox textBox_HSrunningPoint;
        private System.Windows.Forms.Label label_remainedPoints;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_HSremainedPoints;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button_HSCmpPointClean;
        private System.Windows.Forms.Button button_HSCmpStop;
        private System.Windows.Forms.Button button_HSCmpStart;
        public System.Windows.Forms.TextBox textBox_HSCmpEnable;
        public System.Windows.Forms.Label label_HSCmpEnable;
        public System.Windows.Forms.NumericUpDown numericUpDown_HSCmpChan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_HSCmpAxis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_HSCmpPosSrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_HSCmpTriggerMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_HSCmpTriggerPrm;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CmpCount;

    }
}
