/*
 * Tests the timer window's single shared instance, the range and display of its countdown length,
 * and how start, stop and time-up work. Every test goes through Ready, which reuses the one shared
 * window, stops it and zeroes the elapsed count, so state left by an earlier test is reset. Tests
 * find controls by name and press buttons with PerformClick. They then pump the message loop with
 * PumpUntil, so WinForms timers fire on the test thread.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono crashes when test classes run on parallel threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeCounter.Tests {
    public class FormGameTimerTests {
        #region Helpers
        // The window is shared, so each test shows it stopped with the seconds it needs.
        private static FormGameTimer Ready(int seconds) {
            FormGameTimer form = FormGameTimer.GetForm;
            form.Show();
            // Stopping first halts any count an earlier test left running and enables the spinner
            // again.
            Click(form, "ButtonStopCounting");
            form.CurrentTime = 0;
            form.CountingTime = seconds;
            return form;
        }

        private static void Click(Form form, string name) {
            ((Button)form.Controls[name]).PerformClick();
        }

        private static string TimeLeft(Form form) {
            return form.Controls["LabelTimeLeftHere"].Text;
        }

        private static NumericUpDown Spinner(Form form) {
            return (NumericUpDown)form.Controls["NumericUpDownMaxCount"];
        }

        /// <summary>
        /// Runs DoEvents every 10 ms until done is true or the time limit passes, with 5 seconds by
        /// default. A timeout returns without error, so the asserts that follow report the failure.
        /// </summary>
        private static void PumpUntil(Func<bool> done, double seconds = 5) {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
        #endregion

        [Fact]
        public void GetForm_GivesOneWindowThatACloseHides() {
            FormGameTimer form = FormGameTimer.GetForm;
            Assert.Same(form, FormGameTimer.GetForm);
            form.Show();

            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);

            form.Show();
            Assert.True(form.Visible);
        }

        [Fact]
        public void CountingTime_SetsSpinnerAndShowsTimeLeft() {
            FormGameTimer form = Ready(125);

            Assert.Equal(125, Spinner(form).Value);
            // 125 seconds is 2 minutes and 5 seconds, shown as "02:05".
            Assert.Equal("02:05", TimeLeft(form));
        }

        [Fact]
        public void CountingTime_OutsideOneTo300_IsRefusedAndChangesNothing() {
            FormGameTimer form = Ready(125);

            // Zero is one below the lower bound of 1.
            Assert.Throws<ArgumentOutOfRangeException>(() => form.CountingTime = 0);
            Assert.Equal(125, form.CountingTime);
        }

        [Fact]
        public void Start_LocksSpinnerAndCountsDownEachTick() {
            FormGameTimer form = Ready(30);

            Click(form, "ButtonStartCounting");
            Assert.False(Spinner(form).Enabled);
            Assert.Equal("00:30", TimeLeft(form));

            // One tick has passed when CurrentTime is 1, which leaves 30 - 1 = 29 seconds.
            PumpUntil(() => form.CurrentTime == 1);
            Assert.Equal("00:29", TimeLeft(form));
            Click(form, "ButtonStopCounting");
        }

        [Fact]
        public void Stop_PausesTheCountAndStartCountsFromTheFullTimeAgain() {
            FormGameTimer form = Ready(30);
            Click(form, "ButtonStartCounting");
            PumpUntil(() => form.CurrentTime == 1);

            Click(form, "ButtonStopCounting");
            Assert.True(Spinner(form).Enabled);
            // The condition is never true, so this pumps for the full 1.5 seconds, long enough for
            // another tick if counting had gone on.
            PumpUntil(() => false, 1.5);
            Assert.Equal(1, form.CurrentTime);
            Assert.Equal("00:29", TimeLeft(form));

            Click(form, "ButtonStartCounting");
            // Start shows the full 30 seconds again instead of carrying on from 29.
            Assert.Equal("00:30", TimeLeft(form));
            Click(form, "ButtonStopCounting");
        }

        [Fact]
        public void TimeUp_EndsAtZeroFreesSpinnerAndShowsMessage() {
            FormGameTimer form = Ready(1);
            bool messageShown = false;
            // Polling every 100 ms, this timer treats any open form other than the timer window as
            // the time-up message. It records that form and closes it, so the test does not wait
            // on it.
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 }) {
                closer.Tick += (sender, e) => {
                    Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
                    if (message != null) {
                        messageShown = true;
                        message.Close();
                    }
                };
                closer.Start();

                Click(form, "ButtonStartCounting");
                PumpUntil(() => messageShown && Spinner(form).Enabled);
            }
            Assert.True(messageShown);
            Assert.Equal("00:00", TimeLeft(form));
            Assert.True(Spinner(form).Enabled);
        }
    }
}
