namespace AlviVio.BottomForm
{
    partial class LogOutput_Form
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.richTextBox_outputMessage = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox_outputMessage
            // 
            this.richTextBox_outputMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_outputMessage.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_outputMessage.Name = "richTextBox_outputMessage";
            this.richTextBox_outputMessage.ReadOnly = true;
            this.richTextBox_outputMessage.Size = new System.Drawing.Size(800, 200);
            this.richTextBox_outputMessage.TabIndex = 0;
            this.richTextBox_outputMessage.Text = "";
            // 
            // LogOutput_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 200);
            this.Controls.Add(this.richTextBox_outputMessage);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom | WeifenLuo.WinFormsUI.Docking.DockAreas.Float)));
            this.HideOnClose = true;
            this.Name = "LogOutput_Form";
            this.TabText = "输出";
            this.Text = "输出";
            this.VisibleChanged += new System.EventHandler(this.LogOutput_Form_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.RichTextBox richTextBox_outputMessage;
    }
}
