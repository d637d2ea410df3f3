/*
 * Shows one control card's general inputs as lamps and its outputs as toggle buttons on a dockable
 * page, refreshed from the card every 100 ms. Load sizes the lamp and button arrays from the
 * card's input and output counts, then creates a thread-pool timer that ticks only if
 * MainWindows.isConnect is true at that moment. Each tick reads every 32-point input and output
 * port, then marshals the words to the UI thread, where UpdateIOUI swaps lamp images and stores
 * the output words. A button click writes the inverse of the stored bit. Closing stops the timer
 * and removes the page from FormDirctionary under the key held in Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using AlviVio.Properties;

namespace AlviVio.MainForm
{
    public partial class GeneralIOPage_Form : DockContent
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED: the form and all its lamps are painted in one
                // double-buffered pass, so the 100 ms refresh does not flicker.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Tab caption, built in Load from the card's tree-node text.
        /// </summary>
        private string formText = "";
        /// <summary>
        /// The same index also selects the node in cardList_treeView in Load, so the tree and
        /// AllCardList must share one order.
        /// </summary>
        private int objectNo;    //对应AllCardList的序号

        // The resource getters build a new Bitmap on every call, so each lamp image is fetched
        // once; the lamps are then only swapped when their state changes.
        private readonly Image lampOn = Resources.green;
        private readonly Image lampOff = Resources.red;

        private Label[] inputLamps;     //通用输入指示灯
        private Button[] outputButtons; //通用输出开关
        private uint[] outPorts;        //最近一次读到的输出口状态，每口32点

        /// <summary>
        /// Only stores the card index; every card-dependent control, and the timer, is built in
        /// Load.
        /// </summary>
        public GeneralIOPage_Form(int _objectNo)
        {
            this.InitializeComponent();
            this.objectNo = _objectNo;
        }

        //右键菜单
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The cases match the Name values given to the two menu items in InitializeComponent.
            switch (e.ClickedItem.Name)
            {
                case "close":
                    if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
                    {
                        Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
                    }
                    // Close raises FormClosing, which repeats the ContainsKey check, so the entry
                    // is not removed twice.
                    this.Close();
                    break;
                case "closeAll":
                    // Copied with ToList because each page removes itself from FormDirctionary in
                    // FormClosing while the loop runs.
                    foreach (KeyValuePair<int, DockContent> form in Global.Instance.FormDirctionary.ToList())
                    {
                        form.Value.Close();
                    }
                    // Empties the dictionary even of entries that were not removed while their
                    // pages closed.
                    Global.Instance.FormDirctionary.Clear();
                    break;
            }
        }

        // 窗口初始化
        private void GeneralIOPage_Form_Load(object sender, EventArgs e)
        {
            this.formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[this.objectNo].Text; //卡号-卡名
            this.formText += "-IO";
            this.TabText = formText;

            //按控制卡的输入输出点数生成指示灯和开关，序号从0开始
            int inputNum = Global.Instance.AllCardList[objectNo].GeneralInputNum;
            int outputNum = Global.Instance.AllCardList[objectNo].GeneralOutputNum;
            inputLamps = new Label[inputNum];
            for (int i = 0; i < inputNum; i++)
            {
                inputLamps[i] = new Label();
                inputLamps[i].AutoSize = false;
                inputLamps[i].Size = new Size(60, 26);
                inputLamps[i].Margin = new Padding(3, 3, 17, 3);
                inputLamps[i].Image = lampOff;
                inputLamps[i].ImageAlign = ContentAlignment.MiddleLeft;
                inputLamps[i].TextAlign = ContentAlignment.MiddleRight;
                inputLamps[i].Text = "IN" + i.ToString();
            }
            outputButtons = new Button[outputNum];
            for (int i = 0; i < outputNum; i++)
            {
                outputButtons[i] = new Button();
                outputButtons[i].Size = new Size(80, 30);
                outputButtons[i].Image = lampOff;
                outputButtons[i].ImageAlign = ContentAlignment.MiddleLeft;
                outputButtons[i].TextAlign = ContentAlignment.MiddleRight;
                outputButtons[i].Text = "OUT" + i.ToString();
                // The point index, read back in button_output_Click to find this button's bit.
                outputButtons[i].Tag = i;
                outputButtons[i].UseVisualStyleBackColor = true;
                outputButtons[i].Click += new EventHandler(this.button_output_Click);
            }
            // Points are added in index order, so the panel lays them out IN0, IN1, and so on in
            // reading order.
            this.flowLayoutPanel_input.Controls.AddRange(inputLamps);
            this.flowLayoutPanel_output.Controls.AddRange(outputButtons);
            // Port k holds points 32k to 32k+31.
            outPorts = new uint[(outputNum + 31) / 32];

            //线程建立，已连接控制卡时才开始轮询
            threadTimer = new System.Threading.Timer(new System.Threading.TimerCallback(TimerTick), null, System.Threading.Timeout.Infinite, 100);
            // The timer was created with an infinite due time; Change(0, 100) fires a tick at
            // once, then every 100 ms. Without a connection at load, the lamps keep their red
            // image.
            if (MainWindows.isConnect)
            {
                threadTimer.Change(0, 100);
                timerStop = false;
            }
        }

        //窗体关闭
        private void GeneralIOPage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // timerStop is set first so a tick already running does not Invoke into the closing
            // form.
            timerStop = true;
            // Stops further callbacks before Dispose; a callback that is already running can still
            // finish, which is why TimerTick checks timerStop.
            threadTimer.Change(System.Threading.Timeout.Infinite, 100);
            threadTimer.Dispose();

            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
            }
        }

        //点击输出开关：写入与当前状态相反的电平，指示灯在下一次轮询时更新
        private void button_output_Click(object sender, EventArgs e)
        {
            int index = (int)(sender as Button).Tag;
            // Point 37 lies in port 1 at bit 5; if outPorts[1] is 0x20, state is 1 and 0 is
            // written. Before the first tick, outPorts is all zeros, so a click writes 1.
            uint state = (outPorts[index / 32] >> (index % 32)) & 1;
            Global.Instance.MotionFuncHandle.mc_set_outio_bit(Global.Instance.AllCardList[objectNo].ConnectNo, (uint)index, (byte)(1 - state));
        }

        //定时器,用于读取输入输出口状态
        System.Threading.Timer threadTimer = null;
        /// <summary>
        /// Starts true and is cleared only when Load starts the timer; written on the UI thread and
        /// read on the timer thread.
        /// </summary>
        bool timerStop = true;

        //更新IO界面
        private delegate void UpdateIOUI_DG(uint[] _inPorts, uint[] _outPorts);
        private void UpdateIOUI(uint[] _inPorts, uint[] _outPorts)
        {
            // Replaced with the newest array, so a click toggles from the last state read.
            outPorts = _outPorts;
            for (int i = 0; i < inputLamps.Length; i++)
            {
                // Point i lies in word i/32 at bit i%32; point 33 is word 1, bit 1. The reference
                // comparison below works because only the two cached images are ever assigned.
                Image image = ((_inPorts[i / 32] >> (i % 32)) & 1) == 1 ? lampOn : lampOff;
                // Assigning only on change keeps every lamp from repainting on each tick.
                if (inputLamps[i].Image != image)
                {
                    inputLamps[i].Image = image;
                }
            }
            for (int i = 0; i < outputButtons.Length; i++)
            {
                Image image = ((_outPorts[i / 32] >> (i % 32)) & 1) == 1 ? lampOn : lampOff;
                if (outputButtons[i].Image != image)
                {
                    outputButtons[i].Image = image;
                }
            }
        }

        //定时器线程方法，按口读取，不记录日志
        private void TimerTick(object value)
        {
            // Runs on a thread-pool thread every 100 ms.
            ushort connectNo = Global.Instance.AllCardList[objectNo].ConnectNo;
            // Word count rounds up: 40 inputs need (40+31)/32 = 2 words.
            uint[] inPorts = new uint[(inputLamps.Length + 31) / 32];
            // A new array is made each tick, so the array handed to the UI thread is never written
            // again by a later tick.
            uint[] newOutPorts = new uint[outPorts.Length];
            for (uint k = 0; k < inPorts.Length; k++)
            {
                // A nonzero return abandons the whole tick, and the lamps keep their previous
                // images.
                if (Global.Instance.MotionFuncHandle.mc_get_inio_port(connectNo, k, ref inPorts[k], false) != 0)
                {
                    return;
                }
            }
            for (uint k = 0; k < newOutPorts.Length; k++)
            {
                if (Global.Instance.MotionFuncHandle.mc_get_outio_port(connectNo, k, ref newOutPorts[k], false) != 0)
                {
                    return;
                }
            }
            try
            {
                // Checked again just before Invoke, since the form may have begun closing; an
                // exception on a timer thread would end the process.
                if (this.timerStop == false)
                {
                    // Invoke blocks this thread until UpdateIOUI has run on the UI thread.
                    this.Invoke(new UpdateIOUI_DG(UpdateIOUI), inPorts, newOutPorts);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
