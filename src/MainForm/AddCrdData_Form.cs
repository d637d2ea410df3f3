/*
 * Collects the parameters for one coordinated interpolation move and appends it to a
 * coordinate-motion page. The constructor stores the move type, card connection, coordinate
 * number, page key and parent page. On Load, Form_Init shows only the inputs that move type needs
 * and reads the card's axis count from Global.Instance.AllCardList. While the user edits the grid,
 * CellEndEdit checks axis numbers against that count and fills empty neighbouring cells, and a key
 * filter limits what can be typed in the first three columns. On OK the grid rows become parallel
 * axis, target and centre arrays, which go into a Global move object added to the parent's
 * CrdMoveList, and a readable summary row goes to the page registered under formTag.
 */
using System;
using System.Windows.Forms;
using ZedGraph;

namespace AlviVio.MainForm
{
    public partial class AddCrdData_Form : Form
    {
        /// <summary>
        /// Chooses both the controls Form_Init shows and the move object button_ok builds. Values 0
        /// to 6 are handled; any other value keeps every control visible, leaves the title
        /// unchanged, and makes OK add nothing.
        /// </summary>
        private ushort crdMoveType;
        /// <summary>
        /// Connection number of the card; Form_Init matches it against ConnectNo to find axisNum,
        /// and every move object receives it unchanged.
        /// </summary>
        private ushort connectNo;
        /// <summary>
        /// Axis count of the matching card, set in Form_Init. It stays 0 when no card matches, and
        /// then button_ok rejects any non-empty grid because the row count always exceeds 0.
        /// </summary>
        private ushort axisNum;
        /// <summary>
        /// Passed unchanged as the second argument of every move object built in button_ok.
        /// </summary>
        private ushort crdNo;
        /// <summary>
        /// Set by Form_Init to the move's display name. It is appended to the window title and
        /// written as the second cell of the summary row, and it stays empty for an unhandled move
        /// type.
        /// </summary>
        string crdMoveTypestr = "";
        /// <summary>
        /// Key into Global.Instance.FormDirctionary; the entry found there must be a
        /// CoordinateMotionPage_Form, because button_ok casts it to reach its
        /// dataGridView_runinData grid.
        /// </summary>
        int formTag;
        /// <summary>
        /// Page whose CrdMoveList receives the built move. The summary row goes to the page found
        /// through formTag instead, so both references are expected to name the same page for the
        /// list and the grid to stay in step.
        /// </summary>
        private CoordinateMotionPage_Form parentCoordinateForm;
        /// <summary>
        /// Only stores the arguments. Reading them is deferred to the Load event, which fires after
        /// construction, so Form_Init sees the final values.
        /// </summary>
        public AddCrdData_Form(ushort _crdMoveType, ushort _connectNo, ushort _crdNo, int _formTag, CoordinateMotionPage_Form _parentForm)
        {
            // Runs before the field assignments, so designer defaults such as the checked relative
            // and clockwise radios are already in place when the fields are set.
            InitializeComponent();
            crdMoveType = _crdMoveType;
            connectNo = _connectNo;
            crdNo = _crdNo;
            formTag = _formTag;
            parentCoordinateForm = _parentForm;
        }

        /// <summary>
        /// Runs once, when the form is first shown, so the control layout and axisNum are ready
        /// before the user can edit the grid.
        /// </summary>
        private void AddCrdData_Form_Load(object sender, EventArgs e)
        {
            Form_Init();
        }

