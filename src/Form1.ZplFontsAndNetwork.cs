/*
 * Event handlers on the main form that turn UI input into printer commands and send them. They
 * cover ZPL test labels, font upload, listing and deletion, raw hex or text sends, and fixed byte
 * frames for device settings such as network address, Bluetooth names, PIN, gap sensing and
 * restart. Most handlers follow the same sequence: call Connect_Printer, and only when it returns
 * true pass byte arrays or strings to SendData_Printer, then call Close_Printer; many send cls
 * ahead of the payload. Localised message strings live in shared form fields, chosen from g_is_chn
 * or g_is_eng just before use, so when neither flag is set those fields keep their earlier text. A
 * few handlers only keep controls consistent: the DIP-switch checkboxes, the baud combo box and
 * the numeric size boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using System.DirectoryServices;
using System.Management;
using IPAddressControlLib;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;
using System.Web;
using System.Runtime;


namespace MivoLia
{
    public partial class Form1 : Form
    {
        //zpl Label printing
        private void button_zplPrintTest_Click(object sender, EventArgs e)
        {
            // The warning text is picked before validation so the catch block below can show it;
            // with neither language flag set the field keeps its previous text.
            if (g_is_chn)
            {
                invaildWarn = "标签规格设置不正确！";
            }
            else if (g_is_eng)
            {
                invaildWarn = "Incorrect label specification settings！";
            }
            if (radioButton_zpl300dpi.Checked)
            {
                // dotsPerMm multiplies the entered sizes and offsets into dots. If neither radio button
                // is checked, it keeps whatever value the field already holds.
                dotsPerMm = 12;
            }
            else if (radioButton_zpl203dpi.Checked)
            {
                dotsPerMm = 8;
            }

            // Parses the four numeric fields to validate them before any ZPL is built: a
            // non-numeric entry raises FormatException and the handler stops after the warning. A
            // number too large for Int32 raises OverflowException, which this catch does not
            // handle. Width and height are computed again below from the same text.
            try
            {
                int width = System.Convert.ToInt32(textBox_zplWidth.Text.Trim()) * dotsPerMm;
                int height = System.Convert.ToInt32(textBox_zplHeight.Text.Trim()) * dotsPerMm;

                int count = System.Convert.ToInt32(textBox_zplPrintTest.Text.Trim());
                int shift = System.Convert.ToInt32(textBox_zplTearshift.Text.Trim());
            }
            catch (System.FormatException)
            {
                MessageBox.Show(invaildWarn, "Tips");
                return;
            }
            // Speed and density take the combo box text verbatim, so the label shows exactly what
            // the user picked.
            string zpltest = "Printer Test!";
            string speed = "Speed " + comboBox_zplSpeed.Text;
            string density = "Density " + comboBox_zplDensity.Text;
            //^SN start value
            string serialStart = "0001";
            //^SN increment
            string serialIncrement = "1";

            // ^XA opens the label format that the ^XZ at the end closes; everything appended in
            // between belongs to this one label.
            string zpl = "^XA" + CRLF;

            // Ensure that the width and height are calculated based on the value of dotsPerMm
            int widthDots = int.Parse(textBox_zplWidth.Text.Trim()) * dotsPerMm;
            int heightDots = int.Parse(textBox_zplHeight.Text.Trim()) * dotsPerMm;


            // ^CF sets default font D at 40 dots high and 20 wide for every ^FD field below, since
            // none names its own font; being fixed in dots, the text does not scale with dotsPerMm
            // the way positions do.
            zpl += "^CFD,40,20";
            // Every offset is a multiple of dotsPerMm, so the layout keeps the same proportions at both
            // resolutions.
            zpl += "^FO" + (5 * dotsPerMm).ToString() + "," + (5 * dotsPerMm).ToString();
            zpl += "^FD" + zpltest + "^FS" + CRLF;
            // The speed and density lines start a quarter of the label width in; with widthDots =
            // 320 and dotsPerMm = 8 they land at ^FO80,120 and ^FO80,200.
            zpl += "^FO" + ((widthDots / 4)).ToString() + "," + ((15 * dotsPerMm) ).ToString();
            zpl += "^FD" + speed + "^FS" + CRLF;
            zpl += "^FO" + ((widthDots / 4)).ToString() + "," + ((25 * dotsPerMm) ).ToString();
            zpl += "^FD" + density + "^FS" + CRLF;
            // Serial number field position: x is the label centre minus 8*dotsPerMm, and y is 8*dotsPerMm
            // above the bottom edge. For example, with widthDots = 320, heightDots = 240 and dotsPerMm = 8,
            // this gives ^FO96,176.
            zpl += "^FO" + ((widthDots / 2) - (dotsPerMm * 4 * 2)).ToString() + "," + ((heightDots-8*dotsPerMm)).ToString();

            // ^FWN,0 sets normal field orientation, then ^SN prints a counter starting at
            // serialStart and rising by serialIncrement per label, with Y keeping leading zeros,
            // so labels read 0001, 0002 and so on.
            zpl += "^FWN,0";
            zpl += "^SN" + serialStart + "," + serialIncrement + ",Y^FS" + CRLF;

            zpl += "^FO" + ((2 * dotsPerMm)).ToString() + "," + ((2 * dotsPerMm)).ToString();
            // The box starts 2*dotsPerMm in from the corner and is 4*dotsPerMm smaller in each direction,
            // leaving an equal 2*dotsPerMm margin on all sides. Its line thickness is dotsPerMm. For widthDots =
            // 320 and dotsPerMm = 8, it runs from x = 16 to x = 304.
            zpl += "^GB" + ((widthDots - (4 * dotsPerMm))).ToString() + "," + ((heightDots - (4 * dotsPerMm))).ToString() + "," + ((dotsPerMm)).ToString() + ",B,0";

            zpl += "^FS";
            // ^PQ takes the quantity from the raw count text; pause count 0, one replicate per
            // serial number and N for no override mean the ^SN counter advances on every printed
            // label.
            zpl += "^PQ" + textBox_zplPrintTest.Text.Trim() + ",0,1,N" + CRLF;
            zpl += "^XZ" + CRLF;
            // cls goes out before the label string; when Connect_Printer returns false nothing is
            // sent and the built string is discarded.
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(zpl);
                Close_Printer();
            }
        }

        private void button_zplSetThreshold_Click(object sender, EventArgs e)
        {
            // Fixed frame sent as raw bytes after cls; it carries no user input.
            byte[] setThreshold = new byte[] { 0x1F, 0x1B, 0x1F, 0x6C, 0x14, 0x15, 0x16, 0x16, 0x15, 0x14, 0x13 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(setThreshold);
                Close_Printer();
            }
        }

        /// <summary>
        /// Derives the baud combo index from the DIP7/DIP8 pair. The four branches cover all four
        /// on/off combinations, so exactly one applies: 7 on and 8 off gives 0, both on gives 1,
        /// both off gives 2, 7 off and 8 on gives 3. comboBox_dipBAUD_SelectedIndexChanged is the
        /// exact inverse, keeping both views in step.
        /// </summary>
        private void comboBox_dipBAUDIndexChanged(object sender, EventArgs e)
        {
                if (checkBox_DIP7.Checked && !checkBox_DIP8.Checked)
                {
                    comboBox_dipBAUD.SelectedIndex = 0;
                }
                else if (checkBox_DIP7.Checked && checkBox_DIP8.Checked)
                {
                    comboBox_dipBAUD.SelectedIndex = 1;
                }
                else if (!checkBox_DIP7.Checked && !checkBox_DIP8.Checked)
                {
                    comboBox_dipBAUD.SelectedIndex = 2;
                }
                else if (!checkBox_DIP7.Checked && checkBox_DIP8.Checked)
                {
                    comboBox_dipBAUD.SelectedIndex = 3;
                }
        }

        /// <summary>
        /// Inverse of the mapping above: sets DIP7 and DIP8 from the selected index. An index of -1
        /// or above 3 leaves both checkboxes unchanged.
        /// </summary>
        private void comboBox_dipBAUD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_dipBAUD.SelectedIndex == 0)
            {
                checkBox_DIP7.Checked = true;
                checkBox_DIP8.Checked = false;
            }
            else if (comboBox_dipBAUD.SelectedIndex == 1)
            {
                checkBox_DIP7.Checked = true;
                checkBox_DIP8.Checked = true;
            }
            else if (comboBox_dipBAUD.SelectedIndex == 2)
            {
                checkBox_DIP7.Checked = false;
                checkBox_DIP8.Checked = false;
            }
            else if (comboBox_dipBAUD.SelectedIndex == 3)
            {
                checkBox_DIP7.Checked = false;
                checkBox_DIP8.Checked = true;
            }

        }

        private void button_deletcharacter_Click(object sender, EventArgs e)
        {
            ShowDeleteFontDialog();
        }

        /// <summary>
        /// Builds a small modal dialog in code that asks for a file name and sends a ZPL ^ID object
        /// delete for it on drive E:. An entry of ARIAL.TTF gives ^XA^IDE:ARIAL.TTF^XZ. Only the OK
        /// button returns DialogResult.OK; closing the window with its close box returns Cancel and
        /// nothing is sent. An empty entry still sends ^XA^IDE:^XZ.
        /// </summary>
        private void ShowDeleteFontDialog()
        {
            string cmd = "^XA^IDE:";

            Form inputForm = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button okButton = new Button();

            // Caption fields are shared with the rest of the form; with neither language flag set
            // they keep whatever text they last held.
            if (g_is_chn)
            {
                delFontTitle = "删除字体";
                delFontLable = "字体文件名";
                okbutton = "确认";
            }
            else if (g_is_eng)
            {
                delFontTitle = "Remove Font";
                delFontLable = "Font File Name";
                okbutton = "OK";
            }


            inputForm.Text = delFontTitle;
            label.Text = delFontLable;
            okButton.Text = okbutton;

            // Set the result of the OK button to OK
            okButton.DialogResult = DialogResult.OK;

            // Positions are fixed pixel offsets chosen to fit the 220 by 105 client area set
            // below.
            label.Location = new Point(10, 10);
            textBox.Location = new Point(35,40);
            okButton.Location = new Point(75,70);
            textBox.Width = 150;

            inputForm.ClientSize = new Size(220, 105);

            // Center the form on its parent
            inputForm.StartPosition = FormStartPosition.CenterParent;

            inputForm.Controls.Add(label);
            inputForm.Controls.Add(textBox);
            inputForm.Controls.Add(okButton);

            // ShowDialog blocks until the dialog closes, and the text box is read afterwards, so
            // the command holds the final trimmed entry.
            if (inputForm.ShowDialog() == DialogResult.OK)
            {
                cmd = cmd + textBox.Text.Trim() + "^XZ";
                if (Connect_Printer())
                {
                    SendData_Printer(cls);
                    SendData_Printer(cmd);
                    Close_Printer();
                }
            }

        }

        private void button_printfontlist_Click(object sender, EventArgs e)
        {
            // ^WD with E:*.* asks the printer to print a directory label of every object on drive
            // E:, which lists any fonts stored there.
            string cmd = "^XA^WDE:*.*^XZ";
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(cmd);
                Close_Printer();
            }
        }

        /// <summary>
        /// Uploads a chosen file with the ZPL ~DU command: a header ~DUE:name,size, followed by the
        /// whole file as uppercase hex digits without separators, sent in chunks. Afterwards it
        /// sends the same E: directory listing command as button_printfontlist_Click and shows
        /// label_Zplfontstate.
        /// </summary>
        private void button_selectDownloadFont_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;//多选
            ofd.Title = selectFiles;
            ofd.Filter = "TTF(*.TTF)|*.TTF|ZPL(*.ZPL)|*.ZPL|All File(*.*)|*.*";
            string cmd = "~DUE:";
            string filename, fileSizeText;
            // Bytes per chunk before encoding; each full chunk becomes 14336 hex characters in one
            // SendData_Printer call.
            int maxPacketSize = 7168; 

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string listFontsCmd = "^XA^WDE:*.*^XZ";
                string path = ofd.FileName;
                FileInfo fi = new FileInfo(path);
                // The object name drops the extension, and the size field is the file length in
                // bytes, the same value as fileData.Length below.
                filename = Path.GetFileNameWithoutExtension(ofd.FileName);//获取文件名不包含扩展名
                fileSizeText = fi.Length.ToString();

                byte[] fileData = File.ReadAllBytes(path);
                int fileSize = fileData.Length;
                // Ceiling division: a 20000-byte file gives 3 chunks of 7168, 7168 and 5664 bytes;
                // an empty file gives 0 chunks, so only the header goes out.
                int numPackets = (int)Math.Ceiling((double)fileSize / maxPacketSize);
                int startIndex, endIndex;
                byte[] packet;

            // For FONT.TTF of 20000 bytes the header becomes ~DUE:FONT,20000, and the hex data
            // must follow it directly, in file order.
            cmd = cmd + filename + "," + fileSizeText + ",";
                if (Connect_Printer())
                {
                    // 在发送数据之前,重置 ProgressBar 的值
                    progressBar.Invoke(new MethodInvoker(delegate {
                        progressBar.Value = 0;
                    }));
                    SendData_Printer(cls);
                    SendData_Printer(cmd);
                    for (int i = 0; i < numPackets; i++)
                    {
                        startIndex = i * maxPacketSize;
                        endIndex = Math.Min(startIndex + maxPacketSize, fileSize);
                        packet = new byte[endIndex - startIndex];
                        Array.Copy(fileData, startIndex, packet, 0, packet.Length);
                        // BitConverter.ToString yields pairs joined by dashes, such as 1A-2B;
                        // removing the dashes leaves exactly two hex digits per byte.
                        SendData_Printer(BitConverter.ToString(packet).Replace("-", ""));
                        // 将进度条的值更新操作封装到窗体线程中执行
                        progressBar.Invoke(new MethodInvoker(delegate {
                            // 100 * i is multiplied before the division so integer math does not
                            // truncate to zero; for 3 chunks the bar shows 0, 33 and 66, and the
                            // line after the loop sets 100.
                            progressBar.Value =100* i / numPackets;
                        }));
                    }
                    progressBar.Value = 100; // 确保最后进度达到100%
                    label_Zplfontstate.Visible = true;
                    SendData_Printer(cls);
                    SendData_Printer(listFontsCmd);
                    Close_Printer();
                }
            }
        }
        /// <summary>
        /// Offers to fetch the Chinese and English language files only when g_has_languages is
        /// false; otherwise it returns at once. The Languages folder under the application
        /// directory is created first (CreateDirectory does nothing if it exists), then both files
        /// are requested from the base address in the LanguageFiles app setting. Any exception in
        /// these steps is reported as a network error. After a successful download the user may
        /// restart the application; declining resets and hides the download progress bar.
        /// </summary>
        private void ToolStripMenuItem_Language_Switch_Click(object sender, EventArgs e)
        {
            if (g_has_languages)
            {
                return;
            }
            if (MessageBox.Show("未检测到语言文件,确认是否下载?\r\n(No languages data,confirm to download?)", "提示(Tips)", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)          //标题)，第一个选项按钮，第二个选项按钮，消息类型。
            {
                try
                {
                    progressBar_appdownload.Visible = true;
                    Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Languages");
                    Delay(100);

                    HttpDownloadFile(System.Configuration.ConfigurationManager.AppSettings["LanguageFiles"] + "Chinese.lng", "Chinese.lng");
                    HttpDownloadFile(System.Configuration.ConfigurationManager.AppSettings["LanguageFiles"] + "English.lng", "English.lng");
                    if (MessageBox.Show("已下载最新语言文件，确认是否重启软件?\r\n(Languages data downloaded,confirm to restart tool?)", "提示(Tips)", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)          //标题)，第一个选项按钮，第二个选项按钮，消息类型。
                    {
                        Application.Restart();
                    }
                    else
                    {
                        progressBar_appdownload.Value = 0;
                        progressBar_appdownload.Visible = false;
                    }
                }
                catch
                {
                    MessageBox.Show("网络异常，无法下载!\r\n(Network error,please check!)");
                }
            }
        }

        /// <summary>
        /// Sends the send box content once, then arms timer1 for repeated sends. In hex mode spaces
        /// and CRLF pairs are stripped and digits must come in pairs: 1B 40 becomes 1B40, four
        /// digits, two bytes; an odd count shows an error and sends nothing. Text mode encodes the
        /// untrimmed text with the sendCodePage code page. The timer gets the text box as Tag, its
        /// interval from textBox_zplInterval and repeatSendCount from textBox_zplCopies;
        /// Convert.ToInt32 throws FormatException if either is not a number.
        /// </summary>
        private void button42_Click_1(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                if (checkBox_zplhex.Checked)
                {
                    string hexData = textBox_zplsend.Text.Trim().Replace(" ", "").Replace("\r\n", "");
                    if (hexData.Length % 2 == 0)
                    {
                        SendData_Printer(HexToByte(hexData));
                    }
                    else MessageBox.Show("Error Hex Data！", "Prompt message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (checkBox_zplhex.Checked == false)
                {
                    SendData_Printer(System.Text.Encoding.GetEncoding(sendCodePage).GetBytes(textBox_zplsend.Text));
                }
                Close_Printer();
            }
            timer1.Tag = textBox_zplsend;
            timer1.Enabled = true;
            timer1.Interval = Convert.ToInt32(textBox_zplInterval.Text);
            repeatSendCount = Convert.ToInt32(textBox_zplCopies.Text);
            timer1.Start();

        }

        private void button41_Click_1(object sender, EventArgs e)
        {
            textBox_zplsend.Text = "";
            textBox_zplFilepath.Text = "";
        }

        /// <summary>
        /// Converts the send box between plain text and space-separated hex when hex mode is
        /// toggled, using Encoding.Default both ways. Checking turns AB into 41 42 followed by a
        /// space, each byte padded to two uppercase digits. Unchecking splits on spaces and decodes
        /// through HexStrToStr; if that throws, the original hex text is restored.
        /// </summary>
        private void checkBox_zplhex_CheckedChanged(object sender, EventArgs e)
        {
            string str = "";
            if (checkBox_zplhex.Checked)
            {
                byte[] data = System.Text.Encoding.Default.GetBytes(textBox_zplsend.Text);
                this.textBox_zplsend.Clear();
                for (int i = 0; i < data.Length; i++)
                    str += data[i].ToString("X").PadLeft(2, '0') + " ";
                ZplSendAppend(str);
            }
            else
            {
                string hex = textBox_zplsend.Text;
                try
                {
                    this.textBox_zplsend.Clear();
                    string[] newHex = hex.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    str = HexStrToStr(newHex, System.Text.Encoding.Default);
                    ZplSendAppend(str);
                }
                catch
                {
                    textBox_zplsend.Text = hex;
                }
            }
        }

        /// <summary>
        /// Rewrites the DIP1 to DIP6 captions on every tick to match the current language and check
        /// state, so they follow changes made by code as well as by clicks. DIP7 and DIP8 get a
        /// fixed caption whatever their state, since their combined setting is shown by
        /// comboBox_dipBAUD. With neither language flag set, captions stay as they are.
        /// </summary>
        private void timer2_Tick_1(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                if (checkBox_DIP1.Checked) checkBox_DIP1.Text = "1.关闭切刀";
                else checkBox_DIP1.Text = "1.开启切刀";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP1.Checked) checkBox_DIP1.Text = "1.Disable Cutter";
                else checkBox_DIP1.Text = "1.Enable Cutter";
            }

            if (g_is_chn)
            {
                if (checkBox_DIP2.Checked) checkBox_DIP2.Text = "2.关闭蜂鸣器";
                else checkBox_DIP2.Text = "2.开启蜂鸣器";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP2.Checked) checkBox_DIP2.Text = "2.Disable Buzzer";
                else checkBox_DIP2.Text = "2.Enable Buzzer";
            }

            if (g_is_chn)
            {
                if (checkBox_DIP3.Checked) checkBox_DIP3.Text = "3.打印浓度: 浓";
                else checkBox_DIP3.Text = "3.打印浓度: 浅";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP3.Checked) checkBox_DIP3.Text = "3.Density: Dark";
                else checkBox_DIP3.Text = "3.Density: Light";
            }

            if (g_is_chn)
            {
                if (checkBox_DIP4.Checked) checkBox_DIP4.Text = "4.单字节模式(英文)";
                else checkBox_DIP4.Text = "4.双字节模式(中文)";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP4.Checked) checkBox_DIP4.Text = "4.Byte Mode(ENG)";
                else checkBox_DIP4.Text = "4.Word Mode(CHN)";
            }

            if (g_is_chn)
            {
                if (checkBox_DIP5.Checked) checkBox_DIP5.Text = "5.每行字节数:48";
                else checkBox_DIP5.Text = "5.每行字节数:42";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP5.Checked) checkBox_DIP5.Text = "5.Chars Per Line:48";
                else checkBox_DIP5.Text = "5.Chars Per Line:42";
            }

            if (g_is_chn)
            {
                if (checkBox_DIP6.Checked) checkBox_DIP6.Text = "6.关闭切刀与钱箱(来单提醒）";
                else checkBox_DIP6.Text = "6.开启切刀与钱箱(来单提醒）";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP6.Checked) checkBox_DIP6.Text = "6.Disable CWD(PIT）";
                else checkBox_DIP6.Text = "6.Enable CWD(PIT）";
            }


            if (g_is_chn)
            {
                checkBox_DIP7.Text = "7.波特率";
                checkBox_DIP8.Text = "8.波特率";
            }
            else if (g_is_eng)
            {
                checkBox_DIP7.Text = "7.Baudrate";
                checkBox_DIP8.Text = "8.Baudrate";
            }

        }

        /// <summary>
        /// Caps the width entry at 9999: text that parses above that is replaced, so typing 12345
        /// leaves 9999 with the caret moved to the end. Text that fails int.TryParse, such as a
        /// digit run beyond Int32 range, is left unchanged. Setting Text raises this handler again,
        /// which then finds 9999 in range and stops.
        /// </summary>
        private void textBox_width_TextChanged(object sender, EventArgs e)
        {
            if (textBox_width.Text.Length > 0)
            {
                int value;
                if (int.TryParse(textBox_width.Text, out value))
                {
                    if (value < 0 || value > 9999)
                    {
                        textBox_width.Text = "9999";
                        textBox_width.SelectionStart = textBox_width.Text.Length; // 设置光标位置到文本末尾                   
                    }
                }
            }
            else
            {
                // 如果文本框为空，允许输入新的数字
            }
        }

        /// <summary>
        /// Rejects every key except digits and backspace (char 8); char.IsDigit also accepts
        /// non-ASCII decimal digits. Pasted text does not pass through KeyPress, so only the
        /// TextChanged range check applies to it.
        /// </summary>
        private void textBox_width_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8) // 限制只能输入数字和退格键
            {
                e.Handled = true; // 禁止输入非法字符
            }
        }

        /// <summary>
        /// Same 9999 cap and caret handling as textBox_width_TextChanged, applied to the height
        /// box.
        /// </summary>
        private void textBox_high_TextChanged(object sender, EventArgs e)
        {
            if (textBox_high.Text.Length > 0)
            {
                int value;
                if (int.TryParse(textBox_high.Text, out value))
                {
                    if (value < 0 || value > 9999)
                    {
                        textBox_high.Text = "9999";
                        textBox_high.SelectionStart = textBox_high.Text.Length; // 设置光标位置到文本末尾                   
                    }
                }
            }
            else
            {
                // 如果文本框为空，允许输入新的数字
            }
        }
        private void textBox_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8) // 限制只能输入数字和退格键
            {
                e.Handled = true; // 禁止输入非法字符
            }
        }

        /// <summary>
        /// Sends three parts with no leading cls: the fixed header, one selector byte from
        /// comboBox_gap_detection, then a closing byte. Index 0 selects 0x78 and index 1 selects
        /// 0x87; any other index leaves the selector at 0x00, which is still sent.
        /// </summary>
        private void button_gap_detection_Click(object sender, EventArgs e)
        {
            byte[] setvoltagedata = { 0x1F, 0x1B, 0x1F, 0x76, 02, 03, 04, 09, 09, 09 };
            byte[] selectorByte = { 0x00 };
            byte[] endupdata = { 0x16 };
            if (Connect_Printer())
            {
                if (comboBox_gap_detection.SelectedIndex == 0)
                {
                    selectorByte[0] = 0x78;
                }
                else if (comboBox_gap_detection.SelectedIndex == 1)
                {
                    selectorByte[0] = 0x87;
                }
                SendData_Printer(setvoltagedata);
                SendData_Printer(selectorByte);
                SendData_Printer(endupdata);
                Close_Printer();
            }

        }

        /// <summary>
        /// The two frames differ only in their last byte. Index 0 sends the one ending 0x33 and
        /// index 1 the one ending 0x55; any other index sends only cls.
        /// </summary>
        private void button_cutter_buzzes_Click(object sender, EventArgs e)
        {
            byte[] true_setting_command = { 0x1F, 0x1B, 0x1F, 0x72, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x33 };
            byte[] false_setting_command = { 0x1F, 0x1B, 0x1F, 0x72, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x55 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_cutter_buzzes.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(true_setting_command);
                        break;
                    case 1:
                        SendData_Printer(false_setting_command);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// The restart frame is sent without cls, and the success message appears after
        /// Close_Printer only when Connect_Printer succeeded.
        /// </summary>
        private void button_TSPL_restart_printer_Click(object sender, EventArgs e)
        {
            byte[] restart = {0x1F, 0x1B, 0x1F, 0xBB, 0x11,
                0x12,0x13,0x13,0x12,0x11,0x66};
            if (Connect_Printer())
            {
                SendData_Printer(restart);
                Close_Printer();
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same flow as the TSPL restart, but with a different frame and with cls sent first.
        /// </summary>
        private void button_ESC_restart_printer_Click(object sender, EventArgs e)
        {
            byte[] restart = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x52 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(restart);
                Close_Printer();
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Index 0 sends the frame ending 0x55 and index 1 the one ending 0x33, the opposite order
        /// from button_cutter_buzzes_Click; any other index sends only cls.
        /// </summary>
        private void button_star_instruction_Click(object sender, EventArgs e)
        {
            byte[] manner_hex = { 0x1F, 0x1B, 0x1F, 0xDC, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x55 };
            byte[] command_hex = { 0x1F, 0x1B, 0x1F, 0xDC, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x33 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_star_instruction.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(manner_hex);
                        break;
                    case 1:
                        SendData_Printer(command_hex);
                        break;
                }
                Close_Printer();
            }
        }

        Regex _regexIP = new Regex("^[0-9]+.[0-9]+.[0-9]+.[0-9]+$");//IP地址格式的正则表达式
        /// <summary>
        /// Sends the fixed header and then one mode byte, with no cls first: 0x44 for index 0, 0x11
        /// for index 1, and 0x00 when neither is selected.
        /// </summary>
        private void button_DHCP_setting_Click(object sender, EventArgs e)
        {
            byte[] enable_DHCP = { 0x1F, 0x1B, 0x1F, 0x10, 0x13, 0x14, 0x15, 0x19, 0x18, 0x17 };
            byte[] dhcpModeByte = { 0x00 };
            if (Connect_Printer())
            {
                if (comboBox_DHCP_setting.SelectedIndex == 0)
                {
                    dhcpModeByte[0] = 0x44;
                }
                else if (comboBox_DHCP_setting.SelectedIndex == 1)
                {
                    dhcpModeByte[0] = 0x11;
                }
                SendData_Printer(enable_DHCP);
                SendData_Printer(dhcpModeByte);
                Close_Printer();
            }
        }

        private void button__same_segment_subnet_mask_Click(object sender, EventArgs e)
        {
            byte[] subnetMaskCommand = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x45 };
            string[] ip = this.ipAddressControl_same_segment_subnet_mask.Text.Split('.');//TextBox输入的内容（IP地址格式如：10.11.20.31），取出每一个小段
            byte[] sendData = new byte[4];
            // Octets are parsed before any connection, so an empty or out-of-range part
            // (byte.Parse throws) or fewer than four parts (IndexOutOfRangeException) ends the
            // click without contacting the printer; nothing here catches those exceptions.
            sendData[0] = byte.Parse(ip[0]);
            sendData[1] = byte.Parse(ip[1]);
            sendData[2] = byte.Parse(ip[2]);
            sendData[3] = byte.Parse(ip[3]);
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(subnetMaskCommand);
                SendData_Printer(sendData);
                Close_Printer();
            }
        }

        /// <summary>
        /// Same layout and parsing as the subnet mask handler, with a header that differs only in
        /// its last byte and the gateway address as payload.
        /// </summary>
        private void button__same_segment_gateway_Click(object sender, EventArgs e)
        {
            byte[] gatewayCommand = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x46 };
            string[] ip = this.ipAddressControl_same_segment_gateway.Text.Split('.');//TextBox输入的内容（IP地址格式如：10.11.20.31），取出每一个小段
            byte[] sendData = new byte[4];
            sendData[0] = byte.Parse(ip[0]);
            sendData[1] = byte.Parse(ip[1]);
            sendData[2] = byte.Parse(ip[2]);
            sendData[3] = byte.Parse(ip[3]);
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(gatewayCommand);
                SendData_Printer(sendData);
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the header, the SPP name, then, only when the BLE box is non-empty, separator 0x3B
        /// and the BLE name, and finally a 0x00 terminator. Encoding.ASCII replaces any non-ASCII
        /// character with a question mark. An empty SPP name is still sent, leaving the header
        /// followed straight by the terminator.
        /// </summary>
        private void button_Bluetooth_name_Click(object sender, EventArgs e)
        {
            byte[] bluetooth_name = { 0x1F, 0x1B, 0x1F, 0xA4, 0x11, 0x12, 0x13, 0x88, 0x77, 0x66 };
            byte[] sppNameBytes = System.Text.Encoding.ASCII.GetBytes(textBox_sppBluetooth_name.Text);
            byte[] bleNameBytes = System.Text.Encoding.ASCII.GetBytes(textBox_bleBluetooth_name.Text);
            byte[]nameSeparator = {0x3b};
            byte[] end = {0x00};
            if (Connect_Printer())
            {
                if (textBox_bleBluetooth_name.TextLength == 0)
                {
                    SendData_Printer(bluetooth_name);
                    SendData_Printer(sppNameBytes);
                    SendData_Printer(end);
                    Close_Printer();
                }
                else
                {
                    SendData_Printer(bluetooth_name);
                    SendData_Printer(sppNameBytes);
                    SendData_Printer(nameSeparator);
                    SendData_Printer(bleNameBytes);
                    SendData_Printer(end);
                    Close_Printer();
                }
            }
        }

        /// <summary>
        /// Sends a four-digit PIN after a fixed header. Validation runs after the connection opens,
        /// so each rejection path calls Close_Printer itself before returning. Bytes 48 to 57 are
        /// the ASCII digits 0 to 9: 1234 is sent as 31 32 33 34, while 12a4 fails at the a and
        /// nothing is sent.
        /// </summary>
        private void button_pincode_Click(object sender, EventArgs e)
        {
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
            if (Connect_Printer())
            {
                byte[] pincodeHex = System.Text.Encoding.Default.GetBytes(textBox_pincode.Text);
                if (textBox_pincode.TextLength == 0)
                {
                    MessageBox.Show(contentNull);
                    Close_Printer();
                }
                else if (textBox_pincode.TextLength != 4) 
                {
                    MessageBox.Show(contentInvaild);//弹框
                    Close_Printer();
                }
                else
                {
                    for (int i = 0; i < pincodeHex.Length; i++)
                    {
                        if ((pincodeHex[i] < 48) || (pincodeHex[i] > 57))
                        {
                            MessageBox.Show(contentInvaild);//弹框
                            Close_Printer();
                            return;
                        }
                    }
                    SendData_Printer(new byte[]{ 0x1F, 0x1B, 0x1f, 0xB1, 0x02, 0x03, 0x04 });
                    SendData_Printer(pincodeHex);
                    Close_Printer();
                }
            }
        }

        // 检查IP地址格式是否合法
        private bool IsValidIP(string ipAddress)
        {
            Regex ipRegex = new Regex(@"^(\d{1,3}\.){3}\d{1,3}$");
            if (ipRegex.IsMatch(ipAddress))
            {
                // 检查IP地址的每个部分是否在合法范围内
                string[] ipParts = ipAddress.Split('.');
                foreach (string part in ipParts)
                {
                    if (int.TryParse(part, out int intPart))
                    {
                        if (intPart < 0 || intPart > 255)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }
            /// <summary>
            /// Returns an empty array for null, empty or invalid input; otherwise the prefix
            /// followed by the four octets, so a 7-byte prefix yields 11 bytes. IsValidIP
            /// guarantees four parts within 0 to 255, so byte.Parse cannot overflow here. A null
            /// prefix makes the List constructor throw.
            /// </summary>
            private byte[] BuildByteArrayFromIP(string ipAddress, byte[] prefix)
            {
                if (string.IsNullOrEmpty(ipAddress) || !IsValidIP(ipAddress))
                {
                    return new byte[0]; // 返回空的byte[]
                }

                string[] ipParts = ipAddress.Split('.');
                byte[] byteArray = new byte[4]; // IPv4地址为4字节

                for (int i = 0; i < 4; i++)
                {
                    byteArray[i] = byte.Parse(ipParts[i]);
                }

                List<byte> result = new List<byte>(prefix);
                result.AddRange(byteArray);

                return result.ToArray();
            }

        /// <summary>
        /// With DHCP checked, sends a fixed frame. Otherwise it builds the same layout from the IP,
        /// mask and gateway controls: the 8-byte prefix, then each address as four octets plus
        /// separator 0x2C, then a final 0x00, giving 8 + 5 + 5 + 5 + 1 = 24 bytes. The address is
        /// checked against the gateway before sending.
        /// </summary>
        private void button_one_click_setup_ALLIP_Click(object sender, EventArgs e)
        {
            //设置连续IP网段
            if (g_is_chn)
            {
                iptitle = "提示";
                iperror1 = "IP设置不正确!";
                iperror2 = "IP设置和网关设置的网段不一致";
                iperror3 = "IP设置不正确且IP设置和网关设置的网段不一致";
            }
            else if (g_is_eng)
            {
                iptitle = "Prompt";
                iperror1 = "Incorrect IP settings!";
                iperror2 = "The IP and gateway settings have inconsistent network segments!";
                iperror3 = "Incorrect IP settings and inconsistent network segments between IP and gateway settings";
            }
            if (cB_enable_dhcp.Checked)
            {
                // Same prefix and 24-byte layout as the static frame, with every address octet
                // zero and a final byte of 0x01 instead of 0x00.
                byte[] dhcpFrame = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0xBB, 0x10, 0x00, 0x00, 0x00, 0x00, 0x2C, 0x00, 0x00, 0x00, 0x00, 0x2C, 0x00, 0x00, 0x00, 0x00, 0x2C, 0x01 };
                if (Connect_Printer())
                {
                    SendData_Printer(dhcpFrame);
                    Close_Printer();
                }
            }
            else
            {
                byte[] staticIpPrefix = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0xBB, 0x10 };

                // 获取文本框2的文本内容（IP地址格式如：10.11.20.31）
                string[] ipParts = ipAddressControl2.Text.Split('.');//取出每一个小段
                // Each address becomes five bytes: four octets from byte.Parse, which throws on an
                // empty or out-of-range part, then separator 0x2C.
                byte[] ipBytes = new byte[5];
                ipBytes[0] = byte.Parse(ipParts[0]);
                ipBytes[1] = byte.Parse(ipParts[1]);
                ipBytes[2] = byte.Parse(ipParts[2]);
                ipBytes[3] = byte.Parse(ipParts[3]);
                ipBytes[4] = 0x2C;

                // 获取文本框3的文本内容（子网掩码）
                string[] maskParts = ipAddressControl_same_segment_subnet_mask.Text.Split('.');//取出每一个小段
                byte[] maskBytes = new byte[5];
                maskBytes[0] = byte.Parse(maskParts[0]);
                maskBytes[1] = byte.Parse(maskParts[1]);
                maskBytes[2] = byte.Parse(maskParts[2]);
                maskBytes[3] = byte.Parse(maskParts[3]);
                maskBytes[4] = 0x2C;

                // 获取文本框1的文本内容（网关）
                string[] gatewayParts = ipAddressControl_same_segment_gateway.Text.Split('.');//取出每一个小段
                byte[] gatewayBytes = new byte[5];
                gatewayBytes[0] = byte.Parse(gatewayParts[0]);
                gatewayBytes[1] = byte.Parse(gatewayParts[1]);
                gatewayBytes[2] = byte.Parse(gatewayParts[2]);
                gatewayBytes[3] = byte.Parse(gatewayParts[3]);
                gatewayBytes[4] = 0x2C;

                if ((ipBytes[3] == 255) && (ipBytes[2] == gatewayBytes[2]))
                {
                    MessageBox.Show(iperror1, iptitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else if ((ipBytes[3] != 255) && (ipBytes[2] != gatewayBytes[2]))
                {
                    MessageBox.Show(iperror2, iptitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else if ((ipBytes[3] == 255) && (ipBytes[2] != gatewayBytes[2]))
                {
                    MessageBox.Show(iperror3, iptitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    // 创建一个新的byte[]来存储完整的数据
                    byte[] fullData = new byte[staticIpPrefix.Length + ipBytes.Length + maskBytes.Length + gatewayBytes.Length + 1];

                    // 将前缀数据复制到fullData数组中
                    int index = 0;
                    Array.Copy(staticIpPrefix, 0, fullData, index, staticIpPrefix.Length);
                    index += staticIpPrefix.Length;

                    // 将ipBytes数组中的数据复制到fullData数组中
                    Array.Copy(ipBytes, 0, fullData, index, ipBytes.Length);
                    index += ipBytes.Length;

                    // 将maskBytes数组中的数据复制到fullData数组中
                    Array.Copy(maskBytes, 0, fullData, index, maskBytes.Length);
                    index += maskBytes.Length;

                    // 将gatewayBytes数组中的数据复制到fullData数组中
                    Array.Copy(gatewayBytes, 0, fullData, index, gatewayBytes.Length);
                    index += gatewayBytes.Length;

                    // 添加最后一个0x00字节
                    fullData[index] = 0x00;

                    if (Connect_Printer())
                    {
                        SendData_Printer(fullData);

                        Close_Printer();
                    }
                }
            }
        }

        private void tabControl4_Click(object sender, EventArgs e)
        {
            GetGatewayAndAssignToControl();
        }

        /// <summary>
        /// Sends the bytes ReadBinFile returns for the path in textBox_filename1; an empty path
        /// shows the localised warning and moves focus to button_openfile instead of sending.
        /// </summary>
        private void button_sendfile1_Click(object sender, EventArgs e)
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
                string fileName = textBox_filename1.Text;
                if (fileName != "")
                {
                    SendData_Printer(ReadBinFile(fileName));
                }
                else
                {
                    MessageBox.Show(warn, warnT,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    button_openfile.Focus();
                }
            }
            else
                SendData_Printer(lf);
            Close_Printer();
        }

        /// <summary>
        /// Same flow as button_sendfile1_Click, reading the path from textBox_zplFilepath.
        /// </summary>
        private void button_zplfileSend_Click(object sender, EventArgs e)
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
                string fileName = textBox_zplFilepath.Text;
                if (fileName != "")
                {
                    SendData_Printer(ReadBinFile(fileName));
                }
                else
                {
                    MessageBox.Show(warn, warnT,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    button_openfile.Focus();
                }
            }
            else
                SendData_Printer(lf);
            Close_Printer();
        }

        /// <summary>
        /// Builds a SET COM1 line of baud, parity, data bits and stop bits, comma-separated and
        /// ending in CRLF, from four combo boxes. Each default branch, including no selection (-1),
        /// falls back to 38, N, 8 and 1. Indexes 2, 0, 0, 0 give SET COM1 96,N,8,1. The baud field
        /// is a two-digit code taken in the list order shown here.
        /// </summary>
        private void SetCom_Click(object sender, EventArgs e)
        {
            string SetCOM1 = "SET COM1 ";
            if (Connect_Printer())
            {
                switch (cb_set_baud.SelectedIndex){
                    case 0:
                        SetCOM1 += "24,";
                        break;
                    case 1:
                        SetCOM1 += "48,";
                        break;
                    case 2:
                        SetCOM1 += "96,";
                        break;
                    case 3:
                        SetCOM1 += "19,";
                        break;
                    case 4:
                        SetCOM1 += "38,";
                        break;
                    case 5:
                        SetCOM1 += "57,";
                        break;
                    case 6:
                        SetCOM1 += "11,";
                        break;
                    default:
                        SetCOM1 += "38,";
                        break;
                }


                switch (cb_set_verify.SelectedIndex)
                {
                    case 0:
                        SetCOM1 += "N,";
                        break;
                    case 1:
                        SetCOM1 += "E,";
                        break;
                    case 2:
                        SetCOM1 += "O,";
                        break;
                    default:
                        SetCOM1 += "N,";
                        break;
                }

                switch (cb_set_data_bit.SelectedIndex)
                {
                    case 0:
                        SetCOM1 += "8,";
                        break;
                    case 1:
                        SetCOM1 += "7,";
                        break;
                    default:
                        SetCOM1 += "8,";
                        break;
                }

                switch (cb_set_stop_bit.SelectedIndex)
                {
                    case 0:
                        SetCOM1 += "1" + CRLF;
                        break;
                    case 1:
                        SetCOM1 += "2" + CRLF;
                        break;
                    default:
                        SetCOM1 += "1" + CRLF;
                        break;
                }

                SendData_Printer(SetCOM1);
                Close_Printer();
            }

        }
    }
}
