/*
 * Hosts a dockable tab that starts or stops PWM output on one card's IO channel through
 * Global.Instance.MotionFuncHandle.mc_start_pwm. The constructor stores a card index; Load uses it
 * to title the tab from the card tree, and the button handlers use it to pick that card's
 * ConnectNo. Opening and closing read the same controls and make the same call, differing only in
 * the fourth argument: 1 to start, 0 to stop. Whenever the form closes, its entry in
 * Global.Instance.FormDirctionary, keyed by its Tag, is removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio.MainForm
{
    public partial class PWM_Form : DockContent
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams Params = base.CreateParams;
                // This extended style makes Windows paint the window and all its child controls
                // double-buffered, which reduces flicker when the many nested controls redraw.
                Params.ExStyle |= 0x02000000;    // WS_EX_COMPOSITED
                return Params;
            }
        }

        private string formText = "";
        /// <summary>
        /// The same index selects both the tree node that gives the tab title and the AllCardList
        /// entry that gives the connection number.
        /// </summary>
        private int objectNo;    //对应mCardConn的序号

        public PWM_Form(int _objectNo)
        {
            this.InitializeComponent();

            this.objectNo = _objectNo;
        }

        //右键菜单
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch(e.ClickedItem.Name)
            {
                case "close":
                    if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
                    {
                        // FormClosing also removes this entry; the ContainsKey guards keep the
                        // second removal harmless.
                        Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
                    }
                    this.Close();
                    break;
                case "closeAll":
                    // ToList takes a snapshot first, because each Close raises FormClosing, which
                    // removes entries from the dictionary while it is being looped over.
                    foreach (KeyValuePair<int, DockContent> form in Global.Instance.FormDirctionary.ToList())
                    {
                        form.Value.Close();
                    }
                    Global.Instance.FormDirctionary.Clear();
                    break;
            }
        }

        // 窗口初始化
        private void PWM_Form_Load(object sender, EventArgs e)
        {
            this.formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[this.objectNo].Text; //卡号-卡名
            this.formText += "-PWM";
            this.TabText = formText;
        }

        //窗体关闭
        private void PWM_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
            }
        }


        /// <summary>
        /// Both buttons share this handler, which tells them apart by control Name, so renaming a
        /// button in the designer silently disables it.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            string buttonname = (sender as Button).Name;

            switch (buttonname)
            {
                case "button_open":         // PWM打开
                    this.Func_OpenPWM();
                    break;
                case "button_close":        // PWM关闭
                    this.Func_ClosePWM();
                    break;
            }
        }

        //以固定的频率、固定的占空比，使通用IO pin输出PWM
        //channel;输出通用IO通道[0,1]：0代表第2个扩展IO直流板的output16 input19first；1代表第2个扩展IO直流板的output12 input20first.
        //cmpl;输出脉冲的电平[0,1]：0为低，1为高
        //freq;PWM的频率大小(Hz)
        //duty;PWM的占空比[0-1.0]，及脉宽大小与PWM周期的比值
        private void Func_OpenPWM()
        {
            try
            {
                // 1 selects the 24V channel group, the designer default, and 0 selects 5V.
                UInt16 channelSelect = 1;    //通道选择btn
                if (this.radioButton_5V.Checked)
                {
                    channelSelect = 0;
                }

                double freq = Convert.ToDouble(this.textBox7.Text);     //PWM频率大小(Hz)
                double duty = Convert.ToDouble(this.textBox8.Text);     //PWM占空比[0-1.0]
                UInt16 channel = 0;     //测试IO点

                if (channelSelect == 1)     //24V
                {
                    // The designer limits this value to 0–3 for 24V and 0–1 for 5V.
                    channel = Convert.ToUInt16(this.numericUpDown_24VPWM.Value);
                }
                else
                {
                    channel = Convert.ToUInt16(this.numericUpDown_5VPWM.Value);
                }

                UInt16 cmpl = 0;     //initial channel, high or low，//输出脉冲的电平[0,1]：0为低，1为高
                if (this.radioButton_pinHigh.Checked)
                {
                    cmpl = 1;
                }


                // Example: with 5V, channel 1, High, 100 Hz and 0.5, the call is
                // mc_start_pwm(conn, 0, 1, 1, 1, 100, 0.5).
                Global.Instance.MotionFuncHandle.mc_start_pwm(Global.Instance.AllCardList[objectNo].ConnectNo,channelSelect,channel,1,cmpl,freq,duty);
            }
            catch (Exception)
            {
                MessageBox.Show("输入参数错误", "异常");
            }
        }


        private void Func_ClosePWM()
        {
            try
            {
                UInt16 channelSelect = 1;    //通道选择btn
                if (this.radioButton_5V.Checked)
                {
                    channelSelect = 0;
                }

                // Stopping still parses frequency and duty, so invalid text in either box shows
                // the error and mc_start_pwm is never called.
                double freq = Convert.ToDouble(this.textBox7.Text);     //PWM频率大小(Hz)
                double duty = Convert.ToDouble(this.textBox8.Text);     //PWM占空比[0-1.0]
                UInt16 channel = 0;     //测试IO点

                if (channelSelect == 1)     //24V
                {
                    channel = Convert.ToUInt16(this.numericUpDown_24VPWM.Value);
                }
                else
                {
                    channel = Convert.ToUInt16(this.numericUpDown_5VPWM.Value);
                }

                UInt16 cmpl = 0;     //initial channel, high or low，//输出脉冲的电平[0,1]：0为低，1为高
                if (this.radioButton_pinHigh.Checked)
                {
                    cmpl = 1;
                }


                Global.Instance.MotionFuncHandle.mc_start_pwm(Global.Instance.AllCardList[objectNo].ConnectNo, channelSelect, channel, 0, cmpl, freq, duty);
            }
            catch (Exception)
            {
                MessageBox.Show("输入参数错误", "异常");
            }
        }
    }
}
