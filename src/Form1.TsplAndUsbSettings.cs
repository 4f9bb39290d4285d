/*
 * Event handlers and status readers for a printer setup form. Most handlers follow one pattern:
 * Connect_Printer opens the link, SendData_Printer writes a fixed command head and then any bytes
 * built from the form, and Close_Printer releases it, so each click is its own session. Image
 * handlers turn a picture into 1-bit data, either in rows for a TSPL BITMAP sent to every USB port
 * NewUsb finds, or in 8-dot vertical bands for a stored logo. A TSPL test label is built as text
 * from the form's fields, and a timer repeats the free-text send. Two async readers wait, read one
 * reply byte into received and turn it into a status label in Chinese or English, chosen by
 * g_is_chn and g_is_eng.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Drawing;
using System.Runtime.Remoting.Channels;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.IO;
using System.Security.Policy;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using RestSharp;
using System.IO.Ports;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using System.Runtime.Remoting.Messaging;


namespace MivoLia
{
    public partial class Form1 : Form
    {

        #region tspl模式
       
        
        /// <summary>
        /// Prints the image from the file at strReadFilePath as a TSPL BITMAP. The picture box is
        /// only checked for holding an image; the pixels themselves are reloaded from the file. The
        /// image is thresholded against its own mean colour, packed eight pixels per byte, and the
        /// same job goes to each USB printer NewUsb reports.
        /// </summary>
        private void button26_Click_1(object sender, EventArgs e)
        {

            if (tspl_pictureBox.Image != null)
            {

                byte[] raster;
                uint picWidth = 0;
                uint picHeight = 0;
                byte[] clearBitMask = new byte[8] { 0X7F, 0XBF, 0XDF, 0XEF, 0XF7, 0XFB, 0XFD, 0XFE };//系数

                Image iSrc = Image.FromFile(strReadFilePath);

                picWidth = (uint)iSrc.Width;
                picHeight = (uint)iSrc.Height;
                // Both sides are rounded up to a multiple of 8 so every raster row is whole bytes:
                // a height of 100 becomes 104 and a width of 203 becomes 208. The pixel loops
                // below only visit the real image, never the added rows and columns.
                if (iSrc.Height % 8 != 0)
                    picHeight = picHeight + 8 - picHeight % 8;
                if (iSrc.Width % 8 != 0)
                    picWidth = picWidth + 8 - picWidth % 8;

                Bitmap srcBitmap = new Bitmap(iSrc);

                // One bit per dot, in rows of picWidth/8 bytes. memset is given 0xff for the whole
                // buffer, and the loop below only ever clears bits, so every bit not cleared for a
                // dark pixel, padding included, keeps that fill.
                raster = new byte[picWidth * picHeight / 8];
                memset(raster, 0xff, (int)(picWidth * picHeight / 8));

                double sumR = 0, sumG = 0, sumB = 0;
                // The divisor is the padded area while the sums cover only real pixels. A 203x100
                // image sums 20300 pixels and divides by 208 * 104 = 21632, which pulls each mean
                // a little towards zero.
                double count = picWidth * picHeight;

                for (int i = 0; i < iSrc.Width; i++)
                {
                    for (int j = 0; j < iSrc.Height; j++)
                    {
                        Color pixelColor = srcBitmap.GetPixel(i, j);
                        sumR += pixelColor.R;
                        sumG += pixelColor.G;
                        sumB += pixelColor.B;
                    }

                }

                int meanR = (int)(sumR / count);
                int meanG = (int)(sumG / count);
                int meanB = (int)(sumB / count);

                for (int i = 0; i < iSrc.Height; i++)
                {
                    for (int j = 0; j < iSrc.Width; j++)
                    {
                        Color pixelColor = srcBitmap.GetPixel(j, i);
                        // Dark means the pixel's luminance (0.299 R + 0.587 G + 0.114 B) is below
                        // the same weighting of the mean colour. Each dark pixel clears bit j%8,
                        // most significant first, in byte i*picWidth/8 + j/8. With picWidth 208
                        // (26 bytes per row), pixel j=10, i=2 lands in byte 53, and clearBitMask[2]
                        // clears bit 5.
                        if (pixelColor.R * 0.299 + pixelColor.G * 0.587 + pixelColor.B * 0.114 < meanR * 0.299 + meanG * 0.587 + meanB * 0.114)
                            raster[i * picWidth / 8 + j / 8] &= clearBitMask[j % 8];
                    }

                }
                // Both images are released before any USB work; raster already holds everything
                // the send needs.
                srcBitmap.Dispose();
                iSrc.Dispose();

                NewUsb.FindUSBPrinter();

                // Every port found gets the same job. Each port is closed before the next one is
                // tried. SIZE treats 8 dots as 1 mm and adds a margin: 208 dots wide gives 26 + 4 =
                // 30 mm. BITMAP takes the width in bytes and the height in dots. The raw bytes
                // follow the trailing comma with no line break.
                for (int i = 0; i < NewUsb.USBPortCount; i++)
                {
                    // 打开USB路径
                    if (NewUsb.LinkUSB(i))
                    {
                        SendData2USB("CLS\n");
                        // The height gets a 3 mm margin: 104 dots gives 13 + 3 = 16 mm.
                        SendData2USB("SIZE " + (picWidth / 8 + 4).ToString() + " mm," + (picHeight / 8 + 3).ToString() + " mm\n");
                        // The BITMAP origin is fixed at x 24, y 20 dots, and the field just before
                        // the data is written as 0.
                        SendData2USB("BITMAP 24,20," + (picWidth / 8).ToString() + "," + picHeight + ",0,");
                        // The raster goes out as one block, row after row, directly after the
                        // header text.
                        SendData2USB(raster);
                        SendData2USB("PRINT 1\n");

                        NewUsb.CloseUSBPort();
                    }
                }
            }
            else

                MessageBox.Show(bmpContent, bmpTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }
        /// <summary>
        /// Sends one fixed command byte array in a single connect, send and close session; nothing
        /// is read back.
        /// </summary>
        private void button22_Click_2(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                //自检指令
                byte[] selfTestCmd = new byte[] { 0x53, 0x45, 0x4C, 0x46, 0x54, 0x45, 0x53, 0x54, 0x0A };
                //连接状态下发送自检指令
                SendData_Printer(selfTestCmd);
                //断开打印机
                Close_Printer();
            }
        }
        /// <summary>
        /// Stores an image in the printer under a number from 0 to 254. The bytes go out in this
        /// order: storeLogoCmd, the number byte, the width in bytes and the height in 8-dot bands
        /// as two bytes each through ConvertIntToByteArray, then the band data.
        /// </summary>
        private void button22_Click_3(object sender, EventArgs e)
        {
            byte[] storeLogoCmd = new byte[] { 0x1C, 0x71 };
            byte[] logoNumByte = new byte[1];

            // An empty, non-numeric or negative entry gets the same message as one over 254.
            if (!int.TryParse(textBox_PrintLogos.Text, out int logoNum) || logoNum < 0 || logoNum > 254)
            {
                MessageBox.Show("The vaule cannot over 254.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // The range check above guarantees logoNum fits, so Convert.ToByte cannot throw here.
            logoNumByte[0] = Convert.ToByte(logoNum);

            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "bitmap|*.bmp|jpg|*.jpg|png|*.png|all|*.*";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName == "")
                    return;
                else
                {
                    // The image is loaded only after a connection succeeds; if Connect_Printer
                    // fails, neither the picture box nor the printer is touched.
                    if (Connect_Printer())
                    {
                        // bm stays owned by the picture box after this method. The previous image
                        // is disposed first so its file is released.
                        Bitmap bm = new Bitmap(openFileDialog1.FileName);
                        pictureBox_NVLogo.Width = bm.Width;
                        pictureBox_NVLogo.Height = bm.Height;
                        pictureBox_NVLogo.Image?.Dispose();//上一张图片释放文件
                        pictureBox_NVLogo.Image = bm;

                        //pixel line comprise 8 raster lines
                        int raster_w = bm.Width;
                        int raster_h = bm.Height;
                        int width;   //raster width
                        // Width is counted in dots and rounded up to a multiple of 8, while height
                        // counts 8-dot bands. A 100x30 image gives a width of 104 (sent as 13
                        // bytes) and a height of 4 bands.
                        if (raster_w % 8 == 0)
                            width = raster_w;
                        else
                            width = raster_w + 8 - raster_w % 8;

                        int height;  //raster height
                        if (raster_h % 8 == 0)
                            height = raster_h / 8;
                        else
                            height = raster_h / 8 + 1;

                        //连接状态发送指令
                        SendData_Printer(storeLogoCmd);//指令

                        SendData_Printer(logoNumByte);//logo编号
                        byte[] sizeBytes = new byte[2];
                        // The same two-byte buffer is reused for width and height. Each value is
                        // filled and sent before the next one overwrites it.
                        ConvertIntToByteArray((Int16)(width / 8), ref sizeBytes);
                        SendData_Printer(sizeBytes);//宽度字节数
                        ConvertIntToByteArray((Int16)height, ref sizeBytes);
                        SendData_Printer(sizeBytes);//高度字节数

                        // Data is column by column: for each of the width columns, height band
                        // bytes run from top to bottom, so column j and band i land in Data[j *
                        // height + i]. The 100x30 example gives 104 * 4 = 416 bytes.
                        Data = new byte[width * height];
                        int h = 0;
                        for (int j = 0; j < width; j++)
                        {
                            for (int i = 0; i < height; i++)
                            {
                                // Each band byte holds eight vertical pixels, the top one in bit 7
                                // and the bottom one in bit 0. Rows past the image height and the
                                // padding columns stay 0. A pixel counts as dark when ToArgb() is
                                // below -0x800000. For an opaque pixel that means its red channel
                                // is under 0x80: black 0xFF000000 is -16777216 and counts, while
                                // 0xFF808080 is -8355712 and does not. Pixels with alpha below
                                // 0x80 give non-negative values and never count.
                                int bandByte = 0;
                                if (i * 8 < bm.Height && j < bm.Width)
                                    if (bm.GetPixel(j, i * 8).ToArgb() < -0X800000)
                                        bandByte += (int)Math.Pow(2, 7);

                                if (i * 8 + 1 < bm.Height && j < bm.Width)
                                    if (bm.GetPixel(j, i * 8 + 1).ToArgb() < -0X800000)
                                        bandByte += (int)Math.Pow(2, 6);

                                if (i * 8 + 2 < bm.Height && j < bm.Width)
                                    if (bm.GetPixel(j, i * 8 + 2).ToArgb() < -0X800000)
                                        bandByte += (int)Math.Pow(2, 5);

                                if (i * 8 + 3 < bm.Height && j < bm.Width)
                                    if (bm.GetPixel(j, i * 8 + 3).ToArgb() < -0X800000)
                                        bandByte += (int)Math.Pow(2, 4);

                                if (i * 8 + 4 < bm.Height && j < bm.Width)
                                    if (bm.GetPixel(j, i * 8 + 4).ToArgb() < -0X800000)
                                        bandByte += (int)Math.Pow(2, 3);

                                if (i * 8 + 5 < bm.Height && j < bm.Width)
                                    if (bm.GetPixel(j, i * 8 + 5).ToArgb() < -0X800000)
                                        bandByte += (int)Math.Pow(2, 2);

                                if (i * 8 + 6 < bm.Height && j < bm.Width)
                                    if (bm.GetPixel(j, i * 8 + 6).ToArgb() < -0X800000)
                                        bandByte += (int)Math.Pow(2, 1);

                                if (i * 8 + 7 < bm.Height && j < bm.Width)
                                    if (bm.GetPixel(j, i * 8 + 7).ToArgb() < -0X800000)
                                        bandByte += (int)Math.Pow(2, 0);
                                Data[h] = (byte)bandByte;
                                h++;
                            }

                        }

                        // All band bytes go out in one write after the header pieces, and the
                        // printer is closed only after that write.
                        SendData_Printer(Data);

                        Close_Printer();

                    }
                }

            }

        }

        /// <summary>
        /// Builds a TSPL test label as text and sends it in one write. Setup lines come first, then
        /// CLS, two frames sized from the label, a fixed set of bars in dot coordinates, and PRINT.
        /// The string is started before the numbers are validated, but nothing is sent when the
        /// size or the copy count fails to parse.
        /// </summary>
        private void button22_Click_4(object sender, EventArgs e)
        {
            // If neither language flag is set, invaildWarn keeps whatever text it already held.
            if (g_is_chn) invaildWarn = "标签规格设置不正确！";
            else if (g_is_eng) invaildWarn = "Incorrect label specification settings！";
            string tspl = "";
            int dotsPerMm = 8;
            int raster_w = 400;
            int raster_h = 200;
            int printNum = 1;
            // The SIZE line uses the box text as typed; only the numeric parse further down checks
            // it.
            tspl = "SIZE " + textBox_width.Text.Trim() + " mm, " + textBox_high.Text.Trim() + " mm\r\n";

            // These three checks are separate ifs, so each checked button adds its own line.
            if (radioButton_continuity.Checked)
                tspl += "GAP 0 mm, 0 mm\r\n";
            if (radioButton_GAP.Checked)
                tspl += "GAP 2 mm, 0 mm\r\n";
            if (radioButton_BLINE.Checked)
                tspl += "BLINE 2 mm, 0 mm\r\n";

            // Speed and density are taken from the combo box text without any check.
            tspl += "SPEED " + comboBox_speed_select.Text.Trim() + "\r\n";
            tspl += "DENSITY " + comboBox_density_select.Text.Trim() + "\r\n";

            if (checkBox_Ribbon.Checked)
                tspl += "SET RIBBON ON\r\n";
            else
                tspl += "SET RIBBON OFF\r\n";

            if (radioButton_tsplPeel.Checked)
                tspl += "SET PEEL ON\r\n";
            else
                tspl += "SET PEEL OFF\r\n";

            if (radioButton_tsplTear.Checked)
                tspl += "SET TEAR ON\r\n";
            else
                tspl += "SET TEAR OFF\r\n";

            if (radioButton_tsplCutter.Checked)
                tspl += "SET CUTTER 1\r\n";
            else
                tspl += "SET CUTTER OFF\r\n";

            // An escape sequence is placed directly inside the TSPL text, before CLS.
            if (checkBox_Cashbox.Checked)
                tspl += "\x1bp0\r\n";

            if (checkBox_beer.Checked)
                tspl += "BEEP\r\n";

            // Index 0 adds no DIRECTION line, and indices 1 to 3 pick three of the four
            // combinations. Any other index, including -1 when nothing is selected, falls to
            // DIRECTION 1,1.
            switch (comboBox1_directio.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    tspl += "DIRECTION 0,0\r\n";
                    break;
                case 2:
                    tspl += "DIRECTION 0,1\r\n";
                    break;
                case 3:
                    tspl += "DIRECTION 1,0\r\n";
                    break;
                default:
                    tspl += "DIRECTION 1,1\r\n";
                    break;
            }


            // dotsPerMm: a 50 mm label is 400 dots at 8 and 600 dots at 12.
            if (checkBox_300di.Checked)
                dotsPerMm = 12;
            else
                dotsPerMm = 8;



            // Text that is not a number, or one too large for Int32, gets the warning.
            try
            {
                // Only whole millimetres parse. "50.5" throws FormatException and ends in the
                // warning; 25 mm at 12 dots per mm gives 300 dots.
                raster_w = Convert.ToInt32(textBox_width.Text.Trim()) * dotsPerMm;
                raster_h = Convert.ToInt32(textBox_high.Text.Trim()) * dotsPerMm;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show(invaildWarn, "Tips");
                return;
            }
            try
            {
                // Any Int32 passes this parse, including zero or a negative, and goes into PRINT
                // unchanged.
                printNum = Convert.ToInt32(textBox_tsplPrintPICs.Text.Trim());
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show(invaildWarn, "Tips");
                return;
            }

            tspl += "CLS\r\n";
            // The outer frame runs from 0,0 to the full label size with thickness 3. The inner
            // frame is inset 8 dots at the top left and 10 at the bottom right, so 400 by 200 dots
            // gives 8,8 to 390,190.
            tspl += "BOX " +
                "0," + "0," +
                (raster_w ).ToString() + "," + (raster_h ).ToString()
                + ",3\r\n";

            tspl += "BOX " +
                8 + "," + 8 + "," +
                (raster_w - 10).ToString() + "," + (raster_h - 10).ToString()
                + ",3\r\n";

            // The bars use fixed dot values (x, y, width, height) that do not scale with the
            // label. Their right edges reach x 386 and their bottom edges y 162.
            tspl += "BAR 20, 41, 82, 10\r\n";
            tspl += "BAR 56, 41, 10, 121\r\n";
            tspl += "BAR 122, 41, 71, 10\r\n";
            tspl += "BAR 122, 96, 61, 11\r\n";
            tspl += "BAR 122, 152, 71, 10\r\n";
            tspl += "BAR 122, 41, 10, 121\r\n";
            tspl += "BAR 213, 41, 71, 10\r\n";
            tspl += "BAR 213, 96, 71, 11\r\n";
            tspl += "BAR 213, 152, 71, 10\r\n";
            tspl += "BAR 213, 41, 10, 66\r\n";
            tspl += "BAR 274, 96, 10, 66\r\n";
            tspl += "BAR 305, 41, 81, 10\r\n";
            tspl += "BAR 340, 41, 10, 121\r\n";

            // The second PRINT field is always 1.
            tspl += "PRINT " + printNum + ",1\r\n";

            // The connection is opened only after the whole string is built, so a failed connect
            // sends nothing at all.
            if (Connect_Printer())
            {
                //连接状态下发送打印内容
                SendData_Printer(tspl);
                //断开打印机
                Close_Printer();
            }

        }

        /// <summary>
        /// The five command bytes go out in a single write while connected.
        /// </summary>
        private void button_Cashbox_test_Click(object sender, EventArgs e)
        {
            byte[] cashDrawerCmd = new byte[] { 0x1b, 0x70, 0x30, 255, 255 }; 
            if (Connect_Printer())
            {
                //连接状态下发送开钱箱指令
                SendData_Printer(cashDrawerCmd);
                

                //断开打印机
                Close_Printer();
            }


        }
        /// <summary>
        /// Sends the send box once, as hex or as text in sendCodePage, then arms timer1 for the
        /// repeats; timer1_Tick_1 reads the Tag and the count set here. The timer is armed after
        /// Close_Printer, whether or not the connection succeeded.
        /// </summary>
        private void button27_Click_1(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                if (checkBox_hex.Checked == true)
                {
                    // Spaces and CRLF pairs are removed before the even-length check, so "1B 40"
                    // becomes "1B40" (4 characters) and is accepted. A lone CR or LF stays in and
                    // counts toward the length.
                    string hexdata = textBox_sendtxt.Text.Trim().Replace(" ", "").Replace("\r\n", "");
                    if (hexdata.Length % 2 == 0)
                    {
                        SendData_Printer(HexToByte(hexdata));
                    }
                    else
                    {
                        MessageBox.Show("Error Hex Data！", "Prompt message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (checkBox_hex.Checked == false)
                {
                    // Text mode encodes the untrimmed box text, so leading and trailing spaces and
                    // line breaks are sent too.
                    SendData_Printer(System.Text.Encoding.GetEncoding(sendCodePage).GetBytes(textBox_sendtxt.Text));
                }
                Close_Printer();
            }

            // Tag tells the tick handler which page's box to repeat; here it is this page's send
            // box.
            timer1.Tag = textBox_sendtxt;
            timer1.Enabled = true;
            // Interval and count are parsed with Convert.ToInt32, so text that does not parse
            // throws here, after the first send has already gone.
            timer1.Interval = Convert.ToInt32(textBox_dinshi.Text);
            repeatSendCount = Convert.ToInt32(textBox_count1.Text);
            timer1.Start();
        }

        /// <summary>
        /// The click already sent once, so a count of N gives N-1 more sends here. The timer stops
        /// once the counter reaches 1. Repeats send the box of the page that armed the timer
        /// (timer1.Tag), as hex when that page's hex box is checked.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            if (repeatSendCount > 1)
            {
                if (Connect_Printer())
                {
                    // Comparing Tag by reference picks the ZPL box and its hex checkbox when that
                    // page armed the timer; anything else falls back to this page's box.
                    bool zpl = timer1.Tag == textBox_zplsend;
                    string text = zpl ? textBox_zplsend.Text : textBox_sendtxt.Text;
                    string hexdata = text.Trim().Replace(" ", "").Replace("\r\n", "");
                    // Text bytes are computed first and replaced when hex mode is on. An
                    // odd-length hex string becomes an empty array, so that tick sends nothing but
                    // still counts down.
                    byte[] tmp = System.Text.Encoding.GetEncoding(sendCodePage).GetBytes(text);
                    if (zpl ? checkBox_zplhex.Checked : checkBox_hex.Checked)
                        tmp = hexdata.Length % 2 == 0 ? HexToByte(hexdata) : new byte[0];
                    SendData_Printer(tmp);

                    Close_Printer();
                }
                // Stop followed by Start restarts the interval from this tick. With a count of 3,
                // the first tick sends and leaves 2, the second sends and leaves 1, and the check
                // below disables the timer, for three sends in all counting the click's.
                repeatSendCount--;
                timer1.Stop();
                timer1.Start();
            }

            // A count of 1 typed in the box disables the timer on its first tick without any
            // repeat.
            if (repeatSendCount == 1)
            {
                timer1.Enabled = false;
            }
        }

        #endregion

        #region 通用模式

        /// <summary>
        /// Loads one or more chosen files into the send box line by line on a worker thread. Each
        /// line is appended through Invoke, so the worker waits for the UI thread at every line.
        /// Files are read in the order FileNames gives them, and a failure in one file shows a
        /// message before moving on to the next.
        /// </summary>
        private void button34_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;  // 允许多选
            fileDialog.Title = "Select Files";
            fileDialog.Filter = "All files (*.*)|*.*";  // 选择所有文件

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The box is cleared on the UI thread before the worker starts, so appended lines
                // never mix with the old text.
                textBox_sendtxt.Text = ""; // 清空原有的内容

                string filnames = string.Join(Environment.NewLine, fileDialog.FileNames);
                textBox_filename1.Text = filnames;

                // 使用Task.Run来异步地读取和显示文件内容
                Task.Run(() =>
                {
                    foreach (var fileName in fileDialog.FileNames)
                    {
                        
                        try
                        {
                            // Lines appended before a DecoderFallbackException are not removed,
                            // and the GBK pass below appends the same file again from its start.
                            using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
                            {
                                string line;
                                while ((line = sr.ReadLine()) != null)
                                {
                                    // 确保我们在UI线程中修改TextBox的内容
                                    this.Invoke(new Action(() =>
                                    {
                                        textBox_sendtxt.AppendText(line + Environment.NewLine);
                                    }));
                                }
                            }
                        }
                        catch (DecoderFallbackException)
                        {
                            try
                            {
                                // Any failure in this second attempt ends in one message box for
                                // this file.
                                using (StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding("GBK")))
                                {
                                    string line;
                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        // 确保我们在UI线程中修改TextBox的内容
                                        this.Invoke(new Action(() =>
                                        {
                                            textBox_sendtxt.AppendText(line + Environment.NewLine);
                                        }));
                                    }
                                }
                            }
                            catch (Exception ex1)
                            {
                                // 错误处理
                                this.Invoke(new Action(() =>
                                {
                                    MessageBox.Show("Error reading file: " + ex1.Message);
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            // 错误处理
                            this.Invoke(new Action(() =>
                            {
                                MessageBox.Show("Error reading file: " + ex.Message);
                            }));
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Rewrites the send box in the other format when the hex box is toggled. Text to hex turns
        /// each byte of the Encoding.Default text into two uppercase hex digits and a space, so
        /// "A1" becomes "41 31 ". Hex to text goes through HexStrToStr, and if anything in that
        /// path throws, the original text is put back.
        /// </summary>
        private void checkBox2_CheckedChanged_2(object sender, EventArgs e)//hex和ASCII格式转换
        {
            string str = "";
            if (checkBox_hex.Checked)//ASCII格式转hex格式
            {
                byte[] textBytes = System.Text.Encoding.Default.GetBytes(textBox_sendtxt.Text);
                textBox_sendtxt.Clear();
                for (int i = 0; i < textBytes.Length; i++)
                    str += textBytes[i].ToString("X").PadLeft(2, '0') + ' ';
                TsplSendAppend(str);
            }
            else//hex格式转ASCII
            {
                string tmpstr = textBox_sendtxt.Text;
                try
                {
                    textBox_sendtxt.Clear();
                    // RemoveEmptyEntries drops repeated spaces, so "41  31 " gives two tokens.
                    // Line breaks are not treated as separators.
                    string[] hexTokens = tmpstr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    str = HexStrToStr(hexTokens, System.Text.Encoding.Default);
                    TsplSendAppend(str);
                }
                catch
                {
                    // After a failed conversion the box shows its old text, while the hex checkbox
                    // stays unchecked.
                    textBox_sendtxt.Text = tmpstr;
                }
            }
        }
        /// <summary>
        /// Sends the gap and black-mark offsets as dots, one byte each, after the fixed head.
        /// Millimetres from the combo boxes are multiplied by 8, or by 12 when the 300-dot option
        /// is set, so 3 mm at 12 gives 36. Int32.Parse throws on text that is not a whole number,
        /// before any connection is made.
        /// </summary>
        private void button30_Click_2(object sender, EventArgs e)
        {
            byte[] datahead = new byte[] { 0x1F, 0x1B, 0x1F, 0x73, 0x02, 0x03, 0x04, 0x07, 0x08, 0x09 };
            byte[] offsets = new byte[] { 0, 0 };
            int dotDensity = 8;
            if (radioButton_300dot.Checked)
                dotDensity = 12;

            // The byte cast keeps only the low 8 bits, so products above 255 wrap: 40 mm at 8
            // gives 320, which is sent as 64.
            offsets[0] = (byte)(Int32.Parse(comboBox_gap_pianyi.Text) * dotDensity);
            offsets[1] = (byte)(Int32.Parse(comboBox_bline_py.Text) * dotDensity);
            if (Connect_Printer())
            {
                SendData_Printer(datahead);//指令
                SendData_Printer(offsets);//间隙和黑标偏移
                Close_Printer();
            }
        }
        private void button28_Click_1(object sender, EventArgs e)
        {
            // The send box is set to a single space rather than emptied.
            textBox_sendtxt.Text = " ";
            textBox_filename1.Text = "";
        }

        #endregion

        #region USB ESC 参数设置


        /// <summary>
        /// Sends the fixed head and then two selection bytes. Index 0 sends 0x01 followed by the
        /// number in textBox23, which Convert.ToByte accepts only from 0 to 255. Index 1 sends two
        /// zero bytes, and any other index also leaves both bytes at zero from the array's initial
        /// value.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            //irda
            byte[] head = { 0x1f, 0x1B, 0x1F, 0x7E, 0x15, 0x15, 0x14, 0x14, 0x13, 0x13 };
            byte[] dataSelect = new byte[2];
            if (Connect_Printer())
            {
                if (comboBox8.SelectedIndex == 0)
                {
                    dataSelect[0] = 0x01;
                    dataSelect[1] = Convert.ToByte(textBox23.Text);
                }
                else if (comboBox8.SelectedIndex == 1)
                {
                    dataSelect[0] = 0X00;
                    dataSelect[1] = 0x00;
                }
                SendData_Printer(head);//指令
                SendData_Printer(dataSelect);
                Close_Printer();
            }
        }

        /// <summary>
        /// Index 0 sends 0x48 and index 1 sends 0x84 after the head; with any other index the
        /// single byte stays 0.
        /// </summary>
        private void button34_Click_2(object sender, EventArgs e)
        {
            //beer
            byte[] head = { 0x1f, 0x1B, 0x1F, 0xA0, 0x56, 0x57, 0x58, 0x45, 0x46, 0x47 };
            byte[] dataSelect = new byte[1];
            if (Connect_Printer())
            {
                if (comboBox7.SelectedIndex == 0)
                {
                    dataSelect[0] = 0x48;
                }
                else if (comboBox7.SelectedIndex == 1)
                {
                    dataSelect[0] = 0X84;
                }
                SendData_Printer(head);//指令
                SendData_Printer(dataSelect);
                Close_Printer();
            }
        }

        private void tspl_senior_set_Enter(object sender, EventArgs e)
        {

        }
        private void comboBox__prevent_Sticky_paper_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Index 0 sends escModeCmd and switches the UI to ESC; index 1 sends tsplModeCmd and switches to TSPL.
        /// The status label is reset even when the connection fails, because earlier readings no
        /// longer apply to the new mode.
        /// </summary>
        private void button_mode_tspl_esc_Click(object sender, EventArgs e)
        {
            byte[] escModeCmd = new byte[]{0x53, 0x45, 0x54, 0x20, 0x50, 0x52, 0x49, 0x4E, 0x54, 0x45, 0x52, 0x5F, 0x4D, 0x4F, 0x44, 0x45, 0x20, 0x45, 0X53, 0X43, 0x0D, 0x0A};
            byte[] tsplModeCmd = new byte[]{0x1f, 0x1B, 0x1F, 0xfc, 0x01, 0x02, 0x03, 0x33};

            // The two index checks are separate ifs. Each one sends its command, closes the
            // printer, swaps the visible group boxes and records the mode in gb_is_esc and
            // gb_is_tspl. comboBox_modechanged is set to match: 0 for ESC and 1 for TSPL.
            if (Connect_Printer())
            {
                if (comboBox1_demo.SelectedIndex == 0)
                {
                    SendData_Printer(escModeCmd);
                    Close_Printer();
                    MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
                    //ESC
                    show_groupbox(groupBox_basicfunction, 119, 199);
                    show_groupbox(groupBox_function_select, 18, 199); //功能选择

                    gb_is_esc = true;
                    gb_is_tspl = false;
                    comboBox_modechanged.SelectedIndex = 0;
                }
                if (comboBox1_demo.SelectedIndex == 1)
                {
                    SendData_Printer(tsplModeCmd);
                    Close_Printer();
                    MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
                    //TSPL
                    show_groupbox(tspl_basic_set, 119, 199);
                    show_groupbox(groupBox_function_select, 18, 199); //功能选择

                    gb_is_esc = false;
                    gb_is_tspl = true;
                    comboBox_modechanged.SelectedIndex = 1;

                }
            }
            if (g_is_chn) label94_printer_state.Text = "未知";
            else if (g_is_eng) label94_printer_state.Text = "unknown";
        }
        /// <summary>
        /// Sends one of two commands that differ only in their last byte: 0x33 for index 0 and 0x55
        /// for index 1. The success message follows Close_Printer whichever case ran.
        /// </summary>
        private void button39_Click_1(object sender, EventArgs e)
        {

            byte[] tmp1 = new byte[] { 0x1f, 0x1B, 0x1F, 0x9C, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x33 };
            byte[] tmp2 = new byte[] { 0x1f, 0x1B, 0x1F, 0x9C, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x55 };
            if (Connect_Printer())
            {
                switch (comboBox4.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(tmp1);
                        break;
                    case 1:
                        SendData_Printer(tmp2);
                        break;
                }

                Close_Printer();
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }



        private void button36_Click_1(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                // The last byte of blackMarkCmd is set to the selected index from 0 to 7, so index
                // 3 sends a final byte of 0x03. Each branch sends and closes on its own, and the
                // success message comes after whichever branch ran.
                byte[] blackMarkCmd = new byte[] { 0x1f, 0x1B, 0x1F, 0x60, 0x05, 0x06, 0x07, 0x08, 0x09, 0x09, 0x00 };
                if (comboBox_heibiao.SelectedIndex == 0)
                {
                    blackMarkCmd[10] = 0x00;
                    SendData_Printer(blackMarkCmd);
                    Close_Printer();
                }
                if (comboBox_heibiao.SelectedIndex == 1)
                {
                    blackMarkCmd[10] = 0x01;
                    SendData_Printer(blackMarkCmd);
                    Close_Printer();
                }
                if (comboBox_heibiao.SelectedIndex == 2)
                {
                    blackMarkCmd[10] = 0x02;
                    SendData_Printer(blackMarkCmd);
                    Close_Printer();
                }
                if (comboBox_heibiao.SelectedIndex == 3)
                {
                    blackMarkCmd[10] = 0x03;
                    SendData_Printer(blackMarkCmd);
                    Close_Printer();
                }
                if (comboBox_heibiao.SelectedIndex == 4)
                {
                    blackMarkCmd[10] = 0x04;
                    SendData_Printer(blackMarkCmd);
                    Close_Printer();
                }
                if (comboBox_heibiao.SelectedIndex == 5)
                {
                    blackMarkCmd[10] = 0x05;
                    SendData_Printer(blackMarkCmd);
                    Close_Printer();
                }
                if (comboBox_heibiao.SelectedIndex == 6)
                {
                    blackMarkCmd[10] = 0x06;
                    SendData_Printer(blackMarkCmd);
                    Close_Printer();
                }
                if (comboBox_heibiao.SelectedIndex == 7)
                {
                    blackMarkCmd[10] = 0x07;
                    SendData_Printer(blackMarkCmd);
                    Close_Printer();
                }

                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);//窗口弹出修改成功
            }
        }
        private void button35_Click_2(object sender, EventArgs e)
        {

        }

        //修改共享名称
        private void button35_Click_3(object sender, EventArgs e)
        {
            // The name follows the head with no length byte or terminator. Encoding.ASCII turns
            // each non-ASCII character into '?', so such characters are sent replaced.
            byte[] shareNameCmd = new byte[] { 0x1f, 0x1B, 0x1F, 0xa4, 0x11, 0x12, 0x13, 0x88, 0x77, 0x66 };
            byte[] name = System.Text.Encoding.ASCII.GetBytes(textBox_namee.Text);
            if (Connect_Printer())
            {
                SendData_Printer(shareNameCmd);
                SendData_Printer(name);
                Close_Printer();
            }
        }

        private void button45_Click(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                invaildVID = "VID请输入4位数字";
                invaildPID = "PID请输入4位数字";
            }
            else if (g_is_eng)
            {
                invaildVID = "Please enter 4 digits";
                invaildPID = "Please enter 4 digits";
            }

            byte[] usbIdCmd = new byte[] { 0x1f, 0x1B, 0x1F, 0x5F, 0x02, 0x03, 0x04, 0x07, 0x08, 0x09 };
            if (Connect_Printer())
            {
                // Only the lengths are checked, PID before VID, so a PID of the wrong length
                // reports invaildPID even when the VID is also wrong. Both strings go through
                // HexStrToByte and are sent after the head, PID first and then VID. This success
                // path uses the Close_Printer(true) variant.
                if (textBox_PID.Text.Length == 4)
                {
                    if (textBox25_VID.Text.Length == 4)
                    {
                        byte[] pid = HexStrToByte(textBox_PID.Text);
                        byte[] vid = HexStrToByte(textBox25_VID.Text);

                        SendData_Printer(usbIdCmd);//指令
                        SendData_Printer(pid);
                        SendData_Printer(vid);

                        //断开打印机
                        Close_Printer(true);
                        MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);//窗口弹出修改成功
                    }
                    else
                    {
                        MessageBox.Show(invaildVID);
                    }

                }
                else
                {
                    MessageBox.Show(invaildPID);
                }

            }
        }

        /// <summary>
        /// Sets a four-character PIN made of digits. Input is rejected with a message, and the
        /// printer closed, when it is empty, when it is not four characters long, or when any
        /// encoded byte falls outside '0' to '9' (0x30 to 0x39). For example, "12a4" fails at 'a'
        /// (0x61).
        /// </summary>
        private void button47_Click_1(object sender, EventArgs e)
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
                byte[] pinenByte = System.Text.Encoding.Default.GetBytes(textBox26_pin.Text);
                if (textBox26_pin.TextLength == 0)
                {
                    MessageBox.Show(contentNull);
                    //断开打印机
                    Close_Printer();
                }
                else if (textBox26_pin.TextLength != 4)
                {
                    MessageBox.Show(contentInvaild);
                    //断开打印机
                    Close_Printer();
                }
                else
                {
                    foreach (byte c in pinenByte)
                    {
                        if (c < 0x30 || c > 0x39)
                        {
                            MessageBox.Show(contentInvaild);
                            //断开打印机
                            Close_Printer();
                            return;
                        }
                    }

                    byte[] head = new byte[] { 0x1F, 0x1B, 0x1F, 0xB1, 0x02, 0x03, 0x04 };

                    // The head and the PIN bytes go out in two writes; the PIN is sent exactly as
                    // encoded from the box.
                    SendData_Printer(head);
                    SendData_Printer(pinenByte);
                    Close_Printer();

                }
            }
        }

        /// <summary>
        /// The two commands differ only in their fifth byte: 0x55 for index 0 and 0x33 for index 1.
        /// Any other index sends nothing before the printer is closed.
        /// </summary>
        private void button46_Click_1(object sender, EventArgs e)//蜂鸣
        {
            byte[] beepIdleCmd = { 0x1f, 0x1B, 0x1F, 0x23, 0x55, 0x0A };
            byte[] beepOnReceiveCmd = { 0x1f, 0x1B, 0x1F, 0x23, 0x33, 0x0A };
            if (Connect_Printer())
            {
                if (comboBox2_usb.SelectedIndex == 0)//空闲状态发声
                {
                    SendData_Printer(beepIdleCmd);
                }
                else if (comboBox2_usb.SelectedIndex == 1)//只有接收到数据发声
                {
                    SendData_Printer(beepOnReceiveCmd);
                }
                Close_Printer();
            }
        }
        private void label85_Click(object sender, EventArgs e)
        {

        }



        #endregion

        #region 系统设置

        //打印机通讯模式选择
        private void button50_Click_1(object sender, EventArgs e)
        {
            byte[] escModeCmd = new byte[] { 0x53, 0x45, 0x54, 0x20, 0x50, 0x52, 0x49, 0x4E, 0x54, 0x45, 0x52, 0x5F, 0x4D, 0x4F, 0x44, 0x45, 0x20, 0x45, 0X53, 0X43, 0x0D, 0x0A };
            byte[] tsplModeCmd = new byte[] { 0x1f, 0x1B, 0x1F, 0xfc, 0x01, 0x02, 0x03, 0x33 };

            // Works like button_mode_tspl_esc_Click with the order reversed: here index 0 selects
            // TSPL and index 1 selects ESC. The status label is reset afterwards in both cases.
            if (Connect_Printer())
            {
                if (comboBox1_demoo.SelectedIndex == 0)
                {
                    SendData_Printer(tsplModeCmd);
                    Close_Printer();
                    MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
                    //TSPL
                    show_groupbox(tspl_basic_set, 119, 199);
                    show_groupbox(groupBox_function_select, 18, 199); //功能选择
                    gb_is_esc = false;
                    gb_is_tspl = true;
                    comboBox_modechanged.SelectedIndex = 1;
                }
                if (comboBox1_demoo.SelectedIndex == 1)
                {
                    SendData_Printer(escModeCmd);
                    Close_Printer();
                    MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
                    //ESC
                    show_groupbox(groupBox_basicfunction, 119, 199);
                    show_groupbox(groupBox_function_select, 18, 199); //功能选择
                    gb_is_esc = true;
                    gb_is_tspl = false;
                    comboBox_modechanged.SelectedIndex = 0;
                }
            }
            if (g_is_chn) label94_printer_state.Text = "未知";
            else if (g_is_eng) label94_printer_state.Text = "Unknown";
        }



        //异步读取USB线程
        public async Task ReadTsplStatusAsync()
        {
            // Waits 500 ms off the UI thread, reads the reply from the opened USB link into the
            // shared received buffer and closes the printer, so the caller must have connected
            // first. After the await the method resumes on the captured context, which for a call
            // from the UI thread is where the label is set.
            await Task.Run(() =>
            {
                //延迟时间
                Thread.Sleep(500);

                //在打开端口后读取USB端口数据
                NewUsb.ReadDataFmUSB(ref received);


                //断开打印机
                Close_Printer();
            });
            // Only received[0] is examined. 0x45 is 0x41 and 0x04 together, meaning cover open and
            // paper out; combinations without their own case, such as 0x0C, show unknown.
            switch (received[0])
            {
                case 0x00:
                    if (g_is_chn) label94_printer_state.Text = "正常待机";
                    else if (g_is_eng) label94_printer_state.Text = "Standby";
                    break;
                case 0x41:
                    if (g_is_chn) label94_printer_state.Text = "开盖";
                    else if (g_is_eng) label94_printer_state.Text = "Cover opened";
                    break;
                case 0x04:
                    if (g_is_chn) label94_printer_state.Text = "缺纸";
                    else if (g_is_eng) label94_printer_state.Text = "Paper out";
                    break;
                case 0x45:
                    if (g_is_chn) label94_printer_state.Text = "开盖、缺纸";
                    else if (g_is_eng) label94_printer_state.Text = "Cover opened and paper out";
                    break;
                case 0x08:
                    if (g_is_chn) label94_printer_state.Text = "未装碳带";
                    else if (g_is_eng) label94_printer_state.Text = "No Ribbon";
                    break;
                case 0x10:
                    if (g_is_chn) label94_printer_state.Text = "暂停打印";
                    else if (g_is_eng) label94_printer_state.Text = "Pause Printing";
                    break;
                case 0x80:
                    if (g_is_chn) label94_printer_state.Text = "打印头过热";
                    else if (g_is_eng) label94_printer_state.Text = "Print head overheating";
                    break;
                default:
                    if (g_is_chn) label94_printer_state.Text = "未知";
                    else if (g_is_eng) label94_printer_state.Text = "Unknown";
                    break;

            }
        }

        //异步读取USB线程
        public async Task ReadEscStatusAsync()
        {
            // Same wait, read and close as ReadTsplStatusAsync; the reply byte is then read
            // through the table picked by comboBox_esc.
            await Task.Run(() =>
            {
                //延迟时间
                Thread.Sleep(500);

                //在打开端口后读取USB端口数据
                NewUsb.ReadDataFmUSB(ref received);


                //断开打印机
                Close_Printer();
            });
            // comboBox_esc selects which reply table applies, and the same byte means different
            // things in each: 0x16 is online in table 0, paper with cover open in table 1, and no
            // error in table 3. An index outside 0 to 3 leaves the label unchanged.
            if (comboBox_esc.SelectedIndex == 0)
                switch (received[0])
                {
                    case 0x16:
                        if (g_is_chn) label94_printer_state.Text = "正常联机";
                        else if (g_is_eng) label94_printer_state.Text = "Online";
                        break;
                    case 0x1e:
                        if (g_is_chn) label94_printer_state.Text = "脱机";
                        else if (g_is_eng) label94_printer_state.Text = "Offline";
                        break;
                    case 0x12:
                        if (g_is_chn) label94_printer_state.Text = "联机、钱箱打开";
                        else if (g_is_eng) label94_printer_state.Text = "Online and cash drawer opened";
                        break;
                    case 0x1a:
                        if (g_is_chn) label94_printer_state.Text = "脱机、钱箱打开";
                        else if (g_is_eng) label94_printer_state.Text = "Offline and cash drawer opened";
                        break;
                    default:
                        if (g_is_chn) label94_printer_state.Text = "未知";
                        else if (g_is_eng) label94_printer_state.Text = "Unknown";
                        break;

                }
            if (comboBox_esc.SelectedIndex == 1)
                switch (received[0])
                {
                    case 0x12:
                        if (g_is_chn) label94_printer_state.Text = "正常联机";
                        else if (g_is_eng) label94_printer_state.Text = "Online";
                        break;
                    case 0x16:
                        if (g_is_chn) label94_printer_state.Text = "有纸、开盖";
                        else if (g_is_eng) label94_printer_state.Text = "Paper but cover opened";
                        break;
                    case 0x32:
                        if (g_is_chn) label94_printer_state.Text = "缺纸、合盖";
                        else if (g_is_eng) label94_printer_state.Text = "Paper end and cover closed";
                        break;
                    case 0x36:
                        if (g_is_chn) label94_printer_state.Text = "缺纸、开盖";
                        else if (g_is_eng) label94_printer_state.Text = "Paper end and cover opened";
                        break;
                    case 0x52:
                        if (g_is_chn) label94_printer_state.Text = "有错误状态";
                        else if (g_is_eng) label94_printer_state.Text = "Error";
                        break;
                    default:
                        if (g_is_chn) label94_printer_state.Text = "未知";
                        else if (g_is_eng) label94_printer_state.Text = "Unknown";
                        break;

                }
            if (comboBox_esc.SelectedIndex == 2)
                switch (received[0])
                {
                    case 0x12:
                        if (g_is_chn) label94_printer_state.Text = "切刀正常";
                        else if (g_is_eng) label94_printer_state.Text = "Normal cutter";
                        break;
                    case 0x1a:
                        if (g_is_chn) label94_printer_state.Text = "切刀错误";
                        else if (g_is_eng) label94_printer_state.Text = "Cutter error";
                        break;
                    default:
                        if (g_is_chn) label94_printer_state.Text = "未知";
                        else if (g_is_eng) label94_printer_state.Text = "Unknown";
                        break;

                }
            if (comboBox_esc.SelectedIndex == 3)
                switch (received[0])
                {
                    case 0x16:
                        if (g_is_chn) label94_printer_state.Text = "无错误状态";
                        else if (g_is_eng) label94_printer_state.Text = "No error";
                        break;
                    case 0x56:
                        if (g_is_chn) label94_printer_state.Text = "过热保护";
                        else if (g_is_eng) label94_printer_state.Text = "Overheating protection";
                        break;
                    case 0x1e:
                        if (g_is_chn) label94_printer_state.Text = "切刀错误";
                        else if (g_is_eng) label94_printer_state.Text = "Cutter error";
                        break;
                    // 0x1e and 0x3e both map to the cutter error text.
                    case 0x3e:
                        if (g_is_chn) label94_printer_state.Text = "切刀错误";
                        else if (g_is_eng) label94_printer_state.Text = "Cutter error";
                        break;
                    default:
                        if (g_is_chn) label94_printer_state.Text = "未知";
                        else if (g_is_eng) label94_printer_state.Text = "Unknown";
                        break;

                }
        }

        #endregion
    }
}
