namespace AlviVio.MainForm
{
    partial class AddCrdData_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddCrdData_Form));
            this.groupBox_crdMode = new System.Windows.Forms.GroupBox();
            this.radioButton_absolute = new System.Windows.Forms.RadioButton();
            this.radioButton_relative = new System.Windows.Forms.RadioButton();
            this.dataGridView_crdData = new System.Windows.Forms.DataGridView();
            this.Column_axis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_rowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_moveType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_cenPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_arcDir = new System.Windows.Forms.GroupBox();
            this.radioButton_anticlockwise = new System.Windows.Forms.RadioButton();
            this.radioButton_clockWise = new System.Windows.Forms.RadioButton();
            this.label_circle = new System.Windows.Forms.Label();
            this.numericUpDown_circle = new System.Windows.Forms.NumericUpDown();
            this.label_arcRadius = new System.Windows.Forms.Label();
            this.textBox_arcRadius = new System.Windows.Forms.TextBox();
            this.groupBox_ellipse = new System.Windows.Forms.GroupBox();
            this.textBox_aLen = new System.Windows.Forms.TextBox();
            this.label_aLen = new System.Windows.Forms.Label();
            this.textBox_bLen = new System.Windows.Forms.TextBox();
            this.label_bLen = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox_crdMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_crdData)).BeginInit();
            this.groupBox_arcDir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_circle)).BeginInit();
            this.groupBox_ellipse.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_crdMode
            // 
            this.groupBox_crdMode.Controls.Add(this.radioButton_absolute);
            this.groupBox_crdMode.Controls.Add(this.radioButton_relative);
            this.groupBox_crdMode.Location = new System.Drawing.Point(12, 205);
            this.groupBox_crdMode.Name = "groupBox_crdMode";
            this.groupBox_crdMode.Size = new System.Drawing.Size(96, 99);
            this.groupBox_crdMode.TabIndex = 0;
            this.groupBox_crdMode.TabStop = false;
            this.groupBox_crdMode.Text = "位置模式";
            // 
            // radioButton_absolute
            // 
            this.radioButton_absolute.AutoSize = true;
            this.radioButton_absolute.Location = new System.Drawing.Point(6, 70);
            this.radioButton_absolute.Name = "radioButton_absolute";
            this.radioButton_absolute.Size = new System.Drawing.Size(74, 21);
            this.radioButton_absolute.TabIndex = 1;
            this.radioButton_absolute.Text = "绝对位置";
            this.radioButton_absolute.UseVisualStyleBackColor = true;
            // 
            // radioButton_relative
            // 
            this.radioButton_relative.AutoSize = true;
            this.radioButton_relative.Checked = true;
            this.radioButton_relative.Location = new System.Drawing.Point(6, 33);
            this.radioButton_relative.Name = "radioButton_relative";
            this.radioButton_relative.Size = new System.Drawing.Size(74, 21);
            this.radioButton_relative.TabIndex = 0;
            this.radioButton_relative.TabStop = true;
            this.radioButton_relative.Text = "相对位置";
            this.radioButton_relative.UseVisualStyleBackColor = true;
            // 
            // dataGridView_crdData
            // 
            this.dataGridView_crdData.AllowUserToResizeRows = false;
            this.dataGridView_crdData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_crdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_crdData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_axis,
            this.Column_rowNo,
            this.Column_moveType,
            this.Column_cenPos});
            this.dataGridView_crdData.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView_crdData.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_crdData.Name = "dataGridView_crdData";
            this.dataGridView_crdData.RowHeadersVisible = false;
            this.dataGridView_crdData.RowTemplate.Height = 23;
            this.dataGridView_crdData.Size = new System.Drawing.Size(575, 173);
            this.dataGridView_crdData.TabIndex = 35;
            this.dataGridView_crdData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_crdData_CellEndEdit);
            this.dataGridView_crdData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_crdData_EditingControlShowing);
            this.dataGridView_crdData.SelectionChanged += new System.EventHandler(this.dataGridView_crdData_SelectionChanged);
            // 
            // Column_axis
            // 
            this.Column_axis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_axis.FillWeight = 20F;
            this.Column_axis.HeaderText = "轴";
            this.Column_axis.Name = "Column_axis";
            this.Column_axis.ReadOnly = true;
            this.Column_axis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_rowNo
            // 
            this.Column_rowNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_rowNo.FillWeight = 20F;
            this.Column_rowNo.HeaderText = "轴号";
            this.Column_rowNo.Name = "Column_rowNo";
            this.Column_rowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_moveType
            // 
            this.Column_moveType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_moveType.HeaderText = "目标位置";
            this.Column_moveType.Name = "Column_moveType";
            this.Column_moveType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_cenPos
            // 
            this.Column_cenPos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_cenPos.HeaderText = "圆心位置";
            this.Column_cenPos.Name = "Column_cenPos";
            this.Column_cenPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox_arcDir
            // 
            this.groupBox_arcDir.Controls.Add(this.radioButton_anticlockwise);
            this.groupBox_arcDir.Controls.Add(this.radioButton_clockWise);
            this.groupBox_arcDir.Location = new System.Drawing.Point(131, 205);
            this.groupBox_arcDir.Name = "groupBox_arcDir";
            this.groupBox_arcDir.Size = new System.Drawing.Size(96, 99);
            this.groupBox_arcDir.TabIndex = 36;
            this.groupBox_arcDir.TabStop = false;
            this.groupBox_arcDir.Text = "圆弧插补方向";
            // 
            // radioButton_anticlockwise
            // 
            this.radioButton_anticlockwise.AutoSize = true;
            this.radioButton_anticlockwise.Location = new System.Drawing.Point(6, 70);
            this.radioButton_anticlockwise.Name = "radioButton_anticlockwise";
            this.radioButton_anticlockwise.Size = new System.Drawing.Size(62, 21);
            this.radioButton_anticlockwise.TabIndex = 1;
            this.radioButton_anticlockwise.Text = "逆时针";
            this.radioButton_anticlockwise.UseVisualStyleBackColor = true;
            // 
            // radioButton_clockWise
            // 
            this.radioButton_clockWise.AutoSize = true;
            this.radioButton_clockWise.Checked = true;
            this.radioButton_clockWise.Location = new System.Drawing.Point(6, 33);
            this.radioButton_clockWise.Name = "radioButton_clockWise";
            this.radioButton_clockWise.Size = new System.Drawing.Size(62, 21);
            this.radioButton_clockWise.TabIndex = 0;
            this.radioButton_clockWise.TabStop = true;
            this.radioButton_clockWise.Text = "顺时针";
            this.radioButton_clockWise.UseVisualStyleBackColor = true;
            // 
            // label_circle
            // 
            this.label_circle.AutoSize = true;
            this.label_circle.Location = new System.Drawing.Point(251, 206);
            this.label_circle.Name = "label_circle";
            this.label_circle.Size = new System.Drawing.Size(59, 17);
            this.label_circle.TabIndex = 37;
            this.label_circle.Text = "插补圈数:";
            // 
            // numericUpDown_circle
            // 
            this.numericUpDown_circle.Location = new System.Drawing.Point(314, 203);
            this.numericUpDown_circle.Name = "numericUpDown_circle";
            this.numericUpDown_circle.Size = new System.Drawing.Size(74, 23);
            this.numericUpDown_circle.TabIndex = 38;
            this.numericUpDown_circle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_arcRadius
            // 
            this.label_arcRadius.AutoSize = true;
            this.label_arcRadius.Location = new System.Drawing.Point(251, 242);
            this.label_arcRadius.Name = "label_arcRadius";
            this.label_arcRadius.Size = new System.Drawing.Size(59, 17);
            this.label_arcRadius.TabIndex = 39;
            this.label_arcRadius.Text = "圆弧半径:";
            // 
            // textBox_arcRadius
            // 
            this.textBox_arcRadius.Location = new System.Drawing.Point(314, 237);
            this.textBox_arcRadius.Name = "textBox_arcRadius";
            this.textBox_arcRadius.Size = new System.Drawing.Size(74, 23);
            this.textBox_arcRadius.TabIndex = 40;
            this.textBox_arcRadius.Text = "0";
            // 
            // groupBox_ellipse
            // 
            this.groupBox_ellipse.Controls.Add(this.textBox_aLen);
            this.groupBox_ellipse.Controls.Add(this.label_aLen);
            this.groupBox_ellipse.Controls.Add(this.textBox_bLen);
            this.groupBox_ellipse.Controls.Add(this.label_bLen);
            this.groupBox_ellipse.Location = new System.Drawing.Point(421, 203);
            this.groupBox_ellipse.Name = "groupBox_ellipse";
            this.groupBox_ellipse.Size = new System.Drawing.Size(166, 101);
            this.groupBox_ellipse.TabIndex = 41;
            this.groupBox_ellipse.TabStop = false;
            this.groupBox_ellipse.Text = "椭圆插补参数";
            // 
            // textBox_aLen
            // 
            this.textBox_aLen.Location = new System.Drawing.Point(83, 59);
            this.textBox_aLen.Name = "textBox_aLen";
            this.textBox_aLen.Size = new System.Drawing.Size(74, 23);
            this.textBox_aLen.TabIndex = 44;
            this.textBox_aLen.Text = "0";
            // 
            // label_aLen
            // 
            this.label_aLen.AutoSize = true;
            this.label_aLen.Location = new System.Drawing.Point(5, 64);
            this.label_aLen.Name = "label_aLen";
            this.label_aLen.Size = new System.Drawing.Size(71, 17);
            this.label_aLen.TabIndex = 43;
            this.label_aLen.Text = "椭圆长半轴:";
            // 
            // textBox_bLen
            // 
            this.textBox_bLen.Location = new System.Drawing.Point(83, 22);
            this.textBox_bLen.Name = "textBox_bLen";
            this.textBox_bLen.Size = new System.Drawing.Size(74, 23);
            this.textBox_bLen.TabIndex = 42;
            this.textBox_bLen.Text = "0";
            // 
            // label_bLen
            // 
            this.label_bLen.AutoSize = true;
            this.label_bLen.Location = new System.Drawing.Point(5, 27);
            this.label_bLen.Name = "label_bLen";
            this.label_bLen.Size = new System.Drawing.Size(71, 17);
            this.label_bLen.TabIndex = 41;
            this.label_bLen.Text = "椭圆短半轴:";
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(595, 47);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(77, 34);
            this.button_ok.TabIndex = 42;
            this.button_ok.Text = "确认";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(595, 116);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(77, 34);
            this.button_cancel.TabIndex = 43;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // AddCrdData_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 316);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox_ellipse);
            this.Controls.Add(this.textBox_arcRadius);
            this.Controls.Add(this.label_arcRadius);
            this.Controls.Add(this.numericUpDown_circle);
            this.Controls.Add(this.label_circle);
            this.Controls.Add(this.groupBox_arcDir);
            this.Controls.Add(this.dataGridView_crdData);
            this.Controls.Add(this.groupBox_crdMode);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCrdData_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加数据";
            this.Load += new System.EventHandler(this.AddCrdData_Form_Load);
            this.groupBox_crdMode.ResumeLayout(false);
            this.groupBox_crdMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_crdData)).EndInit();
            this.groupBox_arcDir.ResumeLayout(false);
            this.groupBox_arcDir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_circle)).EndInit();
            this.groupBox_ellipse.ResumeLayout(false);
            this.groupBox_ellipse.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_crdMode;
        private System.Windows.Forms.RadioButton radioButton_absolute;
        private System.Windows.Forms.RadioButton radioButton_relative;
        private System.Windows.Forms.DataGridView dataGridView_crdData;
        private System.Windows.Forms.GroupBox groupBox_arcDir;
        private System.Windows.Forms.RadioButton radioButton_anticlockwise;
        private System.Windows.Forms.RadioButton radioButton_clockWise;
        private System.Windows.Forms.Label label_circle;
        private System.Windows.Forms.NumericUpDown numericUpDown_circle;
        private System.Windows.Forms.Label label_arcRadius;
        private System.Windows.Forms.TextBox textBox_arcRadius;
        private System.Windows.Forms.GroupBox groupBox_ellipse;
        private System.Windows.Forms.TextBox textBox_aLen;
        private System.Windows.Forms.Label label_aLen;
        private System.Windows.Forms.TextBox textBox_bLen;
        private System.Windows.Forms.Label label_bLen;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_axis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_rowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_moveType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cenPos;
    }
}
