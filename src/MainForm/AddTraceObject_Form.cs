/*
 * Lets the user describe one trace object: a card, an axis, a coordinate system or an IO number, a
 * data type, a byte size and a line colour. Load fills the combo boxes from the global card list
 * and looks up the oscilloscope page. The OK handler reads each selection and returns quietly if a
 * required combo box has none. It then passes the values to mc_trace_add_objects. Only when that
 * returns 0 does it store the object in the global trace list, add a grid row and add a plotted
 * curve on that page.
 */
#define _MANAGED
#define _Windows
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using WeifenLuo.WinFormsUI.Docking;


namespace AlviVio.MainForm
{
    /// <summary>
    /// 添加采集对象窗口类
    /// </summary>
    public partial class AddTraceObject_Form : Form
    {
        
        /// <summary>
        /// 定义拥有者窗口对象
        /// </summary>
        private OscilloscopePage_Form ownerHandle;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AddTraceObject_Form()
        {
            // 初始化窗口
            InitializeComponent();
        }

        /// <summary>
        ///  添加对象窗口加载
        /// </summary>
        private void AddTraceObject_Form_Load(object sender, EventArgs e)
        {
            // 加载主窗口
            this.MainFormInit();

            // 获取拥有者
            if (Global.Instance.FormDirctionary.ContainsKey(1))
            {
                // The as-cast leaves ownerHandle null unless entry 1 is an OscilloscopePage_Form;
                // the success branch of button_ok_Click reads dataGridView_traceObject and
                // myGraphPane through this field.
                this.ownerHandle = Global.Instance.FormDirctionary[1] as OscilloscopePage_Form;
            }
        }

