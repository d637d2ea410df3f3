/*
 * Lets the user set up, run and read back a position latch (capture) on the one motion card picked
 * by objectNo, and lists the captured positions in a grid. On load the tab title comes from the
 * card's tree node, and the input and axis lists are filled from the card's counts. The
 * capture-object radio handler and the high-speed channel combo rebuild those lists as the
 * selection changes. All four buttons go through button_Click, and each action rebuilds its sense
 * code, channel and axis from the current controls before calling
 * Global.Instance.MotionFuncHandle. On close the form removes its own entry, keyed by Tag, from
 * Global.Instance.FormDirctionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Reflection;

namespace AlviVio.MainForm
{
    public partial class HighSpeedLatchPage_Form : DockContent
    {
        /// <summary>
        /// Index of this form's card in Global.Instance.AllCardList and of its root node in the
        /// card tree. It is set once in the constructor, and every hardware call uses it to pick
        /// the card and its ConnectNo.
        /// </summary>
        private Int32 objectNo;

        /// <summary>
        /// Tab title built in Load from the card node text plus a suffix.
        /// </summary>
        private string formText = "";

        /// <summary>
        /// InitializeComponent has to run before the reflection call below, because it creates
        /// dataGridView_HSlatch. DoubleBuffered is a non-public instance property on DataGridView,
        /// so it can only be switched on through reflection.
        /// </summary>
        public HighSpeedLatchPage_Form(Int32 _objectNo)
        {
            InitializeComponent();
            objectNo = _objectNo;
            //开启datagridview的双缓冲
            this.dataGridView_HSlatch.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this.dataGridView_HSlatch, true, null);
        }

        /// <summary>
        /// Adds one extra bit to the extended window style each time creation parameters are
        /// requested; all other base parameters are passed through unchanged.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams ret = base.CreateParams;
                ret.ExStyle = ret.ExStyle | 0x02000000;
                return ret;
            }
        }
        private void HighSpeedLatchPage_Form_Load(object sender, EventArgs e)
        {
            // Uses objectNo as a root-node index into the card tree, so the title comes from the
            // node at the same position as the card in AllCardList.
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;
            formText += "-高速锁存";
            this.TabText = formText;
            HighSpeedLatchForm_Init();
        }
        //窗口初始化函数
        private void HighSpeedLatchForm_Init()
        {
            // Changing the index from -1 to 0 raises comboBox_HSChan_SelectedIndexChanged, which
            // fills the axis list from EncoderAxisNum/2. The axis loop below then clears that and
            // refills it with AxisNum entries.
            comboBox_HSChan.SelectedIndex = 0;
            // The first fill uses GeneralInputNum; choosing the general-input object later refills
            // the list from TotalSoftCapNum instead.
            comboBox_generalIO.Items.Clear();
            for (int i = 0; i < Global.Instance.AllCardList[objectNo].GeneralInputNum; i++ )
            {
                comboBox_generalIO.Items.Add("Input" + i);
            }
            // If GeneralInputNum is 0 the list is empty, and setting index 0 throws
            // ArgumentOutOfRangeException.
            comboBox_generalIO.SelectedIndex = 0;

            comboBox_latchAxis.Items.Clear();
            for (int axis = 0; axis < Global.Instance.AllCardList[objectNo].AxisNum; axis++)
            {
                comboBox_latchAxis.Items.Add("Axis" + axis);
            }
            // Same rule for the axes: an AxisNum of 0 leaves no item, and index 0 throws.
            comboBox_latchAxis.SelectedIndex = 0;
        }
        //窗口关闭事件
        private void HighSpeedLatchPage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag holds this form's key in FormDirctionary, and Convert.ToInt32 turns a null Tag
            // into 0. Removing the entry keeps the dictionary from pointing at a closed form.
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
            }
        }


        //窗口右键菜单按钮响应
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string buttonName = e.ClickedItem.Name;
            switch (buttonName)
            {
                case "close":
                    {
                        // Removes the key before Close, so the FormClosing handler then finds
                        // nothing to remove.
                        if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
                        {
                            Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
                        }

                        Close();
                        break;
                    }

                case "closeAll":
                    {
                        // ToArray takes a snapshot first, because each Close raises that form's
                        // FormClosing, which removes its own key; enumerating the live dictionary
                        // while it shrinks would throw. This form closes too if it is registered.
                        foreach (var mykey in Global.Instance.FormDirctionary.ToArray())
                        {
                            mykey.Value.Close();
                        }
                        Global.Instance.FormDirctionary.Clear();
                        break;
                    }
            }
        }

        //DataGridView右键菜单按钮响应函数
        private void dataGridViewMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "toolStripMenuItem_clean")
            {
                // Closes the menu before the modal box opens, so it isn't left showing behind the
                // dialog.
                dataGridViewMenuStrip.Close();
                if (MessageBox.Show("是否清除所有的数据？", "提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    dataGridView_HSlatch.Rows.Clear();
                }
            }
        }

        //DataGridView选中行改变事件
        private void dataGridView_homelatch_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView datagridview = sender as DataGridView;
            // CurrentCell is null when the grid has no rows, for example after the clear command.
            if (datagridview.CurrentCell == null)
            {
                return;
            }
            int nCurrentCellColumn = datagridview.CurrentCell.ColumnIndex;
            //选中整行时进行相应改变
            if (nCurrentCellColumn == 10 || nCurrentCellColumn == 11)
            {
                datagridview.ClearSelection();
            }
        }


        //捕获对象改变响应事件
        private void radioButton_capObject_CheckedChanged(object sender, EventArgs e)
        {
            // Raised for the button losing its check as well as for the one gaining it, so a
            // single selection change can run two cases. Dispatch goes by the sender's Name, not
            // by its Checked value.
            string radioButtonName = (sender as RadioButton).Name;

            switch (radioButtonName)
            {
                // Home signal: forces single latch and falling edge before disabling the
                // continuous and double-edge buttons, so no disabled option stays checked. The
                // axis list covers all AxisNum axes.
                case "radioButton_home":
                    {
                        //单触发模式
                        radioButton_single.Checked = true;
                        //下降沿捕获
                        radioButton_lowLevel.Checked = true;
                        //捕获通道设置
                        label_HSChan.Enabled = false;
                        comboBox_HSChan.Enabled = false;
                        //通用通道设置
                        label_generalIo.Enabled = false;
                        comboBox_generalIO.Enabled = false;
                        //捕获方式设置
                        radioButton_continuous.Enabled = false;
                        radioButton_doubleLevel.Enabled = false;
                        // Clear before refill keeps the list from doubling on each change; an
                        // AxisNum of 0 makes the index-0 assignment throw.
                        comboBox_latchAxis.Items.Clear();
                        for (int axis = 0; axis < Global.Instance.AllCardList[objectNo].AxisNum; axis++)
                        {
                            comboBox_latchAxis.Items.Add("Axis" + axis);
                        }
                        comboBox_latchAxis.SelectedIndex = 0;
                        break;
                    }
                // EZ signal: the same restrictions as home, but only EncoderAxisNum axes are
                // offered.
                case "radioButton_EZ":
                    {
                        //单触发模式
                        radioButton_single.Checked = true;
                        //下降沿捕获
                        radioButton_lowLevel.Checked = true;
                        //捕获通道设置
                        label_HSChan.Enabled = false;
                        comboBox_HSChan.Enabled = false;
                        //通用通道设置
                        label_generalIo.Enabled = false;
                        comboBox_generalIO.Enabled = false;
                        //捕获方式设置
                        radioButton_continuous.Enabled = false;
                        radioButton_doubleLevel.Enabled = false;
                        comboBox_latchAxis.Items.Clear();
                        for (int axis = 0; axis < Global.Instance.AllCardList[objectNo].EncoderAxisNum; axis++)
                        {
                            comboBox_latchAxis.Items.Add("Axis" + axis);
                        }
                        comboBox_latchAxis.SelectedIndex = 0;
                        break;
                    }
                // High-speed input: enables the channel combo, continuous mode and double edge.
                // The axis list depends on the current channel: channel 0 gets the first half of
                // the encoder axes and channel 1 the rest.
                case "radioButton_HSInput":
                    {
                        //捕获通道设置
                        label_HSChan.Enabled = true;
                        comboBox_HSChan.Enabled = true;
                        //通用通道设置
                        label_generalIo.Enabled = false;
                        comboBox_generalIO.Enabled = false;
                        //捕获方式设置
                        radioButton_continuous.Enabled = true;
                        radioButton_doubleLevel.Enabled = true;
                        // Repeats the channel handler's logic here, because enabling the combo
                        // leaves its index unchanged and so raises no SelectedIndexChanged.
                        switch (comboBox_HSChan.SelectedIndex)
                        {
                            case 0:
                                {
                                    comboBox_latchAxis.Items.Clear();
                                    // Example with EncoderAxisNum 8: 8/2 = 4, so channel 0 lists
                                    // Axis0..Axis3. With an odd 5, 5/2 = 2 gives Axis0..Axis1.
                                    for (int axis = 0; axis < (Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2); axis++)
                                    {
                                        comboBox_latchAxis.Items.Add("Axis" + axis);
                                    }
                                    comboBox_latchAxis.SelectedIndex = 0;
                                    break;
                                }
                            case 1:
                                {
                                    comboBox_latchAxis.Items.Clear();
                                    // Channel 1 lists Axis4..Axis7 for 8 (Axis2..Axis4 for 5).
                                    // Item text shows the absolute axis, but the combo index still
                                    // starts at 0; the button actions add the half back.
                                    for (int axis = (Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2); axis < Global.Instance.AllCardList[objectNo].EncoderAxisNum; axis++)
                                    {
                                        comboBox_latchAxis.Items.Add("Axis" + axis);
                                    }
                                    comboBox_latchAxis.SelectedIndex = 0;
                                    break;
                                }
                        }
                        break;
                    }
                case "radioButton_generalInput":
                    {
                        //捕获通道设置
                        label_HSChan.Enabled = false;
                        comboBox_HSChan.Enabled = false;
                        //通用通道设置
                        label_generalIo.Enabled = true;
                        comboBox_generalIO.Enabled = true;
                        //捕获方式设置
                        radioButton_continuous.Enabled = true;
                        radioButton_doubleLevel.Enabled = true;

                        // General input: refills the IO list from TotalSoftCapNum, which may
                        // differ from the GeneralInputNum used at load. A count of 0 makes the
                        // index-0 assignment throw.
                        comboBox_generalIO.Items.Clear();
                        for (int i = 0; i < Global.Instance.AllCardList[objectNo].TotalSoftCapNum; i++)
                        {
                            comboBox_generalIO.Items.Add("Input" + i);
                        }
                        comboBox_generalIO.SelectedIndex = 0;

                        comboBox_latchAxis.Items.Clear();
                        for (int axis = 0; axis < Global.Instance.AllCardList[objectNo].AxisNum; axis++)
                        {
                            comboBox_latchAxis.Items.Add("Axis" + axis);
                        }
                        comboBox_latchAxis.SelectedIndex = 0;
                        break;
                    }
            }
        }
        //捕获通道选择改变事件
        private void comboBox_HSChan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also raised from HighSpeedLatchForm_Init. An index of -1 matches no case and leaves
            // the axis list as it is.
            int chan = (sender as ComboBox).SelectedIndex;
            switch (chan)
            {
                case 0:
                    {
                        comboBox_latchAxis.Items.Clear();
                        for (int axis = 0; axis < (Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2); axis++)
                        {
                            comboBox_latchAxis.Items.Add("Axis" + axis);
                        }
                        comboBox_latchAxis.SelectedIndex = 0;
                        break;
                    }
                case 1:
                    {
                        comboBox_latchAxis.Items.Clear();
                        // Same split as in the radio handler: it starts at EncoderAxisNum/2, so
                        // item 0 is the first axis of the upper half.
                        for (int axis = (Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2); axis < Global.Instance.AllCardList[objectNo].EncoderAxisNum; axis++)
                        {
                            comboBox_latchAxis.Items.Add("Axis" + axis);
                        }
                        comboBox_latchAxis.SelectedIndex = 0;
                        break;
                    }
            }
        }
        //高速锁存按钮响应事件
        private void button_Click(object sender, EventArgs e)
        {
            // Dispatches on the Name the designer gives each button; a button with any other name
            // does nothing.
            string buttonName = (sender as Button).Name;
            switch (buttonName)
            {
                case "button_start":
                    {
                        StartCpmFunc();
                        break;
                    }
                case "button_stop":
                    {
                        StopCmpFunc();
                        break;
                    }
                case "button_restartLatch":
                    {
                        RestartCmpFunc();
                        break;
                    }
                case "button_getResult":
                    {
                        GetCmpResultFunc();
                        break;
                    }
            }
        }

        //开启高速锁存
        private void StartCpmFunc()
        {
            // Every code starts at 0, so a group with no checked button sends 0 for that value.
            ushort cap_sense = 0;
            ushort cap_channel = 0;
            ushort latch_axis = 0;
            ushort latch_mode = 0;
            ushort trigger_mode = 0;
            ushort position_source = 0;
            // Sense codes: 0 home, 1 EZ, 2 high-speed input, 3 general input. cap_channel is set
            // only for 2 and 3 and stays 0 otherwise.
            if (radioButton_home.Checked)
            {
                cap_sense = 0;
            }
            else if (radioButton_EZ.Checked)
            {
                cap_sense = 1;
            }
            else if (radioButton_HSInput.Checked)
            {
                cap_sense = 2;
                cap_channel = (ushort)comboBox_HSChan.SelectedIndex;
            }
            else if (radioButton_generalInput.Checked)
            {
                cap_sense = 3;
                cap_channel = (ushort)comboBox_generalIO.SelectedIndex;
            }

            // The axis is the combo index. For high-speed channel 1 it is shifted back to the
            // absolute axis: with EncoderAxisNum 8, picking "Axis5" (index 1) gives 1 + 8/2 = 5.
            // The sum is int and is cast back to ushort.
            latch_axis = (ushort)comboBox_latchAxis.SelectedIndex;
            if (cap_sense == 2)
            {
                switch (cap_channel)
                {
                    case 0:
                        latch_axis = (ushort)comboBox_latchAxis.SelectedIndex;
                        break;
                    case 1:
                        latch_axis = (ushort)((ushort)comboBox_latchAxis.SelectedIndex + Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2);
                        break;
                }
            }

            // Latch mode 0 is single, 1 is continuous.
            if (radioButton_single.Checked)
            {
                latch_mode = 0;
            }
            else if(radioButton_continuous.Checked)
            {
                latch_mode = 1;
            }

            // Trigger code 0 goes with the falling-edge button, 1 with rising edge, 2 with double
            // edge.
            if (radioButton_lowLevel.Checked)
            {
                trigger_mode = 0;
            }
            else if(radioButton_hightLevel.Checked)
            {
                trigger_mode = 1;
            }
            else if(radioButton_doubleLevel.Checked)
            {
                trigger_mode = 2;
            }

            // Position source 0 is command position, 1 is encoder.
            if (radioButton_posCmd.Checked)
            {
                position_source = 0;
            }
            else if (radioButton_posEncode.Checked)
            {
                position_source = 1;
            }
            // The same cap_channel value is passed in both channel arguments.
            Global.Instance.MotionFuncHandle.mc_start_capture(
                Global.Instance.AllCardList[objectNo].ConnectNo,
                cap_sense,
                latch_axis,
                cap_channel,
                cap_channel,
                latch_mode,
                trigger_mode,
                position_source);
        }

        //终止高速锁存
        private void StopCmpFunc()
        {
            // Rebuilds the same sense, channel and axis as a start would. Stop therefore addresses
            // whatever the controls show now, which differs from the running capture if they
            // changed after start.
            ushort cap_sense = 0;
            ushort cap_channel = 0;
            ushort latch_axis = 0;
            if (radioButton_home.Checked)
            {
                cap_sense = 0;
            }
            else if (radioButton_EZ.Checked)
            {
                cap_sense = 1;
            }
            else if (radioButton_HSInput.Checked)
            {
                cap_sense = 2;
                cap_channel = (ushort)comboBox_HSChan.SelectedIndex;
            }
            else if (radioButton_generalInput.Checked)
            {
                cap_sense = 3;
                cap_channel = (ushort)comboBox_generalIO.SelectedIndex;
            }

            latch_axis = (ushort)comboBox_latchAxis.SelectedIndex;
            if (cap_sense == 2)
            {
                switch (cap_channel)
                {
                    case 0:
                        latch_axis = (ushort)comboBox_latchAxis.SelectedIndex;
                        break;
                    case 1:
                        latch_axis = (ushort)((ushort)comboBox_latchAxis.SelectedIndex + Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2);
                        break;
                }
            }

            // Stop takes a single channel argument, unlike start.
            Global.Instance.MotionFuncHandle.mc_stop_capture(
                Global.Instance.AllCardList[objectNo].ConnectNo,
                cap_sense,
                latch_axis,
                cap_channel);
        }

        //重启高速锁存
        private void RestartCmpFunc()
        {
            // Restart derives its target exactly as stop does, from the current controls.
            ushort cap_sense = 0;
            ushort cap_channel = 0;
            ushort latch_axis = 0;
            if (radioButton_home.Checked)
            {
                cap_sense = 0;
            }
            else if (radioButton_EZ.Checked)
            {
                cap_sense = 1;
            }
            else if (radioButton_HSInput.Checked)
            {
                cap_sense = 2;
                cap_channel = (ushort)comboBox_HSChan.SelectedIndex;
            }
            else if (radioButton_generalInput.Checked)
            {
                cap_sense = 3;
                cap_channel = (ushort)comboBox_generalIO.SelectedIndex;
            }

            latch_axis = (ushort)comboBox_latchAxis.SelectedIndex;
            if (cap_sense == 2)
            {
                switch (cap_channel)
                {
                    case 0:
                        latch_axis = (ushort)comboBox_latchAxis.SelectedIndex;
                        break;
                    case 1:
                        latch_axis = (ushort)((ushort)comboBox_latchAxis.SelectedIndex + Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2);
                        break;
                }
            }

            Global.Instance.MotionFuncHandle.mc_restart_capture(
                Global.Instance.AllCardList[objectNo].ConnectNo,
                cap_sense,
                latch_axis,
                cap_channel);
        }

        //高速锁存结果
        private void GetCmpResultFunc()
        {
            // Reads results for the capture matching the current controls, using the same sense,
            // channel and axis derivation as start.
            ushort cap_sense = 0;
            ushort cap_channel = 0;
            ushort latch_axis = 0;
            if (radioButton_home.Checked)
            {
                cap_sense = 0;
            }
            else if (radioButton_EZ.Checked)
            {
                cap_sense = 1;
            }
            else if (radioButton_HSInput.Checked)
            {
                cap_sense = 2;
                cap_channel = (ushort)comboBox_HSChan.SelectedIndex;
            }
            else if (radioButton_generalInput.Checked)
            {
                cap_sense = 3;
                cap_channel = (ushort)comboBox_generalIO.SelectedIndex;
            }

            latch_axis = (ushort)comboBox_latchAxis.SelectedIndex;
            if (cap_sense == 2)
            {
                switch (cap_channel)
                {
                    case 0:
                        latch_axis = (ushort)comboBox_latchAxis.SelectedIndex;
                        break;
                    case 1:
                        latch_axis = (ushort)((ushort)comboBox_latchAxis.SelectedIndex + Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2);
                        break;
                }
            }
            // The count is read first and then passed as the number of positions to request.
            uint count = 0;
            //读取锁存个数
            Global.Instance.MotionFuncHandle.mc_get_capture_count(
                    Global.Instance.AllCardList[objectNo].ConnectNo,
                    cap_sense,
                    latch_axis,
                    cap_channel,
                    ref count);

            ushort returnCount = 0;
            // The buffer holds 255 positions, and (ushort)count drops the high bits of any count
            // above 65535. returnCount, set by the position read, bounds the display loop rather
            // than count.
            double[] capturePosition = new double[255];
            //读取锁存值
            Global.Instance.MotionFuncHandle.mc_get_capture_pos(
                Global.Instance.AllCardList[objectNo].ConnectNo,
                cap_sense,
                latch_axis,
                cap_channel,
                (ushort)count,
                ref returnCount,
                capturePosition);

            //将锁存结果放到datagridview中
            string latchObject = "";
            // The channel column stays empty for home and EZ, since only the two input objects
            // have a channel.
            string latchChan = "";
            string latchAxis = "";
            if (radioButton_home.Checked)
            {
                latchObject = radioButton_home.Text;
            }
            else if (radioButton_EZ.Checked)
            {
                latchObject = radioButton_EZ.Text;
            }
            else if (radioButton_HSInput.Checked)
            {
                latchObject = radioButton_HSInput.Text;
                latchChan = comboBox_HSChan.Text;
            }
            else if (radioButton_generalInput.Checked)
            {
                latchObject = radioButton_generalInput.Text;
                latchChan = comboBox_generalIO.Text;
            }
            // Uses the combo text, which for high-speed channel 1 already shows the absolute axis
            // (for example "Axis5").
            latchAxis = comboBox_latchAxis.Text;
            // Rows are appended on every read, so the grid grows until the context menu clears it;
            // a returnCount of 0 adds nothing.
            for (int disIndex = 0; disIndex < returnCount; disIndex++)
            {
                dataGridView_HSlatch.Rows.Add(latchObject,
                                              latchAxis,
                                              latchChan,
                                              capturePosition[disIndex]);
            }
        }
    }
}
