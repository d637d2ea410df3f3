using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlviVio.MainForm;
using Xunit;

namespace AlviVio.Tests
{
    public class OscilloscopeTests
    {
        const int Card = 1;
        const ushort Axis = 5;

        [Fact]
        public void TraceObjectsAddedFromTheGridMenuBecomeRowsAndCurvesAndClearRemovesThem()
        {
            var page = Open();
            Add(page, 0, 3);    // 指令位置, 8 bytes
            Assert.Equal(new[] { "1", "轴序号", "5", "指令位置", "8" },
                Ui.Do(() => page.dataGridView_traceObject.Rows[0].Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.Value.ToString()).ToArray()));
            Assert.Equal(new[] { "指令位置" }, Ui.Do(() => page.myGraphPane.CurveList.Select(c => c.Label.Text).ToArray()));
            Assert.Equal((1u, 12u), CardObjects());   // one object; a package is 4 time bytes and its 8 value bytes

            Clear(page);
            Assert.Empty(Ui.Do(() => page.myGraphPane.CurveList.ToArray()));
            Assert.Equal(0u, CardObjects().objects);
            Close(page);
        }

        [Fact]
        public void TraceOfTheCommandPositionWhileTheAxisMovesYieldsItsPoints()
        {
            var page = Open();
            Add(page, 0, 3);    // 指令位置, 8 bytes
            Add(page, 5, 0);    // 轴运动模式, 1 byte
            Configure(page, () => { });
            Start(page);
            double p0 = Move(page);
            Assert.True(Ui.WaitFor(() => LastY(page) == p0 + 1000, 15000));
            Stop(page);

            // Every 10 ms from the start: the position climbs by at most 50 (5000 pulse/s) to p0 + 1000.
            var pos = Points(page, "指令位置");
            Assert.Equal(p0, pos[0].Y);
            Assert.Contains(pos, p => p.Y > p0 && p.Y < p0 + 1000);
            Assert.All(pos.Zip(pos.Skip(1), (a, b) => (dt: b.X - a.X, dy: b.Y - a.Y)), d =>
            {
                Assert.Equal(10, d.dt);
                Assert.InRange(d.dy, 0, 50.001);
            });
            // The motion mode, one byte: 1 (point move) while moving, 0 before and after.
            Assert.Equal(new double[] { 0, 1 }, Points(page, "轴运动模式").Select(p => p.Y).Distinct().OrderBy(y => y));
            Clear(page);
            Close(page);
        }

        [Fact]
        public void TwoObjectsOfOneDataTypeEachPlotTheirOwnAxis()
        {
            var page = Open();
            const ushort Other = Axis + 1;
            Add(page, 0, 3);            // 指令位置 of axis 5
            Add(page, 0, 3, Other);     // 指令位置 of axis 6, which stays where it is
            double q0 = CommandPosition(Other);
            Configure(page, () => { });
            Start(page);
            double p0 = Move(page);
            Assert.True(Ui.WaitFor(() => LastY(page) == p0 + 1000, 15000));
            Stop(page);

            Assert.Contains(PointsAt(page, 0), p => p.Y > p0 && p.Y < p0 + 1000);
            Assert.NotEmpty(PointsAt(page, 1));
            Assert.All(PointsAt(page, 1), p => Assert.Equal(q0, p.Y));
            Clear(page);
            Close(page);
        }

        [Fact]
        public void ConditionalTriggerStartsTheTraceWhenThePositionPassesTheTriggerValue()
        {
            var page = Open();
            Add(page, 0, 3);    // 指令位置, 8 bytes
            double p0 = CommandPosition();
            Ui.Do(() => Ui.Field<ComboBox>(page, "comboBox_samplingMode").SelectedIndex = 1);    // 条件触发
            Assert.True(Ui.Do(() => Ui.Field<GroupBox>(page, "groupBox_triggerPara").Enabled));
            Configure(page, () =>
            {
                Ui.Field<ComboBox>(page, "comboBox_triggerCondition").SelectedIndex = 1;        // 大于
                Ui.Field<TextBox>(page, "textBox_triggerValue").Text = (p0 + 500).ToString();
            });
            Start(page);
            Move(page);
            Assert.True(Ui.WaitFor(() => LastY(page) == p0 + 1000, 15000));
            Stop(page);

            // Nothing before the position passed p0 + 500; the first point is within one 10 ms step of it.
            Assert.InRange(Points(page, "指令位置")[0].Y, p0 + 500.001, p0 + 550);
            Clear(page);
            Close(page);
        }

        static ushort Connect => Global.Instance.AllCardList[Card].ConnectNo;

        static OscilloscopePage_Form Open()
        {
            Ui.Menu("oscilloscope_item");
            return Ui.Page<OscilloscopePage_Form>();
        }

