/*
 * Fills the axis-parameter grid of the docked axis page with a fixed list of motion settings,
 * grouped into sections: velocity planning, motion parameters, pulse output and encoder, software
 * limits, hardware limits, origin, servo in-position, servo alarm, servo ready and, for one card
 * type only, emergency stop. Each section starts with a sky-blue header row tagged 1. Each setting
 * row keeps its name in column 0, its value in column 1 and a locked description in column 2.
 * Choice settings get a drop-down that starts on item 0, while numeric settings leave column 1
 * empty for typing. The grid needs at least three columns before this runs, because every setting
 * row indexes cell 2.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Drawing;

namespace AlviVio.MainForm
{
    public partial class AxisPage_Form : DockContent
    {
        #region 轴参数表格初始化
        /// <summary>
        /// Builds every row in one pass and clears nothing first, so a second call appends a second
        /// full copy of the list. If the grid starts with no data rows, the rows run from index 0
        /// to 48, or to 50 when the emergency-stop section is added. For example, the velocity
        /// planning mode drop-down lands at index 2 and the pulse output mode drop-down at index
        /// 17.
        /// </summary>
        private void dataGridViewInit()
        {
            // Holds the index returned by each Rows.Add, so the lines after it edit the row just
            // added, whatever rows the grid already held.
            int rows;
            #region 速度规划
            // The first section header is built as a row object and given its colour and tag
            // before it is added, so both settings travel with it into the grid.
            DataGridViewRow dataGridViewRow = new DataGridViewRow();
            dataGridViewRow.DefaultCellStyle.BackColor = Color.SkyBlue;
            // Tag 1 marks a section header. The setting rows below never get a Tag in this method,
            // so a test for Tag equal to 1 separates headers from settings.
            dataGridViewRow.Tag = 1;
            dataGridView_axisPara.Rows.Add(dataGridViewRow);
            // The section title goes into column 0, the same column that holds each setting's name
            // in the rows below.
            dataGridViewRow.Cells[0].Value = "速度规划";

            // Rows.Add with a single string fills only column 0 and returns the new row's index.
            // Column 1 stays empty and editable for the time in seconds, and only the description
            // cell is locked.
            rows = dataGridView_axisPara.Rows.Add("速度规划的最小匀速时间(s)");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "速度规划的最小匀速时间";
            
            // This setting is a choice rather than a number: item 0 selects T-shaped planning and
            // item 1 S-shaped planning.
            rows = dataGridView_axisPara.Rows.Add("速度规划模式");
            // The loop covers columns 1 and 2 only, because column 0 already holds the name from
            // Add. Column 1 becomes the drop-down and column 2 the locked help text, and every
            // later drop-down row repeats this same loop.
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    // A new combo cell is made for each row, and its Style and FlatStyle are set
                    // on the cell itself before it replaces the row's default column-1 cell.
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    // The number before each underscore equals the item's position in the list, so
                    // "0_T型" is index 0 and "1_S型" is index 1.
                    dataComBoxCell.Items.AddRange("0_T型", "1_S型");
                    // Assigning the new cell discards the row's default column-1 cell. That is why
                    // read-only state and value are set only after this line; set earlier, they
                    // would land on the discarded cell.
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    // The starting value is taken from the cell's own item list, because a combo
                    // cell whose value is not among its items makes the grid raise its DataError
                    // event.
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    // Locking the help text leaves the drop-down in column 1 as the only cell of
                    // this row the user can change.
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "速度规划模式(T型或S型)";
                }
            }

            // The description gives this ratio the range 0 to 1, where 0 means T-shaped planning
            // and 1 means no constant-acceleration phase. This method only writes that text and
            // puts no bound on what is typed into column 1.
            rows = dataGridView_axisPara.Rows.Add("速度规划的S型匀加速时间比值");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "S型的匀加速时间比值。取值范围[0~1];0表示T型速度规划；1表示没有匀加速阶段";

            // Plain numeric row: column 1 stays empty for the acceleration cap used by velocity
            // planning.
            rows = dataGridView_axisPara.Rows.Add("速度规划的最大加速度限制");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "最大加速度限制";

            // Drop-down that switches velocity smoothing off at item 0 and on at item 1. The
            // smoothing time two rows further down is typed in separately, in seconds.
            rows = dataGridView_axisPara.Rows.Add("速度规划速度平滑");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    // Every enable row in this method uses the pair "0_禁止" and "1_使能", so off is
                    // always index 0 and on is index 1, and all of these rows start switched off.
                    dataComBoxCell.Items.AddRange("0_禁止", "1_使能");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "是否开启速度平滑";
                }
            }

            // Numeric row for the smoothing time in seconds. It is the last row of the velocity
            // planning section, at index 6 from an empty grid.
            rows = dataGridView_axisPara.Rows.Add("速度规划速度平滑时间(s)");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "速度规划速度平滑时间";
            #endregion

            #region 运动参数设置
            // Second section header, added by its text rather than as a row object. Its colour,
            // tag and read-only flag are set afterwards through the returned index.
            rows = dataGridView_axisPara.Rows.Add("运动参数设置");
            dataGridView_axisPara.Rows[rows].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rows].Tag = 1;
            // Locking the whole header row also locks its empty column-1 cell, which would
            // otherwise accept typing like a setting row.
            dataGridView_axisPara.Rows[rows].ReadOnly = true;
         
            // Axis equivalent: the description says it is the number of pulses that one commanded
            // position unit produces. For example, a value of 1000 would stand for 1000 pulses per
            // unit.
            rows = dataGridView_axisPara.Rows.Add("轴当量(pulse)");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "1指令位置实际的脉冲数";

            // The initial, maximum and end speeds below are all in units per second and are plain
            // numeric rows with empty editable values.
            rows = dataGridView_axisPara.Rows.Add("初始速度(unit/s)");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "脉冲输出的初始速度";

            rows = dataGridView_axisPara.Rows.Add("最大速度(unit/s)");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "脉冲输出的最大速度";

            rows = dataGridView_axisPara.Rows.Add("终止速度(unit/s)");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "脉冲输出的终止速度";

            // Acceleration and deceleration are entered as times in seconds, each on its own row,
            // rather than as rates.
            rows = dataGridView_axisPara.Rows.Add("加速时间(s)");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "脉冲输出的加速时间";

            rows = dataGridView_axisPara.Rows.Add("减速时间(s)");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "脉冲输出的减速时间";

            // The description gives this S-curve setting a range of 0 to 1, where 0 gives a
            // T-shaped profile and any non-zero value an S-shaped one. It is separate from the
            // ratio row in the velocity planning section.
            rows = dataGridView_axisPara.Rows.Add("S型曲线参数(s)");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "最大值1，最小值为0；如果设置该值为零时，为T形速度曲线，不为零时，表示S型曲线";

            // The description says that if this limit is set below the configured motion
            // acceleration and deceleration, the maximum is taken as that motion acceleration and
            // deceleration instead.
            rows = dataGridView_axisPara.Rows.Add("最大加减速限制");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "设置值小于运动配置的加减速度值时，最大加减速度设置为其运动加减速度";
            #endregion

            #region 脉冲输出模式
            // This header and the setting row right after it carry the same column-0 text, so a
            // search by name alone finds the header first. Its Tag of 1 tells the two apart.
            rows = dataGridView_axisPara.Rows.Add("脉冲输出模式");
            dataGridView_axisPara.Rows[rows].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rows].Tag = 1;
            dataGridView_axisPara.Rows[rows].ReadOnly = true;

            rows = dataGridView_axisPara.Rows.Add("脉冲输出模式");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    // Seven output modes at indices 0 to 6. Indices 0 to 3 are the four pulse and
                    // direction level combinations, 4 and 5 are dual pulse high and low, and 6 is
                    // AB phase.
                    dataComBoxCell.Items.AddRange("0_脉冲高+方向高", "1_脉冲低+方向高", "2_脉冲高+方向低", "3_脉冲低+方向低", "4_双脉冲高", "5_双脉冲低", "6_AB相");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "脉冲输出模式";
                }
            }

            // Encoder counting mode: index 0 counts pulse and direction, and indices 1, 2 and 3
            // count AB phase at 1x, 2x and 4x multiplication.
            rows = dataGridView_axisPara.Rows.Add("编码器工作模式");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_脉冲方向计数", "1_AB相计数，1倍频计数", "2_AB相计数，2倍频计数", "3_AB相计数，4倍频计数");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "轴对应编码器的工作模式";
                }
            }

            // Encoder direction: index 0 treats A leading as positive, and index 1 treats B
            // leading as positive. Like every drop-down here, it starts on index 0.
            rows = dataGridView_axisPara.Rows.Add("编码器的工作方向");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_A在前为正", "1_B在前为正");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "轴对应编码器的工作方向";
                }
            }
            #endregion

            #region 软件限位
            // Software limit section: an enable switch, a position source, the two travel bounds
            // and the stop mode used when a bound is reached, at indices 21 to 25 from an empty
            // grid.
            rows = dataGridView_axisPara.Rows.Add("软件限位");
            dataGridView_axisPara.Rows[rows].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rows].Tag = 1;
            dataGridView_axisPara.Rows[rows].ReadOnly = true;

            // Software limit enable, using the shared off/on pair, so a new grid shows software
            // limits as disabled.
            rows = dataGridView_axisPara.Rows.Add("软限位使能");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_禁止", "1_使能");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "软件限位是否使能";
                }
            }

            // Chooses which position the software limits are checked against.
            rows = dataGridView_axisPara.Rows.Add("软限位位置源");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    // Index 0 is the commanded position and index 1 the feedback position.
                    dataComBoxCell.Items.AddRange("0_指令位置", "1_反馈位置");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "软件限位的限位位置源";
                }
            }

            // The maximum and minimum travel are numeric rows, so column 1 is left empty and
            // editable for each distance.
            rows = dataGridView_axisPara.Rows.Add("软限位最大位移");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "软件限位的最大运动距离";

            rows = dataGridView_axisPara.Rows.Add("软限位最小位移");
            dataGridView_axisPara.Rows[rows].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rows].Cells[2].Value = "软件限位的最小运动距离";

            // Stop mode applied when a software limit is reached.
            rows = dataGridView_axisPara.Rows.Add("软限位发生时停止模式");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    // Every stop-mode row in this method uses the pair "0_减速停止" and "1_立即停止".
                    // Index 0 decelerates to a stop, index 1 stops at once, and each starts on
                    // decelerate.
                    dataComBoxCell.Items.AddRange("0_减速停止", "1_立即停止");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "软件限位限位触发时轴的停止模式";
                }
            }

            #endregion

            #region 硬件限位
            // Hardware limit section: two groups of three rows, first the negative limit EL- and
            // then the positive limit EL+. Each group has enable, active level and stop mode.
            rows = dataGridView_axisPara.Rows.Add("硬件限位");
            dataGridView_axisPara.Rows[rows].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rows].Tag = 1;
            dataGridView_axisPara.Rows[rows].ReadOnly = true;

            // The negative limit's enable row, at index 27 from an empty grid, starts disabled
            // like every enable row.
            rows = dataGridView_axisPara.Rows.Add("负限位使能(EL-)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_禁止", "1_使能");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "EL-信号是否使能";
                }
            }

            // Active level of the EL- input.
            rows = dataGridView_axisPara.Rows.Add("负限位触发有效电平(EL-)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    // Every active-level row in this method uses the pair "0_低电平有效" and "1_高电平有效".
                    // Index 0 is active low and index 1 active high, so each signal starts as
                    // active low.
                    dataComBoxCell.Items.AddRange("0_低电平有效", "1_高电平有效");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "负限位触发的有效电平";
                }
            }

            // Stop mode for the negative limit, offering the same decelerate or immediate choice
            // as every other stop-mode row.
            rows = dataGridView_axisPara.Rows.Add("负限位触发停止模式(EL-)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_减速停止", "1_立即停止");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "负限位触发时停止模式，减速停止或立即停止";
                }
            }

            // The positive group repeats the negative one row for row, so each EL+ row sits three
            // places after its EL- match. From an empty grid, for example, the enable rows are at
            // 27 and 30.
            rows = dataGridView_axisPara.Rows.Add("正限位使能(EL+)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_禁止", "1_使能");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "EL+信号是否使能";
                }
            }

            // Active level of the EL+ input, same pair and default as EL-.
            rows = dataGridView_axisPara.Rows.Add("正限位触发有效电平(EL+)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_低电平有效", "1_高电平有效");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "正限位触发的有效电平";
                }
            }

            // Stop mode for the positive limit. It closes the hardware limit section at index 32
            // from an empty grid.
            rows = dataGridView_axisPara.Rows.Add("正限位触发停止模式(EL+)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_减速停止", "1_立即停止");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "正限位触发时停止模式，减速停止或立即停止";
                }
            }
            #endregion

            #region 原点信号
            // Origin section header. The three rows below follow the same enable, active level and
            // stop mode pattern as each hardware limit group.
            rows = dataGridView_axisPara.Rows.Add("原点信号(ORG)");
            dataGridView_axisPara.Rows[rows].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rows].Tag = 1;
            dataGridView_axisPara.Rows[rows].ReadOnly = true;

            // Origin enable, starting disabled.
            rows = dataGridView_axisPara.Rows.Add("原点信号使能(ORG)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_禁止", "1_使能");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "ORG信号是否使能";
                }
            }

            // Active level of the origin input, starting as active low.
            rows = dataGridView_axisPara.Rows.Add("原点信号触发有效电平(ORG)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_低电平有效", "1_高电平有效");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "原点信号触发的有效电平";
                }
            }

            // Stop mode when the origin signal triggers, starting on decelerate.
            rows = dataGridView_axisPara.Rows.Add("原点信号触发停止模式(ORG)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_减速停止", "1_立即停止");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "原点信号触发时的停止模式，减速停止或立即停止";
                }
            }
            #endregion

            #region 伺服到位信号
            // Servo in-position section, same three-row pattern, at indices 37 to 40 from an empty
            // grid.
            rows = dataGridView_axisPara.Rows.Add("伺服到位信号(INP)");
            dataGridView_axisPara.Rows[rows].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rows].Tag = 1;
            dataGridView_axisPara.Rows[rows].ReadOnly = true;

            // In-position enable, starting disabled.
            rows = dataGridView_axisPara.Rows.Add("伺服到位信号使能(INP)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_禁止", "1_使能");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "INP信号是否使能";
                }
            }

            // Active level of the in-position input.
            rows = dataGridView_axisPara.Rows.Add("伺服到位信号触发有效电平(INP)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_低电平有效", "1_高电平有效");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "伺服到位信号触发的有效电平";
                }
            }

            // Stop mode when the in-position signal triggers.
            rows = dataGridView_axisPara.Rows.Add("伺服到位信号触发时停止模式(INP)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_减速停止", "1_立即停止");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "伺服到位信号触发时的停止模式，减速停止或立即停止";
                }
            }
            #endregion

            #region 伺服报警信号
            // Servo alarm section, same three-row pattern, at indices 41 to 44 from an empty grid.
            rows = dataGridView_axisPara.Rows.Add("伺服报警信号(ALM)");
            dataGridView_axisPara.Rows[rows].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rows].Tag = 1;
            dataGridView_axisPara.Rows[rows].ReadOnly = true;

            // Alarm enable, starting disabled.
            rows = dataGridView_axisPara.Rows.Add("伺服报警信号使能(ALM)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_禁止", "1_使能");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "ALM信号是否使能";
                }
            }

            // Active level of the alarm input.
            rows = dataGridView_axisPara.Rows.Add("伺服报警信号触发有效电平(ALM)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_低电平有效", "1_高电平有效");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "伺服报警信号触发时有效电平";
                }
            }

            // Stop mode when the alarm signal triggers.
            rows = dataGridView_axisPara.Rows.Add("伺服报警信号触发时停止模式(ALM)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_减速停止", "1_立即停止");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "伺服报警信号触发时的停止模式，减速停止或立即停止";
                }
            }
            #endregion

            #region 伺服准备信号
            // Servo ready section, same three-row pattern. Without the emergency-stop section, its
            // stop-mode row at index 48 is the last row of the grid.
            rows = dataGridView_axisPara.Rows.Add("伺服准备信号(RDY)");
            dataGridView_axisPara.Rows[rows].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rows].Tag = 1;
            dataGridView_axisPara.Rows[rows].ReadOnly = true;

            // Ready enable, starting disabled.
            rows = dataGridView_axisPara.Rows.Add("伺服准备信号使能(RDY)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_禁止", "1_使能");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "伺服准备信号是否使能";
                }
            }

            // Active level of the ready input.
            rows = dataGridView_axisPara.Rows.Add("伺服准备信号触发有效电平(RDY)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_低电平有效", "1_高电平有效");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "伺服准备信号触发时有效电平";
                }
            }

            // Stop mode when the ready signal triggers.
            rows = dataGridView_axisPara.Rows.Add("伺服准备信号触发时停止模式(RDY)");
            for (int temp_cols = 1; temp_cols < 3; temp_cols++)
            {
                if (temp_cols == 1)
                {
                    DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                    dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                    dataComBoxCell.FlatStyle = FlatStyle.Flat;
                    dataComBoxCell.Items.AddRange("0_减速停止", "1_立即停止");
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                    dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "伺服准备信号触发时的停止模式，减速停止或立即停止";
                }
            }
            #endregion

            #region 急停信号
            // The emergency-stop section is added only when cardType equals EnumCard.RT2008I.
            // Because it comes last, every earlier row keeps the same index for all card types,
            // and only the row count changes: 49 or 51 from an empty grid.
            if (cardType == EnumCard.RT2008I)
            {
                // The header is built the same way as the other sections: sky blue, tagged 1 and
                // read-only.
                rows = dataGridView_axisPara.Rows.Add("急停信号(EMG)");
                dataGridView_axisPara.Rows[rows].DefaultCellStyle.BackColor = Color.SkyBlue;
                dataGridView_axisPara.Rows[rows].Tag = 1;
                dataGridView_axisPara.Rows[rows].ReadOnly = true;

                // Only an enable row follows. Unlike the other signal sections, this one has no
                // active-level or stop-mode row, and it starts disabled.
                rows = dataGridView_axisPara.Rows.Add("急停信号使能(EMG)");
                for (int temp_cols = 1; temp_cols < 3; temp_cols++)
                {
                    if (temp_cols == 1)
                    {
                        DataGridViewComboBoxCell dataComBoxCell = new DataGridViewComboBoxCell();
                        dataComBoxCell.Style.BackColor = System.Drawing.SystemColors.Window;
                        dataComBoxCell.FlatStyle = FlatStyle.Flat;
                        dataComBoxCell.Items.AddRange("0_禁止", "1_使能");
                        dataGridView_axisPara.Rows[rows].Cells[temp_cols] = dataComBoxCell;
                        dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = false;
                        dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = dataComBoxCell.Items[0];
                    }
                    else
                    {
                        dataGridView_axisPara.Rows[rows].Cells[temp_cols].ReadOnly = true;
                        dataGridView_axisPara.Rows[rows].Cells[temp_cols].Value = "急停信号是否使能";
                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
