/*
 * Most handlers here open the printer link with Connect_Printer, send fixed command bytes (usually
 * after cls) with SendData_Printer, and then call Close_Printer. They feed paper by a set
 * distance, reboot, find the black mark, upload a picture as packed bits, print a stored picture
 * at a chosen size, delete pictures, cut paper many times, and write or read eight DIP switches as
 * one byte. Reading the switches uses USB through NewUsb or LAN through ReceiveData on m_socket.
 * The LAN reply lands in the shared receiveData field, and Display copies its bits onto the
 * checkboxes. ReceiveData and ReadCallback share a ReceiveObject: one async receive, with a
 * 3-second wait.
 */
using libUsbContorl;
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.IO.Ports;
using System.Drawing;
using System.ComponentModel;
using System.Net.Sockets;
using System.Net.NetworkInformation;


namespace MivoLia
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region 出紙測試
        private void button_BMtoCutBK_Click(object sender, EventArgs e)
        {
            // SET carries no amount of its own. The two bytes in moveP go out as the very next
            // write after it.
            Byte[] SET = new Byte[] { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x02, 0x01 };
            Byte[] moveP = new Byte[2];
            if (validateNum(textBox_BMtoCutBK.Text) == false)
            {
                MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // validateNum has already accepted the text. The value is multiplied by 8, so 10
            // becomes 80. Convert.ToInt16 needs the product to be at most 32767, so an entry of
            // 4096 or more (32768) throws OverflowException here.
            int printerdot = int.Parse(textBox_BMtoCutBK.Text) * 8;
            ConvertIntToByteArray(Convert.ToInt16(printerdot), ref moveP);//計算移動量
            // If the connection fails, nothing is sent and no message is shown.
            if (Connect_Printer() == true)
            {
                SendData_Printer(cls);
                SendData_Printer(SET);
                SendData_Printer(moveP);
                Close_Printer();
            }
        }
        #endregion 指定距離出紙

        #region 重開機與清除
        private void button1_Click(object sender, EventArgs e)
        {
            if (Connect_Printer() == true)
            {
                SendData_Printer(cls);
                SendData_Printer(rebootprinter);//重開機reboot
                Close_Printer();
                // After the reboot command, tab 4 switches back to tab 1. Any other tab stays
                // where it is.
                if (tabControl1.SelectedIndex == 4)
                    tabControl1.SelectedIndex = 1;
            }
        }
        #endregion

        #region 找黑標與測試
        private void button23_Click(object sender, EventArgs e)
        {
            // The find command goes out before the text, so the text is sent after the search.
            // button24 uses the opposite order.
            Byte[] findblackmark = new Byte[] { 0x1D, 0x0C };
            if (Connect_Printer() == true)
            {
                SendData_Printer(cls);
                SendData_Printer(findblackmark);
                SendData_Printer("Find black mark and then print test");
                SendData_Printer(lf);
                Close_Printer();
            }
        }
        #endregion 找黑標與測試

        #region 找黑標與切刀
        private void button24_Click(object sender, EventArgs e)
        {
            Byte[] findblackmarkandcut = new Byte[] { 0x1D, 0x56, 0x30 };
            if (Connect_Printer() == true)
            {
                SendData_Printer(cls);
                SendData_Printer("Find black mark and then cut paper test");
                SendData_Printer(lf);
                // Here the text and line feed are sent first, and the find-and-cut bytes come
                // last.
                SendData_Printer(findblackmarkandcut);
                Close_Printer();
            }
        }
        #endregion 找黑標與切刀

        #region 列印點陣圖
        private void button25_Click(object sender, EventArgs e)
        {

            int Pic_width, pic_height, data_width, data_bands, bandByte, ii, jj, number;
            //指令
            Byte[] Dot = new Byte[] { 0x1C, 0x71 };
            Byte[] imageNumberByte = new Byte[1];
            // An empty, non-numeric or negative entry gets the same message as one over 254.
            if (!int.TryParse(textBox_PrintLogos.Text, out int imagenumber) || imagenumber < 0 || imagenumber > 254)
            {
                MessageBox.Show("The vaule cannot over 254.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // The range check above keeps the value within 0 to 254, so Convert.ToByte cannot
            // overflow here.
            imageNumberByte[0] = Convert.ToByte(imagenumber);
            // The dialog starts in the application folder with the bitmap filter selected.
            // Cancelling it ends the handler before any connection is opened.
            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;//打开当前路径
            openFileDialog1.Filter = "bitmap|*.bmp|jpg|*.jpg|png|*.png|all|*.*";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName == "")
                    return;
                if (Connect_Printer() == true)
                {
                    // The file is loaded only after the connection succeeds. If it fails, the
                    // preview is not updated.
                    Bitmap image2 = new Bitmap(openFileDialog1.FileName);
                    pictureBox_NVLogo.Width = image2.Width;
                    pictureBox_NVLogo.Height = image2.Height;
                    // A Bitmap made from a file keeps that file open. Disposing the old preview
                    // lets that file be replaced, and the new image stays alive as the preview.
                    pictureBox_NVLogo.Image?.Dispose();//上一张图片释放文件
                    pictureBox_NVLogo.Image = image2;
                    //get pic width&height
                    Pic_width = image2.Width;
                    pic_height = image2.Height;
                    // Width is rounded up to a multiple of 8: 203 becomes 203 + (8 - 3) = 208.
                    if (Pic_width % 8 == 0)
                    {
                        data_width = Pic_width;
                    }
                    else
                    {
                        data_width = Pic_width + (8 - Pic_width % 8);
                    }
                    // Height is split into 8-row bands, rounding up: 50 rows gives 50 / 8 + 1 = 7
                    // bands, and 48 rows gives 6.
                    if (pic_height % 8 == 0)
                    {
                        data_bands = pic_height / 8;
                    }
                    else
                    {
                        data_bands = (pic_height / 8) + 1;
                    }
                    // The header is sent in this order: Dot, the image number, width in bytes (208
                    // / 8 = 26) as two bytes, and the band count as two bytes. The pixel data
                    // follows as one write.
                    SendData_Printer(Dot);
                    SendData_Printer(imageNumberByte);
                    Byte[] sizeBytes = new Byte[2];
                    ConvertIntToByteArray((Int16)(data_width / 8), ref sizeBytes);
                    SendData_Printer(sizeBytes);
                    ConvertIntToByteArray((Int16)data_bands, ref sizeBytes);
                    SendData_Printer(sizeBytes);
                    // There is one byte per column per band. For 208 columns and 7 bands that is
                    // 1456 bytes, and number ends at that count.
                    Byte[] ArraySend = new byte[data_width * data_bands];
                    int x;
                    number = 0;
                    // Columns are the outer loop, so the data is column-major: for each dot
                    // column, data_bands bytes from the top band down. Padding columns and rows
                    // past the image keep their bits at 0.
                    for (jj = 0; jj < data_width; jj++)
                    {
                        // x is reset to 0 for each band and never changes. So row ii*8+k sets bit
                        // 7-k, making the top row of a band the highest bit.
                        x = 0;
                        for (ii = 0; ii < data_bands; ii++)
                        {
                            bandByte = 0x00;
                            // Each of the eight row tests checks its row against Height and the
                            // column against Width. Only pixels inside the image can set a bit.
                            if (ii * 8 < image2.Height)
                            {
                                if (jj < image2.Width)
                                {
                                    // ToArgb is a signed int, and a pixel counts as dark below
                                    // -8388608. Opaque black (-16777216) passes and opaque white
                                    // (-1) fails. For opaque pixels only red below 128 passes.
                                    // Alpha below 128 gives a non-negative value, so such a pixel
                                    // never sets a bit.
                                    if (image2.GetPixel(jj, ii * 8).ToArgb() < -(Math.Pow(2, 23)))
                                    {
                                        bandByte += (int)Math.Pow(2, 7 - x);
                                    }
                                }
                            }
                            if (ii * 8 + 1 < image2.Height)
                            {
                                if (jj < image2.Width)
                                {
                                    if (image2.GetPixel(jj, ii * 8 + 1).ToArgb() < -(Math.Pow(2, 23)))
                                    {
                                        bandByte += (int)Math.Pow(2, 7 - x - 1);
                                    }
                                }
                            }
                            if (ii * 8 + 2 < image2.Height)
                            {
                                if (jj < image2.Width)
                                {
                                    if (image2.GetPixel(jj, ii * 8 + 2).ToArgb() < -(Math.Pow(2, 23)))
                                    {
                                        bandByte += (int)Math.Pow(2, 7 - x - 2);
                                    }
                                }
                            }
                            if (ii * 8 + 3 < image2.Height)
                            {
                                if (jj < image2.Width)
                                {
                                    if (image2.GetPixel(jj, ii * 8 + 3).ToArgb() < -(Math.Pow(2, 23)))
                                    {
                                        bandByte += (int)Math.Pow(2, 7 - x - 3);
                                    }
                                }
                            }
                            if (ii * 8 + 4 < image2.Height)
                            {
                                if (jj < image2.Width)
                                {
                                    if (image2.GetPixel(jj, ii * 8 + 4).ToArgb() < -(Math.Pow(2, 23)))
                                    {
                                        bandByte += (int)Math.Pow(2, 7 - x - 4);
                                    }
                                }
                            }
                            if (ii * 8 + 5 < image2.Height)
                            {
                                if (jj < image2.Width)
                                {
                                    if (image2.GetPixel(jj, ii * 8 + 5).ToArgb() < -(Math.Pow(2, 23)))
                                    {
                                        bandByte += (int)Math.Pow(2, 7 - x - 5);
                                    }
                                }
                            }
                            if (ii * 8 + 6 < image2.Height)
                            {
                                if (jj < image2.Width)
                                {
                                    if (image2.GetPixel(jj, ii * 8 + 6).ToArgb() < -(Math.Pow(2, 23)))
                                    {
                                        bandByte += (int)Math.Pow(2, 7 - x - 6);
                                    }
                                }
                            }
                            if (ii * 8 + 7 < image2.Height)
                            {
                                if (jj < image2.Width)
                                {
                                    if (image2.GetPixel(jj, ii * 8 + 7).ToArgb() < -(Math.Pow(2, 23)))
                                    {
                                        bandByte += (int)Math.Pow(2, 7 - x - 7);
                                    }
                                }
                            }
                            ArraySend[number] = (byte)bandByte;
                            number++;
                        }

                    }
                    // All pixel bytes go in one write right after the header, with no cls before
                    // the upload.
                    SendData_Printer(ArraySend);
                    Close_Printer();
                }
            }
        }
        #endregion 列印點陣圖

        #region 印列刷底黑色點陣圖
        /// <summary>
        /// Sends SET, the image number, and one size byte picked from the radio buttons. The chosen
        /// picture is one already stored by the upload handler under that number.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            Byte[] SET = new Byte[] { 0x1C, 0x70 };
            Byte[] normal = new byte[] { 0x00 };
            Byte[] doublewidth = new byte[] { 0x01 };
            Byte[] doubleheight = new byte[] { 0x02 };
            Byte[] doublewidthheight = new byte[] { 0x03 };
            Byte[] imagenumber = new Byte[1];

            // Convert.ToInt32 throws on empty or non-numeric text. A negative number passes the
            // 254 check, and then Convert.ToByte throws OverflowException.
            int imagenum = Convert.ToInt32(textBox_PrintLogos.Text);
            if (imagenum > 254)
            {
                MessageBox.Show("The vaule cannot over 254.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            imagenumber[0] = Convert.ToByte(imagenum);
            if (Connect_Printer() == true)
            {
                SendData_Printer(cls);
                SendData_Printer(SET);
                SendData_Printer(imagenumber);
                // Each checked radio button appends its own byte, in this order. If none is
                // checked, no size byte follows the image number.
                if (radioButton4.Checked == true)
                    SendData_Printer(normal);

                if (radioButton5.Checked == true)
                    SendData_Printer(doublewidth);

                if (radioButton6.Checked == true)
                    SendData_Printer(doubleheight);

                if (radioButton7.Checked == true)
                    SendData_Printer(doublewidthheight);

                Close_Printer();
            }
        }
        #endregion

        #region 刪除圖片
        private void button27_Click(object sender, EventArgs e)
        {
            // The fixed command is sent without cls first. The preview is cleared only when the
            // connection opened.
            Byte[] SET = new Byte[] { 0x1C, 0x71, 0x01, 0x01, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01 };
            if (Connect_Printer() == true)
            {
                SendData_Printer(SET);
                Close_Printer();
                pictureBox_NVLogo.Image = null;
            }
        }
        #endregion

        /// <summary>
        /// Sends the same array timessend times in a row. A count of 0 or less sends nothing.
        /// </summary>
        private void ContinuousSend(Byte[] datasend, int timessend)
        {
            for (int i = 0; i < timessend; i++)
            {
                SendData_Printer(datasend);
            }
        }

        private void button29_Click(object sender, EventArgs e)
        {
            if (Connect_Printer() == true)
            {
                // An empty or non-numeric box sends nothing. A count of 0 or less also sends no cut.
                if (int.TryParse(txtbox_timescutpaper.Text, out int times))
                {
                    ContinuousSend(cutpaper, times);
                    // cls is sent once, after all the cuts.
                    SendData_Printer(cls);
                }
                // The connection is closed whether or not the count parsed.
                Close_Printer();
            }
        }

        /// <summary>
        /// Moves the group box to the given position and raises it above its siblings. Group boxes
        /// that share that spot are hidden behind it.
        /// </summary>
        private void show_groupbox(GroupBox gb_show, int i_left, int i_top)
        {
            gb_show.Left = i_left;
            gb_show.Top = i_top;
            gb_show.BringToFront();
        }

        private void button30_Click(object sender, EventArgs e)
        {
            // The flags are checked in this order: esc, tspl, zpl. The first true one wins, and
            // the esc pro box is the fallback. All four boxes use the same position.
            if (gb_is_esc)
            {
                show_groupbox(groupBox_basicfunction, 119, 199);
            }
            else if (gb_is_tspl)
            {
                show_groupbox(tspl_basic_set, 119, 199);
            }
            else if (gb_is_zpl)
            {
                show_groupbox(groupBox_zpl, 119, 199);
            }
            else
            {
                show_groupbox(groupBox_esc_pro_function, 119, 199);
            }
        }

        private void button32_Click(object sender, EventArgs e)
        {
            // This handler neither opens nor closes the connection. It writes on whatever link
            // state Connect_Printer left.
            Byte[] SET = new Byte[] { 0x1f, 0x1b, 0x1f, 0xc0, 0x15, 0x14, 0x13, 0x12, 0x11, 0x10, 0x77 };
            SendData_Printer(this.cls);
            SendData_Printer(SET);
        }

        /// <summary>
        /// Packs the eight DIP checkboxes into one byte and sends it after SET. This handler has no
        /// Close_Printer call.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            Byte[] SET = new Byte[] { 0x1f, 0x1b, 0x1f, 0xa1, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15 };
            Byte[] data = new byte[1];
            int data_temp = 0;
            if (Connect_Printer() == true)
            {
                // The bits are inverted: an unchecked box sets its bit, DIP1 at bit 0 up to DIP8
                // at bit 7. With only DIP1 and DIP3 checked, bits 0 and 2 stay clear, giving 0xFA
                // (250). button33 reads a set bit as checked, the opposite way.
                if (checkBox_DIP1.Checked == false)
                    data_temp += (int)Math.Pow(2, 0);
                if (checkBox_DIP2.Checked == false)
                    data_temp += (int)Math.Pow(2, 1);
                if (checkBox_DIP3.Checked == false)
                    data_temp += (int)Math.Pow(2, 2);
                if (checkBox_DIP4.Checked == false)
                    data_temp += (int)Math.Pow(2, 3);
                if (checkBox_DIP5.Checked == false)
                    data_temp += (int)Math.Pow(2, 4);
                if (checkBox_DIP6.Checked == false)
                    data_temp += (int)Math.Pow(2, 5);
                if (checkBox_DIP7.Checked == false)
                    data_temp += (int)Math.Pow(2, 6);
                if (checkBox_DIP8.Checked == false)
                    data_temp += (int)Math.Pow(2, 7);
                data[0] = Convert.ToByte(data_temp);
                SendData_Printer(this.cls);
                SendData_Printer(SET);
                SendData_Printer(data);
            }
        }

        private void button33_Click(object sender, EventArgs e)
        {
            // Sends a query and maps the third reply byte onto the eight checkboxes. USB and LAN
            // are checked separately, so both run if both radio buttons are checked.
            Byte[] SET = new byte[] { 0x1f, 0x1b, 0x1f, 0xaf, 0x10, 0x20, 0x30, 0x10, 0x20, 0x30 };
            Byte[] readstate = null;

            if (Connect_Printer() == false)
                return;
            SendData_Printer(this.cls);
            SendData_Printer(SET);
            if (radioButton_USB.Checked == true)
            {
                NewUsb.ReadDataFmUSB(ref readstate);
                // readstate[2] holds the switches, bit 0 for DIP1 up to bit 7 for DIP8. For 0x05,
                // DIP1 and DIP3 are checked and the rest cleared. A reply shorter than three
                // bytes, or a null one, makes this indexing throw.
                if ((readstate[2] & 0x01) == 0x01)
                    checkBox_DIP1.Checked = true;
                else
                    checkBox_DIP1.Checked = false;

                if ((readstate[2] & 0x02) == 0x02)
                    checkBox_DIP2.Checked = true;
                else
                    checkBox_DIP2.Checked = false;

                if ((readstate[2] & 0x04) == 0x04)
                    checkBox_DIP3.Checked = true;
                else
                    checkBox_DIP3.Checked = false;

                if ((readstate[2] & 0x08) == 0x08)
                    checkBox_DIP4.Checked = true;
                else
                    checkBox_DIP4.Checked = false;

                if ((readstate[2] & 0x10) == 0x10)
                    checkBox_DIP5.Checked = true;
                else
                    checkBox_DIP5.Checked = false;

                if ((readstate[2] & 0x20) == 0x20)
                    checkBox_DIP6.Checked = true;
                else
                    checkBox_DIP6.Checked = false;

                if ((readstate[2] & 0x40) == 0x40)
                    checkBox_DIP7.Checked = true;
                else
                    checkBox_DIP7.Checked = false;

                if ((readstate[2] & 0x80) == 0x80)
                    checkBox_DIP8.Checked = true;
                else
                    checkBox_DIP8.Checked = false;


            }
            if (radioButton_LAN.Checked == true)
            {

                // receiveData is the form field that Display reads. A timeout yields an empty
                // array, so Display changes nothing.
                receiveData = ReceiveData(m_socket);
                this.Display();
            }
            Close_Printer();
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This makes a single receive of up to obj.Buffer.Length bytes and waits at most 3
        /// seconds. It returns only what the first read delivered, which is empty on timeout or
        /// when the peer closed.
        /// </summary>
        /// <summary>
        /// 异步接收的状态
        /// </summary>
        public class ReceiveObject
        {
            /// <summary>
            /// The socket the callback finishes the receive on.
            /// </summary>
            public Socket Client { get; set; }
            /// <summary>
            /// Caps the single receive at 1024 bytes. Any more data in the reply is not read.
            /// </summary>
            public byte[] Buffer = new byte[1024];
            /// <summary>
            /// Set by ReadCallback on every path, so the waiting caller wakes as soon as the
            /// receive ends.
            /// </summary>
            public ManualResetEvent ReceiveDone = new ManualResetEvent(false);
            /// <summary>
            /// Collects the bytes received. ReceiveData returns its contents.
            /// </summary>
            public MemoryStream Stream = new MemoryStream();
        }

        /// <summary>
        /// The wait runs on the calling thread, which blocks the form for up to 3 seconds.
        /// ReadCallback runs on a thread-pool thread.
        /// </summary>
        public static byte[] ReceiveData(Socket socket)
        {
            var obj = new ReceiveObject
            {
                Client = socket
            };

            socket.BeginReceive(
                obj.Buffer, 0, obj.Buffer.Length,
                SocketFlags.None,
                ReadCallback,
                obj);

            // On timeout the socket passed in is closed. The still-pending callback then fails in
            // EndReceive and is treated as zero bytes.
            if (!obj.ReceiveDone.WaitOne(TimeSpan.FromSeconds(3), false))
            {
                // Timeout
                socket.Close();
            }

            return obj.Stream.ToArray();
        }

        /// <summary>
        /// Completes the single BeginReceive and copies the bytes read into Stream. No further
        /// receive is started, so only one chunk is ever collected.
        /// </summary>
        private static void ReadCallback(IAsyncResult ar)
        {
            var obj = (ReceiveObject)ar.AsyncState;

            int nSize = 0;
            try
            {
                nSize = obj.Client.EndReceive(ar);
            }
            catch (Exception)
            {
                //超时后socket已被关闭：按0字节处理（线程池里未捕获的异常会结束程序）
            }
            // A zero count means the peer closed the connection, or EndReceive threw. Either way
            // the event is set with Stream left empty.
            if (nSize > 0)
            {
                try
                {
                    obj.Stream.Write(obj.Buffer, 0, nSize);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                    // On a write failure Set runs here and again in finally. A ManualResetEvent
                    // stays signalled, so the second call has no further effect.
                    obj.ReceiveDone.Set();
                }
                finally
                {
                    obj.ReceiveDone.Set();
                }
            }
            else
            {
                obj.ReceiveDone.Set();
            }
        }

        private void Display()
        {
            // Only tab index 4 is handled. On any other tab the reply is ignored.
            switch (tabControl1.SelectedIndex)
            {
                #region 【hEXmODE/Read dip】
                case 4:
                    {
                        {
                            // The reply must be exactly 4 bytes. Otherwise the checkboxes keep
                            // their old states. Byte 2 maps onto them as in the USB path of
                            // button33.
                            if (receiveData.Length == 4)
                            {
                                if ((receiveData[2] & 0x01) == 0x01)
                                    checkBox_DIP1.Checked = true;
                                else
                                    checkBox_DIP1.Checked = false;

                                if ((receiveData[2] & 0x02) == 0x02)
                                    checkBox_DIP2.Checked = true;
                                else
                                    checkBox_DIP2.Checked = false;

                                if ((receiveData[2] & 0x04) == 0x04)
                                    checkBox_DIP3.Checked = true;
                                else
                                    checkBox_DIP3.Checked = false;

                                if ((receiveData[2] & 0x08) == 0x08)
                                    checkBox_DIP4.Checked = true;
                                else
                                    checkBox_DIP4.Checked = false;

                                if ((receiveData[2] & 0x10) == 0x10)
                                    checkBox_DIP5.Checked = true;
                                else
                                    checkBox_DIP5.Checked = false;

                                if ((receiveData[2] & 0x20) == 0x20)
                                    checkBox_DIP6.Checked = true;
                                else
                                    checkBox_DIP6.Checked = false;

                                if ((receiveData[2] & 0x40) == 0x40)
                                    checkBox_DIP7.Checked = true;
                                else
                                    checkBox_DIP7.Checked = false;

                                if ((receiveData[2] & 0x80) == 0x80)
                                    checkBox_DIP8.Checked = true;
                                else
                                    checkBox_DIP8.Checked = false;
                            }
                        }
                        break;
                    }
                    #endregion

            }
        }

        private void serialPort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Shows the SerialError name of the event, such as Frame or RXOver. No reading or
            // recovery is attempted.
            MessageBox.Show(e.EventType.ToString(), "message", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Nothing runs on a tab change. Code that depends on the tab, such as Display, reads
        /// SelectedIndex when it runs.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button9_Click_1(object sender, EventArgs e)
        {
            if (Connect_Printer() == true)
            {
                // cls goes first, then hexmode. Tab 4 then switches back to tab 1, as after a
                // reboot.
                SendData_Printer(this.cls);
                //擴展模式
                SendData_Printer(this.hexmode);
                Close_Printer();
                if (tabControl1.SelectedIndex == 4)
                    tabControl1.SelectedIndex = 1;
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // The two arrays differ only in their last byte. comboBox_PrintWidth index 0 picks the
            // first, and index 1 picks the second.
            Byte[] SET_NVimage = new Byte[] { 0x1F, 0x1B, 0x1F, 0xA4, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55 };//SET nv images
            Byte[] SET_NVimage72mm = new Byte[] { 0x1F, 0x1B, 0x1F, 0xA4, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33 };//SET nv images
            if (Connect_Printer() == true)
            {
                // Any other index, including -1 when nothing is selected, sends nothing. The
                // success message below is still shown.
                switch (comboBox_PrintWidth.SelectedIndex)
                {
                    case 0: SendData_Printer(SET_NVimage); break;
                    case 1: SendData_Printer(SET_NVimage72mm); break;
                }
                Close_Printer();
                if (tabControl1.SelectedIndex == 4)
                    tabControl1.SelectedIndex = 1;
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }
    }
}
