/*
 * Implements Form1's printer-setting buttons, the free-form send path, the reply reader and a
 * periodic UI refresh. Most setting handlers follow one sequence: Connect_Printer,
 * SendData_Printer(cls), one fixed byte array chosen by a combo box's SelectedIndex, then
 * Close_Printer. The transport is chosen by whichever of radioButton_COM, radioButton_LAN or
 * radioButton_USB is checked, and Close_Printer and ReadThread branch on the same radio buttons.
 * btnsenddata_Click encodes txtSend in a chosen code page and sends it as plain bytes, parsed hex
 * or a QR symbol. It then either closes the link or hands off to ReadThread, which reads the reply
 * into the shared received field and appends it to txtbox_RecData. timer2_Tick rebuilds button
 * states, captions and visible tabs from form state on every tick, and button46_Click acts on the
 * caption that timer2_Tick sets.
 */
using ICSharpCode.SharpZipLib.Zip;
using ManagedNativeWifi;
using Microsoft.Win32;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using static GP80SettingTool.DataSource;
using static GP80SettingTool.NetDeviceOperation;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using Timer = System.Timers.Timer;
namespace MivoLia
{
    public partial class Form1 : Form
    {
       
        /// <summary>
        /// Sends cls and then the PrintBlackBar resource bytes over one connection and closes it.
        /// Nothing is sent when Connect_Printer returns false, and no confirmation is shown.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            byte[] w_bCmdBuffer = GP80SettingTool.Properties.Resources.PrintBlackBar;
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(w_bCmdBuffer);      
                Close_Printer();
            }
        }

        /// <summary>
        /// The ten arrays share their first ten bytes and differ only in the last one. Case order
        /// must follow the comboBox_density item order, so reordering the items changes which array
        /// is sent. This handler sends no cls first.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            byte[] Set_70 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x16 };
            byte[] Set_85 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x61 };

            byte[] Set_100 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x01 };
            byte[] Set_120 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x02 };
            byte[] Set_140 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x03 };
            byte[] Set_160 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x04 };
            byte[] Set_180 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x05 };
            byte[] Set_200 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x06 };
            byte[] Set_220 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x07 };
            byte[] Set_250 = { 0x1f, 0x1b, 0x1f, 0xa9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x08 };

            if (Connect_Printer())
            {
                // With SelectedIndex -1, no case matches and nothing is sent, but the success
                // message below is still shown because it follows the switch unconditionally.
                switch (comboBox_density.SelectedIndex)
                {                 
                    case 0:
                        SendData_Printer(Set_70);
                        break;
                    case 1:
                        SendData_Printer(Set_85);
                        break;
                    case 2:  
                        SendData_Printer(Set_100);
                        break;
                    case 3:
                        SendData_Printer(Set_120);
                        break;
                    case 4:
                        SendData_Printer(Set_140);
                        break;
                    case 5:
                        SendData_Printer(Set_160);
                        break;
                    case 6:
                        SendData_Printer(Set_180);
                        break;
                    case 7:
                        SendData_Printer(Set_200);
                        break;
                    case 8:
                        SendData_Printer(Set_220);
                        break;
                    case 9:
                        SendData_Printer(Set_250);
                        break;
                }
                // Closing before the message box releases the link before the modal dialog blocks
                // this handler.
                Close_Printer();
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// LED setting. Index 0 sends Set_LED_ON and index 1 sends Set_LED_OFF; the two arrays
        /// differ only in their last byte. No success message follows, unlike button28_Click.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            byte[] Set_LED_ON = { 0x1f, 0x1b, 0x1f, 0xa2, 0x13, 0x14, 0x15, 0x12, 0x13, 0x14, 0x77 };
            byte[] Set_LED_OFF = { 0x1f, 0x1b, 0x1f, 0xa2, 0x13, 0x14, 0x15, 0x12, 0x13, 0x14, 0x66 };

            if (Connect_Printer())
            {                
                // cls goes out ahead of the setting command on the same connection. When no combo
                // item is selected (SelectedIndex -1), cls is the only thing sent.
                SendData_Printer(cls);
                switch (comboBox_LEDSetting.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_LED_ON);
                        break;
                    case 1:
                        SendData_Printer(Set_LED_OFF);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Six auto-disconnect choices in combo item order. Set_Disable differs from the rest in
        /// its last two bytes. The timed arrays share the eleventh byte and step the last byte from
        /// 0x01 to 0x05 as the index goes from 1 to 5.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            byte[] Set_Disable = { 0x1f, 0x1b, 0x1f, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55, 0x00 };
            byte[] Set_1min = { 0x1f, 0x1b, 0x1f, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x01 };
            byte[] Set_5min = { 0x1f, 0x1b, 0x1f, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x02 };
            byte[] Set_10min = { 0x1f, 0x1b, 0x1f, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x03 };
            byte[] Set_30min = { 0x1f, 0x1b, 0x1f, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x04 };
            byte[] Set_60min = { 0x1f, 0x1b, 0x1f, 0x95, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33, 0x05 };

            if (Connect_Printer())
            {                
                SendData_Printer(cls);
                switch (comboBox_AutoDisconnect.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_Disable);
                        break;
                    case 1:
                        SendData_Printer(Set_1min);
                        break;
                    case 2:
                        SendData_Printer(Set_5min);
                        break;
                    case 3:
                        SendData_Printer(Set_10min);
                        break;
                    case 4:
                        SendData_Printer(Set_30min);
                        break;
                    case 5:
                        SendData_Printer(Set_60min);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// IP mode. Index 0 sends the array ending 0x55 and index 1 the one ending 0x33. successSet
        /// is shown after the close even when no case matched.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            byte[] Set_Dynamic_IP = { 0x1f, 0x1b, 0x1f, 0x99, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55 };
            byte[] Set_Static_IP = { 0x1f, 0x1b, 0x1f, 0x99, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_Connection.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_Dynamic_IP);
                        break;
                    case 1:
                        SendData_Printer(Set_Static_IP);
                        break;
                }
                Close_Printer();
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// LAN speed. Here the byte values are the reverse of button35_Click: index 0 sends the
        /// array ending 0x33 and index 1 the one ending 0x55. Both the case order and the combo
        /// order must stay aligned.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            byte[] Set_10M = { 0x1f, 0x1b, 0x1f, 0x9d, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x33 };
            byte[] Set_Auto = { 0x1f, 0x1b, 0x1f, 0x9d, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x55 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_LANSpeed.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_10M);
                        break;
                    case 1:
                        SendData_Printer(Set_Auto);
                        break;
                }
                Close_Printer();
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// USB mode. The two arrays differ only in their final byte, and no success message is
        /// shown.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            byte[] Set_USB_Host = { 0x1f, 0x1b, 0x1f, 0xa3, 0x16, 0x17, 0x18, 0x19, 0x18, 0x17, 0x76 };
            byte[] Set_USB_Client = { 0x1f, 0x1b, 0x1f, 0xa3, 0x16, 0x17, 0x18, 0x19, 0x18, 0x17, 0x67 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_USBMode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_USB_Host);
                        break;
                    case 1:
                        SendData_Printer(Set_USB_Client);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Chooses between two arrays for comboBox_USBSerialNUM, index 0 or 1. They differ only in
        /// the final byte, 0x33 or 0x55.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            byte[] Set_Serial_Single = { 0x1f, 0x1b, 0x1f, 0x9c, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x33 };
            byte[] Set_Serial_Multi = { 0x1f, 0x1b, 0x1f, 0x9c, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x55 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_USBSerialNUM.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_Serial_Single);
                        break;
                    case 1:
                        SendData_Printer(Set_Serial_Multi);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// These two arrays are eight bytes long, shorter than the eleven-byte commands of the
        /// other handlers. Index 0 sends Set_Disable_FontB, matching the combo item order.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            byte[] Set_Disable_FontB = { 0x1f, 0x1b, 0x1f, 0xe5, 0x09, 0x06, 0x03, 0xaa };
            byte[] Set_Enable_FontB = { 0x1f, 0x1b, 0x1f, 0xe5, 0x09, 0x06, 0x03, 0x77 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_FontB.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_Disable_FontB);
                        break;
                    case 1:
                        SendData_Printer(Set_Enable_FontB);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// MAC address mode. The arrays end in 0x22 or 0x23; any other index sends only cls.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            byte[] Set_MAC_Normal = { 0x1f, 0x1b, 0x1f, 0xa5, 0x04, 0x05, 0x06, 0x09, 0x08, 0x07, 0x22 };
            byte[] Set_MAC_Customized = { 0x1f, 0x1b, 0x1f, 0xa5, 0x04, 0x05, 0x06, 0x09, 0x08, 0x07, 0x23 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBoxMACAddress.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_MAC_Normal);
                        break;
                    case 1:
                        SendData_Printer(Set_MAC_Customized);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// QR code setting. Index 0 sends the array ending 0x33 and index 1 the one ending 0x55.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            byte[] Set_QRC_Normal = { 0x1f, 0x1b, 0x1f, 0x94, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33 };
            byte[] Set_QRC_Disable = { 0x1f, 0x1b, 0x1f, 0x94, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_SetQRCode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_QRC_Normal);
                        break;
                    case 1:
                        SendData_Printer(Set_QRC_Disable);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// DHCP mode has four choices, indices 0 to 3, whose last bytes run 0x11, 0x22, 0x33, 0x44
        /// in combo order.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            byte[] Set_DHCP_Disable = { 0x1f, 0x1b, 0x1f, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x11 };
            byte[] Set_DHCP_Auto = { 0x1f, 0x1b, 0x1f, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x22 };
            byte[] Set_DHCP_GPC = { 0x1f, 0x1b, 0x1f, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x33 };
            byte[] Set_DHCP_HP = { 0x1f, 0x1b, 0x1f, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17, 0x44 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_DHCPMode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_DHCP_Disable);
                        break;
                    case 1:
                        SendData_Printer(Set_DHCP_Auto);
                        break;
                    case 2:
                        SendData_Printer(Set_DHCP_GPC);
                        break;
                    case 3:
                        SendData_Printer(Set_DHCP_HP);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Returns true only when the whole string is one or more hex digits of either case. "1b40"
        /// passes, while "" and "1B 40" fail (the empty string because + needs at least one
        /// character, the second because of the space). Regex.IsMatch throws ArgumentNullException
        /// on null.
        /// </summary>
        public static bool IsHexInput(string input)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(input, @"^[0-9A-Fa-f]+$");
        }
        /// <summary>
        /// Ends the current printer session for the checked transport and reports whether one was
        /// active. With tips set, it also pops up a success message.
        /// </summary>
        public bool Close_Printer(bool tips = false)
        {
            // If neither language flag is set, sendSuccess keeps whatever text it held before.
            if (g_is_chn) sendSuccess = "发送成功";
            else if (g_is_eng) sendSuccess = "Success";
            bool r = false;          
            // The COM branch does not close serialPort1. It only reports true when the port is
            // open, and the port stays open after this call.
            if (radioButton_COM.Checked)
            {
                if (serialPort1.IsOpen)
                    r = true;
            }
            if (radioButton_LAN.Checked)
            {
                // m_socket is closed but not set to null, so a later call still finds it non-null,
                // closes it again and returns true.
                if (m_socket != null)
                {                               
                    m_socket.Close();
                    r = true;
                }
            }
            // The USB branch returns true whether or not a USB port was actually open.
            if (radioButton_USB.Checked)
            {
                NewUsb.CloseUSBPort();
                r = true;
            }
            // The non-short-circuit & evaluates both operands. The message appears only when a
            // transport branch set r and the caller passed tips true.
            if (r & tips) MessageBox.Show(sendSuccess, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            return r;
        }
        /// <summary>
        /// Reads the printer's reply on a thread-pool thread after a half-second wait and appends
        /// it to txtbox_RecData as hex or GB18030 text. It closes the connection itself, which is
        /// why btnsenddata_Click skips its own Close_Printer when Is_RecData is set.
        /// </summary>
        public async Task ReadThread()
        {
            await Task.Run(() =>
            {
                // The sleep runs inside Task.Run, so it delays the read without blocking the UI
                // thread, giving the printer time to answer.
                System.Threading.Thread.Sleep(500);
                // WaitForReply stays true from here until the await below completes, covering the
                // read, the close and the display.
                WaitForReply = true;
                if (radioButton_USB.Checked) 
                {
                    // The USB reader fills the shared received field through ref.
                    NewUsb.ReadDataFmUSB(ref received);
                }
                if (radioButton_LAN.Checked)
                {
                    // On LAN, the reply replaces received with whatever ReceiveData returns for
                    // m_socket.
                    received = ReceiveData(m_socket);
                }
                if (radioButton_COM.Checked)
                {
                    // The buffer size is taken from BytesToRead at this moment. If nothing is
                    // buffered, the array is empty, received becomes a zero-length array, and an
                    // empty string is appended below.
                    byte[] reply = new byte[serialPort1.BytesToRead];
                    if (reply != null) 
                    {
                        int buflen = reply.Length;//读取期间又到的字节留到下次
                        for (int l = 0; l < buflen; l++)
                        {
                            reply[l] = Convert.ToByte(serialPort1.ReadByte());
                        }
                        received = reply;
                    }
                    else return;
                 
                }
                // This closes the connection that btnsenddata_Click opened and left open for the
                // reply.
                Close_Printer();
                if (received != null)
                {
                    // Both branches use Invoke because this code runs on a pool thread, and
                    // WinForms controls must be updated on the thread that created them. Invoke
                    // waits until the UI thread has run the delegate.
                    if (chkbox_HexRec.Checked)
                    {                        
                        this.Invoke((Action)(() =>
                        {
                            txtbox_RecData.Text += byteToHexStr(received);                            
                        }));
                    }
                    else 
                    {
                        this.Invoke((Action)(() =>
                        {
                            // Text mode decodes with the GB18030 member, regardless of the code
                            // page chosen for sending in btnsenddata_Click.
                            txtbox_RecData.Text += GB18030.GetString(received);
                        }));
                    }
                } 
            });
            // This runs after the awaited task finishes, back in the caller's context.
            WaitForReply = false;
        }
        /// <summary>
        /// Formats each byte as two uppercase hex digits followed by a space. For { 0x0A, 0xFF }
        /// the result is "0A FF ", with a trailing space. A null or empty array gives "".
        /// </summary>
        public static string byteToHexStr(byte[] bytes)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                    returnStr += " ";
                }
            }
            return returnStr;
        }
        /// <summary>
        /// Sends txtSend to the printer in one of three modes, checked in this order: QR symbol,
        /// raw hex, or encoded text. It then either reads a reply or closes the link.
        /// </summary>
        private void btnsenddata_Click(object sender, EventArgs e)
        {
            byte[] qrPrintCmd = { 0x1d, 0x28, 0x6b, 0x03, 0x00, 0x31, 0x51, 0x30 };
            byte[] qrCmdHeader = { 0x1d, 0x28, 0x6b };
            
            // Code pages: 54936 GB18030, 874 Thai, 950 Big5, 1258 Vietnamese. With no item
            // selected, sendCodePage keeps its previous value.
            switch (comboBox_encoding.SelectedIndex)
            {
                case 0:
                    sendCodePage = 54936;
                    break;
                case 1:
                    sendCodePage = 874;
                    break;
                case 2: 
                    sendCodePage = 950; break;
                case 3:
                    sendCodePage = 1258;
                    break;
            }  
            // sendData is built before the mode is known. The QR and text modes use it, while hex
            // mode ignores it and parses txtSend itself.
            byte[] sendData = Encoding.GetEncoding(sendCodePage).GetBytes(txtSend.Text);

            // datalength counts encoded bytes, not characters. For example, "ABC" gives 3, which
            // the QR branch turns into a stored length of 6.
            long datalength = sendData.Length;

            // The QR width is checked on every send, even in hex or text mode. Non-numeric text
            // throws FormatException here, and a value above 16 or below 0 cancels the send before
            // any connection is made.
            long qrWidth = Convert.ToInt32(txtboxQRCodeWidth.Text);
            if (qrWidth > 16 || qrWidth < 0) 
            {
                MessageBox.Show("Less than 16！", "Prompt message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Connect_Printer())
            {
                // The QR sequence is sent in seven separate writes whose order must be kept: size
                // command, width byte, header, two-byte length, the three bytes 0x31 0x50 0x30,
                // the data, then qrPrintCmd. The stored length covers the data plus those three
                // bytes.
                if (checkBoxQRMode.Checked)
                {
                    byte[] qrSizeCmd = { 0x1d, 0x28, 0x6b, 0x03, 0x00, 0x31, 0x43 };
                    byte[] storeLength = new byte[2];
                    byte[] widthByte = new byte[1];

                    // Convert.ToInt16 throws OverflowException when datalength + 3 exceeds 32767.
                    // Because that happens after Connect_Printer succeeded, the handler then exits
                    // without reaching any close call.
                    ConvertIntToByteArray(Convert.ToInt16(datalength + 3), ref storeLength);
                    // 0 passes the range check above.
                    widthByte[0] = Convert.ToByte(txtboxQRCodeWidth.Text);
                    // qrSizeCmd and widthByte together form one command, so they must stay
                    // adjacent and in this order.
                    SendData_Printer(qrSizeCmd);
                    SendData_Printer(widthByte);
                    SendData_Printer(qrCmdHeader);
                    SendData_Printer(storeLength);                 
                    SendData_Printer(new byte[] { 0x31, 0x50, 0x30 });
                    SendData_Printer(sendData);
                    SendData_Printer(qrPrintCmd);                                               
                }
                else if (checkBoxHex.Checked) //Hex to Bin
                {
                    // After Trim, only spaces and "\r\n" pairs are removed. Tabs or a lone "\n"
                    // stay in the string and reach HexToByte. For example, "1B 40\r\n" becomes
                    // "1B40", four digits.
                    string DataStr = txtSend.Text.Trim().Replace(" ","").Replace("\r\n", "");
                    long hexDigits = DataStr.Length;
                    // An odd digit count sends nothing and shows the error. Control still falls
                    // through to the reply and close steps below.
                    if (hexDigits % 2 == 0)
                    {
                        SendData_Printer(HexToByte(DataStr));
                    }
                    else
                        MessageBox.Show("Error Hex Data！", "Prompt message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (!checkBoxHex.Checked)
                {
                    SendData_Printer(sendData);
                }

                // When replies are wanted, the read is started 50 ms after the send, and
                // ReadThread closes the connection when it is done.
                if (Is_RecData)
                {                    
                    Delay(50);
                    // The task is stored in readtask and not awaited, so this handler returns
                    // while the read continues in the background.
                    readtask = ReadThread();
                }
                // Delay(200) runs in both cases. Only when no reply is expected does the handler
                // close the link itself.
                Delay(200);
                if (!Is_RecData)
                {
                    Close_Printer();
                }
            }
        }

        /// <summary>
        /// Sends the bytes of the file named in textBox_debugfPath. If the box is empty, it warns
        /// and moves focus to button_openfile.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                warn = "请选择文件！";
                warnT = "提示";
            }
            else if (g_is_eng)
            {
                warn = "Please choose a file";
                warnT = "Warning";
            }
            if (Connect_Printer())
            {
                string GetfilePath = textBox_debugfPath.Text;

                // The empty-path check comes after connecting, so a connection is opened and then
                // closed even when no file was chosen.
                if (GetfilePath != "")
                {
                    SendData_Printer(ReadBinFile(GetfilePath));
                }
                else
                {
                    MessageBox.Show(warn, warnT, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    button_openfile.Focus();
                }
            }
            else SendData_Printer(lf);
            // Close_Printer runs whether or not Connect_Printer succeeded.
            Close_Printer();
        }

        //Send Data
        private void DataSend()
        {
            // Always encodes with GB18030, ignoring comboBox_encoding. No Close_Printer follows,
            // so the connection stays as the send left it.
            byte[] sendData = Encoding.GetEncoding("GB18030").GetBytes(txtSend.Text);
            if (Connect_Printer())
            {               
                SendData_Printer(sendData);              
            }
        }

        //Clear data or send activation
        private void button46_Click(object sender, EventArgs e)
        {
            // Both activation arrays are sent verbatim as single writes. Each send is followed by
            // Close_Printer even if the connect failed.
            byte[] activate300Cmd = { 0x1F, 0x1B, 0x1F, 0x75, 0x14, 0x28, 0x3A, 0x52, 0x64, 0x6E, 0x7F, 0x66, 0x78, 0x70, 0x3F, 0x63, 0x35, 0x5D, 0x83, 0x3A, 0x84, 0x60, 0x74, 0x46, 0x78, 0x40, 0x78, 0x51, 0x66, 0x73, 0x59, 0x65, 0x82, 0x6A, 0x62, 0x6E, 0x88, 0x4E, 0x77, 0x6A, 0x7A, 0x79, 0x4C, 0x85, 0x7F, 0x90, 0x83, 0x4A, 0x8F, 0x54, 0x7A, 0x5C, 0x7A, 0x6E, 0x68, 0x41, 0x87, 0x6E, 0x4F, 0x5F, 0x52, 0x6B, 0x8C, 0x40, 0x64, 0x7F, 0x5D, 0x49, 0x77, 0x56, 0x6D, 0x7C, 0x6B, 0x1F, 0x1B, 0x1F, 0x74, 0x21, 0x52, 0x83, 0x34, 0x75 };
            byte[] activate250Cmd = { 0x1F, 0x1B, 0x1F, 0x76, 0x14, 0x28, 0x3A, 0x52, 0x64, 0x3C, 0x5E, 0x5C, 0x3D, 0x53, 0x47, 0x7A, 0x70, 0x6C, 0x35, 0x39, 0x60, 0x74, 0x60, 0x77, 0x7E, 0x3E, 0x39, 0x6D, 0x7A, 0x66, 0x78, 0x56, 0x69, 0x7E, 0x70, 0x60, 0x4D, 0x5F, 0x49, 0x4C, 0x4B, 0x56, 0x45, 0x90, 0x4E, 0x4F, 0x6B, 0x80, 0x51, 0x8C, 0x51, 0x74, 0x90, 0x8B, 0x8C, 0x62, 0x61, 0x74, 0x7E, 0x64, 0x7D, 0x84, 0x69, 0x80, 0x71, 0x43, 0x60, 0x89, 0x4F, 0x6F, 0x49, 0x55, 0x43, 0x1F, 0x1B, 0x1F, 0x77, 0x21, 0x52, 0x83, 0x34, 0x75 };
            byte[] activate160Cmd = GP80SettingTool.Properties.Resources.L160Active;
                        
            // The caption set by timer2_Tick decides the action. The three activation captions
            // send activate300Cmd, activate250Cmd or the L160Active resource, and any other caption clears txtSend. These
            // strings must match the ones in timer2_Tick exactly.
            if (btnclearsendtext.Text == "激活300")
            {
                if (Connect_Printer())
                {
                    SendData_Printer(activate300Cmd);                   
                }
                Close_Printer();
            }
            else if (btnclearsendtext.Text == "激活250")
            {
                if (Connect_Printer())
                {
                    SendData_Printer(activate250Cmd);
                }
                Close_Printer();
            }
            else if (btnclearsendtext.Text == "激活160")
            {
                if (Connect_Printer())
                {
                    SendData_Printer(activate160Cmd);
                }
                Close_Printer();
            }
            else
            {
                // With history enabled and text present, it appends a timestamp and then the sent
                // text, so each clear adds two list entries.
                if (chkbox_UseListbox.Checked && txtSend.Text != "")
                {
                    listbox_databuff2.Items.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
                    listbox_databuff2.Items.Add(txtSend.Text);
                    // Selecting the last item scrolls the list down to the newest entry, and
                    // resetting to -1 leaves nothing selected.
                    listbox_databuff2.SelectedIndex = listbox_databuff2.Items.Count - 1;
                    listbox_databuff2.SelectedIndex = -1;
                    txtSend.Text = "";
                }
                else txtSend.Text = "";
            }
        }
        
        /// <summary>
        /// Checks the periodic-send interval when the box is ticked. Unticking does nothing here.
        /// </summary>
        private void chkBoxSendOntime_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxSendOntime.Checked)
            {
                if (txtTime.Text == "")
                {
                    // Setting Checked to false raises this handler again, and that nested call
                    // does nothing because Checked is now false.
                    chkBoxSendOntime.Checked = false;
                    MessageBox.Show("No input！", "Prompt message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    try
                    {
                        // On success, only Interval changes and Enabled is left as it was. A
                        // non-numeric or out-of-range entry, or any exception from the Interval
                        // setter, disables the timer and shows the exception message.
                        timer_SendDatas.Interval = Convert.ToInt32(txtTime.Text);
                    }
                    catch (Exception ex)
                    {
                        timer_SendDatas.Enabled = false;
                        MessageBox.Show("Input error：" + ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Same logic as timer1_Tick, written for the ElapsedEventArgs signature of
        /// System.Timers.Timer. If txtTime has been cleared since the box was checked, it stops
        /// timer_SendDatas instead of sending.
        /// </summary>
        private void timer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (chkBoxSendOntime.Checked)
            {
                if (txtTime.Text == "")
                {
                    timer_SendDatas.Enabled = false;
                    MessageBox.Show("No input！");
                }
                else
                {            
                    // Connect_Printer runs here and again inside DataSend, and neither path closes
                    // the link.
                    if (Connect_Printer())
                    {
                        DataSend();
                    }
                }
            }
        }
        /// <summary>
        /// Tick version of the periodic send. An empty txtTime disables timer_SendDatas and shows a
        /// message; otherwise it connects and calls DataSend.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (chkBoxSendOntime.Checked)
            {
                if (txtTime.Text == "")
                {
                    timer_SendDatas.Enabled = false;
                    MessageBox.Show("No data input！");
                }
                else
                {
                    if (Connect_Printer())
                    {
                        DataSend();
                    }                   
                }
            }
        }       
        /// <summary>
        /// Wraps the port name in prefixion_status_fm1 and postfix_status_fm1 for the status label.
        /// </summary>
        private void port_select_fm1(string str)
        {
            label_portselect.Text = prefixion_status_fm1 + str + postfix_status_fm1;
        }
        /// <summary>
        /// Builds a path key from up to three tree levels. Ancestor indices are joined by "-", and
        /// the node's own Level and Index are concatenated with no separator. For a node at level
        /// 2, index 3, with parent index 1 and grandparent index 0, the result is "0-1-23".
        /// </summary>
        public string get_treeview_path()
        {
            if (treeView_printertype.SelectedNode != null)
            {
                if (treeView_printertype.SelectedNode.Parent != null)
                {
                    if (treeView_printertype.SelectedNode.Parent.Parent != null)
                    {
                        // For deeper nodes, only the nearest two ancestors are used, because the
                        // check looks no further than Parent.Parent.
                        s_path = treeView_printertype.SelectedNode.Parent.Parent.Index.ToString() + "-"
                            + treeView_printertype.SelectedNode.Parent.Index.ToString() + "-"
                            + treeView_printertype.SelectedNode.Level.ToString() + treeView_printertype.SelectedNode.Index.ToString();
                    }
                    else
                    {
                        s_path = treeView_printertype.SelectedNode.Parent.Index.ToString() + "-"
                        + treeView_printertype.SelectedNode.Level.ToString() + treeView_printertype.SelectedNode.Index.ToString();
                    }
                }
                else
                {
                    s_path = treeView_printertype.SelectedNode.Level.ToString() 
                        + treeView_printertype.SelectedNode.Index.ToString();
                }
            }
            // With no node selected, s_path is returned unchanged from the previous call.
            return s_path;
        }
        /// <summary>
        /// Same traversal as get_treeview_path, but joins the node texts with "-". For example,
        /// grandparent "A", parent "B" and node "C" give "A-B-C". With no selection it returns the
        /// previous s_name.
        /// </summary>
        public string get_treeview_name()
        {
            if (treeView_printertype.SelectedNode != null)
            {
                if (treeView_printertype.SelectedNode.Parent != null)
                {
                    if (treeView_printertype.SelectedNode.Parent.Parent != null)
                    {
                        s_name = treeView_printertype.SelectedNode.Parent.Parent.Text + "-"
                            + treeView_printertype.SelectedNode.Parent.Text + "-"
                            + treeView_printertype.SelectedNode.Text;
                    }
                    else
                    {
                        s_name = treeView_printertype.SelectedNode.Parent.Text + "-"
                            + treeView_printertype.SelectedNode.Text;
                    }
                }
                else
                {
                    s_name = treeView_printertype.SelectedNode.Text;
                }
            }
            return s_name;
        }
        /// <summary>
        /// Refreshes form state on every tick: flags, status labels, which buttons are enabled,
        /// captions and the pro-mode tabs. Each tick also calls GetLocalIPv4.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // is_receipt is false only while testbox contains that exact substring.
            if (testbox.Text.Contains("条码"))
                is_receipt = false;
            else
                is_receipt = true;

            // The label reads "DPI", but the values are the primary screen's pixel width and
            // height.
            int wResolution = Screen.PrimaryScreen.Bounds.Width;
            int hResolution = Screen.PrimaryScreen.Bounds.Height;
            label_test.Text = "DPI= " + wResolution + " x " + hResolution;

            // The checks are independent, so if more than one radio button were checked, the last
            // match would decide the label.
            if (radioButton_COM.Checked)
                port_select_fm1("串口");
            if (radioButton_DRV.Checked)
                port_select_fm1("驱动");
            if (radioButton_USB.Checked)
                port_select_fm1("USB");
            if (radioButton_LAN.Checked)
                port_select_fm1("网口");
            if (radioButton_PAR.Checked)
                port_select_fm1("并口");
            // The setting entry is enabled whenever the port check passed and the group box is
            // enabled. The testing entry is also disabled when gb_not_same_gateway is set.
            if (port_is_checked_ok && groupBox_portselect.Enabled)
            {
                if (gb_not_same_gateway)
                {
                    button_settingentry.Enabled = true;
                    button_testingentry.Enabled = false;
                }
                else
                {
                    button_settingentry.Enabled = true;
                    button_testingentry.Enabled = true;
                }
            }
            else
            {
                button_settingentry.Enabled = false;
                button_testingentry.Enabled = false;
            }

            // Each CRC button needs both its checkbox and the matching flag: ReadCRCFile for
            // creating, CreatedCRCFile for sending.
            if (checkBox_CreateFile.Checked && ReadCRCFile) 
                button_CreateCRCFile.Enabled = true; 
            else
                button_CreateCRCFile.Enabled = false;
            if (checkBox_SendCRCFile.Checked && CreatedCRCFile) 
                button_SendCRCFile.Enabled = true; 
            else 
                button_SendCRCFile.Enabled = false;

            label_Clock.Text = DateTime.Now.ToString("yyyy-MM-dd           HH:mm:ss", DateTimeFormatInfo.InvariantInfo);

            // Because of Trim, whitespace-only text still disables both send buttons unless
            // checkBox_SendFile is checked.
            if (txtSend.Text.Trim() == "" && !checkBox_SendFile.Checked)
            {
                btnsenddata.Enabled = false;
                btntocount.Enabled= false;
            }
            else
            {
                btnsenddata.Enabled = true;
                btntocount.Enabled = true;
            }

            // TextLength counts characters, not encoded bytes.
            label_txtsendnumber.Text = "字符个数：" + Convert.ToString(txtSend.TextLength);

            if (validateNum(txtboxcountend.Text))
            {
                // Only a whole number in the end box is compared with the count shown.
                if (Convert.ToInt32(label_countNUM.Text) == Convert.ToInt32(txtboxcountend.Text))
                {
                    if (g_is_chn)
                    {
                        btntocount.Text = "开始计数(&B)";
                    }
                    else if (g_is_eng)
                    {
                        btntocount.Text = "Begin Count(&B)";
                    }
                    btntocount.Enabled = true;
                }
            }
            // Convert.ToInt32 throws on every tick if label_countNUM ever holds non-numeric text.
            // The "Reset" caption appears when counting has stopped at a non-zero count.
            if (!Is_Count && Convert.ToInt32(label_countNUM.Text) != 0)
            {
                if (g_is_chn)
                {
                    btnendtocount.Text = "请重置";
                }
                else if (g_is_eng)
                {
                    btnendtocount.Text = "Reset";
                }
            }
            else 
            {
                if (g_is_chn)
                {
                    btnendtocount.Text = "停止计数(&E)";
                }
                else if (g_is_eng)
                {
                    btnendtocount.Text = "End Count(&E)";
                }
            }
            // Any text containing "pro" shows the extra tools. Setting a TabPage's Parent to
            // tabControl1 adds the page, and setting it to null removes it, so the tabs follow
            // textBox_CMD on every tick.
            if (textBox_CMD.Text.Contains("pro"))
            {
                button_CommandsList.Visible = true;
                tabPage_Pro.Parent = tabControl1;
                tabPage5.Parent = tabControl1;
                tabPage6.Parent = tabControl1;
                button_hex2bin.Visible = true;
                checkBox_Hex2Bin.Visible = true;
                button_CombineHexFile.Visible = true;
                // The speed test button is hidden while Checkbox_OpenRecData is checked.
                if (!Checkbox_OpenRecData.Checked) button_speedtest.Visible = true;
                else button_speedtest.Visible = false;
                button_GernalSetting.Visible = true;
                comboBox_GernalSetting.Visible = true;


                // A300 is tested first, then A250, then A160, so text containing several of these
                // keys picks the earliest in this chain. These captions must match the strings
                // compared in button46_Click.
                if (textBox_CMD.Text.Contains("A300"))
                {
                    ActivateL300 = true;
                    ActivateL250 = false;
                    btnclearsendtext.Text = "激活300";
                }
                else if (textBox_CMD.Text.Contains("A250"))
                {
                    ActivateL300 = false;
                    ActivateL250 = true;
                    btnclearsendtext.Text = "激活250";
                }
                else if (textBox_CMD.Text.Contains("A160"))
                {
                    ActivateL300 = false;
                    ActivateL250 = true;
                    btnclearsendtext.Text = "激活160";
                }
                else
                {
                    btnclearsendtext.Text = "清空";
                }
            }
            else
            {
                button_CommandsList.Visible = false;
                tabPage_Pro.Parent = null;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                button_hex2bin.Visible = false;
                checkBox_Hex2Bin.Visible = false;
                button_GernalSetting.Visible = false;
                comboBox_GernalSetting.Visible = false;
                button_CombineHexFile.Visible = false;
                button_speedtest.Visible = false;
            }
            // Red marks the LAN option while IS_LongConnect is set.
            if (IS_LongConnect)
            {
                radioButton_LAN.ForeColor = Color.Red;
            }
            else
            {
                radioButton_LAN.ForeColor = SystemColors.ControlText; 
            }
            // QR mode overrides the send caption. Otherwise the caption follows the checked port
            // and the language flag, and stays unchanged if neither flag is set.
            if (checkBoxQRMode.Checked)
            {
                btnsenddata.Text = "定义并打印(&S)";         
            }
            else
            {
                if (radioButton_COM.Checked)
                {
                    if (g_is_chn) btnsenddata.Text = "串口发送(&S)";
                    else if (g_is_eng) btnsenddata.Text = "COM Send(&S)";
                }
                if (radioButton_LAN.Checked)
                {
                    if (g_is_chn) btnsenddata.Text = "网口发送(&S)";
                    else if (g_is_eng) btnsenddata.Text = "LAN Send(&S)";
                }
                if (radioButton_USB.Checked)
                {
                    if (g_is_chn) btnsenddata.Text = "USB发送(&S)";
                    else if (g_is_eng) btnsenddata.Text = "USB Send(&S)";
                }
                if (radioButton_PAR.Checked) 
                {
                    if (g_is_chn) btnsenddata.Text = "并口发送(&S)";
                    else if (g_is_eng) btnsenddata.Text = "PAR Send(&S)";
                }
                if (radioButton_DRV.Checked) 
                {
                    if (g_is_chn) btnsenddata.Text = "驱动发送(&S)";
                    else if (g_is_eng) btnsenddata.Text = "DRV Send(&S)";
                }
            }                                        
            GetLocalIPv4();
        }

        /// <summary>
        /// Sends the print direction, index 0 or 1, with no cls first. If the tab at index 4 is
        /// showing, it switches to the tab at index 1 afterwards.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            byte[] Set_Landscape = { 0x1f, 0x1b, 0x1f, 0x92, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x55 };
            byte[] Set_Normal = { 0x1f, 0x1b, 0x1f, 0x92, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x33 };

            if (Connect_Printer())
            {
                switch (comboBox_PrintDirection.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(Set_Landscape);
                        break;
                    case 1:
                        SendData_Printer(Set_Normal);
                        break;
                }                          
                Close_Printer();
                // The tab switch happens only when the connection succeeded.
                if (tabControl1.SelectedIndex == 4)
                    tabControl1.SelectedIndex = 1;
            }
        }

        //General Settings
        private void button50_Click(object sender, EventArgs e)
        {

            // Indices 0 to 9 send one short command each. Indices 10 to 15 send a preparatory
            // command, wait 1.5 s, and then send a large resource; those cases refuse the COM
            // port. Case order must follow comboBox_GernalSetting items.
            byte[] Cmd_PrintBlackBox = { 0x1F, 0x1B, 0x1F, 0x20, 0x10, 0x01, 0x20, 0x02, 0x00, 0x00, 0x40, 0x00 };
            byte[] Cmd_PrintBlackBox_190 = { 0x1F, 0x1B, 0x1F, 0x20, 0x10, 0x01, 0x20, 0x02, 0x00, 0x00, 0x80, 0x00 };
            byte[] Cmd_QRCode_Chinese = { 0x1F, 0x1B, 0x1F, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x01 };
            byte[] Cmd_QRCode_English = { 0x1F, 0x1B, 0x1F, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x02 };
            byte[] Cmd_QRCode_Sestchuana = { 0x1F, 0x1B, 0x1F, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x03 };
            byte[] Cmd_QRCode_Taiwan = { 0x1F, 0x1B, 0x1F, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x04 };
            byte[] Cmd_QRCode_HongKong = { 0x1F, 0x1B, 0x1F, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x05 };
            byte[] Cmd_Active = { 0x1F, 0x1B, 0x1F, 0x09, 0x09, 0x06, 0x06, 0x44 };
            byte[] Cmd_Active_190 = { 0x1F, 0x1B, 0x1F, 0x09, 0x09, 0x06, 0x06, 0x88 };
            byte[] Cmd_Active_160 = { 0x1F, 0x1B, 0x1F, 0x09, 0x09, 0x06, 0x06, 0x55 };
            byte[] Cmd_Active_Again = { 0x1F, 0x1B, 0x1F, 0xB0, 0x04, 0x06, 0x08, 0x08, 0x06, 0x04, 0x56 };
            byte[] Cmd_Active_Again_2 = { 0x1F, 0x1B, 0x1F, 0xB0, 0x04, 0x06, 0x08, 0x08, 0x06, 0x04, 0x65 };
            byte[] Cmd_KOR = GP80SettingTool.Properties.Resources.kroean_2016_09_12;
            byte[] Cmd_SST_W25Q32 = GP80SettingTool.Properties.Resources.W25Q32_ZK_GJ_HJF;
            byte[] Cmd_JAP_W25Q32 = GP80SettingTool.Properties.Resources.W25Q32_ZK_Japen;
            byte[] Cmd_SST_W25Q64 = GP80SettingTool.Properties.Resources.W25Q64_ZK_8M;
            byte[] Cmd_WQ = GP80SettingTool.Properties.Resources.W25Q32_VISCLL_2019_11_04FAB;
            if (Connect_Printer())
            {
                switch (comboBox_GernalSetting.SelectedIndex)
                {
                    case 0:                        
                        SendData_Printer(Cmd_QRCode_Chinese);
                        break;
                    case 1:
                        SendData_Printer(Cmd_QRCode_English);
                        break;
                    case 2:
                        SendData_Printer(Cmd_QRCode_Sestchuana);
                        break;
                    case 3:
                        SendData_Printer(Cmd_QRCode_Taiwan);
                        break;
                    case 4:
                        SendData_Printer(Cmd_QRCode_HongKong);
                        break;
                    case 5:
                        SendData_Printer(Cmd_Active);
                        break;
                    case 6:
                        SendData_Printer(Cmd_Active_190);
                        break;
                    case 7:
                        SendData_Printer(Cmd_Active_160);
                        break;
                    case 8:
                        SendData_Printer(Cmd_Active_Again);
                        break;
                    case 9:
                        SendData_Printer(Cmd_Active_Again_2);
                        break;
                    case 10:  //SST
                        // The large resource sends are blocked when COM is selected. The two steps
                        // keep this order: Cmd_PrintBlackBox first, then the resource after
                        // Delay(1500).
                        if (!radioButton_COM.Checked)
                        {
                            SendData_Printer(Cmd_PrintBlackBox);
                            Delay(1500);
                            SendData_Printer(Cmd_SST_W25Q32);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 11:
                        if (!radioButton_COM.Checked)
                        {
                            SendData_Printer(Cmd_PrintBlackBox);
                            Delay(1500);
                            SendData_Printer(Cmd_KOR);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 12: //JAP
                        if (!radioButton_COM.Checked)
                        {
                            SendData_Printer(Cmd_PrintBlackBox);
                            Delay(1500);
                            SendData_Printer(Cmd_JAP_W25Q32);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 13: //SST
                        if (!radioButton_COM.Checked)
                        {
                            // Case 13 is the only one that pairs the _190 preparatory command with
                            // the W25Q64 resource.
                            SendData_Printer(Cmd_PrintBlackBox_190);
                            Delay(1500);
                            SendData_Printer(Cmd_SST_W25Q64);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 14:
                        if (!radioButton_COM.Checked)
                        {
                            SendData_Printer(Cmd_PrintBlackBox);
                            Delay(1500);
                            SendData_Printer(Cmd_WQ);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 15:
                        if (!radioButton_COM.Checked)
                        {
                            SendData_Printer(Cmd_PrintBlackBox);
                            Delay(1500);
                            SendData_Printer(GP80SettingTool.Properties.Resources.W25Q32_VISCLL_2019_12_13FAB);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                }
                // Close_Printer runs after any case, including COM refusals and SelectedIndex -1,
                // where nothing was sent.
                Close_Printer();
            }
        }     
    }
}
