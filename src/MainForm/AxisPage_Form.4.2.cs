/*
 * Keeps one axis's motion-card parameters in paraValue_Dictionary, keyed by the grid row that
 * shows each value in column 1, and moves them between the card and the grid. paraGet_FromCard
 * reads the card on a background task, rebuilds the dictionary, then marshals
 * UpdateParaDataGridView onto the UI thread to copy values into the cells. Cell edits flow back
 * into the dictionary through CellEndEdit, with keystrokes pre-filtered by TextBoxDec_KeyPress.
 * paraSet_ToCard checks every value with paraValues_Convertible before writing, so the dictionary
 * must be filled by a read before a write can succeed.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;


namespace AlviVio.MainForm
{
    public partial class AxisPage_Form : DockContent
    {
        /// <summary>
        /// Runs each time a cell enters edit mode and hooks the key filter onto whatever editing
        /// control the grid hands over, so typing in any editable cell passes through
        /// TextBoxDec_KeyPress.
        /// </summary>
        private void dataGridView_axisPara_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new KeyPressEventHandler(this.TextBoxDec_KeyPress);
        }

        /// <summary>
        /// Filters one character at a time, so it cannot enforce order or count: "1.2.3" or "--"
        /// gets through keystroke by keystroke, and whole-value checking is left to
        /// paraValues_Convertible before anything reaches the card.
        /// </summary>
        private void TextBoxDec_KeyPress( object sender, KeyPressEventArgs e ) 
        {
            // Besides backspace and '.', code 45 ('-') is also let through so negative numbers
            // such as soft-limit positions can be typed. Any other key, for example 'a' or a
            // space, is swallowed.
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar) && e.KeyChar != 46 && e.KeyChar != 45)//删除键的KeyChar为8，‘.’的keyChar为46  
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Suppresses the highlight on cells the user should not appear to pick: every cell of a
        /// row whose Tag converts to 1, and columns 0 and 2 of every row.
        /// </summary>
        private void dataGridView_axisPara_SelectionChanged(object sender, EventArgs e) /* 单元格选中改变事件 */
        {
            int rowIndex = dataGridView_axisPara.CurrentRow.Index;
            int columnIndex = dataGridView_axisPara.CurrentCell.ColumnIndex;

            int dataGridViewTag = 0;
            // A row with no Tag counts as 0, so only the column test applies to it; a Tag of 1
            // clears the selection even when the current cell is in column 1.
            if (dataGridView_axisPara.Rows[rowIndex].Tag != null)
            {
                dataGridViewTag = Convert.ToInt32(dataGridView_axisPara.Rows[rowIndex].Tag);
            }
            if (dataGridViewTag == 1 || columnIndex == 0 || columnIndex == 2)
            {
                dataGridView_axisPara.ClearSelection();
            }
           
        }

        /// <summary>
        /// Writes the edited cell back under the row index, not the column, which is the same key
        /// UpdateParaDataGridView reads and paraSet_ToCard later converts. The indexer assignment
        /// adds the key if a read has not created it yet.
        /// </summary>
        private void dataGridView_axisPara_CellEndEdit(object sender, DataGridViewCellEventArgs e)  /* 单元格退出编辑状态事件 */
        {
            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;

            // Combo cells display text whose part before the first '_' is the value to keep. For
            // example, a displayed "1_xxx" splits into {"1", "xxx"}, and only "1" is stored.
            if (dataGridView_axisPara.Rows[rowIndex].Cells[columnIndex].EditType.Name == "DataGridViewComboBoxEditingControl")
            {
                string[] displayValue_Array = dataGridView_axisPara.Rows[rowIndex].Cells[columnIndex].Value.ToString().Split('_');
                paraValue_Dictionary[rowIndex] = displayValue_Array[0];  // 屏蔽功能代码映射的值            
            }
            else
            {
                // Text cells store the cell's Value object as it is; its parsing is deferred until
                // paraValues_Convertible and the Convert calls in paraSet_ToCard.
                paraValue_Dictionary[rowIndex] = dataGridView_axisPara.Rows[rowIndex].Cells[columnIndex].Value;
            }
           
        }

        /// <summary>
        /// All card calls run on a task, keeping the UI thread free while the controller is
        /// queried. When there is no connection, the dictionary and the grid are left exactly as
        /// they were.
        /// </summary>
        private void paraGet_FromCard(ushort _connectNo, ushort _axisNo)   /* 参数初始化-从控制器获取 */
        {
            Task task1 = new Task(() =>
            {
                if (MainWindows.isConnect)
                {
                    // Clearing first is what lets the Add calls below succeed on every refresh;
                    // Add throws on a key that already exists.
                    paraValue_Dictionary.Clear();

                    uint rtVal;
                    double min_even_time = 0;

                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_min_even_time(_connectNo, _axisNo, ref min_even_time);
                    // A failed call sets funcRunError but does not stop the read: the variable's
                    // value is still added, so a failure shows up in the grid as the 0 the
                    // variable was initialised with, unless the call changed it.
                    if (rtVal != 0) funcRunError = true;
                    // The keys are grid row indexes. Skipped numbers such as 0, 7, 16 and 20 get
                    // no entry, so UpdateParaDataGridView leaves those rows untouched.
                    paraValue_Dictionary.Add(1, min_even_time);

                    ushort plan_mode = 0;
                    double mode_pram_1 = 0;
                    double mode_pram_2 = 0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_vel_plan_mode(_connectNo, _axisNo, ref plan_mode, ref mode_pram_1, ref mode_pram_2);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(2, plan_mode);
                    paraValue_Dictionary.Add(3, mode_pram_1);
                    paraValue_Dictionary.Add(4, mode_pram_2);

                    ushort smooth_mode = 0;
                    double smooth_para = 0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_vel_smooth(_connectNo, _axisNo, ref smooth_mode, ref smooth_para);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(5, smooth_mode);
                    paraValue_Dictionary.Add(6, smooth_para);

                    double equvi = 0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_equvi(_connectNo, _axisNo, ref equvi);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(8, equvi);

                    double rate_acc = 0, rate_dec = 0;
                    double add_acc = 0, add_dec = 0;
                    double jerk_acc = 0, jerk_dec = 0;
                    // mode_pram_2 is reused as the last output here. Key 4 already holds its
                    // earlier value as a separate boxed copy, so overwriting the variable changes
                    // only what goes into key 15.
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_motion_prm(_connectNo, _axisNo, ref rate_acc, ref rate_dec, ref add_acc, ref add_dec, ref jerk_acc, ref jerk_dec, ref mode_pram_2);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(9, rate_acc);
                    paraValue_Dictionary.Add(10, rate_dec);
                    paraValue_Dictionary.Add(11, add_acc);
                    paraValue_Dictionary.Add(12, add_dec);
                    paraValue_Dictionary.Add(13, jerk_acc);
                    paraValue_Dictionary.Add(14, jerk_dec);
                    paraValue_Dictionary.Add(15, mode_pram_2);

                    ushort pulse_mode = 0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_pulse_mode(_connectNo, _axisNo, ref pulse_mode);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(17, pulse_mode);

                    ushort en_encode = 0;
                    ushort encode_mode = 0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_encode_mode(_connectNo, _axisNo, ref en_encode, ref encode_mode);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(18, en_encode);
                    paraValue_Dictionary.Add(19, encode_mode);

                    ushort en_sel_positive = 0;
                    ushort en_sel_negative = 0;
                    double softLimit_num_positive = 0;
                    double softLimit_num_negative = 0;
                    ushort stop_mode = 0;
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_softEL_prm(_connectNo, _axisNo, ref en_sel_positive, ref en_sel_negative, ref softLimit_num_positive, ref softLimit_num_negative, ref stop_mode);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(21, en_sel_positive);
                    paraValue_Dictionary.Add(22, en_sel_negative);
                    paraValue_Dictionary.Add(23, softLimit_num_positive);
                    paraValue_Dictionary.Add(24, softLimit_num_negative);
                    paraValue_Dictionary.Add(25, stop_mode);

                    ushort en_logic = 0;
                    ushort signal_source = 0;
                    ushort trigger_mode = 0;
                    // The same three output variables serve all six input-signal reads; each call
                    // refills them before its three Adds, so the results for one signal do not
                    // leak into the next signal's keys.
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_PELMT, ref en_logic, ref signal_source, ref trigger_mode);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(27, en_logic);
                    paraValue_Dictionary.Add(28, signal_source);
                    paraValue_Dictionary.Add(29, trigger_mode);
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_NELMT, ref en_logic, ref signal_source, ref trigger_mode);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(30, en_logic);
                    paraValue_Dictionary.Add(31, signal_source);
                    paraValue_Dictionary.Add(32, trigger_mode);
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_ORG, ref en_logic, ref signal_source, ref trigger_mode);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(34, en_logic);
                    paraValue_Dictionary.Add(35, signal_source);
                    paraValue_Dictionary.Add(36, trigger_mode);
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_ALM, ref en_logic, ref signal_source, ref trigger_mode);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(38, en_logic);
                    paraValue_Dictionary.Add(39, signal_source);
                    paraValue_Dictionary.Add(40, trigger_mode);
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_EMG, ref en_logic, ref signal_source, ref trigger_mode);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(42, en_logic);
                    paraValue_Dictionary.Add(43, signal_source);
                    paraValue_Dictionary.Add(44, trigger_mode);
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_INPS, ref en_logic, ref signal_source, ref trigger_mode);
                    if (rtVal != 0) funcRunError = true;
                    paraValue_Dictionary.Add(46, en_logic);
                    paraValue_Dictionary.Add(47, signal_source);
                    paraValue_Dictionary.Add(48, trigger_mode);

                    // Grid cells may only be touched on the UI thread. Invoke runs the copy there
                    // and blocks this task until it finishes.
                    Invoke(new UpdateParaDataGridView_DG(UpdateParaDataGridView));
                }
            });

            task1.Start();

        }

        /// <summary>
        /// Copies into column 1 only, and only for rows whose index is a dictionary key. Rows with
        /// no key keep whatever they showed before.
        /// </summary>
        private void UpdateParaDataGridView()   /* UI界面委托-参数Dictionary COPY到界面DataGridView */
        {
            for (int rowIndex = 0; rowIndex < dataGridView_axisPara.Rows.Count; rowIndex++)
            {
                DataGridViewCell rowCell = dataGridView_axisPara.Rows[rowIndex].Cells[1];
                if (paraValue_Dictionary.ContainsKey(rowIndex))
                {
                    if (rowCell.EditType.Name == "DataGridViewComboBoxEditingControl")
                    {
                        try
                        {
                            DataGridViewComboBoxCell comboboxCell = (DataGridViewComboBoxCell)rowCell;
                            // Combo values are item indexes, not display text: a stored plan_mode
                            // of 2 selects Items[2]. A string "1" left by CellEndEdit converts the
                            // same way.
                            comboboxCell.Value = comboboxCell.Items[Convert.ToInt32(paraValue_Dictionary[rowIndex])];
                            
                        }
                        catch (Exception)   //根据combox的Items字符数组取值。当Items没有全部初始化时，未初始化的显示空白，导致转换失败，所以拦截异常
                        {
                            // The message appears once for each failing row, and the loop then
                            // carries on with the remaining rows.
                            MessageBox.Show("ComboBox无效值", "Exception");
                        }                       
                    }
                    else
                    {
                        rowCell.Value = paraValue_Dictionary[rowIndex];
                    }
                }
            }
           
        }

        /// <summary>
        /// This runs synchronously on the calling thread, and the card's return codes are ignored.
        /// Every listed key must already exist, or the indexer throws KeyNotFoundException. If any
        /// value does not parse, such as "-" or "1.2.3", or "-1" or "1.5" for a UInt16, nothing is
        /// written.
        /// </summary>
        private void paraSet_ToCard(ushort _connectNo, ushort _axisNo)  /* 参数批量设置-从Dictionary COPY到控制卡 */
        {
            // Without a connection, the method returns without writing or showing a message.
            if (MainWindows.isConnect)
            {
                // The key lists in paraValues_Convertible must match the keys converted below,
                // with the same target type. A key converted here but left out there could throw
                // partway through, after earlier set calls have already reached the card.
                if (!paraValues_Convertible())
                {
                    MessageBox.Show("参数值无效", "Exception");
                    return;
                }
                double min_even_time = Convert.ToDouble(paraValue_Dictionary[1]);
                Global.Instance.MotionFuncHandle.mc_set_axis_min_even_time(_connectNo, _axisNo, min_even_time);

                // Values read from the card are boxed ushorts, while values edited in the grid are
                // strings such as "2". Convert.ToUInt16 accepts both forms.
                ushort mode_vel = Convert.ToUInt16(paraValue_Dictionary[2]);
                double mode_pram_1 = Convert.ToDouble(paraValue_Dictionary[3]);
                double mode_pram_2 = Convert.ToDouble(paraValue_Dictionary[4]);
                Global.Instance.MotionFuncHandle.mc_set_axis_vel_plan_mode(_connectNo, _axisNo, mode_vel, mode_pram_1, mode_pram_2);

                ushort mode_smooth = Convert.ToUInt16(paraValue_Dictionary[5]);
                double smooth_coef = Convert.ToDouble(paraValue_Dictionary[6]);
                Global.Instance.MotionFuncHandle.mc_set_axis_vel_smooth(_connectNo, _axisNo, mode_smooth, smooth_coef);

                double equvi = Convert.ToDouble(paraValue_Dictionary[8]);
                Global.Instance.MotionFuncHandle.mc_set_axis_equvi(_connectNo, _axisNo, equvi);

                double rate_acc = Convert.ToDouble(paraValue_Dictionary[9]);
                double rate_dec = Convert.ToDouble(paraValue_Dictionary[10]);
                double add_acc = Convert.ToDouble(paraValue_Dictionary[11]);
                double add_dec = Convert.ToDouble(paraValue_Dictionary[12]);
                double jerk_acc = Convert.ToDouble(paraValue_Dictionary[13]);
                double jerk_dec = Convert.ToDouble(paraValue_Dictionary[14]);
                // Here mode_pram_2 is refilled from key 15 for the motion-parameter call; key 4's
                // value was already sent with the plan mode above.
                mode_pram_2 = Convert.ToDouble(paraValue_Dictionary[15]);
                Global.Instance.MotionFuncHandle.mc_set_axis_motion_prm(_connectNo, _axisNo, rate_acc, rate_dec, add_acc, add_dec, jerk_acc, jerk_dec, mode_pram_2);

                ushort mode_pulse = Convert.ToUInt16(paraValue_Dictionary[17]);
                Global.Instance.MotionFuncHandle.mc_set_pulse_mode(_connectNo, _axisNo, mode_pulse);

                ushort en_encode = Convert.ToUInt16(paraValue_Dictionary[18]);
                ushort encode_mode = Convert.ToUInt16(paraValue_Dictionary[19]);
                Global.Instance.MotionFuncHandle.mc_set_encode_mode(_connectNo, _axisNo, en_encode, encode_mode);

                ushort softLimit_en_positive = Convert.ToUInt16(paraValue_Dictionary[21]);
                ushort softLimit_en_negative = Convert.ToUInt16(paraValue_Dictionary[22]);
                double softLimit_num_positive = Convert.ToDouble(paraValue_Dictionary[23]);
                double softLimit_num_negative = Convert.ToDouble(paraValue_Dictionary[24]);
                ushort stop_mode = Convert.ToUInt16(paraValue_Dictionary[25]);
                Global.Instance.MotionFuncHandle.mc_set_axis_softEL_prm(_connectNo, _axisNo, softLimit_en_positive, softLimit_en_negative, softLimit_num_positive, softLimit_num_negative, stop_mode);

                ushort en_logic_PELM = Convert.ToUInt16(paraValue_Dictionary[27]);
                ushort signal_source_PELM = Convert.ToUInt16(paraValue_Dictionary[28]);
                ushort trigger_mode_PELM = Convert.ToUInt16(paraValue_Dictionary[29]);
                // Each input signal is written with its own three keys, in the same key layout
                // paraGet_FromCard used to read it, so a read followed by a write sends back what
                // was read.
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_PELMT
                                                                        , en_logic_PELM, signal_source_PELM, trigger_mode_PELM);

                ushort en_logic_NELM = Convert.ToUInt16(paraValue_Dictionary[30]);
                ushort signal_source_NELM = Convert.ToUInt16(paraValue_Dictionary[31]);
                ushort trigger_mode_NELM = Convert.ToUInt16(paraValue_Dictionary[32]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_NELMT
                                                                        , en_logic_NELM, signal_source_NELM, trigger_mode_NELM);

                ushort en_logic_ORG = Convert.ToUInt16(paraValue_Dictionary[34]);
                ushort signal_source_ORG = Convert.ToUInt16(paraValue_Dictionary[35]);
                ushort trigger_mode_ORG = Convert.ToUInt16(paraValue_Dictionary[36]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_ORG
                                                                        , en_logic_ORG, signal_source_ORG, trigger_mode_ORG);

                ushort en_logic_ALM = Convert.ToUInt16(paraValue_Dictionary[38]);
                ushort signal_source_ALM = Convert.ToUInt16(paraValue_Dictionary[39]);
                ushort trigger_mode_ALM = Convert.ToUInt16(paraValue_Dictionary[40]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_ALM
                                                                        , en_logic_ALM, signal_source_ALM, trigger_mode_ALM);

                ushort en_logic_EMG = Convert.ToUInt16(paraValue_Dictionary[42]);
                ushort signal_source_EMG = Convert.ToUInt16(paraValue_Dictionary[43]);
                ushort trigger_mode_EMG = Convert.ToUInt16(paraValue_Dictionary[44]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_EMG
                                                                        , en_logic_EMG, signal_source_EMG, trigger_mode_EMG);

                ushort en_logic_INPS = Convert.ToUInt16(paraValue_Dictionary[46]);
                ushort signal_source_INPS = Convert.ToUInt16(paraValue_Dictionary[47]);
                ushort trigger_mode_INPS = Convert.ToUInt16(paraValue_Dictionary[48]);
                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axisNo, (int)RT_IN_TYPE_DEF.IN_INPS
                                                                        , en_logic_INPS, signal_source_INPS, trigger_mode_INPS);

            }
        }

        /// <summary>
        /// Performs the exact conversions paraSet_ToCard will do and discards the results, so a bad
        /// value becomes false here instead of an exception partway through the writes. For
        /// example, "70000" for a UInt16 key raises OverflowException and returns false.
        /// </summary>
        private bool paraValues_Convertible()
        {
            int[] doubleKeys = { 1, 3, 4, 6, 8, 9, 10, 11, 12, 13, 14, 15, 23, 24 };
            int[] ushortKeys = { 2, 5, 17, 18, 19, 21, 22, 25, 27, 28, 29, 30, 31, 32, 34, 35, 36, 38, 39, 40, 42, 43, 44, 46, 47, 48 };
            // Only format and overflow failures are caught. A missing key's KeyNotFoundException
            // escapes to the caller, before any value has been written to the card.
            try
            {
                foreach (int key in doubleKeys)
                {
                    Convert.ToDouble(paraValue_Dictionary[key]);
                }
                foreach (int key in ushortKeys)
                {
                    Convert.ToUInt16(paraValue_Dictionary[key]);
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

        /// <summary>
        /// Releases the designer's components container when disposing explicitly, then lets
        /// DockContent release the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
