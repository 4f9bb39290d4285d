/*
 * Sends the self-test page job through each port kind and checks the exact bytes on the printer
 * side. It also checks replies read over USB and LAN, the COM list buttons, the port check and
 * long connections. USB, LPT and driver jobs reach a PrinterListener, while the serial case and
 * the port check also run a PrinterStandIn process; using disposes each one, so the next test can
 * open its own. WaitText polls a control for replies that arrive after the click has returned, and
 * Combine builds the expected bytes for two jobs in a row.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MivoLia.Tests
{
    /// <summary>
    /// The self-test page job (button4) over each port reaches the printer side; replies are read
    /// back over USB and LAN. USB, LPT and the driver go through the native stand-in
    /// (stubs/native) to the PrinterListener.
    /// </summary>
    public class PortTests
    {
        /// <summary>
        /// The same 12 bytes are expected on every port, so the choice of port must not change the
        /// payload.
        /// </summary>
        private static readonly byte[] SelfTest = { 0x1B, 0x40, 0x1F, 0x1B, 0x1F, 0xFF, 0x00, 0x1F, 0x12, 0x08, 0x12, 0x0C };

        [Theory]
        [InlineData("USB")]
        [InlineData("LPT")]
        [InlineData("DRV")]
        public void SelfTestPageReachesThePrinterOverThePort(string port)
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = Ui.ShowForm1();
                // USB is chosen by the search, which must also check the USB radio itself. LPT and
                // the driver are chosen by their radio alone.
                if (port == "USB")
                {
                    Ui.Click(form, "button_SearchUSB");
                    Assert.Equal("USB?: vid_0483&pid_5720", Ui.Run(() => Ui.Get<ComboBox>(form, "cbb_USBList").Text));
                    Assert.True(Ui.Run(() => Ui.Get<RadioButton>(form, "radioButton_USB").Checked));
                }
                else if (port == "LPT")
                {
                    Ui.Check(form, "radioButton_PAR");
                }
                else
                {
                    // The list was filled with the installed printers at start-up.
                    Assert.Equal("POS-80 Printer", Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_DriverList").Text));
                    Ui.Check(form, "radioButton_DRV");
                }
                Ui.Click(form, "button4");
                Assert.True(printer.WaitFor(SelfTest));
                Ui.Close(form);
            }
        }

        [Fact]
        public void UsbJobWithThePrinterOffShowsThePortError()
        {
            // No listener is open, so the USB job fails. The error text is accepted in either
            // language.
            Form1 form = Ui.ShowForm1();
            Ui.Click(form, "button_SearchUSB");
            Ui.Click(form, "button4");
            Assert.Contains(Ui.Run(() => Ui.Get<Label>(form, "label_mainstatus").Text),
                new[] { "Connection status: Port error,please check...", "连接状态: 端口异常，请检查端口..." });
            Ui.Close(form);
        }

        [Fact]
        public void SelfTestPageReachesThePrinterOverTheSerialPort()
        {
            using (var standIn = new PrinterStandIn("--udp 0 --wifi 0"))
            {
                Form1 form = Ui.ShowForm1();
                Ui.Check(form, "radioButton_COM");
                // The serial port name is taken from the PrinterStandIn output line that begins
                // with serial port.
                Ui.SetText(form, "comboBox_COM", standIn.WaitLine("serial port "));
                Ui.SetText(form, "comboBox_baudrate", "115200");
                Ui.Click(form, "button4");
                // The bytes are checked on the process's com channel rather than on a
                // PrinterListener.
                Assert.True(standIn.WaitFor("com", SelfTest));
                Ui.Close(form);
            }
        }

        [Fact]
        public void ComButtonsFillTheComList()
        {
            Form1 form = Ui.ShowForm1();
            Ui.Click(form, "button_searchCOM");
            // The COM search both selects the COM radio and shows the clean button.
            Assert.True(Ui.Run(() => Ui.Get<RadioButton>(form, "radioButton_COM").Checked && Ui.Get<Button>(form, "button_CleanCOM").Visible));
            Ui.Click(form, "button_CleanCOM");
            // After cleaning, the list holds 30 entries and COM1 is selected.
            Assert.Equal(30, Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_COM").Items.Count));
            Assert.Equal("COM1", Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_COM").Text));
            Ui.Close(form);
        }

        [Fact]
        public void CheckPortFindsAndConnectsTheLanPrinter()
        {
            using (new PrinterStandIn("--no-serial"))
            using (var printer = new PrinterListener())
            {
                Form1 form = Ui.ShowForm1();
                Ui.Click(form, "button_checkport");
                // The check must end with the Chinese OK status and exactly one connection at the
                // listener.
                Assert.Equal("连接状态: 端口正常，可进入 参数设置 和 打印测试!", Ui.Run(() => Ui.Get<Label>(form, "label_mainstatus").Text));
                Assert.Equal(1, printer.Connections);
                Ui.Close(form);
            }
        }

        [Fact]
        public void LongConnectionCarriesManyJobsOverOneConnection()
        {
            using (var printer = new PrinterListener())
            {
                Form1 form = Ui.ShowForm1();
                Ui.Check(form, "radioButton_LAN");
                Ui.SetText(form, "ipAddressControl1", "127.0.0.1");
                // With long connection checked, both jobs below must arrive in order over a single
                // connection, which is why the connection count is asserted as 1.
                Ui.Check(form, "checkBox_LongConnect");
                Ui.Click(form, "button4");
                Ui.Click(form, "button4");
                Assert.True(printer.WaitFor(Combine(SelfTest, SelfTest)));
                Assert.Equal(1, printer.Connections);
                Ui.Check(form, "checkBox_LongConnect", false);
                Ui.Close(form);
            }
        }

        [Fact]
        public void StatusQueryReadsThePrinterReplyOverUsb()
        {
            using (var printer = new PrinterListener())
            {
                // Only a chunk containing 10 04 01 gets a reply, the single byte 16. Every other
                // chunk gets null, meaning no reply.
                printer.Reply = chunk => chunk.Contains(new byte[] { 0x10, 0x04, 0x01 }) ? new byte[] { 0x16 } : null;
                Form1 form = Ui.ShowForm1();
                Ui.Click(form, "button_SearchUSB");
                Ui.Select(form, "comboBox_esc", 0);
                Ui.Click(form, "button51_printer_state");
                // WaitText stops at either language's online text. If neither arrives, Contains
                // fails with the last text read.
                Assert.Contains(WaitText(form, "label94_printer_state", t => t == "Online" || t == "正常联机"), new[] { "Online", "正常联机" });
                Ui.Close(form);
            }
        }

        [Fact]
        public void SendBoxShowsThePrinterReplyOverLan()
        {
            using (var printer = new PrinterListener())
            {
                printer.Reply = chunk => chunk.Contains(new byte[] { 0x1D, 0x72, 0x01 }) ? new byte[] { 0x00 } : null;
                Form1 form = Ui.ShowForm1();
                Ui.Check(form, "radioButton_LAN");
                Ui.SetText(form, "comboBox_ips_fm1", "127.0.0.1");
                Ui.Check(form, "Checkbox_OpenRecData");
                // Hex send and hex receive are both on, so the typed text goes out as three bytes
                // and the single 00 reply is shown as "00 " with its trailing space.
                Ui.Check(form, "chkbox_HexRec");
                Ui.Check(form, "checkBoxHex");
                Ui.SetText(form, "txtSend", "1D 72 01");
                Ui.Click(form, "btnsenddata");
                Assert.Equal("00 ", WaitText(form, "txtbox_RecData", t => t != ""));
                Ui.Close(form);
            }
        }

        /// <summary>Pumps the UI until the control's text passes the test or 5 seconds pass.</summary>
        internal static string WaitText(Form1 form, string control, Func<string, bool> done)
        {
            string text = null;
            // The text is read before each test and the loop pumps only after a failed test. This
            // gives at most 50 reads with 100 ms between them, about 5 s. The value returned is
            // the matching text, or the last one read when time ran out.
            for (int i = 0; i < 50 && !done(text = Ui.Run(() => Ui.Get<Control>(form, control).Text)); i++)
                Ui.Pump(100);
            return text;
        }

        private static byte[] Combine(byte[] a, byte[] b)
        {
            // The result holds a followed by b; two 12-byte self-test frames give 24 bytes.
            var all = new byte[a.Length + b.Length];
            a.CopyTo(all, 0);
            b.CopyTo(all, a.Length);
            return all;
        }
    }
}
