/*
 * Dialog that either adds a compare point as a new row of the parent form's grid or, when the
 * static formFlag is 1, loads the grid's current row into its controls and writes edits back to
 * that same row. On load, the combo boxes are filled from the card at objectNo in
 * Global.Instance.AllCardList, using its axis count and general output count. Each grid row holds
 * display text in cell values and selected indexes in the Tags of columns 1, 2, 4, 5 and 6, so the
 * edit path can reselect items by index. The caller sets formFlag before showing the dialog;
 * because it is static, every instance shares it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlviVio.MainForm
{
    public partial class AddComparePoint_Form : Form
    {
        private int objectNo;
        /// <summary>
        /// 0 adds a new row and 1 edits the current row; with any other value, OK only closes the
        /// dialog.
        /// </summary>
        public static int formFlag = 0;
        SignleComparePage_Form parentFormHandle = null;
        /// <summary>
        /// _objectNo indexes Global.Instance.AllCardList, and _parentForm supplies the grid that OK
        /// writes into.
        /// </summary>
        public AddComparePoint_Form(int _objectNo,SignleComparePage_Form _parentForm)
        {
            InitializeComponent();
            objectNo = _objectNo;
            parentFormHandle = _parentForm;
        }

        private void AddComparePoint_Form_Load(object sender, EventArgs e)
        {
            // The lists must be filled first, because the SelectedIndex values restored below are
            // only valid once the items exist.
            CardType_FormInit();
            if (AddComparePoint_Form.formFlag == 1)
            {
                this.Text = "编辑比较点";
                if(parentFormHandle != null && parentFormHandle.dataGridView_signleCompare.CurrentRow != null)
                {
                    this.comboBox_axisNo.SelectedIndex = Convert.ToInt32(this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[1].Tag);
                    this.comboBox_compareSource.SelectedIndex = Convert.ToInt32(this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[2].Tag);
                    // Columns 3 and 7 keep their numbers directly in Value, so they are read from
                    // Value rather than from a Tag.
                    this.numericUpDown_cmpPos.Value = Convert.ToDecimal(this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[3].Value);
                    this.comboBox_cmpMode.SelectedIndex = Convert.ToInt32(this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[4].Tag);
                    // Setting the trigger mode raises comboBox2_SelectedIndexChanged, which
                    // rebuilds the parameter list and resets it to 0, so the parameter index has
                    // to be restored after this line.
                    this.comboBox_triggerMode.SelectedIndex= Convert.ToInt32(this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[5].Tag);
                    this.comboBox_triggerPrm.SelectedIndex = Convert.ToInt32(this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[6].Tag);
                    this.numericUpDown_ioOutTime.Value= Convert.ToDecimal(this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[7].Value);
                }       
            }
        }

        // 
        // 功能: 初始化窗口信息，卡类型、轴等信息
        //
        private void CardType_FormInit()
        {
            // 加载 轴号
            string[] tmpStr1 = new string[Global.Instance.AllCardList[objectNo].AxisNum];
            // The item index equals the axis number, so with AxisNum 4 the list is 轴0 to 轴3 and
            // SelectedIndex can be stored as the axis.
            for (int i = 0; i < tmpStr1.Length; i++)
            {
                tmpStr1[i] = "轴" + i;
            }
            this.comboBox_axisNo.Items.AddRange(tmpStr1);
            // The card needs at least one axis, because index 0 is out of range on an empty list.
            this.comboBox_axisNo.SelectedIndex = 0;

            // 加载 比较源
            this.comboBox_compareSource.Items.AddRange(new string[] { "指令位置", "反馈位置"});
            this.comboBox_compareSource.SelectedIndex = 0;

            // 加载 比较模式
            this.comboBox_cmpMode.Items.AddRange(new string[] { "小于", "大于等于" });
            this.comboBox_cmpMode.SelectedIndex = 0;

            // 加载 触发模式
            this.comboBox_triggerMode.Items.AddRange(new string[] { "IO输出低","IO输出高", "IO输出反向", "IO输出脉冲", "停止轴"});
            // This change from -1 to 0 already runs the SelectedIndexChanged handler, which fills
            // the parameter list with outputs.
            this.comboBox_triggerMode.SelectedIndex = 0;

            // 加载 触发参数（输出io）
            string[] output = new string[Global.Instance.AllCardList[objectNo].GeneralOutputNum];
            for (int i = 0; i < output.Length; i++)
            {
                output[i] = "OutPut " + i;
            }
            // Clearing stops the outputs just added by the handler from appearing twice.
            this.comboBox_triggerPrm.Items.Clear();
            this.comboBox_triggerPrm.Items.AddRange(output);
            this.comboBox_triggerPrm.SelectedIndex = 0;
        }

        //
        // 功能: 修改 触发参数
        //        
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is the fifth trigger mode, the last one, and for it the parameter lists axes
            // instead of output channels; every other mode lists the general outputs.
            if ((sender as ComboBox).SelectedIndex == 4)
            {
                // 加载 轴号
                this.comboBox_triggerPrm.Items.Clear();
                string[] tmpStr1 = new string[Global.Instance.AllCardList[objectNo].AxisNum];
                for (int i = 0; i < tmpStr1.Length; i++)
                {
                    tmpStr1[i] = "轴" + i;
                }
                this.comboBox_triggerPrm.Items.AddRange(tmpStr1);
                this.comboBox_triggerPrm.SelectedIndex = 0;
                // Returning here keeps the output list below from replacing the axis list.
                return;
            }

            this.comboBox_triggerPrm.Items.Clear();
            // 加载 触发参数（输出io）
            string[] output = new string[Global.Instance.AllCardList[objectNo].GeneralOutputNum];
            for (int i = 0; i < output.Length; i++)
            {
                output[i] = "OutPut " + i;
            }
            this.comboBox_triggerPrm.Items.AddRange(output);
            this.comboBox_triggerPrm.SelectedIndex = 0;

        }

        /// <summary>
        /// Both buttons share this handler, which tells them apart by control Name.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            string buttonName = ((Button)sender).Name;
            if (buttonName == "ok")
            {
                if (AddComparePoint_Form.formFlag == 0)
                {
                    // Rows.Add returns the new row's index; column 0 is left empty, and the
                    // numeric values go into columns 3 and 7 without Tags.
                    int rowIndex = this.parentFormHandle.dataGridView_signleCompare.Rows.Add(new object[] { "", this.comboBox_axisNo.Text, this.comboBox_compareSource.Text, this.numericUpDown_cmpPos.Value, this.comboBox_cmpMode.Text, this.comboBox_triggerMode.Text, this.comboBox_triggerPrm.Text, this.numericUpDown_ioOutTime.Value });
                    this.parentFormHandle.dataGridView_signleCompare.Rows[rowIndex].Cells[1].Tag = this.comboBox_axisNo.SelectedIndex;
                    this.parentFormHandle.dataGridView_signleCompare.Rows[rowIndex].Cells[2].Tag = this.comboBox_compareSource.SelectedIndex;
                    this.parentFormHandle.dataGridView_signleCompare.Rows[rowIndex].Cells[4].Tag = this.comboBox_cmpMode.SelectedIndex;
                    this.parentFormHandle.dataGridView_signleCompare.Rows[rowIndex].Cells[5].Tag = this.comboBox_triggerMode.SelectedIndex;
                    this.parentFormHandle.dataGridView_signleCompare.Rows[rowIndex].Cells[6].Tag = this.comboBox_triggerPrm.SelectedIndex;
                }
                else if (AddComparePoint_Form.formFlag == 1 && parentFormHandle.dataGridView_signleCompare.CurrentRow != null)
                {
                    // Edit mode rewrites both the text and the Tag of each column, so a later edit
                    // reads indexes that match the shown text.
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[1].Value = this.comboBox_axisNo.Text;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[2].Value = this.comboBox_compareSource.Text;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[3].Value = this.numericUpDown_cmpPos.Value;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[4].Value = this.comboBox_cmpMode.Text;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[5].Value = this.comboBox_triggerMode.Text;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[6].Value = this.comboBox_triggerPrm.Text;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[7].Value = this.numericUpDown_ioOutTime.Value;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[1].Tag = this.comboBox_axisNo.SelectedIndex;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[2].Tag = this.comboBox_compareSource.SelectedIndex;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[4].Tag = this.comboBox_cmpMode.SelectedIndex;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[5].Tag = this.comboBox_triggerMode.SelectedIndex;
                    this.parentFormHandle.dataGridView_signleCompare.CurrentRow.Cells[6].Tag = this.comboBox_triggerPrm.SelectedIndex;
                }

                // Each button also has a DialogResult, so a caller using ShowDialog gets OK or
                // Cancel when the form closes.
                this.Close();
            }
            else if (buttonName == "cancel")
            {
                this.Close();
            }
        }
    }
}
