/*
 * Drives Form1 end to end on the shared UI thread from Ui, with fake peers on loopback:
 * SearchAnswerer answers UDP searches on port 3000, and PrinterListener collects what the form
 * sends to TCP 9100. Each test opens a fresh Form1 with Ui.ShowForm1, sets controls through
 * reflection, clicks, and lets messages pump. It then reads back control state, values captured
 * from a modal form through Ui.OnModal, or bytes the listener received. Ui's timer inspects and
 * closes modal dialogs, so OnModal must be assigned before the click that opens one. Tests end by
 * disposing the form with Ui.Close.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    /// <summary>
    /// LAN printers answering the UDP search "B[]G" on 127.0.0.1:3000, one reply a printer,
    /// sent back to the searching socket.
    /// </summary>
    public sealed class SearchAnswerer : IDisposable
    {
        /// <summary>
        /// Binding loopback port 3000 in the field initializer makes construction fail if the port
        /// is already held, so instances are used inside using blocks and Dispose frees the port.
        /// </summary>
        private readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 3000));

        public SearchAnswerer(params string[] replies)
        {
            // The receive loop runs on a background thread, so the constructor returns at once;
            // the loop ends when Dispose closes the socket, Receive throws and the empty catch
            // swallows it.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint from = null;
                        // Any datagram other than the exact ASCII search text is ignored; a
                        // matching one gets every reply in order, each as its own datagram to the
                        // sender's endpoint.
                        if (Encoding.ASCII.GetString(udp.Receive(ref from)) != "B[]G")
                            continue;
                        foreach (string reply in replies)
                        {
                            byte[] data = Encoding.UTF8.GetBytes(reply);
                            udp.Send(data, data.Length, from);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public static string Reply(string ip, string mac = "00 11 22 33 44 55")
        {
            return "SN:T1;MAC:" + mac + ";DHCP:0;DTIMEOUT:10;IP:" + ip + ";SUBNETWORK:255.255.255.0;GATEWAY:127.0.0.254;PRNPORT:9100";
        }

        public void Dispose()
        {
            udp.Close();
        }
    }

    public class FormsTests
    {
        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        private static bool InFront(Form1 form, string name)
        {
            return Ui.Run(() =>
            {
                // shown = ahead of every other panel stacked at (119,199)
                Control group = Ui.Get<Control>(form, name);
                int index = group.Parent.Controls.GetChildIndex(group);
                // A lower child index means nearer the front in WinForms z-order, so this passes
                // only if every other control at the same point has a larger index; controls
                // placed elsewhere don't count.
                return group.Location == new Point(119, 199) && group.Parent.Controls.Cast<Control>()
                    .All(c => c == group || c.Location != group.Location || group.Parent.Controls.GetChildIndex(c) > index);
            });
        }

        [Fact]
        public void PickedModelAndCheckedPortEnableTheEntryButtons()
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = Ui.ShowForm1();
                var tree = Ui.Get<TreeView>(form, "treeView_printertype");
                // Selecting a third-level node fills testbox with the numbered selection lines and
                // retitles the model group, but with no port checked yet the entry button must
                // stay disabled.
                Ui.Run(() => tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[0]);
                Assert.Equal(" 1. 打印机型号-条码打印机-2寸 条码打印机\r\n 2. 2\r\n 3. 0\r\n 4. 0-1-20\r\n\r\n", Ui.Run(() => Ui.Get<TextBox>(form, "testbox").Text));
                Assert.Equal("当前选择机型: 2寸 条码打印机", Ui.Run(() => Ui.Get<GroupBox>(form, "groupBox_printertype").Text));
                Assert.False(Ui.Run(() => Ui.Get<Button>(form, "button_settingentry").Enabled));

                Ui.Check(form, "radioButton_LAN");
                Ui.SetText(form, "comboBox_ips_fm1", "127.0.0.1");
                // The listener on 9100 is open during this check, and Pump(700) gives the check
                // and the form's follow-up time before the entry buttons are read.
                Ui.Click(form, "button_checkport");
                Ui.Pump(700);
                Assert.True(Ui.Run(() => Ui.Get<Button>(form, "button_settingentry").Enabled && Ui.Get<Button>(form, "button_testingentry").Enabled));
                Assert.Equal("当前端口：网口", Ui.Run(() => Ui.Get<Label>(form, "label_portselect").Text));
                // DataSource.is_receipt is static, so the value this model leaves there also
                // carries into later tests.
                Assert.False(GP80SettingTool.DataSource.is_receipt);

                Ui.Click(form, "button_cleantestbox");
                Assert.Equal("", Ui.Run(() => Ui.Get<TextBox>(form, "testbox").Text));
                Ui.Close(form);
            }
        }

        /// <summary>
        /// Each row clicks an entry button, then a button inside the opened page whose bytes must
        /// reach the listener; NetworkTests.Bytes turns the hex text into the expected bytes.
        /// </summary>
        [Theory]
        [InlineData("button_settingentry", "button_setnetwork", "1F1B1F910049BB10 7F000001 2C FFFFFF00 2C 7F0000FE 2C 00")]
        [InlineData("button_testingentry", "button_selftest", "1B40 1F1B1FFF001F1208120C")]
        public void EntryButtonsOpenTheSettingOrTestingPage(string entry, string button, string expected)
        {
            using (var printer = new PrinterListener())
            using (new SearchAnswerer(SearchAnswerer.Reply("127.0.0.1")))
            {
                Form1 form = Ui.ShowForm1();
                var tree = Ui.Get<TreeView>(form, "treeView_printertype");
                Ui.Run(() => tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[1]);
                Ui.Check(form, "radioButton_LAN");
                Ui.Select(form, "comboBox_ips_fm1", 0);
                string info = null, ip = null;
                bool settingShown = false;
                // Runs on the UI thread from Ui's timer while the page is modal, so it reads the
                // controls directly; the button it clicks sends the bytes checked below.
                Ui.OnModal = f =>
                {
                    info = Find(f, "label_info").Text;
                    ip = Find(f, "textBox_ip").Text;
                    settingShown = Find(f, "groupBox_setting").Visible;
                    ((Button)Find(f, button)).PerformClick();
                };
                // Raise uses Invoke, which blocks until the click handler returns, and that
                // handler returns only after the modal page closes, so info, ip and settingShown
                // are filled by the next line.
                Ui.Click(form, entry);
                Assert.Contains("80mm 票据打印机", info);
                Assert.Equal(entry == "button_settingentry", settingShown);
                // The setting page shows the found address in its IP box, while the testing page
                // leaves it empty.
                Assert.Equal(settingShown ? "127.0.0.1" : "", ip);
                // WaitFor polls for up to five seconds because the bytes may reach the listener
                // after the page is gone.
                Assert.True(printer.WaitFor(NetworkTests.Bytes(expected)));
                Ui.Close(form);
            }
        }

        [Theory]
        [InlineData("btn_UDPSearch")]
        [InlineData("button_openFm2")]
        [InlineData("ToolStripMenuItem_about")]
        public void SearchFormHandsTheChosenPrinterBack(string opener)
        {
            // Two replies with different IP and MAC let the test prove the chosen one, not the
            // first, is handed back.
            using (new SearchAnswerer(SearchAnswerer.Reply("127.0.0.7"), SearchAnswerer.Reply("127.0.0.8", "AA BB CC DD EE FF")))
            {
                Form1 form = Ui.ShowForm1();
                string[] listed = null;
                Ui.OnModal = f =>
                {
                    var list = (ListView)Find(f, "listView_printers");
                    // Sorted because the two UDP replies may arrive in either order; SubItems[1]
                    // holds the MAC with its spaces removed.
                    listed = list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).OrderBy(s => s).ToArray();
                    list.SelectedItems.Clear();
                    list.Items.Cast<ListViewItem>().First(i => i.Text == "127.0.0.8").Selected = true;
                    ((Button)Find(f, "button_ok")).PerformClick();
                };
                Ui.Click(form, opener);
                Assert.Equal(new[] { "127.0.0.7 001122334455", "127.0.0.8 AABBCCDDEEFF" }, listed);
                Assert.Equal("127.0.0.8", Ui.Run(() => form.comboBox_ips_fm1.Text));
                // The searched values are parsed from the chosen reply, while selected_ip_info
                // keeps the whole reply text unchanged.
                Assert.Equal("127.0.0.8", form.searched_ip);
                Assert.Equal("AABBCCDDEEFF", form.searched_mac);
                Assert.Equal("127.0.0.254", form.searched_gateway);
                Assert.Equal(SearchAnswerer.Reply("127.0.0.8", "AA BB CC DD EE FF"), form.selected_ip_info);
                Ui.Close(form);
            }
        }

        [Fact]
        public void HelpMenuOpensTheHelpWindowWithTheDownloadLinks()
        {
            // WithBrowser runs the body and returns the addresses opened meanwhile, which are
            // logged to the file passed in as log.
            string[] opened = LanguageTests.WithBrowser(log =>
            {
                Form1 form = Ui.ShowForm1();
                string[] links = null;
                Ui.OnModal = f =>
                {
                    LinkLabel[] labels = f.Controls.OfType<LinkLabel>().ToArray();
                    links = labels.Select(l => l.Text).ToArray();
                    // Clicks the third link label; the address it opens is asserted after the body
                    // ends.
                    Ui.Raise(labels[2], "LinkClicked", new LinkLabelLinkClickedEventArgs(labels[2].Links[0]));
                };
                Ui.Click(form, "ToolStripMenuItem_ForHelp");
                // The help window's link texts must equal these four menu texts in this order, so
                // the order of the labels in Controls matters.
                string[] menus = Ui.Run(() => new[] { "ToolStripMenuItem_drvdl", "ToolStripMenuItem_tooldl", "ToolStripMenuItem_usermanualdl", "ToolStripMenuItem_videodl" }
                    .Select(n => Ui.Get<ToolStripMenuItem>(form, n).Text).ToArray());
                Assert.Equal(menus, links);
                // Waits up to five seconds for the first logged open before the form is disposed.
                SpinWait.SpinUntil(() => File.Exists(log) && File.ReadAllLines(log).Length > 0, 5000);
                Ui.Close(form);
            });
            Assert.Equal(new[] { "http://127.0.0.1:18888/shouce.html" }, opened);
        }

        /// <summary>
        /// Each mode row names its basic and advanced panels and the tab page that must stay
        /// attached to tabControl4 versus the one removed.
        /// </summary>
        [Theory]
        [InlineData(0, "groupBox_basicfunction", "groupBox_esc_pro_function", "tabPage21", "tabPage22")]
        [InlineData(1, "tspl_basic_set", "tspl_senior_set", "tabPage22", "tabPage21")]
        [InlineData(2, "groupBox_zpl", "groupBox_zplAdvanceSet", "tabPage22", "tabPage21")]
        public void ModeSwitchShowsItsPanels(int mode, string basic, string advanced, string shownPage, string hiddenPage)
        {
            Form1 form = Ui.ShowForm1();
            // Changing the mode brings that mode's basic panel to the front at the shared
            // location.
            Ui.Select(form, "comboBox_modechanged", mode);
            Assert.True(InFront(form, basic));
            Ui.Click(form, "button1");
            Assert.True(InFront(form, advanced));
            Ui.Click(form, "button_ip_setting");
            Assert.True(InFront(form, "groupBox_esc_ip_setting"));
            Ui.Click(form, "button_basic_function");
            Assert.True(InFront(form, basic));
            Assert.Same(Ui.Get<TabControl>(form, "tabControl4"), Ui.Run(() => Ui.Get<TabPage>(form, shownPage).Parent));
            // The page not used by this mode is taken out of the tab control entirely, so its
            // Parent is null.
            Assert.Null(Ui.Run(() => Ui.Get<TabPage>(form, hiddenPage).Parent));
            Ui.Close(form);
        }

        [Fact]
        public void ExitAsksAndClosesOnlyWhenConfirmed()
        {
            // Settings.ini appears only when the form really closes, so deleting it first lets the
            // test tell a cancelled exit from a confirmed one.
            string settings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini");
            File.Delete(settings);
            Form1 form = Ui.ShowForm1();
            // The prompt language follows g_is_chn, so the expected text is picked the same way.
            string question = form.g_is_chn ? "确定要退出设置工具吗？" : "Are you sure you want to exit?";
            // With Cancel, Ui's timer refuses the confirmation box, which must leave the form open
            // and unsaved.
            Ui.Answer = DialogResult.Cancel;
            Ui.Click(form, "button_Exit");
            Assert.Equal(new[] { question }, Ui.TakeMessages());
            Assert.False(form.IsDisposed);
            Assert.False(File.Exists(settings));

            Ui.Check(form, "checkBox_TopMost");
            Assert.True(Ui.Run(() => form.TopMost));

            Ui.Answer = DialogResult.OK;
            // Closing the window directly raises the same confirmation as the Exit button; with OK
            // the form is disposed and its settings are written.
            Ui.Run(() => form.Close());
            Assert.Equal(new[] { question }, Ui.TakeMessages());
            Assert.True(form.IsDisposed);
            Assert.True(File.Exists(settings));
            // Removed so later tests start without saved settings.
            File.Delete(settings);
        }
    }
}
