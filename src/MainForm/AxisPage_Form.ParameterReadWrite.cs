/*
 * Displays one axis's parameters from a motion card in a grid and writes edited values back to the
 * card. paraGet_FromCard reads each parameter group on a background task into
 * paraValue_Dictionary, keyed by the grid row that shows it. UpdateParaDataGridView then copies
 * those values into column 1 on the UI thread. Edits flow back through
 * dataGridView_axisPara_CellEndEdit into the same dictionary, and paraSet_ToCard checks every
 * value with paraValues_Convertible before sending the groups to the card. A write needs a prior
 * read, because it expects every key the read adds.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.InteropServices;

namespace AlviVio.MainForm
{
    public partial class AxisPage_Form : DockContent
    {

        #region 变量及函数

        /// <summary>
        /// Attaches the numeric key filter to the editing control each time the grid shows one, so
        /// characters typed into an edited cell pass through TextBoxDec_KeyPress first.
        /// </summary>
        private void dataGridView_axisPara_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBoxDec_KeyPress);
        }


        /// <summary>
        /// Lets through only backspace (8), digits, '.' (46) and '-' (45); any other character is
        /// marked handled and never reaches the control. Position and count are not checked, so
        /// text such as "1.2.3" or "5-" can still be typed, and it is caught later by the
        /// conversions in paraValues_Convertible for the keys that method checks.
        /// </summary>
        private void TextBoxDec_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == 8 || Char.IsDigit(e.KeyChar) || e.KeyChar == 46 || e.KeyChar == 45))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Clears the visible selection when the current cell lies in a row tagged 1, or in column
        /// 0 or 2, so only column 1 of other rows stays highlighted. A row whose Tag is null counts
        /// as mode 0.
        /// </summary>
        private void dataGridView_axisPara_SelectionChanged(object sender, EventArgs e)
        {
            int selectRowIndex = dataGridView_axisPara.CurrentRow.Index;
            int selectColumnIndex = dataGridView_axisPara.CurrentCell.ColumnIndex;
            int cellSetMode = 0;
            if (dataGridView_axisPara.Rows[selectRowIndex].Tag != null)
            {
                // Tag must hold something Convert.ToInt32 accepts, such as the int 1 or the string
                // "1".
                cellSetMode = Convert.ToInt32(dataGridView_axisPara.Rows[selectRowIndex].Tag);
            }
            if (cellSetMode == 1 || selectColumnIndex == 0 || selectColumnIndex == 2)
            {
                dataGridView_axisPara.ClearSelection();
            }
        }


        /// <summary>
        /// Stores the edited value under its row index, which is the same key paraGet_FromCard used
        /// for that parameter, so paraSet_ToCard picks up the edit.
        /// </summary>
        private void dataGridView_axisPara_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int selectRowIndex = e.RowIndex;
            int selectColumnIndex = e.ColumnIndex;
            if (dataGridView_axisPara.Rows[selectRowIndex].Cells[selectColumnIndex].EditType.Name == "DataGridViewComboBoxEditingControl")
            {
                // For combo-box cells only the text before the first '_' is kept, e.g. an item
                // "2_xyz" stores the string "2". The read path stores a number under the same key,
                // and paraSet_ToCard converts either form with Convert.ToUInt16.
                string[] str_value = dataGridView_axisPara.Rows[selectRowIndex].Cells[selectColumnIndex].Value.ToString().Split('_');
                paraValue_Dictionary[selectRowIndex] = str_value[0];
            }
            else
            {
                // Text cells store the cell value as it stands, usually the typed string;
                // conversion to double or ushort waits until paraValues_Convertible and
                // paraSet_ToCard.
                paraValue_Dictionary[selectRowIndex] = dataGridView_axisPara.Rows[selectRowIndex].Cells[selectColumnIndex].Value;
            }

        }


        /// <summary>
        /// Reads every parameter group for the given connection and axis into paraValue_Dictionary,
        /// then refreshes the grid. The work runs on a separate Task, so the grid is touched only
        /// through this.Invoke at the end. When MainWindows.isConnect is false the task does
        /// nothing, leaving the dictionary and grid unchanged. The method returns as soon as the
        /// task starts, before any value is read.
        /// </summary>
        private void paraGet_FromCard(ushort _connectNo, ushort _axisNo)
        {
            uint rtVal;
            Task task_getPara = new Task(() =>
            {
                if (MainWindows.isConnect)
                {
                    // Clearing first keeps the Add calls below from throwing on duplicate keys
                    // when the page is read more than once.
                    paraValue_Dictionary.Clear();
                    // 时间参数
                    double dOutValue = 0.0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_min_even_time(_connectNo, _axisNo, ref dOutValue);
                    // A nonzero return code only sets funcRunError; the value is still added, so
                    // the row shows whatever the out variable holds, 0.0 unless the call wrote to
                    // it. Reading then continues with the next group, and funcRunError is never
                    // cleared in this method.
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    // Keys are grid row indexes and skip some numbers, such as 0, 7, 16 and 20;
                    // rows with no key are left untouched by UpdateParaDataGridView.
                    paraValue_Dictionary.Add(1, dOutValue);
                    ushort usMode = 0;
                    double dVelSsValue = 0.0;
                    double dDecTime = 0.0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_vel_plan_mode(_connectNo, _axisNo, ref usMode, ref dVelSsValue, ref dDecTime);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(2, usMode);
                    paraValue_Dictionary.Add(3, dVelSsValue);
                    // Key 4 takes dDecTime from the plan-mode call before mc_get_axis_motion_prm
                    // overwrites the variable below, so keys 4 and 15 hold two separate readings.
                    paraValue_Dictionary.Add(4, dDecTime);
                    ushort usSmoothMode = 0;
                    double dSmoothPrm = 0.0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_vel_smooth(_connectNo, _axisNo, ref usSmoothMode, ref dSmoothPrm);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(5, usSmoothMode);
                    paraValue_Dictionary.Add(6, dSmoothPrm);
                    // 曲线最大变化率
                    double dCurveMaxChange = 0.0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_equvi(_connectNo, _axisNo, ref dCurveMaxChange);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(8, dCurveMaxChange);
                    // 当前段速度曲线规划表
                    double dStartVel = 0.0;
                    double dSpeedMax = 0.0;
                    double dMaxAccelerate = 0.0;
                    double dMaxDecelerate = 0.0;
                    double dStopVel = 0.0;
                    double dAccTime = 0.0;
                    // This call writes into dDecTime again; that second value goes to key 15.
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_motion_prm(_connectNo, _axisNo, ref dStartVel, ref dSpeedMax, ref dMaxAccelerate, ref dMaxDecelerate, ref dStopVel, ref dAccTime, ref dDecTime);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(9, dStartVel);
                    paraValue_Dictionary.Add(10, dSpeedMax);
                    paraValue_Dictionary.Add(11, dMaxAccelerate);
                    paraValue_Dictionary.Add(12, dMaxDecelerate);
                    paraValue_Dictionary.Add(13, dStopVel);
                    paraValue_Dictionary.Add(14, dAccTime);
                    paraValue_Dictionary.Add(15, dDecTime);
                    // 当前轴脉冲输出模式
                    ushort usDirPulseMode = 0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_pulse_mode(_connectNo, _axisNo, ref usDirPulseMode);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(17, usDirPulseMode);
                    // 当前轴Encoder输入模式
                    ushort usAbEncodeMode = 0;
                    ushort usZEncodeMode = 0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_encode_mode(_connectNo, _axisNo, ref usAbEncodeMode, ref usZEncodeMode);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(18, usAbEncodeMode);
                    paraValue_Dictionary.Add(19, usZEncodeMode);
                    // 当前轴的软限位参数
                    ushort usSoftLimitMode = 0;
                    ushort usSoftLimitSource = 0;
                    double dLimitN = 0.0;
                    double dLimitP = 0.0;
                    ushort usSoftLimitValid = 0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_softEL_prm(_connectNo, _axisNo, ref usSoftLimitMode, ref usSoftLimitSource, ref dLimitN, ref dLimitP, ref usSoftLimitValid);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(21, usSoftLimitMode);
                    paraValue_Dictionary.Add(22, usSoftLimitSource);
                    paraValue_Dictionary.Add(23, dLimitN);
                    paraValue_Dictionary.Add(24, dLimitP);
                    paraValue_Dictionary.Add(25, usSoftLimitValid);
                    // 当前轴的IO口参数
                    ushort usIoType = 0;
                    ushort usIoValidMode = 0;
                    ushort usIoValidLevel = 0;
                    // Input parameters are read per input index into the same three variables.
                    // Each call overwrites them only after the previous results have been added.
                    // Indexes 0, 1, 2, 3, 5 and 6 map to key triples starting at 27, 30, 34, 38,
                    // 42 and 46.
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, 0, ref usIoType, ref usIoValidMode, ref usIoValidLevel);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(27, usIoType);
                    paraValue_Dictionary.Add(28, usIoValidMode);
                    paraValue_Dictionary.Add(29, usIoValidLevel);
                    // 获取2
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, 1, ref usIoType, ref usIoValidMode, ref usIoValidLevel);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(30, usIoType);
                    paraValue_Dictionary.Add(31, usIoValidMode);
                    paraValue_Dictionary.Add(32, usIoValidLevel);
                    // 获取4
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, 2, ref usIoType, ref usIoValidMode, ref usIoValidLevel);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(34, usIoType);
                    paraValue_Dictionary.Add(35, usIoValidMode);
                    paraValue_Dictionary.Add(36, usIoValidLevel);
                    // 获取8
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, 3, ref usIoType, ref usIoValidMode, ref usIoValidLevel);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(38, usIoType);
                    paraValue_Dictionary.Add(39, usIoValidMode);
                    paraValue_Dictionary.Add(40, usIoValidLevel);
                    // 获取32
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, 5, ref usIoType, ref usIoValidMode, ref usIoValidLevel);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(42, usIoType);
                    paraValue_Dictionary.Add(43, usIoValidMode);
                    paraValue_Dictionary.Add(44, usIoValidLevel);
                    // 获取64
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, 6, ref usIoType, ref usIoValidMode, ref usIoValidLevel);
                    if (rtVal != 0)
                    {
                        funcRunError = true;
                    }
                    paraValue_Dictionary.Add(46, usIoType);
                    paraValue_Dictionary.Add(47, usIoValidMode);
                    paraValue_Dictionary.Add(48, usIoValidLevel);
                    // 获取128
                    if (cardType == 4)
                    {
                        // Index 4 is read only for card type 4, and only its type is kept, under
                        // key 50; the mode and level returned here go unused, and paraSet_ToCard
                        // reads them from the card again when writing.
                        rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, 4, ref usIoType, ref usIoValidMode, ref usIoValidLevel);
                        if (rtVal != 0)
                        {
                            funcRunError = true;
                        }
                        paraValue_Dictionary.Add(50, usIoType);
                    }
                    // Invoke blocks this task until the UI thread has run UpdateParaDataGridView,
                    // because the grid may only be changed on the thread that created it.
                    this.Invoke(new UpdateParaDataGridView_DG(UpdateParaDataGridView));
                }
            });
            task_getPara.Start();
        }


        /// <summary>
        /// Copies dictionary values into column 1 of each row whose index is a key. For combo-box
        /// cells the stored number is used as an item index, e.g. a stored mode of 2 selects the
        /// third item. A value that cannot be converted or is out of range shows a message box, and
        /// the loop moves on to the next row. Other cells receive the boxed value as read, a double
        /// or a ushort.
        /// </summary>
        private void UpdateParaDataGridView()
        {
            for (int i = 0; i < dataGridView_axisPara.Rows.Count; i++)
            {
                DataGridViewCell varCell = dataGridView_axisPara.Rows[i].Cells[1];
                if (paraValue_Dictionary.ContainsKey(i))
                {
                    if (varCell.EditType.Name == "DataGridViewComboBoxEditingControl")
                    {
                        try
                        {
                            DataGridViewComboBoxCell comboBoxCell = varCell as DataGridViewComboBoxCell;
                            comboBoxCell.Value = comboBoxCell.Items[Convert.ToInt32(paraValue_Dictionary[i])];
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("ComboBox无效值", "Exception");
                        }
                    }
                    else
                    {
                        varCell.Value = paraValue_Dictionary[i];
                    }
                }
            }
        }


        /// <summary>
        /// Writes the dictionary back to the card in the same groups and under the same keys
        /// paraGet_FromCard used, synchronously on the calling thread. Nothing is sent unless
        /// MainWindows.isConnect is true and every value passes paraValues_Convertible, so one bad
        /// cell blocks the whole write.
        /// </summary>
        private void paraSet_ToCard(ushort _connectNo, ushort _axisNo)
        {
            if (MainWindows.isConnect)
            {
                if (!paraValues_Convertible())
                {
                    MessageBox.Show("参数值无效", "Exception");
                    return;
                }
                // 时间参数
                double dInValue = Convert.ToDouble(paraValue_Dictionary[1]);
                Global.Instance.MotionFuncHandle.mc_set_axis_min_even_time(_connectNo, _axisNo, dInValue);
                ushort usMode = Convert.ToUInt16(paraValue_Dictionary[2]);
                double dVelSsValue = Convert.ToDouble(paraValue_Dictionary[3]);
                double dDecTime = Convert.ToDouble(paraValue_Dictionary[4]);
                Global.Instance.MotionFuncHandle.mc_set_axis_vel_plan_mode(_connectNo, _axisNo, usMode, dVelSsValue, dDecTime);
                ushort usSmoothMode = Convert.ToUInt16(paraValue_Dictionary[5]);
                double dSmoothPrm = Convert.ToDouble(paraValue_Dictionary[6]);
                Global.Instance.MotionFuncHandle.mc_set_axis_vel_smooth(_connectNo, _axisNo, usSmoothMode, dSmoothPrm);
                // 曲线最大变化率
                double dCurveMaxChange = Convert.ToDouble(paraValue_Dictionary[8]);
                Global.Instance.MotionFuncHandle.mc_set_axis_equvi(_connectNo, _axisNo, dCurveMaxChange);
                // 当前段速度曲线规划表
                double dStartVel = Convert.ToDouble(paraValue_Dictionary[9]);
                double dSpeedMax = Convert.ToDouble(paraValue_Dictionary[10]);
                double dMaxAccelerate = Convert.ToDouble(paraValue_Dictionary[11]);
                double dMaxDecelerate = Convert.ToDouble(paraValue_Dictionary[12]);
                double dStopVel = Convert.ToDouble(paraValue_Dictionary[13]);
                double dAccTime = Convert.ToDouble(paraValue_Dictionary[14]);
                // dDecTime is reassigned from key 15 for the motion-profile call; key 4 has
                // already been sent with the plan-mode call above.
                dDecTime = Convert.ToDouble(paraValue_Dictionary[15]);
                Global.Instance.MotionFuncHandle.mc_set_axis_motion_prm(_connectNo, _axisNo, dStartVel, dSpeedMax,
                    dMaxAccelerate, dMaxDecelerate, dStopVel, dAccTime, dDecTime);
                // 当前轴脉冲输出模式
                ushort usDirPulseMode = Convert.ToUInt16(paraValue_Dictionary[17]);
                Global.Instance.MotionFuncHandle.mc_set_pulse_mode(_connectNo, _axisNo, usDirPulseMode);
                // 当前轴Encoder输入模式
                ushort usAbEncodeMode = Convert.ToUInt16(paraValue_Dictionary[18]);
                ushort usZEncodeMode = Convert.ToUInt16(paraValue_Dictionary[19]);
                Global.Instance.MotionFuncHandle.mc_set_encode_mode(_connectNo, _axisNo, usAbEncodeMode, usZEncodeMode);
                // 当前轴的软限位参数
                ushort usSoftLimitMode = Convert.ToUInt16(paraValue_Dictionary[21]);
                ushort usSoftLimitSource = Convert.ToUInt16(paraValue_Dictionary[22]);
                double dLimitN = Convert.ToDouble(paraValue_Dictionary[23]);
                double dLimitP = Convert.ToDouble(paraValue_Dictionary[24]);
                ushort usSoftLimitValid = Convert.ToUInt16(paraValue_Dictionary[25]);
                Global.Instance.MotionFuncHandle.mc_set_axis_softEL_prm(_connectNo, _axisNo, usSoftLimitMode, usSoftLimitSource, dLimitN, dLimitP, usSoftLimitValid);
                // 当前轴的IO口参数
                ushort usIoType = Convert.ToUInt16(paraValue_Dictionary[27]);
                ushort usIoValidMode = Convert.ToUInt16(paraValue_Dictionary[28]);
                ushort usIoValidLevel = Convert.ToUInt16(paraValue_Dictionary[29]);
                // The third argument selects the input index. The indexes and key triples match
                // those in paraGet_FromCard, so a row edited in the grid goes to the matching
                // input.
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, 0, usIoType, usIoValidMode, usIoValidLevel);
                // 设置2
                usIoType = Convert.ToUInt16(paraValue_Dictionary[30]);
                usIoValidMode = Convert.ToUInt16(paraValue_Dictionary[31]);
                usIoValidLevel = Convert.ToUInt16(paraValue_Dictionary[32]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, 1, usIoType, usIoValidMode, usIoValidLevel);
                // 设置4
                usIoType = Convert.ToUInt16(paraValue_Dictionary[34]);
                usIoValidMode = Convert.ToUInt16(paraValue_Dictionary[35]);
                usIoValidLevel = Convert.ToUInt16(paraValue_Dictionary[36]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, 2, usIoType, usIoValidMode, usIoValidLevel);
                // 设置8
                usIoType = Convert.ToUInt16(paraValue_Dictionary[38]);
                usIoValidMode = Convert.ToUInt16(paraValue_Dictionary[39]);
                usIoValidLevel = Convert.ToUInt16(paraValue_Dictionary[40]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, 3, usIoType, usIoValidMode, usIoValidLevel);
                // 设置32
                usIoType = Convert.ToUInt16(paraValue_Dictionary[42]);
                usIoValidMode = Convert.ToUInt16(paraValue_Dictionary[43]);
                usIoValidLevel = Convert.ToUInt16(paraValue_Dictionary[44]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, 5, usIoType, usIoValidMode, usIoValidLevel);
                // 设置64
                usIoType = Convert.ToUInt16(paraValue_Dictionary[46]);
                usIoValidMode = Convert.ToUInt16(paraValue_Dictionary[47]);
                usIoValidLevel = Convert.ToUInt16(paraValue_Dictionary[48]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, 6, usIoType, usIoValidMode, usIoValidLevel);
                // 设置128
                if (cardType == 4)
                {
                    // Only the type comes from the grid for this input. Mode and level keep the
                    // values the card already holds for it.
                    Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, 4, ref usIoType, ref usIoValidMode, ref usIoValidLevel);
                    usIoType = Convert.ToUInt16(paraValue_Dictionary[50]);
                    Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, 4, usIoType, usIoValidMode, usIoValidLevel);
                }
            }
        }

        /// <summary>
        /// Returns true only if every value paraSet_ToCard will convert does so without error: keys
        /// in doubleKeys as double, keys in ushortKeys as ushort, and key 50 as well for card type
        /// 4. For example "-3" in a ushort row raises OverflowException and "1.2.3" raises
        /// FormatException, and both give false. Only those two exceptions are caught, so a key
        /// missing from the dictionary throws to the caller instead.
        /// </summary>
        private bool paraValues_Convertible()
        {
            // These lists mirror the keys and target types in paraSet_ToCard. A key added there
            // must be added here too, or a bad value in it would throw during the write instead of
            // being reported.
            int[] doubleKeys = { 1, 3, 4, 6, 8, 9, 10, 11, 12, 13, 14, 15, 23, 24 };
            int[] ushortKeys = { 2, 5, 17, 18, 19, 21, 22, 25, 27, 28, 29, 30, 31, 32, 34, 35, 36, 38, 39, 40, 42, 43, 44, 46, 47, 48 };
            try
            {
                foreach (int key in doubleKeys)
                {
                    // Results are discarded; the conversions run only to see whether they throw.
                    Convert.ToDouble(paraValue_Dictionary[key]);
                }
                foreach (int key in ushortKeys)
                {
                    Convert.ToUInt16(paraValue_Dictionary[key]);
                }
                if (cardType == 4)
                {
                    Convert.ToUInt16(paraValue_Dictionary[50]);
                }
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// When disposing is true, disposes the designer's components container, then lets
        /// DockContent release its own resources; when disposing is false only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
