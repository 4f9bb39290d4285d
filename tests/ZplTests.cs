/*
 * Checks the ZPL tab against a LAN printer fixture that keeps one form for the whole class. Each
 * test sets controls by name, clicks a button and compares the bytes received or the controls read
 * back. Because the form is shared, tests that change sizes, units, tear shift or hex mode set
 * them back to 203 dpi, mm, 40 x 30 and 000 afterwards. Zpl makes the captured bytes readable, and
 * Ui.TakeMessages collects the message boxes shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    public class ZplTests : IClassFixture<LanPrinter>
    {
        private readonly LanPrinter lan;

        public ZplTests(LanPrinter lan)
        {
            this.lan = lan;
            // Messages left by earlier tests are taken and dropped, so each test sees only its
            // own.
            Ui.TakeMessages();
        }

        /// <summary>The printer's bytes with ESC @ shown as "@" and CR LF as "|".</summary>
        private string Zpl(string settings, string control)
        {
            // Only ESC @ and CR LF are rewritten, so a lone "\n" stays as sent.
            return Encoding.ASCII.GetString(lan.Send(settings, control)).Replace("\x1b@", "@").Replace("\r\n", "|");
        }

        /// <summary>
        /// Sizes become whole dots, rounded to the nearest. For example, 30 mm at 8 dots a mm is
        /// 240, 3 cm at 12 is 360, 2 inch at 8 is 406.4 and gives 406, and 2 inch at 12 is 609.6
        /// and gives 610. Speed index 2 gives ^PR4,4,4.
        /// </summary>
        [Theory]
        // Factory default, self print, dump mode; print mode, speed, density, direction, paper, finishing, tear shift
        [InlineData("", "button_FactoryDefault", "^XA|^JUF|^JUS|^XZ|")]
        [InlineData("", "button_zplSelfprint", "^XA|~WC|^XZ|")]
        [InlineData("", "button_zplDumpmode", "^XA|~JD|^XZ|")]
        [InlineData("comboBox_zplPrintmode=1", "button_zplPrintmode", "^XA|^MTT|^XZ|")]
        [InlineData("comboBox_zplSpeed=2", "button_zplSpeed", "^XA|^PR4,4,4|^XZ|")]
        [InlineData("comboBox_zplDensity=15", "button_zplDensity", "^XA|~SD15|^XZ|")]
        [InlineData("comboBox_zplDirect=1", "button_zplDirect", "@^XA|^POI|^XZ|")]
        [InlineData("comboBox_zplPaperType=1", "button_zplPaperType", "^XA|^MNM|^XZ|")]
        [InlineData("comboBox_TearFunc=3", "button_TearFunc", "@^XA|^MMC,N|^XZ|")]
        [InlineData("textBox_zplTearshift=120", "button_zplTearshift", "@^XA|~TA120|^XZ|")]
        [InlineData("textBox_zplTearshift=-120", "button_zplTearshift", "@^XA|~TA-120|^XZ|")]
        // Width and height in mm, cm or inch (25.4 mm, whole dots) at 8 or 12 dots a mm
        [InlineData("radioButton_zplMM=1; radioButton_zpl203dpi=1; textBox_zplHeight=30", "button_zplHeight", "@^XA|^LL240|^XZ|")]
        [InlineData("radioButton_zplCM=1; radioButton_zpl300dpi=1; textBox_zplWidth=3", "button_zplWidth", "@^XA|^PW360|^XZ|")]
        [InlineData("radioButton_zplINCH=1; radioButton_zpl203dpi=1; textBox_zplHeight=2", "button_zplHeight", "@^XA|^LL406|^XZ|")]
        [InlineData("radioButton_zplINCH=1; radioButton_zpl300dpi=1; textBox_zplWidth=2", "button_zplWidth", "@^XA|^PW610|^XZ|")]
        // Threshold, font list
        [InlineData("", "button_printfontlist", "@^XA^WDE:*.*^XZ")]
        public void CommandReachesThePrinter(string settings, string control, string expected)
        {
            Assert.Equal(expected, Zpl(settings, control));
            // The shared form goes back to the default unit, resolution and size, so later cases
            // start alike.
            lan.Set("radioButton_zplMM=1; radioButton_zpl203dpi=1; textBox_zplWidth=40; textBox_zplHeight=30");
        }

        [Fact]
        public void UnitChoiceRelabelsTheSizes()
        {
            lan.Set("radioButton_zplINCH=1");
            Assert.Equal("Label Width(inch):", lan.Read("label_zplWidth", c => c.Text));
            lan.Set("radioButton_zplCM=1");
            Assert.Equal("Label Height(cm):", lan.Read("label_zplHeight", c => c.Text));
            // Changing to cm also empties the width box.
            Assert.Equal("", lan.Read("textBox_zplWidth", c => c.Text));
            lan.Set("radioButton_zplMM=1; textBox_zplWidth=40; textBox_zplHeight=30");
        }

        [Fact]
        public void ThresholdFrameReachesThePrinter()
        {
            // The frame is compared as hex, and Expect normalises the expected text first.
            Assert.Equal(LanPrinter.Expect("1B40 1F1B1F6C14151616151413"), LanPrinter.Hex(lan.Send("", "button_zplSetThreshold")));
        }

        [Theory]
        [InlineData("121")]
        [InlineData("-121")]
        public void TearShiftOutOfRangeIsRefused(string shift)
        {
            // The range is -120 to 120, so 121 and -121 send nothing and show one message.
            Assert.Equal("", Zpl("textBox_zplTearshift=" + shift, "button_zplTearshift"));
            Assert.Equal(new[] { "Out of range!（Effective range：-120-120）" }, Ui.TakeMessages());
            lan.Set("textBox_zplTearshift=000");
        }

        [Fact]
        public void TestLabelIsLaidOutFromTheSize()
        {
            // 40 x 30 mm at 203 dpi, speed and density printed as text
            string got = Zpl("radioButton_zpl203dpi=1; textBox_zplWidth=40; textBox_zplHeight=30; textBox_zplPrintTest=1; comboBox_zplSpeed=2; comboBox_zplDensity=10", "button_zplPrintTest");
            // 40 x 30 mm at 8 dots a mm is 320 x 240 dots. The 288 x 208 border at 16,16 leaves 16
            // dots on each side.
            Assert.Equal("@^XA|^CFD,40,20^FO40,40^FDPrinter Test!^FS|^FO80,120^FDSpeed 4^FS|^FO80,200^FDDensity 10^FS|" +
                "^FO96,176^FWN,0^SN0001,1,Y^FS|^FO16,16^GB288,208,8,B,0^FS^PQ1,0,1,N|^XZ|", got);
        }

        [Fact]
        public void TestLabelWithBadSizeWarns()
        {
            // A copy count that isn't a number sends nothing and only warns.
            Assert.Equal("", Zpl("textBox_zplPrintTest=x", "button_zplPrintTest"));
            Assert.Equal(new[] { "Incorrect label specification settings！" }, Ui.TakeMessages());
            lan.Set("textBox_zplPrintTest=1");
        }

        [Fact]
        public void OneClickSetSendsEverySettingAndSavesIt()
        {
            // At 300 dpi in cm: 4 x 3 cm is 480 x 360 dots
            string got = Zpl("radioButton_zpl300dpi=1; radioButton_zplCM=1; textBox_zplWidth=4; textBox_zplHeight=3; comboBox_zplPrintmode=1; comboBox_zplPaperType=2; " +
                "comboBox_zplDirect=0; comboBox_zplSpeed=1; comboBox_zplDensity=20; comboBox_TearFunc=1; textBox_zplTearshift=010", "button_zplOneSet");
            // The width and height appear twice, and ^JUS before ^XZ saves the settings. Combo
            // indexes map as shown: paper 2 gives ^MNW, tear 1 gives ^MMP,Y and speed 1 gives
            // ^PR3,3,3.
            Assert.Equal("@^XA|^MTT|^MNW|^PON|^PR3,3,3|~SD20|^PW480|^LL360|^PW480|^LL360|^MMP,Y|~TA010|^JUS|^XZ|", got);
            lan.Set("radioButton_zplMM=1; radioButton_zpl203dpi=1; textBox_zplWidth=40; textBox_zplHeight=30; textBox_zplTearshift=000");
        }

        [Fact]
        public void FontIsDeletedByTheNameTyped()
        {
            // The name is asked in a small dialog
            Ui.OnModal = form => form.Controls.OfType<TextBox>().First().Text = " ARIAL.TTF ";
            string got = Zpl("", "button_deletcharacter");
            // The hook is cleared so later dialogs in the class aren't filled.
            Ui.OnModal = null;
            Assert.Equal("@^XA^IDE:ARIAL.TTF^XZ", got);
        }

        [Fact]
        public void FontFileIsUploadedAsHexAndListed()
        {
            string path = Path.Combine(Path.GetTempPath(), "FONT1.TTF");
            File.WriteAllBytes(path, new byte[] { 0x01, 0x02, 0xAB });
            Ui.NextFiles.Enqueue(path);
            // Three file bytes give ~DUE:FONT1,3,0102AB, with the name without its extension, the
            // byte count and the bytes in hex. The font list command follows.
            Assert.Equal("@~DUE:FONT1,3,0102AB@^XA^WDE:*.*^XZ", Zpl("", "button_selectDownloadFont"));
            Assert.Equal(100, Ui.Run(() => Ui.Get<ProgressBar>(lan.Form, "progressBar").Value));
        }

        [Theory]
        // The click sends once and timer1 repeats the ZPL box, not the TSPL one
        [InlineData("checkBox_zplhex=0; textBox_zplsend='^XA^XZ'", "'^XA^XZ^XA^XZ^XA^XZ'")]
        [InlineData("checkBox_zplhex=1; textBox_zplsend='5E 58 41'", "'^XA^XA^XA'")]
        public void SendBoxIsRepeatedByTheTimer(string settings, string expected)
        {
            // Three copies at 60 ms are given 600 ms to arrive. The TSPL box is set as well, to
            // show it is not what gets repeated.
            byte[] got = lan.Send(settings + "; textBox_sendtxt='TSPL'; checkBox_hex=0; textBox_zplCopies=3; textBox_zplInterval=60", "button42", "Click", 600);
            Assert.Equal(LanPrinter.Expect(expected), LanPrinter.Hex(got));
            lan.Set("checkBox_zplhex=0");
        }

        [Fact]
        public void SendBoxShowsHexAndBackAndIsCleared()
        {
            // Turning hex on with "^XZ" in the box rewrites it as spaced hex bytes, and turning
            // hex off restores the text.
            lan.Set("checkBox_zplhex=0; textBox_zplsend='^XZ'; checkBox_zplhex=1");
            Assert.Equal("5E 58 5A", lan.Read("textBox_zplsend", c => c.Text.Trim()));
            lan.Set("checkBox_zplhex=0");
            Assert.Equal("^XZ", lan.Read("textBox_zplsend", c => c.Text));
            lan.Send("textBox_zplFilepath=x", "button41");
            Assert.Equal("", lan.Read("textBox_zplsend", c => c.Text));
            Assert.Equal("", lan.Read("textBox_zplFilepath", c => c.Text));
        }

        [Fact]
        public void FileIsOpenedAndSent()
        {
            string path = Path.Combine(Path.GetTempPath(), "mivolia_label.zpl");
            File.WriteAllText(path, "^XA\n^FDHi^FS\n^XZ\n");
            Ui.NextFiles.Enqueue(path);
            lan.Send("", "button_zplfileOpen");
            // The box is read only after the closing ^XZ shows, since the file's text may not be
            // there right after the click.
            LanPrinter.Until(() => lan.Read("textBox_zplsend", c => c.Text).Contains("^XZ"));
            Assert.Equal(path, lan.Read("textBox_zplFilepath", c => c.Text));
            // The text is split on both CR and LF with empty parts dropped, so the check doesn't
            // depend on the box's line endings.
            Assert.Equal(new[] { "^XA", "^FDHi^FS", "^XZ" }, lan.Read("textBox_zplsend", c => c.Text).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            // The file's bytes are sent unchanged with no ESC @ before them.
            Assert.Equal("^XA\n^FDHi^FS\n^XZ\n", Zpl("", "button_zplfileSend"));
        }

        [Fact]
        public void FileSendWithoutAFileWarns()
        {
            // An empty path sends nothing and warns once.
            Assert.Equal("", Zpl("textBox_zplFilepath=''", "button_zplfileSend"));
            Assert.Equal(new[] { "Please choose a file" }, Ui.TakeMessages());
        }
    }
}
