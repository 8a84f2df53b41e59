using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace wechatSaver.Tests
{
    /// <summary>
    /// Opens the real main window under Xvfb and drives it: finds controls by name, closes the
    /// message boxes the handlers show and reads their text, and pumps events while workers run.
    /// </summary>
    public static class Ui
    {
        /// <summary>Where the desktop's xdg-open, replaced for the tests, notes what it is asked to open.</summary>
        private static readonly string OpenedLog;

        static Ui()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => e.Name.StartsWith("System.Threading.Tasks.Extensions,") ? typeof(object).Assembly : null;
            string bin = TempDir();
            OpenedLog = Path.Combine(bin, "opened.log");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + OpenedLog + "'\n");
            Process.Start("chmod", "+x '" + Path.Combine(bin, "xdg-open") + "'").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>Waits until the desktop is asked to open target.</summary>
        public static void WaitOpened(string target)
        {
            PumpUntil(() => File.Exists(OpenedLog) && File.ReadAllLines(OpenedLog).Contains(target), 10);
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

        /// <summary>Opens the tabs that hold the button, as a user would, and clicks it.</summary>
        public static void Press(this Form form, string name)
        {
            Button button = form.Find<Button>(name);
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            Application.DoEvents();
            button.PerformClick();
        }

        /// <summary>Clicks a link label's link, which has no PerformClick.</summary>
        public static void ClickLink(this Form form, string name)
        {
            LinkLabel link = form.Find<LinkLabel>(name);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>Clicks the button, and in the dialog it opens picks path and presses OK.</summary>
        public static void Choose(this Form form, string dialog, string path, string button)
        {
            object dlg = form.GetType().GetField(dialog, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            if (dlg is FolderBrowserDialog folder)
            {
                folder.SelectedPath = path;
            }
            else
            {
                ((FileDialog)dlg).FileName = path;
            }
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Button ok = Application.OpenForms.Cast<Form>().Where(f => f != form).SelectMany(AllControls).OfType<Button>()
                    .FirstOrDefault(b => b.Text == "OK" || b.Text == "Open" || b.Text == "Save");
                if (ok != null)
                {
                    timer.Stop();
                    ok.PerformClick();
                }
            };
            timer.Start();
            form.Press(button);
            timer.Stop();
            timer.Dispose();
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                {
                    yield return child;
                }
            }
        }

        /// <summary>A private field of the form, for what no control shows whole.</summary>
        public static T Field<T>(this Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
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

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wxs_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>An article published at a local time given as "yyyy-MM-dd HH:mm".</summary>
        public static Article Art(string biz, string title, string time, string idx, string delflag = "1")
        {
            DateTime t = DateTime.ParseExact(time, "yyyy-MM-dd HH:mm", null);
            return new Article
            {
                bizname = biz,
                title = title,
                url = "http://127.0.0.1/s/" + Guid.NewGuid().ToString("N"),
                pubstamp = new DateTimeOffset(t).ToUnixTimeSeconds().ToString(),
                pubdate = t.ToString("yyyy-MM-dd"),
                artidx = idx,
                arttype = "49",
                delflag = delflag,
            };
        }

        /// <summary>Writes the articles to a new data file and returns its path.</summary>
        public static string WriteDb(List<Article> arts)
        {
            string path = Path.Combine(TempDir(), arts[0].bizname + ".db");
            new LinqHelper(path).SaveArtList(arts);
            return path;
        }

        /// <summary>Starts the WeChat stand-in on a free port of 127.0.0.1, serving folder.</summary>
        public static string StartWx(string folder)
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            new WxServer.WxServer(folder, port).Start();
            return "http://127.0.0.1:" + port;
        }

        /// <summary>A page laid out as WeChat's article pages are, in the stand-in's folder.</summary>
        public static void WritePage(string folder, string mid, string idx, string title, string body)
        {
            Directory.CreateDirectory(Path.Combine(folder, "s"));
            File.WriteAllText(Path.Combine(folder, "s", mid + "_" + idx + ".html"),
                "<html><head><meta charset=\"utf-8\"><title>" + title + "</title><script>var x = 1;</script></head><body>"
                + "<h1 id=\"activity-name\">" + title + "</h1><div id=\"js_content\" style=\"visibility: hidden;\">" + body + "</div></body></html>");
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
