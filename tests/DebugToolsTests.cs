using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace MivoLia.Tests
{
    /// <summary>Send box, replies, timed resend, count test, buffers, files and pro tools.</summary>
    public class DebugToolsTests
    {
        private static Form1 LanForm()
        {
            Form1 form = Ui.ShowForm1();
            Ui.Check(form, "radioButton_LAN");
            Ui.SetText(form, "comboBox_ips_fm1", "127.0.0.1");
            return form;
        }

        private static string Temp(string name, byte[] content)
        {
            string dir = Path.Combine(Path.GetTempPath(), "mivolia-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        private static int Count(byte[] haystack, byte[] needle)
        {
            int n = 0;
            for (int i = 0; i + needle.Length <= haystack.Length; i++)
            {
                if (haystack.Skip(i).Take(needle.Length).SequenceEqual(needle))
                    n++;
            }
            return n;
        }

        [Theory]
        [InlineData("中文", 0, false, false, "D6 D0 CE C4")]
        [InlineData("ก", 1, false, false, "A1")]
        [InlineData("1B 40\r\n0A", 0, true, false, "1B 40 0A")]
        [InlineData("AB", 0, false, true, "1D 28 6B 03 00 31 43 06 1D 28 6B 05 00 31 50 30 41 42 1D 28 6B 03 00 31 51 30")]
        public void SendBoxSendsTextHexOrQrCodeInTheChosenCodePage(string text, int encoding, bool hex, bool qr, string expected)
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = LanForm();
                Ui.SetText(form, "txtSend", text);
                Ui.Select(form, "comboBox_encoding", encoding);
                Ui.Run(() => Ui.Get<CheckBox>(form, "checkBoxHex").Checked = hex);
                Ui.SetText(form, "txtSend", text);
                Ui.Check(form, "checkBoxQRMode", qr);
                Ui.Click(form, "btnsenddata");
                Assert.True(printer.WaitFor(expected.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray()));
                Ui.Close(form);
            }
        }

        [Fact]
        public void SendBoxRefusesOddHexAndWideQrCodes()
        {
            using var printer = new PrinterListener();
            Form1 form = LanForm();
            Ui.Check(form, "checkBoxHex");
            Ui.SetText(form, "txtSend", "1B4");
            Ui.Click(form, "btnsenddata");
            Ui.SetText(form, "txtboxQRCodeWidth", "17");
            Ui.Click(form, "btnsenddata");
            Assert.Equal(new[] { "Error Hex Data！", "Less than 16！" }, Ui.TakeMessages());
            Ui.Close(form);
        }

        [Fact]
        public void ReplyIsShownAsTextOrHexWhileReceivingIsOn()
        {
            using (var printer = new PrinterListener { Reply = data => Encoding.ASCII.GetBytes("OK") })
            {
                Form1 form = LanForm();
                Ui.Check(form, "Checkbox_OpenRecData");
                Ui.SetText(form, "txtSend", "status?");
                Ui.Click(form, "btnsenddata");
                Ui.Pump(1500);
                Assert.Equal("OK", Ui.Run(() => Ui.Get<TextBox>(form, "txtbox_RecData").Text));
                Ui.Check(form, "chkbox_HexRec");
                Ui.Pump();
                Assert.Equal("4F 4B ", Ui.Run(() => Ui.Get<TextBox>(form, "txtbox_RecData").Text));
                Ui.Check(form, "Checkbox_OpenRecData", false);
                Assert.False(Ui.Get<bool>(form, "Is_RecData"));
                Ui.Close(form);
            }
        }

        [Fact]
        public void TimedSendRepeatsTheSendBoxUntilUnticked()
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = LanForm();
                Ui.SetText(form, "txtSend", "T");
                Ui.SetText(form, "txtTime", "200");
                Ui.Check(form, "chkBoxSendOntime");
                Ui.Click(form, "btnsenddata");
                Ui.Pump(1500);
                Ui.Check(form, "chkBoxSendOntime", false);
                int sent = Count(printer.Bytes, new byte[] { 0x54 });
                Assert.True(sent >= 3, "sent " + sent);
                Ui.Pump(600);
                Assert.Equal(sent, Count(printer.Bytes, new byte[] { 0x54 }));
                Ui.Close(form);
            }
        }

        [Fact]
        public void CountTestPrintsEachNumberWithItsHeaderAndStopEndsIt()
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = LanForm();
                Ui.SetText(form, "txtSend", "X");
                Ui.SetText(form, "txtTime", "50");
                Ui.SetText(form, "txtboxcountbegin", "1");
                Ui.SetText(form, "txtboxcountend", "3");
                Ui.Check(form, "checkBoxtimestamp");
                Ui.Click(form, "btntocount");
                Ui.Pump(1500);
                byte[] header = { 0x1B, 0x40, 0x1D, 0x21, 0x11, 0xD2, 0xD1, 0xB4, 0xF2, 0xD3, 0xA1 };
                foreach (byte digit in new byte[] { 0x31, 0x32, 0x33 })
                    Assert.True(printer.Bytes.Contains(header.Concat(new byte[] { digit, 0xD5, 0xC5 }).ToArray()));
                Assert.Equal("3", Ui.Run(() => Ui.Get<Label>(form, "label_countNUM").Text));

                Ui.Check(form, "checkBoxtimestamp", false);
                Ui.SetText(form, "txtboxcountend", "1000");
                int before = Count(printer.Bytes, new byte[] { 0x58 });
                // The stop press comes as the user's does, as an event the running loop takes in.
                Ui.Run(() =>
                {
                    var press = new System.Windows.Forms.Timer { Interval = 500 };
                    press.Tick += (s, e) =>
                    {
                        press.Stop();
                        Ui.Raise(Ui.Get<Button>(form, "btnendtocount"), "Click");
                    };
                    press.Start();
                });
                Ui.Click(form, "btntocount");
                Ui.Pump(1300);
                int printed = Count(printer.Bytes, new byte[] { 0x58 }) - before;
                Assert.InRange(printed, 1, 100);
                Ui.Pump(500);
                Assert.Equal(printed, Count(printer.Bytes, new byte[] { 0x58 }) - before);

                // An end box that is not a number: the display timer keeps running and the count ends with a message.
                Ui.SetText(form, "txtboxcountend", "x");
                Ui.Pump(1200);
                Ui.Click(form, "btntocount");
                Ui.Pump(300);
                Assert.Contains("Input error！", Ui.TakeMessages());
                Ui.Close(form);
            }
        }

        [Fact]
        public void BuffersCopyBetweenSendBoxTextAndLists()
        {
            Form1 form = Ui.ShowForm1();
            Ui.SetText(form, "txtSend", "one");
            Ui.Click(form, "button_Copy1");
            Ui.SetText(form, "txtSend", "");
            Ui.Click(form, "button_Copy2");
            Assert.Equal("one", Ui.Run(() => Ui.Get<TextBox>(form, "txtSend").Text));
            Ui.Click(form, "buttonCopy6");
            Assert.Equal("one", Ui.Run(() => Ui.Get<TextBox>(form, "txtBoxBuffer2").Text));

            Ui.Check(form, "chkbox_UseListbox");
            Ui.Click(form, "button_Copy1");
            Ui.Run(() => Ui.Get<ListBox>(form, "listbox_databuff1").SelectedIndex = 1);
            Ui.Run(() => Ui.Get<TextBox>(form, "txtBoxBuffer1").Text = "");
            Ui.Click(form, "buttonCopy6");
            Assert.Equal(new object[] { "one" }, Ui.Run(() => Ui.Get<ListBox>(form, "listbox_databuff2").Items.Cast<object>().ToArray()));
            Assert.Equal("one", Ui.Run(() => Ui.Get<TextBox>(form, "txtBoxBuffer2").Text));
            Assert.Empty(Ui.TakeMessages());
            Ui.Close(form);
        }

        [Fact]
        public void OpenedFileIsSentAndDroppedFileIsSentByTheCountTest()
        {
            string opened = Temp("open.bin", new byte[] { 0xA1, 0xA2, 0xA3 });
            string dropped = Temp("drop.bin", new byte[] { 0xB1, 0xB2, 0xB3 });
            using (var printer = new PrinterListener())
            {
                Form1 form = LanForm();
                Ui.NextFiles.Enqueue(opened);
                Ui.Click(form, "button_openfile");
                Ui.Click(form, "btnprint");
                Assert.True(printer.WaitFor(new byte[] { 0xA1, 0xA2, 0xA3 }));

                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { dropped }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
                Ui.Raise(Ui.Get<TextBox>(form, "txtSend"), "DragDrop", drop);
                Ui.Check(form, "checkBox_SendFile");
                Ui.SetText(form, "txtboxcountend", "2");
                Ui.SetText(form, "txtTime", "10");
                Ui.Click(form, "btntocount");
                Assert.True(printer.WaitFor(new byte[] { 0xB1, 0xB2, 0xB3, 0xB1, 0xB2, 0xB3 }));
                Ui.Close(form);
            }
        }

        [Fact]
        public void CrcPackageIsReadCreatedAndSent()
        {
            string bin = Temp("FW.BIN", Encoding.ASCII.GetBytes("ABCD"));
            string ok = Temp("FW_OK.bin", new byte[64]);
            using (var printer = new PrinterListener())
            {
                Form1 form = LanForm();
                Ui.SetText(form, "textBox_CMD", "pro");
                Ui.NextFiles.Enqueue(bin);
                Ui.Click(form, "button_ReadCRCFile");
                Assert.Equal("CRC Value:DB1720A5", Ui.Run(() => Ui.Get<Label>(form, "label_CRC32Value").Text));
                Ui.Click(form, "button_CreateCRCFile");
                byte[] package = Encoding.ASCII.GetBytes("\x1Fupgrade_firmware 4,ABCD,").Concat(new byte[] { 0xDB, 0x17, 0x20, 0xA5 }).ToArray();
                Assert.Equal(package, File.ReadAllBytes(ok));
                Assert.Equal(Encoding.ASCII.GetBytes("ABCD"), File.ReadAllBytes(bin));
                Ui.Click(form, "button_SendCRCFile");
                Assert.True(printer.WaitFor(package));
                Ui.Close(form);
            }
        }

        [Fact]
        public void HexFilesAreMergedAndTurnedIntoBin()
        {
            string first = Temp("BIOS_v1.hex", Encoding.ASCII.GetBytes(":020000040000FA\n:0400000001020304F2\n:00000001FF\n"));
            string second = Temp("app.hex", Encoding.ASCII.GetBytes(":0400100005060708CE\n:00000001FF\n"));
            Form1 form = Ui.ShowForm1();
            Ui.SetText(form, "textBox_CMD", "pro");
            Ui.Check(form, "checkBox_Hex2Bin");
            Ui.NextFiles.Enqueue(first);
            Ui.NextFiles.Enqueue(second);
            Ui.Click(form, "button_CombineHexFile");
            Ui.Pump(500);
            string merged = Path.Combine(Path.GetDirectoryName(first), "_v1_OK.hex");
            Assert.Equal(new[] { ":020000040000FA", ":0400000001020304F2", ":0400100005060708CE", ":00000001FF" }, File.ReadAllLines(merged));
            byte[] image = File.ReadAllBytes(Path.ChangeExtension(merged, ".bin"));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 5, 6, 7, 8 }, image);
            Ui.NextFiles.Enqueue(first);
            Ui.Click(form, "button_CombineHexFile");
            Assert.Equal(new[] { ":020000040000FA", ":0400000001020304F2" }, File.ReadAllLines(merged));

            File.Delete(Path.ChangeExtension(second, ".bin"));
            Ui.NextFiles.Enqueue(second);
            Ui.Click(form, "button_hex2bin");
            Assert.Equal(new byte[] { 5, 6, 7, 8 }, File.ReadAllBytes(Path.ChangeExtension(second, ".bin")));
            Ui.Close(form);
        }

        [Fact]
        public void UnzipExtractsTheChosenArchive()
        {
            string zip = Path.Combine(Path.GetTempPath(), "mivolia-tests", "a.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(zip));
            using (var z = ZipFile.Create(zip))
            {
                z.BeginUpdate();
                z.Add(new StaticSource("inside"), "readme.txt");
                z.CommitUpdate();
            }
            string target = Path.GetFullPath(@"D:\Temp\TEST");
            if (Directory.Exists(target))
                Directory.Delete(target, true);
            Form1 form = Ui.ShowForm1();
            Ui.NextFiles.Enqueue(zip);
            Ui.Click(form, "button_unzip");
            Ui.Pump(1000);
            Assert.Equal("inside", File.ReadAllText(Path.Combine(target, "readme.txt")));
            Ui.Close(form);
        }

        private class StaticSource : IStaticDataSource
        {
            private readonly string text;
            public StaticSource(string text) { this.text = text; }
            public Stream GetSource() { return new MemoryStream(Encoding.ASCII.GetBytes(text)); }
        }

        [Fact]
        public void FontLibraryAndVoiceImagesAreSent()
        {
            byte[] font = new byte[70000];
            font[0] = 0x5A;
            font[font.Length - 1] = 0xA5;
            string file = Temp("font.bin", font);
            using (var printer = new PrinterListener())
            {
                Form1 form = LanForm();
                Ui.NextFiles.Enqueue(file);
                Ui.Click(form, "button_UpgradeFontLibrary");
                Assert.True(printer.WaitFor(new byte[] { 0x1F, 0x1B, 0x1F, 0x20, 0x10, 0x01, 0x20, 0x02, 0x70, 0x11, 0x01, 0x00, 0x5A }));
                Assert.True(printer.WaitFor(new byte[] { 0xA5 }));
                Ui.NextFiles.Enqueue(Temp("small.bin", new byte[] { 0x5B, 0x5C }));
                Ui.Click(form, "button_UpgradeFontLibrary");
                Assert.True(printer.WaitFor(new byte[] { 0x1F, 0x1B, 0x1F, 0x20, 0x10, 0x01, 0x20, 0x02, 0x02, 0x00, 0x00, 0x00, 0x5B, 0x5C }));
                Ui.Click(form, "button_BurnVoice");
                Assert.True(printer.WaitFor(Encoding.ASCII.GetBytes("ISD2130_ZenradorPrinterVoice\n")));
                Ui.Close(form);
            }
        }

        [Fact]
        public void KsFontCheckPrintsEveryCodeOverTheLongConnection()
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = LanForm();
                Ui.Check(form, "checkBox_LongConnect");
                Ui.Run(() => Ui.Get<Control>(form, "ipAddressControl1").Text = "127.0.0.1");
                Ui.Click(form, "button4");
                Ui.Pump(500);
                Ui.Click(form, "button4");
                Assert.True(printer.WaitFor(new byte[] { 0x1F, 0x1B, 0x1F, 0xFF, 0x00 }));
                Ui.Raise(Ui.Get<Button>(form, "button_CheckFontLibrary"), "Click");
                Ui.Click(form, "button_CheckFontLibrary");
                Assert.True(printer.WaitFor(new byte[] { 0xFD, 0xFE, 0x0A, 0x1F, 0x1B, 0x1F, 0xEF, 0x11, 0x12, 0x13, 0x11, 0x1D, 0x56, 0x41, 0x32, 0x1B, 0x40 }, 30000));
                Assert.True(printer.Bytes.Contains(Encoding.GetEncoding(54936).GetBytes("KS韩文全字符测试\n\n").Concat(new byte[] { 0x1F, 0x1B, 0x1F, 0xEF, 0x11, 0x12, 0x13, 0x33, 0xB0, 0xA1, 0xB0, 0xA2 }).ToArray()));
                Ui.Pump(500);
                Assert.Contains("Done!", Ui.TakeMessages());
                Ui.Close(form);
            }
        }

        [Fact]
        public void ProModeShowsItsToolsAndTheCommandsList()
        {
            Form1 form = Ui.ShowForm1();
            Ui.Pump(700);
            string[] pages = { "tabPage_Pro", "tabPage5", "tabPage6" };
            Assert.All(pages, p => Assert.Null(Ui.Run(() => Ui.Get<TabPage>(form, p).Parent)));
            Ui.SetText(form, "textBox_CMD", "pro");
            Ui.Pump(700);
            Assert.All(pages, p => Assert.Same(Ui.Get<TabControl>(form, "tabControl1"), Ui.Run(() => Ui.Get<TabPage>(form, p).Parent)));
            Assert.True(Ui.Run(() => Ui.Get<Button>(form, "button_CommandsList").Visible));
            Ui.SetText(form, "txtSend", "one");
            Ui.Click(form, "button_Copy1");
            Assert.Equal("one", Ui.Run(() => Ui.Get<TextBox>(form, "txtBoxBuffer1").Text));
            string[] shown = null;
            Ui.OnModal = f => shown = f.Controls.OfType<ListBox>().SelectMany(l => l.Items.Cast<object>()).Select(o => o.ToString()).ToArray();
            Ui.Click(form, "button_CommandsList");
            Ui.Pump(300);
            Assert.Contains(shown, s => s.Contains("1F 1B 1F FF 00 1F 12 08 12 0C"));
            Ui.SetText(form, "textBox_CMD", "pro A300");
            Ui.Pump(700);
            Assert.Equal("激活300", Ui.Run(() => Ui.Get<Button>(form, "btnclearsendtext").Text));
            Ui.Close(form);
        }

        [Fact]
        public void CalculatorStandInIsStarted()
        {
            string log = Path.Combine(Path.GetTempPath(), "mivolia-calc.log");
            File.Delete(log);
            string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "calc"));
            Environment.SetEnvironmentVariable("PATH", stub + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("MIVOLIA_CALC_LOG", log);
            Form1 form = Ui.ShowForm1();
            Ui.Click(form, "button_callCAL");
            Ui.Pump(1000);
            Assert.True(File.Exists(log));
            Ui.Close(form);
        }
    }
}
