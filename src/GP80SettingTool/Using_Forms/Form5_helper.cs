using System;
using System.Windows.Forms;
using MivoLia;

namespace GP80SettingTool.Using_Forms
{
    /// <summary>
    /// 帮助：使用步骤和“资料下载”菜单所指的网页
    /// </summary>
    public partial class Form5_helper : Form
    {
        private readonly Form1 owner;
        private Label label_help;
        private Button button_close;

        //与主界面“资料下载”菜单相同的网页，网址取自设置WebSite
        private static readonly string[] urls =
        {
            "qudong.html",
            "gjxz.html",
            "shouce.html",
            "spzn.html"
        };

        public Form5_helper(Form1 owner)
        {
            this.owner = owner;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            bool chn = owner.g_is_chn;
            this.label_help = new Label();
            this.button_close = new Button();
            // 
            // label_help
            // 
            this.label_help.Name = "label_help";
            this.label_help.Location = new System.Drawing.Point(12, 12);
            this.label_help.Size = new System.Drawing.Size(420, 110);
            this.label_help.Text = chn
                ? "1. 在“打印机类型”中选择机型。\r\n2. 选择端口（串口、USB、网口、并口或驱动），网口可点“搜索网口”。\r\n3. 点“检查端口”，通过后可进入参数设置和打印测试。\r\n4. 左侧“基本设置”“高级设置”“网络设置”切换功能页，右上角切换指令集。"
                : "1. Pick the printer model under \"Printer type\".\r\n2. Pick the port (COM, USB, LAN, LPT or driver); for LAN, \"Search LAN\" finds printers.\r\n3. Press \"Check port\"; then Settings and Testing open.\r\n4. \"Basic\", \"Advanced\" and \"Network\" on the left switch pages; the command set is chosen at the top right.";
            this.Controls.Add(this.label_help);
            string[] captions = chn ? new string[] { "驱动下载", "工具下载", "用户手册", "视频指南" }
                                    : new string[] { "Driver download", "Tool download", "User manual", "Video guide" };
            for (int i = 0; i < urls.Length; i++)
            {
                LinkLabel link = new LinkLabel();
                link.Name = "linkLabel" + (i + 1);
                link.Text = captions[i];
                link.Tag = urls[i];
                link.Location = new System.Drawing.Point(12 + i * 105, 130);
                link.Size = new System.Drawing.Size(100, 20);
                link.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
                this.Controls.Add(link);
            }
            // 
            // button_close
            // 
            this.button_close.Name = "button_close";
            this.button_close.Text = chn ? "关闭" : "Close";
            this.button_close.Location = new System.Drawing.Point(332, 160);
            this.button_close.Size = new System.Drawing.Size(100, 30);
            this.button_close.DialogResult = DialogResult.OK;
            this.Controls.Add(this.button_close);
            // 
            // Form5_helper
            // 
            this.Name = "Form5_helper";
            this.Text = chn ? "帮助" : "Help";
            this.ClientSize = new System.Drawing.Size(444, 202);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.button_close;
            this.CancelButton = this.button_close;
        }

        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            owner.goto_website(System.Configuration.ConfigurationManager.AppSettings["WebSite"] + (string)((LinkLabel)sender).Tag);
        }
    }
}
