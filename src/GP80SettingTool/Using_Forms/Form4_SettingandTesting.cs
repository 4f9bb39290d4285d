/*
 * Dialog that shows either network settings or print tests, chosen once at construction by the
 * owner's gb_enter_to_setting flag. All printer traffic goes through send_to_printer, which uses
 * the owner form's connect, send and close methods, so the port chosen on the main form decides
 * where data goes. In settings mode on a LAN port, the fields are prefilled by parsing the reply
 * string that Form2_SearchIP stored in owner.selected_ip_info.
 */
using System;
using System.Net;
using System.Windows.Forms;
using MivoLia;

namespace GP80SettingTool.Using_Forms
{
    /// <summary>
    /// 参数设置 / 打印测试：主界面选好机型和端口后进入；gb_enter_to_setting为真时是参数设置（网络参数），否则是打印测试
    /// </summary>
    public partial class Form4_SettingandTesting : Form
    {
        private readonly Form1 owner;
        private Label label_info;
        private GroupBox groupBox_setting;
        private TextBox textBox_ip;
        private TextBox textBox_netmask;
        private TextBox textBox_gateway;
        private Button button_setnetwork;
        private GroupBox groupBox_testing;
        private TextBox textBox_testtext;
        private Button button_selftest;
        private Button button_printtext;

        public Form4_SettingandTesting(Form1 owner)
        {
            // Set before InitializeComponent, which reads owner.g_is_chn for the captions.
            this.owner = owner;
            InitializeComponent();
            bool chn = owner.g_is_chn;
            string info = (chn ? "机型: " : "Model: ") + owner.selectedmodel;
            if (owner.gb_selected_lan)
                info += (chn ? "    端口: 网口 " : "    Port: LAN ") + owner.comboBox_ips_fm1.Text;
            label_info.Text = info;
            // Both group boxes share the same position, so only one of them is ever visible.
            groupBox_setting.Visible = owner.gb_enter_to_setting;
            groupBox_testing.Visible = !owner.gb_enter_to_setting;
            if (owner.gb_enter_to_setting)
            {
                Text = chn ? "参数设置" : "Settings";
                // 网口时填入选中打印机搜索到的参数
                if (owner.gb_selected_lan && !string.IsNullOrEmpty(owner.selected_ip_info))
                {
                    textBox_ip.Text = GP80SettingTool.Form2_SearchIP.lan_field(owner.selected_ip_info, "IP", "SUBNETWORK");
                    textBox_netmask.Text = GP80SettingTool.Form2_SearchIP.lan_field(owner.selected_ip_info, "SUBNETWORK", "GATEWAY");
                    textBox_gateway.Text = GP80SettingTool.Form2_SearchIP.lan_field(owner.selected_ip_info, "GATEWAY", "PRNPORT");
                }
            }
            else
            {
                Text = chn ? "打印测试" : "Testing";
            }
        }

        private void InitializeComponent()
        {
            bool chn = owner.g_is_chn;
            this.label_info = new Label();
            this.groupBox_setting = new GroupBox();
            this.textBox_ip = new TextBox();
            this.textBox_netmask = new TextBox();
            this.textBox_gateway = new TextBox();
            this.button_setnetwork = new Button();
            this.groupBox_testing = new GroupBox();
            this.textBox_testtext = new TextBox();
            this.button_selftest = new Button();
            this.button_printtext = new Button();
            // 
            // label_info
            // 
            this.label_info.Name = "label_info";
            this.label_info.Location = new System.Drawing.Point(12, 12);
            this.label_info.Size = new System.Drawing.Size(420, 20);
            // 
            // groupBox_setting
            // 
            this.groupBox_setting.Name = "groupBox_setting";
            this.groupBox_setting.Text = chn ? "网络参数" : "Network";
            this.groupBox_setting.Location = new System.Drawing.Point(12, 40);
            this.groupBox_setting.Size = new System.Drawing.Size(420, 170);
            string[] captions = chn ? new string[] { "IP地址:", "子网掩码:", "网关:" } : new string[] { "IP:", "Netmask:", "Gateway:" };
            TextBox[] boxes = { this.textBox_ip, this.textBox_netmask, this.textBox_gateway };
            string[] names = { "textBox_ip", "textBox_netmask", "textBox_gateway" };
            for (int i = 0; i < 3; i++)
            {
                this.groupBox_setting.Controls.Add(new Label { Text = captions[i], Location = new System.Drawing.Point(10, 28 + i * 32), Size = new System.Drawing.Size(90, 20) });
                boxes[i].Name = names[i];
                boxes[i].Location = new System.Drawing.Point(104, 24 + i * 32);
                boxes[i].Size = new System.Drawing.Size(150, 21);
                this.groupBox_setting.Controls.Add(boxes[i]);
            }
            this.button_setnetwork.Name = "button_setnetwork";
            this.button_setnetwork.Text = chn ? "设置IP、子网掩码、网关" : "Set IP, netmask and gateway";
            this.button_setnetwork.Location = new System.Drawing.Point(104, 124);
            this.button_setnetwork.Size = new System.Drawing.Size(230, 30);
            this.button_setnetwork.Click += new EventHandler(this.button_setnetwork_Click);
            this.groupBox_setting.Controls.Add(this.button_setnetwork);
            // 
            // groupBox_testing
            // 
            this.groupBox_testing.Name = "groupBox_testing";
            this.groupBox_testing.Text = chn ? "打印测试" : "Testing";
            this.groupBox_testing.Location = new System.Drawing.Point(12, 40);
            this.groupBox_testing.Size = new System.Drawing.Size(420, 170);
            this.button_selftest.Name = "button_selftest";
            this.button_selftest.Text = chn ? "打印自检页" : "Self-test page";
            this.button_selftest.Location = new System.Drawing.Point(10, 24);
            this.button_selftest.Size = new System.Drawing.Size(150, 30);
            this.button_selftest.Click += new EventHandler(this.button_selftest_Click);
            this.textBox_testtext.Name = "textBox_testtext";
            this.textBox_testtext.Text = chn ? "打印测试 0123456789" : "Printer test 0123456789";
            this.textBox_testtext.Location = new System.Drawing.Point(10, 66);
            this.textBox_testtext.Size = new System.Drawing.Size(400, 21);
            this.button_printtext.Name = "button_printtext";
            this.button_printtext.Text = chn ? "打印文字" : "Print text";
            this.button_printtext.Location = new System.Drawing.Point(10, 96);
            this.button_printtext.Size = new System.Drawing.Size(150, 30);
            this.button_printtext.Click += new EventHandler(this.button_printtext_Click);
            this.groupBox_testing.Controls.AddRange(new Control[] { this.button_selftest, this.textBox_testtext, this.button_printtext });
            // 
            // Form4_SettingandTesting
            // 
            this.Name = "Form4_SettingandTesting";
            this.ClientSize = new System.Drawing.Size(444, 222);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.AddRange(new Control[] { this.label_info, this.groupBox_setting, this.groupBox_testing });
        }

