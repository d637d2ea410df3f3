/*
 * Shows one card's latch page as a docked tab, where objectNo picks both the card in
 * Global.Instance.AllCardList and its node in the card tree. On load it titles the tab from that
 * node, adds one grid row per axis with default values, and hides checkboxes beyond the card's
 * axis count. Checkbox i and grid row i describe the same axis, and each button handler walks the
 * twelve checkboxes, sending the checked axes' row values to MotionFuncHandle. Open pages are
 * tracked in Global.Instance.FormDirctionary under the integer held in Tag, and every close path
 * removes that entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio.MainForm
{
    public partial class HomeLatchPage_Form : DockContent
    {
        /// <summary>
        /// Set once in the constructor and used as the index into both the card tree nodes and
        /// AllCardList, so it must be a valid index for both.
        /// </summary>
        int objectNo;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // OR-ing the bit into ExStyle keeps every extended style the base class already
                // set.
                createParams.ExStyle |= 0x02000000;//用于消除闪烁
                return createParams;
            }
        }


        //自定义变量，用于存放本页窗体最终显示在dockpanel3的title名称
        string formText = "";
        public HomeLatchPage_Form(int _objectNo)
        {
            // InitializeComponent must run first, because the reflection call below needs
            // dataGridView_homelatch to exist already.
            InitializeComponent();
            objectNo = _objectNo;

            //该语句用于消除闪烁(下语句用于绑定数据网格控件以减少卡顿现象
            dataGridView_homelatch.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView_homelatch, true, null);
        }

        private void HomeLatchPage_Form_Load(object sender, EventArgs e)
        {
            
            // Reads the tree node at objectNo, so this page can only load after the card list form
            // has that node; a node text of "A" gives the tab title "A-原点锁存".
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;
            formText += "-原点锁存";
            TabText = formText;
            
            dataGridViewInit(Global.Instance.AllCardList[objectNo].AxisNum);
        }

        //窗体关闭时的操作
        private void HomeLatchPage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag holds the dictionary key that the opener assigned; the ContainsKey guard makes
            // this harmless when the close menu item has already removed the entry.
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
            }
        }

        //默认只要生成轴号，以及参数都设为默认值即可
        private void dataGridViewInit(int _axisNum)
        {
            // Only counts of 4 and 8 hide checkboxes; any other count leaves all twelve visible.
            if (_axisNum == 4)
            {
                checkBox_axis4.Visible = false;
                checkBox_axis5.Visible = false;
                checkBox_axis6.Visible = false;
                checkBox_axis7.Visible = false;
                checkBox_axis8.Visible = false;
                checkBox_axis9.Visible = false;
                checkBox_axis10.Visible = false;
                checkBox_axis11.Visible = false;               
            }
            else if (_axisNum == 8)
            {
                checkBox_axis8.Visible = false;
                checkBox_axis9.Visible = false;
                checkBox_axis10.Visible = false;
                checkBox_axis11.Visible = false;
            }
            // Each row is ordered like the grid columns: label, velocities 500/10000/500,
            // acceleration and deceleration time 0.1, S time 0, then the combo defaults and "-"
            // for the two status cells. The combo strings must match the column Items exactly, or
            // the grid raises DataError; for i = 3 the label is "第3轴".
            for (int i = 0; i < _axisNum; i++)
            {
                //先生成轴号
                dataGridView_homelatch.Rows.Add(new object[] { "第"+i.ToString()+"轴", 500, 10000, 500, 0.1, 0.1,0,"正","是","下降沿","指令位置","-","-"});
            }
        }

        //右击选项控制关闭窗体
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string itemName = e.ClickedItem.Name;
            // The cases match the Name values of the two menu items set in the designer.
            switch (itemName)
            {
                case "close":
                    if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
                    {
                        Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
                    }
                    Close(); 
                    break;
                case "closeAll":
                    // ToArray takes a snapshot, because closing a form like this one triggers its
                    // FormClosing, which removes its own entry from the dictionary while the loop
                    // runs.
                    foreach (var item in Global.Instance.FormDirctionary.ToArray())
                    {
                        item.Value.Close();
                    }
                    Global.Instance.FormDirctionary.Clear();
                    break;
                default:
                    break;
            }
        }

        //点击按钮后的操作集合
        private void button_Click(object sender, EventArgs e)
        {
            // All five buttons share this handler and are told apart by their control Name.
            string name = (sender as Button).Name;
            double velStart = 0;
            double velMax = 0;
            double velStop = 0;
            double accTime = 0;
            double decTime = 0;
            double sTime = 0;
            ushort latchTriggerType, counterSource;
            // The array position is the axis number passed to the card and also the grid row read
            // for that axis.
            CheckBox[] axisCheckBox = new CheckBox[] { checkBox_axis0, checkBox_axis1, checkBox_axis2, checkBox_axis3, checkBox_axis4, checkBox_axis5, checkBox_axis6, checkBox_axis7, checkBox_axis8, checkBox_axis9, checkBox_axis10, checkBox_axis11 };
            switch (name)
            {
                case "button_configLatch":
                    //配置捕获指令步骤：1.读取页面设置运动轴选择参数；2.读取参数表格设置速度参数；3.配置轴速度参数。
                    for (ushort i = 0; i < axisCheckBox.Length; i++)
                    {
                        if (axisCheckBox[i].Checked)
                        {
                            // Each checked axis gets mc_power with 1 before its motion parameters
                            // are sent.
                            Global.Instance.MotionFuncHandle.mc_power((ushort)Global.Instance.AllCardList[objectNo].ConnectNo, (ushort)i,1);
                            velStart = Convert.ToDouble(dataGridView_homelatch.Rows[i].Cells[1].Value);
                            velMax = Convert.ToDouble(dataGridView_homelatch.Rows[i].Cells[2].Value);
                            velStop = Convert.ToDouble(dataGridView_homelatch.Rows[i].Cells[3].Value);
                            accTime = Convert.ToDouble(dataGridView_homelatch.Rows[i].Cells[4].Value);
                            decTime = Convert.ToDouble(dataGridView_homelatch.Rows[i].Cells[5].Value);
                            sTime = Convert.ToDouble(dataGridView_homelatch.Rows[i].Cells[6].Value);
                            
                            // The last argument is the longer of the two ramp times; for example,
                            // acc 0.1 and dec 0.3 pass 0.3.
                            Global.Instance.MotionFuncHandle.mc_set_axis_motion_prm((ushort)Global.Instance.AllCardList[objectNo].ConnectNo, (ushort)i, velStart, velMax, velStop, accTime, decTime, sTime, Math.Max(accTime, decTime));
                        }
                    }
                    break;
                case "button_start":
                    //对选中的轴按表格中的触发方式和位置源启动捕获
                    for (ushort i = 0; i < axisCheckBox.Length; i++)
                    {
                        if (axisCheckBox[i].Checked)
                        {
                            // Cell 9 maps "下降沿" to 0 and any other text to 1; cell 10 maps "指令位置"
                            // to 0 and anything else to 1. Cells 7 and 8 are not read here.
                            if (dataGridView_homelatch.Rows[i].Cells[9].Value.ToString() == "下降沿")
                            {
                                latchTriggerType = 0;
                            }else
                            {
                                latchTriggerType = 1;
                            }
                            if (dataGridView_homelatch.Rows[i].Cells[10].Value.ToString() == "指令位置")
                            {
                                counterSource = 0;
                            }
                            else
                            {
                                counterSource = 1;
                            }
                            
                            // Only the axis, trigger type and counter source come from the page;
                            // the other arguments are fixed at 0.
                            Global.Instance.MotionFuncHandle.mc_start_capture((ushort)Global.Instance.AllCardList[objectNo].ConnectNo, 0, (ushort)i, 0, 0, 0, latchTriggerType, counterSource);
                        }
                    }
                    break;
                case "button_stop":
                    for (ushort i = 0; i < axisCheckBox.Length; i++)
                    {
                        if (axisCheckBox[i].Checked)
                        {                            
                            // Stops capture on the same checked axes; capture has to be started
                            // for each axis separately, because nothing here tracks which axes are
                            // running.
                            Global.Instance.MotionFuncHandle.mc_stop_capture((ushort)Global.Instance.AllCardList[objectNo].ConnectNo, 0, (ushort)i, 0);
                        }
                    }
                    break;
                case "button_goHome":
                    
                    break;
                case "button_axisStateMonitor":
                    // Each card gets its own monitor key; objectNo 2 gives 9201, so a second click
                    // activates the existing monitor instead of opening another.
                    int monitorFormKey = objectNo * 100 + 9001;
                    if (Global.Instance.FormDirctionary.ContainsKey(monitorFormKey))
                    {
                        Global.Instance.FormDirctionary[monitorFormKey].Activate();
                    }
                    else
                    {
                        BottomForm.AxisStateMonitor_Form axisStateMonitor_Form = new BottomForm.AxisStateMonitor_Form(objectNo);
                        axisStateMonitor_Form.Tag = monitorFormKey;
                        Global.Instance.FormDirctionary.Add(monitorFormKey, axisStateMonitor_Form);
                        // The monitor is first docked at the bottom of dockPanel1 and then moved
                        // to the right of the log output pane.
                        axisStateMonitor_Form.Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        axisStateMonitor_Form.DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    break;
                default:
                    break;
            }   
        }

        private void dataGridView_homelatch_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            int columnIndex = dgv.CurrentCell.ColumnIndex;           
            // Columns 11 and 12 are the read-only latch status and position cells, so the
            // selection is dropped whenever the current cell lands on one of them.
            if (columnIndex == 11 || columnIndex == 12)
            {
                dgv.ClearSelection();
            }            
        }
    }
}
