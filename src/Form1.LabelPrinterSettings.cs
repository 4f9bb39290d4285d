/*
 * Handles the printer settings tab: each click handler reads combo boxes, radio buttons and check
 * boxes, turns their state into a byte command and writes it to the printer. Most handlers follow
 * one order: build the bytes, call Connect_Printer, send with one or more SendData_Printer calls,
 * then Close_Printer, so each setting uses its own short connection. Most commands are either a
 * sequence that begins 0x1F 0x1B 0x1F followed by fixed bytes and a value, or a text command
 * ending in 0x0A. The two counting handlers share a worker thread and flags. The file handlers
 * store openedFilePath, which button_send_file_Click reads later.
 */
using libUsbContorl;
using Microsoft.Win32;
using RestSharp;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MivoLia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends the tear-off offset. The 12-byte command carries the offset in byte 10 (low) and
        /// byte 11 (high). At 300 dot each index gives index * 12, so index 5 sends 60. At 200 dot,
        /// every index gives index * 8, so index 5 sends 40.
        /// </summary>
        private void button15_Click_2(object sender, EventArgs e)
        {
            // Byte 10 starts as 0x68 and is cleared on the next line, and each case then writes
            // its own value. Byte 11 stays 0 unless a 300 dot case above index 21 sets it. A
            // selected index outside 0-25, including -1 for no selection, matches no case, so only
            // cls is sent.
            byte[] Printer_cpcl_set_tearoff = new byte[] { 0x1F, 0x1B, 0x1F, 0x5D, 0x02, 0x03, 0x04, 0x07, 0x08, 0x09, 0x68, 0x00 };
            Printer_cpcl_set_tearoff[10] = 0x00;

            // When Connect_Printer returns false nothing is sent, and Close_Printer is not called
            // either.
            if (Connect_Printer())
            {
                // cls goes out first on the same connection, for every selection, before any
                // tear-off command.
                SendData_Printer(cls);

                // Each case has independent 200 dot and 300 dot branches, so a new index needs a
                // value in both.
                switch (this.comboBox_tear_size.SelectedIndex)
                {
                    case 0:
                        // Only radioButton_200dot decides the branch. Any other state, including
                        // 300 dot, takes the else branch.
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 0;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            // At 300 dot, index 0 sends the same zero offset as at 200 dot.
                            Printer_cpcl_set_tearoff[10] = 0;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 1:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 8;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            // At 300 dot the step is 12 per index, half again the 200 dot step of
                            // 8, so index 1 sends 12 here against 8 above.
                            Printer_cpcl_set_tearoff[10] = 12;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 2:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 16;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 24;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 3:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 24;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 36;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 4:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 32;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 48;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 5:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 40;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 60;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 6:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 48;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 72;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 7:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 56;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 84;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 8:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 64;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 96;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 9:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 72;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 108;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 10:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 80;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 120;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 11:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 88;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 132;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 12:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 96;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 144;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 13:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 104;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 156;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 14:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 112;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 168;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 15:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 120;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 180;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 16:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 128;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 192;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 17:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 136;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 204;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 18:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 144;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 216;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 19:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 152;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 228;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 20:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 160;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 240;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                    case 21:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 168;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 252;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 22:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 176;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {

                            // At 300 dot, index 22 gives 22 * 12 = 264, which no longer fits in
                            // one byte: 264 = 1 * 256 + 8, so byte 10 gets 8 and byte 11 gets 1.
                            // Indices 23-25 split the same way: 276, 288 and 300 give 20, 32 and
                            // 44 with a high byte of 1.
                            Printer_cpcl_set_tearoff[10] = 8;
                            Printer_cpcl_set_tearoff[11] = 1;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 23:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 184;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 20;
                            Printer_cpcl_set_tearoff[11] = 1;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 24:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 192;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 32;
                            Printer_cpcl_set_tearoff[11] = 1;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }

                    case 25:
                        if (radioButton_200dot.Checked)
                        {
                            Printer_cpcl_set_tearoff[10] = 200;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }
                        else
                        {
                            Printer_cpcl_set_tearoff[10] = 44;
                            Printer_cpcl_set_tearoff[11] = 1;
                            SendData_Printer(Printer_cpcl_set_tearoff);
                            break;
                        }


                }


                // Reached after any case, so the connection is closed whether or not a tear-off
                // value was sent.
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the cut settings: a direction byte and two sizes converted from millimetres to
        /// dots.
        /// </summary>
        private void button_cut_size_Click(object sender, EventArgs e)
        {
            // Unlike the tear-off handler, the header and the value go out in two separate
            // SendData_Printer calls, header first.
            byte[] Printer_cpcl_set_cut = new byte[] { 0x1F, 0x1B, 0x1F, 0x5E, 0x02, 0x03, 0x04, 0x07, 0x08, 0x09 };
            byte[] cutPayload = new byte[4];

            // Converts the millimetre values from the combo boxes into dots: 8 per mm at 200 dot,
            // 12 when radioButton_300dot is checked.
            int dotsPerMm = 8;
            // With neither direction radio checked, byte 0 keeps its default 0, the same as
            // forward.
            if (radioButton_forward.Checked) { cutPayload[0] = 0; }
            if (radioButton_backward.Checked) { cutPayload[0] = 1; }
            if (radioButton_300dot.Checked) { dotsPerMm = 12; }
            // Bytes 1 and 2 hold the cut size in dots, low byte first. For 30 mm at 300 dot, 30 *
            // 12 = 360 gives byte 1 = 104 and byte 2 = 1. At 200 dot, 240 gives 240 and 0.
            // int.Parse throws on text that is not a whole number, and because this runs before
            // Connect_Printer, no connection is open at that point.
            cutPayload[1] = (byte)(int.Parse(this.comboBox_cut_size_select.Text) * dotsPerMm % 256);
            cutPayload[2] = (byte)(int.Parse(this.comboBox_cut_size_select.Text) * dotsPerMm / 256);
            // Byte 3 holds the second size in dots as one byte. The cast keeps only the low 8 bits
            // of the product.
            cutPayload[3] = (byte)(int.Parse(this.comboBox_liukonsize_select.Text) * dotsPerMm);

            if (Connect_Printer())
            {
                SendData_Printer(Printer_cpcl_set_cut);
                SendData_Printer(cutPayload);
                Close_Printer();
            }
        }
        /// <summary>
        /// Sends a ten-byte header and then one value byte chosen by comboBox_lock_density.
        /// </summary>
        private void button35_Click_1(object sender, EventArgs e)
        {
            // This header matches the first ten bytes sent by button_line_fade_Click, and the
            // values 0x44 and 0x22 match its two choices. For the same index both handlers put the
            // same bytes on the wire, but here they go out in two writes.
            byte[] Printer_cpcl_set_lock_density = new byte[] { 0x1F, 0x1B, 0x1F, 0x7D, 0x14, 0x14, 0x16, 0x16, 0x17, 0x17 };
            byte[] lock_density_data = new byte[1];
            if (Connect_Printer())
            {
                // Any index other than 0 or 1, including -1, leaves the value byte at 0x00, and it
                // is still sent.
                if (this.comboBox_lock_density.SelectedIndex == 0) { lock_density_data[0] = 0x44; }
                else if (this.comboBox_lock_density.SelectedIndex == 1) { lock_density_data[0] = 0x22; }
                SendData_Printer(Printer_cpcl_set_lock_density);
                SendData_Printer(lock_density_data);
                Close_Printer();
            }
        }
        /// <summary>
        /// Sends a ten-byte header and one of two value bytes, then reports success.
        /// </summary>
        private void button22_first_detection_Click(object sender, EventArgs e)
        {
            byte[] Printer_cpcl_set_firstrdetection = new byte[] { 0x1F, 0x1B, 0x1F, 0x7F, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17 };
            byte[] first_detection_data = new byte[1];
            if (Connect_Printer())
            {
                // As with the lock density value, an index other than 0 or 1 sends 0x00.
                if (this.comboBox__first_detection.SelectedIndex == 0) { first_detection_data[0] = 0x23; }
                else if (this.comboBox__first_detection.SelectedIndex == 1) { first_detection_data[0] = 0x34; }
                SendData_Printer(Printer_cpcl_set_firstrdetection);
                SendData_Printer(first_detection_data);
                Close_Printer();
                // Shown after any successful connection, whatever index was chosen.
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Sends one of two fixed 11-byte commands in a single write.
        /// </summary>
        private void button_sensor_sensitive_Click(object sender, EventArgs e)
        {
            // The SelectedIndex check comes first, so with no selection && skips Connect_Printer
            // and no connection is opened.
            if (this.comboBox__sensor_sensitivity_select.SelectedIndex != -1 && Connect_Printer())//没有选择时不连接
            {
                if (this.comboBox__sensor_sensitivity_select.SelectedIndex == 0)
                {
                    // The two commands share their first ten bytes and differ only in the last
                    // one, 0x44 or 0x88. These are the same bytes
                    // button_Wristband_sensitivity_Click sends for its indices 0 and 2.
                    byte[] Printer_cpcl_set_sensor_sensitivity_sensitive = new byte[] { 0x1F, 0x1B, 0x1F, 0x5E, 0x11, 0x22, 0x33, 0x31, 0x32, 0x33, 0x44 };
                    SendData_Printer(Printer_cpcl_set_sensor_sensitivity_sensitive);
                    Close_Printer();
                }
                if (this.comboBox__sensor_sensitivity_select.SelectedIndex == 1)
                {
                    byte[] Printer_cpcl_set_sensor_sensitivity_insensitive = new byte[] { 0x1F, 0x1B, 0x1F, 0x5E, 0x11, 0x22, 0x33, 0x31, 0x32, 0x33, 0x88 };
                    SendData_Printer(Printer_cpcl_set_sensor_sensitivity_insensitive);
                    Close_Printer();
                }
                // Follows either branch, and by then Close_Printer has already run inside it.
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }
        private void button_line_fade_Click(object sender, EventArgs e)
        {
            if (this.comboBox__line_fade.SelectedIndex != -1 && Connect_Printer())//没有选择时不连接
            {
                if (this.comboBox__line_fade.SelectedIndex == 0)
                {
                    // The whole 11-byte command goes out in one call, unlike the two-write form in
                    // button35_Click_1.
                    byte[] Printer_cpcl_set_line_fade = new byte[] { 0x1F, 0x1B, 0x1F, 0x7D, 0x14, 0x14, 0x16, 0x16, 0x17, 0x17, 0x44 };
                    SendData_Printer(Printer_cpcl_set_line_fade);
                    Close_Printer();
                }
                if (this.comboBox__line_fade.SelectedIndex == 1)
                {
                    byte[] Printer_cpcl_set_line_fade = new byte[] { 0x1F, 0x1B, 0x1F, 0x7D, 0x14, 0x14, 0x16, 0x16, 0x17, 0x17, 0x22 };
                    SendData_Printer(Printer_cpcl_set_line_fade);
                    Close_Printer();
                }
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Sends a page setup command, then a mode command, then a line ending, all on one
        /// connection.
        /// </summary>
        private void button_Test_area_set_Click(object sender, EventArgs e)
        {
            // Three page setup commands. The continuity and GAP arrays are the same except at byte
            // 24 (0x30 against 0x32). The BLINE array differs from byte 20 on and is three bytes
            // longer (43 against 40). Each one ends with 0x0a.
            byte[] Printer_cpcl_set_GAP_paper_mode = new byte[] { 0x53, 0x49, 0x5A, 0x45, 0x20, 0x38, 0x30, 0x20, 0x6D, 0x6D, 0x20, 0x2C, 0x20, 0x20, 0x38, 0x30, 0x20, 0x6D, 0x6D, 0x0a, 0x47, 0x41, 0x50, 0x20, 0x32, 0x20, 0x6D, 0x6D, 0x20, 0x2C, 0x20, 0x30, 0x20, 0x6D, 0x6D, 0x0a, 0x43, 0x4C, 0x53, 0x0a };
            byte[] Printer_cpcl_set_Continuity_paper_mode = new byte[] { 0x53, 0x49, 0x5A, 0x45, 0x20, 0x38, 0x30, 0x20, 0x6D, 0x6D, 0x20, 0x2C, 0x20, 0x20, 0x38, 0x30, 0x20, 0x6D, 0x6D, 0x0a, 0x47, 0x41, 0x50, 0x20, 0x30, 0x20, 0x6D, 0x6D, 0x20, 0x2C, 0x20, 0x30, 0x20, 0x6D, 0x6D, 0x0a, 0x43, 0x4C, 0x53, 0x0a };
            byte[] Printer_cpcl_set_BLINE_paper_mode = new byte[] { 0x53, 0x49, 0x5A, 0x45, 0x20, 0x38, 0x30, 0x20, 0x6D, 0x6D, 0x20, 0x2C, 0x20, 0x20, 0x38, 0x30, 0x20, 0x6D, 0x6D, 0x0a, 0x42, 0x4C, 0x49, 0x4E, 0x45, 0x20, 0x20, 0x32, 0x20, 0x6D, 0x6D, 0x20, 0x2C, 0x20, 0x30, 0x20, 0x6D, 0x6D, 0x0a, 0x43, 0x4C, 0x53, 0x0a };
            // These four arrays have no line ending of their own. The 0x0a in tspl_end_cmd follows
            // whichever one is sent.
            byte[] printer_tspl_SET_TEAR_ON = new byte[] { 0x53, 0x45, 0x54, 0x20, 0x54, 0x45, 0x41, 0x52, 0x20, 0x4F, 0x4E };
            byte[] printer_tspl_SET_CUTTER_BATCH = new byte[] { 0x53, 0x45, 0x54, 0x20, 0x43, 0x55, 0x54, 0x54, 0x45, 0x52, 0x20, 0x42, 0x41, 0x54, 0x43, 0x48 };
            byte[] printer_tspl_SET_PEEL_ON = new byte[] { 0x53, 0x45, 0x54, 0x20, 0x50, 0x45, 0x45, 0x4C, 0x20, 0x4F, 0x4E };
            byte[] printer_tspl_SET_RIBBON_ON = new byte[] { 0x53, 0x45, 0x54, 0x20, 0x52, 0x49, 0x42, 0x42, 0x4F, 0x4E, 0x20, 0x4F, 0x4E };
            // These stay empty when no matching control is checked. The empty array is still
            // passed to SendData_Printer. tspl_end_cmd ends the mode line.
            byte[] paper_mode_cmd = new byte[] { };
            byte[] tspl_mode_cmd = new byte[] { };
            byte[] tspl_end_cmd = new byte[] { 0x0a };
            if (Connect_Printer())
            {
                //判断是否使用CPCL指令
                if (radioButton_continuity.Checked)
                {
                    //CPCL指令
                    paper_mode_cmd = Printer_cpcl_set_Continuity_paper_mode;
                }
                // The paper checks run in order and each one overwrites paper_mode_cmd, so if more
                // than one radio were checked, the last one checked in this order would win.
                if (radioButton_GAP.Checked)
                {
                    paper_mode_cmd = Printer_cpcl_set_GAP_paper_mode;
                }
                if (radioButton_BLINE.Checked)
                {
                    paper_mode_cmd = Printer_cpcl_set_BLINE_paper_mode;
                }
                //判定是否使用TSPL指令
                if (radioButton_tsplTear.Checked)
                {
                    tspl_mode_cmd = printer_tspl_SET_TEAR_ON;
                }
                if (radioButton_tsplCutter.Checked)
                {
                    tspl_mode_cmd = printer_tspl_SET_CUTTER_BATCH;
                }
                if (radioButton_tsplPeel.Checked)
                {
                    tspl_mode_cmd = printer_tspl_SET_PEEL_ON;
                }
                //是否使用色带
                if (checkBox_Ribbon.Checked)
                {
                    // Checked last, so with checkBox_Ribbon ticked the ribbon command replaces any
                    // tear, cutter or peel choice. Only one mode command is ever sent.
                    tspl_mode_cmd = printer_tspl_SET_RIBBON_ON;
                }

                // All three writes share the connection opened above, in the fixed order paper,
                // mode, line ending.
                SendData_Printer(paper_mode_cmd);
                SendData_Printer(tspl_mode_cmd);
                SendData_Printer(tspl_end_cmd);
                Close_Printer();
            }
        }
        private void button_test_speed_Click(object sender, EventArgs e)
        {
            // Byte 6 is the only digit position. A two-digit speed needs one more byte, so index 9
            // swaps in the second array instead of patching.
            byte[] Printer_tspl_set_speed = new byte[] { 0x53, 0x50, 0x45, 0x45, 0x44, 0x20, 0x31, 0x0a };
            byte[] Printer_tspl_set_speed_10 = new byte[] { 0x53, 0x50, 0x45, 0x45, 0x44, 0x20, 0x31, 0x30, 0x0a };

            // Index n from 0 to 8 writes 0x31 + n into byte 6, so index 4 gives 0x35. With no
            // selection (-1), byte 6 keeps its initial 0x31, the same command as index 0.
            switch (this.comboBox_speed_select.SelectedIndex)
            {
                case 0:
                    Printer_tspl_set_speed[6] = 0x31;
                    break;
                case 1:
                    Printer_tspl_set_speed[6] = 0x32;
                    break;
                case 2:
                    Printer_tspl_set_speed[6] = 0x33;
                    break;
                case 3:
                    Printer_tspl_set_speed[6] = 0x34;
                    break;
                case 4:
                    Printer_tspl_set_speed[6] = 0x35;
                    break;
                case 5:
                    Printer_tspl_set_speed[6] = 0x36;
                    break;
                case 6:
                    Printer_tspl_set_speed[6] = 0x37;
                    break;
                case 7:
                    Printer_tspl_set_speed[6] = 0x38;
                    break;
                case 8:
                    Printer_tspl_set_speed[6] = 0x39;
                    break;
                case 9:
                    // Replaces the reference, so the 9-byte array is sent instead of the 8-byte
                    // one.
                    Printer_tspl_set_speed = Printer_tspl_set_speed_10;
                    break;

            }

            // The command is fully built before connecting, so a failed connection sends nothing.
            if (Connect_Printer())
            {
                SendData_Printer(Printer_tspl_set_speed);
                Close_Printer();
            }
        }
        private void comboBox_density_select_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Cases 0-8 patch only byte 8. Cases 9-14 patch both bytes 8 and 9. In cases 0-8, byte 9
        /// keeps its initial 0x00, which is dropped before sending. With no selection the command
        /// is the same as for index 0.
        /// </summary>
        private void button_test_density_Click(object sender, EventArgs e)
        {
            // Byte 9 starts as a 0x00 placeholder, so one array serves both one-digit and
            // two-digit values.
            byte[] Printer_tspl_set_density = new byte[] { 0x44, 0x45, 0x4E, 0x53, 0x49, 0x54, 0x59, 0x20, 0x31, 0x00, 0x0a };
            switch (this.comboBox_density_select.SelectedIndex)
            {
                case 0:
                    Printer_tspl_set_density[8] = 0x31;
                    break;
                case 1:
                    Printer_tspl_set_density[8] = 0x32;
                    break;
                case 2:
                    Printer_tspl_set_density[8] = 0x33;
                    break;
                case 3:
                    Printer_tspl_set_density[8] = 0x34;
                    break;
                case 4:
                    Printer_tspl_set_density[8] = 0x35;
                    break;
                case 5:
                    Printer_tspl_set_density[8] = 0x36;
                    break;
                case 6:
                    Printer_tspl_set_density[8] = 0x37;
                    break;
                case 7:
                    Printer_tspl_set_density[8] = 0x38;
                    break;
                case 8:
                    Printer_tspl_set_density[8] = 0x39;
                    break;
                // From index 9 on, two digits are written: 0x31 in byte 8 and 0x30 + (index - 9)
                // in byte 9, so index 12 gives 0x31, 0x33.
                case 9:
                    Printer_tspl_set_density[8] = 0x31;
                    Printer_tspl_set_density[9] = 0x30;
                    break;
                case 10:
                    Printer_tspl_set_density[8] = 0x31;
                    Printer_tspl_set_density[9] = 0x31;
                    break;
                case 11:
                    Printer_tspl_set_density[8] = 0x31;
                    Printer_tspl_set_density[9] = 0x32;
                    break;
                case 12:
                    Printer_tspl_set_density[8] = 0x31;
                    Printer_tspl_set_density[9] = 0x33;
                    break;
                case 13:
                    Printer_tspl_set_density[8] = 0x31;
                    Printer_tspl_set_density[9] = 0x34;
                    break;
                case 14:
                    Printer_tspl_set_density[8] = 0x31;
                    Printer_tspl_set_density[9] = 0x35;
                    break;
            }
            // Array.FindAll returns a new array with every 0x00 byte removed. Byte 9 is the only
            // byte that can be 0x00, so cases 0-8 and no selection send 10 bytes and cases 9-14
            // send all 11.
            Printer_tspl_set_density = Array.FindAll(Printer_tspl_set_density, b => b != 0x00);
            if (Connect_Printer())
            {
                SendData_Printer(Printer_tspl_set_density);
                Close_Printer();
            }
        }
        private void button_beer_test_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                // A fixed five-byte command ending in 0x0a that does not depend on any control.
                byte[] Printer_tspl_beep = new byte[] { 0x42, 0x45, 0x45, 0x50, 0x0a };
                SendData_Printer(Printer_tspl_beep);
                Close_Printer();
            }
        }

        private void button_selftest_Click(object sender, EventArgs e)
        {

            if (Connect_Printer())
            {
                // This command ends with 0x0D 0x0a, while the other text commands in these
                // handlers end with 0x0a alone.
                byte[] Printer_tspl_set_selftest = new byte[] { 0x53, 0x45, 0x4C, 0x46, 0x54, 0x45, 0x53, 0x54, 0x0D, 0x0a };
                SendData_Printer(Printer_tspl_set_selftest);
                Close_Printer();
            }
        }

        private void button_Wristband_sensitivity_Click(object sender, EventArgs e)
        {
            // The three commands differ only in the last byte: 0x44, 0x66 and 0x88 for indices 0,
            // 1 and 2.
            byte[] Printer_cpcl_set_Wristband_sensitivity_sensitive = new byte[] { 0x1F, 0x1B, 0x1F, 0x5E, 0x11, 0x22, 0x33, 0x31, 0x32, 0x33, 0x44 };
            byte[] Printer_cpcl_set_Wristband_sensitivity_normal = new byte[] { 0x1F, 0x1B, 0x1F, 0x5E, 0x11, 0x22, 0x33, 0x31, 0x32, 0x33, 0x66 };
            byte[] Printer_cpcl_set_Wristband_sensitivity_insensitive = new byte[] { 0x1F, 0x1B, 0x1F, 0x5E, 0x11, 0x22, 0x33, 0x31, 0x32, 0x33, 0x88 };
            // No selection skips the connection. Unlike button_sensor_sensitive_Click, no success
            // message is shown.
            if (this.comboBox__Wristband_sensitivity.SelectedIndex != -1 && Connect_Printer())//没有选择时不连接
            {
                if (this.comboBox__Wristband_sensitivity.SelectedIndex == 0)
                {
                    SendData_Printer(Printer_cpcl_set_Wristband_sensitivity_sensitive);
                    Close_Printer();
                }
                if (this.comboBox__Wristband_sensitivity.SelectedIndex == 1)
                {
                    SendData_Printer(Printer_cpcl_set_Wristband_sensitivity_normal);
                    Close_Printer();
                }
                if (this.comboBox__Wristband_sensitivity.SelectedIndex == 2)
                {
                    SendData_Printer(Printer_cpcl_set_Wristband_sensitivity_insensitive);
                    Close_Printer();
                }
            }

        }

        /// <summary>
        /// Index 1 changes only the last byte, from 0x77 to 120 (0x78). The success message appears
        /// once connected, which needs a selection.
        /// </summary>
        private void button_First_test_Click(object sender, EventArgs e)
        {
            byte[] Printer_cpcl_set_First_test_Normal = new byte[] { 0x1F, 0x1B, 0x1F, 0x7F, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x77 };
            if (this.comboBox__First_test.SelectedIndex != -1 && Connect_Printer())//没有选择时不连接
            {
                if (this.comboBox__First_test.SelectedIndex == 0)
                {
                    SendData_Printer(Printer_cpcl_set_First_test_Normal);
                    Close_Printer();
                }
                if (this.comboBox__First_test.SelectedIndex == 1)
                {
                    Printer_cpcl_set_First_test_Normal[10] = 120;
                    SendData_Printer(Printer_cpcl_set_First_test_Normal);
                    Close_Printer();
                }
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }
        private void button_USB_fix_Click(object sender, EventArgs e)
        {

        }
        //把打印机的类型改成指示纸模式
        private void button_prevent_Sticky_paper_Click(object sender, EventArgs e)
        {
            // All four commands share the header 1F 1B 1F 7E 15 15 14 14 13 13. After it comes
            // either one value byte (0x0E or 0x0D) or two (0x01 0x00, or 0x00 0x00).
            byte[] Printer_set_PRINTERTYPE_Yibiaozhi = new byte[] { 0x1F, 0x1B, 0x1F, 0x7E, 0x15, 0x15, 0x14, 0x14, 0x13, 0x13, 0x0E };
            byte[] Printer_set_PRINTERTYPE_Ordinary = new byte[] { 0x1F, 0x1B, 0x1F, 0x7E, 0x15, 0x15, 0x14, 0x14, 0x13, 0x13, 0x0D };
            byte[] Printer_set_PRINTERTYPE_Normal = new byte[] { 0x1F, 0x1B, 0x1F, 0x7E, 0x15, 0x15, 0x14, 0x14, 0x13, 0x13, 0x01, 0x00 };
            byte[] Printer_set_MIANDANONOFF_OFF = new byte[] { 0x1F, 0x1B, 0x1F, 0x7E, 0x15, 0x15, 0x14, 0x14, 0x13, 0x13, 0x00, 0x00 };


            // Each branch sends two commands with a 200 ms pause between them, closes the
            // connection and shows the success message.
            if (this.comboBox__prevent_Sticky_paper.SelectedIndex != -1 && Connect_Printer())//没有选择时不连接
            {
                if (this.comboBox__prevent_Sticky_paper.SelectedIndex == 0)
                {

                    // Index 0 sends the 0x0D command first, then the two-byte 0x00 0x00 variant.
                    SendData_Printer(Printer_set_PRINTERTYPE_Ordinary);
                    // Thread.Sleep runs on the UI thread, so the form does not respond during the
                    // 200 ms between the two writes.
                    System.Threading.Thread.Sleep(200);
                    SendData_Printer(Printer_set_MIANDANONOFF_OFF);
                    Close_Printer();
                    MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
                }
                else if (this.comboBox__prevent_Sticky_paper.SelectedIndex == 1)
                {
                    // Indices 1-3 write the index itself into byte 11 (0x01, 0x02, 0x03) while
                    // byte 10 stays 0x01, then send the 0x0E command.
                    Printer_set_PRINTERTYPE_Normal[11] = 0x01;
                    SendData_Printer(Printer_set_PRINTERTYPE_Normal);
                    System.Threading.Thread.Sleep(200);
                    SendData_Printer(Printer_set_PRINTERTYPE_Yibiaozhi);
                    Close_Printer();
                    MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
                }
                else if (this.comboBox__prevent_Sticky_paper.SelectedIndex == 2)
                {
                    Printer_set_PRINTERTYPE_Normal[11] = 0x02;
                    SendData_Printer(Printer_set_PRINTERTYPE_Normal);
                    System.Threading.Thread.Sleep(200);
                    SendData_Printer(Printer_set_PRINTERTYPE_Yibiaozhi);
                    Close_Printer();
                    MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
                }
                else if (this.comboBox__prevent_Sticky_paper.SelectedIndex == 3)
                {
                    Printer_set_PRINTERTYPE_Normal[11] = 0x03;
                    SendData_Printer(Printer_set_PRINTERTYPE_Normal);
                    System.Threading.Thread.Sleep(200);
                    SendData_Printer(Printer_set_PRINTERTYPE_Yibiaozhi);
                    Close_Printer();
                    MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// Starts continuous counting on a worker thread that runs SetContinueTest.
        /// </summary>
        private void button_begin_count_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                // The worker starts right after connecting, and the connection is left open here.
                // Close_Printer runs in button_end_count_Click.
                thdContinueTest = new Thread(new ThreadStart(SetContinueTest));
                thdContinueTest.Start();
                // button_end_count_Click checks Is_ContinueTest before it aborts thdContinueTest.
                Is_ContinueTest = true;
                // label_countNUM is enabled here. button_end_count_Click disables it again with
                // the count reset to 0.
                label_countNUM.Enabled = true;
                Is_Count = true;
                CountingStaus = true;
                isConn = true;
            }
        }

        private void ck_autocheck_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button_end_count_Click(object sender, EventArgs e)
        {
            // The count is cleared first, so the label set below shows 0.
            countNUM = 0;
            Is_Count = false;
            if (Is_ContinueTest)
            {
                // Stops the worker that button_begin_count_Click started. This runs only when
                // Is_ContinueTest is true.
                thdContinueTest.Abort();
                // On LAN, ShutdownLongConnect also runs, before the Close_Printer call below.
                if (radioButton_LAN.Checked) { ShutdownLongConnect(); }

            }
            label_countNUM.Text = Convert.ToString(countNUM);
            label_countNUM.Enabled = false;
            button_begin_count.Enabled = true;
            // Runs in every case, whether or not a worker was running.
            Close_Printer();
        }

        private void checkBoxtimestamp_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void button15_Click_3(object sender, EventArgs e)
        {

            textBox_input.Text = "";
        }

        /// <summary>
        /// Packs the option check boxes and baud radios into one byte and sends it after a ten-byte
        /// header.
        /// </summary>
        private void button_dip_set_Click(object sender, EventArgs e)
        {
            // Byte 10 carries the settings as one bit per option and is filled from value below.
            byte[] write_dip_set_cmd = new byte[] { 0x1F, 0x1B, 0x1F, 0xA1, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x00 };
            // 21 is binary 00010101, so bits 0, 2 and 4 start set and bits 1, 3, 5, 6 and 7 start
            // clear. Checking beer, ribbon or power-on clears its bit, while cut, sensor and
            // miandan set theirs, so a set bit does not always mean the box is checked.
            double value = 21;
            if (ck_beer.Checked)
                value -= Math.Pow(2, 0);

            if (ck_cut.Checked)
                value += Math.Pow(2, 1);

            if (ck_ribbon_.Checked)
                value -= Math.Pow(2, 2);

            if (ck_sensor.Checked)
                value += Math.Pow(2, 3);

            if (ck_power_on_correct.Checked)
                value -= Math.Pow(2, 4);

            if (ck_miandan.Checked)
                value += Math.Pow(2, 5);

            // Bits 6 and 7 hold the baud choice: 38400 sets bit 6 (64), 19200 sets bit 7 (128),
            // 115200 sets both (192), and none of the three leaves them clear.
            if (radioButton_38400.Checked)
                value += Math.Pow(2, 6);

            if (radioButton_19200.Checked)
                value += Math.Pow(2, 7);

            if (radioButton_115200.Checked)
            {
                value += Math.Pow(2, 6);
                value += Math.Pow(2, 7);
            }
            // Math.Pow returns exact doubles for these small powers, so the sum is a whole number.
            // For example, beer and cut checked with 19200 gives 21 - 1 + 2 + 128 = 150. With at
            // most one baud radio checked, the total stays within 0-255; the maximum is 21 + 2 + 8
            // + 32 + 192 = 255.
            write_dip_set_cmd[10] = (byte)value;

            if (Connect_Printer())
            {
                SendData_Printer(write_dip_set_cmd);
                Close_Printer();
            }
        }

        private void button_open_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();//创建打开文件对话框对象
            ofd.Multiselect = true;//设置可多选
            ofd.Title = "请选择文件";
            ofd.Filter = "All files(*.*)|*.*";//设置能打开的文件的类型
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.textBox_input.Text = "";
                // With Multiselect on, FileName gives only the first selected file, so only that
                // file is read.
                string fileOpenPath = ofd.FileName;//获取选择文件的绝对路径
                // button_send_file_Click later reads the file again from this path, so the text
                // box content is not what it sends.
                openedFilePath = fileOpenPath;
                filename.Text = "文件名：" + Path.GetFileName(ofd.FileName);
                // A StreamReader with no encoding argument reads UTF-8 unless a byte order mark
                // says otherwise.
                StreamReader sr = new StreamReader(fileOpenPath);
                string fileOpenString;

                // ReadLine strips line endings and AppendText adds none, so all lines are joined
                // into one run of text.
                while ((fileOpenString = sr.ReadLine()) != null)
                {
                    textBox_input.AppendText(fileOpenString);
                }
                sr.Close();
            }
            else { return; }
        }
        /// <summary>
        /// With an empty openedFilePath, shows a warning and moves focus to the open button, and nothing
        /// is sent.
        /// </summary>
        private void button_send_file_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {


                if (openedFilePath != "")
                {
                    // The file is read from disk again through ReadBinFile, so edits made in
                    // textBox_input have no effect on what is sent.
                    SendData_Printer(ReadBinFile(openedFilePath));
                }
                else
                {
                    MessageBox.Show("请选择文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    button_openfile.Focus();
                }
            }
            // Called outside the if, so it also runs when Connect_Printer returned false.
            Close_Printer();
        }
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void check_sendbox_hex_CheckedChanged(object sender, EventArgs e)
        {
            string str = "";
            if (this.check_sendbox_hex.Checked)
            {
                // Checked: the text becomes space-separated hex of its Encoding.Default bytes.
                // ToString("X") gives no leading zero, so PadLeft turns byte 0x0A into "0A". The
                // bytes 0x41 0x0A become "41 0A " with a trailing space.
                byte[] textBytes = System.Text.Encoding.Default.GetBytes(textBox_input.Text);
                textBox_input.Clear();
                for (int i = 0; i < textBytes.Length; i++)
                    str += textBytes[i].ToString("X").PadLeft(2, '0') + " ";
                InputAppend(str);

            }
            else
            {
                string sendStr = this.textBox_input.Text;
                try
                {
                    this.textBox_input.Clear();

                    // Unchecked: RemoveEmptyEntries drops the trailing space and any repeated
                    // spaces before HexStrToStr turns the tokens back into text with the same
                    // Encoding.Default.
                    string[] buf = sendStr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    str = HexStrToStr(buf, System.Text.Encoding.Default);

                    InputAppend(str);
                }
                catch
                {
                    // If the conversion throws, the text cleared above is put back unchanged, so a
                    // bad token leaves the box as it was.
                    this.textBox_input.Text = sendStr;

                }

            }

        }

        /// <summary>
        /// Enables the Wi-Fi name, DHCP and password fields, then applies the DHCP rule to the
        /// static address fields: index 0 disables them, index 1 enables them, and any other index
        /// leaves them as they were.
        /// </summary>
        private void radioButton_at_sta_CheckedChanged(object sender, EventArgs e)
        {
            label_wifiname.Enabled = true;
            textBox_wifiname.Enabled = true;
            label_DHCP.Enabled = true;
            comboBox_DHCP.Enabled = true;
            label_wifipassword.Enabled = true;
            textBox_wifipassword.Enabled = true;
            if (this.comboBox_DHCP.SelectedIndex == 0)
            {
                label_distribut_ip.Enabled = false;
                textBox_distribut_ip.Enabled = false;
                label_gateway.Enabled = false;
                textBox_gateway.Enabled = false;
                label_mask.Enabled = false;
                textBox_mask.Enabled = false;
                label_dns.Enabled = false;
                textBox_dns.Enabled = false;
                textBox_dns.Enabled = false;
            }

            if (this.comboBox_DHCP.SelectedIndex == 1)
            {
                label_distribut_ip.Enabled = true;
                textBox_distribut_ip.Enabled = true;
                label_gateway.Enabled = true;
                textBox_gateway.Enabled = true;
                label_mask.Enabled = true;
                textBox_mask.Enabled = true;
                label_dns.Enabled = true;
                textBox_dns.Enabled = true;
                textBox_dns.Enabled = true;
            }
        }

        /// <summary>
        /// Disables every network field, including the static address fields, whatever the DHCP
        /// index.
        /// </summary>
        private void radioButton_at_CheckedChanged(object sender, EventArgs e)
        {
            label_wifiname.Enabled = false;
            textBox_wifiname.Enabled = false;
            label_DHCP.Enabled = false;
            comboBox_DHCP.Enabled = false;
            label_wifipassword.Enabled = false;
            textBox_wifipassword.Enabled = false;
            label_distribut_ip.Enabled = false;
            textBox_distribut_ip.Enabled = false;
            label_gateway.Enabled = false;
            textBox_gateway.Enabled = false;
            label_mask.Enabled = false;
            textBox_mask.Enabled = false;
            label_dns.Enabled = false;
            textBox_dns.Enabled = false;
            textBox_dns.Enabled = false;
        }

        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void label51_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the same DHCP rule as the enabling radio handlers.
        /// comboBox1_SelectedIndexChanged_2, radioButton_at_sta_CheckedChanged and
        /// radioButton3_CheckedChanged repeat this logic, so a change to the rule has to be made in
        /// each copy.
        /// </summary>
        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (this.comboBox_DHCP.SelectedIndex == 0)
            {
                label_distribut_ip.Enabled = false;
                textBox_distribut_ip.Enabled = false;
                label_gateway.Enabled = false;
                textBox_gateway.Enabled = false;
                label_mask.Enabled = false;
                textBox_mask.Enabled = false;
                label_dns.Enabled = false;
                textBox_dns.Enabled = false;
                textBox_dns.Enabled = false;
            }

            if (this.comboBox_DHCP.SelectedIndex == 1)
            {
                label_distribut_ip.Enabled = true;
                textBox_distribut_ip.Enabled = true;
                label_gateway.Enabled = true;
                textBox_gateway.Enabled = true;
                label_mask.Enabled = true;
                textBox_mask.Enabled = true;
                label_dns.Enabled = true;
                textBox_dns.Enabled = true;
                textBox_dns.Enabled = true;
            }
        }

        private void comboBox__sensor_sensitivity_select_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same body as radioButton_at_CheckedChanged.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            label_wifiname.Enabled = false;
            textBox_wifiname.Enabled = false;
            label_DHCP.Enabled = false;
            comboBox_DHCP.Enabled = false;
            label_wifipassword.Enabled = false;
            textBox_wifipassword.Enabled = false;
            label_distribut_ip.Enabled = false;
            textBox_distribut_ip.Enabled = false;
            label_gateway.Enabled = false;
            textBox_gateway.Enabled = false;
            label_mask.Enabled = false;
            textBox_mask.Enabled = false;
            label_dns.Enabled = false;
            textBox_dns.Enabled = false;
            textBox_dns.Enabled = false;
        }

        /// <summary>
        /// Same body as radioButton_at_sta_CheckedChanged.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            label_wifiname.Enabled = true;
            textBox_wifiname.Enabled = true;
            label_DHCP.Enabled = true;
            comboBox_DHCP.Enabled = true;
            label_wifipassword.Enabled = true;
            textBox_wifipassword.Enabled = true;
            if (this.comboBox_DHCP.SelectedIndex == 0)
            {
                label_distribut_ip.Enabled = false;
                textBox_distribut_ip.Enabled = false;
                label_gateway.Enabled = false;
                textBox_gateway.Enabled = false;
                label_mask.Enabled = false;
                textBox_mask.Enabled = false;
                label_dns.Enabled = false;
                textBox_dns.Enabled = false;
                textBox_dns.Enabled = false;
            }

            if (this.comboBox_DHCP.SelectedIndex == 1)
            {
                label_distribut_ip.Enabled = true;
                textBox_distribut_ip.Enabled = true;
                label_gateway.Enabled = true;
                textBox_gateway.Enabled = true;
                label_mask.Enabled = true;
                textBox_mask.Enabled = true;
                label_dns.Enabled = true;
                textBox_dns.Enabled = true;
                textBox_dns.Enabled = true;
            }
        }

        /// <summary>
        /// Same body as comboBox1_SelectedIndexChanged_1.
        /// </summary>
        private void comboBox1_SelectedIndexChanged_2(object sender, EventArgs e)
        {
            if (this.comboBox_DHCP.SelectedIndex == 0)
            {
                label_distribut_ip.Enabled = false;
                textBox_distribut_ip.Enabled = false;
                label_gateway.Enabled = false;
                textBox_gateway.Enabled = false;
                label_mask.Enabled = false;
                textBox_mask.Enabled = false;
                label_dns.Enabled = false;
                textBox_dns.Enabled = false;
                textBox_dns.Enabled = false;
            }

            if (this.comboBox_DHCP.SelectedIndex == 1)
            {
                label_distribut_ip.Enabled = true;
                textBox_distribut_ip.Enabled = true;
                label_gateway.Enabled = true;
                textBox_gateway.Enabled = true;
                label_mask.Enabled = true;
                textBox_mask.Enabled = true;
                label_dns.Enabled = true;
                textBox_dns.Enabled = true;
                textBox_dns.Enabled = true;
            }
        }

        private void button19_Click_1(object sender, EventArgs e)
        {
            // The list is emptied before search_wifi_printer runs.
            listBox_searchip_fm1.Items.Clear();
            search_wifi_printer();
        }

        /// <summary>
        /// Writes val into buf[0] through buf[size - 1]. A size of 0 or less writes nothing, and a
        /// size above buf.Length throws IndexOutOfRangeException once i reaches the length.
        /// </summary>
        public void memset(byte[] buf, byte val, int size)
        {
            for (int i = 0; i < size; ++i)
                buf[i] = val;
        }
        /// <summary>
        /// Loads a picture for preview, then checks the file's first two bytes and its size, and
        /// reports a problem in the current language.
        /// </summary>
        private void button25_Click_1(object sender, EventArgs e)
        {
            // If neither language flag is set, notSupport and tooBig keep whatever they held
            // before.
            if (g_is_chn)
            {
                notSupport = "文件不支持";
                tooBig = "所选文件过大";
            }
            else if (g_is_eng)
            {
                notSupport = "The file is not supported.";
                tooBig = "The file is too large.";
            }
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Bmp file(*.bmp)|*.bmp|JPEG(*.jpg)|*.jpg|ALL files(*.*)|*.*";
            fileDialog.ShowReadOnly = true;
            fileDialog.Multiselect = false;
            // The result is stored before the dialog is disposed on the next line.
            DialogResult result = fileDialog.ShowDialog();
            fileDialog.Dispose();

            //读取文件
            if (result == DialogResult.OK)
            {
                // strReadFilePath is a form field, so the chosen path stays available after this
                // method returns.
                strReadFilePath = fileDialog.FileName;

                // new Bitmap throws for a file GDI+ cannot decode, before the signature check
                // runs. A JPEG loads here and is shown, then rejected by the BM test below. A
                // Bitmap made from a file keeps that file open for as long as the bitmap is alive,
                // so the one shown before is disposed.
                Bitmap bitmap = new Bitmap(fileDialog.FileName);

                // The picture box is resized to the bitmap's pixel size.
                tspl_pictureBox.Width = bitmap.Width;
                tspl_pictureBox.Height = bitmap.Height;
                tspl_pictureBox.Image?.Dispose();
                tspl_pictureBox.Image = bitmap;
                //读取需要打印文件的字节数
                StreamReader streamReader = new StreamReader(strReadFilePath);
                // The whole file is loaded through the reader's underlying stream. The reader
                // itself is used only to open the file.
                byte[] file_data = StreamToBytes(streamReader.BaseStream);
                streamReader.Close();

                // In the BMP file header, offset 28 holds the low byte of the bits-per-pixel
                // field.
                byte bitCountNum = file_data[28];

                // Comparing a byte with a char literal compares their numeric values, so this
                // tests for the two bytes 'B' 'M' at the start.
                if ((file_data[0] != 'B') || (file_data[1] != 'M'))
                {
                    MessageBox.Show(notSupport);
                }
                else
                {
                    // The limit is 1,024,000 bytes, and a file of exactly that size passes.
                    if (file_data.Length > 1024000)
                    {
                        MessageBox.Show(tooBig);
                    }
                    else
                    { }
                }

            }
        }
    }
}
