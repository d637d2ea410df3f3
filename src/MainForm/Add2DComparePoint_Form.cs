/*
 * Dialog for entering one two-axis compare point, which it appends as a row to the parent page's
 * grid. The constructor stores a card index and the parent form, and both are used later. On load,
 * the axis boxes are filled from that card's axis count and the trigger-parameter box from its
 * output count. Changing the trigger mode swaps the parameter list between axes and outputs. OK
 * adds a row with readable text in each cell and the selected indices in the cell Tags; Cancel
 * only closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlviVio.MainForm;

namespace AlviVio.MainForm
{
    public partial class Add2DComparePoint_Form : Form
    {
        
        /// <summary>
        /// Index into Global.Instance.AllCardList; it selects which card's axis and output counts
        /// size the lists.
        /// </summary>
        private int objectNo = 0;
        /// <summary>
        /// Parent page whose dataGridView_2DCompare receives the new row on OK.
        /// </summary>
        private _2DComparePage_Form parentFormHandle;

        public Add2DComparePoint_Form(int _objectNo ,_2DComparePage_Form _parentForm)
        {
            InitializeComponent();

            objectNo = _objectNo;
            parentFormHandle = _parentForm;
        }

        private void Add2DComparePoint_Form_Load(object sender, EventArgs e)
        {
            CardType_FormInit();    //特定控制器类型界面初始化
        }

        //特定控制器类型界面初始化
        private void CardType_FormInit()
        {
            //界面特定内容初始化
            String[] axisName;
            // Axis names are generated as "轴0", "轴1", …, one per axis on the card, so list
            // position equals axis index.
            axisName = new String[Global.Instance.AllCardList[objectNo].AxisNum];
            for (int i = 0; i < axisName.Length; ++i)
            {
                axisName[i] = "轴" + i.ToString();
            }
            comboBox_1axisNo.Items.AddRange(axisName);
            comboBox_2axisNo.Items.AddRange(axisName);
            comboBox_1axisNo.SelectedIndex = 0;
            // The second axis starts on axis 1, so the two boxes start on different axes.
            comboBox_2axisNo.SelectedIndex = 1;

            comboBox_1compareSource.Items.AddRange(new object[] { "指令位置", "反馈位置" });
            comboBox_2compareSource.Items.AddRange(new object[] { "指令位置", "反馈位置" });
            comboBox_1compareSource.SelectedIndex = 0;
            comboBox_2compareSource.SelectedIndex = 0;

            comboBox_1cmpMode.Items.AddRange (new object[] { "小于", "大于等于" });
            comboBox_2CmpMode.Items.AddRange(new object[] { "小于", "大于等于" });
            comboBox_1cmpMode.SelectedIndex = 0;
            comboBox_2CmpMode.SelectedIndex = 0;
            

            comboBox_triggerMode.Items.AddRange(new object[] { "IO输出低", "IO输出高", "IO输出反向", "IO输出脉冲", "停止轴" });
            // Changing the index from -1 to 0 fires comboBox_triggerMode_SelectedIndexChanged,
            // which already fills the parameter list with outputs.
            comboBox_triggerMode.SelectedIndex = 0;
            String[] outputName = new String[Global.Instance.AllCardList[objectNo].GeneralOutputNum];
            for (int i = 0; i < outputName.Length; ++i)
            {
                outputName[i] = "OutPut " + i.ToString();
            }
            // Clearing first keeps the output names from being listed twice after the event above
            // has filled them.
            comboBox_triggerPrm.Items.Clear();
            comboBox_triggerPrm.Items.AddRange(outputName);
            comboBox_triggerPrm.SelectedIndex = 0;

        }

        private void comboBox_triggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is "停止轴", whose parameter is an axis; every other mode drives an output, so
            // the list is rebuilt to match.
            if ((sender as ComboBox).SelectedIndex == 4)
            {
                comboBox_triggerPrm.Items.Clear();
                String[] axisName;
                axisName = new String[Global.Instance.AllCardList[objectNo].AxisNum];
                for (int i = 0; i < axisName.Length; ++i)
                {
                    axisName[i] = "轴" + i.ToString();
                }
                comboBox_triggerPrm.Items.AddRange(axisName);
                comboBox_triggerPrm.SelectedIndex = 0;
            }
            else
            {
                
                comboBox_triggerPrm.Items.Clear();
                String[] outputName = new String[Global.Instance.AllCardList[objectNo].GeneralOutputNum];
                for (int i = 0; i < outputName.Length; ++i)
                {
                    outputName[i] = "OutPut " + i.ToString();
                }
                comboBox_triggerPrm.Items.AddRange(outputName);
                comboBox_triggerPrm.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shared by both buttons and told apart by control Name, so renaming either button breaks
        /// the switch.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            switch ((sender as Button).Name)
            {
                case "ok":
                    {
                        String axisData = comboBox_1axisNo.Text + "," + comboBox_2axisNo.Text;
                        String comSource = comboBox_1compareSource.Text + "," + comboBox_2compareSource.Text;
                        String comMode = comboBox_1cmpMode.Text + "," + comboBox_2CmpMode.Text;
                        String cmpPos = numericUpDown_1cmpPos.Value.ToString() + "," + numericUpDown_2CmpPos.Value.ToString();
                        // The cells follow the grid's column order: empty first cell, axes,
                        // sources, positions, modes, trigger mode, trigger parameter, IO time. The
                        // returned index locates the row for the Tag writes.
                        int index = parentFormHandle.dataGridView_2DCompare.Rows.Add(
                            "",
                            axisData,
                            comSource,
                            cmpPos,
                            comMode,
                            comboBox_triggerMode.Text,
                            comboBox_triggerPrm.Text,
                            numericUpDown_ioOutTime.Value
                            );

                        // Packs both axis indices into one value as first * 100 + second, e.g. axes
                        // 9 and 10 give 910 (with * 10 they gave 100, read back as axes 10 and 0).
                        parentFormHandle.dataGridView_2DCompare.Rows[index].Cells[1].Tag = comboBox_1axisNo.SelectedIndex * 100 + comboBox_2axisNo.SelectedIndex;
                        // Packed as first * 10 + second: command position is 0 and feedback
                        // position is 1, so 0 and 1 give 1.
                        parentFormHandle.dataGridView_2DCompare.Rows[index].Cells[2].Tag = comboBox_1compareSource.SelectedIndex * 10 + comboBox_2compareSource.SelectedIndex;
                        // Same packing as sources: "小于" is 0 and "大于等于" is 1, so 1 and 0 give 10.
                        parentFormHandle.dataGridView_2DCompare.Rows[index].Cells[4].Tag = comboBox_1cmpMode.SelectedIndex * 10 + comboBox_2CmpMode.SelectedIndex;
                        parentFormHandle.dataGridView_2DCompare.Rows[index].Cells[5].Tag = comboBox_triggerMode.SelectedIndex;
                        // This index means an axis when the trigger mode is 4 and an output
                        // otherwise; read it together with the Tag on cell 5.
                        parentFormHandle.dataGridView_2DCompare.Rows[index].Cells[6].Tag = comboBox_triggerPrm.SelectedIndex; 
                        this.Close();
                        break;
                    }
                case "cancel":
                    {
                        this.Close();
                        break;
                    }
            }
        }
    }
}
