using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace YoutubeScraper.Tests
{
    // Drives the form on the test's thread: pumps its messages and answers its modal boxes and dialogs.
    static class Ui
    {
        public static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static bool Until(Func<bool> done, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        // While `action` runs, clicks the first of `buttons` found on each modal box or dialog that opens; returns what they said.
        public static List<string> Answer(Action action, params string[] buttons)
        {
            var said = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    said.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    Buttons(box).First(b => buttons.Contains(b.Text)).PerformClick();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return said;
        }

        static IEnumerable<Button> Buttons(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => c is Button b ? new[] { b } : Buttons(c));

        // Raises a control's event the way the control itself does, through its protected On... method.
        public static void Raise(Control control, string onEvent, EventArgs e) =>
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }
}
