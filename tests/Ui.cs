using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace wechatSaver.Tests
{
    /// <summary>
    /// Opens the real main window under Xvfb and drives it: finds controls by name, closes the
    /// message boxes the handlers show and reads their text, and pumps events while workers run.
    /// </summary>
    public static class Ui
    {
        static Ui()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => e.Name.StartsWith("System.Threading.Tasks.Extensions,") ? typeof(object).Assembly : null;
        }

        public static MultiDownForm Open()
        {
            MultiDownForm form = new MultiDownForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(this Form form, string name)
        {
            form.Find<Button>(name).PerformClick();
        }

        /// <summary>Runs act and returns the text of the first message box it shows, closing each box.</summary>
        public static string Message(Action act)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    text = text ?? (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return text;
        }

        public static void PumpUntil(Func<bool> done, int seconds = 120)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.Elapsed.TotalSeconds > seconds)
                {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
