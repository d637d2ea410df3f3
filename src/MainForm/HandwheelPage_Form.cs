/*
 * Builds a docked handwheel page for one motion card, chosen by the index passed to the
 * constructor, and embeds that card's axis state monitor in the lower split panel. On load it
 * titles the tab, hides the axis columns the card lacks, loads the auxiliary encoder settings into
 * the two combo boxes and starts a timer that polls the encoder position into a read-only text
 * box. Each axis column pairs a track bar with a numeric box that mirror each other, and the start
 * button reads the checked axis radio button and its paired ratio. The monitor and this page are
 * both tracked in the shared Global.Instance.FormDirctionary, so closing either path must keep
 * those keys in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio.MainForm
{
    public partial class HandwheelPage_Form : DockContent
    {
        #region 窗体操作
        /// <summary>
        /// Card index, used both as a node index into the card tree view and as an index into
        /// Global.Instance.AllCardList, so the two lists must share the same order.
        /// </summary>
        private int objectNo;
        /// <summary>
        /// Tab caption built on load from the card's tree node text plus a suffix.
        /// </summary>
        private string formText = string.Empty;
        #endregion

        #region 构造与初始化
        public HandwheelPage_Form(int _objectNo)
        {
            // InitializeComponent must run before objectNo is stored; load code reads both the
            // controls and the index.
            InitializeComponent();
            objectNo = _objectNo;
        }

        /// <summary>
        /// Window parameters are read when the handle is created, so the extra style applies to the
        /// whole life of the window.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With this style Windows paints the form and all its child controls off-screen in
                // one pass, which cuts flicker when the many track bars and the embedded monitor
                // redraw.
                cp.ExStyle |= 0x02000000;   // 开启WS_EX_COMPOSITED

                return cp;

            }
        }
        #endregion

        #region 界面控件消息响应
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandwheelPage_Form_Load(object sender, EventArgs e)
        {
            // Throws if objectNo is outside the tree's node range.
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text; //窗体名称
            formText += "-手轮";
            TabText = formText;
            // Must run before the timer starts, because it also performs the first read of encoder
            // settings from the card.
            AxisInitForm(Global.Instance.AllCardList[objectNo].AxisNum);

            // Key shared with the monitor child for this card; for example, objectNo 2 gives 9000
            // + 200 + 1 = 9201, and FormClosing rebuilds the same key to find the child.
            int registryValue = 9000 + objectNo * 100 + 1;  //轴状态监控子窗体唯一id值
            // An existing monitor is reused rather than duplicated, so only one instance per card
            // lives in the dictionary.
            if(Global.Instance.FormDirctionary.ContainsKey(registryValue))
            {
                (Global.Instance.FormDirctionary[registryValue] as Form).TopLevel = false;
                (Global.Instance.FormDirctionary[registryValue] as Form).Dock = DockStyle.Fill;
                // Panel2 is cleared before the child is added so it holds only the monitor and
                // nothing left over from earlier.
                splitContainer1.Panel2.Controls.Clear();
                splitContainer1.Panel2.Controls.Add((Global.Instance.FormDirctionary[registryValue] as Form));
                Global.Instance.FormDirctionary[registryValue].Show();
            }                
            else
            {
                // New monitor is tagged with its key so other code can find its dictionary entry
                // from the form itself.
                BottomForm.AxisStateMonitor_Form axisisStateMonitor_Form = new BottomForm.AxisStateMonitor_Form(objectNo);
                axisisStateMonitor_Form.Tag = registryValue;
       
                // Registering before Show means a second load for the same card takes the reuse
                // branch above.
                Global.Instance.FormDirctionary.Add(registryValue, axisisStateMonitor_Form);
                (axisisStateMonitor_Form as Form).TopLevel = false;
                (axisisStateMonitor_Form as Form).Dock = DockStyle.Fill;
                splitContainer1.Panel2.Controls.Clear();
                splitContainer1.Panel2.Controls.Add((axisisStateMonitor_Form as Form));
                axisisStateMonitor_Form.Show();
            }

            // The timer interval is not set in the designer, so the WinForms default applies, and
            // each tick triggers one encoder read.
            timer1.Start();
        }

        /// <summary>
        /// 根据轴数显示
        /// </summary>
        /// <param name="_axisNum"></param>
        private void AxisInitForm(int _axisNum)
        {
            // Only axis counts 4 and 8 hide columns; any other count leaves all twelve axis
            // columns visible.
            if(_axisNum == 4)
            {
                radioButton_axis4.Visible = false;
                trackBar_axis4.Visible = false;
                numericUpDown_axis4.Visible = false;
                radioButton_axis5.Visible = false;
                trackBar_axis5.Visible = false;
                numericUpDown_axis5.Visible = false;
                radioButton_axis6.Visible = false;
                trackBar_axis6.Visible = false;
                numericUpDown_axis6.Visible = false;
                radioButton_axis7.Visible = false;
                trackBar_axis7.Visible = false;
                numericUpDown_axis7.Visible = false;
                radioButton_axis8.Visible = false;
                trackBar_axis8.Visible = false;
                numericUpDown_axis8.Visible = false;
                radioButton_axis9.Visible = false;
                trackBar_axis9.Visible = false;
                numericUpDown_axis9.Visible = false;
                radioButton_axis10.Visible = false;
                trackBar_axis10.Visible = false;
                numericUpDown_axis10.Visible = false;
                radioButton_axis11.Visible = false;
                trackBar_axis11.Visible = false;
                numericUpDown_axis11.Visible = false;
            }                
            else if(_axisNum == 8)
            {
                // An 8-axis card keeps columns 0 through 7 and hides 8 through 11.
                radioButton_axis8.Visible = false;
                trackBar_axis8.Visible = false;
                numericUpDown_axis8.Visible = false;
                radioButton_axis9.Visible = false;
                trackBar_axis9.Visible = false;
                numericUpDown_axis9.Visible = false;
                radioButton_axis10.Visible = false;
                trackBar_axis10.Visible = false;
                numericUpDown_axis10.Visible = false;
                radioButton_axis11.Visible = false;
                trackBar_axis11.Visible = false;
                numericUpDown_axis11.Visible = false;
            }
            // Item order fixes the index sent to the card, so mode 0 is pulse and direction, 1 to
            // 3 are AB phase with 1, 2 and 4 times multiplication, and direction 0 is normal and 1
            // inverted.
            comboBox_countMode.Items.AddRange(new object[] { "脉冲方向计数", "AB相计数，1倍频", "AB相计数，2倍频", "AB相计数，4倍频" });
            comboBox_countDir.Items.AddRange(new object[] { "计数方向不取反", "计数方向取反" });
            ushort mode = 0;
            ushort dir = 0;
            // The channel box's designer range holds it at 0, so this reads the settings of
            // channel 0.
            Global.Instance.MotionFuncHandle.mc_get_aux_encoder_prm(Global.Instance.AllCardList[objectNo].ConnectNo, Convert.ToUInt16(numericUpDown_chanel.Value), ref mode, ref dir);
            // The card's values are used directly as indexes, so a mode above 3 or a direction
            // above 1 makes ComboBox.SelectedIndex throw ArgumentOutOfRangeException.
            comboBox_countMode.SelectedIndex = mode;
            comboBox_countDir.SelectedIndex = dir;
        }

        /// <summary>
        /// 滚动条值改变 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            // Shared by all twelve track bars; the control name picks the paired numeric box.
            TrackBar trackbar = (TrackBar)sender;
            string name = trackbar.Name;
            switch (name)
            {
                // Both controls span -100 to 100, so the copy never leaves the numeric box's
                // range; the box then raises its own ValueChanged, which writes back an equal
                // value and raises no further event, so the pair does not loop.
                case "trackBar_axis0":
                    numericUpDown_axis0.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis1":
                    numericUpDown_axis1.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis2":
                    numericUpDown_axis2.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis3":
                    numericUpDown_axis3.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis4":
                    numericUpDown_axis4.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis5":
                    numericUpDown_axis5.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis6":
                    numericUpDown_axis6.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis7":
                    numericUpDown_axis7.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis8":
                    numericUpDown_axis8.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis9":
                    numericUpDown_axis9.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis10":
                    numericUpDown_axis10.Value = (decimal)trackbar.Value;
                    break;
                case "trackBar_axis11":
                    numericUpDown_axis11.Value = (decimal)trackbar.Value;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 输入框值改变 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Shared by all twelve numeric boxes; it mirrors trackBar_ValueChanged in the other
            // direction.
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            string name = numericUpDown.Name;
            switch (name)
            {
                case "numericUpDown_axis0":
                    // decimal.ToInt32 truncates, but with no decimal places set the value is
                    // already whole, and a value outside -100 to 100 would make TrackBar.Value
                    // throw.
                    trackBar_axis0.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis1":
                    trackBar_axis1.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis2":
                    trackBar_axis2.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis3":
                    trackBar_axis3.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis4":
                    trackBar_axis4.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis5":
                    trackBar_axis5.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis6":
                    trackBar_axis6.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis7":
                    trackBar_axis7.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis8":
                    trackBar_axis8.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis9":
                    trackBar_axis9.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis10":
                    trackBar_axis10.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                case "numericUpDown_axis11":
                    trackBar_axis11.Value = decimal.ToInt32(numericUpDown.Value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 右键菜单单击 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are matched by their Name property, so renaming them in the designer
            // breaks this switch.
            string strName = e.ClickedItem.Name;
            switch(strName)
            {
                case "close":
                    // Convert.ToInt32 on a null Tag gives 0, so an untagged page checks key 0.
                    if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
                        Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
                    this.Close();
                    break;
                case "closeAll":
                    // ToArray takes a snapshot first because each Close runs FormClosing handlers
                    // that remove entries, which would break an enumeration over the live
                    // dictionary.
                    foreach (KeyValuePair<int, DockContent> item in Global.Instance.FormDirctionary.ToArray())
                    {
                        (item.Value as Form).Close();
                    }
                    // Clear also drops any entry whose form did not remove itself while closing.
                    Global.Instance.FormDirctionary.Clear();
                    break;
                default:
                    break;
            }          
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandwheelPage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            //关闭其子窗体
            int registryValue = 9000 + objectNo * 100 + 1;  //轴状态监控子窗体唯一id值
            // Closing the embedded monitor here means its entry is not orphaned when this page
            // goes away.
            if(Global.Instance.FormDirctionary.ContainsKey(registryValue))
                (Global.Instance.FormDirctionary[registryValue] as Form).Close();

            // Runs for both the menu close and any other close, so removing the entry twice is
            // harmless because of the ContainsKey check.
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
            // Stopping first keeps a pending tick from touching the text box while the form is
            // torn down.
            timer1.Stop();
            timer1.Dispose();
        }

        /// <summary>
        /// 启动，停止手轮，清零辅助编码器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Click(object sender, EventArgs e)
        {
            // One handler serves all three buttons, told apart by control name.
            string buttonName = (sender as Button).Name;

            // Defaults to axis 0 if no radio button is checked; all twelve share Panel1, so at
            // most one is checked.
            ushort axisNo = 0;
            if (radioButton_axis0.Checked)
                axisNo = 0;
            else if (radioButton_axis1.Checked)
                axisNo = 1;
            else if (radioButton_axis2.Checked)
                axisNo = 2;
            else if (radioButton_axis3.Checked)
                axisNo = 3;
            else if (radioButton_axis4.Checked)
                axisNo = 4;
            else if (radioButton_axis5.Checked)
                axisNo = 5;
            else if (radioButton_axis6.Checked)
                axisNo = 6;
            else if (radioButton_axis7.Checked)
                axisNo = 7;
            else if (radioButton_axis8.Checked)
                axisNo = 8;
            else if (radioButton_axis9.Checked)
                axisNo = 9;
            else if (radioButton_axis10.Checked)
                axisNo = 10;
            else if (radioButton_axis11.Checked)
                axisNo = 11;

            // Array order matches the axis numbers, so index axisNo picks that axis's ratio; for
            // example, axis 3 with its box at -20 sends a ratio of -20.0.
            NumericUpDown[] numericUpDown_ratio = new NumericUpDown[12] { numericUpDown_axis0, numericUpDown_axis1, numericUpDown_axis2, numericUpDown_axis3, numericUpDown_axis4, numericUpDown_axis5
                                                                         , numericUpDown_axis6, numericUpDown_axis7, numericUpDown_axis8, numericUpDown_axis9, numericUpDown_axis10, numericUpDown_axis11 };
            switch (buttonName)
            {
                case "button_handwheelStart":
                    ushort auxAxis = 0;
                    auxAxis = Convert.ToUInt16(numericUpDown_chanel.Value);
                    // The encoder count mode and direction from the combo boxes are written before
                    // the handwheel is configured, so the handwheel starts with the settings shown
                    // on screen.
                    Global.Instance.MotionFuncHandle.mc_set_aux_encoder_prm(Global.Instance.AllCardList[objectNo].ConnectNo, auxAxis, (ushort)comboBox_countMode.SelectedIndex, (ushort)comboBox_countDir.SelectedIndex);
                    // Binds the selected axis to the auxiliary channel with the chosen ratio; this
                    // must come before the start call below.
                    Global.Instance.MotionFuncHandle.mc_set_handle_wheel_prm(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, auxAxis, Convert.ToDouble(numericUpDown_ratio[axisNo].Value));
                    // Starts handwheel motion on the same axis that was just configured.
                    Global.Instance.MotionFuncHandle.mc_start_handle_wheel(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo);
                    break;
                case "button_handwheelStop":
                    // Acts on the axis checked at click time, which may differ from the axis that
                    // was started if the selection changed in between.
                    Global.Instance.MotionFuncHandle.mc_stop_axis(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 1, 0);
                    break;
                case "button_clean":
                    // Uses fixed literals rather than the channel box or the selected axis.
                    Global.Instance.MotionFuncHandle.mc_set_aux_encoder_positon(Global.Instance.AllCardList[objectNo].ConnectNo, 0, 0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取编码器反馈位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Reset on every tick so a failed read shows 0 rather than a stale value.
            double value = 0;
            // Reads with fixed arguments on each tick and shows the result as plain text, with no
            // rounding or formatting.
            Global.Instance.MotionFuncHandle.mc_get_aux_encoder_positon(Global.Instance.AllCardList[objectNo].ConnectNo, 0, ref value, false);
            textBox1.Text = value.ToString();
        }
        #endregion
    }
}
