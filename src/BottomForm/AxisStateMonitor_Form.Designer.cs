namespace AlviVio.BottomForm
{
    partial class AxisStateMonitor_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AxisStateMonitor_Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_cleanCommandPos = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_cleanFeedbackPos = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_allAxisPowerOn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_allAxisPowerOff = new System.Windows.Forms.ToolStripButton();
            this.dataGridView_axisState = new System.Windows.Forms.DataGridView();
            this.Column_axis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column__commandPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_feedbackPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_curVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_runState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_stateMachine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_runMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_stopReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_axisState)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_cleanCommandPos,
            this.toolStripButton_cleanFeedbackPos,
            this.toolStripButton_allAxisPowerOn,
            this.toolStripButton_allAxisPowerOff});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1010, 27);
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_cleanCommandPos
            // 
            this.toolStripButton_cleanCommandPos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_cleanCommandPos.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_cleanCommandPos.Image")));
            this.toolStripButton_cleanCommandPos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_cleanCommandPos.Name = "toolStripButton_cleanCommandPos";
            this.toolStripButton_cleanCommandPos.Size = new System.Drawing.Size(103, 24);
            this.toolStripButton_cleanCommandPos.Text = "指令位置清零";
            this.toolStripButton_cleanCommandPos.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButton_cleanFeedbackPos
            // 
            this.toolStripButton_cleanFeedbackPos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_cleanFeedbackPos.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_cleanFeedbackPos.Image")));
            this.toolStripButton_cleanFeedbackPos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_cleanFeedbackPos.Name = "toolStripButton_cleanFeedbackPos";
            this.toolStripButton_cleanFeedbackPos.Size = new System.Drawing.Size(103, 24);
            this.toolStripButton_cleanFeedbackPos.Text = "反馈位置清零";
            this.toolStripButton_cleanFeedbackPos.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButton_allAxisPowerOn
            // 
            this.toolStripButton_allAxisPowerOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_allAxisPowerOn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_allAxisPowerOn.Image")));
            this.toolStripButton_allAxisPowerOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_allAxisPowerOn.Name = "toolStripButton_allAxisPowerOn";
            this.toolStripButton_allAxisPowerOn.Size = new System.Drawing.Size(88, 24);
            this.toolStripButton_allAxisPowerOn.Text = "启用所有轴";
            this.toolStripButton_allAxisPowerOn.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButton_allAxisPowerOff
            // 
            this.toolStripButton_allAxisPowerOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_allAxisPowerOff.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_allAxisPowerOff.Image")));
            this.toolStripButton_allAxisPowerOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_allAxisPowerOff.Name = "toolStripButton_allAxisPowerOff";
            this.toolStripButton_allAxisPowerOff.Size = new System.Drawing.Size(88, 24);
            this.toolStripButton_allAxisPowerOff.Text = "禁止所有轴";
            this.toolStripButton_allAxisPowerOff.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // dataGridView_axisState
            // 
            this.dataGridView_axisState.AllowUserToAddRows = false;
            this.dataGridView_axisState.AllowUserToResizeRows = false;
            this.dataGridView_axisState.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_axisState.ColumnHeadersHeight = 29;
            this.dataGridView_axisState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_axisState.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_axis,
            this.Column__commandPos,
            this.Column_feedbackPos,
            this.Column_curVel,
            this.Column_runState,
            this.Column_stateMachine,
            this.Column_runMode,
            this.Column_stopReason});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_axisState.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_axisState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_axisState.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView_axisState.Location = new System.Drawing.Point(0, 27);
            this.dataGridView_axisState.Name = "dataGridView_axisState";
            this.dataGridView_axisState.RowHeadersVisible = false;
            this.dataGridView_axisState.RowHeadersWidth = 51;
            this.dataGridView_axisState.RowTemplate.Height = 23;
            this.dataGridView_axisState.Size = new System.Drawing.Size(1010, 442);
            this.dataGridView_axisState.TabIndex = 34;
            this.dataGridView_axisState.SelectionChanged += new System.EventHandler(this.dataGridView_axisState_SelectionChanged);
            // 
            // Column_axis
            // 
            this.Column_axis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_axis.FillWeight = 65F;
            this.Column_axis.HeaderText = "轴";
            this.Column_axis.MinimumWidth = 6;
            this.Column_axis.Name = "Column_axis";
            this.Column_axis.ReadOnly = true;
            this.Column_axis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column__commandPos
            // 
            this.Column__commandPos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.Column__commandPos.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column__commandPos.HeaderText = "指令位置";
            this.Column__commandPos.MinimumWidth = 6;
            this.Column__commandPos.Name = "Column__commandPos";
            this.Column__commandPos.ReadOnly = true;
            this.Column__commandPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_feedbackPos
            // 
            this.Column_feedbackPos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_feedbackPos.HeaderText = "反馈位置";
            this.Column_feedbackPos.MinimumWidth = 6;
            this.Column_feedbackPos.Name = "Column_feedbackPos";
            this.Column_feedbackPos.ReadOnly = true;
            this.Column_feedbackPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_curVel
            // 
            this.Column_curVel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_curVel.HeaderText = "当前速度";
            this.Column_curVel.MinimumWidth = 6;
            this.Column_curVel.Name = "Column_curVel";
            this.Column_curVel.ReadOnly = true;
            this.Column_curVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_runState
            // 
            this.Column_runState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_runState.HeaderText = "运动状态";
            this.Column_runState.MinimumWidth = 6;
            this.Column_runState.Name = "Column_runState";
            this.Column_runState.ReadOnly = true;
            this.Column_runState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_stateMachine
            // 
            this.Column_stateMachine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_stateMachine.HeaderText = "轴状态机";
            this.Column_stateMachine.MinimumWidth = 6;
            this.Column_stateMachine.Name = "Column_stateMachine";
            this.Column_stateMachine.ReadOnly = true;
            this.Column_stateMachine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_runMode
            // 
            this.Column_runMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_runMode.HeaderText = "运动模式";
            this.Column_runMode.MinimumWidth = 6;
            this.Column_runMode.Name = "Column_runMode";
            this.Column_runMode.ReadOnly = true;
            this.Column_runMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_stopReason
            // 
            this.Column_stopReason.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_stopReason.HeaderText = "停止原因";
            this.Column_stopReason.MinimumWidth = 6;
            this.Column_stopReason.Name = "Column_stopReason";
            this.Column_stopReason.ReadOnly = true;
            this.Column_stopReason.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AxisStateMonitor_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 469);
            this.Controls.Add(this.dataGridView_axisState);
            this.Controls.Add(this.toolStrip1);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom | WeifenLuo.WinFormsUI.Docking.DockAreas.Document)));
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AxisStateMonitor_Form";
            this.TabText = "轴状态监视";
            this.Text = "轴状态监视";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AxisStateMonitor_Form_FormClosing);
            this.Load += new System.EventHandler(this.AxisStateMonitor_Form_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_axisState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_cleanCommandPos;
        private System.Windows.Forms.ToolStripButton toolStripButton_cleanFeedbackPos;
        private System.Windows.Forms.DataGridView dataGridView_axisState;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_axis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column__commandPos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_feedbackPos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_curVel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_runState;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_stateMachine;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_runMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_stopReason;
        private System.Windows.Forms.ToolStripButton toolStripButton_allAxisPowerOn;
        private System.Windows.Forms.ToolStripButton toolStripButton_allAxisPowerOff;
    }
}
