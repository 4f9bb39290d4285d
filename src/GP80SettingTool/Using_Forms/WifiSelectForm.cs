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
        public string SelectedSSID { get; private set; }

        public WifiSelectForm(bool isChinese)
        {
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
    }
}