        /// <summary>
        /// Adjusts the layout for the move type and then finds the axis count. The switch and the
        /// card search are independent, but both must finish before editing starts, because
        /// CellEndEdit and button_ok read axisNum.
        /// </summary>
        private void Form_Init()
        {
            switch (crdMoveType)
            {
                // Linear move: only the mode radios and the axis and target columns matter, so the
                // arc, ellipse, lap and radius inputs and column 3 are all hidden.
                case 0:
                    crdMoveTypestr = "直线插补";
                    this.Text = this.Text + "-" + crdMoveTypestr;
                    groupBox_arcDir.Visible = false;
                    groupBox_ellipse.Visible = false;
                    label_circle.Visible = false;
                    numericUpDown_circle.Visible = false;
                    label_arcRadius.Visible = false;
                    textBox_arcRadius.Visible = false;
                    // Column 3 is only hidden here. CellEndEdit still writes 0 into it, and
                    // button_ok never reads it for this type.
                    dataGridView_crdData.Columns[3].Visible = false;
                    break;
                // Arc by end point and centre: column 3 stays visible as the centre position,
                // while the radius box and ellipse group are hidden.
                case 1:
                    crdMoveTypestr = "终点圆心的圆弧插补";
                    this.Text = this.Text + "-" + crdMoveTypestr;
                    label_arcRadius.Visible = false;
                    textBox_arcRadius.Visible = false;
                    groupBox_ellipse.Visible = false;
                    break;
                // Arc by end point and radius: the radius box replaces the centre column, so
                // column 3 is hidden and textBox_arcRadius stays visible.
                case 2:
                    crdMoveTypestr = "终点半径的圆弧插补";
                    this.Text = this.Text + "-" + crdMoveTypestr;
                    groupBox_ellipse.Visible = false;
                    dataGridView_crdData.Columns[3].Visible = false;
                    break;
                // Three-point arc: direction is implied by the points, so the direction group is
                // hidden. Column 3 is relabelled to hold the intermediate point, which button_ok
                // reads into cenList3.
                case 3:
                    crdMoveTypestr = "三点圆弧插补";
                    this.Text = this.Text + "-" + crdMoveTypestr;
                    label_arcRadius.Visible = false;
                    textBox_arcRadius.Visible = false;
                    groupBox_ellipse.Visible = false;
                    groupBox_arcDir.Visible = false;
                    dataGridView_crdData.Columns[3].HeaderText = "第二点位置";
                    break;
                // Spatial arc by end point and centre uses the same controls as case 1.
                case 4:
                    crdMoveTypestr = "终点圆心的空间圆弧插补";
                    this.Text = this.Text + "-" + crdMoveTypestr;
                    label_arcRadius.Visible = false;
                    textBox_arcRadius.Visible = false;
                    groupBox_ellipse.Visible = false;
                    break;
                // Spatial three-point arc uses the same controls and column 3 relabelling as case
                // 3.
                case 5:
                    crdMoveTypestr = "三点圆弧空间插补";
                    this.Text = this.Text + "-" + crdMoveTypestr;
                    label_arcRadius.Visible = false;
                    textBox_arcRadius.Visible = false;
                    groupBox_ellipse.Visible = false;
                    groupBox_arcDir.Visible = false;
                    dataGridView_crdData.Columns[3].HeaderText = "第二点位置";
                    break;
                // Ellipse: the radius box is hidden, while the centre column, direction, lap count
                // and both semi-axis boxes stay visible.
                case 6:
                    crdMoveTypestr = "椭圆插补";
                    this.Text = this.Text + "-" + crdMoveTypestr;
                    label_arcRadius.Visible = false;
                    textBox_arcRadius.Visible = false;
                    break;
            }

            // Linear search that stops at the first card whose ConnectNo matches. The return also
            // ends Form_Init, which is safe only because this loop is its last step.
            foreach (CardBase tempBase in Global.Instance.AllCardList)
            {
                if (tempBase.ConnectNo == connectNo)
                {
                    axisNum = tempBase.AxisNum;
                    return;
                }
            }
        }