        /// <summary>
        /// 主窗口初始化
        /// </summary>
        private void MainFormInit()
        {
            // 加载卡
            if (Global.Instance.AllCardList.Count > 0)
            {
                // Everything below, including the data-type and size lists, is filled only when at
                // least one card exists; with no cards every combo box stays empty.
                for (int i = 0; i < Global.Instance.AllCardList.Count; i++)
                {
                    // Card names come from the card tree view's node at the same index, so combo
                    // item i stands for AllCardList[i]; button_ok_Click relies on this when it
                    // maps SelectedIndex back to a card.
                    this.comboBox_samplingCardNo.Items.Add(Global.Instance.CardListFormHandle.cardList_treeView.Nodes[i].Text);
                }
                this.comboBox_samplingCardNo.SelectedIndex = 0; 

                // 加载采样轴号
                for (int i = 0; i < Global.Instance.AllCardList[0].AxisNum; i++)
                {
                    // Axis numbers are taken from card 0 only and are the integers 0 to AxisNum-1,
                    // so SelectedIndex equals the axis number (AxisNum 4 gives 0,1,2,3).
                    this.comboBox_axisIndex.Items.Add(i);
                }
                this.comboBox_axisIndex.SelectedIndex = 0;
                
                // 加载坐标系号
                for (int i = 0; i < Global.Instance.AllCardList[0].CoordinateNum; i++)
                {
                    // Coordinate numbers likewise run from 0 to CoordinateNum-1 of card 0, so the
                    // selected index is the coordinate number.
                    this.comboBox_coordinateNo.Items.Add(i);
                }
                this.comboBox_coordinateNo.SelectedIndex = 0;
                
                // 加载数据类型
                this.comboBox_dataType.Items.AddRange(new object[]{"指令位置",
                                                                   "反馈位置",
                                                                   "指令速度",
                                                                   "实际速度",
                                                                   "轴运动状态",
                                                                   "轴运动模式",
                                                                   "插补器指令速度",
                                                                 }
                                                        );
                // The position in this list is the data-type code sent to the card, so the order
                // of these seven entries must not change.
                this.comboBox_dataType.SelectedIndex = 0;
                
                // 加载数据大小
                this.comboBox_dataSize.Items.AddRange(new object[]{1,2,4,8});
                // Index 3 preselects 8 bytes from the list 1, 2, 4, 8.
                this.comboBox_dataSize.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// 选择线条颜色
        /// </summary>
        private void button_color_Click(object sender, EventArgs e)
        {
            // The chosen colour is kept only as the button's background, which button_ok_Click
            // reads as the line colour; the designer starts it at red.
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                Color color = this.colorDialog1.Color;
                this.button_color.BackColor = color;
            }
        }

        /// <summary>
        ///  添加采样对象
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            /// 采集对象
            AlviVio.Global.CobjectPara funcObject = new Global.CobjectPara();

            /******************** 采集对象配置 ********************/
            /// 卡号
            UInt16 connectNo;
            int temp1 = this.comboBox_samplingCardNo.SelectedIndex;
            if (temp1 != -1)
            {
                // The selected index picks the card in AllCardList, and that card's ConnectNo is
                // what gets sent.
                connectNo = Global.Instance.AllCardList[temp1].ConnectNo;   
            }
            else
            {
                return ;
            }
            /// 数据类型
            UInt16 dataType;
            int temp2 = this.comboBox_dataType.SelectedIndex;
            if (temp2 != -1)
            {
                // The list position becomes the code, e.g. the second entry (feedback position)
                // gives dataType 1.
                dataType = Convert.ToUInt16(temp2);
            }
            else
            {
                return ;
            }
            
            /// 从站号
            UInt16 macID = 0;
            /// 采集对象分类: 轴,IO或插补系
            UInt16 traceType;
            /// 轴序号或IO序号或插补系序号
            UInt16 axisOrIoOrPdoIndex;
            /// 数据子索引
            UInt16 dataSubIndex = 0;

            // traceType codes: 0 for an axis, 2 for a coordinate system, 1 for IO; the same codes
            // choose the row label after a successful add.
            if (this.radioButton_axisIndex.Checked == true)
            {
                traceType = 0;
                int temp = this.comboBox_axisIndex.SelectedIndex;
                if (temp != -1)
                { 
                    axisOrIoOrPdoIndex = Convert.ToUInt16(temp);
                }
                else
                {
                    return ;
                }
            }
            else if (this.radioButton_coordinateNo.Checked == true)
            {
                traceType = 2;
                int temp = this.comboBox_coordinateNo.SelectedIndex;
                if (temp != -1)
                { 
                    axisOrIoOrPdoIndex = Convert.ToUInt16(temp);
                }
                else
                {
                    return ;
                }
            }
            else 
            {
                traceType = 1;
                // Convert.ToUInt16 parses the typed IO number; non-numeric text throws
                // FormatException and values above 65535 throw OverflowException, neither of which
                // is caught here.
                axisOrIoOrPdoIndex = Convert.ToUInt16(this.textBox_ioIndex.Text);
            }

            /// 数据大小
            UInt16 dataBytes;
            int temp3 = this.comboBox_dataSize.SelectedIndex;
            if (temp3 != -1)
            {
                // The byte count shown is sent, not its position in the list.
                dataBytes = Convert.ToUInt16(this.comboBox_dataSize.SelectedItem);
            }
            else
            {
                return ;
            }
            /******************** PDO配置 ********************/
            /// PDO数据类型
            UInt16 pdoType = 0;
            /// 读取PDO字节偏移
            UInt16 pdoByteIndex = 0;

            /// 线条颜色
            Color lineColor;
            // The colour is read from the button, so it is red unless the user picked another one.
            lineColor = this.button_color.BackColor;
            
            /// 存储所有配置数据
            funcObject.connect_no = connectNo;
            funcObject.data_type = dataType;
            funcObject.mac_id = macID;
            funcObject.trace_type = traceType;
            funcObject.axis_or_io_or_pdo_index = axisOrIoOrPdoIndex;
            funcObject.data_sub_index = dataSubIndex;
            funcObject.data_bytes = dataBytes;
            funcObject.pdo_type = pdoType;
            funcObject.pdo_byte_index = pdoByteIndex;
            funcObject.line_color = lineColor;

            /******************** 执行添加采集对象 ********************/
            /// 添加采样对象
            UInt32 result;
            // Only the card, data type, index, sub-index, slave number and byte count reach the
            // card; the PDO fields and the colour stay in funcObject for the display.
            result = Global.Instance.MotionFuncHandle.mc_trace_add_objects( funcObject.connect_no,
                                                                            funcObject.data_type,
                                                                            funcObject.axis_or_io_or_pdo_index,
                                                                            funcObject.data_sub_index,
                                                                            funcObject.mac_id,
                                                                            funcObject.data_bytes);

            /******************** 更新参数显示信息 ********************/
            if (result == 0)
            {
                /// 存储添加的采集对象
                Global.Instance.TraceObjectListHandle.Add(funcObject);
                /// 名称
                string objectName = "";
                // Picks the grid label from the same traceType codes assigned above.
                if (funcObject.trace_type == 0)
                {
                    objectName = "轴序号";
                }
                else if (funcObject.trace_type == 1)
                {
                    objectName = "IO序号";
                }
                else if (funcObject.trace_type == 2)
                {
                    objectName = "插补系序号";
                }
                /// 添加对象显示到列表中
                int n = this.ownerHandle.dataGridView_traceObject.Rows.Add(new object[]{temp1,
                                                                                        objectName, 
                                                                                        funcObject.axis_or_io_or_pdo_index, 
                                                                                        this.comboBox_dataType.Text, 
                                                                                        this.comboBox_dataSize.Text,
                                                                                        "" }
                                                                            );
                // Column 5 was added with empty text and acts as a colour swatch painted with the
                // curve's line colour.
                this.ownerHandle.dataGridView_traceObject.Rows[n].Cells[5].Style.BackColor = funcObject.line_color;

                /// 添加对象到控件中
                RollingPointPairList zedGraphPointList = new RollingPointPairList(1200);
                // The curve is labelled with the data-type text and backed by a
                // RollingPointPairList, which keeps only the newest 1200 points.
                this.ownerHandle.myGraphPane.AddCurve(this.comboBox_dataType.Text, zedGraphPointList, funcObject.line_color, SymbolType.None);
                
            }
            else
            {
                // A non-zero result is shown as the error code; nothing is stored, so the global
                // list, grid and graph stay unchanged.
                MessageBox.Show(string.Format("添加采样对象失败,错误码:{0}", result), "添加错误");
            }

        }

        /// <summary>
        /// 取消添加采样对象
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without adding anything.
            this.Close();
        }
        
    }
}