        /// <summary>Adds a trace object of the axis through the grid's 添加 menu item and its dialog.</summary>
        static void Add(OscilloscopePage_Form page, int dataType, int sizeIndex, ushort axis = Axis)
        {
            int rows = Ui.Do(() => page.dataGridView_traceObject.Rows.Count);
            Ui.Post(() => ClickMenu(page, "toolStripMenuItem_add"));
            var dialog = Ui.Form<AddTraceObject_Form>();
            Assert.True(Ui.WaitFor(() => Ui.Field<ComboBox>(dialog, "comboBox_dataSize").Items.Count == 4));
            Ui.Do(() =>
            {
                Ui.Field<ComboBox>(dialog, "comboBox_samplingCardNo").SelectedIndex = Card;
                Ui.Field<ComboBox>(dialog, "comboBox_axisIndex").SelectedIndex = axis;
                Ui.Field<ComboBox>(dialog, "comboBox_dataType").SelectedIndex = dataType;
                Ui.Field<ComboBox>(dialog, "comboBox_dataSize").SelectedIndex = sizeIndex;
            });
            Ui.Post(() => Ui.Field<Button>(dialog, "button_ok").PerformClick());
            Assert.True(Ui.WaitFor(() => page.dataGridView_traceObject.Rows.Count == rows + 1 && !dialog.Visible), "the trace object was not added");
        }

        static void Clear(OscilloscopePage_Form page)
        {
            Ui.Post(() => ClickMenu(page, "toolStripMenuItem_clean"));
            Assert.Equal("是否清除所有采集对象？", Ui.MessageBoxText());
            Assert.True(Ui.WaitFor(() => page.dataGridView_traceObject.Rows.Count == 0));
        }

        static void ClickMenu(OscilloscopePage_Form page, string item)
        {
            var menu = page.dataGridViewMenuStrip;
            Ui.Call(page, "dataGridViewMenuStrip_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[item]));
        }

        /// <summary>Samples every 10 ms, single shot, with the page's mode and any trigger fields set, and sends it with 配置.</summary>
        static void Configure(OscilloscopePage_Form page, Action trigger)
        {
            Ui.Do(() =>
            {
                Ui.Field<TextBox>(page, "textBox_samplingFreq").Text = "10";
                trigger();
                Ui.Call(page, "button_Click", Ui.Field<Button>(page, "button_config"), EventArgs.Empty);
            });
        }

        static void Start(OscilloscopePage_Form page)
        {
            Ui.Post(() => ClickStart(page));
            Assert.True(Ui.WaitFor(() => Ui.Field<ToolStripButton>(page, "toolStripButton_start").Image.Tag.Equals(1)), "sampling did not start");
        }

        static void Stop(OscilloscopePage_Form page)
        {
            // The UI thread is kept busy first, so the worker is waiting in Invoke when the stop comes.
            var stopped = new ManualResetEvent(false);
            Ui.Post(() => { Thread.Sleep(300); ClickStart(page); stopped.Set(); });
            Assert.True(stopped.WaitOne(10000), "stopping the sampling did not return");
            Assert.True(Ui.Do(() => Ui.Field<ToolStripButton>(page, "toolStripButton_start").Image.Tag.Equals(0)));
        }

        static void ClickStart(OscilloscopePage_Form page)
        {
            Ui.Call(page, "toolStripButton_Click", Ui.Field<ToolStripButton>(page, "toolStripButton_start"), EventArgs.Empty);
        }

        /// <summary>Moves the axis by the page's default 1000 at 5000 pulse/s with 启动; returns where it started.</summary>
        static double Move(OscilloscopePage_Form page)
        {
            double p0 = CommandPosition();
            Ui.Do(() =>
            {
                Ui.Field<ComboBox>(page, "comboBox_cardNo").SelectedIndex = Card;
                Ui.Field<ComboBox>(page, "comboBox_axisNo").SelectedIndex = Axis;
                Ui.Field<TextBox>(page, "textBox_maxVel").Text = "5000";
                Ui.Call(page, "button_Click", Ui.Field<Button>(page, "button_start"), EventArgs.Empty);
            });
            return p0;
        }

        static double CommandPosition(ushort axis = Axis)
        {
            double pos = 0;
            Ui.Do(() => Global.Instance.MotionFuncHandle.mc_get_axis_cmd_pos(Connect, axis, ref pos, false));
            return pos;
        }

        /// <summary>The trace objects and package size the card reports.</summary>
        static (uint objects, uint package) CardObjects()
        {
            uint valid = 0, free = 0, package = 0, objects = 0;
            Ui.Do(() => Global.Instance.MotionFuncHandle.mc_trace_get_running_info(Connect, ref valid, ref free, ref package, ref objects));
            return (objects, package);
        }

        /// <summary>The points of the curve with this label, as the plot holds them.</summary>
        static (double X, double Y)[] Points(OscilloscopePage_Form page, string label)
        {
            return PointsAt(page, Ui.Do(() => page.myGraphPane.CurveList.IndexOf(label)));
        }

        static (double X, double Y)[] PointsAt(OscilloscopePage_Form page, int curve)
        {
            return Ui.Do(() =>
            {
                var points = page.myGraphPane.CurveList[curve].Points;
                return Enumerable.Range(0, points.Count).Select(i => (points[i].X, points[i].Y)).ToArray();
            });
        }

        /// <summary>The last value of the first curve, 指令位置 in every test.</summary>
        static double LastY(OscilloscopePage_Form page)
        {
            return PointsAt(page, 0).Select(p => p.Y).DefaultIfEmpty(double.NaN).Last();
        }

        static void Close(OscilloscopePage_Form page)
        {
            // The page hides the log pane when it loads; it is shown again for the other tests.
            Ui.Do(() => { page.Close(); Global.Instance.LogOutputFormHandle.Show(); });
        }
    }
}