        /// <summary>
        /// Converts the grid into a move for the current type, appends a summary row to the page
        /// grid, and appends the move to the parent's list. Nothing is added when validation fails
        /// or the type is outside 0 to 6.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            // The grid keeps the default trailing new row, so the count excludes it. For example,
            // three filled rows give Rows.Count 4 and temp_axisNum 3.
            int temp_axisNum = dataGridView_crdData.Rows.Count-1;
            // Rejects more rows than the card has axes, and also an empty grid, which gets the
            // same message. With axisNum 2, three filled rows give 3 > 2 and nothing is added.
            if (temp_axisNum > axisNum ||temp_axisNum==0)
            {
                MessageBox.Show("数据条目大于实际轴数！", "数据添加错误");
                return;
            }
                // Parallel arrays sized to the row count. Index i of each array comes from grid
                // row i, so an axis and its target stay paired by position.
                ushort[] crdAxisList = new ushort[temp_axisNum];
                double[] crdDistList = new double[temp_axisNum];
                // Defaults match the designer's initial radio choices: relative (0) and clockwise
                // (0). Each case switches them to absolute (1) or anticlockwise (1) from the radio
                // state, and the text forms only feed the summary row.
                string posType = "相对运动";
                ushort posTypeVal = 0;
                ushort arcDir = 0;
                string arcType = "顺时针";

