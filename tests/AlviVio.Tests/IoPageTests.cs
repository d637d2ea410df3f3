/*
 * Drives the I/O pages of the main window through Ui's reflection helpers. Each test opens a page
 * from the card tree, sets its private controls on the UI thread, and calls its click handlers
 * directly. It then checks the controls, the card state read back through Card, and the text added
 * to the log pane. On card 0 an output drives the input of the same index, so setting an output
 * bit is how a test feeds an input lamp, a reuse map or an IO count. Ui runs the tests one at a
 * time against one shared window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlviVio.MainForm;
using Xunit;

namespace AlviVio.Tests
{
    public class IoPageTests
    {
        /// <summary>
        /// The motion API object the tests use to set and read card 0 directly, without the pages.
        /// </summary>
        static ElteVikFunc Card { get { return Global.Instance.MotionFuncHandle; } }

        /// <summary>
        /// Runs the named handler on the UI thread with the named button as sender and waits for it
        /// to return, so its effect is in place before the next step. A handler that opens a modal
        /// message box would block this call, so the PWM test posts that click instead.
        /// </summary>
        static void Click(object page, string handler, string button)
        {
            Ui.Do(() => Ui.Call(page, handler, Ui.Field<Button>(page, button), EventArgs.Empty));
        }

        /// <summary>
        /// Only called from inside Ui.Do or a Ui.WaitFor condition, so the card is read on the UI
        /// thread.
        /// </summary>
        static double CmdPos(ushort axis)
        {
            double pos = 0;
            Card.mc_get_axis_cmd_pos(0, axis, ref pos, false);
            return pos;
        }

        // The log written since mark, so lines from other tests don't count.
        static string LogSince(int mark) { return Ui.Log.Substring(mark); }

        [Fact]
        public void AToggledOutputLightsItsLampAndLoopsBackToItsInput()
        {
            int mark = Ui.Log.Length;
            Ui.Open("IO");
            var page = Ui.Page<GeneralIOPage_Form>();
            var on = Ui.Field<Image>(page, "lampOn");
            var off = Ui.Field<Image>(page, "lampOff");
            var outputs = Ui.Field<Button[]>(page, "outputButtons");
            var inputs = Ui.Field<Label[]>(page, "inputLamps");
            // Output 5 and input 5 must both start off, and the test turns them off again before
            // it ends.
            Assert.True(Ui.WaitFor(() => outputs[5].Image == off && inputs[5].Image == off));

            // The handler toggles the output, so the first click turns output 5 on. The lamps
            // follow through the page's polling, which is why the check below waits instead of
            // reading once.
            Ui.Do(() => Ui.Call(page, "button_output_Click", outputs[5], EventArgs.Empty));
            // Input 4 staying off shows that only index 5 followed. The log line carries card 0,
            // bit 5, value 1 and a return of 0.
            Assert.True(Ui.WaitFor(() => outputs[5].Image == on && inputs[5].Image == on && inputs[4].Image == off));
            Assert.Contains("MC_SetOutIoBit(0,5,1) = 0", LogSince(mark));

            Ui.Do(() => Ui.Call(page, "button_output_Click", outputs[5], EventArgs.Empty));
            Assert.True(Ui.WaitFor(() => outputs[5].Image == off && inputs[5].Image == off));
            Assert.DoesNotContain("IoPort(0,", LogSince(mark));    // the polls are not logged
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void TheIoPageOfAPio6464ShowsSixtyFourInputsAndOutputs()
        {
            // Card index 2 is the third tree root, a PIO6464-P. Its tab text is the root's text
            // "PIO6464-P-2" followed by "-IO".
            Ui.Open("IO", 2);
            var page = Ui.Page<GeneralIOPage_Form>();
            Assert.Equal("PIO6464-P-2-IO", Ui.Do(() => page.TabText));
            Assert.Equal(64, Ui.Field<Label[]>(page, "inputLamps").Length);
            Assert.Equal(64, Ui.Field<Button[]>(page, "outputButtons").Length);
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void AReuseMapReadsItsInputAndResetsToTheDefault()
        {
            int mark = Ui.Log.Length;
            Ui.Open("IO映射&复用");
            var page = Ui.Page<IOMapAndReuse_Form>();
            Ui.Do(() =>
            {
                // IO 3 gets reuse type 9 (entry 6 of the type list, as noted) with reuse index 6.
                // The Get below logs this as (0,3,9,6).
                Ui.Field<ComboBox>(page, "comboBox_IOIndex").SelectedIndex = 3;
                Ui.Field<ComboBox>(page, "comboBox_ReuseType").SelectedIndex = 6;    // 9-通用输入
                Ui.Field<ComboBox>(page, "comboBox_ReuseIndex").SelectedIndex = 6;
            });
            Click(page, "button_Click", "button_ReuseSet");
            // Output 6 is set high so that the reused input reads 1 in textBox_IOState.
            Ui.Do(() => Card.mc_set_outio_bit(0, 6, 1));
            Click(page, "button_Click", "button_ReuseGet");
            Assert.Contains("MC_GetReuseIoMap(0,3,9,6) = 0", LogSince(mark));
            Assert.Equal("1", Ui.Do(() => Ui.Field<TextBox>(page, "textBox_IOState").Text));

            // Reset returns IO 3 to its default map, and the next Get logs index 3 instead of 6.
            // Output 6 is still high, so the state of 0 shows the map no longer follows it.
            Click(page, "button_Click", "button_ReuseReset");
            Click(page, "button_Click", "button_ReuseGet");
            Assert.Contains("MC_GetReuseIoMap(0,3,9,3) = 0", LogSince(mark));
            Assert.Equal("0", Ui.Do(() => Ui.Field<TextBox>(page, "textBox_IOState").Text));
            // Output 6 goes back low so later tests start from an off bit.
            Ui.Do(() => { Card.mc_set_outio_bit(0, 6, 0); page.Close(); });
        }

        [Fact]
        public void TheIoCountFollowsTheCountedInputAndClears()
        {
            Ui.Open("IO映射&复用");
            var page = Ui.Page<IOMapAndReuse_Form>();
            var count = Ui.Field<TextBox>(page, "textBox_currentCount");
            Ui.Do(() =>
            {
                Ui.Field<ComboBox>(page, "comboBox_inputIndex").SelectedIndex = 7;
                Ui.Field<ComboBox>(page, "comboBox_ioCountEnable").SelectedIndex = 1;
                Ui.Field<ComboBox>(page, "comboBox_ioCountMode").SelectedIndex = 2;     // both edges
            });
            Click(page, "button_Click", "button_ioCountSet");
            // Clean runs after Set so the count starts at 0 before any edge.
            Click(page, "button_Click", "button_ioCountClean");
            // Output 7 must start low. Then low→high, high→low, low→high gives three edges, and
            // counting both edges gives the 3 awaited below.
            Ui.Do(() => { Card.mc_set_outio_bit(0, 7, 1); Card.mc_set_outio_bit(0, 7, 0); Card.mc_set_outio_bit(0, 7, 1); });
            Assert.True(Ui.WaitFor(() => count.Text == "3"));

            // The combo is moved to 0 first, so the check after Get can only pass if the card's
            // mode 2 is written back.
            Ui.Do(() => Ui.Field<ComboBox>(page, "comboBox_ioCountMode").SelectedIndex = 0);
            Click(page, "button_Click", "button_ioCountGet");
            Assert.Equal(2, Ui.Do(() => Ui.Field<ComboBox>(page, "comboBox_ioCountMode").SelectedIndex));
            Assert.Contains("MC_GetIOCountPrm(0,7,1,2,0) = 0", Ui.Log);

            Click(page, "button_Click", "button_ioCountClean");
            Assert.True(Ui.WaitFor(() => count.Text == "0"));
            // Counting is disabled and output 7 released, so later tests find input 7 low and not
            // counted.
            Ui.Do(() => Ui.Field<ComboBox>(page, "comboBox_ioCountEnable").SelectedIndex = 0);
            Click(page, "button_Click", "button_ioCountSet");
            Ui.Do(() => { Card.mc_set_outio_bit(0, 7, 0); page.Close(); });
        }

        [Fact]
        public void TheAxisFollowsRatioTimesTheHandwheelCountUntilStopped()
        {
            // Waits up to 15 s for axis 8 to finish any motion before it is handed to the wheel.
            Assert.True(Ui.WaitFor(() => { ushort done = 0; Card.mc_get_axis_check_done(0, 8, ref done, false); return done == 1; }, 15000));
            Ui.Open("手轮");
            var page = Ui.Page<HandwheelPage_Form>();
            // The handwheel page embeds the form kept under key 9001 in its lower panel. That key
            // must be gone once the page closes.
            Assert.True(Ui.Do(() => Ui.Field<SplitContainer>(page, "splitContainer1").Panel2.Controls.Contains(Global.Instance.FormDirctionary[9001])));
            Ui.Do(() =>
            {
                Ui.Field<RadioButton>(page, "radioButton_axis8").Checked = true;
                // Sets a ratio of 3 for axis 8, which appears as the last argument of the
                // MC_SetHandleWheelPrm log line.
                Ui.Field<NumericUpDown>(page, "numericUpDown_axis8").Value = 3;
            });
            // Zeroes the wheel count before the start position is read.
            Click(page, "button_Click", "button_clean");
            double start = Ui.Do(() => CmdPos(8));
            Click(page, "button_Click", "button_handwheelStart");
            Assert.Contains("MC_SetHandleWheelPrm(0,8,0,3) = 0", Ui.Log);

            // Nothing on the page turns the wheel: the count is set as a handwheel would change it.
            Ui.Do(() => Card.mc_set_aux_encoder_positon(0, 0, 100));
            Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(page, "textBox1").Text == "100"));
            // Ratio times count: 3 × 100 = 300 pulses past the start.
            Assert.True(Ui.WaitFor(() => CmdPos(8) == start + 300));

            Click(page, "button_Click", "button_clean");
            // Cleaning sets the count to 0 while the axis still follows, so it returns to start +
            // 3 × 0.
            Assert.True(Ui.WaitFor(() => CmdPos(8) == start && Ui.Field<TextBox>(page, "textBox1").Text == "0"));
            Click(page, "button_Click", "button_handwheelStop");
            Assert.True(Ui.WaitFor(() => { ushort done = 0; Card.mc_get_axis_check_done(0, 8, ref done, false); return done == 1; }));

            Ui.Do(() => page.Close());
            Assert.False(Ui.Do(() => Global.Instance.FormDirctionary.ContainsKey(9001)));
        }

        [Fact]
        public void PwmOpensAndClosesAChannelAndAWrongNumberIsReported()
        {
            Ui.Open("PWM");
            var page = Ui.Page<PWM_Form>();
            Ui.Do(() =>
            {
                // PWM channel 3, pin level high, 2000 frequency and 0.25 duty. The read-back below
                // expects exactly these, with enable 1 and pin 1.
                Ui.Field<NumericUpDown>(page, "numericUpDown_24VPWM").Value = 3;
                Ui.Field<RadioButton>(page, "radioButton_pinHigh").Checked = true;
                Ui.Field<TextBox>(page, "textBox7").Text = "2000";
                Ui.Field<TextBox>(page, "textBox8").Text = "0.25";
            });
            ushort enable = 0, pin = 0;
            double freq = 0, duty = 0;
            Click(page, "button_Click", "button_open");
            Ui.Do(() => Card.mc_get_pwm_prm(0, 1, 3, ref enable, ref pin, ref freq, ref duty));
            Assert.Equal((1, 1, 2000.0, 0.25), (enable, pin, freq, duty));
            Click(page, "button_Click", "button_close");
            Ui.Do(() => Card.mc_get_pwm_prm(0, 1, 3, ref enable, ref pin, ref freq, ref duty));
            Assert.Equal(0, enable);

            // "2k" is not a number, so the open handler reports 输入参数错误. The click is posted
            // because its modal box would block Ui.Do until MessageBoxText closes it.
            Ui.Do(() => Ui.Field<TextBox>(page, "textBox7").Text = "2k");
            Ui.Post(() => Ui.Call(page, "button_Click", Ui.Field<Button>(page, "button_open"), EventArgs.Empty));
            Assert.Equal("输入参数错误", Ui.MessageBoxText());
            Ui.Do(() => page.Close());
        }
    }
}
