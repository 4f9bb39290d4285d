/*
 * Runs the printer test tool's counting print job and holds the byte, hex and text helpers and
 * button handlers that go with it. A click on btntocount_Click connects, starts thdContinueTest
 * and sets the shared flags Is_Count, Is_ContinueTest, CountingStaus and isConn. That thread hands
 * RunContinueTest to the UI thread through Invoke; it reads the input boxes and calls
 * DoContinueTest, which sends one numbered job per count through Connect_Printer, SendData_Printer
 * and Close_Printer. buttonendtocount_Click_1 clears Is_Count, which the loop checks before each
 * print, and aborts the thread. The other handlers copy text between the send box and two buffers,
 * list serial ports and run a character-sweep print on backgroundWorker1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GP80SettingTool.Properties;
using Microsoft.Win32;

namespace MivoLia;

public partial class Form1 : Form
{
    /// <summary>
    /// Starts cmd.exe with redirected standard input and output and types one ping command into it
    /// for the address in the UDP settings box.
    /// </summary>
    private void btntiming_Click(object sender, EventArgs e)
    {
        var pingAddress = ipAddressControl_udp_setting_ip_fm1.Text;
        // Text that IPAddress.TryParse rejects returns here, before any process is started.
        if (!IPAddress.TryParse(pingAddress, out _)) return;

        var process = new Process();
        process.StartInfo.FileName = "cmd.exe"; //设定需要执行的命令
        process.StartInfo.UseShellExecute = false;  //不使用系统外壳程序启动
        process.StartInfo.RedirectStandardInput = true;  //重定向输入
        process.StartInfo.RedirectStandardOutput = true;
        process.Start();

        //执行ping命令
        process.StandardInput.WriteLine("ping " + pingAddress);
        // Closing standard input ends cmd's input, so it runs the single ping line and then exits
        // by itself.
        process.StandardInput.Close();//输入结束，cmd执行完ping后退出
        // Close frees this Process object's resources without waiting for cmd or ping to finish.
        process.Close();
    }

    /// <summary>
    /// Builds a 32-bit checksum four bits at a time with the 16-entry CRCtbl, starting from all
    /// ones and complementing the result at the end.
    /// </summary>
    private byte[] GetCrc32(byte[] sourcedata)
    {
        var res = new byte[4];
        var crc32val = uint.MaxValue;
        byte index;
        foreach (var b in sourcedata)
        {
            // Each byte is handled in two nibble steps, low nibble first: the low four bits of crc
            // ^ b pick a table entry after a 4-bit right shift, then the byte's high nibble is
            // folded in the same way.
            index = (byte)(crc32val ^ b);
            crc32val = crc32val >> 4;
            crc32val = crc32val ^ CRCtbl[index & 0xF];
            index = (byte)((crc32val ^ (b >> 4)) & 0xF);
            crc32val = crc32val >> 4;
            crc32val = crc32val ^ CRCtbl[index];
        }

        crc32val = ~crc32val;
        // Writes the value low byte first: a final value of 0x12345678 gives res = {0x78, 0x56,
        // 0x34, 0x12}.
        for (var i = 0; i < res.Length; i++) res[i] = (byte)(crc32val >> (i * 8));

        return res;
    }

    /// <summary>
    /// Reads Length bytes with one Read call into a new array and then rewinds the stream, so it
    /// needs a stream that supports Length and Seek.
    /// </summary>
    public byte[] StreamToBytes(Stream stream)
    {
        var bytes = new byte[stream.Length];
        stream.Read(bytes, 0, bytes.Length);
        // 设置当前流的位置为流的开始
        stream.Seek(0, SeekOrigin.Begin);
        return bytes;
    }


    /// <summary>
    /// Scrambles the first data_len bytes of pdata in place, so pdata must hold at least data_len
    /// bytes and enc_key at least as many; the data_len check only shows a message and the loop
    /// still runs.
    /// </summary>
    private void EncryptPro(ref byte[] pdata, int data_len)
    {
        if (data_len > 64) MessageBox.Show("Data length error!\n");
        // enc_key_inc goes up before the loop, so each call uses a new offset, and it wraps to 0
        // once it passes KEY_INC_MAX.
        enc_key_inc++;
        if (enc_key_inc > KEY_INC_MAX) enc_key_inc = 0;

        byte tmp;
        for (var loop = 0; loop < data_len; loop++)
        {
            // Per byte: add 15 with byte wraparound, rotate right by 3 (the top five bits come
            // from the left shift by 5), then XOR with enc_key[loop] + enc_key_inc. For example
            // 0x01 becomes 0x10, and the rotation gives 0x02 before the XOR.
            pdata[loop] += 15;
            tmp = (byte)(pdata[loop] << 5);
            pdata[loop] >>= 3;
            pdata[loop] |= tmp;
            pdata[loop] ^= (byte)(enc_key[loop] + enc_key_inc);
        }
    }

    /// <summary>
    /// Scrambles a whole buffer in 64-byte blocks through EncryptPro and returns a new array of the
    /// same length. With 130 bytes, positions 0–63 and 64–127 are full blocks and 128–129 are the
    /// short tail.
    /// </summary>
    private byte[] EncryptAllData(byte[] source_data)
    {
        var data_encryption = new byte[source_data.Length];
        var block = new byte[64];
        int blockLen = 0, data_p = 0;
        // Resetting the offset makes every call start the same sequence: since EncryptPro
        // increments first, the first block uses offset 1, the second 2, and so on.
        enc_key_inc = 0;
        foreach (var s in source_data)
        {
            block[blockLen] = s;
            blockLen++;
            data_p++;
            if (blockLen == 64)
            {
                EncryptPro(ref block, blockLen);
                // Copies the block back to the positions it was read from, data_p - blockLen up to
                // data_p.
                for (int p = data_p - blockLen, q = 0; p < data_p; p++, q++) data_encryption[p] = block[q];

                blockLen = 0;
            }
        }

        // block still holds bytes from the previous block past blockLen, but only the first blockLen
        // are scrambled and copied.
        if (blockLen > 0)
        {
            EncryptPro(ref block, blockLen);
            for (int p = data_p - blockLen, q = 0; p < data_p; p++, q++) data_encryption[p] = block[q];
        }

        return data_encryption;
    }

    /// <summary>
    /// Lets the user pick a file, clears the send box and shows the chosen path; with Multiselect
    /// on, only FileName, the first selection, is used.
    /// </summary>
    private void buttonopenfile_Click(object sender, EventArgs e)
    {
        var ofd = new OpenFileDialog();
        ofd.Multiselect = true;
        ofd.Title = selectFiles;
        ofd.Filter = "All files(*.*)|*.*"; //设置要选择的文件的类型
        if (ofd.ShowDialog() == DialogResult.OK)
        {
            txtSend.Text = "";
            var sFilePath = ofd.FileName;
            // Opening and closing the reader makes the handler throw if the chosen file cannot be
            // opened, before the path is shown.
            var sr = new StreamReader(sFilePath);
            sr.Close();
            textBox_debugfPath.Text = sFilePath;
        }
    }

    /// <summary>
    /// Waits ms milliseconds in a loop that calls Application.DoEvents, so the UI thread keeps
    /// handling clicks, including the stop button, during the wait.
    /// </summary>
    public static void Delay(int ms)
    {
        var start = DateTime.Now;
        while (start.AddMilliseconds(ms) > DateTime.Now) Application.DoEvents();
    }

    public delegate void ContinueTest();

    /// <summary>
    /// Runs on thdContinueTest and hands RunContinueTest to the UI thread; Invoke blocks this
    /// thread until RunContinueTest returns.
    /// </summary>
    public void SetContinueTest()
    {
        Invoke(new ContinueTest(RunContinueTest));
    }

    /// <summary>
    /// Runs on the UI thread through SetContinueTest: it encodes the send text, parses the delay
    /// and the count range, and runs DoContinueTest with them.
    /// </summary>
    public void RunContinueTest()
    {
        // Combo indexes 0 to 2 pick a code page; any other index keeps the first. Empty or
        // non-numeric box text ends the count below, as the stop button does, with a message.
        var codePage = 54936;
        switch (comboBox_encoding.SelectedIndex)
        {
            case 0:
                codePage = 54936;
                break;
            case 1:
                codePage = 874;
                break;
            case 2:
                codePage = 950;
                break;
        }

        // The text box content is converted once here with the chosen code page; DoContinueTest
        // sends these same bytes for every count in the plain-text path.
        var payload = Encoding.GetEncoding(codePage).GetBytes(txtSend.Text);
        int delayMs, Count_Begin, Count_End;
        if (!int.TryParse(txtTime.Text, out delayMs) || !int.TryParse(txtboxcountbegin.Text, out Count_Begin) || !int.TryParse(txtboxcountend.Text, out Count_End))
        {
            //异常不能经Invoke传到计数线程（会结束程序）
            MessageBox.Show("Input error！", "Prompt message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Is_ContinueTest = false;
            Close_Printer();
            buttonendtocount_Click_1(this, EventArgs.Empty);
            return;
        }
        DoContinueTest(payload, delayMs, Count_Begin, Count_End);
        // Reached when stop cleared Is_Count or isConn was dropped; the worker thread is aborted.
        if (!isConn || !Is_Count)
        {
            thdContinueTest.Abort();
        }

        // Cleared last, so a later stop click sees no running test and does not abort the thread
        // again.
        Is_ContinueTest = false;
    }

    /// <summary>
    /// Returns a new array holding buff followed by data. Neither input is changed, and a null
    /// argument throws when its Length is read.
    /// </summary>
    public byte[] ConcatBytes(byte[] buff, byte[] data)
    {
        int len1 = buff.Length;
        int len2 = data.Length;
        var nlen = len1 + len2;
        var newarr = new byte[nlen];
        for (var i = 0; i < len1; i++) newarr[i] = buff[i];
        for (var i = 0; i < len2; i++) newarr[len1 + i] = data[i];
        return newarr;
    }

    /// <summary>
    /// Sends one print job per number from StartCountNum to EndCountNum, or a single job when they
    /// are equal, waiting DelayTime ms between jobs. The content comes from the first matching
    /// source: the one-key test resource, the driver test resource, hex from the send box, a file,
    /// or the encoded payload. With the timestamp box checked, a header line goes in front of each
    /// job, carrying the number and a right-aligned time.
    /// </summary>
    private void DoContinueTest(byte[] payload, int DelayTime, long StartCountNum, long EndCountNum)
    {
        var codePage = 54936;
        switch (comboBox_encoding.SelectedIndex)
        {
            case 0:
                codePage = 54936;
                break;
            case 1:
                codePage = 874;
                break;
            case 2:
                codePage = 950;
                break;
        }

        // Both resources are read once per run and reused for every print.
        var DriverTestData = Resources.DriverTestPage;
        var OneKeyTestData = Resources.onekeytestdata;
        var printedCount = 0;
        var alignRight = new byte[] { 27, 97, 0x02 };
        byte[] endprint = { 0x1D, 0x21, 0x11, 0xD2, 0xD1, 0xB4, 0xF2, 0xD3, 0xA1 }; //已打印
        byte[] endsheet = { 0xD5, 0xC5 }; //张
        byte[] beginNumberBytes = Encoding.GetEncoding(codePage).GetBytes(txtboxcountbegin.Text);
        // For example, begin 5 and end 8 give 4 prints; begin 8 and end 5 give a negative count,
        // which the last branch below reports.
        var Calc_LeftCount = EndCountNum - StartCountNum + 1;
        var SetInitiallyValue = StartCountNum;
        var header = new byte[] { };
        // The label shows the path after a fixed prefix; removing that prefix gives the file to
        // read.
        var filePath = label_filepath.Text.Replace("文件路径:", "");
        // Connect_Printer runs first, so CountingStaus is only checked once a connection is made;
        // when the connection fails, nothing is sent and only the closing step at the end runs.
        if (Connect_Printer() && CountingStaus)
        {
            if (EndCountNum > StartCountNum)
            {
                // ordinals holds 1 through Calc_LeftCount in order; SetInitiallyValue is reused as
                // the fill index here and as ordinal + 1 inside the loop.
                var ordinals = new long[Calc_LeftCount];
                SetInitiallyValue = 0;
                for (; SetInitiallyValue < Calc_LeftCount; SetInitiallyValue++) ordinals[SetInitiallyValue] = SetInitiallyValue + 1;
                foreach (var ordinal in ordinals)
                {
                    // Is_Count is cleared by the stop button; this check runs before each print,
                    // so a stop ends the run between jobs, not in the middle of one.
                    if (!Is_Count) break;
                    SetInitiallyValue = 1 + ordinal;
                    // ordinal runs from 1 to Calc_LeftCount, so the printed number is
                    // StartCountNum + ordinal - 1: with begin 5 and end 8 the numbers are 5, 6,
                    // 7 and 8.
                    var numberText = Convert.ToString(SetInitiallyValue - 2 + StartCountNum);
                    var numberBytes = Encoding.GetEncoding(codePage).GetBytes(numberText);
                    // This test always holds here, because the outer branch already requires it.
                    if (EndCountNum > StartCountNum)
                    {
                        // header is rebuilt for every print, so each header carries its own
                        // number and time; without the timestamp box it stays empty and the
                        // payload goes out alone.
                        if (checkBoxtimestamp.Checked)
                        {
                            var timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss",
                                DateTimeFormatInfo.InvariantInfo);
                            // In the loop the timestamp line ends with lfwith1B40; the
                            // single-print branch below ends it with lf.
                            var timestampLine = ConcatBytes(ConcatBytes(ConcatBytes(cls, alignRight), Encoding.GetEncoding(codePage).GetBytes(timestamp)),
                                lfwith1B40);
                            header = ConcatBytes(
                                ConcatBytes(ConcatBytes(ConcatBytes(ConcatBytes(ConcatBytes(ConcatBytes(cls, endprint), numberBytes), endsheet), new byte[] { 0x1D, 0x21, 0x00 }),
                                        Encoding.GetEncoding(codePage).GetBytes("")), lf),
                                timestampLine);
                        }

                        // The driver test data is sent only when both boxes are checked;
                        // onekeytestchkbox_CheckedChanged clears the driver box whenever the
                        // one-key box is cleared.
                        if (onekeytestchkbox.Checked && !DrvTestDatachkbox.Checked)
                        {
                            if (checkBoxtimestamp.Checked)
                            {
                                SendData_Printer(ConcatBytes(header, OneKeyTestData));
                            }
                            else
                            {
                                SendData_Printer(OneKeyTestData);
                            }

                            // The counter only advances while Is_Count is still set, and the label
                            // is written on this UI thread right after each send.
                            if (Is_Count) printedCount++;
                            label_countNUM.Text = Convert.ToString(printedCount);
                        }
                        else if (onekeytestchkbox.Checked && DrvTestDatachkbox.Checked)
                        {
                            if (checkBoxtimestamp.Checked)
                            {
                                SendData_Printer(ConcatBytes(header, DriverTestData));
                            }
                            else
                            {
                                SendData_Printer(DriverTestData);
                            }

                            if (Is_Count) printedCount++;
                            label_countNUM.Text = Convert.ToString(printedCount);
                        }
                        else
                        {
                            // Here hex mode applies only when file sending is off. Spaces and CRLF
                            // pairs are removed first, so "1B 40" is sent as the two bytes 1B 40.
                            if (checkBoxHex.Checked && !checkBox_SendFile.Checked)
                            {
                                var hexstr = txtSend.Text.Trim().Replace(" ", "").Replace("\r\n", "");
                                if (hexstr.Length % 2 == 0)
                                {
                                    var hexdata = HexToByte(hexstr);
                                    if (checkBoxtimestamp.Checked)
                                    {
                                        SendData_Printer(ConcatBytes(header, hexdata));
                                    }
                                    else
                                    {
                                        SendData_Printer(hexdata);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Error Hex Data！", "Prompt message", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                }
                            }
                            else if (checkBox_SendFile.Checked)
                            {
                                // The file is read again on every pass, so each print gets the
                                // file's contents as they are at that moment.
                                if (SelectBinFile)
                                {
                                    if (checkBoxtimestamp.Checked)
                                    {
                                        SendData_Printer(ConcatBytes(header, ReadBinFile(filePath)));
                                    }
                                    else
                                    {
                                        SendData_Printer(ReadBinFile(filePath));
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Need select file!", "Warnning", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    Is_ContinueTest = false;
                                    Close_Printer();
                                    // This return skips the long-connection check at the end of
                                    // the method, after closing the printer directly.
                                    return;
                                }
                            }
                            else
                            {
                                if (checkBoxtimestamp.Checked)
                                    SendData_Printer(ConcatBytes(header, payload));
                                else
                                    SendData_Printer(payload);
                            }


                            // The count advances after any of the three sending paths, including
                            // the odd-length hex case, which only shows a message.
                            if (Is_Count) printedCount++;
                            label_countNUM.Text = Convert.ToString(printedCount);
                        }

                        // Delay pumps UI messages, so a stop click can be handled between prints.
                        Delay(DelayTime);
                    }
                }
            }
            else if (EndCountNum == StartCountNum)
            {
                // For a single print the number is the raw text of the begin box, encoded as it
                // stands, not a number computed from it.
                if (checkBoxtimestamp.Checked)
                {
                    var timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                    var timestampLine = ConcatBytes(ConcatBytes(ConcatBytes(cls, alignRight), Encoding.GetEncoding(codePage).GetBytes(timestamp)), lf);
                    header = ConcatBytes(
                        ConcatBytes(ConcatBytes(ConcatBytes(ConcatBytes(ConcatBytes(ConcatBytes(cls, endprint), beginNumberBytes), endsheet), new byte[] { 0x1D, 0x21, 0x00 }),
                                Encoding.GetEncoding(codePage).GetBytes("")), lf),
                        timestampLine);
                }
                else
                {
                    // Without the timestamp, the single print still gets a header with the count
                    // line, unlike the loop, where the header stays empty.
                    header =
                        ConcatBytes(ConcatBytes(ConcatBytes(ConcatBytes(ConcatBytes(ConcatBytes(cls, endprint), beginNumberBytes), endsheet), new byte[] { 0x1D, 0x21, 0x00 }),
                                Encoding.GetEncoding(codePage).GetBytes("")), lf);
                }

                if (onekeytestchkbox.Checked && !DrvTestDatachkbox.Checked)
                {
                    SendData_Printer(ConcatBytes(header, OneKeyTestData));
                    label_countNUM.Text = "1";
                }
                else if (onekeytestchkbox.Checked && DrvTestDatachkbox.Checked)
                {
                    SendData_Printer(ConcatBytes(header, DriverTestData));
                    label_countNUM.Text = "1";
                }
                else
                {
                    // Here hex is checked before the file box and is sent without a header, so hex
                    // mode wins over file mode in the single-print case.
                    if (checkBoxHex.Checked)
                    {
                        var hexstr = txtSend.Text.Trim().Replace(" ", "").Replace("\r\n", "");
                        if (hexstr.Length % 2 == 0)
                        {
                            SendData_Printer(HexToByte(hexstr));
                        }
                        else
                        {
                            MessageBox.Show("Error Hex Data！", "Prompt message", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                    }
                    else if (checkBox_SendFile.Checked)
                    {
                        if (checkBoxtimestamp.Checked)
                        {
                            SendData_Printer(ConcatBytes(header, ReadBinFile(filePath)));
                        }
                        else
                        {
                            SendData_Printer(ReadBinFile(filePath));
                        }
                    }
                    else
                    {
                        // The plain payload always gets the header in the single-print case.
                        SendData_Printer(ConcatBytes(header, payload));
                    }

                    // The label is set to 1 even when the hex text had an odd length and nothing
                    // was sent.
                    label_countNUM.Text = "1";
                }
            }
            else if (EndCountNum < StartCountNum)
            {
                // An end value below the begin value only shows this message; no data is sent.
                MessageBox.Show("Its error! max is not max < min, please enter again.",
                    "Timeout", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        // Without a long connection, the printer is closed after each run. When receiving is on,
        // ReadThread is started first, and the 200 ms wait comes before closing.
        if (!checkBox_LongConnect.Checked)
        {
            if (Is_RecData) readtask = ReadThread();
            Delay(200);
            Close_Printer();
        }
    }

    /// <summary>
    /// Connects, then starts the counting thread and sets the shared flags. The new thread's Invoke
    /// can only run RunContinueTest after this handler returns, so the flags set after Start are
    /// already in place when the count begins.
    /// </summary>
    private void btntocount_Click(object sender, EventArgs e)
    {
        if (Connect_Printer())
        {
            if (g_is_chn)
            {
                btntocount.Text = "正在计数";
            }
            else if (g_is_eng)
            {
                btntocount.Text = "Counting";
            }

            thdContinueTest = new Thread(SetContinueTest);
            thdContinueTest.Start();
            Is_ContinueTest = true;
            label_countNUM.Enabled = true;
            btntocount.Enabled = false;
            Is_Count = true;
            CountingStaus = true;
            isConn = true;
        }
    }

    /// <summary>
    /// Turns space-separated hex pairs into characters by way of their decimal values: "41 42"
    /// gives bytes 65 and 66, the text "65 66", and then "AB". Values above 127 become chars of the
    /// same code, not decoded text.
    /// </summary>
    public static string HexStringToASCII(string hexstring) //it only fit ascii
    {
        var b = HexStringToBinary(hexstring);
        var temp = "";
        for (var i = 0; i < b.Length; i++) temp = temp + b[i] + " ";
        //将剩余的部分转成string
        var t = temp.Trim().Split(' ');
        var c = new char[t.Length];
        for (var i = 0; i < c.Length; i++)
        {
            c[i] = Convert.ToChar(Convert.ToInt32(t[i]));
        }

        return new string(c);
    }

    /// <summary>
    /// Splits on single spaces and parses each part as base-16; a part that is not hex, or that is
    /// too large for a byte, makes Convert.ToByte throw.
    /// </summary>
    public static byte[] HexStringToBinary(string hexstring)
    {
        //暂不考虑hexstring中含有非法字符的情况
        var tmp = hexstring.Trim().Split(' ');
        //存储结果
        var b = new byte[tmp.Length];
        for (var i = 0; i < b.Length; i++) b[i] = Convert.ToByte(tmp[i], 16);
        return b;
    }

    /// <summary>
    /// Returns value mod 256 for non-negative values: 300 gives 44. -1 gives 255. Below -256, the
    /// sum stays negative and Convert.ToByte throws OverflowException.
    /// </summary>
    public static byte LowByte(int value)
    {
        //将int转为byte
        if (value < 0)
        {
            return Convert.ToByte(value + 256);
        }

        return Convert.ToByte(value - 256 * (value / 256));
    }

    /// <summary>
    /// Writes each byte as two uppercase hex digits followed by a space, so {0x1B, 0x40} gives "1B
    /// 40 " with a trailing space; null gives "".
    /// </summary>
    public static string ByteToHex(byte[] comByte)
    {
        var returnStr = "";
        if (comByte != null)
            for (var i = 0; i < comByte.Length; i++)
                returnStr = returnStr + comByte[i].ToString("X2") + " ";
        return returnStr;
    }

    /// <summary>
    /// Appends to the send box, going through Invoke when called off the UI thread; the five
    /// helpers below follow the same pattern for their own boxes.
    /// </summary>
    private void SendAppend(string str)
    {
        if (txtSend.InvokeRequired)
            txtSend.Invoke(new MethodInvoker(() => { txtSend.AppendText(str); }));
        else
            txtSend.AppendText(str);
    }

    /// <summary>
    /// Used by checkBoxHex_CheckedChanged to refill the receive box after a display conversion.
    /// </summary>
    private void RecAppend(string str)
    {
        if (txtbox_RecData.InvokeRequired)
            txtbox_RecData.Invoke(new MethodInvoker(() => { txtbox_RecData.AppendText(str); }));
        else
            txtbox_RecData.AppendText(str);
    }

    private void TsplSendAppend(string str)
    {
        if (textBox_sendtxt.InvokeRequired)
            textBox_sendtxt.Invoke(new MethodInvoker(() => { textBox_sendtxt.AppendText(str); }));
        else
            textBox_sendtxt.AppendText(str);
    }

    private void ZplSendAppend(string str)
    {
        if (textBox_zplsend.InvokeRequired)
            textBox_zplsend.Invoke(new MethodInvoker(() => { textBox_zplsend.AppendText(str); }));
        else
            textBox_zplsend.AppendText(str);
    }

    private void InputAppend(string str)
    {
        if (textBox_input.InvokeRequired)
            textBox_input.Invoke(new MethodInvoker(() => { textBox_input.AppendText(str); }));
        else
            textBox_input.AppendText(str);
    }

    private void OutputAppend(string str)
    {
        if (textBox_output.InvokeRequired)
            textBox_output.Invoke(new MethodInvoker(() => { textBox_output.AppendText(str); }));
        else
            textBox_output.AppendText(str);
    }

    /// <summary>
    /// Parses each array element as one hex byte through HexStrToByte and decodes the bytes with
    /// the given encoding.
    /// </summary>
    public string HexStrToStr(string[] str, Encoding encode)
    {
        return encode.GetString(HexStrToByte(str));
    }

    /// <summary>
    ///     十六进制字符串（无分隔，偶数位）转字节数组，如"1B40"转为1B 40
    /// </summary>
    public byte[] HexToByte(string hex)
    {
        // An odd length drops the last digit, because Length / 2 rounds down: "1B4" gives the
        // single byte 1B.
        var buf = new byte[hex.Length / 2];
        for (var i = 0; i < buf.Length; i++) buf[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
        return buf;
    }

    /// <summary>
    ///     每个元素为一个十六进制字节，如{"41","42"}；空元素跳过，非十六进制抛出异常
    /// </summary>
    public byte[] HexStrToByte(string[] str)
    {
        // Values are trimmed before parsing, so " 41" and "41" both give 0x41.
        var list = new List<byte>();
        foreach (var s in str)
            if (s.Trim() != "")
                list.Add(Convert.ToByte(s.Trim(), 16));
        return list.ToArray();
    }

    /// <summary>
    ///     十六进制字符串转字节数组，如"0483"转为04 83
    /// </summary>
    public byte[] HexStrToByte(string str)
    {
        // Only spaces are removed; a line break or any other non-hex character still makes
        // HexToByte throw.
        return HexToByte(str.Replace(" ", ""));
    }

    /// <summary>
    ///     低字节在前：bytes[0]为低8位，bytes[1]为高8位
    /// </summary>
    public void ConvertIntToByteArray(int value, ref byte[] bytes)
    {
        // bytes needs at least two elements; bits above 16 are dropped, so 0x12345 gives {0x45,
        // 0x23}.
        bytes[0] = (byte)(value & 0xFF);
        bytes[1] = (byte)((value >> 8) & 0xFF);
    }

    /// <summary>
    ///     是否为非负整数
    /// </summary>
    public bool validateNum(string str)
    {
        // Only ASCII digits match, so "", "-1" and "1.5" fail; the .NET $ also allows one trailing
        // newline, so "12\n" passes.
        return Regex.IsMatch(str, @"^[0-9]+$");
    }

    /// <summary>
    ///     判断输入是否含有非中文字符
    /// </summary>
    /// <param name="str_chinese"></param>
    /// <returns></returns>
    public bool HasNonChinese(string str_chinese)
    {
        // Returns true at the first character outside U+4E00–U+9FA5; an empty string gives false.
        var hasNonChinese = false;
        for (var i = 0; i < str_chinese.Length; i++)
        {
            var reg = new Regex("[\\u4e00-\\u9fa5]");
            if (!reg.IsMatch(str_chinese[i].ToString()))
            {
                hasNonChinese = true;
                break;
            }
        }

        return hasNonChinese;
    }

    /// <summary>
    ///     字符串转Hex字符串（int）
    /// </summary>
    public string StrToHex(string mStr)
    {
        // Encodes with Encoding.Default and writes the bytes as hex pairs separated by spaces, for
        // example "41 42".
        return BitConverter.ToString(Encoding.Default.GetBytes(mStr))
            .Replace("-", " ");
    }

    /// <summary>
    ///     Hex字符串转字符串
    /// </summary>
    public string HexToStr(string mHex)
    {
        mHex = mHex.Replace(" ", "");
        if (mHex.Length <= 0)
            return "";
        var vBytes = new byte[mHex.Length / 2];
        // A pair that is not hex becomes 0 instead of throwing. An odd number of digits makes the
        // last Substring reach past the end and throw ArgumentOutOfRangeException.
        for (var i = 0; i < mHex.Length; i += 2)
            if (!byte.TryParse(mHex.Substring(i, 2), NumberStyles.HexNumber, null, out vBytes[i / 2]))
                vBytes[i / 2] = 0;

        return Encoding.Default.GetString(vBytes);
    }

    /// <summary>
    /// Switches both the receive box and the send box between text and space-separated hex with
    /// Encoding.Default. When checked, the send box holds hex, which is what DoContinueTest's hex
    /// path parses.
    /// </summary>
    private void checkBoxHex_CheckedChanged(object sender, EventArgs e)
    {
        if (checkBoxHex.Checked)
        {
            var bytes = Encoding.Default.GetBytes(txtbox_RecData.Text);
            txtbox_RecData.Clear();
            var r = "";
            foreach (var b in bytes) r += b.ToString("X").PadLeft(2, '0') + ' ';
            RecAppend(r);
        }
        else
        {
            var StrData = txtbox_RecData.Text;
            try
            {
                txtbox_RecData.Clear();
                var str = StrData.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var r = HexStrToStr(str, Encoding.Default);
                RecAppend(r);
            }
            catch
            {
                // Any parse failure, such as a token that is not hex, puts back the text that was
                // there before the box was cleared.
                txtbox_RecData.Text = StrData;
            }
        }

        var strHex = "";

        if (checkBoxHex.Checked)
        {
            var bytes = Encoding.Default.GetBytes(txtSend.Text);
            txtSend.Clear();
            foreach (var b in bytes) strHex = strHex + b.ToString("X").PadLeft(2, '0') + ' ';
            SendAppend(strHex);
        }
        else
        {
            var StrData = txtSend.Text;
            try
            {
                txtSend.Clear();
                var str = StrData.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                strHex = HexStrToStr(str, Encoding.Default);
                SendAppend(strHex);
            }
            catch
            {
                txtSend.Text = StrData;
            }
        }
    }

    private void ShutdownLongConnect()
    {
        // With no long connection, or a socket already disconnected, the flags below are left as
        // they were.
        if (_scm == null || !_scm._socket.Connected) return;
        _scm._isConnected = false;
        _scm._socket.Shutdown(SocketShutdown.Both);
        _scm._socket.Close();
        // The long-connection flag is cleared only on the path that actually closed the socket.
        IS_LongConnect = false;
    }

    /// <summary>
    /// Stops the count: it clears Is_Count, resets the shown count, restores the start button and
    /// closes the printer. RunContinueTest also calls it on bad input after clearing
    /// Is_ContinueTest, so the abort branch is skipped on that path.
    /// </summary>
    private void buttonendtocount_Click_1(object sender, EventArgs e)
    {
        countNUM = 0;
        Is_Count = false;
        if (Is_ContinueTest)
        {
            // Abort only runs while a test is marked running, so thdContinueTest has already been
            // created by btntocount_Click.
            thdContinueTest.Abort();
            if (radioButton_LAN.Checked) ShutdownLongConnect(); //add this to solve LAN disconnect problem
        }

        label_countNUM.Text = Convert.ToString(countNUM);
        label_countNUM.Enabled = false;
        btntocount.Enabled = true;
        if (g_is_chn)
        {
            btntocount.Text = "开始计数(&B)";
        }
        else if (g_is_eng)
        {
            btntocount.Text = "Begin Count(&B)";
        }

        Close_Printer();
    }

    private void button_BurnVoice_Click(object sender, EventArgs e)
    {
        // Close_Printer runs whether or not the connection succeeded; IsSerialBusy is cleared
        // before the voice data is sent.
        var BurnVoice = Resources.ISD2130_ZenradorPrinterVoice;
        if (Connect_Printer())
        {
            IsSerialBusy = false;
            SendData_Printer(BurnVoice);
        }

        Close_Printer();
    }

    /// <summary>
    /// Saves the send box into buffer 1. In list mode it adds two items, a timestamp and the text;
    /// otherwise it appends to or replaces the buffer text box.
    /// </summary>
    private void button_Copy1_Click(object sender, EventArgs e)
    {
        if (chkbox_UseListbox.Checked)
        {
            listbox_databuff1.Items.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
            listbox_databuff1.Items.Add(txtSend.Text);
            // Selecting the last item scrolls it into view, and setting -1 then clears the
            // selection.
            listbox_databuff1.SelectedIndex = listbox_databuff1.Items.Count - 1;
            listbox_databuff1.SelectedIndex = -1;
        }
        else
        {
            // The copy runs when the send box has text, or when both boxes are empty. The
            // remaining case, an empty send box with a filled buffer, asks whether to clear the
            // buffer instead.
            if (txtSend.Text != "" || (txtSend.Text == "" && txtBoxBuffer1.Text == ""))
            {
                if (chkbox_AppendText.Checked)
                {
                    txtBoxBuffer1.AppendText(DateTime
                                                 .Now.ToString("\r\nyyyy-MM-dd HH:mm:ss",
                                                     DateTimeFormatInfo.InvariantInfo) + "\r\n" + txtSend.Text +
                                             "\r\n");
                }
                else
                {
                    txtBoxBuffer1.Text = "";
                    txtBoxBuffer1.Text = txtSend.Text;
                }
            }
            else
            {
                var answer = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (answer == DialogResult.Yes) txtBoxBuffer1.Text = "";
            }
        }
    }

    private void lt_log_MouseClick(object sender, MouseEventArgs e)
    {
        // A click that selects no item does nothing; otherwise the selected item's text goes to
        // the clipboard.
        if (listbox_databuff1.SelectedItem == null) return;
        Clipboard.SetDataObject(listbox_databuff1.SelectedItem.ToString());
    }

    /// <summary>
    /// Restores the send box from buffer 1: the selected list item, or the buffer text. An empty
    /// buffer with a filled send box asks whether to clear the send box.
    /// </summary>
    private void button_Copy2_Click(object sender, EventArgs e)
    {
        if (chkbox_UseListbox.Checked)
        {
            if (listbox_databuff1.SelectedItems.Count > 0)
            {
                txtSend.Text = "";
                txtSend.Text = listbox_databuff1.SelectedItem.ToString();
            }
            else
            {
                MessageBox.Show("Please select item.");
            }
        }
        else
        {
            if (txtBoxBuffer1.Text != "" || (txtSend.Text == "" && txtBoxBuffer1.Text == ""))
            {
                txtSend.Text = "";
                txtSend.Text = txtBoxBuffer1.Text;
            }
            else
            {
                var answer = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (answer == DialogResult.Yes) txtSend.Text = "";
            }
        }
    }

    private void onekeytestchkbox_CheckedChanged(object sender, EventArgs e)
    {
        // Clearing the one-key box also clears and disables the driver box, so the driver data can
        // only be chosen together with the one-key test.
        if (onekeytestchkbox.Checked)
        {
            DrvTestDatachkbox.Enabled = true;
        }
        else if (!onekeytestchkbox.Checked)
        {
            DrvTestDatachkbox.Checked = false;
            DrvTestDatachkbox.Enabled = false;
        }
    }

    private void checkBoxQRMode_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void button_BMTestTicket_Click(object sender, EventArgs e)
    {
        // The close runs even when the connection fails.
        if (Connect_Printer()) SendData_Printer(Resources.Black_Mark_Testing);

        Close_Printer();
    }

    private void button_SearchUSB_Click(object sender, EventArgs e)
    {
        // The USB radio button is selected, and its list opened, only when reFindUSB left it
        // enabled.
        reFindUSB();
        if (radioButton_USB.Enabled)
        {
            radioButton_USB.Checked = true;
            cbb_USBList.DroppedDown = true;
        }
    }

    #region Check Font 18x18 KS character(Korea) 

    /// <summary>
    /// Runs on backgroundWorker1's thread: sends every two-byte code with a first byte from 176 to
    /// 253 and a second from 161 to 254, one code after another, then a cut and cls. The byte
    /// sequences before and after the sweep are sent as fixed commands.
    /// </summary>
    public void KS(object sender, DoWorkEventArgs e)
    {
        SendData_Printer(cls);
        SendData_Printer("KS韩文全字符测试\n\n");

        SendData_Printer(new byte[] { 0x1f, 0x1b, 0x1f, 0xef, 0x11, 0x12, 0x13, 0x33 });
        var bw = sender as BackgroundWorker;
        byte[] from = { 176, 161 }, to = { 253, 254 }, c = new byte[2];

        // 78 first-byte values times 94 second-byte values give 7332 codes; curr counts them, so
        // the loop also stops once all are sent.
        var total = (to[0] - from[0] + 1) * (to[1] - from[1] + 1);
        var curr = 0;
        for (var i = 0; i < 2; i++) c[i] = from[i];
        while (c[0] <= 0xfd && curr < total)
        {
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                break;
            }

            // The inner loop starts at the low nibble of the second byte and stops at 16, so lines
            // break on 16-aligned codes: the first row prints A1–AF (15 codes), then B0–BF (16).
            for (var i = c[1] & 0x0F; !bw.CancellationPending && i < 16 && curr < total; i++)
            {
                // The second byte becomes 255 after 254 is sent, which ends the row's last line.
                if (c[1] == to[1] + 1)
                {
                    break;
                }
                SendData_Printer(c);

                // next char
                c[1]++;

                curr++;
            }

            SendData_Printer("\n");
            // After 254 the first byte moves to the next row and the second returns to 161.
            if (c[1] == to[1] + 1)
            {
                c[0]++;
                c[1] = from[1];
            }
        }

        SendData_Printer(new byte[] { 0x1f, 0x1b, 0x1f, 0xef, 0x11, 0x12, 0x13, 0x11 });

        #region Cut

        SendData_Printer(cutpaper);

        #endregion

        SendData_Printer(cls);
    }


    /// <summary>
    /// Passes the worker itself as sender so KS can check its CancellationPending flag.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
        KS(backgroundWorker1, e);
    }

    /// <summary>
    /// Cancelled is checked before Error, so a cancelled run shows "Canceled" even if an error was
    /// also set.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted
        (object sender, RunWorkerCompletedEventArgs e)
    {
        if (e.Cancelled)
        {
            MessageBox.Show("Canceled", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }
        else if (e.Error != null)
        {
            MessageBox.Show("Error: " + e.Error.Message, "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }
        else
        {
            MessageBox.Show("Done!", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }
    }


    private void backgroundWorker1_ProgressChanged
        (object sender, ProgressChangedEventArgs e)
    {
        progressBar_SendData.Value = e.ProgressPercentage;
    }

    private void button_CheckFontLibrary_Click(object sender, EventArgs e)
    {
        // A click while the worker is still busy from an earlier click is ignored (RunWorkerAsync
        // would throw InvalidOperationException).
        if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
    }

    #endregion

    private void button_searchCOM_Click(object sender, EventArgs e)
    {
        // The 100 ms wait runs through Delay, so the UI keeps handling messages.
        Delay(100);
        radioButton_COM.Checked = true;
        reFindUSB();
        // Each value under this key holds a port name. Only its digits are kept and prefixed with
        // "COM", so "COM3" gives "COM3" again.
        using var serialCommKey = Registry.LocalMachine.OpenSubKey(@"Hardware\DeviceMap\SerialComm");
        if (serialCommKey != null)
        {
            var valueNames = serialCommKey.GetValueNames();
            comboBox_COM.Items.Clear();
            foreach (var s in valueNames)
            {
                var portName = (string)serialCommKey.GetValue(s);
                var s_ch = "COM" + Regex.Replace(portName, @"[^\d]*", "");
                comboBox_COM.Items.Add(s_ch);
            }

            if (comboBox_COM.Items.Count > 0) comboBox_COM.SelectedIndex = 0;

            comboBox_COM.DroppedDown = true;
        }

        // The buttons are swapped even when the key is missing and the list was left as it was.
        button_searchCOM.Visible = false;
        button_CleanCOM.Visible = true;
    }

    /// <summary>
    /// Replaces the found ports with the fixed list COM1 to COM30 and selects COM1.
    /// </summary>
    private void button_CleanCOM_Click(object sender, EventArgs e)
    {
        Delay(100);
        comboBox_COM.Items.Clear();
        for (var i = 1; i <= 30; i++) comboBox_COM.Items.Add("COM" + Convert.ToString(i));

        comboBox_COM.SelectedIndex = 0;
        comboBox_COM.DroppedDown = true;
        button_searchCOM.Visible = true;
        button_CleanCOM.Visible = false;
    }

    /// <summary>
    /// Same as button_Copy2_Click, but reads from buffer 2 or listbox_databuff2.
    /// </summary>
    private void buttonCopy3_Click(object sender, EventArgs e)
    {
        if (chkbox_UseListbox.Checked)
        {
            if (listbox_databuff2.SelectedItems.Count > 0)
            {
                txtSend.Text = "";
                txtSend.Text = listbox_databuff2.SelectedItem.ToString();
            }
            else
            {
                MessageBox.Show("Please select item.");
            }
        }
        else
        {
            if (txtBoxBuffer2.Text != "" || (txtSend.Text == "" && txtBoxBuffer2.Text == ""))
            {
                txtSend.Text = "";
                txtSend.Text = txtBoxBuffer2.Text;
            }
            else
            {
                var answer = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (answer == DialogResult.Yes) txtSend.Text = "";
            }
        }
    }

    /// <summary>
    /// Same as button_Copy1_Click, but saves into buffer 2 or listbox_databuff2.
    /// </summary>
    private void buttonCopy4_Click(object sender, EventArgs e)
    {
        if (chkbox_UseListbox.Checked)
        {
            listbox_databuff2.Items.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
            listbox_databuff2.Items.Add(txtSend.Text);
            listbox_databuff2.SelectedIndex = listbox_databuff2.Items.Count - 1;
            listbox_databuff2.SelectedIndex = -1;
        }
        else
        {
            if (txtSend.Text != "" || (txtSend.Text == "" && txtBoxBuffer2.Text == ""))
            {
                if (chkbox_AppendText.Checked)
                {
                    txtBoxBuffer2.AppendText(DateTime
                                                 .Now.ToString("\r\nyyyy-MM-dd HH:mm:ss",
                                                     DateTimeFormatInfo.InvariantInfo) + "\r\n" + txtSend.Text +
                                             "\r\n");
                }
                else
                {
                    txtBoxBuffer2.Text = "";
                    txtBoxBuffer2.Text = txtSend.Text;
                }
            }
            else
            {
                if (chkbox_UseListbox.Checked)
                {
                    var answer = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);
                    if (answer == DialogResult.Yes) listbox_databuff2.SelectedItem = "";
                }
                else
                {
                    var answer = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);
                    if (answer == DialogResult.Yes) txtBoxBuffer2.Text = "";
                }
            }
        }
    }

    /// <summary>
    /// Removes every digit: "a1b2" gives "ab".
    /// </summary>
    public static string RemoveNumber(string key)
    {
        return Regex.Replace(key, @"\d", "");
    }

    /// <summary>
    /// Keeps only digits: "a1b2" gives "12".
    /// </summary>
    public static string RemoveNotNumber(string key)
    {
        return Regex.Replace(key, @"[^\d]*", "");
    }

    /// <summary>
    /// Copies buffer 2 into buffer 1, or in list mode adds the selected item of list 2 to list 1;
    /// an empty buffer 2 with a filled buffer 1 asks whether to clear buffer 1.
    /// </summary>
    private void buttonCopy5_Click(object sender, EventArgs e)
    {
        if (chkbox_UseListbox.Checked)
        {
            if (listbox_databuff2.SelectedItems.Count > 0)
            {
                listbox_databuff1.Items.Add(listbox_databuff2.SelectedItem.ToString());
                listbox_databuff1.SelectedIndex = listbox_databuff1.Items.Count - 1;
                listbox_databuff1.SelectedIndex = -1;
            }
            else
            {
                MessageBox.Show("Please select item.");
            }
        }
        else
        {
            if (txtBoxBuffer2.Text != "" || (txtBoxBuffer1.Text == "" && txtBoxBuffer2.Text == ""))
            {
                txtBoxBuffer1.Text = "";
                txtBoxBuffer1.Text = txtBoxBuffer2.Text;
            }
            else
            {
                var answer = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (answer == DialogResult.Yes) txtBoxBuffer1.Text = "";
            }
        }
    }
}
