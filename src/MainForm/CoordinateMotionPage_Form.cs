/*
 * A docked page for one coordinate system (CrdNo) on the card at objectNo: the user builds a list
 * of interpolation segments, then the page pushes speed settings and the segments to
 * Global.Instance.MotionFuncHandle. CrdMoveList and the rows of dataGridView_runinData are meant
 * to stay index-aligned: delete removes the same index from both, and clear empties both. Adding a
 * segment goes through the modal AddCrdData_Form, which is given this form, the selected
 * interpolation type, the connection number and Tag. Tag holds this page's integer key in
 * Global.Instance.FormDirctionary, and that key is removed when the page closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;


namespace AlviVio.MainForm
{
    public partial class CoordinateMotionPage_Form : DockContent
    {
        /// <summary>
        /// Used as an index into both the card tree's nodes and Global.Instance.AllCardList, so the
        /// two must list cards in the same order.
        /// </summary>
        private int objectNo = 0;
        /// <summary>
        /// Coordinate system number passed to the stop call and the setup calls, and shown in the
        /// tab text.
        /// </summary>
        private ushort CrdNo = 0;

        /// <summary>
        /// Read when the window handle is created, so the extended style set here applies for the
        /// form's whole life.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Built in the Load handler from the card's tree node text plus the coordinate system
        /// number.
        /// </summary>
        private string formText = "";

        /// <summary>
        /// Entry i describes the segment shown in grid row i. StartCrdMove sends the entries in
        /// list order, so the order here is the order of the path.
        /// </summary>
        public List<Global.CrdMoveBase> CrdMoveList = new List<Global.CrdMoveBase>();


        public CoordinateMotionPage_Form(int _objectNo, ushort _crdNo)
        {
            InitializeComponent();
            objectNo = _objectNo;
            CrdNo = _crdNo;

            // DoubleBuffered is a non-public property of DataGridView, so it is set through
            // reflection. This reduces flicker when the grid repaints.
            dataGridView_runinData.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView_runinData, true, null);
        }

        #region 窗体行为

        //窗体加载
        private void CoordinateMotionPage_Form_Load(object sender, EventArgs e)
        {
            // Throws if the tree has no node at objectNo. For node text "A" and CrdNo 2, the tab
            // reads "A-坐标系2".
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text; //获取指定树形的节点文本
            formText = formText + "-坐标系" + CrdNo.ToString();

            TabText = formText;

            Form_Initialization();
        }

        //窗体参数初始化
        private void Form_Initialization()
        {
            // Selecting the first type keeps SelectedIndex at 0 or above, so the value cast to
            // UInt16 for AddCrdData_Form is a real list index.
            comboBox_runinType.SelectedIndex = 0;
        }

        //窗体关闭
        private void CoordinateMotionPage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {

            // A page closed from the "close" menu item has already removed its key. The
            // ContainsKey check makes this second attempt do nothing.
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
            }
        }

        //子窗体菜单
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            String name = e.ClickedItem.Name;

            if (name == "close")
            {
                //从字典中移除窗体
                if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
                {
                    // The key is removed before Close, so the dictionary no longer lists this page
                    // while it closes.
                    Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
                }

                Close();
            }
            else if (name == "closeAll")
            {

                //关闭所有打开的窗口
                foreach (KeyValuePair<int, DockContent> kvp in Global.Instance.FormDirctionary.ToArray())
                {
                    ((Form)kvp.Value).Close();
                }

                // The loop runs over a ToArray snapshot because each Close raises that page's
                // FormClosing, which removes entries from the same dictionary. Enumerating the
                // live dictionary while it changes would throw. Clear then drops any keys that
                // remain.
                Global.Instance.FormDirctionary.Clear();
            }
        }

        #endregion

        #region 插补轨迹运动功能函数

        private void dataGridView_runinData_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Numbers rows from 0, so the number shown in a row equals that row's index into
            // CrdMoveList.
            dataGridView_runinData.Rows[e.RowIndex].Cells[0].Value = e.RowIndex;
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Buttons are matched by their Name property, so renaming a button in the designer
            // silently drops it into the default case.
            switch ((sender as Button).Name)
            {
                case "button_dataAdd":
                    {
                        // The dialog is modal, and the using block disposes it once ShowDialog
                        // returns. The (int) cast unboxes Tag and throws unless Tag holds a boxed
                        // int.
                        using (AddCrdData_Form addCrdData_Form = new AddCrdData_Form((UInt16)comboBox_runinType.SelectedIndex, Global.Instance.AllCardList[objectNo].ConnectNo, CrdNo, (int)Tag, this))
                            addCrdData_Form.ShowDialog();
                        break;
                    }
                case "button_dataDel":
                    {
                        // CurrentRow is null when the grid is empty or has no current cell; that
                        // gives -1, and nothing is removed.
                        int index = dataGridView_runinData.CurrentRow == null ? -1 : dataGridView_runinData.CurrentRow.Index;

                        if (index != -1)
                        {
                            dataGridView_runinData.Rows.RemoveAt(index);
                            // The same index is removed from the list so that grid rows and
                            // segments stay aligned.
                            CrdMoveList.RemoveAt(index);
                        }

                        break;
                    }
                case "button_dataClean":
                    {
                        dataGridView_runinData.Rows.Clear();
                        CrdMoveList.Clear();
                        break;
                    }
                case "button_start":
                    {
                        StartCrdMove();
                        break;
                    }
                case "button_stop":
                    {
                        // If the deceleration time is not numeric, the coordinate system is stopped
                        // at once (stop mode 1) instead, so the motion is always stopped.
                        double stopDecTime;
                        if (double.TryParse(textBox_decTime.Text, out stopDecTime))
                        {
                            // Stop mode 0 with the parsed deceleration time. For example, the
                            // default text "0.1" gives a 0.1 s stop.
                            Global.Instance.MotionFuncHandle.mc_stop_crd(Global.Instance.AllCardList[objectNo].ConnectNo, CrdNo, 0, stopDecTime);
                        }
                        else
                        {
                            Global.Instance.MotionFuncHandle.mc_stop_crd(Global.Instance.AllCardList[objectNo].ConnectNo, CrdNo, 1, 0);
                        }
                        break;
                    }
                case "button_emgStop":
                    {
                        // Only the card's connection number is passed, with no coordinate system
                        // number.
                        Global.Instance.MotionFuncHandle.mc_stop_emg_Imd(Global.Instance.AllCardList[objectNo].ConnectNo);

                        break;
                    }
                default:
                    break;
            }
        }

        private void StartCrdMove()
        {
            // If any text box fails to parse, the error is shown and the remaining settings and
            // the segment loop below are skipped.
            try
            {
                
                //设置最小匀速段时间
                double minEvenTime = Convert.ToDouble(textBox_minVelTime.Text);
                // Each setting is sent to the card as soon as its own values parse. If a later box
                // fails, the settings sent earlier stay applied.
                Global.Instance.MotionFuncHandle.mc_set_crd_min_even_time(Global.Instance.AllCardList[objectNo].ConnectNo, CrdNo, minEvenTime);

                //设置速度规划方式
                ushort SplitStyle = 0;
                // 0 selects T-type planning and 1 selects S-type. The S ratio and acceleration
                // limit are parsed and sent in either mode.
                if (radioButton_sType.Checked == true)
                {
                    SplitStyle = 1;
                }
                double sTimeRatio = Convert.ToDouble(textBox_sTimeRatio.Text);
                double maxAccLimit = Convert.ToDouble(textBox_maxAccLimit.Text);
                Global.Instance.MotionFuncHandle.mc_set_crd_vel_plan_mode(Global.Instance.AllCardList[objectNo].ConnectNo, CrdNo, SplitStyle, sTimeRatio, maxAccLimit);

                //设置速度平滑
                ushort EnFlag = 0;
                // 1 turns velocity smoothing on; the smoothing time is parsed and sent even while
                // smoothing is off.
                if (radioButton_enable.Checked == true)
                {
                    EnFlag = 1;
                }
                double smoothTime = Convert.ToDouble(textBox_smoothTime.Text);
                Global.Instance.MotionFuncHandle.mc_set_crd_vel_smooth(Global.Instance.AllCardList[objectNo].ConnectNo, CrdNo, EnFlag, smoothTime);

                //设置速度规划参数
                double startVel = Convert.ToDouble(textBox_startVel.Text);
                double maxVel = Convert.ToDouble(textBox_maxVel.Text);
                double stopVel = Convert.ToDouble(textBox_stopVel.Text);
                double accTime = Convert.ToDouble(textBox_accTime.Text);
                double decTime = Convert.ToDouble(textBox_decTime.Text);
                double sTime = Convert.ToDouble(textBox_sTime.Text);
                // The last argument is a fixed 10000000 and is not read from any text box. sTime
                // comes from the "S段时间" box.
                Global.Instance.MotionFuncHandle.mc_set_crd_motion_prm(Global.Instance.AllCardList[objectNo].ConnectNo, CrdNo, startVel, maxVel, stopVel, accTime, decTime, sTime, 10000000);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转换异常");
                return;
            }

            //开始插补运动
            foreach (var moveBase in CrdMoveList)
            {
                // Each segment is cast with "as" to the subclass named by its moveType, and sent
                // with the connectNo and crdNo stored in that segment rather than this form's
                // fields. A moveType that matches no case is skipped without a message.
                switch (moveBase.moveType)
                {
                    case (UInt16)Global.CrdMoveType.LINEAR:
                        {
                            Global.CrdMove_Linear moveStruct = moveBase as Global.CrdMove_Linear;
                            Global.Instance.MotionFuncHandle.mc_move_linear(moveStruct.connectNo, moveStruct.crdNo, moveStruct.axisNum, moveStruct.axisList, moveStruct.targetPos, moveStruct.crdMode);
                        }
                        break;
                    case (UInt16)Global.CrdMoveType.PLANE_ARCC:
                        {
                            Global.CrdMove_PlaneArcC moveStruct = moveBase as Global.CrdMove_PlaneArcC;
                            Global.Instance.MotionFuncHandle.mc_move_plane_arcC(moveStruct.connectNo, moveStruct.crdNo, moveStruct.axisNum, moveStruct.axisList, moveStruct.targetPos, moveStruct.cenPos, moveStruct.arcDir, moveStruct.circle, moveStruct.crdMode);

                        }
                        break;
                    case (UInt16)Global.CrdMoveType.PLANE_ARCR:
                        {
                            Global.CrdMove_PlaneArcR moveStruct = moveBase as Global.CrdMove_PlaneArcR;
                            Global.Instance.MotionFuncHandle.mc_move_plane_arcR(moveStruct.connectNo, moveStruct.crdNo, moveStruct.axisNum, moveStruct.axisList, moveStruct.targetPos, moveStruct.arcRadius, moveStruct.arcDir, moveStruct.circle, moveStruct.crdMode);

                        }
                        break;
                    case (UInt16)Global.CrdMoveType.PLANE_ARC3P:
                        {
                            Global.CrdMove_PlaneArc3P moveStruct = moveBase as Global.CrdMove_PlaneArc3P;
                            Global.Instance.MotionFuncHandle.mc_move_plane_arc3P(moveStruct.connectNo, moveStruct.crdNo, moveStruct.axisNum, moveStruct.axisList, moveStruct.targetPos, moveStruct.midPos, moveStruct.circle, moveStruct.crdMode);

                        }
                        break;
                    case (UInt16)Global.CrdMoveType.SPACE_ARCC:
                        {
                            Global.CrdMove_SpaceArcC moveStruct = moveBase as Global.CrdMove_SpaceArcC;
                            Global.Instance.MotionFuncHandle.mc_move_space_arcC(moveStruct.connectNo, moveStruct.crdNo, moveStruct.axisNum, moveStruct.axisList, moveStruct.targetPos, moveStruct.cenPos, moveStruct.arcDir, moveStruct.circle, moveStruct.crdMode);

                        }
                        break;
                    case (UInt16)Global.CrdMoveType.SPACE_ARC3P:
                        {
                            Global.CrdMove_SpaceArc3P moveStruct = moveBase as Global.CrdMove_SpaceArc3P;
                            Global.Instance.MotionFuncHandle.mc_move_space_arc3P(moveStruct.connectNo, moveStruct.crdNo, moveStruct.axisNum, moveStruct.axisList, moveStruct.targetPos, moveStruct.midPos, moveStruct.circle, moveStruct.crdMode);
                        }
                        break;
                    case (UInt16)Global.CrdMoveType.PLANE_ELLIPSE:
                        {
                            Global.CrdMove_PlaneEllipse moveStruct = moveBase as Global.CrdMove_PlaneEllipse;
                            Global.Instance.MotionFuncHandle.mc_move_plane_ellipse(moveStruct.connectNo, moveStruct.crdNo, moveStruct.axisNum, moveStruct.axisList, moveStruct.targetPos, moveStruct.cenPos, moveStruct.bLen, moveStruct.aLen, moveStruct.arcDir, moveStruct.circle, moveStruct.crdMode);
                        }
                        break;
                }
            }

        }
        #endregion
    }
}
