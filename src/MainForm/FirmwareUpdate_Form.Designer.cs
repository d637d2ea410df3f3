namespace AlviVio.MainForm
{
    partial class FirmwareUpdate_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpdate_Form));
            this.label1 = new System.Windows.Forms.Label();
            this.label_productID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_firmwareVer = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_filePath = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.progressBar_download = new System.Windows.Forms.ProgressBar();
            this.button_start = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "产品型号:";
            // 
            // label_productID
            // 
            this.label_productID.AutoSize = true;
            this.label_productID.Location = new System.Drawing.Point(120, 20);
            this.label_productID.Name = "label_productID";
            this.label_productID.Size = new System.Drawing.Size(15, 20);
            this.label_productID.TabIndex = 1;
            this.label_productID.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "固件版本:";
            // 
            // label_firmwareVer
            // 
            this.label_firmwareVer.AutoSize = true;
            this.label_firmwareVer.Location = new System.Drawing.Point(120, 55);
            this.label_firmwareVer.Name = "label_firmwareVer";
            this.label_firmwareVer.Size = new System.Drawing.Size(15, 20);
            this.label_firmwareVer.TabIndex = 3;
            this.label_firmwareVer.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "固件文件:";
            // 
            // textBox_filePath
            // 
            this.textBox_filePath.Location = new System.Drawing.Point(120, 89);
            this.textBox_filePath.Name = "textBox_filePath";
            this.textBox_filePath.Size = new System.Drawing.Size(280, 25);
            this.textBox_filePath.TabIndex = 5;
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(410, 86);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(80, 31);
            this.button_browse.TabIndex = 6;
            this.button_browse.Text = "浏览...";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.Button_Click);
            // 
            // progressBar_download
            // 
            this.progressBar_download.Location = new System.Drawing.Point(20, 136);
            this.progressBar_download.Name = "progressBar_download";
            this.progressBar_download.Size = new System.Drawing.Size(470, 25);
            this.progressBar_download.TabIndex = 7;
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(120, 180);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(100, 33);
            this.button_start.TabIndex = 8;
            this.button_start.Text = "开始";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.Button_Click);
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(290, 180);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(100, 33);
            this.cancel.TabIndex = 9;
            this.cancel.Text = "关闭";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FirmwareUpdate_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(510, 228);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_productID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_firmwareVer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_filePath);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.progressBar_download);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.cancel);
            this.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareUpdate_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "固件更新";
            this.Load += new System.EventHandler(this.FirmwareUpdate_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_productID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_firmwareVer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_filePath;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.ProgressBar progressBar_download;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timer1;
    }
}
