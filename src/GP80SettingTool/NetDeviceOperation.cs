/*
 * Finds an IPv4 address of this machine by scanning network interfaces in the order the operating
 * system reports them.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GP80SettingTool
{
    /// <summary>
    /// 本机网络信息
    /// </summary>
    public static class NetDeviceOperation
    {
        /// <summary>
        /// 取本机第一个已连接网卡的IPv4地址，没有时返回空字符串
        /// </summary>
        public static string GetLocalIPv4()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Interfaces that are down, and loopback ones, are skipped. The first IPv4 unicast
                // address on the first remaining interface that has one is returned, and IPv6
                // addresses are passed over.
                if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        return ip.Address.ToString();
                }
            }
            return "";
        }
    }
}
