using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    static class Ui
    {
        /// <summary>
        /// Runs act on this thread; each message box it shows is recorded as "caption|text" (into seen, when given) and answered.
        /// </summary>
        public static List<string> Boxes(Action act, DialogResult answer = DialogResult.Cancel, List<string> seen = null)
        {
            seen = seen ?? new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(f.Text + "|" + text?.GetValue(f));
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Runs act on this thread; when a form of type T shows, use is run on it and the form closed.
        /// </summary>
        public static void Modal<T>(Action act, Action<T> use) where T : Form
        {
            WhenShown(f => f is T, typeof(T).Name, act, f => use((T)f), true);
        }

        /// <summary>
        /// As Modal, for a dialog whose class the client keeps internal: found by its type name.
        /// </summary>
        public static void ModalNamed(string typeName, Action act, Action<Form> use)
        {
            WhenShown(f => f.GetType().Name == typeName, typeName, act, use, true);
        }

        /// <summary>
        /// Runs act on this thread; the first visible form that match takes is handed to use once, and closed
        /// afterwards where close is set. Throws when no such form showed.
        /// </summary>
        static void WhenShown(Func<Form, bool> match, string what, Action act, Action<Form> use, bool close)
        {
            bool done = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (done || f == null) return;
                done = true;
                timer.Stop();
                try { use(f); }
                finally { if (close && !f.IsDisposed) f.Close(); }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            if (!done) throw new InvalidOperationException(what + " was not shown");
        }

        public static T Named<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        public static T Find<T>(Control parent, string text) where T : Control
        {
            return parent.Controls.OfType<T>().First(c => c.Text == text);
        }

        /// <summary>
        /// Runs act, which prints to the default printer (CUPS' PDF printer, .ci/run), and answers the PDF file that
        /// appears in ~/PDF for it, pumping messages meanwhile.
        /// </summary>
        public static string Printed(Action act)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            var before = new HashSet<string>(Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0]);
            act();
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(60))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                string pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(f => !before.Contains(f)) : null;
                if (pdf != null && new FileInfo(pdf).Length > 0 && File.ReadAllText(pdf).TrimEnd().EndsWith("%%EOF")) return pdf;
            }
            throw new TimeoutException("no PDF was printed");
        }

        /// <summary>
        /// Pumps messages until done (where given) answers true or at most the time given has passed.
        /// </summary>
        public static void Pump(TimeSpan most, Func<bool> done = null)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!(done?.Invoke() ?? false) && watch.Elapsed < most) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        // The form Mono's file and print dialogs show (not a public type, so Modal cannot name it).
        const string CommonDialogForm = "System.Windows.Forms.CommonDialog+DialogForm";

        /// <summary>
        /// Runs act; when Mono's file dialog shows, use is run on its form.
        /// </summary>
        public static void FileDialog(Action act, Action<Form> use)
        {
            WhenShown(x => x.GetType().FullName == CommonDialogForm, "the file dialog", act, use, false);
        }

        /// <summary>
        /// Runs act; Mono's print dialog, where it shows, is answered with its OK button.
        /// </summary>
        public static T PrintDialog<T>(Func<T> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().FullName == CommonDialogForm).ToList())
                    dialog.AcceptButton?.PerformClick();
            };
            timer.Start();
            try { return act(); }
            finally { timer.Dispose(); }
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
