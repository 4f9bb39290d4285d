/*
 * Event handlers for a printer setup form build printer commands and send them over the shared
 * printer link: ZPL setting formats, TSPL label programs, ESC/POS status queries and fixed vendor
 * byte sequences. Nearly every handler follows the same order: build the command from the current
 * control values, call Connect_Printer, send with SendData_Printer, then Close_Printer. Bad
 * numeric input usually throws or shows a message before anything is sent. State shared across
 * handlers includes dotsPerMm (set from the resolution radio buttons), readIn (the pending
 * status-read task), the cls buffer that many handlers send first, and the g_is_chn/g_is_eng flags
 * that choose message language. The one-shot ZPL handler joins the individual settings into one
 * format and saves them with ^JUS; the file loader streams text files into the send box on a
 * worker thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Ports;
using System.DirectoryServices;
using RestSharp;
using System.Security.Policy;
using ICSharpCode.SharpZipLib.Zip;
using System.Diagnostics.Eventing.Reader;
using ManagedNativeWifi;
using MivoLia;

namespace MivoLia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Queries printer status in the active command language: TSPL when gb_is_tspl is set,
        /// otherwise ESC/POS. Each branch sends the query and starts an async read into readIn,
        /// then does the whole exchange a second time, so readIn ends up holding the task from the
        /// second read. The read is started even when Connect_Printer fails, and it is never
        /// awaited here, so the reply is handled by whatever consumes readIn.
        /// </summary>
        private void button51_printer_state_Click(object sender, EventArgs e)
        {
            if (gb_is_tspl)
            {
                byte[] tsplStatusQuery = new byte[] { 0x1B, 0x21, 0x3F };
                if (Connect_Printer())
                {
                    SendData_Printer(tsplStatusQuery);
                }
                readIn = ReadTsplStatusAsync();
                if (Connect_Printer())
                {
                    SendData_Printer(tsplStatusQuery);
                }
                readIn = ReadTsplStatusAsync();
            }
            else
            {
                // These four arrays are the ESC/POS real-time status request (DLE EOT n), with n
                // from 1 to 4. Combo index 0 to 3 picks n, so index 2 sends n = 3. With no
                // selection (index -1) nothing is sent, but the read is still started.
                byte[] ESCmode = new byte[] { 0x10, 0x04, 0x01 };
                byte[] ESCintime = new byte[] { 0x10, 0x04, 0x02 };
                byte[] ESCinpaper = new byte[] { 0x10, 0x04, 0x03 };
                byte[] ESCerrorrecovery = new byte[] { 0x10, 0x04, 0x04 };
                if (Connect_Printer())
                {
                    switch (comboBox_esc.SelectedIndex)
                    {
                        case 0: SendData_Printer(ESCmode); break;
                        case 1: SendData_Printer(ESCintime); break;
                        case 2: SendData_Printer(ESCinpaper); break;
                        case 3: SendData_Printer(ESCerrorrecovery); break;
                    }

                }
                // The printer link is left open here, because the read task needs it, and
                // Connect_Printer is simply called again before the second query.
                readIn = ReadEscStatusAsync();
                if (Connect_Printer())
                {
                    switch (comboBox_esc.SelectedIndex)
                    {
                        case 0: SendData_Printer(ESCmode); break;
                        case 1: SendData_Printer(ESCintime); break;
                        case 2: SendData_Printer(ESCinpaper); break;
                        case 3: SendData_Printer(ESCerrorrecovery); break;
                    }

                }
                readIn = ReadEscStatusAsync();
            }
        }

        /// <summary>
        /// Sends the fixed offline-reprint command header, then a two-byte payload: one byte from
        /// the reprint combo and one from the print-count combo. Both payload bytes are sent as a
        /// separate write straight after the header.
        /// </summary>
        private void button51_Click(object sender, EventArgs e)
        {
            byte[] reprintCommand = new byte[] {0x1F,0x1B,0x1F,0xEA,0x03,0x04,0x03};//5.1.1 设置开启离线打印 
            byte[] data = new byte[2];
            if (Connect_Printer())
            {
                // Index 0 and index 1 map to distinct bytes. Every other index, including -1 for
                // no selection, falls to the default byte.
                switch (comboBox_reprint.SelectedIndex)
                {
                    case 0: data[0] = 0xff; break;
                    case 1: data[0] = 0x55; break;
                    default: data[0] = 0x33; break;
                }
                // There is no default here, so any index other than 0 or 1 leaves data[1] at 0
                // from the array initialisation.
                switch (comboBox2_printcount.SelectedIndex)
                {
                    case 0: data[1] = 0xff; break;
                    case 1: data[1] = 0x55; break;
                }
                SendData_Printer(reprintCommand);
                SendData_Printer(data);
                Close_Printer();
            }
        }

        //方向1-4
        private void button51_Click_1(object sender, EventArgs e)
        {

            byte[] direction = new byte[] { 0x1F, 0x1B, 0x1F, 0xE9, 0x07, 0x08, 0x07 };//6.3.5 方向1-4设置
            byte[] data = new byte[1];

            if (Connect_Printer())
            {

                switch (comboBox1_direction.SelectedIndex)
                {
                    case 0: data[0] = 0x11; break;
                    case 1: data[0] = 0x22; break;
                    case 2: data[0] = 0x33; break;
                    case 3: data[0] = 0x44; break;
                    default: data[0] = 0x55; break;
                }
                SendData_Printer(direction);
                SendData_Printer(data);
                Close_Printer();
            }
        }

        //标签计数
        private void button51_Click_2(object sender, EventArgs e)
        {
            int i, j;
            j = 0;

            for (i = 0; i < j; i++)
            {
                string s, p;
                s = System.Convert.ToString(j);
                p = System.Convert.ToString(i);
                string command;


                command = "SIZE 40 mm, 30 mm\r\n";
                command = command + "GAP 2 mm, 0 mm\r\n";
                command = command + "BEEP\r\n";
                command = command + "SPEED 6  \r\n";
                command = command + "DENSITY 8\r\n";
                command = command + "DIRECTION 1\r\n";
                command = command + "OFFSET 0 mm\r\n";
                command = command + "REFERENCE 8,5\r\n";
                command = command + "CLS\r\n";

                command = command + "TEXT 0,48,\"TSS24.BF2\",0,1,1,\" 1- 4\"\r\n";
                command = command + "TEXT 0,72,\"TSS24.BF2\",0,1,1,\"拿铁咖啡\"\r\n";
                command = command + "TEXT 0,96,\"TSS24.BF2\",0,1,1,\"....0002\"\r\n";//订单编号
                command = command + "TEXT 0,120,\"TSS24.BF2\",0,1,1,\"[" + p + "/" + s + "]\"\r\n";//计数
                command = command + "TEXT 72,144,\"TSS24.BF2\",0,1,1,\"9\" \r\n";
                command = command + "TEXT 0,168,\"TSS24.BF2\",0,1,1,\"NORVOTIX\"\r\n";
                command = command + "TEXT 0,192,\"TSS24.BF2\",0,1,1,\": 0000 - 55501234\" \r\n";


                command = command + "PRINT 1, 1\r\n";
                command = command + "EOP\r\n";
                if (Connect_Printer())
                {
                    SendData_Printer(command);
                    Close_Printer();
                }
            }


        }
        //字符2
        private void button52_Click(object sender, EventArgs e)
        {
            int i, j;
            j = System.Convert.ToInt32(textBox24_1.Text);
            for (i = 1; i <= j; i++)
            {
                string s, p;
                // s is the total and p the 1-based index. With a count of 3, the counter line
                // reads [1/3], [2/3] and [3/3] on the three labels.
                s = System.Convert.ToString(j);
                p = System.Convert.ToString(i);
                string command;


                // Page setup for a 40 × 30 mm label with a 2 mm gap. CLS clears the image buffer,
                // so the TEXT lines that follow draw on a blank label.
                command = "SIZE 40 mm, 30 mm\r\n";
                command = command + "GAP 2 mm, 0 mm\r\n";
                command = command + "BEEP\r\n";
                command = command + "SPEED 6  \r\n";
                command = command + "DENSITY 8\r\n";
                command = command + "DIRECTION 1\r\n";
                command = command + "OFFSET 0 mm\r\n";
                command = command + "REFERENCE 8,5\r\n";
                command = command + "CLS\r\n";

                // TEXT arguments are x, y, font, rotation and the x/y magnification. Rows step
                // down by 24 dots, starting at y = 48, to match the 24-dot TSS24.BF2 font.
                command = command + "TEXT 0,48,\"TSS24.BF2\",0,1,1,\" 1- 4\"\r\n";

                command = command + "TEXT 0,72,\"TSS24.BF2\",0,1,1,\"拿铁咖啡拿铁咖啡拿铁咖啡\"\r\n";

                command = command + "TEXT 0,96,\"TSS24.BF2\",0,1,1,\"咖啡的编号：0002\"\r\n";//订单编号
                command = command + "TEXT 0,120,\"TSS24.BF2\",0,1,1,\"[" + p + "/" + s + "]\"\r\n";//计数
                command = command + "TEXT 72,144,\"TSS24.BF2\",0,1,1,\"9dasfafdsfasdfasdfasdf\" \r\n";
                command = command + "TEXT 0,168,\"TSS24.BF2\",0,1,1,\"NORVOTIX 冷热酸甜冷热酸甜冷热酸甜\"\r\n";
                command = command + "TEXT 0,192,\"TSS24.BF2\",0,1,1,\": 0000 - 55501234\" \r\n";


                // PRINT 1, 1 prints one set of one copy, so each loop pass produces exactly one
                // label.
                command = command + "PRINT 1, 1\r\n";
                command = command + "EOP\r\n";
                if (Connect_Printer())
                {
                    SendData_Printer(command);
                    Close_Printer();
                }
            }
        }

        //字符5
        private void button53_Click(object sender, EventArgs e)
        {
            int i, j;
            j = System.Convert.ToInt32(textBox25_2.Text);


            // The loop runs from 1 to j inclusive, so the counter text goes from [1/j] to [j/j].
            for (i = 1; i <= j; i++)
            {
                string s, p;
                s = System.Convert.ToString(j);
                p = System.Convert.ToString(i);
                string command;


                command = "SIZE 40 mm, 30 mm\r\n";
                command = command + "GAP 2 mm, 0 mm\r\n";
                command = command + "BEEP\r\n";
                command = command + "SPEED 6  \r\n";
                command = command + "DENSITY 8\r\n";
                command = command + "DIRECTION 1\r\n";
                command = command + "OFFSET 0 mm\r\n";
                command = command + "REFERENCE 8,5\r\n";
                command = command + "CLS\r\n";

                command = command + "TEXT 0,48,\"TSS24.BF2\",0,1,1,\" 1- 4\"\r\n";

                command = command + "TEXT 0,72,\"TSS24.BF2\",0,1,1,\"拿铁咖啡拿铁咖啡拿铁咖啡\"\r\n";

                command = command + "TEXT 0,96,\"TSS24.BF2\",0,1,1,\"咖啡的编号：0002\"\r\n";//订单编号
                command = command + "TEXT 0,120,\"TSS24.BF2\",0,1,1,\"[" + p + "/" + s + "]\"\r\n";//计数
                command = command + "TEXT 72,144,\"TSS24.BF2\",0,1,1,\"9dasfafdsfasdfasdfasdf\" \r\n";
                command = command + "TEXT 0,168,\"TSS24.BF2\",0,1,1,\"NORVOTIX 冷热酸甜冷热酸甜冷热酸甜\"\r\n";
                command = command + "TEXT 0,192,\"TSS24.BF2\",0,1,1,\": 0000 - 55501234\" \r\n";


                command = command + "PRINT 1, 1\r\n";
                command = command + "EOP\r\n";
                if (Connect_Printer())
                {
                    SendData_Printer(command);
                    Close_Printer();
                }
            }
        }

        /// <summary>
        /// Same label program again, with the count taken from textBox24_3. It shares the same
        /// parse rule: non-numeric text throws before printing.
        /// </summary>
        private void button54_Click_1(object sender, EventArgs e)
        {
            int i, j;
            j = System.Convert.ToInt32(textBox24_3.Text);
            for (i = 1; i <= j; i++)
            {
                string s, p;
                s = System.Convert.ToString(j);
                p = System.Convert.ToString(i);
                string command;
                // The page setup is rebuilt on every pass, so each label is a self-contained
                // program and needs nothing left over from the previous send.
                command = "SIZE 40 mm, 30 mm\r\n";
                command = command + "GAP 2 mm, 0 mm\r\n";
                command = command + "BEEP\r\n";
                command = command + "SPEED 6  \r\n";
                command = command + "DENSITY 8\r\n";
                command = command + "DIRECTION 1\r\n";
                command = command + "OFFSET 0 mm\r\n";
                command = command + "REFERENCE 8,5\r\n";
                command = command + "CLS\r\n";


                command = command + "TEXT 0,48,\"TSS24.BF2\",0,1,1,\" 1- 4\"\r\n";
                command = command + "TEXT 0,72,\"TSS24.BF2\",0,1,1,\"拿铁咖啡拿铁咖啡拿铁咖啡\"\r\n";
                command = command + "TEXT 0,96,\"TSS24.BF2\",0,1,1,\"咖啡的编号：0002\"\r\n";//订单编号
                command = command + "TEXT 0,120,\"TSS24.BF2\",0,1,1,\"[" + p + "/" + s + "]\"\r\n";//计数
                command = command + "TEXT 72,144,\"TSS24.BF2\",0,1,1,\"9dasfafdsfasdfasdfasdf\" \r\n";
                command = command + "TEXT 0,168,\"TSS24.BF2\",0,1,1,\"NORVOTIX 冷热酸甜冷热酸甜冷热酸甜\"\r\n";
                command = command + "TEXT 0,192,\"TSS24.BF2\",0,1,1,\": 0000 - 55501234\" \r\n";


                command = command + "PRINT 1, 1\r\n";
                command = command + "EOP\r\n";
                if (Connect_Printer())
                {
                    SendData_Printer(command);
                    Close_Printer();
                }
            }
        }

        /// <summary>
        /// Preset that fills the three label-count boxes with 2, 6 and 8. Nothing is printed until
        /// the count buttons are clicked.
        /// </summary>
        private void button51_Click_3(object sender, EventArgs e)
        {
            textBox24_1.Text = "2";
            textBox25_2.Text = "6";
            textBox24_3.Text = "8";
        }

        /// <summary>
        /// Preset for the three count boxes: 3, 5 and 7.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            textBox24_1.Text = "3";
            textBox25_2.Text = "5";
            textBox24_3.Text = "7";
        }

        /// <summary>
        /// Preset for the three count boxes: 4, 5 and 5.
        /// </summary>
        private void button56_Click_1(object sender, EventArgs e)
        {
            textBox24_1.Text = "4";
            textBox25_2.Text = "5";
            textBox24_3.Text = "5";
        }

        /// <summary>
        /// Picks the tooltip text by UI language on every hover. If neither language flag is set,
        /// label86Tooltip keeps its previous value, which may be null on the first hover.
        /// </summary>
        private void label86_MouseHover(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                label86Tooltip = "仅支持部分机型";
            }
            else if (g_is_eng)
            {
                label86Tooltip = "Only some models \r\nare supported";
            }
            toolTip2.SetToolTip(label86, label86Tooltip);
        }
        /// <summary>
        /// Same language switch as the label86 tooltip, for the code-page hint on label101.
        /// </summary>
        private void label101_MouseHover(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                label101Tooltip = "默认为PC860（中文）";
            }
            else if (g_is_eng)
            {
                label101Tooltip = "Default to PC860(Chinese)";
            }
            toolTip2.SetToolTip(label101, label101Tooltip);
        }

        //关闭前馈按钮
        private void button_ResetFunction_Click(object sender, EventArgs e)
        {
            // The two commands differ only in the last byte: 0x00 closes, 0x01 opens. Index 0 is
            // "Enable" and index 1 "Disable". With no selection only cls is sent.
            byte[] disableFeedback = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x51, 0x00 };    //7.3.1 设置关闭反馈功能 
            byte[] enableFeedback = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x51, 0x01 };  //7.3.2 设置开启反馈功能 
            // cls goes out first on the same connection, ahead of the feedback command.
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_ResetFunction.SelectedIndex)
                {
                    case 0: SendData_Printer(enableFeedback); break;
                    case 1: SendData_Printer(disableFeedback); break;
                }
                Close_Printer();
            }
        }

        //蓝牙名字命令
        private void button_btName_Click(object sender, EventArgs e)
        {

            // Sets the printer's Bluetooth name. It sends a fixed header, then the name as ASCII
            // bytes, then one zero byte to mark the end of the name.
            byte[] btNamePrefix = new byte[] { 0x1F, 0x45, 0x53, 0x43, 0x1F, 0xA4, 0x11, 0x12, 0x13, 0x00, 0x88, 0x77, 0x66 };
            byte[] btEND = new byte[1];
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(btNamePrefix);
                // Encoding.ASCII turns any character outside ASCII, such as Chinese text, into
                // '?', so only ASCII names reach the printer as typed. An empty box sends only the
                // header and the terminator.
                SendData_Printer(Encoding.ASCII.GetBytes(textBox_BTname.Text));
                SendData_Printer(btEND);
                Close_Printer();
            }
        }

        //设置打印机蓝牙密码
        private void button_PinSet_Click(object sender, EventArgs e)
        {
            // The two message strings are chosen by UI language before validation. If neither flag
            // is set, they keep their earlier values.
            if (g_is_chn)
            {
                contentNull = "请输入内容";
                contentInvaild = "请输入四位数字";
            }
            else if (g_is_eng)
            {
                contentNull = "Please check your typing";
                contentInvaild = "Please enter 4 digits";
            }

            // The connection is opened before the PIN is checked, so every rejection path below
            // closes it again.
            if (Connect_Printer())
            {
                
                byte[] buff = System.Text.Encoding.Default.GetBytes(textBox25.Text);

                // TextLength counts characters. An empty box gets the "no content" message, and
                // anything other than exactly 4 characters gets the "4 digits" message.
                if (textBox25.TextLength == 0)
                {
                    MessageBox.Show(contentNull);
                    Close_Printer();
                }
                else if (textBox25.TextLength != 4)
                {
                    MessageBox.Show(contentInvaild);
                    Close_Printer();
                }
                else
                {

                    // Each byte must be an ASCII digit, '0' to '9' (0x30 to 0x39). "12a4" passes
                    // the length check but fails here on 'a', then shows the message, closes and
                    // returns without sending.
                    for (int i = 0; i < buff.Length; i++)
                    {

                        if (buff[i] < 0x30 || buff[i] > 0x39)
                        {
                            MessageBox.Show(contentInvaild);
                            Close_Printer();
                            return;
                        }
                    }
                    // When valid, the PIN header and the four digit bytes go out as two writes.
                    byte[] Btpin = new byte[] { 0x1f, 0x1b, 0x1f, 0xB1, 0x02, 0x03, 0x04 };
                    SendData_Printer(Btpin);
                    SendData_Printer(buff);
                    Close_Printer();
                }
            }

        }
        //恢复出厂设置
        private void button_FactoryDefault_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            str += "^JUF" + CRLF;
            str += "^JUS" + CRLF;
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(str);
                Close_Printer();
            }
        }

        //自检模式
        private void button_zplSelfprint_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            str += "~WC" + CRLF;
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(str);
                Close_Printer();
            }
        }

        //Dumpmode 模式
        private void button_zplDumpmode_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            str += "~JD" + CRLF;
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(str);
                Close_Printer();
            }
        }


        //阿拉伯语CMD
        private void button57_Click(object sender, EventArgs e)
        {
            byte[] Arabic_notTransferred = new byte[] { 0x1F, 0x1B, 0x1F, 0xEA, 0x11, 0x12, 0x13, 0x11 };//未转 
            byte[] Arabic_transferred = new byte[] { 0x1F, 0x1B, 0x1F, 0xEA, 0x11, 0x12, 0x13, 0x22 };//转换
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_Arabic.SelectedIndex)
                {
                    case 0: SendData_Printer(Arabic_notTransferred); break;
                    case 1: SendData_Printer(Arabic_transferred); break;
                }
                Close_Printer();
            }
        }

        //zpl打印模式
        private void button_zplPrintmode_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            if (comboBox_zplPrintmode.SelectedIndex == 0)
            {
                str += "^MTD" + CRLF;
            }
            else if (comboBox_zplPrintmode.SelectedIndex == 1)
            {
                str += "^MTT" + CRLF;
            }
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(str);
                Close_Printer();
            }
        }
        //zpl速度
        private void button_zplSpeed_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            str += ("^PR" + comboBox_zplSpeed.SelectedItem.ToString() + "," + comboBox_zplSpeed.SelectedItem.ToString() + "," + comboBox_zplSpeed.SelectedItem.ToString() + CRLF);
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(str);
                Close_Printer();
            }
        }

        //zpl浓度
        private void button_zplDensity_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            str += ("~SD" + comboBox_zplDensity.SelectedItem.ToString() + CRLF);
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(str);
                Close_Printer();
            }
        }

        //zpl纸张方向
        private void button_zplDirect_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            if (comboBox_zplDirect.SelectedIndex == 0)
            {
                str += "^PON" + CRLF;
            }
            else
            {
                str += "^POI" + CRLF;
            }
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(str);
                Close_Printer();
            }
        }

        //zpl纸张类型
        private void button_zplPaperType_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            if (comboBox_zplPaperType.SelectedIndex == 0)
            {
                str += "^MNN" + CRLF;
            }
            else if (comboBox_zplPaperType.SelectedIndex == 1)
            {
                str += "^MNM" + CRLF;
            }
            else if (comboBox_zplPaperType.SelectedIndex == 2)
            {
                str += "^MNW" + CRLF;
            }
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(str);
                Close_Printer();
            }
        }

        //高度设置
        private void button_zplHeight_Click(object sender, EventArgs e)
        {
            // dotsPerMm: 12 for 300 dpi, 8 for 203 dpi. The field is shared
            // with the width and one-shot handlers. int.Parse throws on empty or non-numeric text
            // before the printer is touched, and with no unit checked no ^LL line is added.
            string str = "^XA" + CRLF;
            if (radioButton_zpl300dpi.Checked)
            {
                dotsPerMm = 12;
                if (radioButton_zplINCH.Checked)//是inch
                {
                    // Example at 300 dpi: 3 inches gives 3 × 12 × 25.4 = 914.4, sent as ^LL914.
                    str += "^LL" + Math.Round(int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm * 25.4).ToString() + CRLF;//打印宽度=标签宽度*dotsPerMm
                }
                else if (radioButton_zplMM.Checked)//是mm
                {
                    // Millimetres multiply straight through: 30 mm at 300 dpi gives ^LL360.
                    str += "^LL" + (int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm).ToString() + CRLF;
                }
                else if (radioButton_zplCM.Checked)//是cm
                {
                    // Centimetres are first scaled to millimetres: 5 cm at 300 dpi gives 5 × 12 ×
                    // 10 = 600.
                    str += "^LL" + (int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm * 10).ToString() + CRLF;
                }
            }
            else//203dpi
            {
                // Any state other than the 300 dpi radio being checked is treated as 203 dpi,
                // including neither radio checked.
                dotsPerMm = 8;
                if (radioButton_zplINCH.Checked)//是inch
                {
                    // The inch product is a double, rounded to whole dots: 2 inches at 203 dpi
                    // gives 2 × 8 × 25.4 = 406.4, sent as 406.
                    str += "^LL" + Math.Round(int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm * 25.4).ToString() + CRLF;//打印宽度=标签宽度*dotsPerMm
                }
                else if (radioButton_zplMM.Checked)//是mm
                {
                    // 30 mm at 203 dpi gives 30 × 8 = ^LL240.
                    str += "^LL" + (int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm).ToString() + CRLF;
                }
                else if (radioButton_zplCM.Checked)//是cm
                {
                    str += "^LL" + (int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm * 10).ToString() + CRLF;
                }
            }
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                // cls is sent before the format, on the same connection.
                SendData_Printer(cls);
                SendData_Printer(str);
                Close_Printer();
            }
        }

        //宽度设置
        private void button_zplWidth_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            if (radioButton_zpl300dpi.Checked)
            {
                dotsPerMm = 12;
                if (radioButton_zplINCH.Checked)//是inch
                {
                    str += "^PW" + Math.Round(int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm * 25.4).ToString() + CRLF;//打印宽度=标签宽度*dotsPerMm
                }
                else if (radioButton_zplMM.Checked)//是mm
                {
                    // 40 mm at 300 dpi gives ^PW480.
                    str += "^PW" + (int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm).ToString() + CRLF;
                }
                else if (radioButton_zplCM.Checked)//是cm
                {
                    str += "^PW" + (int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm * 10).ToString() + CRLF;
                }
            }
            else//203dpi
            {
                dotsPerMm = 8;
                if (radioButton_zplINCH.Checked)//是inch
                {
                    str += "^PW" + Math.Round(int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm * 25.4).ToString() + CRLF;//打印宽度=标签宽度*dotsPerMm
                }
                else if (radioButton_zplMM.Checked)//是mm
                {
                    // 40 mm at 203 dpi gives ^PW320. 4 cm reaches the same 320 through the ×10
                    // branch below.
                    str += "^PW" + (int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm).ToString() + CRLF;
                }
                else if (radioButton_zplCM.Checked)//是cm
                {
                    str += "^PW" + (int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm * 10).ToString() + CRLF;
                }
            }
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(str);
                Close_Printer();
            }
        }
        /// <summary>
        /// Repaints the group box by clearing it to the form's background colour.
        /// </summary>
        private void groupBox25_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
        }

        /// <summary>
        /// Clears the TSPL image preview by collapsing the picture box to zero size and dropping
        /// its image reference.
        /// </summary>
        private void button_tsplCleanbmp_Click(object sender, EventArgs e)
        {
            tspl_pictureBox.Width = 0;
            tspl_pictureBox.Height = 0;
            tspl_pictureBox.Image = null;
        }

        #region 文件打开
        /// <summary>
        /// Lets the user choose one or more files, lists their paths, then streams their text into
        /// textBox_zplsend on a worker task so the UI stays responsive while large files load.
        /// </summary>
        private void button_zplfileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Title = "Select Files";
            fileDialog.Filter = "All files (*.*)|*.*";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The send box is cleared once before loading. Files are then appended one after
                // another in the order the dialog returns them, with nothing separating one file
                // from the next.
                textBox_zplsend.Text = "";
                textBox_zplFilepath.Text = string.Join(Environment.NewLine, fileDialog.FileNames);

                // The dialog's FileNames array is read inside the task after the handler returns.
                // Every text-box change is marshalled back to the UI thread with Invoke.
                Task.Run(() =>
                {
                    foreach (string file in fileDialog.FileNames)
                    {
                        try
                        {
                            using (StreamReader reader = new StreamReader(file, Encoding.Default))
                            {
                                string line;
                                while ((line = reader.ReadLine()) != null)
                                {
                                    // Invoke blocks until the UI thread has appended the line, so
                                    // the shared line variable is read before the next ReadLine
                                    // overwrites it.
                                    this.Invoke(new Action(() =>
                                    {
                                        textBox_zplsend.AppendText(line + Environment.NewLine);
                                    }));
                                }
                            }
                        }
                        catch (DecoderFallbackException)
                        {
                            // When decoding with the default encoding raises a
                            // DecoderFallbackException, the file is read again from its start as
                            // GBK.
                            try
                            {
                                using (StreamReader reader = new StreamReader(file, Encoding.GetEncoding("GBK")))
                                {
                                    string line;
                                    while ((line = reader.ReadLine()) != null)
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            textBox_zplsend.AppendText(line + Environment.NewLine);
                                        }));
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors are shown per file, so one unreadable file does not stop
                                // the others from loading.
                                this.Invoke(new Action(() =>
                                {
                                    MessageBox.Show("Error reading file: " + ex.Message);
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            this.Invoke(new Action(() =>
                            {
                                MessageBox.Show("Error reading file: " + ex.Message);
                            }));
                        }
                    }
                });
            }
        }

        #endregion

        //撕纸
        private void button_TearFunc_Click(object sender, EventArgs e)
        {
            string str = "^XA" + CRLF;
            if (comboBox_TearFunc.SelectedIndex == 0)
            {
                str += "^MMT,Y" + CRLF;
            }
            else if (comboBox_TearFunc.SelectedIndex == 1)
            {
                str += "^MMP,Y" + CRLF;
            }
            else if (comboBox_TearFunc.SelectedIndex == 2)
            {
                str += "^MMR,Y" + CRLF;
            }
            else if (comboBox_TearFunc.SelectedIndex == 3)
            {
                str += "^MMC,N" + CRLF;
            }
            str += "^XZ" + CRLF;
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(str);
                Close_Printer();
            }
        }

        //切纸偏移
        private void button_zplTearshift_Click(object sender, EventArgs e)
        {
            // Allowed range is -120 to 120. int.Parse throws on empty or non-numeric text before
            // the check.
            if ((int.Parse(textBox_zplTearshift.Text.Trim()) > 120) || (int.Parse(textBox_zplTearshift.Text.Trim()) < -120))
            {
                
                // outRange and outRangeTitle are fields filled elsewhere. The printer is not
                // contacted on this path.
                MessageBox.Show(outRange, outRangeTitle);
                Close_Printer();
            }
            else
                {
                // ~TA receives the trimmed text exactly as typed. For example, -30 is sent as
                // ~TA-30.
                string str = "^XA" + CRLF + "~TA" + textBox_zplTearshift.Text.Trim() + CRLF + "^XZ" + CRLF;
                if (Connect_Printer())
                {
                    SendData_Printer(cls);
                    SendData_Printer(str);
                    Close_Printer();
                }
            }
        }


        //一键设置
        private void button_zplOneSet_Click(object sender, EventArgs e)
        {
            if (g_is_chn) invaildWarn = "标签规格设置不正确！";
            else if (g_is_eng) invaildWarn = "Incorrect label specification settings！";

            // dotsPerMm keeps its previous value if neither resolution radio is checked.
            if (radioButton_zpl300dpi.Checked) dotsPerMm = 12;
            else if (radioButton_zpl203dpi.Checked) dotsPerMm = 8;
            int zpl_width;
            int l_height;
            int d_distance;
            try
            {
                // These products exist only to check that both boxes hold integers. A
                // FormatException shows invalidWarn and stops before any command is built. The
                // values themselves are recomputed with int.Parse below.
                zpl_width = Convert.ToInt32(textBox_zplWidth.Text.Trim()) * dotsPerMm;
                l_height = Convert.ToInt32(textBox_zplHeight.Text.Trim()) * dotsPerMm;
                d_distance = Convert.ToInt32(textBox_zplHeight.Text.Trim());
            }
            catch (FormatException)
            {
                MessageBox.Show(invaildWarn, "Tips");
                return;
            }

            // Everything between ^XA and ^XZ is one format. ^XZ is held back in formatEnd so that
            // ^JUS can go in before it.
            string settingsCmd = "^XA" + CRLF;
            string formatEnd = "^XZ" + CRLF;

            //打印模式
            if (comboBox_zplPrintmode.SelectedIndex == 0)
            {
                settingsCmd += "^MTD" + CRLF;

            }
            else if (comboBox_zplPrintmode.SelectedIndex == 1)
            {
                settingsCmd += "^MTT" + CRLF;
            }


            //纸张类型
            if (comboBox_zplPaperType.SelectedIndex == 0)
            {
                settingsCmd += "^MNN" + CRLF;
            }
            else if (comboBox_zplPaperType.SelectedIndex == 1)
            {
                settingsCmd += "^MNM" + CRLF;
            }
            else if (comboBox_zplPaperType.SelectedIndex == 2)
            {
                settingsCmd += "^MNW" + CRLF;
            }


            //纸张方向
            if (comboBox_zplDirect.SelectedIndex == 0)
            {
                settingsCmd += "^PON" + CRLF;
            }
            else
            {
                settingsCmd += "^POI" + CRLF;
            }


            //工作速度
            settingsCmd += ("^PR" + comboBox_zplSpeed.SelectedItem.ToString() + ","
                       + comboBox_zplSpeed.SelectedItem.ToString() + ","
                       + comboBox_zplSpeed.SelectedItem.ToString() + CRLF);//速度


            //纸张浓度
            settingsCmd += ("~SD" + comboBox_zplDensity.SelectedItem.ToString() + CRLF);
            // Width and height go through the same dot conversion as the single-setting handlers.
            // For example, 40 × 30 mm at 203 dpi adds ^PW320 and ^LL240.
            if (radioButton_zplINCH.Checked)
            {
                settingsCmd += "^PW" + Math.Round(int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm * 25.4).ToString() + CRLF;
                settingsCmd += "^LL" + Math.Round(int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm * 25.4).ToString() + CRLF;


            }
            else if (radioButton_zplMM.Checked)
            {
                settingsCmd += "^PW" + (int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm).ToString() + CRLF;
                settingsCmd += "^LL" + (int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm).ToString() + CRLF;
            }
            else if (radioButton_zplCM.Checked)
            {
                settingsCmd += "^PW" + (int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm * 10).ToString() + CRLF;
                settingsCmd += "^LL" + (int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm * 10).ToString() + CRLF;
            }

            //宽度和高度


            if (radioButton_zplINCH.Checked)
            {
                settingsCmd += "^PW" + Math.Round(int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm * 25.4).ToString() + CRLF;
                settingsCmd += "^LL" + Math.Round(int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm * 25.4).ToString() + CRLF;


            }
            else if (radioButton_zplMM.Checked)
            {
                settingsCmd += "^PW" + (int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm).ToString() + CRLF;
                settingsCmd += "^LL" + (int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm).ToString() + CRLF;
            }
            else if (radioButton_zplCM.Checked)
            {
                settingsCmd += "^PW" + (int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm * 10).ToString() + CRLF;
                settingsCmd += "^LL" + (int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm * 10).ToString() + CRLF;
            }



            //撕纸设置
            if (comboBox_TearFunc.SelectedIndex == 0)
            {
                settingsCmd += "^MMT,Y" + CRLF;
            }
            else if (comboBox_TearFunc.SelectedIndex == 1)
            {
                settingsCmd += "^MMP,Y" + CRLF;
            }
            else if (comboBox_TearFunc.SelectedIndex == 2)
            {
                settingsCmd += "^MMR,Y" + CRLF;
            }
            else if (comboBox_TearFunc.SelectedIndex == 3)
            {
                settingsCmd += "^MMC,N" + CRLF;
            }

            //切纸偏移
            settingsCmd += "~TA" + textBox_zplTearshift.Text.Trim() + CRLF;

            // Send order: cls, the settings, ^JUS, then ^XZ. ^JUS has to fall inside the format so
            // that the save applies to the settings already given, and ^XZ closes the format last.
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(settingsCmd);
                SendData_Printer("^JUS" + CRLF);
                SendData_Printer(formatEnd);
                Close_Printer();
            }
        }

    }
}
