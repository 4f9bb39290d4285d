/*
 * Checks that Form1 starts in the language saved in Settings.ini with its lists already filled,
 * and that the self-test page job reaches a PrinterListener over LAN.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    public class StartupTests
    {
        [Fact]
        public void StartsWithListsFilledInTheSavedLanguage()
        {
            string settings = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Settings.ini");
            // Written before the form exists, so start-up must read it. The finally deletes the
            // file, so later tests see the default language.
            File.WriteAllText(settings, "Language=English\n");
            try
            {
                Form1 form = Ui.ShowForm1();
                Assert.True(form.g_is_eng);
                Assert.False(form.g_is_chn);
                Assert.Equal("Printer status:", Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_esc").Text));
                // Three entries in the mode combo show that the list itself was filled at
                // start-up, not only the captions.
                Assert.Equal(3, Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_modechanged").Items.Count));
                Assert.Equal("Self-test page", Ui.Run(() => Ui.Get<Button>(form, "button4").Text));
                Assert.True(form.gb_is_esc);
                Ui.Close(form);
            }
            finally
            {
                File.Delete(settings);
            }
        }

        [Fact]
        public void SelfTestPageGoesToThePrinterOverLan()
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = Ui.ShowForm1();
                Ui.Check(form, "radioButton_LAN");
                Ui.SetText(form, "comboBox_ips_fm1", "127.0.0.1");
                Ui.Click(form, "button4");
                // The same 12-byte self-test frame that PortTests expects on each port.
                Assert.True(printer.WaitFor(new byte[] { 0x1B, 0x40, 0x1F, 0x1B, 0x1F, 0xFF, 0x00, 0x1F, 0x12, 0x08, 0x12, 0x0C }));
                Ui.Close(form);
            }
        }
    }
}
