/*
 * Tests the AutoUpdate updater in two ways. The first test builds an app folder of old files and a
 * zip of newer ones. It serves the zip from a loopback HttpListener, runs AutoUpdate.exe under
 * mono and waits for the update to land. It then checks the requested path, the replaced and added
 * files, the backups under temp and what was removed. The second test calls the launcher's
 * non-public Main with one argument on a background thread, closes whatever forms appear, and
 * expects a form other than MainForm and Main to return.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class UpdaterTests
    {
        [Fact]
        public void DownloadsUnpacksAndBacksUpWhatItReplaces()
        {
            string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            // The package folder sits beside dir, as "upd-<guid>-pkg", so none of its files are
            // already in the app folder.
            string pkg = Path.Combine(dir + "-pkg");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            Directory.CreateDirectory(Path.Combine(pkg, "sub"));
            string bin = Path.GetDirectoryName(new Uri(typeof(UpdaterTests).Assembly.CodeBase).LocalPath);
            // Copies the updater and its libraries from the test output; any missing from there
            // are skipped.
            foreach (string f in new[] { "AutoUpdate.exe", "ICSharpCode.SharpZipLib.dll", "System.Memory.dll", "System.Buffers.dll",
                "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll", "System.Threading.Tasks.Extensions.dll" })
                if (File.Exists(Path.Combine(bin, f))) File.Copy(Path.Combine(bin, f), Path.Combine(dir, f));
            File.WriteAllText(Path.Combine(dir, "data.txt"), "old");
            File.WriteAllText(Path.Combine(dir, "sub", "a.txt"), "old sub");
            File.WriteAllText(Path.Combine(pkg, "data.txt"), "new");
            File.WriteAllText(Path.Combine(pkg, "sub", "a.txt"), "new sub");
            File.WriteAllText(Path.Combine(pkg, "sub", "b.txt"), "added");
            // The zip stays outside dir, so the updater can only obtain it through the listener.
            string zip = Path.Combine(dir + "-srv.zip");
            ZipFile.CreateFromDirectory(pkg, zip);

            int port = Ui.FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string asked = null;
            // Only one BeginGetContext is issued, so exactly one request is answered. It gets the
            // zip whatever its path, and the path is recorded.
            listener.BeginGetContext(ar =>
            {
                var ctx = listener.EndGetContext(ar);
                asked = ctx.Request.Url.AbsolutePath;
                byte[] body = File.ReadAllBytes(zip);
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }, null);

            // Four arguments: the package file name, the base URL, a process name that is not
            // running, and "Update".
            var p = Process.Start(new ProcessStartInfo("mono", "AutoUpdate.exe pkg.zip http://127.0.0.1:" + port + "/ no-such-process Update")
            { WorkingDirectory = dir, UseShellExecute = false });
            try
            {
                var watch = Stopwatch.StartNew();
                // Waits until the added file exists and the update folder is gone, failing after
                // 60 seconds.
                while (!File.Exists(Path.Combine(dir, "sub", "b.txt")) || Directory.Exists(Path.Combine(dir, "update")))
                {
                    Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "the update did not finish");
                    Thread.Sleep(200);
                }
                // Gives the updater time for steps after these two signs, such as deleting
                // pkg.zip.
                Thread.Sleep(500);
                // The path is the base URL's "/" followed by "appVersion-" and the package name.
                Assert.Equal("/appVersion-pkg.zip", asked);
                Assert.Equal("new", File.ReadAllText(Path.Combine(dir, "data.txt")));
                Assert.Equal("new sub", File.ReadAllText(Path.Combine(dir, "sub", "a.txt")));
                Assert.Equal("added", File.ReadAllText(Path.Combine(dir, "sub", "b.txt")));
                // Replaced files are kept under temp with their subfolder layout.
                Assert.Equal("old", File.ReadAllText(Path.Combine(dir, "temp", "data.txt")));
                Assert.Equal("old sub", File.ReadAllText(Path.Combine(dir, "temp", "sub", "a.txt")));
                Assert.False(Directory.Exists(Path.Combine(dir, "update")));
                Assert.False(File.Exists(Path.Combine(dir, "pkg.zip")));
            }
            finally
            {
                // A still-running updater is killed so the folder can be deleted.
                if (!p.HasExited) p.Kill();
                p.WaitForExit();
                listener.Close();
                Directory.Delete(dir, true);
                Directory.Delete(pkg, true);
                File.Delete(zip);
            }
        }

        [Fact]
        public void OtherThanFourArgumentsShowsTheMessageAndEnds()
        {
            var main = typeof(AutoUpdate.MainForm).Assembly.GetType("AutoUpdateLauncher.StartupProgram")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Main runs on a background thread so that if it hangs, it cannot keep the test
            // process alive.
            var run = new Thread(() => main.Invoke(null, new object[] { new string[] { "pkg.zip" } })) { IsBackground = true };
            run.Start();
            Form shown = null;
            var watch = Stopwatch.StartNew();
            while (run.IsAlive && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(100);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.IsHandleCreated).ToList())
                {
                    shown = shown ?? f;
                    // The forms belong to the run thread, so Close is queued there by BeginInvoke.
                    // Only the first form seen is recorded.
                    f.BeginInvoke(new Action(f.Close));
                }
            }
            Assert.NotNull(shown);
            Assert.IsNotType<AutoUpdate.MainForm>(shown);
            Assert.True(run.Join(10000), "Main did not end after its message");
        }
    }
}
