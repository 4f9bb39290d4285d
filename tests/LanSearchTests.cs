/*
 * Checks the form's UDP printer search and network setting commands against a PrinterStandIn
 * started with --no-serial, which logs what it receives per port. Each test starts it, opens
 * Form1, drives the search and setting buttons, then compares list contents or the logged
 * datagrams. Hex builds expected payloads from ASCII text, and Items reads a ListBox or ComboBox
 * as strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    /// <summary>
    /// Finding printers and setting their network by UDP against the printer
    /// stand-in, with the search address from tests/App.config (127.0.0.1).
    /// </summary>
    public class LanSearchTests
    {
        /// <summary>
        /// The MAC the PrinterStandIn reports, without spaces, as it appears in its hex log lines.
        /// </summary>
        private const string Mac = "004750123456";

        [Fact]
        public void SearchListsThePrinterAndItsIp()
        {
            using (var standIn = new PrinterStandIn("--no-serial"))
            {
                Form1 form = Ui.ShowForm1();
                Ui.Click(form, "button_searchprinter_fm1");
                // The search lists the address with an IP: prefix in one list and the raw reply in
                // another.
                Assert.Equal(new[] { "IP:127.0.0.1" }, Items(form, "listBox_searchip_fm1"));
                Assert.StartsWith("SN:MVL0001;MAC:00 47 50 12 34 56;", Items(form, "listBox_searchprinterip_fm1").Single());
                Ui.Click(form, "button_searchprinterip");
                Assert.Equal(new[] { "127.0.0.1" }, Items(form, "comboBox_ips_fm1"));
                Assert.True(Ui.Run(() => Ui.Get<RadioButton>(form, "radioButton_LAN").Checked));
                // After the two clicks, exactly two log lines carry this prefix.
                Assert.Equal(2, standIn.Lines("udp3000 42 5b 5d 47").Length);
                Ui.Close(form);
            }
        }

        /// <summary>
        /// Each row names the button clicked, the field set, its value, whether DHCP is on, and the
        /// expected datagram tags separated by |, where reboot stands for the final command.
        /// </summary>
        [Theory]
        [InlineData("button17", "ipAddressControl_udp_setting_ip_fm1", "127.0.0.9", false, "I127.0.0.9")]
        [InlineData("button_netmask_fm2", "ipAddressControl_udp_setting_netmask_fm1", "255.255.0.0", false, "S255.255.0.0")]
        [InlineData("button_gateway_fm2", "ipAddressControl_udp_setting_gateway_fm1", "127.0.0.2", false, "W127.0.0.2")]
        [InlineData("button2", "ipAddressControl_udp_setting_ip_fm1", "127.0.0.9", false, "D0|I127.0.0.9|S255.0.0.0|W127.0.0.254|reboot")]
        [InlineData("button2", "textBox_dhcp_timeout", "30", true, "D1|t\x1e|reboot")]
        public void PickedPrinterGetsItsNetworkSettings(string button, string field, string value, bool dhcp, string sent)
        {
            using (var standIn = new PrinterStandIn("--no-serial"))
            {
                Form1 form = Ui.ShowForm1();
                Ui.Click(form, "button_searchprinter_fm1");
                // Selecting the found address loads its MAC and current mask into the setting
                // fields.
                Ui.Run(() => Ui.Get<ListBox>(form, "listBox_searchip_fm1").SelectedIndex = 0);
                Ui.Pump();
                Assert.EndsWith(Mac, Ui.Run(() => Ui.Get<Label>(form, "label_hit_selectip_MAC").Text));
                Assert.Equal("255.0.0.0", Ui.Run(() => Ui.Get<Control>(form, "ipAddressControl_udp_setting_netmask_fm1").Text));
                Ui.Check(form, "checkBox_enable_dhcp", dhcp);
                Ui.SetText(form, field, value);
                Ui.Click(form, button);

                string[] expected = sent.Split('|').Select(tag => Hex("B[") + Mac +
                    Hex(tag == "reboot" ? "]EJKE02" : "]YJKE02GPRINTERGP" + tag)).ToArray();
                string[] got = null;
                // Polls up to 50 times at 100 ms until as many MAC-bearing lines as expected are
                // logged, removing spaces so they compare with Hex output.
                for (int i = 0; i < 50 && (got = standIn.Lines("udp3000 ").Select(l => l.Replace(" ", "")).Where(l => l.Contains(Mac)).ToArray()).Length < expected.Length; i++)
                    Thread.Sleep(100);
                Assert.Equal(expected, got);
                Ui.Close(form);
            }
        }

        [Fact]
        public void PingCheckShowsTheFoundIpIsInUse()
        {
            using (new PrinterStandIn("--no-serial"))
            {
                Form1 form = Ui.ShowForm1();
                Ui.Click(form, "button_searchprinter_fm1");
                Ui.Run(() => Ui.Get<ListBox>(form, "listBox_searchip_fm1").SelectedIndex = 0);
                Ui.Click(form, "button_ping_test");
                // WaitText waits until the label shows the online text in either language.
                string shown = PortTests.WaitText(form, "label_ping_result", t => t.EndsWith("Online") || t.EndsWith("已在线"));
                Assert.Contains(shown, new[] { "Status:Online", "目前状态:已在线" });

                string log = Path.Combine(Path.GetTempPath(), "mivolia-ping.log");
                File.Delete(log);
                // Puts the stub directory first on PATH so the form's ping command resolves there,
                // and names in MIVOLIA_PING_LOG the log its output is read from.
                string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "ping"));
                Environment.SetEnvironmentVariable("PATH", stub + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
                Environment.SetEnvironmentVariable("MIVOLIA_PING_LOG", log);
                Ui.Click(form, "button_ping_ip");
                Assert.Contains("Reply from 127.0.0.1", File.ReadAllText(log));
                Ui.Close(form);
            }
        }

        [Fact]
        public void WifiModuleSearchListsTheModule()
        {
            using (var standIn = new PrinterStandIn("--no-serial"))
            {
                Form1 form = Ui.ShowForm1();
                Ui.Click(form, "button19");
                Assert.Equal(new[] { "IP:127.0.0.1" }, Items(form, "listBox_searchip_fm1"));
                // The module search must send exactly this ASCII payload to port 48899 and nothing
                // more.
                Assert.Equal(Encoding.ASCII.GetBytes("HF-A11ASSISTHREAD"), standIn.Bytes("udp48899"));
                Ui.Close(form);
            }
        }

        private static string[] Items(Form1 form, string list)
        {
            return Ui.Run(() =>
            {
                object control = Ui.Get<object>(form, list);
                // ListBox and ComboBox have different item collection types, so both are read
                // through IList; any other control throws on the cast.
                var items = control is ListBox box ? (System.Collections.IList)box.Items : ((ComboBox)control).Items;
                return items.Cast<object>().Select(i => i.ToString()).ToArray();
            });
        }

        private static string Hex(string ascii)
        {
            // Each character becomes two lowercase hex digits, e.g. "B[" gives 425b.
            return string.Concat(ascii.Select(c => ((int)c).ToString("x2")));
        }
    }
}
