namespace AlviVio.MainForm
{
    partial class GeneralIOPage_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip RightclickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem close;
        private System.Windows.Forms.ToolStripMenuItem closeAll;
        private System.Windows.Forms.GroupBox groupBox_input;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_input;
        private System.Windows.Forms.GroupBox groupBox_output;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_output;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralIOPage_Form));
            this.RightclickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.close = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_input = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel_input = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox_output = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel_output = new System.Windows.Forms.FlowLayoutPanel();
            this.RightclickMenuStrip.SuspendLayout();
            this.groupBox_input.SuspendLayout();
            this.groupBox_output.SuspendLayout();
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
            // groupBox_input
            // 
            this.groupBox_input.Controls.Add(this.flowLayoutPanel_input);
            this.groupBox_input.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_input.Location = new System.Drawing.Point(0, 0);
            this.groupBox_input.Name = "groupBox_input";
            this.groupBox_input.Size = new System.Drawing.Size(1324, 240);
            this.groupBox_input.TabIndex = 0;
            this.groupBox_input.TabStop = false;
            this.groupBox_input.Text = "通用输入";
            // 
            // flowLayoutPanel_input
            // 
            this.flowLayoutPanel_input.AutoScroll = true;
            this.flowLayoutPanel_input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_input.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel_input.Name = "flowLayoutPanel_input";
            this.flowLayoutPanel_input.Size = new System.Drawing.Size(1318, 216);
            this.flowLayoutPanel_input.TabIndex = 0;
            // 
            // groupBox_output
            // 
            this.groupBox_output.Controls.Add(this.flowLayoutPanel_output);
            this.groupBox_output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_output.Location = new System.Drawing.Point(0, 240);
            this.groupBox_output.Name = "groupBox_output";
            this.groupBox_output.Size = new System.Drawing.Size(1324, 321);
            this.groupBox_output.TabIndex = 1;
            this.groupBox_output.TabStop = false;
            this.groupBox_output.Text = "通用输出（点击切换）";
            // 
            // flowLayoutPanel_output
            // 
            this.flowLayoutPanel_output.AutoScroll = true;
            this.flowLayoutPanel_output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_output.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel_output.Name = "flowLayoutPanel_output";
            this.flowLayoutPanel_output.Size = new System.Drawing.Size(1318, 297);
            this.flowLayoutPanel_output.TabIndex = 0;
            // 
            // GeneralIOPage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 561);
            this.Controls.Add(this.groupBox_output);
            this.Controls.Add(this.groupBox_input);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GeneralIOPage_Form";
            this.TabPageContextMenuStrip = this.RightclickMenuStrip;
            this.TabText = "GeneralIOPage_Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeneralIOPage_Form_FormClosing);
            this.Load += new System.EventHandler(this.GeneralIOPage_Form_Load);
            this.RightclickMenuStrip.ResumeLayout(false);
            this.groupBox_input.ResumeLayout(false);
            this.groupBox_output.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
