/*
 * End-to-end tests of the ESC pages of Form1: a LanPrinter fixture opens the real form in English,
 * points it at a local PrinterListener, and drives it by setting controls and raising their
 * events. Each test then compares the bytes the listener received, as hex, with an expected string
 * built by Expect. Send marks the listener's byte count before raising the event, so each check
 * sees only its own job. One fixture is shared by every test in EscTests, so tests that change
 * shared state (dialog answers, printer replies, mode lists) put it back before they end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    /// <summary>
    /// The real Form1 in English on the LAN port 127.0.0.1, with a printer listening on 127.0.0.1:9100.
    /// A test class shares one; Send sets controls, raises a control's event and returns what the printer got.
    /// </summary>
    public sealed class LanPrinter : IDisposable
    {
        /// <summary>
        /// Created before the form, so the listener is already waiting when the form first
        /// connects.
        /// </summary>
        public readonly PrinterListener Printer = new PrinterListener();
        public readonly Form1 Form = Ui.ShowForm1();

        public LanPrinter()
        {
            // The menu item is clicked first so that every message and tooltip the tests compare
            // is in English.
            Ui.Raise(Ui.Get<object>(Form, "toolStripMenuItem_en"), "Click");
            Ui.Check(Form, "radioButton_LAN");
            Ui.SetText(Form, "comboBox_ips_fm1", "127.0.0.1");
        }

        /// <summary>
        /// "name=value; ...": a list takes a number as its index, a check box or radio button takes 1 or 0,
        /// anything else (or a value in quotes) is typed as the control's text.
        /// </summary>
        public void Set(string settings)
        {
            // Empty entries are dropped, so an empty string or a trailing ';' sets nothing.
            foreach (string pair in settings.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = pair.Split('=')[0].Trim();
                // Everything after the first '=' is the value. If a pair has no '=', IndexOf gives
                // -1 and the value is the whole pair.
                string value = pair.Substring(pair.IndexOf('=') + 1).Trim();
                object control = Ui.Get<object>(Form, name);
                Ui.Run(() =>
                {
                    int index;
                    // A quoted value is always typed as text, so "''" empties a box and a number
                    // in quotes is not read as a list index.
                    if (value.StartsWith("'"))
                        ((Control)control).Text = value.Trim('\'');
                    else if (control is ComboBox && int.TryParse(value, out index))
                        ((ComboBox)control).SelectedIndex = index;
                    else if (control is CheckBox || control is RadioButton)
                        control.GetType().GetProperty("Checked").SetValue(control, value == "1");
                    else
                        ((Control)control).Text = value;
                });
            }
        }

        public byte[] Send(string settings, string control, string evt = "Click", int quietMs = 150)
        {
            Set(settings);
            // The count is taken before the event, so bytes from earlier tests on the shared
            // listener are skipped.
            int start = Printer.Bytes.Length;
            Ui.Raise(Ui.Get<object>(Form, control), evt);
            return Settle(start, quietMs);
        }

        /// <summary>What the printer got after byte <paramref name="start"/>, once nothing more arrives for 150 ms.</summary>
        public byte[] Settle(int start, int quietMs = 150)
        {
            // Starts at -1 so the first poll always counts as a change and restarts the quiet
            // timer.
            int length = -1;
            DateTime quietSince = DateTime.Now;
            DateTime end = DateTime.Now.AddSeconds(5);
            // The loop has two exits: the length stays unchanged for quietMs, or 5 s pass in
            // total. Either way, whatever has arrived is returned.
            while (DateTime.Now < end)
            {
                Ui.Pump(30);
                int now = Printer.Bytes.Length;
                if (now != length)
                {
                    length = now;
                    quietSince = DateTime.Now;
                }
                else if ((DateTime.Now - quietSince).TotalMilliseconds >= quietMs)
                    break;
            }
            // If start is past the current length, Skip gives an empty array rather than throwing.
            return Printer.Bytes.Skip(start).ToArray();
        }

        /// <summary>Lets the form work until the condition holds (at most 5 s), e.g. a file read on a worker.</summary>
        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            // A timeout is not reported: the caller must assert the condition again afterwards.
            while (!done() && DateTime.Now < end)
                Ui.Pump(30);
        }

        public T Read<T>(string name, Func<Control, T> read)
        {
            // The control is looked up by name, and whatever the reader returns from it is passed
            // back.
            return Ui.Run(() => read(Ui.Get<Control>(Form, name)));
        }

        public void Dispose()
        {
            // The form is closed before the listener is disposed.
            Ui.Close(Form);
            Printer.Dispose();
        }

        public static string Hex(byte[] bytes)
        {
            // BitConverter gives "1B-40"; dropping the dashes gives "1B40", which is uppercase
            // like the output of Expect.
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        /// <summary>Hex with any spaces; text in quotes is taken as its ASCII bytes, e.g. "'SPEED 3' 0A".</summary>
        public static string Expect(string spec)
        {
            string hex = "";
            // Splitting on quotes makes even parts hex and odd parts text. "'SPEED 3' 0A" splits
            // into "", "SPEED 3" and " 0A", which gives 53504545442033 followed by 0A. A spec
            // cannot hold a quote character as text.
            string[] parts = spec.Split('\'');
            for (int i = 0; i < parts.Length; i++)
                hex += i % 2 == 1 ? Hex(System.Text.Encoding.ASCII.GetBytes(parts[i])) : parts[i].Replace(" ", "").ToUpperInvariant();
            return hex;
        }

        public static byte[] Resource(string name)
        {
            // The generated resources class of the form's assembly is found by name. Its static
            // properties may be non-public, hence both binding flags.
            Type resources = typeof(Form1).Assembly.GetType("GP80SettingTool.Properties.Resources");
            return (byte[])resources.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
        }

        /// <summary>A BMP of the given size whose left <paramref name="black"/> columns are black, the rest white.</summary>
        public static string Picture(int width, int height, int black)
        {
            // The name carries all three arguments, so repeated calls with the same size reuse and
            // overwrite one file.
            string path = Path.Combine(Path.GetTempPath(), "mivolia_" + width + "x" + height + "_" + black + ".bmp");
            using (var bmp = new Bitmap(width, height))
            {
                // For Picture(12, 10, 5), columns 0 to 4 are black in every row and columns 5 to
                // 11 are white.
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        bmp.SetPixel(x, y, x < black ? Color.Black : Color.White);
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            return path;
        }
    }

    /// <summary>
    /// xUnit builds one LanPrinter for the whole class and builds a new EscTests for every test, so
    /// this constructor runs once per test.
    /// </summary>
    public class EscTests : IClassFixture<LanPrinter>
    {
        private readonly LanPrinter lan;

        public EscTests(LanPrinter lan)
        {
            this.lan = lan;
            // Any messages left from earlier tests are taken and dropped, so a later TakeMessages
            // assertion sees only this test's messages.
            Ui.TakeMessages();
        }

        /// <summary>
        /// Each expected string is an Expect spec, where the spaces only group the bytes.
        /// </summary>
        [Theory]
        // Self-test page, cash drawer, hex mode, restart, threshold, black-bar test
        [InlineData("", "button8", "1B40 1F1B1FFF001F1208120C")]
        [InlineData("", "button7", "1B40 1F1B1FB20F1F1E1D1C1B1A191817161514131211 10")]
        [InlineData("", "button6", "1B40 1F1B1FB20F1F1E1D1C1B1A191817161514131211 10")]
        [InlineData("", "button9", "1B40 1F1B1FFF48")]
        [InlineData("", "button_ESC_restart_printer", "1B40 1F1B1F91004952")]
        [InlineData("", "btnreboot", "1B40 1F1B1FFF45")]
        [InlineData("", "label36", "1F1B1F6C14151616151413")]
        [InlineData("", "button16", "1F1B1F6C14151616151413")]
        // Black mark on/off and its lengths in mm, sent in dots (x8) low byte first
        [InlineData("", "button_Blackmark_en", "1F1B1F8004050644")]
        [InlineData("", "button_blackmark_dn", "1F1B1F8004050666")]
        [InlineData("textBox_BMLength=10", "button_BMMaxLength", "1B40 1F1B1F81040506 5000")]
        [InlineData("textBox3=40", "button_BMMaxWidth", "1B40 1F1B1F82040506 4001")]
        [InlineData("textBox4=3", "button_BMtoPrFW", "1B40 1D28460400 0100 1800")]
        [InlineData("textBox5=4", "button_BMtoPrBK", "1B40 1D28460400 0101 2000")]
        [InlineData("textBox_BMtoCutFW=5", "button_BMtoCutFW", "1B40 1D28460400 0200 2800")]
        [InlineData("textBox_BMtoCutBK=6", "button_BMtoCutBK", "1B40 1D28460400 0201 3000")]
        [InlineData("comboBox_heibiao=5", "button36", "1F1B1F60050607080909 05")]
        // Cut paper N times
        [InlineData("txtbox_timescutpaper=2", "button29", "1D564132 1D564132 1B40")]
        // Beeper: test beep n times, beep mode, beeper
        [InlineData("comboBox_beep_times=2", "button14", "1B42 03 01")]
        [InlineData("comboBox2_usb=1", "button46", "1F1B1F23 33 0A")]
        [InlineData("comboBox7=1", "button34", "1F1B1FA0565758454647 84")]
        public void FixedCommandReachesThePrinter(string settings, string control, string expected)
        {
            // The settings are applied, the control's Click is raised, and all bytes received
            // until 150 ms of silence are compared.
            Assert.Equal(LanPrinter.Expect(expected), LanPrinter.Hex(lan.Send(settings, control)));
        }

        [Theory]
        // Language, speed, density, PE copy, code page, auto-disconnect, LED,
        // LAN address and speed, USB mode and serial number, Font B, MAC format, QR code,
        // DHCP mode, direction and width, star mode, gap detection, cutter beep, feedback,
        // Arabic, reprint lock and direction, printer type, general settings
        [InlineData("comboBox_SetLanguage=1", "button10", "1B40 1F1B1FEE11121333 0A")]
        [InlineData("comboBox_SetLanguage=4", "button10", "1B40 1F1B1F9E111213010203 55")]
        [InlineData("comboBox_speed=0", "button_Speed", "1B40 1F1B1F95090607 34")]
        [InlineData("comboBox_speed=9", "button_Speed", "1B40 1F1B1F96010203111213 33")]
        [InlineData("comboBox_density=7", "button_Density", "1F1B1FA9060504030201 06")]
        [InlineData("comboBox_PECopy=1", "button_PECopy", "1B40 1F1B1FF4112233 33")]
        [InlineData("comboBox_SetCodepage=10", "button11", "1B40 1F1B1FFF 15")]
        [InlineData("comboBox_AutoDisconnect=3", "button_Autodisconnect", "1B40 1F1B1F95010203111213 3303")]
        [InlineData("comboBox_AutoDisconnect1=0", "button_Autodisconnect1", "1B40 1F1B1F95010203111213 5500")]
        [InlineData("comboBox_LEDSetting=1", "button_LED", "1B40 1F1B1FA2131415121314 66")]
        [InlineData("comboBox_Connection=1", "button_LANConnection", "1B40 1F1B1F99010203111213 33")]
        [InlineData("comboBox_LANSpeed=0", "button_LANSpeed", "1B40 1F1B1F9D111213010203 33")]
        [InlineData("comboBox_USBMode=0", "button_USBmode", "1B40 1F1B1FA3161718191817 76")]
        [InlineData("comboBox_USBSerialNUM=1", "button_Usbport", "1B40 1F1B1F9C111213010203 55")]
        [InlineData("comboBox4=0", "button39", "1F1B1F9C111213010203 33")]
        [InlineData("comboBox_FontB=0", "button_fontB", "1B40 1F1B1FE5090603 AA")]
        [InlineData("comboBoxMACAddress=1", "button_MACformat", "1B40 1F1B1FA5040506090807 23")]
        [InlineData("comboBox_SetQRCode=1", "button_QRcodeFUNC", "1B40 1F1B1F94010203111213 55")]
        [InlineData("comboBox_DHCPMode=2", "button_DHCPmode", "1B40 1F1B1F10131415191817 33")]
        [InlineData("comboBox_DHCP_setting=0", "button_DHCP_setting", "1F1B1F10131415191817 44")]
        [InlineData("comboBox_PrintDirection=1", "button_motorDIR", "1F1B1F92101112151617 33")]
        [InlineData("comboBox_PrintWidth=1", "button13", "1F1B1FA4010203111213 33")]
        [InlineData("comboBox_star_instruction=1", "button_star_instruction", "1B40 1F1B1FDC101112151617 33")]
        [InlineData("comboBox_gap_detection=1", "button_gap_detection", "1F1B1F76020304090909 87 16")]
        [InlineData("comboBox_cutter_buzzes=0", "button_cutter_buzzes", "1B40 1F1B1F72010203040506 33")]
        [InlineData("comboBox_ResetFunction=0", "button_ResetFunction", "1B40 1F1B1F91004951 01")]
        [InlineData("comboBox_ResetFunction=1", "button_ResetFunction", "1B40 1F1B1F91004951 00")]
        [InlineData("comboBox_Arabic=1", "button_SetAlaph", "1B40 1F1B1FEA111213 22")]
        [InlineData("comboBox_reprint=1; comboBox2_printcount=0", "button_2270tset", "1F1B1FEA030403 55FF")]
        [InlineData("comboBox1_direction=3", "button51_derectionset", "1F1B1FE9070807 44")]
        [InlineData("comboBox8=0; textBox23=2", "button31", "1F1B1F7E151514141313 0102")]
        [InlineData("comboBox_GernalSetting=8", "button_GernalSetting", "1F1B1FB0040608080604 56")]
        public void ChosenSettingReachesThePrinter(string settings, string control, string expected)
        {
            // Every case here picks a list index or a box value, so the last bytes of each
            // expected string change with the choice.
            Assert.Equal(LanPrinter.Expect(expected), LanPrinter.Hex(lan.Send(settings, control)));
        }

        [Fact]
        public void TestDataAndBlackMarkTicketsCarryTheirResources()
        {
            // Test data (GCComTest then PageModeTest), black-bar print and black-mark tickets
            byte[] got = lan.Send("GCComTestchkbox=1; QRCodeTestchkbox=0; PageModechkbox=1", "button5");
            // QRCodeTestchkbox is unchecked, so nothing lies between the two resources except the
            // 1B40 that precedes PageModeTest.
            Assert.Equal("1B401B40" + LanPrinter.Hex(LanPrinter.Resource("GCComTest")) + "1B40" + LanPrinter.Hex(LanPrinter.Resource("PageModeTest")), LanPrinter.Hex(got));
            Assert.Equal("1B40" + LanPrinter.Hex(LanPrinter.Resource("PrintBlackBar")), LanPrinter.Hex(lan.Send("", "button40")));
            // Unlike the two jobs before it, this ticket is expected to be the resource bytes
            // alone.
            Assert.Equal(LanPrinter.Hex(LanPrinter.Resource("Black_Mark_Testing")), LanPrinter.Hex(lan.Send("", "button_BMTestTicket")));
            Assert.Equal(LanPrinter.Expect("1B40 1D0C 'Find black mark and then print test' 0A"), LanPrinter.Hex(lan.Send("", "button23")));
            Assert.Equal(LanPrinter.Expect("1B40 'Find black mark and then cut paper test' 0A 1D5630"), LanPrinter.Hex(lan.Send("", "button24")));
        }

        [Fact]
        public void FontFlashImageFollowsItsSizeHeader()
        {
            // "Font - 8M": the 8 MiB header, a pause, then the image
            byte[] got = lan.Send("comboBox_GernalSetting=13", "button_GernalSetting");
            // Send returns only once nothing has arrived for 150 ms, so the image is compared
            // whole as long as the pause after the header stays shorter than that.
            Assert.Equal(LanPrinter.Expect("1F1B1F20100120020000 8000") + LanPrinter.Hex(LanPrinter.Resource("W25Q64_ZK_8M")), LanPrinter.Hex(got));
        }

        [Fact]
        public void TestDataWithNothingCheckedWarnsAndStillFreesThePrinter()
        {
            // With nothing checked, only 1B40 goes out, and the English warning is recorded.
            Assert.Equal("1B40", LanPrinter.Hex(lan.Send("GCComTestchkbox=0; QRCodeTestchkbox=0; PageModechkbox=0", "button5")));
            Assert.Equal(new[] { "Please Select Commands Types!" }, Ui.TakeMessages());
            // The printer serves one connection at a time: a job after it still gets through.
            Assert.Equal(LanPrinter.Expect("1B40 1F1B1FFF48"), LanPrinter.Hex(lan.Send("", "button9")));
        }

        [Fact]
        public void CutCountLeftEmptySendsNothingAndFreesThePrinter()
        {
            // The quoted empty value clears the count box. Then nothing at all reaches the
            // printer, yet the following job still connects.
            Assert.Equal("", LanPrinter.Hex(lan.Send("txtbox_timescutpaper=''", "button29")));
            Assert.Equal(LanPrinter.Expect("1B40 1F1B1FFF48"), LanPrinter.Hex(lan.Send("", "button9")));
        }

        [Fact]
        public void SettingsThatConfirmShowSuccess()
        {
            lan.Send("comboBox_density=0", "button_Density");
            Assert.Equal(new[] { "Success" }, Ui.TakeMessages());
        }

        [Fact]
        public void BlackMarkLengthRejectsTextAndSendsNothing()
        {
            // "ab" is not a number, and the target is a text box, so Set types it as text; the
            // form refuses it before sending anything.
            Assert.Equal("", LanPrinter.Hex(lan.Send("textBox_BMLength=ab", "button_BMMaxLength")));
            Assert.Equal(new[] { "invalid input." }, Ui.TakeMessages());
        }

        [Fact]
        public void SetIpByEscCommandSendsTheAddressBytes()
        {
            // The answer No keeps the connection address as it is
            Ui.Answer = DialogResult.No;
            byte[] got = lan.Send("ipAddressControl2=192.168.1.50", "button_set_ip");
            Ui.Answer = DialogResult.OK;
            Assert.Equal(LanPrinter.Expect("1B40 1F1B1F91004950 C0A80132"), LanPrinter.Hex(got));
            Assert.Equal(new[] { "Change the IP of connection?" }, Ui.TakeMessages());
        }

        [Fact]
        public void SetIpEndingIn255IsNotSentWhenTheWarningIsAnsweredNo()
        {
            Ui.Answer = DialogResult.No;
            byte[] got = lan.Send("ipAddressControl2=192.168.1.255", "button_set_ip");
            Ui.Answer = DialogResult.OK;
            // Answering No to the warning about a last part of 255 means nothing is sent at all.
            Assert.Equal("", LanPrinter.Hex(got));
            Assert.Equal(new[] { "Incorrect IP settings!" }, Ui.TakeMessages());
        }

        [Fact]
        public void CodePageTablePrintsBothPassesInTheChosenPage()
        {
            // Each pass selects the page with ESC t n (1B 74 15 for "21:Thai") before its title
            byte[] got = lan.Send("comboBox_SetCodepage=10", "button12");
            string hex = LanPrinter.Hex(got);
            string pass1 = LanPrinter.Expect("1B40 1B2100 1C2E 1B33 6B 1B74 15 1D2111 '21:Thai' 0A '  0123456789ABCDEF' 0A");
            string pass2 = LanPrinter.Expect("1B40 1C2E 1B33 50 1B2101 1B74 15 1D2111 '21:Thai' 0A '  0123456789ABCDEF' 0A");
            Assert.StartsWith(pass1, hex);
            Assert.Contains(pass2, hex);
            Assert.EndsWith(LanPrinter.Expect("1D564132 1B40"), hex);
            // The last table row starts with its label 'F' and a space, followed by bytes F0 to
            // FF.
            Assert.Contains(LanPrinter.Expect("'F' ' ' F0F1F2F3F4F5F6F7F8F9FAFBFCFDFEFF 0A"), hex);
        }

        [Fact]
        public void ModuleIdIsWrittenAndShown()
        {
            // 00 'G' 'P' and three random bytes, shown in hex in the box
            byte[] got = lan.Send("", "button3");
            // 15 bytes = 1B40 (2) + the 7-byte command + 00 47 50 + 3 random bytes.
            Assert.Equal(15, got.Length);
            Assert.StartsWith(LanPrinter.Expect("1B40 1F1B1F91004944 004750"), LanPrinter.Hex(got));
            // ToString from byte 9 covers the six ID bytes in the dashed form "00-47-50-..", which
            // is what the box must show.
            Assert.Equal(BitConverter.ToString(got, 9), lan.Read("textBox1", c => c.Text));
        }

        [Fact]
        public void NvLogoIsLoadedDownloadedPrintedAndDeleted()
        {
            // A 12x10 picture with 5 black columns; width 2 units of 8 dots, height 2 bands,
            // column-major, top row in bit 7
            Ui.NextFiles.Enqueue(LanPrinter.Picture(12, 10, 5));
            byte[] got = lan.Send("textBox_PrintLogos=1", "button_DownLoadNVLogo");
            string column = "FFC0";
            // The 12x10 picture pads to 2 units (16 dots) wide and 2 bands (16 rows) high, and
            // sizes are sent low byte first as 0200. A black column fills band 1 (FF) and rows 8
            // and 9 of band 2, bits 7 and 6 (C0). That gives 5 columns of FFC0 and 11 columns of
            // 0000 (7 white plus 4 padding).
            Assert.Equal("1C7101" + "0200" + "0200" + string.Concat(Enumerable.Repeat(column, 5)) + string.Concat(Enumerable.Repeat("0000", 11)), LanPrinter.Hex(got));
            Assert.Equal(new Size(12, 10), lan.Read("pictureBox_NVLogo", c => ((PictureBox)c).Image.Size));

            Assert.Equal("1B401C700101", LanPrinter.Hex(lan.Send("radioButton5=1", "button_PrintNVLogo")));
            // radioButton4 is checked before the delete, which changes the bytes the delete sends.
            lan.Set("radioButton4=1");
            Assert.Equal("1C71010100010000000000000000 01".Replace(" ", ""), LanPrinter.Hex(lan.Send("", "button_CleanNVLogo")));
            // The preview image is cleared after the delete.
            Assert.Null(lan.Read("pictureBox_NVLogo", c => ((PictureBox)c).Image));
        }

        [Fact]
        public void DipSwitchesAreReadWrittenAndEnabled()
        {
            // The read shows reply byte 2 (bit set = checked); the write sends unchecked switches as set bits
            lan.Printer.Reply = chunk => chunk.Contains(new byte[] { 0xAF, 0x10 }) ? new byte[] { 0x1F, 0xAF, 0x65, 0x00 } : null;
            // The tab at index 4 is selected before the read is sent.
            Ui.Run(() => Ui.Get<TabControl>(lan.Form, "tabControl1").SelectedIndex = 4);
            byte[] got = lan.Send("", "button33");
            // The reply is cleared before asserting, so a failed assertion cannot leave it set for
            // later tests.
            lan.Printer.Reply = null;
            Assert.Equal(LanPrinter.Expect("1B40 1F1B1FAF102030102030"), LanPrinter.Hex(got));
            bool[] dips = Enumerable.Range(1, 8).Select(i => lan.Read("checkBox_DIP" + i, c => ((CheckBox)c).Checked)).ToArray();
            Assert.Equal(new[] { true, false, true, false, false, true, true, false }, dips);
            Assert.Equal("1.Disable Cutter", lan.Read("checkBox_DIP1", c => c.Text));
            Assert.Equal(0, lan.Read("comboBox_dipBAUD", c => ((ComboBox)c).SelectedIndex));

            // Switches 2, 4, 5 and 8 are unchecked, which sets bits 1, 3, 4 and 7: 0x9A.
            Assert.Equal(LanPrinter.Expect("1B40 1F1B1FA1101112131415 9A 1F1B1FFF45"), LanPrinter.Hex(lan.Send("", "button_SetDIP")));
            Assert.Equal(LanPrinter.Expect("1F1B1FC0151413121110 77 1F1B1FFF45"), LanPrinter.Hex(lan.Send("", "button_dip_en")));
        }

        [Fact]
        public void DipBaudListAndSwitchesSevenEightFollowEachOther()
        {
            // Baud index 3 leaves DIP7 unchecked and DIP8 checked. Checking DIP7 afterwards moves
            // the list to index 1.
            lan.Set("comboBox_dipBAUD=3");
            Assert.False(lan.Read("checkBox_DIP7", c => ((CheckBox)c).Checked));
            Assert.True(lan.Read("checkBox_DIP8", c => ((CheckBox)c).Checked));
            lan.Set("checkBox_DIP7=1");
            Assert.Equal(1, lan.Read("comboBox_dipBAUD", c => ((ComboBox)c).SelectedIndex));
        }

        [Fact]
        public void ShareNameVidPidAndBluetoothNameAreSent()
        {
            // The name follows the fixed bytes as its ASCII text.
            Assert.Equal(LanPrinter.Expect("1F1B1FA4111213887766 'GP-1'"), LanPrinter.Hex(lan.Send("textBox_namee=GP-1", "button35")));
            // The hex typed in the boxes is sent as bytes, PID (5720) before VID (0483).
            Assert.Equal(LanPrinter.Expect("1F1B1F5F020304070809 5720 0483"), LanPrinter.Hex(lan.Send("textBox25_VID=0483; textBox_PID=5720", "button45")));
            Assert.Equal(new[] { "Success", "Success" }, Ui.TakeMessages());
            // The Bluetooth name is followed by a 00 byte.
            Assert.Equal(LanPrinter.Expect("1B40 1F4553431FA41112130088 7766 'BT1' 00"), LanPrinter.Hex(lan.Send("textBox_BTname=BT1", "button_btName")));
        }

        [Theory]
        // The PIN of the advanced page and of the Bluetooth page, each from the box beside its button
        [InlineData("textBox26_pin=4321; textBox25=0000", "button47")]
        [InlineData("textBox25=4321; textBox26_pin=0000", "button_PinSet")]
        public void BluetoothPinIsSentAndThePrinterFreed(string settings, string button)
        {
            // The other page's box holds 0000, so a 4321 in the output proves that each button
            // reads its own box.
            Assert.Equal(LanPrinter.Expect("1F1B1FB1020304 '4321'"), LanPrinter.Hex(lan.Send(settings, button)));
            // A second job proves the printer was freed after the PIN.
            Assert.Equal(LanPrinter.Expect("1B40 1F1B1FFF48"), LanPrinter.Hex(lan.Send("", "button9")));
        }

        [Theory]
        [InlineData("textBox26_pin=''", "button47", "Please check your typing")]
        [InlineData("textBox26_pin=12a4", "button47", "Please enter 4 digits")]
        [InlineData("textBox25=123", "button_PinSet", "Please enter 4 digits")]
        public void BadPinIsRefusedInTheInterfaceLanguage(string settings, string button, string message)
        {
            // Nothing is sent, and the message is in English because the fixture switched the
            // form's language.
            Assert.Equal("", LanPrinter.Hex(lan.Send(settings, button)));
            Assert.Equal(new[] { message }, Ui.TakeMessages());
        }

        [Fact]
        public void TooltipsExplainTheirLabels()
        {
            // Send raises MouseHover instead of Click; the bytes it returns are ignored.
            lan.Send("", "label86", "MouseHover");
            lan.Send("", "label101", "MouseHover");
            ToolTip tip = Ui.Get<ToolTip>(lan.Form, "toolTip2");
            Assert.Equal("Only some models \r\nare supported", Ui.Run(() => tip.GetToolTip(Ui.Get<Control>(lan.Form, "label86"))));
            Assert.Equal("Default to PC860(Chinese)", Ui.Run(() => tip.GetToolTip(Ui.Get<Control>(lan.Form, "label101"))));
        }

        [Theory]
        // Each list holds both directions in its own order
        [InlineData("comboBox1_demo=1", "button_mode_tspl_esc", "1F1B1FFC01020333", true)]
        [InlineData("comboBox1_demoo=1", "button50", "'SET PRINTER_MODE ESC' 0D0A", false)]
        [InlineData("comboBox1_demoo=0", "button50", "1F1B1FFC01020333", true)]
        [InlineData("comboBox1_demo=0", "button_mode_tspl_esc", "'SET PRINTER_MODE ESC' 0D0A", false)]
        public void ModeSwitchTellsThePrinterAndShowsItsPages(string settings, string button, string expected, bool tspl)
        {
            Assert.Equal(LanPrinter.Expect(expected), LanPrinter.Hex(lan.Send(settings, button)));
            Assert.Equal(tspl, lan.Form.gb_is_tspl);
            Assert.Equal(!tspl, lan.Form.gb_is_esc);
            // The mode list follows the switch: index 1 for TSPL and 0 for ESC.
            Assert.Equal(tspl ? 1 : 0, lan.Read("comboBox_modechanged", c => ((ComboBox)c).SelectedIndex));
            Assert.Equal("unknown", lan.Read("label94_printer_state", c => c.Text.ToLowerInvariant()));
            // The mode list is reset to 0 so that the next case on the shared form starts from
            // ESC.
            lan.Set("comboBox_modechanged=0");
        }
    }

    /// <summary>Status query over LAN: the query goes out (its reply is read over USB only).</summary>
    public class EscStatusQueryTests
    {
        [Theory]
        [InlineData("comboBox_esc=0", "100401")]
        [InlineData("comboBox_esc=3", "100404")]
        [InlineData("comboBox_modechanged=1", "1B213F")]
        public void StatusQueryAsksThePrinter(string settings, string query)
        {
            // There is no class fixture here: each case opens its own form and listener and closes
            // them at the end of the using block.
            using (var lan = new LanPrinter())
            {
                byte[] got = lan.Send(settings, "button51_printer_state");
                // Only the start of the bytes is checked, since the query comes first.
                Assert.StartsWith(query, LanPrinter.Hex(got));
            }
        }
    }
}
