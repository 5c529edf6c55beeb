// Stand-in for the outside licence library (SoftwareLocker). It has no valid key: every key is
// refused, so the program runs as Trial while trial days remain, counted from the first start
// (kept in a file on this machine), and as TrialExpired after that. Nothing makes it Full.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SoftwareLocker
{
    public enum RunTypes { Full, Trial, TrialExpired }

    public class TrialMaker
    {
        private readonly string stateFile;
        private readonly int trialDays;

        /// <summary>
        /// stateFile keeps the date of the first start; it is written on the first call.
        /// </summary>
        public TrialMaker(string stateFile, int trialDays)
        {
            this.stateFile = stateFile;
            this.trialDays = trialDays;
        }

        public int RemainingDays
        {
            get { return Math.Max(0, trialDays - (int)(DateTime.Today - firstStart()).TotalDays); }
        }

        public RunTypes RunType
        {
            get { return RemainingDays > 0 ? RunTypes.Trial : RunTypes.TrialExpired; }
        }

        /// <summary>
        /// Always refuses: the stand-in knows no valid key.
        /// </summary>
        public bool Register(string key)
        {
            return false;
        }

        /// <summary>
        /// The registration dialog: shows the trial state and takes a key, which is refused.
        /// </summary>
        public RunTypes ShowDialog(string language, bool isBriletorVersionOfApplication, string applicationName)
        {
            using (Form form = new Form { Text = applicationName, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(360, 120), MaximizeBox = false, MinimizeBox = false })
            {
                Label state = new Label { Left = 12, Top = 12, Width = 336, Text = RunType == RunTypes.Trial ? "Trial version, remaining days: " + RemainingDays : "Trial version expired" };
                TextBox key = new TextBox { Left = 12, Top = 44, Width = 336 };
                Button register = new Button { Left = 192, Top = 80, Width = 75, Text = "Register" };
                Button close = new Button { Left = 273, Top = 80, Width = 75, Text = "Close", DialogResult = DialogResult.Cancel };
                register.Click += (s, e) =>
                {
                    if (!Register(key.Text))
                        MessageBox.Show("The registration key is not valid.", applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                };
                form.Controls.AddRange(new Control[] { state, key, register, close });
                form.CancelButton = close;
                form.ShowDialog();
            }
            return RunType;
        }

        private DateTime firstStart()
        {
            DateTime date;
            if (File.Exists(stateFile) && DateTime.TryParseExact(File.ReadAllText(stateFile).Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            Directory.CreateDirectory(Path.GetDirectoryName(stateFile));
            File.WriteAllText(stateFile, DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            return DateTime.Today;
        }
    }
}
