/*
 * Runs a countdown window: Start zeroes the elapsed count and starts a one-second timer, each tick
 * adds a second and redraws the remaining time as mm:ss, and reaching the chosen limit stops the
 * timer and shows a message. The limit is read straight from the numeric control, which stays
 * disabled while counting. One lazily created instance is shared through GetForm, and a user close
 * only hides it so that instance stays usable.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace TimeCounter {
    public partial class FormGameTimer : Form {
        private int m_CurrentTime = 0;
        private int m_CountingTime = 30;
        private FormGameTimer()
            : base() {
            InitializeComponent();
        }

        #region Singleton
        private static FormGameTimer s_Form = null;
        /// <summary>
        /// Creates the form on first access and returns that same instance on every later call.
        /// </summary>
        public static FormGameTimer GetForm { 
            get {
                if (s_Form == null) {
                    s_Form = new FormGameTimer();
                }
                return s_Form;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            switch (e.CloseReason) {
                case CloseReason.ApplicationExitCall:
                case CloseReason.FormOwnerClosing:
                case CloseReason.MdiFormClosing:
                case CloseReason.None:
                case CloseReason.TaskManagerClosing:
                case CloseReason.WindowsShutDown:
                    
                    break;
                // Cancelling a user close keeps the shared instance alive; other close reasons let
                // the close proceed.
                case CloseReason.UserClosing:
                    this.Hide();
                    e.Cancel = true;
                    break;
            }                                
        }
        #endregion

        #region EventHandlers
        private void ButtonStartCounting_Click(object sender, EventArgs e) {
            StartCounting();
        }
        private void StartCounting() {
            NumericUpDownMaxCount.Enabled = false;
            m_CurrentTime = 0;
            Timer.Start();
            RedrawText();
        }
        private void Timer_Tick(object sender, EventArgs e) {
            m_CurrentTime++;
            RedrawText();
            // The control is disabled while counting, so the limit stays fixed and each tick moves
            // one step closer to this equality.
            if (m_CurrentTime == (int)NumericUpDownMaxCount.Value) {
                TimeUp();                
            }   
        }
        private void TimeUp() {
            Stop();
            MessageBox.Show("Time's Up Pal!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void Stop() {
            NumericUpDownMaxCount.Enabled = true;
            Timer.Stop();            
        }
        private void RedrawText() {
            // Example: limit 90 and elapsed 15 leave 75, which is 1 min 15 sec, drawn as 01:15.
            int timeLeft = (int)NumericUpDownMaxCount.Value - m_CurrentTime;
            int sec, min;
            sec = timeLeft % 60;
            min = timeLeft / 60;

            StringBuilder draw = new StringBuilder();
            if (min <= 9) 
                draw.Append('0');
            draw.Append(min);
            draw.Append(':');
            if (sec <= 9)
                draw.Append('0');
            draw.Append(sec);

            LabelTimeLeftHere.Text = draw.ToString();
        }

        private void ButtonStopCounting_Click(object sender, EventArgs e) {
            Stop();
        }

        private void NumericUpDownMaxCount_ValueChanged(object sender, EventArgs e) {
            try {
                // This field only mirrors the control for the CountingTime getter; counting reads
                // the control directly.
                m_CountingTime = (int)NumericUpDownMaxCount.Value;
            } catch {
                m_CountingTime = 60;
            }
        }
        #endregion

        #region Accessors
        public int CountingTime {
            set {
                // The control accepts only 1 to 300, so a value outside that range throws here
                // before the field is set.
                NumericUpDownMaxCount.Value = value;
                m_CountingTime = value;
                RedrawText();
            }
            get {
                return m_CountingTime;
            }
        }

        public int CurrentTime {
            set {
                m_CurrentTime = value;
            }
            get {
                return m_CurrentTime;
            }
        }
        #endregion
    }
}
