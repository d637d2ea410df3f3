namespace AlviVio.MainForm
{
    partial class _2DComparePage_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_2DComparePage_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_2DCompare = new System.Windows.Forms.DataGridView();
            this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_cmpAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_cmpPosSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.posColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.triggerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paraColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_outputTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.RightclickMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_2DCompare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpChanel)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_2DCompare);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.numericUpDown_cmpChanel);
            this.splitContainer1.Panel2.Controls.Add(this.label_compareChanel);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.splitContainer1.Size = new System.Drawing.Size(1324, 415);
            this.splitContainer1.SplitterDistance = 378;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 8;
            // 
            // dataGridView_2DCompare
            // 
            this.dataGridView_2DCompare.AllowUserToAddRows = false;
            this.dataGridView_2DCompare.AllowUserToResizeColumns = false;
            this.dataGridView_2DCompare.AllowUserToResizeRows = false;
            this.dataGridView_2DCompare.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_2DCompare.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_2DCompare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_2DCompare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberColumn,
            this.Column_cmpAxis,
            this.Column_cmpPosSource,
            this.posColumn,
            this.modeColumn,
            this.triggerColumn,
            this.paraColumn,
            this.Column_outputTime});
            this.dataGridView_2DCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_2DCompare.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView_2DCompare.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_2DCompare.MultiSelect = false;
            this.dataGridView_2DCompare.Name = "dataGridView_2DCompare";
            this.dataGridView_2DCompare.ReadOnly = true;
            this.dataGridView_2DCompare.RowHeadersVisible = false;
            this.dataGridView_2DCompare.RowHeadersWidth = 51;
            this.dataGridView_2DCompare.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_2DCompare.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_2DCompare.RowTemplate.Height = 23;
            this.dataGridView_2DCompare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_2DCompare.Size = new System.Drawing.Size(1320, 374);
            this.dataGridView_2DCompare.TabIndex = 1;
            this.dataGridView_2DCompare.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_2DCompare_RowsAdded);
            // 
            // numberColumn
            // 
            this.numberColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numberColumn.FillWeight = 30F;
            this.numberColumn.HeaderText = "序号";
            this.numberColumn.Name = "numberColumn";
            this.numberColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_cmpAxis
            // 
            this.Column_cmpAxis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_cmpAxis.HeaderText = "比较轴号";
            this.Column_cmpAxis.Name = "Column_cmpAxis";
            this.Column_cmpAxis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_cmpPosSource
            // 
            this.Column_cmpPosSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_cmpPosSource.HeaderText = "比较位置源";
            this.Column_cmpPosSource.Name = "Column_cmpPosSource";
            this.Column_cmpPosSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // posColumn
            // 
            this.posColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.posColumn.HeaderText = "比较位置";
            this.posColumn.Name = "posColumn";
            this.posColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // modeColumn
            // 
            this.modeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.modeColumn.HeaderText = "比较模式";
            this.modeColumn.Name = "modeColumn";
            this.modeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // triggerColumn
            // 
            this.triggerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.triggerColumn.HeaderText = "比较点触发模式";
            this.triggerColumn.Name = "triggerColumn";
            this.triggerColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // paraColumn
            // 
            this.paraColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.paraColumn.HeaderText = "比较点触发参数";
            this.paraColumn.Name = "paraColumn";
            this.paraColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_outputTime
            // 
            this.Column_outputTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_outputTime.HeaderText = "IO输出时间(s)";
            this.Column_outputTime.Name = "Column_outputTime";
            this.Column_outputTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // numericUpDown_cmpChanel
            // 
            this.numericUpDown_cmpChanel.Location = new System.Drawing.Point(129, 4);
            this.numericUpDown_cmpChanel.Maximum = new decimal(new int[] {
            1,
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
            this.panel1.Location = new System.Drawing.Point(0, 415);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1324, 91);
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
            this.panel2.Location = new System.Drawing.Point(0, 506);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1324, 55);
            this.panel2.TabIndex = 6;
            // 
            // button_cleanCompare
            // 
            this.button_cleanCompare.Location = new System.Drawing.Point(289, 14);
            this.button_cleanCompare.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_cleanCompare.Name = "button_cleanCompare";
            this.button_cleanCompare.Size = new System.Drawing.Size(118, 30);
            this.button_cleanCompare.TabIndex = 62;
            this.button_cleanCompare.Text = "清除";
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
            this.button_stop.Text = "停止";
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
            this.button_start.Text = "启动";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_Click);
            // 
            // _2DComparePage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "_2DComparePage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "_2DComparePage_Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this._2DComparePage_Form_FormClosing);
            this.Load += new System.EventHandler(this._2DComparePage_Form_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_2DCompare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cmpChanel)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.DataGridView dataGridView_2DCompare;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cmpAxis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cmpPosSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn posColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn triggerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paraColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_outputTime;
        private System.Windows.Forms.NumericUpDown numericUpDown_cmpChanel;
        private System.Windows.Forms.Label label_compareChanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox_runningPoint;
        private System.Windows.Forms.Label label_runningPoint;
        private System.Windows.Forms.TextBox textBox_enableState;
        private System.Windows.Forms.Label label_enableState;
        private System.Windows.Forms.TextBox textBox_usablePoints;
        private System.Windows.Forms.Label label_usablePoints;
        private System.Windows.Forms.TextBox textBox_yetPoints;
        private System.Windows.Forms.Label label_yetPoints;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_cleanCompare;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Button button_start;
    }
}
