using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RenviTec.Tests
{
    /// <summary>
    /// Drives the program's own forms under X (Xvfb in the test run): sets their controls, runs
    /// their click handlers, and closes the window a handler opens, a message box or a screen.
    /// </summary>
    public static class Screens
    {
        private const BindingFlags Member = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, Member).GetValue(form);
        }

        public static void SetText(Form form, string name, string text)
        {
            Control<Control>(form, name).Text = text;
        }

        public static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, Member).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action and closes the first window it opens, which is given back (null when
        /// none opened).
        /// </summary>
        public static Form Opened(Action action)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Form opened = null;
            var timer = new Timer() { Interval = 50 };
            timer.Tick += delegate
            {
                opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f));
                if (opened != null)
                {
                    timer.Stop();
                    opened.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return opened;
        }

        /// <summary>
        /// The text of the message box the handler shows, or null when it shows none.
        /// </summary>
        public static string Message(Form form, string handler)
        {
            Form box = Opened(() => Click(form, handler));
            return box == null ? null : (string)box.GetType().GetField("msgbox_text", Member).GetValue(box);
        }
    }
}
