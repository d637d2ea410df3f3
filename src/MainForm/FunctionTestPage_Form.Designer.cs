namespace AlviVio.MainForm
{
    partial class FunctionTestPage_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.ListBox listBox_function;
        private System.Windows.Forms.Label label_description;
        private System.Windows.Forms.TextBox textBox_description;
        private System.Windows.Forms.Label label_para;
        private System.Windows.Forms.DataGridView dataGridView_para;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_value;
        private System.Windows.Forms.Button button_run;
        private System.Windows.Forms.TextBox textBox_result;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionTestPage_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.listBox_function = new System.Windows.Forms.ListBox();
            this.label_description = new System.Windows.Forms.Label();
            this.textBox_description = new System.Windows.Forms.TextBox();
            this.label_para = new System.Windows.Forms.Label();
            this.dataGridView_para = new System.Windows.Forms.DataGridView();
            this.Column_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_run = new System.Windows.Forms.Button();
            this.textBox_result = new System.Windows.Forms.TextBox();
            this.RightclickMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_para)).BeginInit();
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
            // listBox_function
            // 
            this.listBox_function.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBox_function.IntegralHeight = false;
            this.listBox_function.ItemHeight = 23;
            this.listBox_function.Location = new System.Drawing.Point(0, 0);
            this.listBox_function.Name = "listBox_function";
            this.listBox_function.Size = new System.Drawing.Size(280, 652);
            this.listBox_function.TabIndex = 0;
            this.listBox_function.SelectedIndexChanged += new System.EventHandler(this.listBox_function_SelectedIndexChanged);
            // 
            // label_description
            // 
            this.label_description.AutoSize = true;
            this.label_description.Location = new System.Drawing.Point(295, 10);
            this.label_description.Name = "label_description";
            this.label_description.Size = new System.Drawing.Size(82, 23);
            this.label_description.TabIndex = 1;
            this.label_description.Text = "函数说明";
            // 
            // textBox_description
            // 
            this.textBox_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_description.Location = new System.Drawing.Point(295, 36);
            this.textBox_description.Multiline = true;
            this.textBox_description.Name = "textBox_description";
            this.textBox_description.ReadOnly = true;
            this.textBox_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_description.Size = new System.Drawing.Size(460, 140);
            this.textBox_description.TabIndex = 2;
            // 
            // label_para
            // 
            this.label_para.AutoSize = true;
            this.label_para.Location = new System.Drawing.Point(295, 186);
            this.label_para.Name = "label_para";
            this.label_para.Size = new System.Drawing.Size(292, 23);
            this.label_para.TabIndex = 3;
            this.label_para.Text = "参数(数组以逗号分隔，Hex为十六进制)";
            // 
            // dataGridView_para
            // 
            this.dataGridView_para.AllowUserToAddRows = false;
            this.dataGridView_para.AllowUserToDeleteRows = false;
            this.dataGridView_para.AllowUserToResizeRows = false;
            this.dataGridView_para.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_para.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_para.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_para.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_name,
            this.Column_type,
            this.Column_value});
            this.dataGridView_para.Location = new System.Drawing.Point(295, 212);
            this.dataGridView_para.MultiSelect = false;
            this.dataGridView_para.Name = "dataGridView_para";
            this.dataGridView_para.RowHeadersVisible = false;
            this.dataGridView_para.RowTemplate.Height = 27;
            this.dataGridView_para.Size = new System.Drawing.Size(460, 230);
            this.dataGridView_para.TabIndex = 4;
            // 
            // Column_name
            // 
            this.Column_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_name.FillWeight = 30F;
            this.Column_name.HeaderText = "参数名";
            this.Column_name.Name = "Column_name";
            this.Column_name.ReadOnly = true;
            this.Column_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_type
            // 
            this.Column_type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_type.FillWeight = 20F;
            this.Column_type.HeaderText = "类型";
            this.Column_type.Name = "Column_type";
            this.Column_type.ReadOnly = true;
            this.Column_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_value
            // 
            this.Column_value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_value.FillWeight = 50F;
            this.Column_value.HeaderText = "值";
            this.Column_value.Name = "Column_value";
            this.Column_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // button_run
            // 
            this.button_run.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_run.Location = new System.Drawing.Point(295, 452);
            this.button_run.Name = "button_run";
            this.button_run.Size = new System.Drawing.Size(108, 37);
            this.button_run.TabIndex = 5;
            this.button_run.Text = "执行";
            this.button_run.UseVisualStyleBackColor = true;
            this.button_run.Click += new System.EventHandler(this.button_run_Click);
            // 
            // textBox_result
            // 
            this.textBox_result.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_result.Location = new System.Drawing.Point(295, 499);
            this.textBox_result.Multiline = true;
            this.textBox_result.Name = "textBox_result";
            this.textBox_result.ReadOnly = true;
            this.textBox_result.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_result.Size = new System.Drawing.Size(460, 140);
            this.textBox_result.TabIndex = 6;
            // 
            // FunctionTestPage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 652);
            this.Controls.Add(this.textBox_result);
            this.Controls.Add(this.button_run);
            this.Controls.Add(this.dataGridView_para);
            this.Controls.Add(this.label_para);
            this.Controls.Add(this.textBox_description);
            this.Controls.Add(this.label_description);
            this.Controls.Add(this.listBox_function);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "FunctionTestPage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "函数测试";
            this.Text = "函数测试";
            this.RightclickMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_para)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
