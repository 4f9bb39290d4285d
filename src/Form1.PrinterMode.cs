/*
 * Form1 keeps flags for the UI language and for the printer command mode (ESC, TSPL or ZPL), and
 * it rebuilds the settings screen when the mode combo box changes. Three WiFi buttons share one
 * flow: check whether WiFi is available through WifiSelectForm, warn and stop if it is not,
 * otherwise open the picker dialog and copy the chosen SSID into a text box that differs per
 * button. The DHCP checkbox switches the static address fields on or off, and the unit radio
 * buttons relabel the ZPL label size fields. Dispose releases the designer components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MultiLanguage;
using GP80SettingTool.Using_Forms;

namespace MivoLia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// g_is_chn has no initializer, so it starts false. When both language flags are false, the
        /// mode and unit handlers leave their text untouched.
        /// </summary>
        public bool g_is_chn;//标记当前软件是否为中文版
        public bool g_is_eng = false;//标记当前软件是否为英文版
        /// <summary>
        /// The mode handler sets exactly one of these three flags for indexes 0 to 2; any other
        /// index leaves them as they were.
        /// </summary>
        public bool gb_is_tspl = false;//标记当前连接的是否是tspl打印机
        public bool gb_is_esc = false;//标记当前连接的是否是esc打印机
        public bool gb_is_zpl = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fills textBox26 with the SSID picked in the dialog.
        /// </summary>
        private void button_WIFI1_Click(object sender, EventArgs e)
        {
            string errorMessage;
            // On false, the out errorMessage is shown as a warning and no dialog opens. The
            // language flag is passed along with the check.
            if (!GP80SettingTool.Using_Forms.WifiSelectForm.CheckWifiAvailable(
                g_is_chn,
                out errorMessage))
            {
                MessageBox.Show(
                    errorMessage,
                    g_is_chn ? "提示" : "Info",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // The using block disposes the dialog after it closes. SelectedSSID is read before
            // that happens, and only on OK, so Cancel leaves the text box unchanged.
            using (WifiSelectForm wifi = new WifiSelectForm(g_is_chn))
            {
                if (wifi.ShowDialog() == DialogResult.OK)
                {
                    textBox26.Text = wifi.SelectedSSID;
                }
            }
        }
        
        /// <summary>
        /// Same flow as button_WIFI1_Click, but the SSID goes to STANameP.
        /// </summary>
        private void button_WIFI2_Click(object sender, EventArgs e)
        {
            string errorMessage;
            if (!GP80SettingTool.Using_Forms.WifiSelectForm.CheckWifiAvailable(
                g_is_chn,
                out errorMessage))
            {
                MessageBox.Show(
                    errorMessage,
                    g_is_chn ? "提示" : "Info",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            using (WifiSelectForm wifi = new WifiSelectForm(g_is_chn))
            {
                if (wifi.ShowDialog() == DialogResult.OK)
                {
                    STANameP.Text = wifi.SelectedSSID;
                }
            }
        }

        /// <summary>
        /// Same flow again, with STAName as the target.
        /// </summary>
        private void button_WIFI3_Click(object sender, EventArgs e)
        {
            string errorMessage;
            if (!GP80SettingTool.Using_Forms.WifiSelectForm.CheckWifiAvailable(
                g_is_chn,
                out errorMessage))
            {
                MessageBox.Show(
                    errorMessage,
                    g_is_chn ? "提示" : "Info",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            using (WifiSelectForm wifi = new WifiSelectForm(g_is_chn))
            {
                if (wifi.ShowDialog() == DialogResult.OK)
                {
                    STAName.Text = wifi.SelectedSSID;
                }
            }
        }

        private void groupBox30_Enter(object sender, EventArgs e)
        {

        }

        private void txtMask_Click(object sender, EventArgs e)
        {

        }
        private void button_settingwifi_Click(object sender, EventArgs e)
        {

        }

        #region "WIFI DHCP"
        /// <summary>
        /// Checked means DHCP: the IP, subnet mask and gateway controls are disabled and cleared.
        /// Unchecking enables them again but does not bring back the cleared values.
        /// </summary>
        private void cB_enable_dhcp_CheckedChanged(object sender, EventArgs e)
        {
            bool enable_dhcp = cB_enable_dhcp.Checked;
            ipAddressControl2.Enabled = !enable_dhcp;
            ipAddressControl_same_segment_subnet_mask.Enabled = !enable_dhcp;
            ipAddressControl_same_segment_gateway.Enabled = !enable_dhcp;

            if(enable_dhcp)
            {
                ipAddressControl2.Clear();
                ipAddressControl_same_segment_subnet_mask.Clear();
                ipAddressControl_same_segment_gateway.Clear();
            }
        }
        #endregion

        private void comboBox_modechanged_SelectedIndexChanged(object sender, EventArgs e)
        {
            // statusLabel is set before the branches. If neither language flag is set, it keeps
            // its earlier value, and that value is what is written to label94_printer_state.
            if (g_is_chn)//如果是中文
            {
                statusLabel = "未知";
            }
            else if (g_is_eng)//如果是英文
            {
                statusLabel = "unknown";
            }
            if (comboBox_modechanged.SelectedIndex == 0)//如果是选择esc
            {
                // Each mode shows its own settings group and the function-select group, always
                // passing 119,199 and 18,199.
                show_groupbox(groupBox_basicfunction, 119, 199);
                show_groupbox(groupBox_function_select, 18, 199);

                gb_is_esc = true;
                gb_is_tspl = false;
                gb_is_zpl = false;

                label94_printer_state.Text = statusLabel;
                comboBox_esc.Enabled = true;
                groupBox24_fanhui.Visible = true;
                button_one_click_setup_ALLIP.Visible = true;

                //隐藏掉TSPL时候的代理界面
                tabPage22.Parent = null;

                //把ESC代理的界面添加
                tabPage16.Parent = tabControl4;
                // A tab is hidden by setting its Parent to null, which detaches it from
                // tabControl4 but keeps the object so a later mode can attach it again. ESC
                // detaches tabPage22 and attaches 16, 17, 18 and 21.
                tabPage17.Parent = tabControl4;
                tabPage18.Parent = tabControl4;
                tabPage21.Parent = tabControl4;

                // Only the ESC branch resets comboBox1 to its first item and hides groupBox26 and
                // groupBox28. The other modes leave these as the last mode set them.
                comboBox1.SelectedIndex = 0;
                groupBox26.Visible = false;
                groupBox28.Visible = false;
            }
            else if (comboBox_modechanged.SelectedIndex == 1)//如果是选择tspl
            {
                // TSPL detaches tabPage21, attaches tabPage22, keeps 16 to 18, and disables
                // comboBox_esc.
                show_groupbox(tspl_basic_set, 119, 199);
                show_groupbox(groupBox_function_select, 18, 199);

                gb_is_esc = false;
                gb_is_tspl = true;
                gb_is_zpl = false;

                label94_printer_state.Text = statusLabel;
                comboBox_esc.Enabled = false;
                groupBox24_fanhui.Visible = true;
                button_one_click_setup_ALLIP.Visible = true;

                tabPage21.Parent = null;

                //把ESC代理的界面添加
                tabPage16.Parent = tabControl4;
                tabPage17.Parent = tabControl4;
                tabPage18.Parent = tabControl4;

                //显示TSPL时候的代理界面
                tabPage22.Parent = tabControl4;
            }
            else if(comboBox_modechanged.SelectedIndex == 2)//如果是选择zpl
            {
                // ZPL uses the same tab set as TSPL, but it hides groupBox24_fanhui, which the
                // other two modes show.
                show_groupbox(groupBox_zpl, 119, 199);
                show_groupbox(groupBox_function_select, 18, 199);
                gb_is_esc = false;
                gb_is_tspl = false;
                gb_is_zpl = true;

                label94_printer_state.Text = statusLabel;
                comboBox_esc.Enabled = false;
                groupBox24_fanhui.Visible = false;
                button_one_click_setup_ALLIP.Visible = true;

                tabPage21.Parent = null;

                //把ESC代理的界面添加
                tabPage16.Parent = tabControl4;
                tabPage17.Parent = tabControl4;
                tabPage18.Parent = tabControl4;

                //显示TSPL时候的代理界面
                tabPage22.Parent = tabControl4;
            }

            // Runs after every selection, including an index outside 0 to 2 where no branch
            // matched.
            ML.LoadFormLanguage(this);
        }

        /// <summary>
        /// Shared unit handler; sender is ignored. The radio buttons are checked in the order cm,
        /// inch, mm, and the first checked one wins.
        /// </summary>
        private void selectUnit(object sender, EventArgs e)
        {
            if (radioButton_zplCM.Checked)
            {
                if (g_is_chn)
                {
                    label_zplHeight.Text = "标签高度（cm）:";
                    label_zplWidth.Text = "标签宽度（cm）:";
                }
                else if (g_is_eng)
                {
                    label_zplHeight.Text = "Label Height(cm):";
                    label_zplWidth.Text = "Label Width(cm):";
                }

                // Both size boxes are emptied on every unit change, so a value typed in the old
                // unit is thrown away rather than converted. This happens even when neither
                // language flag changed the labels.
                textBox_zplWidth.Text = "";
                textBox_zplHeight.Text = "";
            }
            else if (radioButton_zplINCH.Checked)
            {
                if (g_is_chn)
                {
                    label_zplHeight.Text = "标签高度（inch）:";
                    label_zplWidth.Text = "标签宽度（inch）:";
                }
                else if (g_is_eng)
                {
                    label_zplHeight.Text = "Label Height(inch):";
                    label_zplWidth.Text = "Label Width(inch):";
                }
                textBox_zplWidth.Text = "";
                textBox_zplHeight.Text = "";
            }
            else if (radioButton_zplMM.Checked)
            {
                if (g_is_chn)
                {
                    label_zplHeight.Text = "标签高度（mm）:";
                    label_zplWidth.Text = "标签宽度（mm）:";
                }
                else if (g_is_eng)
                {
                    label_zplHeight.Text = "Label Height(mm):";
                    label_zplWidth.Text = "Label Width(mm):";
                }
                textBox_zplWidth.Text = "";
                textBox_zplHeight.Text = "";
            }
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components, so the null check
            // avoids calling Dispose on null; the base Dispose runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
