/*
 * Checks that the network-setting buttons of Form1 send exact byte frames to a PrinterListener,
 * that bad Wi-Fi fields are refused with nothing sent, and that the Wi-Fi scan and the module
 * panel controls react to their choices. Expected frames are written in a compact text form, and
 * Bytes turns that text into the array compared with what the listener received. ShowOnLan selects
 * the LAN port and points the form at the local listener, so each frame test opens its listener
 * first and then the form. The constants split frames into a fixed prefix per field followed by
 * length-counted ASCII text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// Each prefix opens one field of a frame, and End closes every Wi-Fi frame. End's leading
        /// space keeps it apart from a preceding ASCII word; without it the hex would be read as
        /// more text. The trailing spaces on the other prefixes do the same for what follows them.
        /// </summary>
        private const string ModeSet = "1F1B1FD01112131415", APSet = "1F1B1FD11112131415", STAName = "1F1B1FD21112131415",
            STAPwd = "1F1B1FD31112131415", End = " 1F1B1FD4111213141500", IpP = "1F1B1FD51112131415 ", MaskP = "1F1B1FD61112131415 ",
            GwP = "1F1B1FD71112131415 ", StaP = "1F1B1FD81112131415 ";
        /// <summary>
        /// Each text is preceded by its length in hex; for example, 08 comes before the eight
        /// characters of the password. The 00 after Office is an empty static-address field, which
        /// the fourth receipt case fills with 0C and twelve characters.
        /// </summary>
        private const string Ap = APSet + "09 09 'PrinterAP 08 '12345678 0B '192.168.4.1 ", Sta = STAName + "06 'Office 00 " + STAPwd + "08 'abcdefgh";
        private const string Ip = IpP + "0C '192.168.1.60 ", Mask = MaskP + "0D '255.255.255.0 ", Gw = GwP + "0B '192.168.1.1";

        /// <summary>Hex bytes ("1B40 0A") and ASCII words ('text), separated by spaces.</summary>
        public static byte[] Bytes(string spec)
        {
            var bytes = new List<byte>();
            // RemoveEmptyEntries lets specs contain double or trailing spaces, which the constant
            // concatenation produces.
            foreach (string token in spec.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // A leading quote marks an ASCII word, sent without the quote; a word cannot hold
                // a space because the split already broke on spaces. Any other token is read two
                // hex digits at a time, so 1B40 gives 0x1B, 0x40, and a token of odd length
                // throws.
                if (token[0] == '\'')
                    bytes.AddRange(Encoding.ASCII.GetBytes(token.Substring(1)));
                else
                    for (int i = 0; i < token.Length; i += 2)
                        bytes.Add(Convert.ToByte(token.Substring(i, 2), 16));
            }
            return bytes.ToArray();
        }

        private static Form1 ShowOnLan()
        {
            Form1 form = Ui.ShowForm1();
            // LAN is selected and the address box is set before returning, so every later click
            // sends to the local listener.
            Ui.Check(form, "radioButton_LAN");
            Ui.SetText(form, "comboBox_ips_fm1", "127.0.0.1");
            return form;
        }

        private static void SetTexts(Form1 form, params string[] pairs)
        {
            // pairs alternates control name and text, so its length must be even.
            for (int i = 0; i < pairs.Length; i += 2)
                Ui.SetText(form, pairs[i], pairs[i + 1]);
        }

        private static string Text(Form1 form, string name)
        {
            return Ui.Run(() => Ui.Get<Control>(form, name).Text);
        }

        private static bool Enabled(Form1 form, string name)
        {
            return Ui.Run(() => Ui.Get<Control>(form, name).Enabled);
        }

        /// <summary>
        /// With DHCP off, the one-click frame carries the three addresses as four bytes each,
        /// separated by 2C and followed by a 00 flag. With DHCP on, all three are zero and the flag
        /// is 01.
        /// </summary>
        [Theory]
        [InlineData("button__same_segment_subnet_mask", false, "1B40 1F1B1F91004945 FFFFFF00")]
        [InlineData("button__same_segment_gateway", false, "1B40 1F1B1F91004946 C0A80101")]
        [InlineData("button_one_click_setup_ALLIP", false, "1F1B1F910049BB10 C0A80132 2C FFFFFF00 2C C0A80101 2C 00")]
        [InlineData("button_one_click_setup_ALLIP", true, "1F1B1F910049BB10 000000002C 000000002C 000000002C 01")]
        public void SameSegmentFramesReachThePrinter(string button, bool dhcp, string expected)
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = ShowOnLan();
                SetTexts(form, "ipAddressControl2", "192.168.1.50", "ipAddressControl_same_segment_subnet_mask", "255.255.255.0",
                    "ipAddressControl_same_segment_gateway", "192.168.1.1");
                // Checking DHCP disables the gateway box and empties the address box, which shows
                // only its dots. This is why that frame carries zero addresses.
                Ui.Check(form, "cB_enable_dhcp", dhcp);
                Assert.Equal(!dhcp, Enabled(form, "ipAddressControl_same_segment_gateway"));
                Assert.Equal(dhcp ? "..." : "192.168.1.50", Text(form, "ipAddressControl2"));
                Ui.Click(form, button);
                Assert.True(printer.WaitFor(Bytes(expected)));
                Ui.Close(form);
            }
        }

        /// <summary>
        /// mode is the combo index whose panel must become visible. The expected frame is ModeSet
        /// with a mode byte, followed by the AP part, the STA part or both, and then End.
        /// </summary>
        [Theory]
        [InlineData(0, "groupBox24", "APSeting", ModeSet + "03 " + Ap + End)]
        [InlineData(1, "groupBox28", "STASetting", ModeSet + "02 " + Sta + End)]
        [InlineData(2, "groupBox26", "APSTAseting", ModeSet + "04 " + Ap + Sta + End)]
        [InlineData(1, "groupBox28", "STASetting", ModeSet + "02 " + STAName + "06 'Office 0C '192.168.1.60 " + STAPwd + "08 'abcdefgh" + End, "192.168.1.60")]
        public void ReceiptWifiFramesReachThePrinter(int mode, string group, string button, string expected, string staticIp = null)
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = ShowOnLan();
                // The Wi-Fi page is brought to the front first, because a control on a hidden page
                // reports Visible as false and the panel assertion would fail.
                Ui.Run(() => Ui.Get<TabControl>(form, "tabControl4").SelectedTab = Ui.Get<TabPage>(form, "tabPage21"));
                Ui.Select(form, "comboBox1", mode);
                Assert.True(Ui.Run(() => Ui.Get<Control>(form, group).Visible));
                Ui.Select(form, "Encryption", 8);
                Ui.Select(form, "EncryptionP", 8);
                // Both the plain and the P-suffixed field sets get the same values, so whichever
                // set a button reads produces the frame in the constants.
                SetTexts(form, "APName", "PrinterAP", "APPassword", "12345678", "APNameP", "PrinterAP", "APPasswordP", "12345678",
                    "STAName", "Office", "STAPSD", "abcdefgh", "STANameP", "Office", "STAPSDP", "abcdefgh");
                // Only the static-address case turns DHCP off and sets txtIP. Its frame then
                // carries the address in place of the 00 length.
                if (staticIp != null)
                {
                    Ui.Check(form, "rdoDhcpClose");
                    SetTexts(form, "txtIP", staticIp);
                }
                Ui.Click(form, button);
                Assert.True(printer.WaitFor(Bytes(expected)));
                Ui.Close(form);
            }
        }

        [Theory]
        [InlineData("APSeting", "rdoDhcpOpen", "8-63")]
        [InlineData("STASetting", "rdoDhcpClose", "请填写IP地址！")]
        public void BadWifiFieldIsRefusedWithItsMessage(string button, string dhcpRadio, string message)
        {
            using (var printer = new PrinterListener())
            {
                // The five-character password is too short for the range the AP message names. The
                // STA case instead leaves txtIP empty with DHCP closed.
                Form1 form = ShowOnLan();
                Ui.Select(form, "Encryption", 8);
                SetTexts(form, "APName", "PrinterAP", "APPassword", "short", "STAName", "Office");
                Ui.Check(form, dhcpRadio);
                Ui.Click(form, button);
                // Single also requires that exactly one message was raised.
                Assert.Contains(message, Ui.TakeMessages().Single());
                // The 300 ms pause leaves time for a frame that would arrive late, so an empty
                // listener means nothing was sent.
                Ui.Pump(300);
                Assert.Empty(printer.Bytes);
                Ui.Close(form);
            }
        }

        /// <summary>
        /// The combined buttons send the single-field frames back to back under one End, and
        /// bt_setting3 adds the address fields after the STA part. button37 sends a plain text line
        /// instead.
        /// </summary>
        [Theory]
        [InlineData("bt_wifi", Ip + End)]
        [InlineData("bt_mask", Mask + End)]
        [InlineData("bt_gateway", Gw + End)]
        [InlineData("bt_setting1", Ip + Mask + Gw + End)]
        [InlineData("bt_setting2", StaP + "08 06 'Office 08 'abcdefgh" + End)]
        [InlineData("bt_setting3", StaP + "08 06 'Office 08 'abcdefgh " + Ip + Mask + Gw + End)]
        [InlineData("button37", "'SELFTEST 0A")]
        public void LabelPageFramesReachThePrinterAndTheLinkIsClosed(string button, string expected)
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = ShowOnLan();
                Ui.Select(form, "comboBox_modechanged", 1);
                SetTexts(form, "ip_wifi", "192.168.1.60", "ip_mask", "255.255.255.0", "ip_gateway", "192.168.1.1",
                    "textBox26", "Office", "textBox24", "abcdefgh");
                Ui.Click(form, button);
                Assert.True(printer.WaitFor(Bytes(expected)));
                // The socket must be closed once the frame is out, so each of these buttons uses a
                // short connection.
                Assert.False(form.m_socket.Connected);
                Ui.Close(form);
            }
        }

        [Theory]
        [InlineData("button_WIFI1", "textBox26")]
        [InlineData("button_WIFI2", "STANameP")]
        [InlineData("button_WIFI3", "STAName")]
        public void ScanPutsThePickedSsidIntoItsField(string button, string field)
        {
            // The scan reads name;signal lines from the file named by the Wi-Fi environment
            // variable. The variable and the file are removed in finally.
            string file = Path.GetTempFileName();
            // Office appears twice, at 60 and at 80. The dialog must list Lobby 90% first and a
            // single Office at 80%.
            File.WriteAllText(file, "Office;60\nLobby;90\nOffice;80\n");
            Environment.SetEnvironmentVariable("MIVOLIA_WIFI", file);
            try
            {
                Form1 form = Ui.ShowForm1();
                string[] listed = null;
                // The handler gets the scan dialog. It records the rows, selects the second row
                // (Office) and presses OK, so the name must land in the field tied to the button
                // that was pressed.
                Ui.OnModal = f =>
                {
                    var list = (ListView)f.Controls.Find("listView_wifi", true)[0];
                    listed = list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
                    // The selection is cleared first, so only row 1 is selected when OK is
                    // pressed.
                    list.SelectedItems.Clear();
                    list.Items[1].Selected = true;
                    ((Button)f.Controls.Find("button_ok", true)[0]).PerformClick();
                };
                Ui.Click(form, button);
                Assert.Equal(new[] { "Lobby 90%", "Office 80%" }, listed);
                Assert.Equal("Office", Text(form, field));
                Ui.Close(form);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MIVOLIA_WIFI", null);
                File.Delete(file);
            }
        }

        [Fact]
        public void ScanWithoutWifiAdapterSaysSo()
        {
            // No Wi-Fi file is named here, so the scan finds no adapter. The expected text follows
            // whichever language the form started in.
            Form1 form = Ui.ShowForm1();
            Ui.SetText(form, "textBox26", "Office");
            Ui.Click(form, "button_WIFI1");
            Assert.Equal(new[] { form.g_is_chn ? "没有找到无线网卡，无法扫描WiFi！" : "No Wi-Fi adapter found, cannot scan Wi-Fi!" }, Ui.TakeMessages());
            // A failed scan leaves the field's existing text untouched.
            Assert.Equal("Office", Text(form, "textBox26"));
            Ui.Close(form);
        }

        /// <summary>
        /// With an empty BLE name, the frame ends right after the SPP name with 00. Otherwise 3B
        /// separates the two names.
        /// </summary>
        [Theory]
        [InlineData("button_Bluetooth_name", "BLE1", "1F1B1FA4111213887766 'SPP1 3B 'BLE1 00")]
        [InlineData("button_Bluetooth_name", "", "1F1B1FA4111213887766 'SPP1 00")]
        [InlineData("button_pincode", "", "1F1B1FB1020304 '4321")]
        public void BluetoothFramesReachThePrinter(string button, string ble, string expected)
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = ShowOnLan();
                SetTexts(form, "textBox_sppBluetooth_name", "SPP1", "textBox_bleBluetooth_name", ble, "textBox_pincode", "4321");
                Ui.Click(form, button);
                Assert.True(printer.WaitFor(Bytes(expected)));
                Assert.False(form.m_socket.Connected);
                Ui.Close(form);
            }
        }

        [Fact]
        public void WifiModulePanelFieldsFollowTheModeAndAddressChoice()
        {
            Form1 form = Ui.ShowForm1();
            Ui.Check(form, "radioButton_at_sta");
            Assert.True(Enabled(form, "textBox_wifiname") && Enabled(form, "comboBox_DHCP"));
            // Index 1 of the DHCP combo enables the distributed-address box and index 0 disables
            // it again.
            Ui.Select(form, "comboBox_DHCP", 1);
            Assert.True(Enabled(form, "textBox_distribut_ip"));
            Ui.Select(form, "comboBox_DHCP", 0);
            Assert.False(Enabled(form, "textBox_distribut_ip"));
            // Switching to the other mode disables the Wi-Fi name box and the DHCP combo together.
            Ui.Check(form, "radioButton_at");
            Assert.False(Enabled(form, "textBox_wifiname") || Enabled(form, "comboBox_DHCP"));
            Ui.Close(form);
        }
    }
}
