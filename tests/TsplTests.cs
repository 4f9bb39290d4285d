/*
 * Drives the TSPL label settings of one Form1, shared through the LanPrinter fixture, and checks
 * the exact bytes or text each button sends. Each test passes a "name=value; ..." settings string
 * and the control to click, then compares the result as hex through LanPrinter.Expect and Hex, or
 * as text decoded with code page 54936. The form lives for the whole class, so tests that change
 * lasting fields (copies, cash box, beeper, hex mode, box sizes) set them back at the end. The
 * constructor clears queued messages, so each test sees only its own.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    public class TsplTests : IClassFixture<LanPrinter>
    {
        /// <summary>
        /// Code page 54936 is GB18030, so Chinese label text such as the coffee number line decodes
        /// to comparable strings.
        /// </summary>
        private static readonly Encoding Gb = Encoding.GetEncoding(54936);
        private readonly LanPrinter lan;

        public TsplTests(LanPrinter lan)
        {
            this.lan = lan;
            // Without this, messages left by an earlier test on the shared form would show up in
            // this test's message assertions.
            Ui.TakeMessages();
        }

        private string Text(string settings, string control)
        {
            return Gb.GetString(lan.Send(settings, control));
        }

        /// <summary>
        /// Speed and density send the combo index plus one, so index 2 gives SPEED 3 and index 11
        /// gives DENSITY 12. The tear offset is sent in dots, low byte first: 5 mm at 200 dpi is 5
        /// × 8 = 40 = 0x28, giving 28 00, and 23 mm at 300 dpi is 23 × 12 = 276 = 0x0114, giving 14
        /// 01.
        /// </summary>
        [Theory]
        // Paper and mode lines, each ended; speed, density, beep, self-test, drawer test
        [InlineData("radioButton_BLINE=1; radioButton_tsplPeel=1; checkBox_Ribbon=0", "button_Test_area_set", "'SIZE 80 mm ,  80 mm' 0A 'BLINE  2 mm , 0 mm' 0A 'CLS' 0A 'SET PEEL ON' 0A")]
        [InlineData("radioButton_continuity=1; checkBox_Ribbon=1", "button_Test_area_set", "'SIZE 80 mm ,  80 mm' 0A 'GAP 0 mm , 0 mm' 0A 'CLS' 0A 'SET RIBBON ON' 0A")]
        [InlineData("comboBox_speed_select=2", "button_test_speed", "'SPEED 3' 0A")]
        [InlineData("comboBox_speed_select=9", "button_test_speed", "'SPEED 10' 0A")]
        [InlineData("comboBox_density_select=3", "button_test_density", "'DENSITY 4' 0A")]
        [InlineData("comboBox_density_select=11", "button_test_density", "'DENSITY 12' 0A")]
        [InlineData("", "button_beer_test", "'BEEP' 0A")]
        [InlineData("", "button_selftest", "'SELFTEST' 0D0A")]
        [InlineData("", "button_Cashbox_test", "1B7030FFFF")]
        // Tear offset in dots (8 or 12 a mm, low byte first) and cut offset
        [InlineData("radioButton_200dot=1; comboBox_tear_size=5", "button_tear_size", "1B40 1F1B1F5D020304070809 2800")]
        [InlineData("radioButton_200dot=1; comboBox_tear_size=20", "button_tear_size", "1B40 1F1B1F5D020304070809 A000")]
        [InlineData("radioButton_200dot=1; comboBox_tear_size=25", "button_tear_size", "1B40 1F1B1F5D020304070809 C800")]
        [InlineData("radioButton_300dot=1; comboBox_tear_size=23", "button_tear_size", "1B40 1F1B1F5D020304070809 1401")]
        [InlineData("radioButton_300dot=1; radioButton_backward=1; comboBox_cut_size_select='40'; comboBox_liukonsize_select='2'", "button_cut_size", "1F1B1F5E020304070809 01E00118")]
        [InlineData("radioButton_200dot=1; radioButton_forward=1; comboBox_cut_size_select='3'; comboBox_liukonsize_select='1'", "button_cut_size", "1F1B1F5E020304070809 00180008")]
        // Lock density, first detection, sensor, line fade, wristband, first test, anti-sticking
        [InlineData("comboBox_lock_density=1", "button_lock_density", "1F1B1F7D141416161717 22")]
        [InlineData("comboBox__first_detection=0", "button22_first_detection", "1F1B1F7F121314151617 23")]
        [InlineData("comboBox__sensor_sensitivity_select=1", "button_sensor_sensitivity", "1F1B1F5E112233313233 88")]
        [InlineData("comboBox__line_fade=0", "button_line_fade", "1F1B1F7D141416161717 44")]
        [InlineData("comboBox__Wristband_sensitivity=1", "button_Wristband_sensitivity", "1F1B1F5E112233313233 66")]
        [InlineData("comboBox__First_test=1", "button_First_test", "1F1B1F7F111213141516 78")]
        [InlineData("comboBox__prevent_Sticky_paper=2", "button_prevent_Sticky_paper", "1F1B1F7E151514141313 0102 1F1B1F7E151514141313 0E")]
        [InlineData("comboBox__prevent_Sticky_paper=0", "button_prevent_Sticky_paper", "1F1B1F7E151514141313 0D 1F1B1F7E151514141313 0000")]
        // Label DIP: beeper and cutter checked at 115200 gives 21 - 1 + 2 + 64 + 128
        [InlineData("ck_beer=1; ck_cut=1; ck_ribbon_=0; ck_sensor=0; ck_power_on_correct=0; ck_miandan=0; radioButton_115200=1", "button_dip_set", "1F1B1FA1101112131415 D6")]
        // Gap and black-line offset, restart, serial parameters
        [InlineData("radioButton_200dot=1; comboBox_gap_pianyi='3'; comboBox_bline_py='5'", "button30", "1F1B1F73020304070809 1828")]
        [InlineData("", "button_TSPL_restart_printer", "1F1B1FBB111213131211 66")]
        [InlineData("cb_set_baud=5; cb_set_verify=1; cb_set_data_bit=1; cb_set_stop_bit=1", "SetCom", "'SET COM1 57,E,7,2' 0D0A")]
        public void SettingReachesThePrinter(string settings, string control, string expected)
        {
            // Further worked values: the DIP sum 21 - 1 + 2 + 64 + 128 = 214 is D6. button30 sends
            // the gap as 3 × 8 = 24 = 0x18 and the black line as 5 × 8 = 40 = 0x28. The forward
            // cut of 3 mm at 200 dpi is 24 dots, sent as 00 18.
            Assert.Equal(LanPrinter.Expect(expected), LanPrinter.Hex(lan.Send(settings, control)));
        }

        [Fact]
        public void TearOffsetZeroKeepsTheChosenResolution()
        {
            // A zero tear offset sends 00 00 whatever the resolution. The second assertion checks
            // that the 300 dpi radio is still selected afterwards.
            Assert.Equal(LanPrinter.Expect("1B40 1F1B1F5D020304070809 0000"), LanPrinter.Hex(lan.Send("radioButton_300dot=1; comboBox_tear_size=0", "button_tear_size")));
            Assert.True(lan.Read("radioButton_300dot", c => ((RadioButton)c).Checked));
        }

        [Fact]
        public void TestLabelCarriesTheMediaSettings()
        {
            // At 300 dpi: 40 x 30 mm is 480 x 360 dots
            string got = Text("textBox_width=40; textBox_high=30; radioButton_GAP=1; comboBox_speed_select=3; comboBox_density_select=6; checkBox_Ribbon=0; " +
                "radioButton_tsplCutter=1; checkBox_Cashbox=1; checkBox_beer=1; comboBox1_directio=2; checkBox_300di=1; textBox_tsplPrintPICs=2", "button22");
            Assert.StartsWith("SIZE 40 mm, 30 mm\r\nGAP 2 mm, 0 mm\r\nSPEED 4\r\nDENSITY 7\r\nSET RIBBON OFF\r\nSET PEEL OFF\r\nSET TEAR OFF\r\nSET CUTTER 1\r\n" +
                "\x1bp0\r\nBEEP\r\nDIRECTION 0,1\r\nCLS\r\nBOX 0,0,480,360,3\r\nBOX 8,8,470,350,3\r\nBAR 20, 41, 82, 10\r\n", got);
            // The copies box value 2 shows up as PRINT 2,1 at the end of the job.
            Assert.EndsWith("BAR 340, 41, 10, 121\r\nPRINT 2,1\r\n", got);
            // Turns off the cash box, beeper and 300 dpi and resets copies to 1, so later tests on
            // the shared form build their labels without them.
            lan.Set("checkBox_Cashbox=0; checkBox_beer=0; checkBox_300di=0; textBox_tsplPrintPICs=1");
        }

        [Fact]
        public void TestLabelWithBadCopiesWarnsAndSendsNothing()
        {
            // A non-numeric copy count stops the job before anything is sent, so the reply is
            // empty.
            Assert.Equal("", Text("textBox_tsplPrintPICs=x", "button22"));
            Assert.Equal(new[] { "Incorrect label specification settings！" }, Ui.TakeMessages());
            lan.Set("textBox_tsplPrintPICs=1");
        }

        [Fact]
        public void SizeBoxesTakeDigitsOnlyUpTo9999()
        {
            // Width 12345 is cut to 9999, while 40 stays as typed.
            lan.Set("textBox_width=12345; textBox_high=40");
            Assert.Equal("9999", lan.Read("textBox_width", c => c.Text));
            Assert.Equal("40", lan.Read("textBox_high", c => c.Text));
            var letter = new KeyPressEventArgs('a');
            var digit = new KeyPressEventArgs('7');
            // A letter key press is marked handled, which rejects it, and a digit is not, so only
            // digits reach the boxes.
            Ui.Raise(Ui.Get<object>(lan.Form, "textBox_high"), "KeyPress", letter);
            Ui.Raise(Ui.Get<object>(lan.Form, "textBox_width"), "KeyPress", digit);
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
            lan.Set("textBox_width=40; textBox_high=30");
        }

        [Theory]
        // Each label of a series is its own job, counted [i/n]
        [InlineData("textBox24_1", "button52", 2)]
        [InlineData("textBox25_2", "button53", 3)]
        [InlineData("textBox24_3", "button54", 1)]
        public void LabelCountSeriesPrintsOneJobALabel(string box, string button, int count)
        {
            // Each job starts with its own SIZE line, so splitting on that line gives count + 1
            // pieces.
            string got = Text(box + "=" + count, button);
            Assert.Equal(count, got.Split(new[] { "SIZE 40 mm, 30 mm\r\n" }, StringSplitOptions.None).Length - 1);
            for (int i = 1; i <= count; i++)
                Assert.Contains("TEXT 0,120,\"TSS24.BF2\",0,1,1,\"[" + i + "/" + count + "]\"\r\n", got);
            // Every label also carries the same number line, and the output ends with PRINT 1, 1
            // and EOP after the last job.
            Assert.Contains("TEXT 0,96,\"TSS24.BF2\",0,1,1,\"咖啡的编号：0002\"\r\n", got);
            Assert.EndsWith("PRINT 1, 1\r\nEOP\r\n", got);
        }

        [Theory]
        [InlineData("button51", "2", "6", "8")]
        [InlineData("button55", "3", "5", "7")]
        [InlineData("button56", "4", "5", "5")]
        public void LabelCountPresetsFillTheBoxes(string button, string a, string b, string c)
        {
            // The reply is ignored; only the three count boxes are read back.
            lan.Send("", button);
            Assert.Equal(new[] { a, b, c }, new[] { "textBox24_1", "textBox25_2", "textBox24_3" }.Select(n => lan.Read(n, t => t.Text)).ToArray());
        }

        [Theory]
        // The click sends once, timer1 sends the rest, in hex when the hex box is checked
        [InlineData("checkBox_hex=0; textBox_sendtxt='AB'", "4142 4142 4142")]
        [InlineData("checkBox_hex=1; textBox_sendtxt='1B 40 0A'", "1B400A 1B400A 1B400A")]
        public void SendBoxIsRepeatedByTheTimer(string settings, string expected)
        {
            // Count 3 must produce three copies of the text, one from the click and two from
            // timer1, after which timer1 is stopped.
            byte[] got = lan.Send(settings + "; textBox_count1=3; textBox_dinshi=60", "button27", "Click", 600);
            Assert.Equal(LanPrinter.Expect(expected), LanPrinter.Hex(got));
            Assert.False(Ui.Run(() => Ui.Get<Timer>(lan.Form, "timer1").Enabled));
            // Hex mode is switched back off for later tests on the shared form.
            lan.Set("checkBox_hex=0");
        }

        [Fact]
        public void SendBoxShowsHexAndBack()
        {
            // AB typed in text mode is rewritten as 41 42 once hex is turned on, and turning hex
            // off restores AB.
            lan.Set("checkBox_hex=0; textBox_sendtxt='AB'; checkBox_hex=1");
            Assert.Equal("41 42", lan.Read("textBox_sendtxt", c => c.Text.Trim()));
            lan.Set("checkBox_hex=0");
            Assert.Equal("AB", lan.Read("textBox_sendtxt", c => c.Text));
        }

        [Fact]
        public void FileIsLoadedSentAndCleared()
        {
            string path = Path.Combine(Path.GetTempPath(), "mivolia_tspl.txt");
            File.WriteAllText(path, "PRINT 1\nCLS\n");
            Ui.NextFiles.Enqueue(path);
            lan.Send("", "button_openfile1");
            // Loading may finish after the click returns, so the test waits until CLS appears in
            // the box.
            LanPrinter.Until(() => lan.Read("textBox_sendtxt", c => c.Text).Contains("CLS"));
            Assert.Equal(path, lan.Read("textBox_filename1", c => c.Text));
            // Line endings in the box are ignored; both lines of the file must be present.
            Assert.Equal(new[] { "PRINT 1", "CLS" }, lan.Read("textBox_sendtxt", c => c.Text).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            // Sending the file sends its bytes unchanged, including the bare \n endings.
            Assert.Equal("PRINT 1\nCLS\n", Text("", "button_sendfile1"));
            lan.Send("", "button28");
            // button28 leaves a single space in the send box and empties the file name.
            Assert.Equal(" ", lan.Read("textBox_sendtxt", c => c.Text));
            Assert.Equal("", lan.Read("textBox_filename1", c => c.Text));
        }

        [Fact]
        public void SendFilePageLoadsSendsAndClearsItsFile()
        {
            // On the TSPL "Send file" page: the chosen file is sent as it is, the clear button empties the box
            string path = Path.Combine(Path.GetTempPath(), "mivolia_page7.txt");
            File.WriteAllText(path, "SIZE 40 mm, 30 mm\r\nPRINT 1\r\n");
            Ui.NextFiles.Enqueue(path);
            lan.Send("", "button_open_file");
            // The box shows the file with its line breaks dropped, while button_send_file below
            // still sends the original CRLF bytes.
            Assert.Equal("SIZE 40 mm, 30 mmPRINT 1", lan.Read("textBox_input", c => c.Text));
            Assert.Equal("SIZE 40 mm, 30 mm\r\nPRINT 1\r\n", Text("", "button_send_file"));
            string caption = lan.Read("button_clear_box", c => c.Text);
            lan.Send("", "button_clear_box");
            Assert.Equal("", lan.Read("textBox_input", c => c.Text));
            // The clear button keeps its caption after clearing.
            Assert.Equal(caption, lan.Read("button_clear_box", c => c.Text));
        }

        [Fact]
        public void BitmapLabelPictureIsLoadedCheckedAndCleared()
        {
            // Load and clear; printing goes to USB printers only
            Ui.NextFiles.Enqueue(LanPrinter.Picture(12, 10, 5));
            lan.Send("", "button25");
            // A 12 × 10 picture loads at its own size and raises no message.
            Assert.Equal(new System.Drawing.Size(12, 10), lan.Read("tspl_pictureBox", c => ((PictureBox)c).Image.Size));
            Assert.Empty(Ui.TakeMessages());

            // The same kind of picture saved as PNG must be refused with the "not supported"
            // message.
            string png = Path.Combine(Path.GetTempPath(), "mivolia_label.png");
            using (var bmp = new System.Drawing.Bitmap(LanPrinter.Picture(8, 8, 8)))
                bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            Ui.NextFiles.Enqueue(png);
            lan.Send("", "button25");
            Assert.Equal(new[] { "The file is not supported." }, Ui.TakeMessages());

            // After clearing, button26 sends nothing and asks for a picture instead.
            lan.Send("", "button_tsplCleanbmp");
            Assert.Null(lan.Read("tspl_pictureBox", c => ((PictureBox)c).Image));
            Assert.Equal("", LanPrinter.Hex(lan.Send("", "button26")));
            Assert.Equal(new[] { "Please choose a picture" }, Ui.TakeMessages());
        }
    }
}
