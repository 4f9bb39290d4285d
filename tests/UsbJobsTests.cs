/*
 * Drives the main form over USB against a PrinterListener and checks the exact bytes each job
 * sends. ShowEnglishOnUsb puts the form in English and runs the USB search first, so message texts
 * can be compared and the jobs reach the listener. The first test builds a bitmap and its expected
 * 1-bit raster by hand. The other two script a reply for a given query and read the result back
 * from the form's controls.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    /// <summary>
    /// Jobs that only run over USB: the TSPL bitmap label, the status query and the DIP read. The
    /// native stand-in (stubs/native) offers one USB printer and carries its bytes to the PrinterListener.
    /// </summary>
    public class UsbJobsTests
    {
        private static Form1 ShowEnglishOnUsb()
        {
            Form1 form = Ui.ShowForm1();
            // The English menu item is clicked before anything else, because the expected status
            // texts are English.
            Ui.Raise(Ui.Get<object>(form, "toolStripMenuItem_en"), "Click");
            Ui.Click(form, "button_SearchUSB");
            return form;
        }

        [Fact]
        public void LoadedBitmapIsPrintedAsATsplBitmapLabel()
        {
            // 12 x 5 white picture with three black dots; padded to 16 x 8, i.e. 2 bytes a row
            var dots = new[] { new Point(0, 0), new Point(9, 4), new Point(11, 2) };
            // A unique temporary name keeps concurrent runs from sharing a file. The finally block
            // deletes the file even when an assert fails.
            string file = Path.Combine(Path.GetTempPath(), "h5_label_" + Guid.NewGuid().ToString("N") + ".bmp");
            using (var bmp = new Bitmap(12, 5))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(Color.White);
                foreach (Point p in dots)
                    bmp.SetPixel(p.X, p.Y, Color.Black);
                bmp.Save(file, ImageFormat.Bmp);
            }
            // The raster starts as 16 bytes of 0xFF, which is 2 bytes a row for 8 rows, so white
            // and padding bits are 1. Each dot clears one bit at byte y*2 + x/8. For example,
            // (9,4) clears bit 0x40 of byte 9, giving 0xBF, and (11,2) turns byte 5 into 0xEF.
            var raster = Enumerable.Repeat((byte)0xFF, 16).ToArray();
            foreach (Point p in dots)
                raster[p.Y * 2 + p.X / 8] &= (byte)~(0x80 >> (p.X % 8));
            byte[] job = Encoding.ASCII.GetBytes("CLS\nSIZE 6 mm,4 mm\nBITMAP 24,20,2,8,0,")
                .Concat(raster).Concat(Encoding.ASCII.GetBytes("PRINT 1\n")).ToArray();
            try
            {
                using (var printer = new PrinterListener())
                {
                    Form1 form = Ui.ShowForm1();
                    Ui.NextFiles.Enqueue(file);
                    Ui.Click(form, "button25");
                    Assert.NotNull(Ui.Run(() => Ui.Get<PictureBox>(form, "tspl_pictureBox").Image));
                    Ui.Click(form, "button26");
                    // WaitFor only shows the job arrived. The pause afterwards lets any second
                    // copy arrive, so the equality check proves a single copy.
                    Assert.True(printer.WaitFor(job));
                    Ui.Pump(300);
                    // the stand-in lists one USB printer, so the label goes out once
                    Assert.Equal(job, printer.Bytes);
                    Ui.Close(form);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Theory]
        [InlineData(-1, 0x45, "Cover opened and paper out")]
        [InlineData(-1, 0x01, "Unknown")]
        [InlineData(0, 0x1A, "Offline and cash drawer opened")]
        [InlineData(1, 0x36, "Paper end and cover opened")]
        [InlineData(2, 0x1A, "Cutter error")]
        [InlineData(3, 0x56, "Overheating protection")]
        public void StatusReplyIsShownForTheQuery(int escIndex, byte reply, string shown)
        {
            // escIndex -1: TSPL mode, query ESC ! ?; otherwise ESC mode, query DLE EOT escIndex+1
            byte[] query = escIndex < 0 ? new byte[] { 0x1B, 0x21, 0x3F } : new byte[] { 0x10, 0x04, (byte)(escIndex + 1) };
            using (var printer = new PrinterListener())
            {
                // The listener answers with the one reply byte only to a chunk holding the query,
                // so any other traffic gets no reply.
                printer.Reply = chunk => chunk.Contains(query) ? new[] { reply } : null;
                Form1 form = ShowEnglishOnUsb();
                // Reply 0x1A reads differently for ESC query 0 and query 2, so the decoding
                // depends on which query is selected here.
                if (escIndex < 0)
                    Ui.Select(form, "comboBox_modechanged", 1);
                else
                    Ui.Select(form, "comboBox_esc", escIndex);
                Ui.Click(form, "button51_printer_state");
                Assert.Equal(shown, PortTests.WaitText(form, "label94_printer_state", t => t == shown));
                // The query must reach the printer twice in a row.
                Assert.True(printer.WaitFor(query.Concat(query).ToArray()));
                Ui.Close(form);
            }
        }

        [Fact]
        public void DipReadOverUsbSetsTheSwitchesFromReplyByteTwo()
        {
            using (var printer = new PrinterListener())
            {
                // The scripted reply is four bytes, and index 2 (0x65) carries the switch bits.
                printer.Reply = chunk => chunk.Contains(new byte[] { 0xAF, 0x10 }) ? new byte[] { 0x1F, 0xAF, 0x65, 0x00 } : null;
                Form1 form = ShowEnglishOnUsb();
                Ui.Click(form, "button33");
                Assert.True(printer.WaitFor(new byte[] { 0x1B, 0x40, 0x1F, 0x1B, 0x1F, 0xAF, 0x10, 0x20, 0x30, 0x10, 0x20, 0x30 }));
                // 0x65 = 0110 0101: DIP1, 3, 6 and 7 on
                bool[] dips = Enumerable.Range(1, 8).Select(i => Ui.Run(() => Ui.Get<CheckBox>(form, "checkBox_DIP" + i).Checked)).ToArray();
                Assert.Equal(new[] { true, false, true, false, false, true, true, false }, dips);
                Ui.Close(form);
            }
        }
    }
}
