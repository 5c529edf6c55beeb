using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EcoStreet.Tests
{
    /// <summary>
    /// Answers the windows that a job opens, as the person at the screen would: a message box gets
    /// the given answer and its text is kept in Messages; any other dialog is handed
    /// once to the given action. Wait runs the window's messages, and so its timers, until a job ends.
    /// </summary>
    sealed class Answering : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Answering(DialogResult answer = DialogResult.OK, Action<Form> dialog = null)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !answered.Contains(f)).ToList())
                {
                    answered.Add(form);
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(Reflect.Field<string>(form, "msgbox_text"));
                        form.DialogResult = answer;
                    }
                    else if (dialog != null)
                        dialog(form);
                }
            };
            timer.Start();
        }

        public static bool Wait(Func<bool> done, int seconds = 10)
        {
            DateTime timeout = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (timeout < DateTime.Now)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Types the file name into a file dialog and presses its Save or Open button.</summary>
        public static void ChooseFile(Form fileDialog, string fileName)
        {
            var controls = new Stack<Control>(fileDialog.Controls.Cast<Control>());
            while (controls.Count > 0)
            {
                Control control = controls.Pop();
                if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                    control.Text = fileName;
                foreach (Control child in control.Controls)
                    controls.Push(child);
            }
            ((Button)fileDialog.AcceptButton).PerformClick();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
