using System;
using System.Windows.Forms;
using AlviVio.BottomForm;
using AlviVio.CardListForm;
using AlviVio.DriverInstall;
using AlviVio.MainForm;
using AlviVio.Properties;
using System.Threading;

namespace AlviVio
{
    partial class MainWindows
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        public ToolStripMenuItem windows;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        public ToolStripMenuItem card_list_item;
        public ToolStripMenuItem message_output_item;
        public ToolStripMenuItem close_cur_windows_item;
        public ToolStripMenuItem close_all_windows_item;
        public ToolStripMenuItem options;
        private ToolStripMenuItem setUp_item;
        private ToolStripMenuItem card_reset_item;  //复位运动控制卡
        private ToolStripMenuItem quit_item;
        public ToolStripMenuItem language;
        private ToolStripMenuItem chinese_item;
        private ToolStripMenuItem english_item;
        public ToolStripMenuItem tool;
        private ToolStripMenuItem firmware_burn_item;
        private ToolStripMenuItem oscilloscope_item;
        private ToolStripMenuItem function_test_item;  //函数测试
        public ToolStripMenuItem help;
        private ToolStripMenuItem manual_item;
        private ToolStripMenuItem about_item;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripMenuItem driver_install;
        private ToolStripStatusLabel toolStripStatusLabel_time;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Threading.Timer threadTimer;

        #region 变量
        