            // Each case fills the arrays, reads its extra inputs, builds its move object, and then
            // builds its summary text in the same order. Axes, targets and any third column, then
            // mode, and then direction and lap count where used.
            switch (crdMoveType)
            {
                // Linear move: only columns 1 and 2 are read.
                case 0:
                    //给数组赋值
                    for (int i = 0; i < temp_axisNum; i++)
                    {
                        // Convert maps an empty cell (null) to 0, so a row whose axis cell was
                        // never filled names axis 0. CellEndEdit normally fills empty cells with 0
                        // anyway.
                        crdAxisList[i] = Convert.ToUInt16(dataGridView_crdData.Rows[i].Cells[1].Value);
                        crdDistList[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[2].Value);
                    }
                    // Absolute mode is sent as 1 and relative mode as 0.
                    if (radioButton_absolute.Checked)
                    {
                        posTypeVal = 1;
                        posType = "绝对运动";
                    }
                    // The row count is narrowed to ushort for the move object; the check above
                    // keeps it at or below axisNum.
                    Global.CrdMove_Linear lc_moveLinear = new Global.CrdMove_Linear(connectNo, crdNo, (ushort)temp_axisNum, crdAxisList, crdDistList, posTypeVal);
                    //将信息显示在dataGridView_runinData
                    string s_moveLinear = "";
                    // The summary joins values with commas and no trailing separator. Axes 0 and 1
                    // with targets 10 and -5 give "轴[0,1] 目标位置[10,-5] 相对运动".
                    s_moveLinear += "轴[";
                    for (int i = 0; i < crdAxisList.Length; i++)
                    {
                        s_moveLinear += crdAxisList[i].ToString();
                        if (i != (crdAxisList.Length - 1))
                        {
                            s_moveLinear += ",";
                        }
                    }
                    s_moveLinear += "] 目标位置[";
                    for (int i = 0; i < crdDistList.Length; i++)
                    {
                        s_moveLinear += crdDistList[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveLinear += ",";
                        }
                    }
                    s_moveLinear += "] " + posType;
                    ((CoordinateMotionPage_Form)Global.Instance.FormDirctionary[formTag]).dataGridView_runinData.Rows.Add(new object[] { "", crdMoveTypestr, s_moveLinear });

                    // The display row and the move are appended one after the other in the same
                    // handler, so each successful OK adds exactly one of each.
                    parentCoordinateForm.CrdMoveList.Add(lc_moveLinear);
                    break;
                // Arc by centre: column 3 is read as the centre coordinate for each axis row.
                case 1:
                    //给数组赋值
                    double[] cenList1 = new double[temp_axisNum];
                    for (int i = 0; i < temp_axisNum; i++)
                    {
                        crdAxisList[i] = Convert.ToUInt16(dataGridView_crdData.Rows[i].Cells[1].Value);
                        crdDistList[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[2].Value);
                        cenList1[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[3].Value);
                    }
                    if (radioButton_absolute.Checked)
                    {
                        posTypeVal = 1;
                        posType = "绝对运动";
                    }
                    // Anticlockwise is sent as 1 and clockwise as 0.
                    if (radioButton_anticlockwise.Checked)
                    {
                        arcDir = 1;
                        arcType = "逆时针";
                    }
                    // The spinner keeps the NumericUpDown default range of 0 to 100 with no
                    // decimals set, so the cast to ushort keeps the whole value. The designer
                    // starts it at 1.
                    ushort circleNum1 = (ushort)(numericUpDown_circle.Value);
                    Global.CrdMove_PlaneArcC lc_moveC = new Global.CrdMove_PlaneArcC(connectNo, crdNo, (ushort)temp_axisNum, crdAxisList, crdDistList, posTypeVal, cenList1, arcDir, circleNum1);
                    //将信息显示在dataGridView_runinData

                    string s_moveC = "";
                    s_moveC += "轴[";
                    for (int i = 0; i < crdAxisList.Length; i++)
                    {
                        s_moveC += crdAxisList[i].ToString();
                        if (i != (crdAxisList.Length - 1))
                        {
                            s_moveC += ",";
                        }
                    }
                    s_moveC += "] 目标位置[";
                    for (int i = 0; i < crdDistList.Length; i++)
                    {
                        s_moveC += crdDistList[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveC += ",";
                        }
                    }
                    s_moveC += "] 圆心位置[";
                    // The check against crdDistList.Length works for the centre list because every
                    // array here has temp_axisNum entries.
                    for (int i = 0; i < cenList1.Length; i++)
                    {
                        s_moveC += cenList1[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveC += ",";
                        }
                    }
                    s_moveC += "] " + posType;
                    s_moveC += " " + arcType;
                    s_moveC += " 圈数 " + circleNum1.ToString();
                    ((CoordinateMotionPage_Form)Global.Instance.FormDirctionary[formTag]).dataGridView_runinData.Rows.Add(new object[] { "", crdMoveTypestr, s_moveC});

                    parentCoordinateForm.CrdMoveList.Add(lc_moveC);
                    break;
                // Arc by radius: no column 3 data; the radius comes from textBox_arcRadius as a
                // double.
                case 2:
                    //给数组赋值
                    for (int i = 0; i < temp_axisNum; i++)
                    {
                        crdAxisList[i] = Convert.ToUInt16(dataGridView_crdData.Rows[i].Cells[1].Value);
                        crdDistList[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[2].Value);
                    }
                    if (radioButton_absolute.Checked)
                    {
                        posTypeVal = 1;
                        posType = "绝对运动";
                    }
                    if (radioButton_anticlockwise.Checked)
                    {
                        arcDir = 1;
                        arcType = "逆时针";
                    }
                    // The radius text starts as "0" in the designer, so an unchanged box sends
                    // radius 0.
                    double arcRadius2 = Convert.ToDouble(textBox_arcRadius.Text);
                    ushort circleNum2 = (ushort)(numericUpDown_circle.Value);
                    Global.CrdMove_PlaneArcR lc_moveR = new Global.CrdMove_PlaneArcR(connectNo, crdNo, (ushort)temp_axisNum,
                        crdAxisList, crdDistList, posTypeVal, arcRadius2, arcDir, circleNum2);
                    //将信息显示在dataGridView_runinData
                    string s_moveR = "";
                    s_moveR += "轴[";
                    for (int i = 0; i < crdAxisList.Length; i++)
                    {
                        s_moveR += crdAxisList[i].ToString();
                        if (i != (crdAxisList.Length - 1))
                        {
                            s_moveR += ",";
                        }
                    }
                    s_moveR += "] 目标位置[";
                    for (int i = 0; i < crdDistList.Length; i++)
                    {
                        s_moveR += crdDistList[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveR += ",";
                        }
                    }
                    s_moveR += "] 圆弧半径 " + arcRadius2.ToString();
                    s_moveR += " " + posType;
                    s_moveR += " " + arcType;
                    s_moveR += " 圈数 " + circleNum2.ToString();

                    ((CoordinateMotionPage_Form)Global.Instance.FormDirctionary[formTag]).dataGridView_runinData.Rows.Add(new object[] { "", crdMoveTypestr, s_moveR});

                    parentCoordinateForm.CrdMoveList.Add(lc_moveR);
                    break;
                // Three-point arc: column 3 holds the second point, which Form_Init relabels. No
                // direction is read, and the move object receives no arcDir.
                case 3:
                    //给数组赋值
                    double[] cenList3 = new double[temp_axisNum];
                    for (int i = 0; i < temp_axisNum; i++)
                    {
                        crdAxisList[i] = Convert.ToUInt16(dataGridView_crdData.Rows[i].Cells[1].Value);
                        crdDistList[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[2].Value);
                        cenList3[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[3].Value);
                    }
                    if (radioButton_absolute.Checked)
                    {
                        posTypeVal = 1;
                        posType = "绝对运动";
                    }

                    // The lap count is read even though the spinner is the only circle-related
                    // input shown for this type.
                    ushort circleNum3 = (ushort)(numericUpDown_circle.Value);
                    Global.CrdMove_PlaneArc3P lc_move3P = new Global.CrdMove_PlaneArc3P(connectNo, crdNo, (ushort)temp_axisNum, crdAxisList, crdDistList, posTypeVal, cenList3, circleNum3);
                    //将信息显示在dataGridView_runinData
                    string s_move3P = "";
                    s_move3P += "轴[";
                    for (int i = 0; i < crdAxisList.Length; i++)
                    {
                        s_move3P += crdAxisList[i].ToString();
                        if (i != (crdAxisList.Length - 1))
                        {
                            s_move3P += ",";
                        }
                    }
                    s_move3P += "] 目标位置[";
                    for (int i = 0; i < crdDistList.Length; i++)
                    {
                        s_move3P += crdDistList[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_move3P += ",";
                        }
                    }
                    // This label differs from the centre label used in cases 1 and 4, matching the
                    // column 3 header that Form_Init sets for this type.
                    s_move3P += "] 中点位置[";
                    for (int i = 0; i < cenList3.Length; i++)
                    {
                        s_move3P += cenList3[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_move3P += ",";
                        }
                    }
                    s_move3P += "] " + posType;
                    s_move3P += " 圈数 " + circleNum3.ToString();
                    ((CoordinateMotionPage_Form)Global.Instance.FormDirctionary[formTag]).dataGridView_runinData.Rows.Add(new object[] { "", crdMoveTypestr, s_move3P});

                    parentCoordinateForm.CrdMoveList.Add(lc_move3P);
                    break;
                // Spatial arc by centre: the same input reading as case 1, built into a
                // CrdMove_SpaceArcC instead.
                case 4:
                    //给数组赋值
                    double[] cenList4 = new double[temp_axisNum];
                    for (int i = 0; i < temp_axisNum; i++)
                    {
                        crdAxisList[i] = Convert.ToUInt16(dataGridView_crdData.Rows[i].Cells[1].Value);
                        crdDistList[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[2].Value);
                        cenList4[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[3].Value);
                    }
                    if (radioButton_absolute.Checked)
                    {
                        posTypeVal = 1;
                        posType = "绝对运动";
                    }
                    if (radioButton_anticlockwise.Checked)
                    {
                        arcDir = 1;
                        arcType = "逆时针";
                    }
                    ushort circleNum4 = (ushort)(numericUpDown_circle.Value);
                    Global.CrdMove_SpaceArcC lc_moveSpaceC = new Global.CrdMove_SpaceArcC(connectNo, crdNo, (ushort)temp_axisNum, crdAxisList, crdDistList, posTypeVal, cenList4, arcDir, circleNum4);
                    //将信息显示在dataGridView_runinData

                    string s_moveSpaceC = "";
                    s_moveSpaceC += "轴[";
                    for (int i = 0; i < crdAxisList.Length; i++)
                    {
                        s_moveSpaceC += crdAxisList[i].ToString();
                        if (i != (crdAxisList.Length - 1))
                        {
                            s_moveSpaceC += ",";
                        }
                    }
                    s_moveSpaceC += "] 目标位置[";
                    for (int i = 0; i < crdDistList.Length; i++)
                    {
                        s_moveSpaceC += crdDistList[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveSpaceC += ",";
                        }
                    }
                    s_moveSpaceC += "] 圆心位置[";
                    for (int i = 0; i < cenList4.Length; i++)
                    {
                        s_moveSpaceC += cenList4[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveSpaceC += ",";
                        }
                    }
                    s_moveSpaceC += "] " + posType;
                    s_moveSpaceC += " " + arcType;
                    s_moveSpaceC += " 圈数 " + circleNum4.ToString();
                    ((CoordinateMotionPage_Form)Global.Instance.FormDirctionary[formTag]).dataGridView_runinData.Rows.Add(new object[] { "", crdMoveTypestr, s_moveSpaceC});

                    parentCoordinateForm.CrdMoveList.Add(lc_moveSpaceC);
                    break;
                // Spatial three-point arc: the same input reading as case 3, with column 3 as the
                // intermediate point.
                case 5:
                    //给数组赋值
                    double[] cenList5 = new double[temp_axisNum];
                    for (int i = 0; i < temp_axisNum; i++)
                    {
                        crdAxisList[i] = Convert.ToUInt16(dataGridView_crdData.Rows[i].Cells[1].Value);
                        crdDistList[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[2].Value);
                        cenList5[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[3].Value);
                    }
                    if (radioButton_absolute.Checked)
                    {
                        posTypeVal = 1;
                        posType = "绝对运动";
                    }

                    ushort circleNum5 = (ushort)(numericUpDown_circle.Value);
                    Global.CrdMove_SpaceArc3P lc_moveSpaceArc3P = new Global.CrdMove_SpaceArc3P(connectNo, crdNo, (ushort)temp_axisNum, crdAxisList, crdDistList, posTypeVal, cenList5, circleNum5);
                    //将信息显示在dataGridView_runinData
                    string s_moveSpaceArc3P = "";
                    s_moveSpaceArc3P += "轴[";
                    for (int i = 0; i < crdAxisList.Length; i++)
                    {
                        s_moveSpaceArc3P += crdAxisList[i].ToString();
                        if (i != (crdAxisList.Length - 1))
                        {
                            s_moveSpaceArc3P += ",";
                        }
                    }
                    s_moveSpaceArc3P += "] 目标位置[";
                    for (int i = 0; i < crdDistList.Length; i++)
                    {
                        s_moveSpaceArc3P += crdDistList[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveSpaceArc3P += ",";
                        }
                    }
                    s_moveSpaceArc3P += "] 中心位置[";
                    for (int i = 0; i < cenList5.Length; i++)
                    {
                        s_moveSpaceArc3P += cenList5[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveSpaceArc3P += ",";
                        }
                    }
                    s_moveSpaceArc3P += "] " + posType;
                    s_moveSpaceArc3P += " 圈数 " + circleNum5.ToString();
                    ((CoordinateMotionPage_Form)Global.Instance.FormDirctionary[formTag]).dataGridView_runinData.Rows.Add(new object[] { "", crdMoveTypestr, s_moveSpaceArc3P});

                    parentCoordinateForm.CrdMoveList.Add(lc_moveSpaceArc3P);
                    break;
                // Ellipse: column 3 is the centre, and the two semi-axis boxes supply the lengths
                // along with direction and lap count.
                case 6:
                    //给数组赋值
                    double[] cenList6 = new double[temp_axisNum];
                    for (int i = 0; i < temp_axisNum; i++)
                    {
                        crdAxisList[i] = Convert.ToUInt16(dataGridView_crdData.Rows[i].Cells[1].Value);
                        crdDistList[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[2].Value);
                        cenList6[i] = Convert.ToDouble(dataGridView_crdData.Rows[i].Cells[3].Value);
                    }
                    if (radioButton_absolute.Checked)
                    {
                        posTypeVal = 1;
                        posType = "绝对运动";
                    }
                    if (radioButton_anticlockwise.Checked)
                    {
                        arcDir = 1;
                        arcType = "逆时针";
                    }
                    ushort circleNum6 = (ushort)(numericUpDown_circle.Value);
                    // aLen comes from the box labeled as the long semi-axis and bLen from the
                    // short one; the page sends bLen as short_len and aLen as long_len. The
                    // summary below prints the short axis first.
                    double a_len = Convert.ToDouble(textBox_aLen.Text);
                    double b_len = Convert.ToDouble(textBox_bLen.Text);

                    // The semi-axes are passed with a_len before b_len, after the centre list and
                    // before the direction.
                    Global.CrdMove_PlaneEllipse lc_moveEllipse = new Global.CrdMove_PlaneEllipse(connectNo, crdNo, 
                        (ushort)temp_axisNum, crdAxisList, crdDistList, posTypeVal, cenList6,
                        a_len,b_len, arcDir, circleNum6);
                    //将信息显示在dataGridView_runinData

                    string s_moveEllipse = "";
                    s_moveEllipse += "轴[";
                    for (int i = 0; i < crdAxisList.Length; i++)
                    {
                        s_moveEllipse += crdAxisList[i].ToString();
                        if (i != (crdAxisList.Length - 1))
                        {
                            s_moveEllipse += ",";
                        }
                    }
                    s_moveEllipse += "] 目标位置[";
                    for (int i = 0; i < crdDistList.Length; i++)
                    {
                        s_moveEllipse += crdDistList[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveEllipse += ",";
                        }
                    }
                    s_moveEllipse += "] 圆心位置[";
                    for (int i = 0; i < cenList6.Length; i++)
                    {
                        s_moveEllipse += cenList6[i].ToString();
                        if (i != (crdDistList.Length - 1))
                        {
                            s_moveEllipse += ",";
                        }
                    }
                    s_moveEllipse += "] " + posType;
                    s_moveEllipse += " 椭圆短半轴 " + b_len.ToString();
                    s_moveEllipse += " 椭圆长半轴 " + a_len.ToString();
                    s_moveEllipse += " " + arcType;
                    s_moveEllipse += " 圈数 " + circleNum6.ToString();

                    ((CoordinateMotionPage_Form)Global.Instance.FormDirctionary[formTag]).dataGridView_runinData.Rows.Add(new object[] { "", crdMoveTypestr, s_moveEllipse});

                    parentCoordinateForm.CrdMoveList.Add(lc_moveEllipse);
                    break;
            }
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel, and Close ends the form when it is shown
        /// without ShowDialog.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Column 0 is the read-only axis label. When the current cell lands there, the selection
        /// is cleared so that column never shows as selected.
        /// </summary>
        private void dataGridView_crdData_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView_crdData.CurrentCell.ColumnIndex == 0)
            {
                dataGridView_crdData.ClearSelection();
            }
        }

        /// <summary>
        /// Keeps each edited row complete. An axis number at or above axisNum is reset to 0, and
        /// any empty cell in the other columns of the same row is filled, so button_ok reads
        /// numbers rather than nulls.
        /// </summary>
        private void dataGridView_crdData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                // Axis-number column. Valid numbers run from 0 to axisNum - 1, so with axisNum 4,
                // entering 4 shows the message and resets the cell to 0.
                case 1:
                    // A value Convert cannot turn into an int lands in the empty catch and is left
                    // as typed, and the default-filling below still runs.
                    try
                    {
                        if (Convert.ToInt32(dataGridView_crdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) >= axisNum)
                        {
                            MessageBox.Show("轴号不应超过总轴数！", "错误！");
                            dataGridView_crdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                            // Returning here skips the default filling, so a rejected row may
                            // still have empty cells in other columns until another edit fills
                            // them.
                            return;
                        }
                    }
                    catch (System.Exception)
                    {
                    }

                    // The label depends on the row position, not on the axis number typed. Row 0
                    // is always X, rows 1 and 2 are Y and Z, and row 3 onward shows its row index,
                    // such as 3.
                    if (dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value == null)
                    {
                        if (e.RowIndex == 0)
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = "X";
                        }
                        else if (e.RowIndex == 1)
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = "Y";
                        }
                        else if (e.RowIndex == 2)
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = "Z";
                        }
                        else
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = e.RowIndex;
                        }
                    }

                    // Column 3 is filled even when Form_Init hid it, which keeps every column
                    // numeric whatever the move type.
                    if (dataGridView_crdData.Rows[e.RowIndex].Cells[2].Value == null)
                    {
                        dataGridView_crdData.Rows[e.RowIndex].Cells[2].Value = 0;
                    }
                    if (dataGridView_crdData.Rows[e.RowIndex].Cells[3].Value == null)
                    {
                        dataGridView_crdData.Rows[e.RowIndex].Cells[3].Value = 0;
                    }
                    break;
                // Target-position column: the same label and default filling as case 1, without
                // the axis range check.
                case 2:
                    if (dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value == null)
                    {
                        if (e.RowIndex == 0)
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = "X";
                        }
                        else if (e.RowIndex == 1)
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = "Y";
                        }
                        else if (e.RowIndex == 2)
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = "Z";
                        }
                        else
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = e.RowIndex;
                        }
                    }

                    if (dataGridView_crdData.Rows[e.RowIndex].Cells[1].Value == null)
                    {
                        dataGridView_crdData.Rows[e.RowIndex].Cells[1].Value = 0;
                    }
                    if (dataGridView_crdData.Rows[e.RowIndex].Cells[3].Value == null)
                    {
                        dataGridView_crdData.Rows[e.RowIndex].Cells[3].Value = 0;
                    }
                    break;
                // Column 3 (centre or second point): the same label and default filling, with no
                // range check.
                case 3:
                    if (dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value == null)
                    {
                        if (e.RowIndex == 0)
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = "X";
                        }
                        else if (e.RowIndex == 1)
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = "Y";
                        }
                        else if (e.RowIndex == 2)
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = "Z";
                        }
                        else
                        {
                            dataGridView_crdData.Rows[e.RowIndex].Cells[0].Value = e.RowIndex;
                        }
                    }

                    if (dataGridView_crdData.Rows[e.RowIndex].Cells[1].Value == null)
                    {
                        dataGridView_crdData.Rows[e.RowIndex].Cells[1].Value = 0;
                    }
                    if (dataGridView_crdData.Rows[e.RowIndex].Cells[2].Value == null)
                    {
                        dataGridView_crdData.Rows[e.RowIndex].Cells[2].Value = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// The filter is attached when editing starts in columns 0 to 2. Column 0 is read-only, so
        /// in practice this covers the axis and target columns.
        /// </summary>
        private void dataGridView_crdData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView_crdData.CurrentCell.ColumnIndex == 0 ||
                dataGridView_crdData.CurrentCell.ColumnIndex == 1 ||
                dataGridView_crdData.CurrentCell.ColumnIndex == 2)
            {
                e.Control.KeyPress += new KeyPressEventHandler(TextBoxDec_KeyPress);
            }
        }

        /// <summary>
        /// Key filter for the grid's editing text box. Digits, backspace (8) and '.' always pass,
        /// and the other checks decide what else may be typed.
        /// </summary>
        private void TextBoxDec_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The minus sign is allowed only in the position column, so negative values can be
            // typed there. Only single key presses are checked, so a second decimal point still
            // gets through.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' &&
                !(e.KeyChar == '-' && dataGridView_crdData.CurrentCell.ColumnIndex == 2)) //只能输入数字跟退格及小数点，位置列可输入负号
            {
                // Marking the key handled drops it before it reaches the text box. For example,
                // 'a' is discarded while '5' is kept.
                e.Handled = true;
            }
        }
    }
}
