using System;
using System.Windows.Forms;

namespace AlviVio.MainForm
{
    public partial class FirmwareUpdate_Form : Form
    {
        private int objectNo;

        /// <summary>
        /// _objectNo indexes Global.Instance.AllCardList; that card's ConnectNo receives the file.
        /// </summary>
        public FirmwareUpdate_Form(int _objectNo)
        {
            InitializeComponent();
            objectNo = _objectNo;
        }

        private void FirmwareUpdate_Form_Load(object sender, EventArgs e)
        {
            label_productID.Text = Global.Instance.AllCardList[objectNo].ProductID;
            // Shown in hex, as the card-info page shows it.
            label_firmwareVer.Text = Global.Instance.AllCardList[objectNo].FirmwareVersion.ToString("X2");
        }

        /// <summary>
        /// 浏览 and 开始 share this handler and are told apart by Name. 关闭 carries
        /// DialogResult.Cancel and closes the dialog by itself.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            string buttonName = ((Button)sender).Name;
            if (buttonName == "button_browse")
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    textBox_filePath.Text = openFileDialog1.FileName;
                }
            }
            else if (buttonName == "button_start")
            {
                if (textBox_filePath.Text == "")
                {
                    MessageBox.Show("请先选择固件文件！", "提示");
                    return;
                }
                // 文件类型 0：固件
                UInt32 ret = Global.Instance.MotionFuncHandle.mc_download_file(Global.Instance.AllCardList[objectNo].ConnectNo, 0, textBox_filePath.Text);
                if (ret != 0)
                {
                    MessageBox.Show("固件下载失败！错误码:" + ret.ToString(), "错误");
                    return;
                }
                progressBar_download.Value = 0;
                button_start.Enabled = false;
                timer1.Start();
            }
        }

        //
        // 功能: 轮询下载进度，进度比例到 1 时结束
        //
        private void timer1_Tick(object sender, EventArgs e)
        {
            double ratio = 0;
            // printMsg is false, so the polls do not fill the log.
            UInt32 ret = Global.Instance.MotionFuncHandle.mc_get_updown_progress_ratio(Global.Instance.AllCardList[objectNo].ConnectNo, ref ratio, false);
            if (ret != 0)
            {
                timer1.Stop();
                button_start.Enabled = true;
                MessageBox.Show("获取下载进度失败！错误码:" + ret.ToString(), "错误");
                return;
            }
            progressBar_download.Value = (int)(Math.Min(ratio, 1) * 100);
            if (ratio >= 1)
            {
                timer1.Stop();
                button_start.Enabled = true;
                MessageBox.Show("固件更新成功！", "提示");
            }
        }
    }
}
