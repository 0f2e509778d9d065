using System;

namespace TimeCounter {
    static class Program {
        [STAThread]
        static void Main() {
            // ShowDialog returns when a user close hides the shared window; disposing it then
            // lets the process end cleanly.
            using (FormGameTimer form = FormGameTimer.GetForm) {
                form.ShowDialog();
            }
        }
    }
}
