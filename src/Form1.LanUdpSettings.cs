/*
 * Handles the main form's network side: it finds LAN printers over UDP, cuts the MAC, IP, netmask
 * and gateway out of the selected search reply, and writes new settings back as MAC-addressed UDP
 * commands. It also sends fixed byte commands over the printer connection (self test, cash drawer,
 * beep, DIP switches), pings addresses, and asks a web service for a newer build to download. Raw
 * search replies sit in listBox_searchprinterip_fm1 and are read into laninfo through
 * listBox_searchip_fm1's selection. Each send opens a connection, sends and closes it, and the
 * update handler needs get_lastest_version to fill the version and URL fields first.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using GP80SettingTool;
using GP80SettingTool.Using_Forms;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using RestSharp;

namespace MivoLia
{
    public partial class Form1 : Form
    {
        //byte array可供button和checkbox用
        private byte[] selftest = new byte[] { 0x1f, 0x1b, 0x1f, 0xff, 0x00, 0x1f, 0x12, 0x08, 0x12, 0x0C };
        /// <summary>
        /// Sent first, ahead of the self test, cash drawer and DIP write commands, in the handlers
        /// below.
        /// </summary>
        private byte[] cls = new byte[] { 0x1b, 0x40 };
        private byte[] cashdrawer1 = new byte[] { 0x1f, 0x1b, 0x1f, 0xb2, 0x0F, 0x1F, 0x1E, 0x1D, 0x1C, 0x1B, 0x1A, 0x19, 0x18, 0x17, 0x16, 0x15, 0x14, 0x13, 0x12, 0x11, 0x10 };
        private byte[] lf = new byte[] { 0x0a };
        /// <summary>
        /// Sent last, on the same connection, after each DIP write in this file and before
        /// Close_Printer.
        /// </summary>
        private byte[] rebootprinter = new byte[] { 0x1f, 0x1b, 0x1f, 0xff, 0x45 };
        private byte[] cutpaper = new byte[] { 0x1d, 0x56, 0x41, 0x32 };//GS V A 走纸切纸
        private byte[] hexmode = new byte[] { 0x1f, 0x1b, 0x1f, 0xff, 0x48 };//进入十六进制模式
        private byte[] lfwith1B40 = new byte[] { 0x0a, 0x1b, 0x40 };
        private const string CRLF = "\r\n";
        private int dotsPerMm = 8;//每毫米点数：203dpi为8，300dpi为12

        //WiFi模块设置：[9]为模式/加密方式/长度
        private byte[] ModeSet = new byte[] { 0x1f, 0x1b, 0x1f, 0xd0, 0x11, 0x12, 0x13, 0x14, 0x15, 0x00 };
        private byte[] APSet = new byte[] { 0x1f, 0x1b, 0x1f, 0xd1, 0x11, 0x12, 0x13, 0x14, 0x15, 0x00 };
        private byte[] STANameC = new byte[] { 0x1f, 0x1b, 0x1f, 0xd2, 0x11, 0x12, 0x13, 0x14, 0x15, 0x00 };
        private byte[] STAPWDC = new byte[] { 0x1f, 0x1b, 0x1f, 0xd3, 0x11, 0x12, 0x13, 0x14, 0x15, 0x00 };
        private byte[] END = new byte[] { 0x1f, 0x1b, 0x1f, 0xd4, 0x11, 0x12, 0x13, 0x14, 0x15, 0x00 };
        //网络设置前缀，后面跟长度和文本
        private byte[] IP_PREFIX = new byte[] { 0x1f, 0x1b, 0x1f, 0xd5, 0x11, 0x12, 0x13, 0x14, 0x15 };
        private byte[] MASK_PREFIX = new byte[] { 0x1f, 0x1b, 0x1f, 0xd6, 0x11, 0x12, 0x13, 0x14, 0x15 };
        private byte[] GATEWAY_PREFIX = new byte[] { 0x1f, 0x1b, 0x1f, 0xd7, 0x11, 0x12, 0x13, 0x14, 0x15 };
        private byte[] STA_PREFIX = new byte[] { 0x1f, 0x1b, 0x1f, 0xd8, 0x11, 0x12, 0x13, 0x14, 0x15 };
        /// <summary>
        /// All LAN command text in combine_laninfo_command is encoded with this. Its command
        /// strings and the dotted IP parameters are plain ASCII characters, which GB18030 encodes
        /// as the same single bytes.
        /// </summary>
        private Encoding GB18030 = Encoding.GetEncoding(54936);
        bool oem = true;//中性版：新版本下载为“中性设置工具”+版本号+“.exe”，下载后可直接打开
        /// <summary>
        /// Version.ToString() gives the four-part form, such as 1.0.1.3. The update check compares
        /// it to the service's first reply line as an exact string, so both must use the same form.
        /// </summary>
        private string gs_version_current = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        /// <summary>
        /// Set by get_lastest_version. Empty means there was no usable two-line answer, which
        /// ToolStripMenuItem_checkupdate_Click reports as a network error.
        /// </summary>
        private string gs_version_lastest;
        /// <summary>
        /// Second line of the update service reply; HttpDownloadFile fetches from it when the user
        /// accepts an update.
        /// </summary>
        private string gs_download_url_lastest;
        
        /// <summary>
        /// Reset to false whenever the text of comboBox_ips_fm1 changes.
        /// </summary>
        bool port_is_checked_ok;

        /// <summary>
        /// Becomes true once button_searchprinterip_Click has put at least one IP into
        /// comboBox_ips_fm1.
        /// </summary>
        public bool gb_had_search_printer;
        /// <summary>
        /// Cleared by button_testingentry_Click before it opens the settings dialog.
        /// </summary>
        public bool gb_enter_to_setting;
        /// <summary>
        /// While this is empty, button_testingentry_Click shows a prompt and does not open the
        /// settings form.
        /// </summary>
        public string selectedmodel = "";


        /// <summary>
        /// Destination for every UDP send in this file, both the search string and the
        /// combine_laninfo_command packets.
        /// </summary>
        IPEndPoint TargetEndpoint;
        /// <summary>
        /// Must be open (connect_udp or connect_wifi_udp returned true) before senddata_udp or the
        /// search send; if it is null, Send throws.
        /// </summary>
        UdpClient uc;
        IPEndPoint ipep;
        IPEndPoint ResourceEndpoint;
        Thread threadGettingUDPREC;
        bool b_udpconnectstatus;
               


        /// <summary>
        /// Copied from comboBox_ips_fm1.SelectedIndex only when the LAN radio button is checked as
        /// the settings form opens.
        /// </summary>
        public int index_ipselected;       
        /// <summary>
        /// True when the settings form was opened with LAN chosen, false for any other connection
        /// type.
        /// </summary>
        public bool gb_selected_lan;
        #region 局域网函数
       
        /**********************WIFI_UDP****************/
        //搜索打印机的IP
        private void search_wifi_printer()
        {
            //网口的搜索不需要用到,选择器和usb,网口独立出来           

            if (g_is_chn)
            {
                // The failure text is prepared before anything is sent, but it is shown only from
                // the catch block when the search throws.
                udpStatus = "当前状态: 无法搜索，请检查设备网口配置2!";
            }
            else if (g_is_eng)
            {
                udpStatus = "Status：Unable to search, please check the device network port configuration 2!";
            }
            listBox_searchprinterip_fm1.Items.Clear();
            listBox_searchip_fm1.Text = "";

            // Fixed ASCII search string. It goes out once, and whatever the printers send back is
            // gathered afterwards by get_laninfo_total.
            string command_search_eth = "HF-A11ASSISTHREAD";
            byte[] eth_searchip_cmdarray = Encoding.ASCII.GetBytes(command_search_eth);

            try
            {
                if (connect_wifi_udp())
                {
                    listBox_searchprinterip_fm1.Items.Clear();
                    uc.Send(eth_searchip_cmdarray, eth_searchip_cmdarray.Length, TargetEndpoint);
                    // Waits 200 ms after the send, then closes the socket before get_laninfo_total
                    // works through the results.
                    Delay(200);
                    disconnect_udp();
                    get_laninfo_total();
                }
            }
            catch
            {
                if (Connected) disconnect_udp();//发送失败也关闭UDP
                // Only an exception lands here. If connect_wifi_udp simply returns false, nothing
                // is shown.
                label_mainstatus.Text = udpStatus;
            }
        }
        private void button_searchprinterip_Click(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                // This text is shown only when the search leaves the raw result list empty.
                ipStatus = "局域网内不存在打印机，请确认!";
            }
            else if (g_is_eng)
            {
                ipStatus = "There is no printer in the LAN.Please confirm!";
            }
            search_ip_printer();
            if (listBox_searchprinterip_fm1.Items.Count > 0)
            {
                comboBox_ips_fm1.Items.Clear();
                listBox_searchip_fm1.Items.Clear();
                for (int i = 0; i < listBox_searchprinterip_fm1.Items.Count; i++)
                {
                    string lan_parameters = listBox_searchprinterip_fm1.Items[i].ToString();
                    int indexip = lan_parameters.IndexOf("IP:");
                    int indexsubnet = lan_parameters.IndexOf(";SUBNETWORK");
                    comboBox_ips_fm1.Items.Add(lan_parameters.Substring(indexip, indexsubnet - indexip).Replace("IP:", ""));
                    // These run for every entry, so the end state is the LAN button selected, the
                    // first IP chosen and the drop-down open.
                    radioButton_LAN.Select();
                    comboBox_ips_fm1.SelectedIndex = 0;
                    comboBox_ips_fm1.DroppedDown = true;
                    gb_had_search_printer = true;
                }
            }
            else
            {
                MessageBox.Show(ipStatus);
            }
        }
          
        /// <summary>
        /// Searches again, then records whether LAN is chosen and which IP index, and opens
        /// Form4_SettingandTesting modally. It passes this form, whose public gb_selected_lan and
        /// index_ipselected fields were just set.
        /// </summary>
        private void button_testingentry_Click(object sender, EventArgs e)
        {
            if (selectedmodel != "")
            {
                gb_enter_to_setting = false;
                search_ip_printer();

                if (radioButton_LAN.Checked == true)
                {
                    index_ipselected = comboBox_ips_fm1.SelectedIndex;
                    gb_selected_lan = true;
                }
                else
                {
                    gb_selected_lan = false;
                }
                Form4_SettingandTesting form4 = new Form4_SettingandTesting(this);
                form4.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("请选择机型!");
            }

        }
        private void button_searchprinter_fm1_Click(object sender, EventArgs e)
        {
            // Clears only the visible list; the raw result list is refilled by search_ip_printer.
            listBox_searchip_fm1.Items.Clear();
            search_ip_printer();          
        }
        /// <summary>
        /// Reads the string as two-character hexadecimal pairs, e.g. "0A1B" gives {0x0A, 0x1B}. An
        /// empty string gives an empty array. An odd length makes the last Substring throw, and
        /// spaces or non-hex characters make Convert.ToByte throw, which is why the MAC has its
        /// spaces removed before it reaches here.
        /// </summary>
        public byte[] StringToByteArray(string hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }
            return bytes;
        }
        private void button_test_udp_Click(object sender, EventArgs e)
        {
            // The visible text of the selected entry is read as hex, and a line feed byte is
            // appended before it is sent over the printer connection.
            byte[] testData = ConcatBytes(StringToByteArray(listBox_searchip_fm1.Text), lf);
            if (Connect_Printer())
            {
                SendData_Printer(testData);
                Close_Printer();
            }
        }
        private string get_lan_parameters(string paramter)
        {
            string paramstr = "MAC";
            string paramend = "DHCP";
            string backstr = "";
            switch (paramter)
            {
                case "MAC":
                    paramstr = paramter;
                    paramend = "DHCP";
                    break;
                case "DHCP":
                    paramstr = paramter;
                    paramend = "DTIMEOUT";
                    break;
                case "IP":
                    paramstr = paramter;
                    paramend = "SUBNETWORK";
                    break;

                case "SN":
                    paramstr = paramter;
                    paramend = "MAC";
                    break;
                case "SUBNETWORK":
                    paramstr = paramter;
                    paramend = "GATEWAY";
                    break;
                case "TIMEOUT":
                    paramstr = paramter;
                    paramend = "GATEWAY";
                    break;
                case "GATEWAY":
                    paramstr = paramter;
                    paramend = "PRNPORT";
                    break;
            }
            // The index used is listBox_searchip_fm1's selection applied to the raw list, so both
            // lists must hold the same entries in the same order.
            if (listBox_searchprinterip_fm1.Items.Count > 0)
            {
                try
                {
                    int keyLen = paramstr.Length + 1;
                    int indexStart = listBox_searchprinterip_fm1.Items[listBox_searchip_fm1.SelectedIndex].ToString().IndexOf(paramstr + ":");
                    int indexEnd = listBox_searchprinterip_fm1.Items[listBox_searchip_fm1.SelectedIndex].ToString().IndexOf(";" + paramend);
                    backstr = listBox_searchprinterip_fm1.Items[listBox_searchip_fm1.SelectedIndex].ToString().Substring(indexStart + keyLen, indexEnd - indexStart - keyLen);
                }
                catch
                {
                    // No selection (index -1), a missing key or an end key found before the start
                    // makes the lookup throw, and the method then returns an empty string.
                    Thread.Sleep(1);
                }
            }
            return backstr;
        }

        #endregion
        #region 按键事件及窗口大小调整
        private void comboBox_ips_fm1_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }
        private void comboBox_ips_fm1_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the IP text invalidates an earlier port check.
            port_is_checked_ok = false;
        }
        private void Form1_HelpButtonClicked(object sender, CancelEventArgs e)
        {

        }
        private void button_openFm2_Click(object sender, EventArgs e)
        {
            // Forces LAN mode before the search dialog opens modally with this form as owner.
            radioButton_LAN.Checked = true;

            Form2_SearchIP fm2 = new Form2_SearchIP(this);
            fm2.ShowDialog(this);
        }
        #endregion
        #region 组合局域网命令及发送
        public byte[] combine_laninfo_command(string mac, string type, string parameter)//组合出完整的局域网命令
        {
            // This default is kept when type matches no case below.
            byte[] cmdBody = GB18030.GetBytes("]YJKE02GPRINTERGPI");//打印机IP地址
            switch (type)
            {
                case "DHCPEN":
                  cmdBody = GB18030.GetBytes("]YJKE02GPRINTERGPD1");
                  break;
                case "DHCPDN":
                    cmdBody = GB18030.GetBytes("]YJKE02GPRINTERGPD0");
                    break;
                case "DHCPTIMEOUT":
                    cmdBody = GB18030.GetBytes("]YJKE02GPRINTERGPt");
                    break;
                case "IP":
                    cmdBody = GB18030.GetBytes("]YJKE02GPRINTERGPI");
                    break;
                case "NETMASK":
                    cmdBody = GB18030.GetBytes("]YJKE02GPRINTERGPS");
                    break;
                case "GATEWAY":
                    cmdBody = GB18030.GetBytes("]YJKE02GPRINTERGPW");
                    break;
                case "REBOOT":
                    cmdBody = GB18030.GetBytes("]EJKE02");
                    break;
                case "EN_DHCP":
                    cmdBody = GB18030.GetBytes("]YJKE02GPRINTERGPD1");
                    break;
                case "DIS_DHCP":
                    cmdBody = GB18030.GetBytes("]YJKE02GPRINTERGPD0");
                    break;
                
            }
            byte[] b = GB18030.GetBytes("B[");//命令打头
            byte[] ma = StringToByteArray(mac);//MAC地址
            byte[] para = GB18030.GetBytes(parameter);//参数
            // The order is fixed: header, MAC, body, then parameter; an empty parameter leaves
            // just the first three.
            return ConcatBytes(ConcatBytes(ConcatBytes(b, ma), cmdBody), para);
        }        
        /// <summary>
        /// Does no opening or closing itself; the caller wraps it in connect_udp and
        /// disconnect_udp.
        /// </summary>
        public void senddata_udp(byte[] data)
        {
           uc.Send(data, data.Length, TargetEndpoint);
        }
        #endregion

        /// <summary>
        /// Fills laninfo from the selected raw line and copies the IP, netmask and gateway into the
        /// edit controls. Spaces are removed from the MAC because combine_laninfo_command turns it
        /// into bytes through StringToByteArray, which accepts only unbroken hex pairs.
        /// </summary>
        private void listBox_searchip_fm1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_searchip_fm1.SelectedItem != null)
            {
                laninfo.mac = get_lan_parameters("MAC").Replace(" ", "");
                laninfo.ip = get_lan_parameters("IP");
                laninfo.gateway = get_lan_parameters("GATEWAY");
                laninfo.netmask = get_lan_parameters("SUBNETWORK");
               
                Delay(10);
                if (g_is_chn)
                {
                    label_hit_selectip_MAC.Text = "当前选择IP的MAC地址: "  + laninfo.mac;
                }
                else if (g_is_eng)
                {
                    label_hit_selectip_MAC.Text = "MAC address of currently selected IP:" + laninfo.mac;
                }
                
                ipAddressControl_udp_setting_ip_fm1.Text = laninfo.ip;
                ipAddressControl_udp_setting_netmask_fm1.Text = laninfo.netmask;
                ipAddressControl_udp_setting_gateway_fm1.Text = laninfo.gateway;
            }
        }

        /// <summary>
        /// Sends only the IP command to the printer whose MAC is in laninfo; unlike
        /// button2_Click_1, no reboot follows.
        /// </summary>
        private void button17_Click_1(object sender, EventArgs e)
        {
            byte[] commandip = combine_laninfo_command(laninfo.mac, "IP", ipAddressControl_udp_setting_ip_fm1.Text);
            if (connect_udp())
            {
                senddata_udp(commandip);
                disconnect_udp();
            }
        }
        /// <summary>
        /// Same as the IP button, but carries the netmask text under the NETMASK body.
        /// </summary>
        private void button_netmask_fm2_Click(object sender, EventArgs e)
        {
            byte[] commandmask = combine_laninfo_command(laninfo.mac, "NETMASK", ipAddressControl_udp_setting_netmask_fm1.Text);
            if (connect_udp())
            {
                senddata_udp(commandmask);
                disconnect_udp();
            }
        }
        /// <summary>
        /// Same as the IP button, but carries the gateway text under the GATEWAY body.
        /// </summary>
        private void button_gateway_fm2_Click(object sender, EventArgs e)
        {
            byte[] commandgw = combine_laninfo_command(laninfo.mac, "GATEWAY", ipAddressControl_udp_setting_gateway_fm1.Text);
            if (connect_udp())
            {
                senddata_udp(commandgw);
                disconnect_udp();
            }
        }
       

        /// <summary>
        /// With DHCP on, the manual address fields and the ping test are locked and the timeout box
        /// is unlocked; turning DHCP off reverses this.
        /// </summary>
        private void checkBox_enable_dhcp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_enable_dhcp.Checked == false)
            {
                button_ping_test.Enabled = true;
                textBox_dhcp_timeout.Enabled = false;
                ipAddressControl_udp_setting_ip_fm1.Enabled = true;
                ipAddressControl_udp_setting_netmask_fm1.Enabled = true;
                ipAddressControl_udp_setting_gateway_fm1.Enabled = true;

            }
            else
            {
                button_ping_test.Enabled = false;
                textBox_dhcp_timeout.Enabled = true;
                ipAddressControl_udp_setting_ip_fm1.Enabled = false;
                ipAddressControl_udp_setting_netmask_fm1.Enabled = false;
                ipAddressControl_udp_setting_gateway_fm1.Enabled = false;
            }
        }

        /// <summary>
        /// Pings up to retry times, waiting at most timeout ms each time, and returns true on the
        /// first success. For example, 4 tries at 250 ms wait about one second for a host that does
        /// not answer. A retry of 0 or less returns false without pinging. Only an exception writes
        /// "fail"; plain unanswered pings return false and leave the label unchanged.
        /// </summary>
        private bool ping_ip (string s_iPAddress, int retry, int timeout)
        {
            try
            {
                using Ping pingSender = new Ping();
                int i_iCounter = retry;
                while (i_iCounter > 0)
                    {
                        PingReply pingReply = pingSender.Send(s_iPAddress, timeout); //ping, paramter: ip, timeout
                        if (pingReply != null)
                        {
                            if (pingReply.Status == IPStatus.Success)
                            {                      
                                // The caller overwrites this label straight after a true result.
                                label_ping_result.Text = "ok";
                                return true;
                            }
                        }
                    i_iCounter--;
                }
            }
            catch
            {
                label_ping_result.Text = "fail";
                return false;
            }
            return false;
        }

        private void button_ping_ip_Click(object sender, EventArgs e)
        {
            IPAddress pingaddress;
            // Text that is not a valid IP address ends the handler without starting any process.
            if (!IPAddress.TryParse(ipAddressControl_udp_setting_ip_fm1.Text, out pingaddress))
            {
                return;
            }
            Process cmd = new Process();//创建进程
            cmd.StartInfo.FileName = "ping.exe";
            cmd.StartInfo.Arguments = pingaddress.ToString();
            cmd.StartInfo.UseShellExecute = false;//设置相关参数
            cmd.StartInfo.RedirectStandardOutput = true;
            cmd.StartInfo.RedirectStandardError = true;
            cmd.StartInfo.CreateNoWindow = true;
            cmd.Start();

            // Reading the output to the end blocks this handler until ping.exe exits; the text is
            // not used.
            cmd.StandardOutput.ReadToEnd();
            cmd.Close();
        }

        /// <summary>
        /// Shows the checking text, waits a second, then pings 4 times at 250 ms each. Trimmed text
        /// of 4 characters or fewer is treated as no address and gets the "search and select"
        /// prompt instead.
        /// </summary>
        private void button_ping_test_Click(object sender, EventArgs e)
        {
            if (g_is_chn)
            {
                checkIP = "正在检查IP...";
                prefix = "目前状态:";
                online = "已在线";
                idle = "空闲或\r\n 不同网段";
                ipSetfail = "请搜索并选择网口打印机IP!";
            }
            else if (g_is_eng)
            {
                checkIP = "Checking IP...";
                prefix = "Status:";
                online = "Online";
                idle = "idle or \r\n different network \r\n segments";
                ipSetfail = "Search and select the printer IP!";
            }
            label_ping_result.Text = checkIP;
            label_ping_result.ForeColor = Color.Black;
            Delay(1000);
            if (ipAddressControl_udp_setting_ip_fm1.Text.Trim().Length > 4)
            {
                if (ping_ip(ipAddressControl_udp_setting_ip_fm1.Text, 4, 250) == true)
                {
                    label_ping_result.Text = prefix + online;
                    // Online is shown in red and idle in green.
                    label_ping_result.ForeColor = Color.Red;
                }
                else
                {
                    label_ping_result.Text = prefix + idle;
                    label_ping_result.ForeColor = Color.Green;
                }
            }
            else
            {
                MessageBox.Show(ipSetfail);
            }
        }

        /// <summary>
        /// Builds every command before connecting, so a bad MAC or timeout value throws into the
        /// catch before any packet is sent. With DHCP off it sends DHCP disable, IP, mask and
        /// gateway; with DHCP on it sends DHCP enable and the timeout. Reboot is always sent last.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (g_is_chn)            
                ipSetfail = "请搜索并选择网口打印机IP!";            
            else if (g_is_eng)                        
                ipSetfail = "Search and select the printer IP!";
            try
            {
                byte[] commandip = combine_laninfo_command(laninfo.mac, "IP", ipAddressControl_udp_setting_ip_fm1.Text);
                byte[] commandmask = combine_laninfo_command(laninfo.mac, "NETMASK", ipAddressControl_udp_setting_netmask_fm1.Text);
                byte[] commandgw = combine_laninfo_command(laninfo.mac, "GATEWAY", ipAddressControl_udp_setting_gateway_fm1.Text);
                byte[] commandreboot = combine_laninfo_command(laninfo.mac, "REBOOT", "");
                byte[] commanddhcpon = combine_laninfo_command(laninfo.mac, "DHCPEN", "");
                byte[] commanddhcpoff = combine_laninfo_command(laninfo.mac, "DHCPDN", "");
                byte[] dhcptimeout = combine_laninfo_command(laninfo.mac, "DHCPTIMEOUT", "");
                // Convert.ToByte accepts 0 to 255; text such as "300" or "abc" throws, and the
                // catch shows ipSetfail.
                byte[] timeouttimes = new byte[1];
                timeouttimes[0] = checkBox_enable_dhcp.Checked ? Convert.ToByte(textBox_dhcp_timeout.Text) : (byte)0;//超时只在开DHCP时发送
                if (connect_udp())
                {
                    

                    if (checkBox_enable_dhcp.Checked == false)
                    {
                        senddata_udp(commanddhcpoff);
                        senddata_udp(commandip);
                        senddata_udp(commandmask);
                        senddata_udp(commandgw);
                    }
                    else
                    {
                        senddata_udp(commanddhcpon);
                        // The timeout body is followed by the one raw byte, e.g. "30" in the box
                        // appends 0x1E.
                        senddata_udp(ConcatBytes(dhcptimeout, timeouttimes));
                    }
                    senddata_udp(commandreboot);
                    disconnect_udp();
                }
            }
            catch
            {
                MessageBox.Show(ipSetfail);
            }
        }
        private void change_window_size(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        private void button14_Click_1(object sender, EventArgs e)
        {
            // Only index 2 is replaced, with the count from comboBox_beep_times; "3" becomes 0x03
            // and the other bytes stay as written.
            byte[] beepcmd = new byte[] { 0x1b, 0x42, 0x01, 0x01 };
            if (Connect_Printer())
            {
                // With empty text nothing is sent, but the connection is still opened and closed.
                if (comboBox_beep_times.Text != "")
                {
                    beepcmd[2] = Convert.ToByte(comboBox_beep_times.Text);
                    SendData_Printer(beepcmd);
                }
                Close_Printer();
            }
        }

        private void button_ip_setting_Click(object sender, EventArgs e)
        {
            show_groupbox(groupBox_esc_ip_setting, 119, 199);
        }      

        /// <summary>
        /// Picks the advanced settings panel by command set flag, checking ESC, then TSPL, then
        /// ZPL, and falls back to the ESC panel when none is set.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (gb_is_esc)
            {
                show_groupbox(groupBox_esc_pro_function, 119, 199);
            }
            else if (gb_is_tspl)
            {
                show_groupbox(tspl_senior_set, 119, 199);
            }
            else if (gb_is_zpl)
            {
                show_groupbox(groupBox_zplAdvanceSet, 119, 199);
            }
            else
            {
                show_groupbox(groupBox_esc_pro_function, 119, 199);
            }
        }
        private string get_lastest_version()
        {
            string back = "";
            IRestResponse resp = null;
            string ota_url = System.Configuration.ConfigurationManager.AppSettings["UpdateService"];
            var client = new RestClient(ota_url);
            client.Timeout = 500;//设置头500毫秒 
            var request = new RestRequest(Method.POST);
            request.AddParameter("app_id", "YOUR_APP_ID");
            resp = client.Execute(request);
            try
            {
                if (resp != null)
                {
                    back = resp.Content.ToString();
                }
            }
            catch
            {
                // A reply whose content cannot be read is turned into this text, which is not two
                // lines and so clears the version fields.
                back = "Read error.";
            }
            //应答两行：最新版本号、下载地址；其他应答（连不上、出错）都当作查不到
            string[] answer = resp.StatusCode == HttpStatusCode.OK ? back.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
            gs_version_lastest = answer.Length == 2 ? answer[0] : "";
            gs_download_url_lastest = answer.Length == 2 ? answer[1] : "";
            return back;
        }
        private void button_test_Click(object sender, EventArgs e)
        {                   
            // Downloads a fixed file name from DownloadSite and names the local copy with
            // gs_version_lastest, which stays unset until a version check has filled it.
            HttpDownloadFile(System.Configuration.ConfigurationManager.AppSettings["DownloadSite"] + "setting-tool1.0.1.3.exe", gs_version_lastest);
        }

        private void button_blackmark_dn_Click(object sender, EventArgs e)
        {
            // Fixed command sent unchanged in one connection.
            byte[] commandbytes = new byte[] { 0x1f, 0x1b, 0x1f, 0x80, 0x04, 0x05, 0x06, 0x66 };
            if (Connect_Printer())
            {
                SendData_Printer(commandbytes);
                Close_Printer();
            }
        }

        //写DIP开指令
        private void button_dip_en_Click(object sender, EventArgs e)
        {
            byte[] commandbytes = new byte[] { 0x1f, 0x1b, 0x1f, 0xc0, 0x15, 0x14, 0x13, 0x12, 0x11, 0x10, 0x77 };
            if (Connect_Printer())
            {
                SendData_Printer(commandbytes);
                // Reboot is sent on the same connection right after the write.
                SendData_Printer(rebootprinter);
                Close_Printer();
            }
        }

        /// <summary>
        /// Builds the DIP byte from eight checkboxes, where an unchecked box sets its bit: DIP1 is
        /// bit 0 (1) up to DIP8 as bit 7 (128). Example: only DIP2 and DIP5 checked gives 255 - 2 -
        /// 16 = 237 (0xED). The byte cannot exceed 255, so Convert.ToByte never overflows. Sends
        /// cls, SetDIP, the byte and then reboot, in that order.
        /// </summary>
        private void button_SetDIP_Click(object sender, EventArgs e)
        {
            byte[] SetDIP = new byte[] { 0x1f, 0x1b, 0x1f, 0xa1, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15 };
            byte[] DIP = new byte[1];
            int dipbit = 0;
            if (Connect_Printer())
            {
                if (checkBox_DIP1.Checked == false) dipbit = dipbit + (int)Math.Pow(2, 0);
                if (checkBox_DIP2.Checked == false) dipbit = dipbit + (int)Math.Pow(2, 1);
                if (checkBox_DIP3.Checked == false) dipbit = dipbit + (int)Math.Pow(2, 2);
                if (checkBox_DIP4.Checked == false) dipbit = dipbit + (int)Math.Pow(2, 3);
                if (checkBox_DIP5.Checked == false) dipbit = dipbit + (int)Math.Pow(2, 4);
                if (checkBox_DIP6.Checked == false) dipbit = dipbit + (int)Math.Pow(2, 5);
                if (checkBox_DIP7.Checked == false) dipbit = dipbit + (int)Math.Pow(2, 6);
                if (checkBox_DIP8.Checked == false) dipbit = dipbit + (int)Math.Pow(2, 7);
                DIP[0] = Convert.ToByte(dipbit);
                SendData_Printer(cls);
                SendData_Printer(SetDIP);
                SendData_Printer(DIP);
                SendData_Printer(rebootprinter);
                Close_Printer();
            }
        }

        /// <summary>
        /// Only relabels the box in the current language. A checked box reads as the cutter
        /// disabled, and it leaves its bit clear in button_SetDIP_Click.
        /// </summary>
        private void checkBox_DIP1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DIP1.Checked == true)
            {
                if (g_is_chn)                
                    checkBox_DIP1.Text = "1.关闭切刀";                
                else if (g_is_eng)               
                    checkBox_DIP1.Text = "1.Disable Cutter";
            }
            else
            {
                if (g_is_chn)                
                    checkBox_DIP1.Text = "1.开启切刀";
                
                else if (g_is_eng)                
                    checkBox_DIP1.Text = "1.Enable Cutter";
            }
        }

        /// <summary>
        /// Same pattern for DIP2: checked reads as beeper disabled.
        /// </summary>
        private void checkBox_DIP2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DIP2.Checked == true)
            {
                if (g_is_chn)                
                    checkBox_DIP2.Text = "2.关闭蜂鸣器";
                                   
                else if (g_is_eng)
                checkBox_DIP2.Text = "2.Disable Beeper"; 
            }
            else
            {
                if (g_is_chn)                
                    checkBox_DIP2.Text = "2.开启蜂鸣器";
                                   
                else if (g_is_eng)                
                    checkBox_DIP2.Text = "2.Enable Beeper";
            }
        }

        /// <summary>
        /// Same pattern for DIP3: checked reads as dark density, unchecked as light.
        /// </summary>
        private void checkBox_DIP3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DIP3.Checked == true)
            {
                if (g_is_chn)                
                    checkBox_DIP3.Text = "3.打印浓度：浓";
                
                else if (g_is_eng)               
                    checkBox_DIP3.Text = "3.Set Density： Dark";
            }
            else
            {
                if (g_is_chn)                
                    checkBox_DIP3.Text = "3.打印浓度：浅";
                
                else if (g_is_eng)                
                    checkBox_DIP3.Text = "3.Set Density： Light";
            }
        }

        /// <summary>
        /// Same pattern for DIP4: checked reads as single-byte mode, unchecked as double-byte mode.
        /// </summary>
        private void checkBox_DIP4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DIP4.Checked == true)
            {
                if (g_is_chn)                
                    checkBox_DIP4.Text = "4.单字节模式(英文)";
                
                else if (g_is_eng)                
                    checkBox_DIP4.Text = "4.Alphanumeric Mode";
            }
            else
            {
                if (g_is_chn)                
                    checkBox_DIP4.Text = "4.双字节模式(中文)";
                
                else if (g_is_eng)                
                    checkBox_DIP4.Text = "4.Double Byte Mode (Chinese)";                  
            }
        }

        /// <summary>
        /// Same pattern for DIP5: checked reads as 48 bytes per line, unchecked as 42.
        /// </summary>
        private void checkBox_DIP5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DIP5.Checked == true)
            {
                if (g_is_chn)            
                    checkBox_DIP5.Text = "5.每行字节数:48";
                
                else if (g_is_eng)                
                    checkBox_DIP5.Text = "5.Bytes per line:48";
            }
            else
            {
                if (g_is_chn)
                    checkBox_DIP5.Text = "5.每行字节数:42";
                
                else if (g_is_eng)
                    checkBox_DIP5.Text = "5.Bytes per line:42";
            }
        }

        /// <summary>
        /// Same pattern for DIP6: checked reads as cutter and cash drawer disabled.
        /// </summary>
        private void checkBox_DIP6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DIP6.Checked == true)
            {
                if (g_is_chn)               
                    checkBox_DIP6.Text = "6.关闭切刀与钱箱(来单提醒)";
                
                else if (g_is_eng)                
                    checkBox_DIP6.Text = "6.Disable cutter and cash drawer\r\n (function to remind incoming orders)";
            }
            else
            {
                if (g_is_chn)                
                    checkBox_DIP6.Text = "6.开启切刀与钱箱(来单提醒)";
                
                else if (g_is_eng)                
                    checkBox_DIP6.Text = "6.Enable cutter and cash drawer\r\n(function to remind incoming orders)";
            }
        }

        private void button8_Click_1(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                // cls goes out before the self test bytes on the same connection.
                SendData_Printer(cls);
                SendData_Printer(selftest);
                Close_Printer();
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                // cls goes out before the cash drawer bytes on the same connection.
                SendData_Printer(cls);
                SendData_Printer(cashdrawer1);                
                Close_Printer();
            }
        }       

        /// <summary>
        /// Opens url with the system's default handler. Only a Win32Exception falls back to
        /// xdg-open; other exceptions, and any failure of that second start, reach the caller.
        /// </summary>
        public void goto_website(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception)
            {
                //Mono在Linux上找到xdg-open后并不调用它，这里直接交给xdg-open打开
                Process.Start("xdg-open", url);
            }
        }

        /// <summary>
        /// Each menu item appends its own page name to the WebSite base from the config, with no
        /// separator added, so the base must end with one.
        /// </summary>
        private void ToolStripMenuItem_drvdl_Click(object sender, EventArgs e)
        {
            goto_website(System.Configuration.ConfigurationManager.AppSettings["WebSite"] + "qudong.html");
        }

        private void ToolStripMenuItem_tooldl_Click(object sender, EventArgs e)
        {
            goto_website(System.Configuration.ConfigurationManager.AppSettings["WebSite"] + "gjxz.html");
        }

        private void ToolStripMenuItem_usermanualdl_Click(object sender, EventArgs e)
        {
            goto_website(System.Configuration.ConfigurationManager.AppSettings["WebSite"] + "shouce.html");
        }

        private void ToolStripMenuItem_videodl_Click(object sender, EventArgs e)
        {
            goto_website(System.Configuration.ConfigurationManager.AppSettings["WebSite"] + "spzn.html");
        }

        /// <summary>
        /// Opens the help dialog modally with this form as owner.
        /// </summary>
        private void ToolStripMenuItem_ForHelp_Click(object sender, EventArgs e)
        {
            Form5_helper helper = new Form5_helper(this);
            helper.ShowDialog(this);            
        }
        /// <summary>
        /// Streams the response in 1 KB chunks into a local file and steps the progress bar once
        /// per chunk read. The bar maximum is ContentLength / 1024, e.g. 2,560,000 bytes gives
        /// 2500. Network or file errors throw to the caller, and the using declarations release the
        /// response and streams either way. Returns the path written.
        /// </summary>
        public string HttpDownloadFile(string remoteUrl, string VER)
        {
            // 设置参数
            HttpWebRequest request = WebRequest.Create(remoteUrl) as HttpWebRequest;
            //发送请求并获取相应回应数据
            using HttpWebResponse response = request.GetResponse() as HttpWebResponse;//出错时也释放
            using Stream responseStream = response.GetResponseStream();
            long totalBytes = response.ContentLength;
            int kb = 1024;
            progressBar_appdownload.Maximum = (int)totalBytes / kb;
            progressBar_appdownload.Step = 1;

            string localPath = AppDomain.CurrentDomain.BaseDirectory + "中性设置工具" + VER + ".exe";
            // Appending "" turns a null VER into an empty string, so EndsWith cannot throw here.
            if ((VER + "").EndsWith(".lng"))//语言文件放到ML读取的Languages目录，名字不变
                localPath = Path.Combine(MultiLanguage.ML.LanguageFolder, VER);
            //创建本地文件写入流
            using Stream stream = new FileStream(localPath, FileMode.Create);

            // The FileStream above uses FileMode.Create, so an earlier file at the same path is
            // overwritten.
            byte[] bArr = new byte[kb];
            int size = responseStream.Read(bArr, 0, bArr.Length);
            while (size > 0)
            {
                stream.Write(bArr, 0, size);
                size = responseStream.Read(bArr, 0, bArr.Length);
                progressBar_appdownload.PerformStep();
            }
            stream.Close();
            responseStream.Close();
            return localPath;
        }     

        /// <summary>
        /// Queries the service first, then sets the message texts. Empty latest means a network
        /// error, and an exact string match means up to date. Any other value, even a lower version
        /// number, is offered as an update, because only string equality is checked.
        /// </summary>
        private void ToolStripMenuItem_checkupdate_Click(object sender, EventArgs e)
        {
            get_lastest_version();
            if (g_is_chn)
            {
                updateErrornet = "设备网络异常，无法查询最新版本!";
                updateLatest = "软件版本已经是最新!";
                isUpdate = "软件版本不是最新,可进行更新,确认是否更新?";
                hint = "提示";
                statusDownloading = "当前状态: 正在下载...";
                downloadDone = "当前状态: 下载完成!";
                isOpen = "新版软件已下载至根目录下，请确认打开最新版本?";
                errorDownload = "网络异常，无法下载!";
            }
            else if (g_is_eng)
            {
                updateErrornet = "Network anomaly. Unable to query the latest version!";
                updateLatest = "The software version is already up to date!";
                isUpdate = "The software is not the latest version. \r\nDo you want to update the software?";
                hint = "Prompt";
                statusDownloading = "Status:Downloading... ";
                downloadDone = "Status: Download complete!";
                isOpen = "The new version of the software has been downloaded to the root directory.\r\nDo you need to open the latest version of software?";
                errorDownload = "Network anomaly.Unable to download!";
            }
            if (gs_version_lastest == "")
            {
                MessageBox.Show(updateErrornet);
            }
            else if (gs_version_current == gs_version_lastest)
            {
                MessageBox.Show(updateLatest);
            }
            else
            {
                if (MessageBox.Show(isUpdate, hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    try
                    {
                        progressBar_appdownload.Visible = true;
                        label_mainstatus.Text = statusDownloading;
                        Delay(100);
                        // Saves under the name HttpDownloadFile builds from gs_version_lastest,
                        // which is the same path launched below.
                        HttpDownloadFile(gs_download_url_lastest, gs_version_lastest);
                        Delay(100);
                        label_mainstatus.Text = downloadDone;
                        if (MessageBox.Show(isOpen, hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            progressBar_appdownload.Value = 0;
                            progressBar_appdownload.Visible = false;
                            // In the OEM build the new file is started before the app exits;
                            // otherwise the app just exits.
                            if (oem)
                            {
                                Process.Start(AppDomain.CurrentDomain.BaseDirectory + "中性设置工具" + gs_version_lastest + ".exe");
                            }
                            Application.Exit();
                        }
                        else
                        {
                            progressBar_appdownload.Value = 0;
                            progressBar_appdownload.Visible = false;
                        }
                    }
                    catch
                    {
                        // Any exception from the download, the dialogs or the launch ends up here
                        // with the same message.
                        MessageBox.Show(errorDownload);
                    }
                }
            }
        }
        
        private void ToolStripMenuItem_about_Click(object sender, EventArgs e)
        {
            
            // Opens the same Form2_SearchIP dialog as button_openFm2_Click, but does not switch to
            // LAN.
            Form2_SearchIP fm2 = new Form2_SearchIP(this);
            fm2.ShowDialog(this);
        }        
        private void label36_Click(object sender, EventArgs e)
        {
            // Fixed command sent unchanged in one connection; button56_Click sends the same bytes.
            byte[] setid = new byte[] { 0x1f, 0x1b, 0x1f, 0x6c, 0x14, 0x15, 0x16, 0x16, 0x15, 0x14, 0x13 }; 
            if (Connect_Printer())
            {
                SendData_Printer(setid);
                Close_Printer();
            }
        }        
        private void button56_Click(object sender, EventArgs e)
        {
            // Byte for byte the same command as label36_Click, so both controls have the same
            // effect.
            byte[] setid = new byte[] { 0x1f, 0x1b, 0x1f, 0x6c, 0x14, 0x15, 0x16, 0x16, 0x15, 0x14, 0x13 };
            if (Connect_Printer())
            {
                SendData_Printer(setid);
                Close_Printer();
            }
        }
    }
}
