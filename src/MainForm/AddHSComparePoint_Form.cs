/*
 * Collects one high-speed compare point in a dialog and writes it into the parent page's grid,
 * either as a new row or over the current row. The static formFlag selects the mode: 0 adds a row
 * and 1 edits one. It is read both on Load and on OK. On Load the combo boxes are filled, and in
 * edit mode the current row's cell Tags and Values are copied back into the controls. OK stores
 * display text in cell Values and indexes or codes in cell Tags, so the cell numbers used when
 * loading and saving must stay in step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlviVio.MainForm
{
	/// <summary>
	/// Description of AddHSComparePoint_Form.
	/// </summary>
	public partial class AddHSComparePoint_Form : Form
	{
        /// <summary>
        /// Index into Global.Instance.AllCardList, used only to read the card's axis count.
        /// </summary>
        private int objectNo;
        /// <summary>
        /// Static, so every instance shares one value; a change between Load and OK would load in
        /// one mode and save in the other.
        /// </summary>
        public static int formFlag = 0;                             // 0:打开添加比较失点£ 1:打开编辑比较失点
        /// <summary>
        /// Page whose dataGridView_HSCompare and numericUpDown_HSCmpChan this dialog reads and
        /// writes.
        /// </summary>
        private SignleComparePage_Form parentFormHandle;
        /// <summary>
        /// Maps trigger combo index to the stored code: index 0→0, 1→1, 2→3; Array.IndexOf reverses
        /// it on load.
        /// </summary>
        private static readonly int[] triggerModeCodes = { 0, 1, 3 };    // 触发模式代码：低0，高1，脉冲3
        

		public AddHSComparePoint_Form(int _objectNo,SignleComparePage_Form _parentForm)
		{
            
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // 对象设备索引赋值
            this.objectNo = _objectNo;
            // 父窗口对象赋值
            this.parentFormHandle=_parentForm;

		}

        #region 窗体参数初始化
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AddHSComparePoint_Form_Load(object sender, EventArgs e)
        {

            // Must run before the edit branch, because setting SelectedIndex on an empty combo box
            // throws.
            CardType_FormInit();

            if (formFlag == 1)
            {
                this.Text = "编辑比较点";
                if (parentFormHandle != null && parentFormHandle.dataGridView_HSCompare.CurrentRow != null)
                {
                    // Setting the mode first fires comboBox_cmpMode_SelectedIndexChanged, which
                    // may reset count to 1 and increment to 0; the stored values written below
                    // then overwrite that reset.
                    comboBox_cmpMode.SelectedIndex = Convert.ToInt32(parentFormHandle.dataGridView_HSCompare.CurrentRow.Cells[3].Tag);     // 比较器模式
                    comboBox_HSCmpAxis.SelectedIndex = Convert.ToInt32(parentFormHandle.dataGridView_HSCompare.CurrentRow.Cells[1].Tag);
                    comboBox_HSCmpsourceSelect.SelectedIndex = Convert.ToInt32(parentFormHandle.dataGridView_HSCompare.CurrentRow.Cells[2].Tag);
                    // A stored code of 3 maps back to index 2; a code missing from the table gives
                    // -1, which clears the selection.
                    comboBox_HSCmpTriggerMode.SelectedIndex = Array.IndexOf(triggerModeCodes, Convert.ToInt32(parentFormHandle.dataGridView_HSCompare.CurrentRow.Cells[7].Tag));
                    numericUpDown_cmpCount.Value = Convert.ToDecimal(parentFormHandle.dataGridView_HSCompare.CurrentRow.Cells[9].Value);
                    numericUpDown_cmpPos.Value = Convert.ToDecimal(parentFormHandle.dataGridView_HSCompare.CurrentRow.Cells[4].Value);      // 比较位置
                    numericUpDown_incrementValue.Value = Convert.ToDecimal(parentFormHandle.dataGridView_HSCompare.CurrentRow.Cells[5].Value);        // 增量位置
                    numericUpDown_ioOutTime.Value = Convert.ToDecimal(parentFormHandle.dataGridView_HSCompare.CurrentRow.Cells[6].Value);            // IO输出时间 
                }
            }

        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void CardType_FormInit()
        {

            // Item index equals axis number, so with AxisNum 4 the items are 轴0 to 轴3 and
            // SelectedIndex can be saved as the axis.
            string[] AxisIndex=new string[(int)Global.Instance.AllCardList[objectNo].AxisNum];
            for(int i=0;i<AxisIndex.Length;i++)
            {
                AxisIndex[i]="轴"+i;
            }
            comboBox_HSCmpAxis.Items.AddRange(AxisIndex);
            comboBox_HSCmpAxis.SelectedIndex=0;
            comboBox_HSCmpsourceSelect.Items.AddRange(new object[]{"指令位置","反馈位置"});
            comboBox_HSCmpsourceSelect.SelectedIndex=0;
            comboBox_cmpMode.Items.AddRange(new object[]{"小于比较点","大于比较点","等增量比较"});
            // Selecting index 0 fires the mode handler, which disables increment and count and
            // sets count to 1 for a fresh dialog.
            comboBox_cmpMode.SelectedIndex = 0;
            comboBox_HSCmpTriggerMode.Items.AddRange(new object[]{"IO输出低","IO输出高","IO输出脉冲"});  
            comboBox_HSCmpTriggerMode.SelectedIndex=0;
            

        }
        #endregion

   
		/// <summary>
		/// 按键 事件处理函数
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Button_Click(object sender, EventArgs e)
        {

            // Both buttons share this handler and are told apart by their designer Name; each also
            // carries a DialogResult from the designer.
            string buttonSender = (sender as Button).Name;                                                                                //添加按键名称

            switch (buttonSender)
            {

                case "ok":
                    {
                        // Edit path: Values get the visible text and Tags get the indexes that
                        // Load reads back; cells 0 and 8 are left alone, so the channel name and
                        // its Tag stay as they were.
                        if (formFlag == 1 && parentFormHandle != null && parentFormHandle.dataGridView_HSCompare.CurrentRow != null)     // 编辑高速比较点
                        {
                            DataGridViewRow editRow = parentFormHandle.dataGridView_HSCompare.CurrentRow;
                            editRow.Cells[1].Value = comboBox_HSCmpAxis.Text;
                            editRow.Cells[2].Value = comboBox_HSCmpsourceSelect.Text;
                            editRow.Cells[3].Value = comboBox_cmpMode.Text;
                            editRow.Cells[4].Value = numericUpDown_cmpPos.Value;
                            editRow.Cells[5].Value = numericUpDown_incrementValue.Value;
                            editRow.Cells[6].Value = numericUpDown_ioOutTime.Value;
                            editRow.Cells[7].Value = comboBox_HSCmpTriggerMode.Text;
                            editRow.Cells[9].Value = numericUpDown_cmpCount.Value;
                            editRow.Cells[1].Tag = comboBox_HSCmpAxis.SelectedIndex;
                            editRow.Cells[2].Tag = comboBox_HSCmpsourceSelect.SelectedIndex;
                            editRow.Cells[3].Tag = comboBox_cmpMode.SelectedIndex;
                            editRow.Cells[7].Tag = triggerModeCodes[comboBox_HSCmpTriggerMode.SelectedIndex];
                        }

                        // Add path: the ten arguments fill the columns in order, with column 0
                        // empty; channel 2 on the parent gives name "Cmp2" in column 8.
                        if (formFlag == 0)                                                                                                // 添加高速比较点
                        {
                            int cmpChan=(int)parentFormHandle.numericUpDown_HSCmpChan.Value;
                            string cmpChanName="Cmp"+cmpChan;

                            int chanRowNum=parentFormHandle.dataGridView_HSCompare.Rows.Add
                            (
                                "",
                                comboBox_HSCmpAxis.Text,
                                comboBox_HSCmpsourceSelect.Text,
                                comboBox_cmpMode.Text,
                                numericUpDown_cmpPos.Value,
                                numericUpDown_incrementValue.Value,
                                numericUpDown_ioOutTime.Value,
                                comboBox_HSCmpTriggerMode.Text,
                                cmpChanName,
                                numericUpDown_cmpCount.Value
                            );

                            // Tags can only be set once Rows.Add has returned the new row's index.
                            parentFormHandle.dataGridView_HSCompare.Rows[chanRowNum].Cells[1].Tag=comboBox_HSCmpAxis.SelectedIndex;
                            parentFormHandle.dataGridView_HSCompare.Rows[chanRowNum].Cells[2].Tag=comboBox_HSCmpsourceSelect.SelectedIndex;
                            parentFormHandle.dataGridView_HSCompare.Rows[chanRowNum].Cells[3].Tag = comboBox_cmpMode.SelectedIndex; // 比较器模式
                            parentFormHandle.dataGridView_HSCompare.Rows[chanRowNum].Cells[7].Tag=triggerModeCodes[comboBox_HSCmpTriggerMode.SelectedIndex];
                            parentFormHandle.dataGridView_HSCompare.Rows[chanRowNum].Cells[8].Tag=cmpChan;

                        }

                        // Closes on OK in both modes.
                        this.Close();
                    }
                    break;

                case "cancel":
                    {

                        this.Close();
                    }
                    break;


                default:
                    return;
            }

        }

        /// <summary>
        /// 下拉菜单选择项网格显示选择项的事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_cmpMode_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Compares display text, so it depends on the exact item text added in
            // CardType_FormInit.
            if ((sender as ComboBox).Text == "等增量比较")
            {

                numericUpDown_incrementValue.Enabled = true;                                                             // 增量位置
                numericUpDown_cmpCount.Enabled=true;

            }
            else
            {

                numericUpDown_incrementValue.Enabled = false;                                                            // 增量位置
                numericUpDown_cmpCount.Enabled=false;
                // Non-increment modes force count 1 and increment 0, so saved rows for those modes
                // always carry these values.
                numericUpDown_cmpCount.Value=1;
                numericUpDown_incrementValue.Value = 0;

            }

        }
		
	}
}
