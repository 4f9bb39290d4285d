/*
 * Rebuilds the form's drop-down lists and related texts in the active interface language.
 * refreshcombobox first calls GetGatewayAndAssignToControl and then cleancombobox. After that it
 * takes the Chinese branch when g_is_chn is set, or the English branch when g_is_eng is set. Only
 * one branch runs, and with neither flag set nothing follows the clearing. Each branch appends its
 * own items, stores prompt strings in form fields, moves a few controls, picks a default
 * SelectedIndex for many combo boxes and locks most of them to DropDownList. It ends by rebuilding
 * the encryption-mode list in comboBox2 and re-wiring its selection handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MivoLia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all its work lands on controls and string fields
        /// of this form, so it has to run on the thread that owns those controls, as WinForms
        /// requires.
        /// </summary>
        private void refreshcombobox()
        {
            // Called first, before any list is emptied or any default selection below is made, so
            // its effect on the form is in place before those selections raise change events.
            GetGatewayAndAssignToControl();

            //先清除下拉框选项
            cleancombobox();
            // Chinese branch. Because of the else-if, the Chinese texts win when both flags are
            // set; when neither flag is set the method ends here with the lists as the clearing
            // left them.
            if (g_is_chn)
            {
                // The three labels get Chinese-layout coordinates, y = 59, 94 and 128, against 45,
                // 95 and 115 in the English branch.
                label174.Location = new Point(15, 59);
                label173.Location = new Point(15, 94);
                label172.Location = new Point(15, 128);
                // The ESC serial status list that follows has index 0 printer status, 1 offline, 2
                // cutter and 3 error, the same order as the English branch, so one index means the
                // same query in both languages.
                tabPage20.Text = "串口设置工具";

                //ESC串口栏目
                comboBox_esc.Items.Add("打印机状态：");
                comboBox_esc.Items.Add("脱机状态：");
                comboBox_esc.Items.Add("切刀状态：");
                comboBox_esc.Items.Add("错误状态：");

                // selectFiles and the message fields further down are plain strings, not list
                // items, so each refresh simply overwrites them with the active language's text;
                // nothing needs clearing first.
                selectFiles = "请选择文件";
                // Items.Add appends, so this list and every other one filled here must be empty on
                // entry, or each refresh would stack a second copy of the entries.
                comboBox_LEDSetting.Items.Add("带L");
                comboBox_LEDSetting.Items.Add("不带L");

                // In these two-choice lists index 0 is the enabled or forward choice and index 1
                // the disabled or reverse one, the same order as the English branch, so
                // SelectedIndex means the same thing in both languages.
                comboBox_PECopy.Items.Add("打开");
                comboBox_PECopy.Items.Add("关闭");
                comboBox_PrintDirection.Items.Add("正向");
                comboBox_PrintDirection.Items.Add("反向");
                comboBox_cutter_buzzes.Items.Add("打开");
                comboBox_cutter_buzzes.Items.Add("关闭");
                // Print-mode list: index 0 is receipt (ESC), 1 label (TSPL) and 2 ZPL; the English
                // branch keeps this order.
                comboBox_modechanged.Items.Add("票据(ESC)");
                comboBox_modechanged.Items.Add("标签(TSPL)");
                comboBox_modechanged.Items.Add("斑马(ZPL)");
                // comboBox1_demoo and comboBox1_demo hold the same two switch directions in
                // opposite order. Index 0 is receipt-to-label in the first and label-to-receipt in
                // the second, and both are later set to index 0.
                comboBox1_demoo.Items.Add("票据切标签");
                comboBox1_demoo.Items.Add("标签切票据");
                comboBox1_demo.Items.Add("标签切票据");
                comboBox1_demo.Items.Add("票据切标签");

                // Index 0 is off and index n, for n from 1 to 5, is on with an n-minute timeout;
                // for example, index 3 reads "打开 - 3min". comboBox_AutoDisconnect1 gets the
                // identical six entries.
                comboBox_AutoDisconnect.Items.Add("关闭");
                comboBox_AutoDisconnect.Items.Add("打开 - 1min");
                comboBox_AutoDisconnect.Items.Add("打开 - 2min");
                comboBox_AutoDisconnect.Items.Add("打开 - 3min");
                comboBox_AutoDisconnect.Items.Add("打开 - 4min");
                comboBox_AutoDisconnect.Items.Add("打开 - 5min");
                comboBox_AutoDisconnect1.Items.Add("关闭");
                comboBox_AutoDisconnect1.Items.Add("打开 - 1min");
                comboBox_AutoDisconnect1.Items.Add("打开 - 2min");
                comboBox_AutoDisconnect1.Items.Add("打开 - 3min");
                comboBox_AutoDisconnect1.Items.Add("打开 - 4min");
                comboBox_AutoDisconnect1.Items.Add("打开 - 5min");
                comboBox_FontB.Items.Add("支持");
                comboBox_FontB.Items.Add("不支持");
                // MAC address display format: index 0 is hexadecimal and index 1 decimal.
                comboBoxMACAddress.Items.Add("十六进制");
                comboBoxMACAddress.Items.Add("十进制");
                comboBox_SetQRCode.Items.Add("有效");
                comboBox_SetQRCode.Items.Add("无效");
                // Index 0 is static addressing and indexes 1 to 3 are modes 1 to 3, matching "DHCP
                // 1" to "DHCP 3" in English.
                comboBox_DHCPMode.Items.Add("静态DHCP");
                comboBox_DHCPMode.Items.Add("模式1");
                comboBox_DHCPMode.Items.Add("模式2");
                comboBox_DHCPMode.Items.Add("模式3");
                comboBox_USBSerialNUM.Items.Add("固定");
                comboBox_USBSerialNUM.Items.Add("不固定");

                // Prompt and title texts for message boxes; outRange states the accepted input
                // range as -120 to 120.
                successSet = "设置成功";
                successSettitle = "提示";
                bmpTitle = "提示";
                bmpContent = "请选择图片";
                outRange = "超出范围！（有效范围：-120-120）";
                outRangeTitle = "提示";
                comboBox_ResetFunction.Items.Add("启用");
                comboBox_ResetFunction.Items.Add("禁用");

                comboBox2_usb.Items.Add("开");
                comboBox2_usb.Items.Add("关");
                comboBox_gap_detection.Items.Add("开启");
                comboBox_gap_detection.Items.Add("关闭");
                comboBox_DHCP_setting.Items.Add("开启");
                comboBox_DHCP_setting.Items.Add("关闭");

                // Index 0 is the default setting. Indexes 1 to 4 carry the literal command text
                // "direction 0,0" to "direction 1,1", which stays untranslated in both branches;
                // comboBox1_directio below gets the same five entries.
                comboBox1_direction.Items.Add("默认设置");
                comboBox1_direction.Items.Add("direction 0,0");
                comboBox1_direction.Items.Add("direction 0,1");
                comboBox1_direction.Items.Add("direction 1,0");
                comboBox1_direction.Items.Add("direction 1,1");

                comboBox__sensor_sensitivity_select.Items.Add("高");
                comboBox__sensor_sensitivity_select.Items.Add("普通");
                // Index 0 is OFF and indexes 1 to 3 are one to three minutes.
                comboBox__prevent_Sticky_paper.Items.Add("OFF");
                comboBox__prevent_Sticky_paper.Items.Add("1分钟");
                comboBox__prevent_Sticky_paper.Items.Add("2分钟");
                comboBox__prevent_Sticky_paper.Items.Add("3分钟");
                // Three reprint choices, with lock off at index 0, lock on at 1 and not locked at
                // 2, in the same order as the English "Permanent Disable", "Permanent Enable" and
                // "Not locked".
                comboBox_reprint.Items.Add("锁定关闭");
                comboBox_reprint.Items.Add("锁定开启");
                comboBox_reprint.Items.Add("不锁定");
                comboBox2_printcount.Items.Add("默认设置");
                comboBox2_printcount.Items.Add("锁定1份");

                // Print widths are stored as text, 80 then 58, so the index 0 chosen later selects
                // "80".
                comboBox_PrintWidth.Items.Add("80");
                comboBox_PrintWidth.Items.Add("58");

                comboBox1_directio.Items.Add("默认设置");
                comboBox1_directio.Items.Add("direction 0,0");
                comboBox1_directio.Items.Add("direction 0,1");
                comboBox1_directio.Items.Add("direction 1,0");
                comboBox1_directio.Items.Add("direction 1,1");

                // ZPL print mode is direct thermal at 0 and thermal transfer at 1. Paper type is
                // continuous at 0, black mark at 1 and gap at 2.
                comboBox_zplPrintmode.Items.Add("热敏");
                comboBox_zplPrintmode.Items.Add("热转印");
                comboBox_zplPaperType.Items.Add("连续纸");
                comboBox_zplPaperType.Items.Add("黑标纸");
                comboBox_zplPaperType.Items.Add("间隙纸");

                comboBox_zplDirect.Items.Add("默认方向");
                comboBox_zplDirect.Items.Add("旋转180°");
                // Four finishing modes: tear off, peel off, rewind and cutter, at indexes 0 to 3.
                comboBox_TearFunc.Items.Add("撕离");
                comboBox_TearFunc.Items.Add("剥离");
                comboBox_TearFunc.Items.Add("退回");
                comboBox_TearFunc.Items.Add("切刀");
                // The Chinese layout gives the mode box a width of 72 pixels and places it at x =
                // 113, against 117 pixels and x = 68 in English.
                comboBox_zplPrintmode.Width = 72;
                comboBox_zplPrintmode.Height = 23;
                // Each SelectedIndex below needs the list to hold at least index + 1 entries, or
                // WinForms throws ArgumentOutOfRangeException. Setting it also raises
                // SelectedIndexChanged for any handler already attached, and DropDownList then
                // limits the box to its entries.
                comboBox_zplPrintmode.SelectedIndex = 0;
                comboBox_zplPrintmode.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_zplPaperType.SelectedIndex = 0;
                comboBox_zplPaperType.DropDownStyle = ComboBoxStyle.DropDownList;
                // comboBox_zplSpeed and comboBox_zplDensity get no items in this method, so they
                // must already hold entries; the density default of index 6 needs at least seven.
                comboBox_zplSpeed.SelectedIndex = 0;
                comboBox_zplSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_zplDirect.SelectedIndex = 0;
                comboBox_zplDirect.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_zplDensity.SelectedIndex = 6;
                comboBox_zplDensity.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_TearFunc.SelectedIndex = 0;
                comboBox_TearFunc.DropDownStyle = ComboBoxStyle.DropDownList;
                //CN调整併排按钮
                label_zplPrintTest.Location = new Point(310, 309);
                // Moves the mode box to its Chinese position after the width change above;
                // label_zplPrintTest is moved to x = 310 in the same step.
                comboBox_zplPrintmode.Location = new Point(113, 22);

                // comboBox__First_test, comboBox__first_detection, comboBox_heibiao and
                // comboBox__line_fade are not filled here, so index 0 only works if they already
                // hold at least one entry.
                comboBox1_demo.SelectedIndex = 0;
                comboBox1_demo.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__First_test.SelectedIndex = 0;
                comboBox__First_test.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__prevent_Sticky_paper.SelectedIndex = 0;
                comboBox__prevent_Sticky_paper.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__first_detection.SelectedIndex = 0;
                comboBox__first_detection.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__sensor_sensitivity_select.SelectedIndex = 0;
                comboBox__sensor_sensitivity_select.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__prevent_Sticky_paper.SelectedIndex = 0;
                comboBox__prevent_Sticky_paper.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_heibiao.SelectedIndex = 0;
                comboBox_heibiao.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__line_fade.SelectedIndex = 0;
                comboBox__line_fade.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox4.SelectedIndex = 0;
                // Speed index 3 selects the fourth entry and density index 6 the seventh, so those
                // lists must hold at least four and seven entries.
                comboBox_speed_select.SelectedIndex = 3;
                comboBox_speed_select.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_density_select.SelectedIndex = 6;
                comboBox_density_select.DropDownStyle = ComboBoxStyle.DropDownList;



                // comboBox4 ends with its first entry selected either way, because index 0 is set
                // both before and after its style change.
                comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox4.SelectedIndex = 0;
                comboBox1_directio.SelectedIndex = 0;
                comboBox1_directio.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox2_usb.SelectedIndex = 0;
                comboBox2_usb.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__Wristband_sensitivity.SelectedIndex = 0;
                comboBox__Wristband_sensitivity.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_lock_density.SelectedIndex = 0;
                comboBox_lock_density.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox7.SelectedIndex = 0;
                comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox1_direction.SelectedIndex = 0;
                comboBox1_direction.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox8.SelectedIndex = 0;
                comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox1_demo.SelectedIndex = 0;
                comboBox1_demo.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox1_demoo.SelectedIndex = 0;
                comboBox1_demoo.DropDownStyle = ComboBoxStyle.DropDownList;
                // The lists filled above start on their first entry: ESC receipt mode, USB on,
                // default print count and reprint lock off.
                comboBox_modechanged.SelectedIndex = 0;
                comboBox2_usb.SelectedIndex = 0;
                comboBox2_printcount.SelectedIndex = 0;
                comboBox_reprint.SelectedIndex = 0;

                //ESC
                comboBox_esc.SelectedIndex = 0;
                // The ESC status list opens on index 0, the printer status query.
                comboBox_esc.DropDownStyle = ComboBoxStyle.DropDownList;

                // The Chinese branch picks index 0 here and the English branch picks index 1, so
                // the language list's entries must be in that order for each branch to show its
                // own language.
                comboBox_SetLanguage.SelectedIndex = 0;
                comboBox_SetLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_SetCodepage.SelectedIndex = 0;
                comboBox_PECopy.SelectedIndex = 0;
                comboBox_PECopy.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_density.SelectedIndex = 0;
                comboBox_density.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_LEDSetting.SelectedIndex = 0;
                comboBox_LEDSetting.DropDownStyle = ComboBoxStyle.DropDownList;

                comboBox_SetLanguage.SelectedIndex = 0;
                comboBox_SetLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_SetCodepage.SelectedIndex = 0;
                comboBox_SetCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_ips_fm1.SelectedIndex = 0;
                // As with comboBox_speed_select, index 3 selects the fourth speed entry, which
                // must exist.
                comboBox_speed.SelectedIndex = 3;
                comboBox_speed.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_beep_times.SelectedIndex = 0;
                comboBox_AutoDisconnect.SelectedIndex = 0;
                comboBox_AutoDisconnect.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_AutoDisconnect1.SelectedIndex = 0;
                comboBox_AutoDisconnect1.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox14.SelectedIndex = 0;
                comboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox15.SelectedIndex = 0;
                comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox16.SelectedIndex = 0;
                comboBox16.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_Connection.SelectedIndex = 0;
                comboBox_Connection.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_LANSpeed.SelectedIndex = 0;
                comboBox_LANSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_USBMode.SelectedIndex = 0;
                comboBox_USBMode.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_USBSerialNUM.SelectedIndex = 0;
                comboBox_USBSerialNUM.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_FontB.SelectedIndex = 0;
                comboBox_FontB.DropDownStyle = ComboBoxStyle.DropDownList;

                comboBoxMACAddress.SelectedIndex = 0;
                comboBoxMACAddress.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_SetQRCode.SelectedIndex = 0;
                comboBox_SetQRCode.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_DHCPMode.SelectedIndex = 0;
                comboBox_DHCPMode.DropDownStyle = ComboBoxStyle.DropDownList;

                // Index 2 selects the third code page entry, so this list needs at least three
                // entries.
                comboBox_PrintCodepage.SelectedIndex = 2;
                comboBox_PrintCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_PrintWidth.SelectedIndex = 0;
                comboBox_PrintWidth.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_PrintDirection.SelectedIndex = 0;
                comboBox_PrintDirection.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_cutter_buzzes.SelectedIndex = 0;
                comboBox_cutter_buzzes.DropDownStyle = ComboBoxStyle.DropDownList;

                comboBox_GernalSetting.SelectedIndex = 0;
                // comboBox_encoding is switched to DropDownList before its index is set, the
                // reverse of most boxes here; either order leaves the first entry selected.
                comboBox_encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                comboBox_encoding.SelectedIndex = 0;
                comboBox_GernalSetting.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_Arabic.SelectedIndex = 0;
                comboBox_Arabic.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_star_instruction.SelectedIndex = 0;
                comboBox_star_instruction.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_ResetFunction.SelectedIndex = 0;
                comboBox_ResetFunction.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_reprint.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox2_printcount.DropDownStyle = ComboBoxStyle.DropDownList;




                // Each DIP label is chosen from the checkbox's Checked state at the moment of the
                // refresh, and it describes what the current state means. For example, DIP1
                // checked reads as cutter off, and DIP5 checked reads 48 bytes per line against 42
                // unchecked.
                if (checkBox_DIP1.Checked)
                    checkBox_DIP1.Text = "1.关闭切刀";
                else
                    checkBox_DIP1.Text = "1.开启切刀";

                if (checkBox_DIP2.Checked)
                    checkBox_DIP2.Text = "2.关闭蜂鸣器";
                else
                    checkBox_DIP2.Text = "2.开启蜂鸣器";

                if (checkBox_DIP3.Checked)
                    checkBox_DIP3.Text = "3.打印浓度：浓";
                else
                    checkBox_DIP3.Text = "3.打印浓度：浅";

                if (checkBox_DIP4.Checked)
                    checkBox_DIP4.Text = "4.单字节模式(英文)";
                else
                    checkBox_DIP4.Text = "4.双字节模式(中文)";

                if (checkBox_DIP5.Checked)
                    checkBox_DIP5.Text = "5.每行字节数:48";
                else
                    checkBox_DIP5.Text = "5.每行字节数:42";

                if (checkBox_DIP6.Checked)
                    checkBox_DIP6.Text = "6.关闭切刀与钱箱(来单提醒)";
                else
                    checkBox_DIP6.Text = "6.开启切刀与钱箱(来单提醒)";
                // DIP7 and DIP8 both get the fixed label "7.波特率" and "8.波特率" whatever their
                // Checked state.
                checkBox_DIP7.Text = "7.波特率";
                checkBox_DIP8.Text = "8.波特率";

                comboBox_gap_detection.SelectedIndex = 0;
                comboBox_gap_detection.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_DHCP_setting.SelectedIndex = 0;
                comboBox_DHCP_setting.DropDownStyle = ComboBoxStyle.DropDownList;

                // Encryption and EncryptionP get no items here, so each must already hold at least
                // one entry for index 0.
                Encryption.SelectedIndex = 0;
                EncryptionP.SelectedIndex = 0;

                // comboBox2 is emptied by its own Clear, so it does not depend on the earlier
                // clearing. Each of the nine entries starts with a numeric code equal to its
                // index, from 0 to 8.
                comboBox2.Items.Clear();
                comboBox2.Items.AddRange(new object[]
                {
                    "0: 开放无加密",
                    "1: 开放WEP-H",
                    "2: 开放WEP-A",
                    "3: 共享WEP-H",
                    "4: 共享WEP-A",
                    "5: WPAPSK TKIP",
                    "6: WPAPSK AES",
                    "7: WPA2PSK TKIP",
                    "8: WPA2PSK AES"
                });


                // Always true right after adding nine entries; it guards the fixed index below.
                if (comboBox2.Items.Count > 0)
                {
                    // Index 8 selects the last entry, WPA2PSK AES, as the default. After Clear the
                    // selection is -1, so this is a change and raises the event if the handler is
                    // attached.
                    comboBox2.SelectedIndex = 8;
                    // The handler is called directly so its work for the default entry happens
                    // even when it is not subscribed yet. When it is already subscribed, it runs
                    // once from the event above and once from this call.
                    comboBox2_SelectedIndexChanged(comboBox2, EventArgs.Empty);
                }
                // Removing before adding stops the subscription count from growing over repeated
                // refreshes. Removing a handler that is not attached does nothing, and one that is
                // attached once stays attached once.
                comboBox2.SelectedIndexChanged -= comboBox2_SelectedIndexChanged;
                comboBox2.SelectedIndexChanged += comboBox2_SelectedIndexChanged;

            }
            else if (g_is_eng)
            {
                // English branch. It mirrors the Chinese one with English texts and layout, and
                // its item orders match the Chinese lists, so the same index selects the same
                // setting in both languages.
                label174.Location = new Point(15, 45);
                label173.Location = new Point(15, 95);
                label172.Location = new Point(15, 115);
                tabPage20.Text = "Serial port parameter settings";

                //ESC串口栏目
                comboBox_esc.Items.Add("Printer status:");
                comboBox_esc.Items.Add("Offline status");
                comboBox_esc.Items.Add("Cutter status");
                comboBox_esc.Items.Add("Error status:");

                // The same fields as in the Chinese branch receive English text here, so the
                // prompt language is whichever branch ran last.
                selectFiles = "Please select a file";
                comboBox_LEDSetting.Items.Add("L Mode");
                comboBox_LEDSetting.Items.Add("N Mode");

                comboBox_PrintDirection.Items.Add("Forward");
                comboBox_PrintDirection.Items.Add("Backward");
                comboBox_cutter_buzzes.Items.Add("Enable");
                comboBox_cutter_buzzes.Items.Add("Disable");
                comboBox_PECopy.Items.Add("Enable");
                comboBox_PECopy.Items.Add("Disable");

                successSet = "Success";
                successSettitle = "Prompt";
                bmpTitle = "Prompt";
                bmpContent = "Please choose a picture";

                // Same layout as the Chinese list: index 0 is disabled and index n, from 1 to 5,
                // is enabled with an n-minute timeout.
                comboBox_AutoDisconnect.Items.Add("Disable");
                comboBox_AutoDisconnect.Items.Add("Enable - 1min");
                comboBox_AutoDisconnect.Items.Add("Enable - 2min");
                comboBox_AutoDisconnect.Items.Add("Enable - 3min");
                comboBox_AutoDisconnect.Items.Add("Enable - 4min");
                comboBox_AutoDisconnect.Items.Add("Enable - 5min");
                comboBox_AutoDisconnect1.Items.Add("Disable");
                comboBox_AutoDisconnect1.Items.Add("Enable - 1min");
                comboBox_AutoDisconnect1.Items.Add("Enable - 2min");
                comboBox_AutoDisconnect1.Items.Add("Enable - 3min");
                comboBox_AutoDisconnect1.Items.Add("Enable - 4min");
                comboBox_AutoDisconnect1.Items.Add("Enable - 5min");
                comboBox_FontB.Items.Add("Enable");
                comboBox_FontB.Items.Add("Disable");
                comboBoxMACAddress.Items.Add("hexadecimal");
                comboBoxMACAddress.Items.Add("decimal");
                comboBox_SetQRCode.Items.Add("Enable");
                comboBox_SetQRCode.Items.Add("Disable");
                // Static addressing at index 0 and DHCP modes 1 to 3 at indexes 1 to 3, as in
                // Chinese.
                comboBox_DHCPMode.Items.Add("Static");
                comboBox_DHCPMode.Items.Add("DHCP 1");
                comboBox_DHCPMode.Items.Add("DHCP 2");
                comboBox_DHCPMode.Items.Add("DHCP 3");
                comboBox_USBSerialNUM.Items.Add("Fix");
                comboBox_USBSerialNUM.Items.Add("Not Fix");

                comboBox_ResetFunction.Items.Add("Enable");
                comboBox_ResetFunction.Items.Add("Disable");

                comboBox__sensor_sensitivity_select.Items.Add("High");
                comboBox__sensor_sensitivity_select.Items.Add("Ordinary");
                comboBox__prevent_Sticky_paper.Items.Add("OFF");
                comboBox__prevent_Sticky_paper.Items.Add("1min");
                comboBox__prevent_Sticky_paper.Items.Add("2min");
                comboBox__prevent_Sticky_paper.Items.Add("3min");

                // As in Chinese, the two demo lists hold the same entries in opposite order:
                // comboBox1_demoo starts with Receipt and comboBox1_demo with Barcode.
                comboBox1_demoo.Items.Add("Receipt");
                comboBox1_demoo.Items.Add("Barcode");
                comboBox1_demo.Items.Add("Barcode");
                comboBox1_demo.Items.Add("Receipt");

                comboBox2_usb.Items.Add("ON");
                comboBox2_usb.Items.Add("OFF");
                comboBox_gap_detection.Items.Add("ON");
                comboBox_gap_detection.Items.Add("OFF");
                comboBox_DHCP_setting.Items.Add("ON");
                comboBox_DHCP_setting.Items.Add("OFF");

                // English equivalents of the three reprint choices, in the Chinese order.
                comboBox_reprint.Items.Add("Permanent Disable");
                comboBox_reprint.Items.Add("Permanent Enable");
                comboBox_reprint.Items.Add("Not locked");

                comboBox1_directio.Items.Add("Default");
                comboBox1_directio.Items.Add("direction 0,0");
                comboBox1_directio.Items.Add("direction 0,1");
                comboBox1_directio.Items.Add("direction 1,0");
                comboBox1_directio.Items.Add("direction 1,1");

                comboBox1_direction.Items.Add("Default");
                comboBox1_direction.Items.Add("direction 0,0");
                comboBox1_direction.Items.Add("direction 0,1");
                comboBox1_direction.Items.Add("direction 1,0");
                comboBox1_direction.Items.Add("direction 1,1");
                comboBox2_printcount.Items.Add("default");
                comboBox2_printcount.Items.Add("Lock a copy");

                comboBox_PrintWidth.Items.Add("80");
                comboBox_PrintWidth.Items.Add("58");

                // Same accepted range, -120 to 120, as the Chinese message.
                outRange = "Out of range!（Effective range：-120-120）";
                outRangeTitle = "Prompt";
                comboBox_modechanged.Items.Add("Receipt(ESC)");
                comboBox_modechanged.Items.Add("Barcode(TSPL)");
                comboBox_modechanged.Items.Add("Zebra(ZPL)");

                // Same ZPL print mode and paper type orders as the Chinese branch, so the default
                // index 0 chosen below means direct thermal and continuous paper in both
                // languages.
                comboBox_zplPrintmode.Items.Add("Direct thermal");
                comboBox_zplPrintmode.Items.Add("Thermal transfer");
                comboBox_zplPaperType.Items.Add("Continuous");
                comboBox_zplPaperType.Items.Add("Black mark");
                comboBox_zplPaperType.Items.Add("Gap");

                comboBox_zplDirect.Items.Add("Default");
                comboBox_zplDirect.Items.Add("Rotate 180°");
                comboBox_TearFunc.Items.Add("Tear off");
                comboBox_TearFunc.Items.Add("Peel off");
                comboBox_TearFunc.Items.Add("Rewind");
                comboBox_TearFunc.Items.Add("Cutter");
                // The English layout widens the mode box to 117 pixels, against 72 in Chinese.
                comboBox_zplPrintmode.Width = 117;
                comboBox_zplPrintmode.Height = 23;
                //EN調整併排按钮
                label_zplPrintTest.Location = new Point(244, 309);
                // Moves the mode box to x = 68 next to its wider label; label_zplPrintTest is
                // moved to x = 244 in the same step.
                comboBox_zplPrintmode.Location = new Point(68, 22);
                comboBox_zplPrintmode.SelectedIndex = 0;
                comboBox_zplPrintmode.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_zplPaperType.SelectedIndex = 0;
                comboBox_zplPaperType.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_zplSpeed.SelectedIndex = 0;
                comboBox_zplSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_zplDirect.SelectedIndex = 0;
                comboBox_zplDirect.DropDownStyle = ComboBoxStyle.DropDownList;
                // Same default as in Chinese: index 6, which needs at least seven density entries.
                comboBox_zplDensity.SelectedIndex = 6;
                comboBox_zplDensity.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_TearFunc.SelectedIndex = 0;
                comboBox_TearFunc.DropDownStyle = ComboBoxStyle.DropDownList;

                comboBox__First_test.SelectedIndex = 0;
                comboBox__First_test.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__prevent_Sticky_paper.SelectedIndex = 0;
                comboBox__prevent_Sticky_paper.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__first_detection.SelectedIndex = 0;
                comboBox__first_detection.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__sensor_sensitivity_select.SelectedIndex = 0;
                comboBox__sensor_sensitivity_select.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__prevent_Sticky_paper.SelectedIndex = 0;
                comboBox__prevent_Sticky_paper.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_heibiao.SelectedIndex = 0;
                comboBox_heibiao.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__line_fade.SelectedIndex = 0;
                comboBox__line_fade.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox4.SelectedIndex = 0;
                comboBox_speed_select.SelectedIndex = 3;
                comboBox_speed_select.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_density_select.SelectedIndex = 6;
                comboBox_density_select.DropDownStyle = ComboBoxStyle.DropDownList;



                comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox4.SelectedIndex = 0;
                comboBox1_directio.SelectedIndex = 0;
                comboBox1_directio.DropDownStyle = ComboBoxStyle.DropDownList;

                comboBox_esc.SelectedIndex = 0;
                comboBox_esc.DropDownStyle = ComboBoxStyle.DropDownList;

                // comboBox2_usb gets its style here, and its index 0 ("ON") is set further below.
                comboBox2_usb.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox__Wristband_sensitivity.SelectedIndex = 0;
                comboBox__Wristband_sensitivity.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_lock_density.SelectedIndex = 0;
                comboBox_lock_density.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox7.SelectedIndex = 0;
                comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox1_direction.SelectedIndex = 0;
                comboBox1_direction.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox8.SelectedIndex = 0;
                comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox1_demo.SelectedIndex = 0;
                comboBox1_demo.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_modechanged.SelectedIndex = 0;
                comboBox2_usb.SelectedIndex = 0;
                comboBox2_printcount.SelectedIndex = 0;
                comboBox_reprint.SelectedIndex = 0;

                comboBox_PECopy.SelectedIndex = 0;
                comboBox_PECopy.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_density.SelectedIndex = 0;
                comboBox_density.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_LEDSetting.SelectedIndex = 0;
                comboBox_LEDSetting.DropDownStyle = ComboBoxStyle.DropDownList;

                // Index 1 here, unlike the 0 used in the Chinese branch, selects the second entry
                // of the language list.
                comboBox_SetLanguage.SelectedIndex = 1;
                comboBox_SetLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_SetCodepage.SelectedIndex = 0;
                comboBox_SetCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_ips_fm1.SelectedIndex = 0;
                comboBox_speed.SelectedIndex = 3;
                comboBox_speed.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_reprint.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox2_printcount.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_beep_times.SelectedIndex = 0;
                comboBox_AutoDisconnect.SelectedIndex = 0;
                comboBox_AutoDisconnect.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_AutoDisconnect1.SelectedIndex = 0;
                comboBox_AutoDisconnect1.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox14.SelectedIndex = 0;
                comboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox15.SelectedIndex = 0;
                comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox16.SelectedIndex = 0;
                comboBox16.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_Connection.SelectedIndex = 0;
                comboBox_Connection.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_LANSpeed.SelectedIndex = 0;
                comboBox_LANSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_USBMode.SelectedIndex = 0;
                comboBox_USBMode.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_USBSerialNUM.SelectedIndex = 0;
                comboBox_USBSerialNUM.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_FontB.SelectedIndex = 0;
                comboBox_FontB.DropDownStyle = ComboBoxStyle.DropDownList;

                comboBoxMACAddress.SelectedIndex = 0;
                comboBoxMACAddress.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_SetQRCode.SelectedIndex = 0;
                comboBox_SetQRCode.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_DHCPMode.SelectedIndex = 0;
                comboBox_DHCPMode.DropDownStyle = ComboBoxStyle.DropDownList;

                // Index 2 selects the third code page entry, as in the Chinese branch.
                comboBox_PrintCodepage.SelectedIndex = 2;
                comboBox_PrintCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_PrintWidth.SelectedIndex = 0;
                comboBox_PrintWidth.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_PrintDirection.SelectedIndex = 0;
                comboBox_PrintDirection.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_cutter_buzzes.SelectedIndex = 0;
                comboBox_cutter_buzzes.DropDownStyle = ComboBoxStyle.DropDownList;

                comboBox_GernalSetting.SelectedIndex = 0;
                comboBox_encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                comboBox_encoding.SelectedIndex = 0;
                comboBox_GernalSetting.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_Arabic.SelectedIndex = 0;
                comboBox_Arabic.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_star_instruction.SelectedIndex = 0;
                comboBox_star_instruction.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_ResetFunction.SelectedIndex = 0;
                comboBox_ResetFunction.DropDownStyle = ComboBoxStyle.DropDownList;

                // comboBox1_demoo opens on index 0, "Receipt".
                comboBox1_demoo.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox1_demoo.SelectedIndex = 0;


                // The DIP labels follow the same rule as in Chinese: the text describes the
                // current Checked state at refresh time.
                if (checkBox_DIP1.Checked)
                    checkBox_DIP1.Text = "1.Disable cutter";
                else
                    checkBox_DIP1.Text = "1.Enable cutter";

                if (checkBox_DIP2.Checked)
                    checkBox_DIP2.Text = "2.Disable Beeper";
                else
                    checkBox_DIP2.Text = "2.Enable Beeper";

                if (checkBox_DIP3.Checked)
                    checkBox_DIP3.Text = "3.Set Density： Dark";
                else
                    checkBox_DIP3.Text = "3.Set Density： Light";

                if (checkBox_DIP4.Checked)
                    checkBox_DIP4.Text = "4.Alphanumeric Mode";
                else
                    checkBox_DIP4.Text = "4.Double Byte Mode (Chinese)";

                if (checkBox_DIP5.Checked)
                    checkBox_DIP5.Text = "5.Bytes per line:48";
                else
                    checkBox_DIP5.Text = "5.Bytes per line:42";

                // The embedded \r\n splits the long DIP6 label over two lines.
                if (checkBox_DIP6.Checked)
                    checkBox_DIP6.Text = "6.Disable cutter and cash drawer\r\n (function to remind incoming orders)";
                else
                    checkBox_DIP6.Text = "6.Enable cutter and cash drawer\r\n (function to remind incoming orders)";
                // DIP7 and DIP8 again get a fixed label whatever their state.
                checkBox_DIP7.Text = "7.Baudrate";
                checkBox_DIP8.Text = "8.Baudrate";

                comboBox_gap_detection.SelectedIndex = 0;
                comboBox_gap_detection.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox_DHCP_setting.SelectedIndex = 0;
                comboBox_DHCP_setting.DropDownStyle = ComboBoxStyle.DropDownList;





                // As in Chinese, these boxes must already hold entries for index 0 to be valid.
                Encryption.SelectedIndex = 0;
                EncryptionP.SelectedIndex = 0;

                // The English encryption list keeps the Chinese order, with the numeric code
                // prefix equal to the index.
                comboBox2.Items.Clear();
                comboBox2.Items.AddRange(new object[] {
                    "0: OPEN NONE",
                    "1: OPEN WEP-H",
                    "2: OPEN WEP-A",
                    "3: SHARED WEP-H",
                    "4: SHARED WEP-A",
                    "5: WPAPSK TKIP",
                    "6: WPAPSK AES",
                    "7: WPA2PSK TKIP",
                    "8: WPA2PSK AES"
                });


                if (comboBox2.Items.Count > 0)
                {
                    // Same default as the Chinese branch: the last entry, code 8, WPA2PSK AES.
                    comboBox2.SelectedIndex = 8;
                    // Direct call for the default entry, as in the Chinese branch.
                    comboBox2_SelectedIndexChanged(comboBox2, EventArgs.Empty);
                }
                // Same remove-then-add wiring as in the Chinese branch, so the handler stays
                // attached once however often the language is refreshed.
                comboBox2.SelectedIndexChanged -= comboBox2_SelectedIndexChanged;
                comboBox2.SelectedIndexChanged += comboBox2_SelectedIndexChanged;


            }


        }
    }
}