        private DriverInstall.DriverInstall installDriver;
        #endregion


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindows));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.windows = new System.Windows.Forms.ToolStripMenuItem();
            this.card_list_item = new System.Windows.Forms.ToolStripMenuItem();
            this.message_output_item = new System.Windows.Forms.ToolStripMenuItem();
            this.close_cur_windows_item = new System.Windows.Forms.ToolStripMenuItem();
            this.close_all_windows_item = new System.Windows.Forms.ToolStripMenuItem();
            this.options = new System.Windows.Forms.ToolStripMenuItem();
            this.setUp_item = new System.Windows.Forms.ToolStripMenuItem();
            this.card_reset_item = new System.Windows.Forms.ToolStripMenuItem();
            this.quit_item = new System.Windows.Forms.ToolStripMenuItem();
            this.language = new System.Windows.Forms.ToolStripMenuItem();
            this.chinese_item = new System.Windows.Forms.ToolStripMenuItem();
            this.english_item = new System.Windows.Forms.ToolStripMenuItem();
            this.tool = new System.Windows.Forms.ToolStripMenuItem();
            this.firmware_burn_item = new System.Windows.Forms.ToolStripMenuItem();
            this.oscilloscope_item = new System.Windows.Forms.ToolStripMenuItem();
            this.function_test_item = new System.Windows.Forms.ToolStripMenuItem();
            this.driver_install = new System.Windows.Forms.ToolStripMenuItem();
            this.help = new System.Windows.Forms.ToolStripMenuItem();
            this.manual_item = new System.Windows.Forms.ToolStripMenuItem();
            this.about_item = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_time = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windows,
            this.options,
            this.language,
            this.tool,
            this.help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1540, 31);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // windows
            // 
            this.windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.card_list_item,
            this.message_output_item,
            this.close_cur_windows_item,
            this.close_all_windows_item});
            this.windows.Name = "windows";
            this.windows.Size = new System.Drawing.Size(87, 27);
            this.windows.Text = "窗口(W)";
            // 
            // card_list_item
            // 
            this.card_list_item.Checked = true;
            this.card_list_item.CheckState = System.Windows.Forms.CheckState.Checked;
            this.card_list_item.Name = "card_list_item";
            this.card_list_item.Size = new System.Drawing.Size(213, 28);
            this.card_list_item.Text = "控制卡列表窗口";
            this.card_list_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // message_output_item
            // 
            this.message_output_item.Checked = true;
            this.message_output_item.CheckState = System.Windows.Forms.CheckState.Checked;
            this.message_output_item.Name = "message_output_item";
            this.message_output_item.Size = new System.Drawing.Size(213, 28);
            this.message_output_item.Text = "输出窗口";
            this.message_output_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // close_cur_windows_item
            // 
            this.close_cur_windows_item.Name = "close_cur_windows_item";
            this.close_cur_windows_item.Size = new System.Drawing.Size(213, 28);
            this.close_cur_windows_item.Text = "关闭当前窗口";
            this.close_cur_windows_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // close_all_windows_item
            // 
            this.close_all_windows_item.Name = "close_all_windows_item";
            this.close_all_windows_item.Size = new System.Drawing.Size(213, 28);
            this.close_all_windows_item.Text = "关闭所有窗口";
            this.close_all_windows_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // options
            // 
            this.options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setUp_item,
            this.card_reset_item,
            this.quit_item});
            this.options.Name = "options";
            this.options.Size = new System.Drawing.Size(80, 27);
            this.options.Text = "选项(P)";
            // 
            // setUp_item
            // 
            this.setUp_item.Name = "setUp_item";
            this.setUp_item.Size = new System.Drawing.Size(213, 28);
            this.setUp_item.Text = "设置";
            this.setUp_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // card_reset_item
            // 
            this.card_reset_item.Name = "card_reset_item";
            this.card_reset_item.Size = new System.Drawing.Size(213, 28);
            this.card_reset_item.Text = "复位运动控制卡";
            this.card_reset_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // quit_item
            // 
            this.quit_item.Name = "quit_item";
            this.quit_item.Size = new System.Drawing.Size(213, 28);
            this.quit_item.Text = "退出";
            this.quit_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // language
            // 
            this.language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chinese_item,
            this.english_item});
            this.language.Name = "language";
            this.language.Size = new System.Drawing.Size(145, 27);
            this.language.Text = "语言(language)";
            // 
            // chinese_item
            // 
            this.chinese_item.Checked = true;
            this.chinese_item.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chinese_item.Name = "chinese_item";
            this.chinese_item.Size = new System.Drawing.Size(162, 28);
            this.chinese_item.Text = "简体中文";
            // 
            // english_item
            // 
            this.english_item.Name = "english_item";
            this.english_item.Size = new System.Drawing.Size(162, 28);
            this.english_item.Text = "English";
            this.english_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // tool
            // 
            this.tool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmware_burn_item,
            this.oscilloscope_item,
            this.function_test_item,
            this.driver_install});
            this.tool.Name = "tool";
            this.tool.Size = new System.Drawing.Size(80, 27);
            this.tool.Text = "工具(T)";
            // 
            // firmware_burn_item
            // 
            this.firmware_burn_item.Name = "firmware_burn_item";
            this.firmware_burn_item.Size = new System.Drawing.Size(162, 28);
            this.firmware_burn_item.Text = "固件烧录";
            this.firmware_burn_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // oscilloscope_item
            // 
            this.oscilloscope_item.Name = "oscilloscope_item";
            this.oscilloscope_item.Size = new System.Drawing.Size(162, 28);
            this.oscilloscope_item.Text = "示波器";
            this.oscilloscope_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // function_test_item
            // 
            this.function_test_item.Name = "function_test_item";
            this.function_test_item.Size = new System.Drawing.Size(162, 28);
            this.function_test_item.Text = "函数测试";
            this.function_test_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // driver_install
            // 
            this.driver_install.Name = "driver_install";
            this.driver_install.Size = new System.Drawing.Size(162, 28);
            this.driver_install.Text = "驱动安装";
            this.driver_install.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // help
            // 
            this.help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manual_item,
            this.about_item});
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(83, 27);
            this.help.Text = "帮助(H)";
            // 
            // manual_item
            // 
            this.manual_item.Name = "manual_item";
            this.manual_item.Size = new System.Drawing.Size(196, 28);
            this.manual_item.Text = "用户使用手册";
            this.manual_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // about_item
            // 
            this.about_item.Name = "about_item";
            this.about_item.Size = new System.Drawing.Size(196, 28);
            this.about_item.Text = "关于";
            this.about_item.Click += new System.EventHandler(this.menu_strip_item_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel_time});
            this.statusStrip1.Location = new System.Drawing.Point(0, 797);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1540, 29);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(44, 23);
            this.toolStripStatusLabel1.Text = "离线";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel2.Image = global::AlviVio.Properties.Resources.disconnect;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(20, 23);
            // 
            // toolStripStatusLabel_time
            // 
            this.toolStripStatusLabel_time.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.toolStripStatusLabel_time.Name = "toolStripStatusLabel_time";
            this.toolStripStatusLabel_time.Size = new System.Drawing.Size(47, 23);
            this.toolStripStatusLabel_time.Text = "time";
            // 
            // dockPanel1
            // 
            this.dockPanel1.ActiveAutoHideContent = null;
            this.dockPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBottomPortion = 0.21D;
            this.dockPanel1.DockLeftPortion = 0.15D;
            this.dockPanel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.dockPanel1.Location = new System.Drawing.Point(0, 31);
            this.dockPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(1540, 766);
            this.dockPanel1.TabIndex = 5;
            // 
            // MainWindows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1540, 826);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1325, 731);
            this.Name = "MainWindows";
            this.Text = "ElteVik V1.13";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindows_FormClosing);
            this.Load += new System.EventHandler(this.MainWindows_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private delegate void FormClose_DG();
        private delegate void UpdateStatusStrip_DG(string _time);
    }
}
