/*
 * Implements the debug and maintenance controls of the main form: buffer copying, HEX file
 * joining, a hex view of received data, a print speed test, CRC-wrapped firmware files, font
 * library upload, port and model selection, and a UDP broadcast search for LAN printers. Printer
 * traffic follows the order Connect_Printer, then SendData_Printer, then Close_Printer. The CRC
 * buttons pass their results from one to the next through label texts and the ReadCRCFile and
 * CreatedCRCFile flags. The LAN search runs search_ip_printer, connect_udp, a broadcast, a short
 * wait while a background thread collects replies, disconnect_udp and finally get_laninfo_total.
 * Shared fields such as port_is_checked_ok, selectedport, Connected and WaitForReply tie the
 * handlers together.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Drawing.Imaging;
using System.DirectoryServices;
using System.Collections.Generic;

namespace MivoLia
{
    public partial class Form1 : Form
    {
        private void buttonCopy6_Click(object sender, EventArgs e)
        {
            // In list mode, only the selected entry of list 1 is appended to list 2. In text mode,
            // the content of buffer 1 replaces buffer 2.
            if (chkbox_UseListbox.Checked)
            {
                if (listbox_databuff1.SelectedItems.Count > 0)
                {
                    // SelectedItem is the first selected entry, so only one entry is copied per
                    // click even if several are selected.
                    listbox_databuff2.Items.Add(listbox_databuff1.SelectedItem.ToString());

                    // Selecting the new last entry brings it into view, and clearing the selection
                    // right after leaves list 2 with nothing selected.
                    listbox_databuff2.SelectedIndex = listbox_databuff2.Items.Count - 1;

                    listbox_databuff2.SelectedIndex = -1;
                }
                else
                {
                    MessageBox.Show("Please select item.");
                }
            }

            // Buffer 1 is copied unless it is empty while buffer 2 holds data; only in that case is
            // the user asked before buffer 2 is cleared.
            else if (txtBoxBuffer1.Text != "" || ((txtBoxBuffer1.Text == "") && (txtBoxBuffer2.Text == "")))
            {
                txtBoxBuffer2.Text = "";
                txtBoxBuffer2.Text = txtBoxBuffer1.Text;
            }
            else
            {
                // Answering No leaves both buffers unchanged.
                if (MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    txtBoxBuffer2.Text = "";
                }

            }
        }
        private void buttonClearBuffer1_Click(object sender, EventArgs e)
        {
            // Only the control of the current mode is cleared, so the hidden text box or list
            // keeps its content.
            if (chkbox_UseListbox.Checked)
            {
                listbox_databuff1.Items.Clear();
            }
            else
                txtBoxBuffer1.Text = "";
        }

        private void buttonClearBuffer2_Click(object sender, EventArgs e)
        {
            if (chkbox_UseListbox.Checked)
            {
                listbox_databuff2.Items.Clear();
            }
            else
                txtBoxBuffer2.Text = "";
        }

        private void ReleaseFile(byte[] filedata, string releasepath)
        {
            // FileMode.Create overwrites an existing file. The using block closes the stream even
            // when Write throws.
            using (FileStream fs = new FileStream(releasepath, FileMode.Create))
            {
                fs.Write(filedata, 0, filedata.Length);
            }
        }

        private void btn_MergeHex_Click(object sender, EventArgs e)
        {
            // Prompts for two files in turn and writes their lines into a new file named after the
            // first. If the second dialog is cancelled, the new file holds only the lines copied
            // from the first.
            FileStream outs = null;
            StreamReader inf = null;

            //第一个文件
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "HEX文件(*.hex)|*.hex|ALL files(*.*)|*.*";
            dialog.ShowReadOnly = true;
            dialog.Multiselect = false;
            DialogResult drContinue = dialog.ShowDialog();
            dialog.Dispose();

            if (drContinue == DialogResult.OK)
            {
                string sSourcefilePath = dialog.FileName;
                inf = new StreamReader(sSourcefilePath);
                // The suffix goes before the last dot, e.g. "fw.hex" becomes "fw_All.hex". A path
                // with no dot gives LastIndexOf -1, and Insert then throws.
                string sNewfilePath = sSourcefilePath.Insert(sSourcefilePath.LastIndexOf('.'), "_All");

                // File.Create followed by Close creates or empties the target, and the
                // StreamWriter then opens it again for writing.
                outs = File.Create(sNewfilePath);
                outs.Close();
                StreamWriter writer = new StreamWriter(sNewfilePath);

                string currentLine = inf.ReadLine();
                while (!inf.EndOfStream)
                {
                    writer.WriteLine(currentLine);
                    currentLine = inf.ReadLine();
                }
                inf.Close();

                //第二个文件
                dialog = new OpenFileDialog();
                dialog.Filter = "HEX文件(*.hex)|*.hex|ALL files(*.*)|*.*";
                dialog.ShowReadOnly = true;
                dialog.Multiselect = false;
                drContinue = dialog.ShowDialog();
                dialog.Dispose();

                if (drContinue == DialogResult.OK)
                {
                    sSourcefilePath = dialog.FileName;
                    inf = new StreamReader(sSourcefilePath);
                    // Lines of the second file are joined by newlines, with none written after its
                    // last line. An empty second file gives a null line, which writes nothing.
                    while (true)
                    {
                        currentLine = inf.ReadLine();
                        writer.Write(currentLine);
                        if (!inf.EndOfStream)
                            writer.WriteLine();
                        else
                            break;
                    }

                    writer.Close();
                    inf.Close();
                }
                else
                {
                    writer.Close();
                }
            }
        }

        private void chkbox_OpenRecData_CheckedChanged(object sender, EventArgs e)
        {
            // The receive box is emptied on every toggle, so data shown in one mode never carries
            // over to the other.
            txtbox_RecData.Text = "";
            // The received text is cleared either way.
            if (Checkbox_OpenRecData.Checked)
            {
                // In receive mode the receive controls are shown and the QR-code, speed-test and
                // PAR/DRV port controls are hidden or disabled. label_ms is set twice in each
                // branch, and the later assignment decides its visibility.
                txtbox_RecData.Enabled = true;
                chkbox_HexRec.Visible = true;
                btn_CleanRec.Visible = true;
                label_ms.Visible = true;
                checkBoxQRMode.Visible = false;
                label_QRCodeSize.Visible = false;
                txtboxQRCodeWidth.Visible = false;
                txtTime.Visible = false;
                label_ms.Visible = false;
                radioButton_PAR.Enabled = false;
                button_speedtest.Visible = false;
                radioButton_DRV.Enabled = false;
                Is_RecData = true;    //接收数据
            }
            else
            {
                txtbox_RecData.Enabled = false;
                chkbox_HexRec.Visible = false;
                btn_CleanRec.Visible = true;
                label_ms.Visible = false;
                checkBoxQRMode.Visible = true;
                label_QRCodeSize.Visible = true;
                txtboxQRCodeWidth.Visible = true;
                txtTime.Visible = true;
                label_ms.Visible = true;
                radioButton_PAR.Enabled = true;
                button_speedtest.Visible = true;
                radioButton_DRV.Enabled = true;
                Is_RecData = false;
            }
        }

        private void btn_CleanRec_Click(object sender, EventArgs e)
        {
            txtbox_RecData.Text = "";        //清空回触数据
        }

        private void chkbox_HexRec_CheckedChanged(object sender, EventArgs e)
        {
            string Instr = "";
            // Checking turns the shown text into two-digit hex bytes, each followed by a space,
            // using Encoding.Default. For example "AB" becomes "41 42 ".
            if (chkbox_HexRec.Checked)
            {
                byte[] temp = Encoding.Default.GetBytes(txtbox_RecData.Text);
                txtbox_RecData.Clear();
                for (int i = 0; i < temp.Length; i++)
                    Instr += temp[i].ToString("X").PadLeft(2, '0') + " ";
                RecAppend(Instr);
            }
            else
            {
                string originalText = txtbox_RecData.Text;
                try
                {
                    txtbox_RecData.Clear();
                    // Unchecking reverses this: the text is split on spaces and the hex tokens are
                    // decoded. If HexStrToStr throws, the catch puts the original text back, so
                    // nothing is lost.
                    string[] hexchar = originalText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    Instr = HexStrToStr(hexchar, Encoding.Default);
                    RecAppend(Instr);
                }
                catch
                {
                    txtbox_RecData.Text = originalText;
                }
            }
        }

        private void chkbox_UseListbox_CheckedChanged(object sender, EventArgs e)
        {
            // Switches both buffers between text boxes and list boxes. The append option only
            // applies to the text boxes, so it is hidden in list mode.
            if (chkbox_UseListbox.Checked)
            {
                chkbox_AppendText.Visible = false;
                txtBoxBuffer1.Visible = false;
                txtBoxBuffer2.Visible = false;
                listbox_databuff1.Visible = true;
                listbox_databuff2.Visible = true;
            }
            else
            {
                chkbox_AppendText.Visible = true;
                txtBoxBuffer1.Visible = true;
                txtBoxBuffer2.Visible = true;
                listbox_databuff1.Visible = false;
                listbox_databuff2.Visible = false;
            }
        }

        private void btn_UDPSearch_Click(object sender, EventArgs e)
        {
            // Setting Checked raises radioButton_LAN_CheckedChanged when the value changes. That
            // selects the LAN port and clears port_is_checked_ok before the search dialog opens.
            radioButton_LAN.Checked = true;
            GP80SettingTool.Form2_SearchIP searchForm = new GP80SettingTool.Form2_SearchIP(this);
            searchForm.ShowDialog(this);
        }

        private void button_CombineHexFile_Click(object sender, EventArgs e)
        {
            // Works like btn_MergeHex_Click but names the output with an "_OK" suffix and can
            // convert the result to BIN.
            FileStream outs = null;
            StreamReader inf = null;

            //第一个文件
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "HEX文件(*.hex)|*.hex|ALL files(*.*)|*.*";
            dialog.ShowReadOnly = true;
            dialog.Multiselect = false;
            DialogResult drContinue = dialog.ShowDialog();
            dialog.Dispose();

            if (drContinue == DialogResult.OK)
            {
                string sSourcefilePath = dialog.FileName;
                inf = new StreamReader(sSourcefilePath);
                string sNewfilePath = sSourcefilePath.Insert(sSourcefilePath.LastIndexOf('.'), "_OK");
                // Replace removes every "BIOS" anywhere in the path, folders included. For example
                // "BIOS_v1.hex" gives "BIOS_v1_OK.hex", which becomes "_v1_OK.hex".
                string sOutputFilePath = sNewfilePath.Replace("BIOS", "");

                outs = File.Create(sOutputFilePath);
                outs.Close();
                StreamWriter writer = new StreamWriter(sOutputFilePath);

                string currentLine = inf.ReadLine();
                while (!inf.EndOfStream)
                {
                    writer.WriteLine(currentLine);
                    currentLine = inf.ReadLine();
                }
                inf.Close();

                //第二个文件
                dialog = new OpenFileDialog();
                dialog.Filter = "HEX文件(*.hex)|*.hex|ALL files(*.*)|*.*";
                dialog.ShowReadOnly = true;
                dialog.Multiselect = false;
                drContinue = dialog.ShowDialog();
                dialog.Dispose();

                if (drContinue == DialogResult.OK)
                {
                    sSourcefilePath = dialog.FileName;
                    inf = new StreamReader(sSourcefilePath);
                    while (true)
                    {
                        currentLine = inf.ReadLine();
                        writer.Write(currentLine);
                        if (!inf.EndOfStream)
                            writer.WriteLine();
                        else
                            break;
                    }

                    writer.Close();
                    inf.Close();

                    Thread.Sleep(100);
                    // The conversion reads the combined file only after the writer is closed and
                    // after a 100 ms pause, and only when checkBox_Hex2Bin is checked.
                    if (checkBox_Hex2Bin.Checked)
                    {
                        GP80SettingTool.Hex2Bin.HexFileToBinFile(sOutputFilePath);
                    }
                }
                else
                {
                    writer.Close();
                }
            }

        }

        /// <summary>
        /// Holds the single timeout thread that timer3_Tick starts while a reply is awaited.
        /// </summary>
        private Thread exittimethread;//等待回复时只开一个超时线程
        private void timer3_Tick(object sender, EventArgs e)
        {
            // A finished Thread cannot be started again, so while none is running, each tick
            // replaces it with a fresh unstarted one.
            if (exittimethread == null || !exittimethread.IsAlive)
                exittimethread = new Thread(new ThreadStart(ExittimeThread));
            // The thread starts only while WaitForReply is true and no earlier timeout thread is
            // alive, so at most one runs at a time.
            if (WaitForReply == true && !exittimethread.IsAlive)
            {
                exittimethread.IsBackground = true;
                exittimethread.Start();
            }

            // Abort runs on every tick where WaitForReply is false, whether or not this thread was
            // ever started.
            if (WaitForReply == false)
            {
                exittimethread.Abort();
            }
        }

        private void ExittimeThread()
        {
            // Counting from 2, the first Close_Printer call comes about one second after start.
            // The loop ends once the reply wait is over.
            long timecnt = 2;
            while (WaitForReply)
            {
                timecnt--;
                // Once timecnt has reached zero, every later pass calls Close_Printer again, once
                // per second, until WaitForReply turns false.
                if (timecnt <= 0)
                {
                    Close_Printer();
                }
                Thread.Sleep(1000);
            }
        }

        //测试LongConnect-------
        private void OnConnected()
        {
            // Called by the SocketClientManager when the connection succeeds.
            IS_LongConnect = true;
        }

        private void OnFaildConnect()
        {
            // Called by the SocketClientManager when the connection fails. The flag is cleared
            // before the message box blocks.
            IS_LongConnect = false;
            MessageBox.Show("Long Connect Fail!");
        }

        private void InitLongConnect()
        {
            // The long connection targets the address typed in ipAddressControl1, on TCP port
            // 9100.
            _scm = new GP80SettingTool.SocketClientManager(ipAddressControl1.Text, 9100);
            _scm.OnFaildConnect += OnFaildConnect;
            _scm.OnConnected += OnConnected;
            // IS_LongConnect stays false until the manager raises OnConnected. (Set before Start:
            // set after it, it wiped the flag OnConnected had just set.)
            IS_LongConnect = false;
            _scm.Start();
        }

        private void checkBox_LongConnect_CheckedChanged(object sender, EventArgs e)
        {
            // Only unchecking does anything here, and only if a long connection is up. Checking
            // the box starts nothing.
            if (checkBox_LongConnect.Checked == false)
            {
                if (IS_LongConnect == true)
                {
                    ShutdownLongConnect();
                }
            }
        }

        private void button_callCAL_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo();
            pi.FileName = @"calc.exe ";
            // Starts the system calculator through the shell.
            System.Diagnostics.Process.Start(pi);
        }

        //设置界面是否具有置顶属性，该语句放在初始化方法initializeComponent中最有效
        private void checkBox_TopMost_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TopMost.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }

        //随机数去重算法
        public byte getUnusedRandomByte(byte[] arrNum, byte tmp, int minValue, int maxValue, Random ra)
        {
            // Returns tmp if no slot of arrNum holds it. Otherwise it draws a new value and checks
            // it against the whole array again. The scan also covers slots not yet filled, which
            // still hold zero, so zero is refused whenever minValue allows it.
            for (int j = 0; j <= arrNum.Length - 1; j++)
            {
                if (arrNum[j] == tmp)
                {
                    // Random.Next excludes maxValue, so draws fall in minValue through maxValue -
                    // 1.
                    tmp = (byte)ra.Next(minValue, maxValue);
                    return getUnusedRandomByte(arrNum, tmp, minValue, maxValue, ra);//新数也要从头再查
                }
            }
            return tmp;
        }

        //返回的随机数组
        public byte[] getRandomBytes(int num, int minValue, int maxValue)//num指参数（下标索引）；minValue,maxValue(每个数的范围);
        {
            // The seed is the low 32 bits of the current tick count. The method returns num bytes
            // with no repeats, each drawn from [minValue, maxValue).
            System.Random rad = new System.Random((int)DateTime.Now.Ticks);
            byte[] arrNum = new byte[num];
            byte tmp;
            for (int i = 0; i <= num - 1; i++)
            {
                tmp = (byte)rad.Next(minValue, maxValue);
                arrNum[i] = getUnusedRandomByte(arrNum, tmp, minValue, maxValue, rad);
            }
            return arrNum;
        }

        private void button_speedtest_Click(object sender, EventArgs e)
        {
            byte[] read_position_data = null;
            long tmrStartticks = 0;
            long tmrStopticks = 0;
            double mmPerTick = 0;
            // The loop count comes from textBox_BMLength. Text that is not a number makes
            // Convert.ToInt32 throw before any printer is opened.
            int loops = Convert.ToInt32(textBox_BMLength.Text);//循环次数
            if (Connect_Printer())
            {
                tmrStartticks = System.DateTime.Now.Ticks;
                for (int i = 0; i < loops; i++)
                {
                    // Each pass prints a line of 48 distinct random bytes from 33 to 125, the
                    // printable ASCII range.
                    SendData_Printer(getRandomBytes(48, 33, 126));
                    SendData_Printer("\n");
                }
                SendData_Printer(new byte[] { 0x1d, 0x72, 0x01 });
                SendData_Printer("\n");
                SendData_Printer("\n");//为了跳出接收数据函数，发送3行空行
                // Only the USB port reads a reply and shows a speed. Other ports send the test
                // data and close without a result.
                if (radioButton_USB.Checked)
                {
                    NewUsb.ReadDataFmUSB(ref read_position_data);
                    tmrStopticks = System.DateTime.Now.Ticks;

                    // Elapsed time is in DateTime ticks of 100 ns, so the factor 10,000,000 below
                    // turns the per-tick value into per-second. Example: 100 loops give Floor(375)
                    // = 375. If 5 s pass (50,000,000 ticks), mmPerTick is 0.0000075 and the button shows
                    // "75.000 mm/s". Floor drops fractions, so 3 loops give 11.25, which becomes
                    // 11.
                    mmPerTick = Math.Floor(loops * 3.75) / (tmrStopticks - tmrStartticks);

                    button_speedtest.Text = "测速:" + (mmPerTick * 10000000).ToString("f3") + " mm/s";
                }
                Close_Printer();
            }
        }

        //读取Bin文件
        private byte[] ReadBinFile(string szFileName)
        {
            //读取Bin文件
            FileStream fs_New = new FileStream(szFileName, FileMode.Open);
            BinaryReader br_New = new BinaryReader(fs_New);
            byte[] bin = new byte[fs_New.Length];
            bin = br_New.ReadBytes(Convert.ToInt32(fs_New.Length));  //读入内容
            fs_New.Close();
            return bin;
        }

        private void txtsend_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted. Any other dragged data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is kept. Its path goes into label_filepath, which
            // button_DRVPrint_Click reads later.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            label_filepath.Text = files[0];
            SelectBinFile = true;
        }

        private void button_DRVPrint_Click(object sender, EventArgs e)
        {
            // The "文件路径:" prefix is stripped in case the label still holds it.
            string str = label_filepath.Text.Replace("文件路径:", "");
            try
            {
                // The finally block closes the printer even when the connection fails or the file
                // read throws. An exception still reaches the caller after that.
                if (this.Connect_Printer())
                {
                    this.SendData_Printer(ReadBinFile(str));
                }
            }
            finally
            {
                this.Close_Printer();
            }
        }

        //调用HEX转BIN函数
        private void button_hex2bin_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Multiselect = true;//设置多选
            OpenFileDialog1.Title = "请选择文件";
            OpenFileDialog1.Filter = "所有文件(*.*)|*.*";//打开.*所有文件
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Multiselect is on, but FileName gives only the first selected file, so only that
                // file is converted.
                GP80SettingTool.Hex2Bin.HexFileToBinFile(OpenFileDialog1.FileName);
            }
        }

        //调用解压函数
        private void button_unzip_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Multiselect = false;//设置为单选
            OpenFileDialog1.Title = "请选择文件";
            OpenFileDialog1.Filter = "Zip File(*.*)|*.*";//打开.*所有文件
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The 7-Zip library path and the target folder are fixed. BeginExtractArchive
                // starts extraction asynchronously and returns before it finishes.
                SevenZip.SevenZipBase.SetLibraryPath(@"C:\Program Files\7-Zip\7z.dll");
                SevenZip.SevenZipExtractor sze = new SevenZip.SevenZipExtractor(OpenFileDialog1.FileName);
                sze.BeginExtractArchive(@"D:\Temp\TEST");
            }
        }


        #region CRC校验计算函数
        /// <summary>
        /// CRC校验产生算法表
        /// </summary>
        /// <param name="polynomial">决定了表的表值</param>
        /// <returns>CRC校验产生表</returns>
        private static uint[] InitializeTable(uint polynomial)
        {
            // Builds a 256-entry table for a reflected CRC. Each byte value is shifted right eight
            // times, and the polynomial is XORed in whenever the bit shifted out is 1. Entry 0
            // stays 0. Entry 128 has seven zero bits shifted out and then a 1, so it equals the
            // polynomial itself.
            uint temp;
            uint[] CrcTable = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                temp = i;
                for (int j = 0; j < 8; j++)
                {
                    if ((temp & 1) == 1)
                    {
                        temp = (temp >> 1) ^ polynomial;
                    }
                    else
                    {
                        temp >>= 1;
                    }
                }
                CrcTable[i] = temp;
            }
            return CrcTable;
        }
        #endregion

        //CRC计算发送
        private void button_CRCSend_Click(object sender, EventArgs e)
        {
            // Despite the name, this sends nothing. It records the chosen file's length and CRC32
            // in labels for button_CreateCRCFile_Click, and clears CreatedCRCFile so a new output
            // may be created.
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Multiselect = true;//设置多选
            OpenFileDialog1.Title = "请选择文件";
            OpenFileDialog1.Filter = "bin文件(*.bin)|*.bin";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ReadCRCFile = false;
                CreatedCRCFile = false;
                label_CRCBinPath.Text = OpenFileDialog1.FileName;
                string FileName = label_CRCBinPath.Text;
                // The file is opened only to read its length and is disposed right away, before
                // the CRC is computed.
                FileStream file = new FileStream(FileName, FileMode.Open);
                label_DataLength.Text = "Data Length:" + file.Length.ToString();
                file.Dispose();

                string CRC32_Value = GP80SettingTool.CRC32.GetFileCRC32(FileName);
                if (CRC32_Value.Length < 8)
                {
                    // Zeros are prepended up to 8 digits, e.g. "1A2B3C4" becomes "01A2B3C4".
                    label_CRC32Value.Text = "CRC Value:" + CRC32_Value.PadLeft(8, '0');
                    ReadCRCFile = true;
                }
                else
                {
                    label_CRC32Value.Text = "CRC Value:" + CRC32_Value;
                    ReadCRCFile = true;
                }
            }
        }

        //CRC计算，创建文件
        private void button_CreateCRCFile_Click(object sender, EventArgs e)
        {
            // Reads its inputs back from the labels set by button_CRCSend_Click and strips their
            // prefixes.
            string FileName = label_CRCBinPath.Text.Replace("File Path:", "");
            // CreatedCRCFile blocks a second creation until another file is chosen with
            // button_CRCSend_Click.
            if (CreatedCRCFile == false)
            {
                byte[] Head = new byte[18] { 0x1F, 0x75, 0x70, 0x67, 0x72, 0x61, 0x64, 0x65, 0x5F, 0x66, 0x69, 0x72, 0x6D, 0x77, 0x61, 0x72, 0x65, 0x20 };

                FileStream file = new FileStream(FileName, FileMode.Open); BinaryReader br_New = new BinaryReader(file);
                int l = Convert.ToInt32(file.Length);
                byte[] bin = br_New.ReadBytes(l);  //读入内容
                file.Dispose();
                // The length is written as decimal text followed by a comma, encoded with GB18030.
                // For example 1000 becomes the 5 bytes of "1000,".
                byte[] Data = GB18030.GetBytes(label_DataLength.Text.Replace("Data Length:", "") + ",");
                string CRC32_Value = label_CRC32Value.Text.Replace("CRC Value:", "");
                // An odd digit count cannot be split into whole bytes, so it is refused with
                // "Error!". The padding in button_CRCSend_Click normally gives 8 digits.
                if (CRC32_Value.Length % 2 == 0)
                {
                    byte[] CRC_ = HexToByte(CRC32_Value);
                    // The layout is the 18-byte header, then the length text, the file body, one
                    // 0x2C separator byte and the CRC bytes. For a 1000-byte file with 4 CRC bytes
                    // this gives 18 + 5 + 1000 + 1 + 4 = 1028 bytes.
                    byte[] outputBuf = new byte[l + Head.Length + Data.Length + CRC_.Length + 1];
                    byte[] Break = new byte[] { 0x2C };
                    Head.CopyTo(outputBuf, 0);
                    Data.CopyTo(outputBuf, Head.Length);
                    bin.CopyTo(outputBuf, Head.Length + Data.Length);
                    Break.CopyTo(outputBuf, Head.Length + Data.Length + bin.Length);
                    CRC_.CopyTo(outputBuf, Head.Length + Data.Length + bin.Length + 1);
                    // ChangeExtension with null drops the extension, so "fw.bin" becomes
                    // "fw_OK.bin". Its path is kept in label_CreatedPath for
                    // button_SendCRCFile_Click.
                    string SaveFileName = Path.ChangeExtension(FileName, null) + "_OK.bin";
                    FileStream SaveFile = new FileStream(SaveFileName, FileMode.Create);
                    BinaryWriter br_Save = new BinaryWriter(SaveFile);
                    br_Save.Write(outputBuf, 0, outputBuf.Length);
                    br_Save.Flush();
                    br_Save.Close();
                    SaveFile.Close();
                    SaveFile.Dispose();
                    label_CreatedPath.Text = SaveFileName;
                    CreatedCRCFile = true;
                }
                else
                {
                    MessageBox.Show("Error!");
                    CreatedCRCFile = false;
                }
            }
            else
            {
                MessageBox.Show("File has been created!", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //CRC计算发送
        private void button_SendCRCFile_Click(object sender, EventArgs e)
        {
            string strPath = label_CreatedPath.Text;
            // The printer is connected before the path is checked, and Close_Printer runs in both
            // branches. With no created file, focus moves to the open-file button.
            if (Connect_Printer())
            {
                if (strPath != "")
                    SendData_Printer(ReadBinFile(strPath));
                else
                {
                    MessageBox.Show("No file！", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    button_openfile.Focus();
                }
                Close_Printer();
            }
        }
        #region 基础算法函数
        /// <summary>
        /// 字符串16进制字符串倒序
        /// </summary>
        /// <param name="original">原字符串</param>
        /// <returns></returns>
        private static string Reverse1(string original)
        {
            // Reverses single characters, not byte pairs: "12AB" becomes "BA21".
            char[] chars = original.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }
        /// <summary>
        /// 16进制表示的字符串转换成字节数组
        /// 参数：要转换的字符串
        /// 转换后的字节数组的字符串形式
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed first, then each two digits become one byte, so "1A 2B" gives
            // 0x1A, 0x2B. An odd digit count makes the last Substring throw.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            return buffer;
        }

        private static byte[] LowToHigh(string src)
        {
            // A leading zero makes the digit count even so that HexStringToByteArray does not
            // throw. For example "ABC" becomes "0ABC".
            if (src.Length % 2 != 0)
            {
                src = "0" + src;
            }

            byte[] src_;
            // The bytes are then reversed, so "0ABC" gives 0A BC and then BC 0A, lowest byte
            // first.
            src_ = HexStringToByteArray(src);
            int len = src_.Length - 1;
            byte[] dst = new byte[src_.Length];
            for (int i = 0; i < src_.Length; i++)
            {
                dst[i] = src_[len];
                len--;
            }
            return dst;
        }

        #endregion

        #region 升级字库部分
        private void button_UpgradeFontLibrary_Click(object sender, EventArgs e)
        {
            // The upload sends this 8-byte header, then the file length, then after a 500 ms pause
            // the file itself. Only the first selected file is used.
            byte[] Head = new byte[8] { 0x1f, 0x1B, 0x1f, 0x20, 0x10, 0x01, 0x20, 0x02 };
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Multiselect = true;//设置多选
            OpenFileDialog1.Title = "请选择文件";
            OpenFileDialog1.Filter = "bin文件(*.bin)|*.bin";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string FileName = OpenFileDialog1.FileName;

                //读取Bin文件
                byte[] bin = ReadBinFile(FileName);

                // "X6" gives at least three length bytes, lowest byte first. Example: a 1,048,576-byte
                // file gives "100000", which LowToHigh turns into 00 00 10.
                byte[] lengthBytes = LowToHigh(bin.Length.ToString("X6"));
                byte[] padByte = new byte[1];
                if (Connect_Printer())
                {
                    // Files of 16 MiB and more already give four length bytes. Otherwise padByte, a
                    // single zero byte, follows the three length bytes.
                    if (bin.Length >= 16 * 1024 * 1024)
                        SendData_Printer(ConcatBytes(Head, lengthBytes));
                    else
                        SendData_Printer(ConcatBytes(ConcatBytes(Head, lengthBytes), padByte));

                    Delay(500);
                    SendData_Printer(bin);
                    Close_Printer();
                }
            }
        }
        #endregion



        #region 常用指令集处理函数

        private void comboBox_encoding_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 将四个字节按小端模式转为int
        /// </summary>
        /// <param name="src">待转值</param>
        /// <param name="offset">偏移值</param>
        /// <returns></returns>
        private static int bytesToInt(byte[] src, int offset)
        {
            // Assembles four bytes from offset on, lowest first. For example 78 56 34 12 gives
            // 0x12345678. A last byte of 0x80 or more gives a negative int, and offset + 3 must
            // lie inside the array.
            return (src[offset] & 0xFF)
                    | ((src[offset + 1] & 0xFF) << 8)
                    | ((src[offset + 2] & 0xFF) << 16)
                    | ((src[offset + 3] & 0xFF) << 24);
        }

        /// <summary>
        /// 将int数值转换为占四个字节的byte数组，本方法适用于进行简单的高地位转换成小端格式。
        /// </summary>
        /// <param name="value">int数值</param>
        /// <returns></returns>
        private static byte[] intToBytes(int value)
        {
            // Does the reverse of bytesToInt: 0x12345678 gives 78 56 34 12, and -1 gives FF FF FF
            // FF.
            byte[] src = new byte[4];
            src[3] = (byte)((value >> 24) & 0xFF);
            src[2] = (byte)((value >> 16) & 0xFF);
            src[1] = (byte)((value >> 8) & 0xFF);
            src[0] = (byte)(value & 0xFF);
            return src;
        }

        private List<string> ReadFileToList(string FilePath)
        {
            FileStream fs;
            try
            {
                // The catch rethrows unchanged, so a missing or locked file reaches the caller as
                // the original exception.
                fs = new FileStream(FilePath, FileMode.Open);
            }
            catch (Exception)
            {
                throw;
            }

            // Lines are decoded as GB2312, and each one becomes one list entry without its line
            // break.
            StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("GB2312"));
            string str;
            List<string> list = new List<string>();
            while ((str = sr.ReadLine()) != null)
            {
                list.Add(str);
            }

            fs.Close();
            return list;
        }
        private void button_CommandsList_Click(object sender, EventArgs e)
        {
            // Opens the command list as a modal dialog owned by this form.
            GP80SettingTool.Form3_CommandsList Fm3 = new GP80SettingTool.Form3_CommandsList(this);
            Fm3.ShowDialog(this);
        }
        #endregion

        public void get_laninfo_total()
        {
            // Runs only when the last search found at least one printer. The IP, MAC, netmask and
            // gateway are taken from get_lan_parameters, with spaces removed from the MAC.
            if (listBox_searchprinterip_fm1.Items.Count > 0)
            {
                listBox_searchip_fm1.Text = get_lan_parameters("MAC").Replace(" ", "");
                searched_ip = get_lan_parameters("IP");
                searched_mac = get_lan_parameters("MAC").Replace(" ", "");
                searched_netmask = get_lan_parameters("SUBNETWORK");
                searched_gateway = get_lan_parameters("GATEWAY");
            }
        }

        //原版COM,LAN检查函数
        private void button_checkport_Click(object sender, EventArgs e)
        {
            // For LAN, a broadcast search runs first, so the result lists are fresh when a failed
            // connection is explained.
            if (radioButton_LAN.Checked)
            {
                search_ip_printer();

                if (Connect_Printer())
                {
                    label_mainstatus.Text = "连接状态: 端口正常，可进入 参数设置 和 打印测试!";
                    port_is_checked_ok = true;
                }
                else
                {
                    if (listBox_searchprinterip_fm1.Items.Count > 0)
                    {
                        // If printers answered but the connection failed, a completed earlier
                        // search marks the port usable and sets gb_not_same_gateway, so the
                        // settings form can change network parameters across subnets.
                        if (gb_had_search_printer == false)
                        {
                            MessageBox.Show("当前IP无法连接，局域网内存在打印机，点击搜索网口!");
                            gb_had_search_printer = false;
                        }
                        else
                        {
                            port_is_checked_ok = true;
                            gb_not_same_gateway = true;
                            MessageBox.Show("不在同一网段，点击进入设置，进行跨网段修改网络参数!");
                        }
                    }
                    else
                    {
                        // Even with no printer found, the port is marked as checked.
                        port_is_checked_ok = true;
                        MessageBox.Show("局域网内不存在打印机，请确认!");
                    }
                }
            }
            else
            {
                // Other ports only test the connection and close it again.
                if (Connect_Printer())
                {
                    label_mainstatus.Text = "连接状态: 端口正常，可进入 参数设置 和 打印测试!";
                    Close_Printer();
                    port_is_checked_ok = true;
                }
                else
                    port_is_checked_ok = false;
            }
        }

        private void button_settingentry_Click(object sender, EventArgs e)
        {
            // A model must be chosen first. Each entry into the settings form runs a new LAN
            // search.
            if (selectedmodel != "")
            {
                gb_enter_to_setting = true;
                search_ip_printer();
                if (radioButton_LAN.Checked)
                {
                    index_ipselected = comboBox_ips_fm1.SelectedIndex;
                    gb_selected_lan = true;
                    try
                    {
                        // The combo box index picks the matching entry of the search list. A bad
                        // index is swallowed, and selected_ip_info then keeps its earlier value.
                        if (listBox_searchprinterip_fm1.Items.Count > 0)
                            selected_ip_info = listBox_searchprinterip_fm1.Items[index_ipselected].ToString();
                    }
                    catch
                    {

                    }
                }
                else
                    gb_selected_lan = false;
                GP80SettingTool.Using_Forms.Form4_SettingandTesting Fm4 = new GP80SettingTool.Using_Forms.Form4_SettingandTesting(this);
                Fm4.ShowDialog(this);
            }
            else
                MessageBox.Show("请选择机型!");
        }


        //选择端口
        private void radioButton_USB_CheckedChanged(object sender, EventArgs e)
        {
            // Any port change clears port_is_checked_ok, so the port has to pass
            // button_checkport_Click again.
            selectedport = "USB";
            port_is_checked_ok = false;

        }

        private void radioButton_LAN_CheckedChanged(object sender, EventArgs e)
        {
            selectedport = "LAN";
            port_is_checked_ok = false;
        }

        private void radioButton_PAR_CheckedChanged(object sender, EventArgs e)
        {
            selectedport = "PAR";
            port_is_checked_ok = false;
        }

        private void radioButton_DRV_CheckedChanged(object sender, EventArgs e)
        {
            selectedport = "DRV";
            port_is_checked_ok = false;
        }

        private void radioButton_COM_CheckedChanged(object sender, EventArgs e)
        {
            selectedport = "COM";
            port_is_checked_ok = false;
        }

        //选择机型
        private void treeView_printertype_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A clicked node is expanded so its children show.
            if (!e.Node.IsExpanded)
                e.Node.Expand();
            if (treeView_printertype.SelectedNode != null)
            {
                port_is_checked_ok = false;

                // Only nodes below the second tree level count as a model. Selecting a higher node
                // clears the model and the port check.
                if (treeView_printertype.SelectedNode.Level > 1)
                {
                    label_mainstatus.Text = "连接状态: 已选择机型，需要检查端口!";
                    groupBox_printertype.Text = "当前选择机型: " + treeView_printertype.SelectedNode.Text;
                    selectedmodel = treeView_printertype.SelectedNode.Text;
                    model_is_selected = true;
                }
                else
                {
                    label_mainstatus.Text = "连接状态: 请选择机型!";
                    groupBox_printertype.Text = "打印机类型";
                    selectedmodel = "";
                    model_is_selected = false;
                    port_is_checked_ok = false;
                }
                // Writes the node's name, level, index and path into testbox for debugging.
                testbox.Text = "";
                testbox.AppendText(" 1. " + get_treeview_name() + "\r\n");
                testbox.AppendText(" 2. " + treeView_printertype.SelectedNode.Level.ToString() + "\r\n");
                testbox.AppendText(" 3. " + treeView_printertype.SelectedNode.Index.ToString() + "\r\n");
                testbox.AppendText(" 4. " + get_treeview_path() + "\r\n");
                testbox.AppendText("\r\n");
            }
        }

        private void button_cleantestbox_Click(object sender, EventArgs e)
        {
            testbox.Text = "";
        }


        public delegate void DisplayMessageDelegate(
        string str, ListBox listBox);//定义委托

        private void DisplayMessage(string message, ListBox lstBxMessages)
        {
            // Inserts at index 0, so the newest reply appears at the top.
            lstBxMessages.Items.Insert(0, message);
        }

        /// <summary>
        /// 用于read thread调用的方法形式
        /// </summary>
        private void GetMessageFromUdpClient()
        {
            // Runs on the background thread started by connect_udp and never returns by itself. It
            // ends when disconnect_udp aborts it.
            DisplayMessageDelegate delegateMthd =
                new DisplayMessageDelegate(DisplayMessage);
            while (true)
            {
                if (Connected)                                      //如果处于连接状态部处于搜索状态则一直在这等待
                {
                    if (Connected && Is_searching)
                    {
                        try
                        {

                            // Receive blocks until a datagram arrives. Once disconnect_udp closes
                            // uc, a pending Receive throws into the catch.
                            string strMessageRecived = Encoding.UTF8.GetString(uc.Receive(ref ipep));
                            int ipStart = strMessageRecived.IndexOf("IP:");             //设置取出固定字符串的截取长字符串中的位置
                            int subnetStart = strMessageRecived.IndexOf(";SUBNETWORK");     //设置从起始截取到终止字符串的位置
                            InvokeDisplayMessage(delegateMthd, strMessageRecived, listBox_searchprinterip_fm1);          //实在执行函数的具体操作
                            // The second list gets the text from "IP:" up to but not including
                            // ";SUBNETWORK". If either marker is missing, Substring throws and the
                            // catch waits 10 ms, but the full reply is already in the first list.
                            InvokeDisplayMessage(delegateMthd, strMessageRecived.Substring(ipStart, subnetStart - ipStart), listBox_searchip_fm1); //实在执行函数的具体操作
                        }
                        catch
                        {
                            Thread.Sleep(10);
                        }
                    }
                }
            }

        }
        private void InvokeDisplayMessage(DisplayMessageDelegate delegateMthd, string rcvMessage, ListBox targetListBox)
        {
            // Invoke runs the update on the UI thread, which owns the list boxes, and blocks this
            // thread until it finishes.
            this.Invoke(delegateMthd, new object[] { rcvMessage, targetListBox });
        }

        private void disconnect_udp()
        {
            // Closing the socket first makes any pending Receive fail, so the reader thread leaves
            // its call before it is aborted.
            uc.Close();
            Connected = false;
            threadGettingUDPREC.Abort();
        }

        private bool connect_udp()
        {
            // The failure text is prepared in the current language before the attempt, so the
            // catch can show it.
            if (g_is_chn)
            {
                udpStatus = "当前状态: 无法搜索，请检查设备网口配置1!";
            }
            else if (g_is_eng)
            {
                udpStatus = "Status：Unable to search, please check the device network port configuration 1!";
            }

            Thread.Sleep(50);
            try
            {
                // An existing socket is reused, and the method returns true at once.
                if (!Connected)
                {
                    string localip = "192.168.123.254";
                    // The broadcast address comes from the BroadcastAddress app setting, or the
                    // limited broadcast address when the setting is absent.
                    string remoteip = System.Configuration.ConfigurationManager.AppSettings["BroadcastAddress"] ?? "255.255.255.255";//App.config设置的搜索地址
                    ResourceEndpoint = new IPEndPoint(IPAddress.Parse(localip), 3014);
                    ipep = new IPEndPoint(IPAddress.Parse(remoteip), 3014);  //创建发送广播的ipep对象，这个是对方的地址
                    // The client binds local port 3014, the same port ipep uses, so replies arrive
                    // where the reader thread listens.
                    uc = new UdpClient(ipep.Port);
                    Thread.Sleep(50);
                    // Searches are sent to port 3000 of the broadcast address.
                    TargetEndpoint = new IPEndPoint(IPAddress.Parse(remoteip), 3000);  //  创建 远程节点
                    Connected = true;
                    //开启udp自动接收线程
                    threadGettingUDPREC = new Thread(GetMessageFromUdpClient);
                    threadGettingUDPREC.IsBackground = true;
                    threadGettingUDPREC.Start();
                    Is_searching = true;
                    b_udpconnectstatus = true;
                }
                else
                    return true;
            }
            catch
            {
                label_mainstatus.Text = udpStatus;

            }
            return b_udpconnectstatus;
        }

        private bool connect_wifi_udp()
        {
            // Same steps as connect_udp, except that searches go to port 48899.
            if (g_is_chn)
            {
                udpStatus = "当前状态: 无法搜索，请检查设备网口配置1!";
            }
            else if (g_is_eng)
            {
                udpStatus = "Status：Unable to search, please check the device network port configuration 1!";
            }

            Thread.Sleep(50);
            try
            {
                if (!Connected)
                {
                    string localip = "192.168.123.254";
                    string remoteip = System.Configuration.ConfigurationManager.AppSettings["BroadcastAddress"] ?? "255.255.255.255";//App.config设置的搜索地址
                    ResourceEndpoint = new IPEndPoint(IPAddress.Parse(localip), 3014);
                    ipep = new IPEndPoint(IPAddress.Parse(remoteip), 3014);  //创建发送广播的ipep对象，这个是对方的地址
                    uc = new UdpClient(ipep.Port);
                    Thread.Sleep(50);
                    TargetEndpoint = new IPEndPoint(IPAddress.Parse(remoteip), 48899);  //创建 远程节点
                    Connected = true;
                    //开启udp自动接收线程
                    threadGettingUDPREC = new Thread(GetMessageFromUdpClient);
                    threadGettingUDPREC.IsBackground = true;
                    threadGettingUDPREC.Start();
                    Is_searching = true;
                    b_udpconnectstatus = true;
                }
                else
                    return true;
            }
            catch
            {
                label_mainstatus.Text = udpStatus;

            }
            return b_udpconnectstatus;
        }

        public void search_ip_printer()
        {
            // Each search starts from empty result lists, so replies from an earlier search are
            // never mixed in.
            if (g_is_chn)
            {
                udpStatus = "当前状态: 无法搜索，请检查设备网口配置2!";
            }
            else if (g_is_eng)
            {
                udpStatus = "Status：Unable to search, please check the device network port configuration 2!";
            }
            listBox_searchprinterip_fm1.Items.Clear();
            listBox_searchip_fm1.Text = "";
            byte[] sendBuff = new byte[] { 0x42, 0x5B, 0x5D, 0x47 };//发送搜索广播

            try
            {
                if (connect_udp())
                {
                    listBox_searchprinterip_fm1.Items.Clear();
                    // The 4-byte probe is broadcast once. Only replies received during the 200 ms
                    // Delay are collected, then the socket is closed and the results are parsed.
                    uc.Send(sendBuff, sendBuff.Length, TargetEndpoint);
                    Delay(200);
                    disconnect_udp();
                    get_laninfo_total();
                }
            }
            catch
            {
                // After a failure the socket is closed if it is open, so the next search can bind
                // the port again.
                if (Connected) disconnect_udp();//发送失败也关闭UDP
                label_mainstatus.Text = udpStatus;
            }
        }
    }
}
