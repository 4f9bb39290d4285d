using System;
using System.Linq;
using System.Windows.Forms;
using ManagedNativeWifi;

namespace GP80SettingTool.Using_Forms
{
    /// <summary>
    /// 扫描电脑附近的WiFi，选择一个SSID
    /// </summary>
    public partial class WifiSelectForm : Form
    {
        private readonly bool isChinese;
        private ListView listView_wifi;
        private Button button_refresh;
        private Button button_ok;
        private Button button_cancel;

        public string SelectedSSID { get; private set; }

        public WifiSelectForm(bool isChinese)
        {
            this.isChinese = isChinese;
            InitializeComponent();
            LoadNetworks();
        }

        /// <summary>
        /// 电脑没有无线网卡时返回false，并给出提示
        /// </summary>
        public static bool CheckWifiAvailable(bool isChinese, out string errorMessage)
        {
            errorMessage = "";
            if (NativeWifi.EnumerateInterfaces().Any())
                return true;
            errorMessage = isChinese ? "没有找到无线网卡，无法扫描WiFi！" : "No Wi-Fi adapter found, cannot scan Wi-Fi!";
            return false;
        }

        private void InitializeComponent()
        {
            this.listView_wifi = new ListView();
            this.button_refresh = new Button();
            this.button_ok = new Button();
            this.button_cancel = new Button();
            // 
            // listView_wifi
            // 
            this.listView_wifi.Name = "listView_wifi";
            this.listView_wifi.View = View.Details;
            this.listView_wifi.FullRowSelect = true;
            this.listView_wifi.MultiSelect = false;
            this.listView_wifi.HideSelection = false;
            this.listView_wifi.Location = new System.Drawing.Point(12, 12);
            this.listView_wifi.Size = new System.Drawing.Size(320, 220);
            this.listView_wifi.Columns.Add(isChinese ? "WiFi名称" : "Wi-Fi name", 220);
            this.listView_wifi.Columns.Add(isChinese ? "信号" : "Signal", 80);
            this.listView_wifi.DoubleClick += new EventHandler(this.button_ok_Click);
            // 
            // button_refresh
            // 
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Text = isChinese ? "刷新" : "Refresh";
            this.button_refresh.Location = new System.Drawing.Point(12, 242);
            this.button_refresh.Size = new System.Drawing.Size(90, 28);
            this.button_refresh.Click += new EventHandler(this.button_refresh_Click);
            // 
            // button_ok
            // 
            this.button_ok.Name = "button_ok";
            this.button_ok.Text = isChinese ? "确定" : "OK";
            this.button_ok.Location = new System.Drawing.Point(146, 242);
            this.button_ok.Size = new System.Drawing.Size(90, 28);
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Text = isChinese ? "取消" : "Cancel";
            this.button_cancel.Location = new System.Drawing.Point(242, 242);
            this.button_cancel.Size = new System.Drawing.Size(90, 28);
            this.button_cancel.DialogResult = DialogResult.Cancel;
            // 
            // WifiSelectForm
            // 
            this.Name = "WifiSelectForm";
            this.Text = isChinese ? "选择WiFi" : "Select Wi-Fi";
            this.ClientSize = new System.Drawing.Size(344, 282);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.Controls.AddRange(new Control[] { this.listView_wifi, this.button_refresh, this.button_ok, this.button_cancel });
        }

        /// <summary>
        /// 列出扫描到的网络，同名只留信号最强的一个，信号强的在前
        /// </summary>
        private void LoadNetworks()
        {
            listView_wifi.Items.Clear();
            try
            {
                var networks = NativeWifi.EnumerateAvailableNetworks()
                    .Where(n => n.Ssid != null && n.Ssid.ToString() != "")
                    .GroupBy(n => n.Ssid.ToString())
                    .Select(g => g.OrderByDescending(n => n.SignalQuality).First())
                    .OrderByDescending(n => n.SignalQuality);
                foreach (var network in networks)
                    listView_wifi.Items.Add(new ListViewItem(new string[] { network.Ssid.ToString(), network.SignalQuality + "%" }));
            }
            catch (Exception ex)
            {
                MessageBox.Show((isChinese ? "扫描WiFi失败：" : "Wi-Fi scan failed: ") + ex.Message);
            }
            if (listView_wifi.Items.Count > 0)
                listView_wifi.Items[0].Selected = true;
        }

        private void button_refresh_Click(object sender, EventArgs e)
        {
            LoadNetworks();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            if (listView_wifi.SelectedItems.Count == 0)
                return;
            SelectedSSID = listView_wifi.SelectedItems[0].Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
