/*
 * Builds the fixed layout of an axis parameter grid. Nine sky-blue heading rows split forty
 * parameter rows into groups: speed planning, motion values, pulse and encoder output, software
 * limits, hardware limits, and four servo signal inputs. Each parameter row holds its name in
 * column 0, a value in column 1 and a read-only explanation in column 2. Twenty-six value cells
 * become drop-down lists preset to their first option, and the other fourteen keep the column's
 * own cell and get no value here. Rows are only appended and never cleared, so running the builder
 * twice would add a second copy of every row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ReadXmlInformation;

namespace AlviVio.MainForm
{
    public partial class AxisPage_Form : DockContent
    {
        /// <summary>
        /// Fills dataGridView_axisPara one row at a time. Every index used below comes from the
        /// return value of Rows.Add, so cell writes always land on the row just appended, even if
        /// the grid already held rows. The grid needs at least three columns, because column 2 is
        /// indexed on every parameter row; with fewer columns, Cells[2] throws. On an empty grid
        /// the first heading gets index 0 and the last stop-mode row gets index 48, and inserting
        /// or moving any row shifts every later index.
        /// </summary>
        private void dataGridViewInit()
        {
            // Holds the index returned by the latest Rows.Add call and is overwritten by the next
            // one, so each block must finish writing its cells before the next row is added.
            int rowindex;

            //速度规划
            DataGridViewRow newrow = new DataGridViewRow();
            // The first heading is built as a standalone row object, so its colour and tag are set
            // before it joins the grid. The later headings set the same properties by index after
            // being added.
            newrow.DefaultCellStyle.BackColor = Color.SkyBlue;
            // Tag 1 is set on all nine heading rows and on none of the parameter rows, so within
            // this grid the tag alone separates headings from parameters.
            newrow.Tag = 1;
            // Adding the row object rather than a string means column 0 is still empty at this
            // point, so the title is written in the next step.
            dataGridView_axisPara.Rows.Add(newrow);
            // A newly constructed DataGridViewRow has no cells; the grid supplies one per column
            // when the row is added, so Cells[0] can only be reached after the Add above.
            newrow.Cells[0].Value = "速度规划";

            // Rows.Add with a single string fills only column 0; columns 1 and 2 start from the
            // column templates, so this row's value cell stays empty here.
            rowindex = dataGridView_axisPara.Rows.Add("速度规划的最小匀速时间(s)");
            // Only column 2 is locked, so column 1 is the one cell of a numeric row this method
            // leaves unlocked. The same two lines follow every plain numeric row below.
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "速度规划的最小匀速时间";

            // Option rows use a two-pass loop over columns 1 and 2. Pass i = 1 swaps in a
            // drop-down, and pass i = 2 locks and fills the description.
            rowindex = dataGridView_axisPara.Rows.Add("速度规划模式");
            // The loop runs exactly twice, for i = 1 and i = 2. Column 0 is never touched inside
            // it, so the name passed to Rows.Add stays as written.
            for (int i = 1; i < 3; i++)
            {
                // Only column 1 becomes a drop-down; column 2 keeps the template cell and receives
                // plain text on the second pass.
                if (i == 1)
                {
                    // Each option row gets a fresh cell, because one DataGridViewCell instance can
                    // belong to only one row. A single shared combo cell could not serve several
                    // rows.
                    DataGridViewComboBoxCell cbx_VelMode = new DataGridViewComboBoxCell();
                    // A style set on the cell itself overrides the row, column and grid defaults,
                    // so this keeps the drop-down's background at the window colour whatever those
                    // defaults hold.
                    cbx_VelMode.Style.BackColor = SystemColors.Window;
                    cbx_VelMode.FlatStyle = FlatStyle.Flat;
                    // Each option text begins with a digit and underscore equal to its position in
                    // the list: 0 for the T profile at index 0 and 1 for the S profile at index 1.
                    cbx_VelMode.Items.AddRange(new string[] { "0_T型", "1_S型" });
                    // Assigning into Cells[i] replaces the template cell that Rows.Add created in
                    // column 1 with this drop-down.
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_VelMode;
                    // Read-only is cleared explicitly on the new cell. The description cell of the
                    // same row is locked on the second pass of the loop.
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    // The value is taken from the cell's own item list, because a combo cell whose
                    // value is not among its items raises DataError when displayed. Every
                    // drop-down in this method therefore starts at its option 0.
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_VelMode.Items[0];
                }
                else
                {
                    // Read-only only blocks editing in the grid, not assignment from code, so the
                    // description can still be written right after locking.
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "速度规划模式(T型或S型)";
                }
            }

            // Plain numeric row. The 0 to 1 range appears only in the description text, and this
            // method places no limit on what column 1 may hold.
            rowindex = dataGridView_axisPara.Rows.Add("速度规划的S型匀加速时间比值");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "S型的匀加速时间比值。取值范围[0~1];0表示T型速度规划；1表示没有匀加速阶段";

            // Numeric row with no unit in its name, unlike the time rows around it that show (s).
            rowindex = dataGridView_axisPara.Rows.Add("速度规划的最大加速度限制");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "最大加速度限制";

            // Same drop-down pattern, here with disable and enable entries. The name cbx_VelMode
            // is declared again, which compiles because each declaration sits in its own if block.
            rowindex = dataGridView_axisPara.Rows.Add("速度规划速度平滑");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_VelMode = new DataGridViewComboBoxCell();
                    cbx_VelMode.Style.BackColor = SystemColors.Window;
                    cbx_VelMode.FlatStyle = FlatStyle.Flat;
                    // Disable is option 0, so smoothing starts off, just as every enable switch
                    // later in the method starts at disable.
                    cbx_VelMode.Items.AddRange(new string[] { "0_禁止", "1_使能" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_VelMode;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_VelMode.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "是否开启速度平滑";
                }
            }
            // The smoothing time is an independent numeric row. This method does not tie its state
            // to the disable or enable choice in the row above.
            rowindex = dataGridView_axisPara.Rows.Add("速度规划速度平滑时间(s)");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "速度规划速度平滑时间";

            //运动参数设置
            rowindex = dataGridView_axisPara.Rows.Add("运动参数设置");
            // Later headings are added with their title as a plain string, so the title goes
            // straight into column 0. Colour, tag and lock then follow by index.
            dataGridView_axisPara.Rows[rowindex].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rowindex].Tag = 1;
            // Marking the whole row read-only locks all three cells of the heading at once.
            dataGridView_axisPara.Rows[rowindex].ReadOnly = true;

            // Eight numeric rows follow with the same two-line pattern; on an empty grid they take
            // indices 8 to 15.
            rowindex = dataGridView_axisPara.Rows.Add("轴当量(pulse)");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "1指令位置实际的脉冲数";

            // The three speed rows (initial, maximum, final) are separate cells. No ordering
            // between them is checked or enforced here.
            rowindex = dataGridView_axisPara.Rows.Add("初始速度(unit/s)");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "脉冲输出的初始速度";
    
            rowindex = dataGridView_axisPara.Rows.Add("最大速度(unit/s)");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "脉冲输出的最大速度";
    
            rowindex = dataGridView_axisPara.Rows.Add("终止速度(unit/s)");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "脉冲输出的终止速度";
    
            // Acceleration and deceleration times are separate rows, so either can be changed
            // without touching the other.
            rowindex = dataGridView_axisPara.Rows.Add("加速时间(s)");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true; 
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "脉冲输出的加速时间";
    
            rowindex = dataGridView_axisPara.Rows.Add("减速时间(s)");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "脉冲输出的减速时间";
    
            // Two rows concern the S-shaped profile: index 3 in the speed-planning group and this
            // one in the motion group. They are independent cells, and nothing is copied between
            // them.
            rowindex = dataGridView_axisPara.Rows.Add("S型曲线参数(s)");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "最大值1，最小值为0；如果设置该值为零时，为T形速度曲线，不为零时，表示S型曲线";
    
            // Only the explanation text states how this limit relates to the motion acceleration
            // values; the row itself is an ordinary numeric cell.
            rowindex = dataGridView_axisPara.Rows.Add("最大加减速限制");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "设置值小于运动配置的加减速度值时，最大加减速度设置为其运动加减速度";

            //脉冲输出模式
            rowindex = dataGridView_axisPara.Rows.Add("脉冲输出模式");
            // This heading and the parameter row right after it carry the same column-0 text, so a
            // search by name would find the heading first. Their Tag values tell them apart.
            dataGridView_axisPara.Rows[rowindex].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rowindex].Tag = 1;
            dataGridView_axisPara.Rows[rowindex].ReadOnly = true;

            // The first drop-down after the heading; on an empty grid it sits at index 17.
            rowindex = dataGridView_axisPara.Rows.Add("脉冲输出模式");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_pulseOut = new DataGridViewComboBoxCell();
                    cbx_pulseOut.Style.BackColor = SystemColors.Window;
                    cbx_pulseOut.FlatStyle = FlatStyle.Flat;
                    // Six output modes, options 0 to 5: four pulse and direction level pairs, then
                    // two double-pulse forms.
                    cbx_pulseOut.Items.AddRange(new string[] { "0_脉冲高+方向高", "1_脉冲低+方向高", "2_脉冲高+方向低", "3_脉冲低+方向低", "4_双脉冲高", "5_双脉冲低" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_pulseOut;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_pulseOut.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "脉冲输出模式";
                }
            }

            // The encoder mode list has four entries, and the digit prefix again matches the
            // position; for example, option 3 at index 3 is the AB-phase fourfold count.
            rowindex = dataGridView_axisPara.Rows.Add("编码器工作模式");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_encodeMode = new DataGridViewComboBoxCell();
                    cbx_encodeMode.Style.BackColor = SystemColors.Window;
                    cbx_encodeMode.FlatStyle = FlatStyle.Flat;
                    // Option 0 is plain pulse-and-direction counting, and the default Value line
                    // picks it; the three AB-phase entries differ only in their multiplier.
                    cbx_encodeMode.Items.AddRange(new string[] { "0_脉冲方向计数", "1_AB相计数，1倍频计数", "2_AB相计数，2倍频计数", "3_AB相计数，4倍频计数" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_encodeMode;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_encodeMode.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "轴对应编码器的工作模式";
                }
            }

            // Two choices for which phase leading counts as positive, defaulting to option 0, A
            // leading.
            rowindex = dataGridView_axisPara.Rows.Add("编码器的工作方向");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_encodeDir = new DataGridViewComboBoxCell();
                    cbx_encodeDir.Style.BackColor = SystemColors.Window;
                    cbx_encodeDir.FlatStyle = FlatStyle.Flat;
                    cbx_encodeDir.Items.AddRange(new string[] { "0_A在前为正", "1_B在前为正" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_encodeDir;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_encodeDir.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "轴对应编码器的工作方向";
                }
            }

            //软件限位
            rowindex = dataGridView_axisPara.Rows.Add("软件限位");
            // Software-limit heading. On an empty grid it sits at index 20, with its five
            // parameter rows at 21 to 25.
            dataGridView_axisPara.Rows[rowindex].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rowindex].Tag = 1;
            dataGridView_axisPara.Rows[rowindex].ReadOnly = true;

            // The enable switch for software limits starts at option 0, the disable entry.
            rowindex = dataGridView_axisPara.Rows.Add("软限位使能");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_softLimitation = new DataGridViewComboBoxCell();
                    cbx_softLimitation.Style.BackColor = SystemColors.Window;
                    cbx_softLimitation.FlatStyle = FlatStyle.Flat;
                    cbx_softLimitation.Items.AddRange(new string[] { "0_禁止", "1_使能" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_softLimitation;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_softLimitation.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "软件限位是否使能";
                }
            }

            // The position-source drop-down reuses the name cbx_softLimitation from the block
            // above. The two are distinct cells in different rows.
            rowindex = dataGridView_axisPara.Rows.Add("软限位位置源");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_softLimitation = new DataGridViewComboBoxCell();
                    cbx_softLimitation.Style.BackColor = SystemColors.Window;
                    cbx_softLimitation.FlatStyle = FlatStyle.Flat;
                    // Commanded position is option 0 and feedback position is option 1, so the
                    // source starts on the commanded position.
                    cbx_softLimitation.Items.AddRange(new string[] { "0_指令位置", "1_反馈位置" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_softLimitation;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_softLimitation.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "软件限位的限位位置源";
                }
            }

            // The maximum and minimum displacement rows are separate numeric cells, and this
            // method checks no order between them.
            rowindex = dataGridView_axisPara.Rows.Add("软限位最大位移");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "软件限位的最大运动距离";
    
            rowindex = dataGridView_axisPara.Rows.Add("软限位最小位移");
            dataGridView_axisPara.Rows[rowindex].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[rowindex].Cells[2].Value = "软件限位的最小运动距离";
    
            // The two-entry stop-mode list here (decelerate, then immediate stop) is repeated for
            // the hardware limits and for every signal group below.
            rowindex = dataGridView_axisPara.Rows.Add("软限位发生时停止模式");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_softLimitationMode = new DataGridViewComboBoxCell();
                    cbx_softLimitationMode.Style.BackColor = SystemColors.Window;
                    cbx_softLimitationMode.FlatStyle = FlatStyle.Flat;
                    // Decelerate is option 0, so every stop-mode drop-down in this method starts
                    // at decelerate.
                    cbx_softLimitationMode.Items.AddRange(new string[] { "0_减速停止", "1_立即停止" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_softLimitationMode;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_softLimitationMode.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "软件限位限位触发时轴的停止模式";
                }
            }

            //硬件限位
            rowindex = dataGridView_axisPara.Rows.Add("硬件限位");
            // Hardware-limit heading at index 26 on an empty grid, followed by three rows for EL-
            // and three for EL+.
            dataGridView_axisPara.Rows[rowindex].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rowindex].Tag = 1;
            dataGridView_axisPara.Rows[rowindex].ReadOnly = true;

            // The EL- and EL+ triples are built the same way (enable, active level, stop mode), so
            // matching rows sit exactly three indices apart, such as 27 and 30.
            rowindex = dataGridView_axisPara.Rows.Add("负限位使能(EL-)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_hardLimitation = new DataGridViewComboBoxCell();
                    cbx_hardLimitation.Style.BackColor = SystemColors.Window;
                    cbx_hardLimitation.FlatStyle = FlatStyle.Flat;
                    cbx_hardLimitation.Items.AddRange(new string[] { "0_禁止", "1_使能" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_hardLimitation;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_hardLimitation.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "EL-信号是否使能";
                }
            }

            // Every active-level list puts low-active at option 0, so each level drop-down in this
            // method starts at low.
            rowindex = dataGridView_axisPara.Rows.Add("负限位触发有效电平(EL-)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_hardLimitationLevel = new DataGridViewComboBoxCell();
                    cbx_hardLimitationLevel.Style.BackColor = SystemColors.Window;
                    cbx_hardLimitationLevel.FlatStyle = FlatStyle.Flat;
                    cbx_hardLimitationLevel.Items.AddRange(new string[] { "0_低电平有效", "1_高电平有效" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_hardLimitationLevel;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_hardLimitationLevel.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "负限位触发的有效电平";
                }
            }

            // EL- stop mode finishes the negative triple; on an empty grid it is row 29.
            rowindex = dataGridView_axisPara.Rows.Add("负限位触发停止模式(EL-)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_hardLimitationMode = new DataGridViewComboBoxCell();
                    cbx_hardLimitationMode.Style.BackColor = SystemColors.Window;
                    cbx_hardLimitationMode.FlatStyle = FlatStyle.Flat;
                    cbx_hardLimitationMode.Items.AddRange(new string[] { "0_减速停止", "1_立即停止" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_hardLimitationMode;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_hardLimitationMode.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "负限位触发时停止模式，减速停止或立即停止";
                }
            }

            // The EL+ enable row has the same items as EL- enable but needs a new combo cell,
            // since the earlier cell already belongs to its own row.
            rowindex = dataGridView_axisPara.Rows.Add("正限位使能(EL+)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_hardLimitation = new DataGridViewComboBoxCell();
                    cbx_hardLimitation.Style.BackColor = SystemColors.Window;
                    cbx_hardLimitation.FlatStyle = FlatStyle.Flat;
                    cbx_hardLimitation.Items.AddRange(new string[] { "0_禁止", "1_使能" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_hardLimitation;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_hardLimitation.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "EL+信号是否使能";
                }
            }

            // The EL+ active level mirrors row 28 and starts at low-active.
            rowindex = dataGridView_axisPara.Rows.Add("正限位触发有效电平(EL+)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_hardLimitationLevel = new DataGridViewComboBoxCell();
                    cbx_hardLimitationLevel.Style.BackColor = SystemColors.Window;
                    cbx_hardLimitationLevel.FlatStyle = FlatStyle.Flat;
                    cbx_hardLimitationLevel.Items.AddRange(new string[] { "0_低电平有效", "1_高电平有效" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_hardLimitationLevel;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_hardLimitationLevel.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "正限位触发的有效电平";
                }
            }

            // EL+ stop mode closes the hardware group at index 32 on an empty grid.
            rowindex = dataGridView_axisPara.Rows.Add("正限位触发停止模式(EL+)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_hardLimitationMode = new DataGridViewComboBoxCell();
                    cbx_hardLimitationMode.Style.BackColor = SystemColors.Window;
                    cbx_hardLimitationMode.FlatStyle = FlatStyle.Flat;
                    cbx_hardLimitationMode.Items.AddRange(new string[] { "0_减速停止", "1_立即停止" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_hardLimitationMode;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_hardLimitationMode.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "正限位触发时停止模式，减速停止或立即停止";
                }
            }

            //原点信号(ORG)
            rowindex = dataGridView_axisPara.Rows.Add("原点信号(ORG)");
            // The four signal groups ORG, INP, ALM and RDY each take exactly four rows: a heading,
            // then enable, active level and stop mode. On an empty grid their headings land at 33,
            // 37, 41 and 45.
            dataGridView_axisPara.Rows[rowindex].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rowindex].Tag = 1;
            dataGridView_axisPara.Rows[rowindex].ReadOnly = true;

            // The ORG enable row starts at disable, like every other enable switch here.
            rowindex = dataGridView_axisPara.Rows.Add("原点信号使能(ORG)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalOrg = new DataGridViewComboBoxCell();
                    cbx_signalOrg.Style.BackColor = SystemColors.Window;
                    cbx_signalOrg.FlatStyle = FlatStyle.Flat;
                    cbx_signalOrg.Items.AddRange(new string[] { "0_禁止", "1_使能" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalOrg;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalOrg.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "ORG信号是否使能";
                }
            }

            // The ORG active level is a separate cell from the hardware-limit level cells, so each
            // signal keeps its own level setting.
            rowindex = dataGridView_axisPara.Rows.Add("原点信号触发有效电平(ORG)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalOrgLevel = new DataGridViewComboBoxCell();
                    cbx_signalOrgLevel.Style.BackColor = SystemColors.Window;
                    cbx_signalOrgLevel.FlatStyle = FlatStyle.Flat;
                    cbx_signalOrgLevel.Items.AddRange(new string[] { "0_低电平有效", "1_高电平有效" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalOrgLevel;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalOrgLevel.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "原点信号触发的有效电平";
                }
            }

            // The ORG stop mode is the last row of the origin group, index 36 on an empty grid.
            rowindex = dataGridView_axisPara.Rows.Add("原点信号触发停止模式(ORG)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalOrgMode = new DataGridViewComboBoxCell();
                    cbx_signalOrgMode.Style.BackColor = SystemColors.Window;
                    cbx_signalOrgMode.FlatStyle = FlatStyle.Flat;
                    cbx_signalOrgMode.Items.AddRange(new string[] { "0_减速停止", "1_立即停止" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalOrgMode;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalOrgMode.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "原点信号触发时的停止模式，减速停止或立即停止";
                }
            }

            //伺服到位信号(INP)
            rowindex = dataGridView_axisPara.Rows.Add("伺服到位信号(INP)");
            // The INP heading is four rows after the ORG heading, because each signal group adds
            // exactly four rows.
            dataGridView_axisPara.Rows[rowindex].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rowindex].Tag = 1;
            dataGridView_axisPara.Rows[rowindex].ReadOnly = true;

            // The INP enable row follows the same enable pattern, with its own cell instance.
            rowindex = dataGridView_axisPara.Rows.Add("伺服到位信号使能(INP)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalInp = new DataGridViewComboBoxCell();
                    cbx_signalInp.Style.BackColor = SystemColors.Window;
                    cbx_signalInp.FlatStyle = FlatStyle.Flat;
                    cbx_signalInp.Items.AddRange(new string[] { "0_禁止", "1_使能" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalInp;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalInp.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "INP信号是否使能";
                }
            }

            // The INP active level starts at low-active, option 0.
            rowindex = dataGridView_axisPara.Rows.Add("伺服到位信号触发有效电平(INP)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalInpLevel = new DataGridViewComboBoxCell();
                    cbx_signalInpLevel.Style.BackColor = SystemColors.Window;
                    cbx_signalInpLevel.FlatStyle = FlatStyle.Flat;
                    cbx_signalInpLevel.Items.AddRange(new string[] { "0_低电平有效", "1_高电平有效" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalInpLevel;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalInpLevel.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "伺服到位信号触发的有效电平";
                }
            }

            // INP stop mode, index 40 on an empty grid.
            rowindex = dataGridView_axisPara.Rows.Add("伺服到位信号触发时停止模式(INP)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalInpMode = new DataGridViewComboBoxCell();
                    cbx_signalInpMode.Style.BackColor = SystemColors.Window;
                    cbx_signalInpMode.FlatStyle = FlatStyle.Flat;
                    cbx_signalInpMode.Items.AddRange(new string[] { "0_减速停止", "1_立即停止" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalInpMode;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalInpMode.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "伺服到位信号触发时的停止模式，减速停止或立即停止";
                }
            }

            //伺服报警信号(ALM)
            rowindex = dataGridView_axisPara.Rows.Add("伺服报警信号(ALM)");
            // ALM heading, index 41 on an empty grid.
            dataGridView_axisPara.Rows[rowindex].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rowindex].Tag = 1;
            dataGridView_axisPara.Rows[rowindex].ReadOnly = true;

            // The ALM enable row starts at option 0, disable.
            rowindex = dataGridView_axisPara.Rows.Add("伺服报警信号使能(ALM)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalAlm = new DataGridViewComboBoxCell();
                    cbx_signalAlm.Style.BackColor = SystemColors.Window;
                    cbx_signalAlm.FlatStyle = FlatStyle.Flat;
                    cbx_signalAlm.Items.AddRange(new string[] { "0_禁止", "1_使能" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalAlm;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalAlm.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "ALM信号是否使能";
                }
            }

            // The ALM active level, built like the other level rows, starts at low-active.
            rowindex = dataGridView_axisPara.Rows.Add("伺服报警信号触发有效电平(ALM)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalAlmLevel = new DataGridViewComboBoxCell();
                    cbx_signalAlmLevel.Style.BackColor = SystemColors.Window;
                    cbx_signalAlmLevel.FlatStyle = FlatStyle.Flat;
                    cbx_signalAlmLevel.Items.AddRange(new string[] { "0_低电平有效", "1_高电平有效" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalAlmLevel;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalAlmLevel.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "伺服报警信号触发时有效电平";
                }
            }

            // ALM stop mode, index 44 on an empty grid, closing the alarm group.
            rowindex = dataGridView_axisPara.Rows.Add("伺服报警信号触发时停止模式(ALM)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalAlmMode = new DataGridViewComboBoxCell();
                    cbx_signalAlmMode.Style.BackColor = SystemColors.Window;
                    cbx_signalAlmMode.FlatStyle = FlatStyle.Flat;
                    cbx_signalAlmMode.Items.AddRange(new string[] { "0_减速停止", "1_立即停止" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalAlmMode;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalAlmMode.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "伺服报警信号触发时的停止模式，减速停止或立即停止";
                }
            }

            //伺服准备信号(RDY)
            rowindex = dataGridView_axisPara.Rows.Add("伺服准备信号(RDY)");
            // RDY heading at index 45; its three rows at 46, 47 and 48 are the last rows this
            // method adds.
            dataGridView_axisPara.Rows[rowindex].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[rowindex].Tag = 1;
            dataGridView_axisPara.Rows[rowindex].ReadOnly = true;

            // RDY enable, with option 0 as the default like every other drop-down.
            rowindex = dataGridView_axisPara.Rows.Add("伺服准备信号使能(RDY)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalRdy = new DataGridViewComboBoxCell();
                    cbx_signalRdy.Style.BackColor = SystemColors.Window;
                    cbx_signalRdy.FlatStyle = FlatStyle.Flat;
                    cbx_signalRdy.Items.AddRange(new string[] { "0_禁止", "1_使能" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalRdy;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalRdy.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "伺服准备信号是否使能";
                }
            }

            // The RDY active level also starts at low-active.
            rowindex = dataGridView_axisPara.Rows.Add("伺服准备信号触发有效电平(RDY)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalRdyLevel = new DataGridViewComboBoxCell();
                    cbx_signalRdyLevel.Style.BackColor = SystemColors.Window;
                    cbx_signalRdyLevel.FlatStyle = FlatStyle.Flat;
                    cbx_signalRdyLevel.Items.AddRange(new string[] { "0_低电平有效", "1_高电平有效" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalRdyLevel;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalRdyLevel.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "伺服准备信号触发时有效电平";
                }
            }

            // The final row. On an empty grid, the grid now holds 49 rows: 9 headings and 40
            // parameters.
            rowindex = dataGridView_axisPara.Rows.Add("伺服准备信号触发时停止模式(RDY)");
            for (int i = 1; i < 3; i++)
            {
                if (i == 1)
                {
                    DataGridViewComboBoxCell cbx_signalRdyMode = new DataGridViewComboBoxCell();
                    cbx_signalRdyMode.Style.BackColor = SystemColors.Window;
                    cbx_signalRdyMode.FlatStyle = FlatStyle.Flat;
                    cbx_signalRdyMode.Items.AddRange(new string[] { "0_减速停止", "1_立即停止" });
                    dataGridView_axisPara.Rows[rowindex].Cells[i] = cbx_signalRdyMode;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = false;
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = cbx_signalRdyMode.Items[0];
                }
                else
                {
                    dataGridView_axisPara.Rows[rowindex].Cells[i].ReadOnly = true;
                    // The method then returns without selecting or refreshing anything. Every
                    // drop-down shows its option 0, and the fourteen numeric value cells are still
                    // empty.
                    dataGridView_axisPara.Rows[rowindex].Cells[i].Value = "伺服准备信号触发时的停止模式，减速停止或立即停止";
                }
            }
        }
    }
}
