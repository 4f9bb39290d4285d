/*
 * Drives Form1 through its language menu, the settings file, the vendor links and the update
 * check, and checks captions, list items, downloaded bytes and the pages handed to the browser
 * script. StartWeb and Stop bracket every test that needs the python3 web server, and they share
 * the web-site folder under the base directory, which Stop deletes with everything in it. Tests
 * that touch shared files (the Languages folder, Settings.ini, the downloaded executables, the
 * browser log) restore or delete them in finally blocks, so later tests start from the same disk
 * state. AnswerOkThenCancel must be queued before the click that starts a two-question job.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    /// <summary>
    /// Interface language, kept settings, vendor links and the update check, with the
    /// web stand-in (stubs/web/server.py on 127.0.0.1:18888, as tests/App.config names it) and the
    /// browser stand-in (stubs/browser/xdg-open).
    /// </summary>
    public class LanguageTests
    {
        // The tests' AppDomain base has no trailing separator, so Bin + name lies beside it, as the code's own joins do.
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Four levels up from the output directory is the folder holding the stubs tree;
        /// GetFullPath resolves the .. parts, so the path can be quoted into a command line and put
        /// on PATH.
        /// </summary>
        private static readonly string Stubs = Path.GetFullPath(Path.Combine(Bin, "../../../../stubs"));
        /// <summary>
        /// The server publishes this folder, so tests place their files under it before StartWeb
        /// runs.
        /// </summary>
        private static readonly string Site = Path.Combine(Bin, "web-site");

        private static Process StartWeb()
        {
            // Created first because the server gets this folder as its root, and some tests start
            // the server without having written anything into it.
            Directory.CreateDirectory(Site);
            // Each path is wrapped in quotes, so a base directory containing spaces still reaches
            // the script as one argument.
            var web = Process.Start(new ProcessStartInfo("python3", "\"" + Stubs + "/web/server.py\" 18888 \"" + Site + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Stderr is drained asynchronously, so a server that writes a lot there cannot fill
            // the pipe and stall; stdout is kept for the handshake read below.
            web.BeginErrorReadLine();
            // Blocks until the server prints its first line. Any line other than ready fails the
            // test before a form tries to reach the server.
            Assert.Equal("ready", web.StandardOutput.ReadLine());
            return web;
        }

        private static void Stop(Process web)
        {
            // The process must have exited before its folder is deleted; WaitForExit after Kill
            // ensures that.
            web.Kill();
            web.WaitForExit();
            Directory.Delete(Site, true);
        }

        /// <summary>OK to the job's first question, Cancel to the next (restart / open the new version).</summary>
        private static void AnswerOkThenCancel()
        {
            // Clears messages left by earlier steps, so the Count > 0 check below reacts only to
            // this job's first question.
            Ui.TakeMessages();
            Ui.Answer = DialogResult.OK;
            // A pool thread watches for the first message and then switches the answer. If no
            // message comes within 5 s, the answer stays OK.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                // The job waits at least 100 ms (Delay) between its two questions.
                if (SpinWait.SpinUntil(() => Ui.Messages.Count > 0, 5000))
                {
                    // The short sleep lets the first question be answered OK before the answer
                    // changes. The job's delay leaves time for the change before the second
                    // question.
                    Thread.Sleep(20);
                    Ui.Answer = DialogResult.Cancel;
                }
            });
        }

        private static string Text(Form1 form, string name)
        {
            return Ui.Run(() => Ui.Get<Control>(form, name).Text);
        }

        private static string Item(Form1 form, string combo, int index)
        {
            return Ui.Run(() => Ui.Get<ComboBox>(form, combo).Items[index].ToString());
        }

        [Fact]
        public void LanguageMenuSwitchesCaptionsAndLists()
        {
            Form1 form = Ui.ShowForm1();
            // Chinese is chosen first and English second, so each group of assertions shows that
            // the switch rewrote captions and list items already filled, not a start-up state.
            Ui.Click(form, "toolStripMenuItem_cn");
            Assert.True(form.g_is_chn && !form.g_is_eng);
            Assert.Equal("打印自检页", Text(form, "button4"));
            Assert.Equal("检查更新", Ui.Run(() => Ui.Get<ToolStripMenuItem>(form, "ToolStripMenuItem_checkupdate").Text));
            Assert.Equal("打印机状态：", Item(form, "comboBox_esc", 0));
            Assert.Equal("高", Item(form, "comboBox__Wristband_sensitivity", 0));
            Ui.Click(form, "toolStripMenuItem_en");
            Assert.True(form.g_is_eng && !form.g_is_chn);
            Assert.Equal("Self-test page", Text(form, "button4"));
            Assert.Equal("Check for updates", Ui.Run(() => Ui.Get<ToolStripMenuItem>(form, "ToolStripMenuItem_checkupdate").Text));
            Assert.Equal("Printer status:", Item(form, "comboBox_esc", 0));
            Assert.Equal("High", Item(form, "comboBox__Wristband_sensitivity", 0));
            Ui.Close(form);
        }

        [Fact]
        public void MissingLanguageFilesAreDownloadedWhereMlReadsThem()
        {
            // The language files are moved into the served folder, so the form starts without them
            // and the server holds the only copy it can get.
            string languages = Path.Combine(Bin, "Languages");
            string served = Path.Combine(Site, "Languages");
            Directory.CreateDirectory(served);
            foreach (string name in new[] { "Chinese.lng", "English.lng" })
                File.Move(Path.Combine(languages, name), Path.Combine(served, name));
            Process web = StartWeb();
            try
            {
                Form1 form = Ui.ShowForm1();
                // Confirms that the form noticed the missing files at start-up, before the
                // download is triggered.
                Assert.False(Ui.Get<bool>(form, "g_has_languages"));
                // Armed before the click, so the first question is answered OK and the download
                // goes ahead.
                AnswerOkThenCancel();
                Ui.Click(form, "ToolStripMenuItem_Language_Switch");
                // Byte-for-byte equality shows that the files were written back into the same
                // Languages folder they were moved out of.
                foreach (string name in new[] { "Chinese.lng", "English.lng" })
                    Assert.Equal(File.ReadAllBytes(Path.Combine(served, name)), File.ReadAllBytes(Path.Combine(languages, name)));
                Ui.Close(form);
            }
            finally
            {
                // Copied rather than moved, because Stop deletes the served folder afterwards.
                // Overwrite covers the case where the download already wrote the files.
                foreach (string name in new[] { "Chinese.lng", "English.lng" })
                    File.Copy(Path.Combine(served, name), Path.Combine(languages, name), true);
                // When plain concatenation and Path.Combine name different folders, the folder
                // named by concatenation is removed as well.
                if (Bin + "Languages" != languages)
                    Directory.Delete(Bin + "Languages");
                Stop(web);
            }
        }

        [Fact]
        public void LanguageSurvivesRestart()
        {
            try
            {
                Form1 form = Ui.ShowForm1();
                Ui.Click(form, "toolStripMenuItem_cn");
                // The first form is closed and a new one is shown, so the second form can only get
                // its language from what the first left on disk.
                Ui.Run(() => form.Close());
                form = Ui.ShowForm1();
                Assert.True(form.g_is_chn);
                Assert.Equal("打印自检页", Text(form, "button4"));
                Ui.Close(form);
            }
            finally
            {
                // Deleting the settings file keeps the Chinese choice from carrying into later
                // tests that expect the default language.
                File.Delete(Path.Combine(Bin, "Settings.ini"));
            }
        }

        /// <summary>
        /// Runs body with the browser stand-in first on PATH and returns the addresses it was handed;
        /// body gets the stand-in's log to wait for them.
        /// </summary>
        internal static string[] WithBrowser(Action<string> body)
        {
            // The log sits beside the binaries. The browser script learns its path from the log
            // environment variable, and this method deletes the file afterwards.
            string log = Path.Combine(Bin, "browser.log");
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepended with a colon separator, so the stubs' xdg-open is found before any other
            // on a Unix-style PATH.
            Environment.SetEnvironmentVariable("PATH", Stubs + "/browser:" + path);
            Environment.SetEnvironmentVariable("MIVOLIA_BROWSER_LOG", log);
            try
            {
                body(log);
                // Read before the finally deletes the file. If body caused no launch, the file is
                // absent and ReadAllLines throws.
                return File.ReadAllLines(log);
            }
            finally
            {
                // PATH and the log variable are restored even when body throws, so later tests
                // launch nothing through the script.
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("MIVOLIA_BROWSER_LOG", null);
                File.Delete(log);
            }
        }

        [Fact]
        public void VendorLinksReachTheBrowser()
        {
            string[] opened = WithBrowser(log =>
            {
                Form1 form = Ui.ShowForm1();
                string[] items = { "ToolStripMenuItem_drvdl", "ToolStripMenuItem_tooldl", "ToolStripMenuItem_usermanualdl", "ToolStripMenuItem_videodl" };
                for (int i = 0; i < items.Length; i++)
                {
                    Ui.Click(form, items[i]);
                    // Waits until the log has i+1 lines, so the next click happens only after this
                    // link arrived, and the log order matches the item order. A timeout is not
                    // checked here; it shows up as a short array below.
                    SpinWait.SpinUntil(() => File.Exists(log) && File.ReadAllLines(log).Length > i, 5000);
                }
                Ui.Close(form);
            });
            // The host prefix and .html are stripped, so each line reduces to a page name; for
            // example, the driver item's line becomes qudong.
            Assert.Equal(new[] { "qudong", "gjxz", "shouce", "spzn" }, Array.ConvertAll(opened, a => a.Replace("http://127.0.0.1:18888/", "").Replace(".html", "")));
        }

        [Fact]
        public void UpdateCheckFindsNewerVersionAndDownloadsIt()
        {
            // A fixed seed gives the same 5000 bytes on every run, and an exact copy of them must
            // arrive under both file names.
            byte[] newVersion = new byte[5000];
            new Random(7).NextBytes(newVersion);
            Directory.CreateDirectory(Path.Combine(Site, "setting-tool"));
            File.WriteAllBytes(Path.Combine(Site, "setting-tool", "setting-tool1.0.1.3.exe"), newVersion);
            // Built by plain concatenation, like Bin, so the paths match where the form writes its
            // files.
            string saved = Bin + "中性设置工具1.0.1.3.exe";
            string unversioned = Bin + "中性设置工具.exe";
            Process web = StartWeb();
            try
            {
                Form1 form = Ui.ShowForm1();
                // button_test fetches the served file under the unversioned name, which is
                // asserted right after the click.
                Ui.Click(form, "button_test");
                Assert.Equal(newVersion, File.ReadAllBytes(unversioned));
                // English is chosen, so the status text and the message checked below are the
                // English ones.
                Ui.Click(form, "toolStripMenuItem_en");
                AnswerOkThenCancel();
                Ui.Click(form, "ToolStripMenuItem_checkupdate");
                Assert.Equal(newVersion, File.ReadAllBytes(saved));
                Assert.Equal("Status: Download complete!", Text(form, "label_mainstatus"));
                // Index 1 is the second question, asked after the download finished; the first
                // question was answered OK.
                Assert.StartsWith("The new version of the software has been downloaded", Ui.TakeMessages()[1]);
                Ui.Close(form);
            }
            finally
            {
                // Both files are deleted even when an assertion fails; File.Delete does nothing
                // for a path that does not exist.
                File.Delete(saved);
                File.Delete(unversioned);
                Stop(web);
            }
        }

        [Fact]
        public void UpdateCheckTellsWhenTheServiceCannotBeReached()
        {
            // No web server runs in this test, so the check cannot reach the service.
            Form1 form = Ui.ShowForm1();
            Ui.Click(form, "toolStripMenuItem_en");
            // Clears messages raised by start-up and the language switch, so the array below holds
            // only the check's message.
            Ui.TakeMessages();
            Ui.Click(form, "ToolStripMenuItem_checkupdate");
            Assert.Equal(new[] { "Network anomaly. Unable to query the latest version!" }, Ui.TakeMessages());
            Ui.Close(form);
        }
    }
}
