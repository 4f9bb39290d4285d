/*
 * Dialog that runs the owner form's printer search and parses each reply string in the owner's
 * list box into IP, MAC, netmask and gateway columns. When the user confirms, it writes the chosen
 * printer back into the owner's IP combo box, searched_* fields and selected_ip_info. Apart from
 * the list view it keeps no state of its own. Searching starts in the constructor, so the list is
 * already filled when the dialog appears.
 */
using System;
using System.Windows.Forms;
using MivoLia;

namespace GP80SettingTool
{
    /// <summary>
    /// 局域网打印机搜索：用主界面的UDP搜索列出打印机，选中的打印机交回主界面
    /// </summary>
    public partial class Form2_SearchIP : Form
    {
        private readonly Form1 owner;
        private ListView listView_printers;
        private Button button_search;
        private Button button_ok;
        private Button button_cancel;
        private Label label_status;
        private Label label_version;

        public Form2_SearchIP(Form1 owner)
        {
            // owner must be set before InitializeComponent, which reads owner.g_is_chn for every
            // caption.
            this.owner = owner;
            InitializeComponent();
            search_printers();
        }

        private void InitializeComponent()
        {
            bool chn = owner.g_is_chn;
            this.listView_printers = new ListView();
            this.button_search = new Button();
            this.button_ok = new Button();
            this.button_cancel = new Button();
            this.label_status = new Label();
            this.label_version = new Label();
            // 
            // listView_printers
            // 
            this.listView_printers.Name = "listView_printers";
            this.listView_printers.View = View.Details;
            this.listView_printers.FullRowSelect = true;
            this.listView_printers.MultiSelect = false;
            this.listView_printers.HideSelection = false;
            this.listView_printers.Location = new System.Drawing.Point(12, 12);
            this.listView_printers.Size = new System.Drawing.Size(520, 200);
            this.listView_printers.Columns.Add(chn ? "IP地址" : "IP", 120);
            this.listView_printers.Columns.Add(chn ? "MAC地址" : "MAC", 140);
            this.listView_printers.Columns.Add(chn ? "子网掩码" : "Netmask", 120);
            this.listView_printers.Columns.Add(chn ? "网关" : "Gateway", 120);
            this.listView_printers.DoubleClick += new EventHandler(this.button_ok_Click);
            // 
            // label_status
            // 
            this.label_status.Name = "label_status";
            this.label_status.Location = new System.Drawing.Point(12, 220);
            this.label_status.Size = new System.Drawing.Size(520, 20);
            // 
            // button_search
            // 
            this.button_search.Name = "button_search";
            this.button_search.Location = new System.Drawing.Point(12, 246);
            this.button_search.Size = new System.Drawing.Size(120, 30);
            this.button_search.Text = chn ? "重新搜索" : "Search again";
            this.button_search.Click += new EventHandler(this.button_search_Click);
            // 
            // button_ok
            // 
            this.button_ok.Name = "button_ok";
            this.button_ok.Location = new System.Drawing.Point(322, 246);
            this.button_ok.Size = new System.Drawing.Size(100, 30);
            this.button_ok.Text = chn ? "使用此打印机" : "Use printer";
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Location = new System.Drawing.Point(432, 246);
            this.button_cancel.Size = new System.Drawing.Size(100, 30);
            this.button_cancel.Text = chn ? "取消" : "Cancel";
            this.button_cancel.DialogResult = DialogResult.Cancel;
            // 
            // label_version
            // 
            this.label_version.Name = "label_version";
            this.label_version.Location = new System.Drawing.Point(12, 284);
            this.label_version.Size = new System.Drawing.Size(520, 20);
            this.label_version.Text = (chn ? "打印机设置工具  版本 " : "Printer Setting Tool  version ") + Application.ProductVersion;
            // 
            // Form2_SearchIP
            // 
            this.Name = "Form2_SearchIP";
            this.Text = chn ? "局域网打印机搜索" : "LAN printer search";
            this.ClientSize = new System.Drawing.Size(544, 312);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.Controls.AddRange(new Control[] { this.listView_printers, this.label_status, this.button_search, this.button_ok, this.button_cancel, this.label_version });
        }

        /// <summary>
        /// 取出回复中“名称:”到“;下一名称”之间的值，没有时返回""
        /// </summary>
        internal static string lan_field(string reply, string name, string next)
        {
            int start = reply.IndexOf(name + ":");
            int end = reply.IndexOf(";" + next);
            if (start < 0 || end < start)
                return "";
            return reply.Substring(start + name.Length + 1, end - start - name.Length - 1);
        }

        private void search_printers()
        {
            listView_printers.Items.Clear();
            // The owner's list box is read only after search_ip_printer returns, so each click
            // repeats the search and rebuilds every row.
            owner.search_ip_printer();
            foreach (object reply_item in owner.listBox_searchprinterip_fm1.Items)
            {
                string reply = reply_item.ToString();
                string ip = lan_field(reply, "IP", "SUBNETWORK");
                // Replies without an IP field are skipped rather than shown as blank rows.
                if (ip == "")
                    continue;
                ListViewItem item = new ListViewItem(new string[] { ip, lan_field(reply, "MAC", "DHCP").Replace(" ", ""),
                    lan_field(reply, "SUBNETWORK", "GATEWAY"), lan_field(reply, "GATEWAY", "PRNPORT") });
                // The whole reply stays on the row so that the settings form can parse it again
                // later.
                item.Tag = reply;
                listView_printers.Items.Add(item);
            }
            if (listView_printers.Items.Count > 0)
            {
                listView_printers.Items[0].Selected = true;
                label_status.Text = (owner.g_is_chn ? "找到打印机: " : "Printers found: ") + listView_printers.Items.Count;
            }
            else
            {
                label_status.Text = owner.g_is_chn ? "局域网内不存在打印机，请确认!" : "There is no printer in the LAN.Please confirm!";
            }
        }

        private void button_search_Click(object sender, EventArgs e)
        {
            search_printers();
        }

        /// <summary>
        /// 选中的打印机交回主界面：IP列表按搜索顺序重建并选中它，searched_*和selected_ip_info为它的参数
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            if (listView_printers.SelectedItems.Count == 0)
                return;
            ListViewItem chosen = listView_printers.SelectedItems[0];
            // The combo box is refilled in list-view order, so chosen.Index is also the correct
            // SelectedIndex.
            owner.comboBox_ips_fm1.Items.Clear();
            foreach (ListViewItem item in listView_printers.Items)
                owner.comboBox_ips_fm1.Items.Add(item.Text);
            owner.comboBox_ips_fm1.SelectedIndex = chosen.Index;
            owner.searched_ip = chosen.SubItems[0].Text;
            owner.searched_mac = chosen.SubItems[1].Text;
            owner.searched_netmask = chosen.SubItems[2].Text;
            owner.searched_gateway = chosen.SubItems[3].Text;
            owner.selected_ip_info = (string)chosen.Tag;
            owner.gb_had_search_printer = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
