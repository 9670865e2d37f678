/*
 * Runs the program's real entry point on its own STA thread, with an adapter ID set in the
 * environment and console output captured, then drives the form through Invoke and checks the
 * adapter calls it prints. One RunningProgram is shared by every fact in ProgramTests, so the
 * form, slider position and output buffer carry over between facts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ADL5240_3_rev0.Tests
{
    // Starts the program once, with the stand-in adapter attached, and closes it at the end.
    public class RunningProgram : IDisposable
    {
        /// <summary>
        /// Console output is redirected here before the program starts, so every printed adapter
        /// call lands in this buffer.
        /// </summary>
        public readonly StringWriter Output = new StringWriter();
        public readonly Form1 Form;
        public readonly string StartState;
        readonly Thread thread;

        public RunningProgram()
        {
            // Must be set before the entry point runs: USBDeviceList reads it in its constructor,
            // and reports no device when it is unset.
            Environment.SetEnvironmentVariable("CYUSB_DEVICE", "0456:7050");
            Console.SetOut(Output);
            // Application.Run blocks, so Main runs on a separate thread; Windows Forms needs that
            // thread in STA mode.
            thread = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Polls every 50 ms until Form1 is open and has a handle, because Invoke fails before
            // the handle exists.
            while ((Form = Application.OpenForms.OfType<Form1>().FirstOrDefault()) == null || !Form.IsHandleCreated)
                Thread.Sleep(50);
            // Taken once at start: all TextBox texts in Controls order, then whether Serial is
            // checked.
            StartState = Do(() => string.Join(" ", Form.Controls.OfType<TextBox>().Select(t => t.Text)) + " " + Form.radioButton_ser.Checked);
        }

        /// <summary>
        /// Runs the call on the form's UI thread and returns its result, since controls may only be
        /// touched there.
        /// </summary>
        public T Do<T>(Func<T> action) { return (T)Form.Invoke(action); }

        public void Do(Action action) { Form.Invoke(action); }

        /// <summary>
        /// Output is trimmed first so that a trailing newline does not make the last entry empty.
        /// </summary>
        public string LastLine { get { return Output.ToString().Trim().Split('\n').Last(); } }

        public void Dispose()
        {
            // Closing the form ends Application.Run; Join then waits up to 5 s for the thread to
            // finish.
            Do(Form.Close);
            thread.Join(5000);
        }
    }

    public class ProgramTests : IClassFixture<RunningProgram>
    {
        readonly RunningProgram program;
        readonly Form1 form;

        public ProgramTests(RunningProgram program)
        {
            this.program = program;
            form = program.Form;
        }

        [Fact]
        public void StartLoadsFirmwareSendsSerialCode63AndShowsDefaults()
        {
            string output = program.Output.ToString();
            // Expected order: reset held, firmware loaded, reset released, then the first
            // transfer.
            int reset = output.IndexOf("Reset(1)"), load = output.IndexOf("LoadExternalRam ADL5240_3.hex");
            int release = output.IndexOf("Reset(0)"), first = output.IndexOf("XferData");
            Assert.True(0 <= reset && reset < load && load < release && release < first, output);
            Assert.StartsWith("XferData ReqCode=0xDD Value=63 Index=0 Length=2", output.Substring(first));
            Assert.Equal("0 63 0 0.5 1.0 2.0 4.0 8.0 16.0 31.5 True", program.StartState);
        }

        [Fact]
        public void SliderShowsAttenuationAndGainAndSendsStepCode()
        {
            // OnScroll is protected, so reflection is used to raise Scroll; setting Value alone
            // does not raise it.
            MethodInfo onScroll = typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance);
            program.Do(() =>
            {
                form.vScrollBar1.Value = 8;
                onScroll.Invoke(form.vScrollBar1, new object[] { new ScrollEventArgs(ScrollEventType.EndScroll, 8) });
            });
            // Slider at 8 expects attenuation 4 and gain 55, i.e. 63 − 8.
            Assert.Equal("4 55", program.Do(() => form.textBox_atten.Text + " " + form.textBox_gain.Text));
            Assert.Contains("Value=55 ", program.LastLine);
        }

        [Fact]
        public void PresetInRangeMovesSliderAndOutOfRangeDoesNothing()
        {
            program.Do(() => form.button5.PerformClick());
            Assert.Equal(8, program.Do(() => form.vScrollBar1.Value));
            Assert.Contains("Value=55 ", program.LastLine);
            // The length is recorded so the test can show that the out-of-range value 40 prints
            // nothing.
            int length = program.Output.ToString().Length;
            program.Do(() => { form.textBox6.Text = "40"; form.button6.PerformClick(); });
            Assert.Equal(8, program.Do(() => form.vScrollBar1.Value));
            Assert.Equal(length, program.Output.ToString().Length);
        }

        [Fact]
        public void ParallelAndSerialPickTheRequestCode()
        {
            // Preset 0 expects code 63 in both modes; only the request code changes, 0xEE for
            // parallel and 0xDD for serial.
            program.Do(() => { form.radioButton_par.PerformClick(); form.button1.PerformClick(); });
            Assert.Contains("ReqCode=0xEE Value=63 ", program.LastLine);
            program.Do(() => { form.radioButton_ser.PerformClick(); form.button1.PerformClick(); });
            Assert.Contains("ReqCode=0xDD Value=63 ", program.LastLine);
        }
    }
}