        private bool is_label_printer()
        {
            // A model counts as a label printer only when its name contains "条码"; a null model is
            // treated as a receipt printer.
            return owner.selectedmodel != null && owner.selectedmodel.Contains("条码");
        }

        /// <summary>
        /// 连接、发送、关闭；连接不上时提示
        /// </summary>
        private void send_to_printer(params object[] datas)
        {
            // All items go out over one connection in argument order; each must be a byte[] or a
            // string, because anything else fails the string cast.
            if (!owner.Connect_Printer())
            {
                MessageBox.Show(owner.g_is_chn ? "打印机连接失败，请先检查端口" : "Printer connection failed, please check the port");
                return;
            }
            foreach (object data in datas)
            {
                if (data is byte[])
                    owner.SendData_Printer((byte[])data);
                else
                    owner.SendData_Printer((string)data);
            }
            owner.Close_Printer();
        }

        // 一键设置IP、子网掩码、网关（与主界面“一键设置”相同的指令）
        private void button_setnetwork_Click(object sender, EventArgs e)
        {
            TextBox[] boxes = { textBox_ip, textBox_netmask, textBox_gateway };
            byte[] frame = new byte[24];
            byte[] head = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0xBB, 0x10 };
            Array.Copy(head, frame, head.Length);
            for (int i = 0; i < 3; i++)
            {
                IPAddress address;
                if (!IPAddress.TryParse(boxes[i].Text.Trim(), out address) || address.GetAddressBytes().Length != 4 || boxes[i].Text.Split('.').Length != 4)
                {
                    MessageBox.Show(owner.g_is_chn ? "IP地址格式无效（示例：192.168.1.1）" : "Invalid address (Example: 192.168.1.1)");
                    boxes[i].Focus();
                    return;
                }
                Array.Copy(address.GetAddressBytes(), 0, frame, 8 + i * 5, 4);
                frame[12 + i * 5] = 0x2C;
            }
            send_to_printer(frame);
        }

        // 自检页：票据打印机用私有自检指令，标签打印机用TSPL的SELFTEST
        private void button_selftest_Click(object sender, EventArgs e)
        {
            // The receipt bytes are ESC @ followed by the same sequence as the 自检页 entry in
            // Form3_CommandsList.
            if (is_label_printer())
                send_to_printer("SELFTEST\n");
            else
                send_to_printer(new byte[] { 0x1B, 0x40 }, new byte[] { 0x1F, 0x1B, 0x1F, 0xFF, 0x00, 0x1F, 0x12, 0x08, 0x12, 0x0C });
        }

        private void button_printtext_Click(object sender, EventArgs e)
        {
            // The label job sets a 60×40 mm size, clears, places the text and prints one copy. The
            // receipt path initializes, prints the text with three line feeds, then sends the same
            // bytes as the 切纸 entry in Form3_CommandsList.
            if (is_label_printer())
                send_to_printer("SIZE 60 mm,40 mm\r\nCLS\r\nTEXT 20,20,\"TSS24.BF2\",0,1,1,\"" + textBox_testtext.Text + "\"\r\nPRINT 1\r\n");
            else
                send_to_printer(new byte[] { 0x1B, 0x40 }, textBox_testtext.Text + "\n\n\n", new byte[] { 0x1D, 0x56, 0x41, 0x32 });
        }
    }
}
