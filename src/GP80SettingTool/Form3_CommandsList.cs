/*
 * Dialog that lists fixed, named hex command strings. The list box is filled from Commands in
 * array order. Sending parses the selected entry's hex into bytes and pushes them through the
 * owner form's connect, send and close calls.
 */
using System;
using System.Windows.Forms;
using MivoLia;

namespace GP80SettingTool
{
    /// <summary>
    /// 指令列表：列出打印机的私有指令，选中后发送给当前端口的打印机
    /// </summary>
    public partial class Form3_CommandsList : Form
    {
        private readonly Form1 owner;
        private ListBox listBox_commands;
        private Button button_send;

        //名称和指令（十六进制）
        private static readonly string[][] Commands =
        {
            new[] { "初始化 ESC @", "1B 40" },
            new[] { "自检页", "1F 1B 1F FF 00 1F 12 08 12 0C" },
            new[] { "重启打印机", "1F 1B 1F FF 45" },
            new[] { "打开钱箱", "1F 1B 1F B2 0F 1F 1E 1D 1C 1B 1A 19 18 17 16 15 14 13 12 11 10" },
            new[] { "切纸", "1D 56 41 32" },
            new[] { "开启黑标", "1F 1B 1F 80 04 05 06 44" },
            new[] { "关闭黑标", "1F 1B 1F 80 04 05 06 66" },
            new[] { "软件DIP开", "1F 1B 1F C0 15 14 13 12 11 10 77" },
            new[] { "打印机状态", "10 04 01" },
            new[] { "切换到标签模式", "1F 1B 1F FC 01 02 03 33" },
            new[] { "切换到票据模式", "53 45 54 20 50 52 49 4E 54 45 52 5F 4D 4F 44 45 20 45 53 43 0D 0A" },
            new[] { "TSPL 自检页", "53 45 4C 46 54 45 53 54 0A" },
        };

        public Form3_CommandsList(Form1 owner)
        {
            // Assigned before InitializeComponent because the captions there read owner.g_is_eng.
            this.owner = owner;
            InitializeComponent();
            foreach (string[] command in Commands)
                listBox_commands.Items.Add(command[0] + ": " + command[1]);
            listBox_commands.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.listBox_commands = new System.Windows.Forms.ListBox();
            this.button_send = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_commands
            // 
            this.listBox_commands.FormattingEnabled = true;
            this.listBox_commands.ItemHeight = 12;
            this.listBox_commands.Location = new System.Drawing.Point(12, 12);
            this.listBox_commands.Name = "listBox_commands";
            this.listBox_commands.Size = new System.Drawing.Size(560, 304);
            this.listBox_commands.TabIndex = 0;
            this.listBox_commands.DoubleClick += new System.EventHandler(this.button_send_Click);
            // 
            // button_send
            // 
            this.button_send.Location = new System.Drawing.Point(452, 324);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(120, 30);
            this.button_send.TabIndex = 1;
            this.button_send.Text = owner.g_is_eng ? "Send" : "发送";
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.button_send_Click);
            // 
            // Form3_CommandsList
            // 
            this.ClientSize = new System.Drawing.Size(584, 366);
            this.Controls.Add(this.listBox_commands);
            this.Controls.Add(this.button_send);
            this.Name = "Form3_CommandsList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = owner.g_is_eng ? "Commands" : "指令列表";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 通过主界面选择的端口发送选中的指令
        /// </summary>
        private void button_send_Click(object sender, EventArgs e)
        {
            if (listBox_commands.SelectedIndex < 0)
                return;
            // SelectedIndex maps straight into Commands because the items were added in the same
            // order. Tokens must be separated by single spaces; an empty or non-hex token makes
            // Convert.ToByte throw.
            string[] hex = Commands[listBox_commands.SelectedIndex][1].Split(' ');
            byte[] data = Array.ConvertAll(hex, h => Convert.ToByte(h, 16));
            // Each send opens and closes its own connection; if connecting fails, nothing is sent
            // and no message is shown.
            if (owner.Connect_Printer())
            {
                owner.SendData_Printer(data);
                owner.Close_Printer();
            }
        }
    }
}
