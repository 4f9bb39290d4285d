/*
 * Drives the form's printer link over serial port, TCP, USB, parallel port or a Windows printer
 * driver, choosing the transport from the checked radio button, and sends setting commands to the
 * printer. Every sending button handler follows the same order: Connect_Printer opens the chosen
 * link, SendData_Printer writes the bytes, and Close_Printer releases the link, so nothing is sent
 * unless the connect succeeds. Link state lives in shared form fields such as serialPort1,
 * m_socket, NewUsb, isConn and IS_LongConnect. IPConnect blocks on timeoutObject until
 * CallbackMethod reports the TCP result from another thread. The code also fills the gateway box
 * and the USB port list, and saves and restores the interface language in Settings.ini next to the
 * executable.
 */
using GP80SettingTool;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static MivoLia.GP80Setting;

namespace MivoLia
{
    public partial class Form1 : Form
    {
        /*=====================獲取ip網關===================*/
        private void GetGatewayAndAssignToControl()
        {
            // Stays empty when no interface qualifies, and in that case the control is cleared
            // instead of set.
            string gateway = "";

            // 获取所有网络接口
            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

            // 遍历所有网络接口
            for (int i = 0; i < networkInterfaces.Length; i++)
            {
                // 排除名称中带有“vEthernet”的私有网卡接口
                if (networkInterfaces[i].Name.Contains("vEthernet"))
                {
                    continue;
                }

                // 检查网络接口是否处于操作状态
                if (networkInterfaces[i].OperationalStatus == OperationalStatus.Up)
                {
                    // 获取IP属性
                    IPInterfaceProperties properties = networkInterfaces[i].GetIPProperties();

                    // 遍历IP属性，找到网关地址
                    foreach (GatewayIPAddressInformation gatewayInfo in properties.GatewayAddresses)
                    {
                        // 只获取IPv4网关
                        if (gatewayInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            gateway = gatewayInfo.Address.ToString();
                            break;
                        }
                    }
                }
            }

            // 将网关地址赋值给对应组件
            if (!string.IsNullOrEmpty(gateway))
            {
                ipAddressControl_same_segment_gateway.Text = gateway;
            }
            else
            {
                // 清空 IP 地址组件
                ipAddressControl_same_segment_gateway.Clear();
            }
        }
        /*================IPConnect を確立 to printer==================*/
        public bool IPConnect(int IPPort, int timeout)
        {
            // Opens a TCP connection to the address typed in comboBox_ips_fm1 and waits at most
            // timeout milliseconds for CallbackMethod to report. Connect_Printer calls it with
            // port 9100 and 2000 ms. The error text defaults to Chinese and switches to English
            // only when g_is_eng is set.
            string portErrorText = "连接状态: 端口异常，请检查端口...";
            if (g_is_chn == true)
                portErrorText = "连接状态: 端口异常，请检查端口...";

            else if (g_is_eng == true)
                portErrorText = "Connection status: Port error,please check...";

            // IPAddress.Parse throws FormatException on text that is not an address, and nothing
            // here catches it, so the exception reaches the caller.
            string strIP = comboBox_ips_fm1.Text;

            // IP アドレス設定
            IPEndPoint point = new IPEndPoint(IPAddress.Parse(strIP), IPPort);

            // socket socket connect インスタンス化
            if (m_socket != null) m_socket.Close();
            // Any earlier socket is closed first, so m_socket holds at most one plain socket at a
            // time.
            m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // A fresh, unsignalled event for each attempt makes WaitOne block until this attempt's
            // callback sets it.
            timeoutObject = new ManualResetEvent(false);
            isConn = false;//上次连接的结果不能留到这次
            // CallbackMethod runs on another thread once the connect completes or fails.
            m_socket.BeginConnect(point, new AsyncCallback(CallbackMethod), m_socket);//コールバック方式で接続
            // WaitOne returns false on timeout. While Is_ContinueTest is true, a timeout neither
            // closes the socket nor shows the error, and the method returns whatever isConn holds
            // at that moment.
            if ((timeoutObject.WaitOne(timeout, false) == false) && Is_ContinueTest == false)
            {
                // Closing the socket ends the pending connect. The callback can still run
                // afterwards and set the event.
                m_socket.Close();
                label_mainstatus.Text = portErrorText;
            }

            // isConn is cleared above and set only by CallbackMethod.
            return isConn;

        }
        /// <summary>
        /// ishield 網絡連接回調函數
        /// </summary>
        /// <param name="asyncresult"></param>
        private void CallbackMethod(IAsyncResult asyncresult)
        {
            // Runs on a thread-pool thread, not the UI thread, and touches only m_socket, isConn
            // and the event.
            try
            {
                // AsyncState carries the socket that IPConnect passed to BeginConnect, and that
                // socket is written back into m_socket.
                m_socket = asyncresult.AsyncState as Socket;
                if (m_socket != null)
                {
                    // EndConnect throws when the connect failed or the socket was closed. Control
                    // then lands in the catch, which leaves isConn false.
                    m_socket.EndConnect(asyncresult);
                    isConn = true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace.ToString());
                isConn = false;
            }
            finally
            {
                // The event is set in every case, so IPConnect's WaitOne returns as soon as the
                // attempt ends instead of waiting out the full timeout.
                timeoutObject.Set();
            }

        }

        /// <summary>
        /// Rebuilds cbb_USBList from the device paths that NewUsb finds. Each entry is labelled
        /// with the port number read from the registry key built from that path.
        /// </summary>
        private void reFindUSB()
        {
            NewUsb.FindUSBPrinter();
            cbb_USBList.Items.Clear();
            // s holds one path per found device, and the loop reads USBPortCount entries from it.
            string[] s = NewUsb.mCurrentDevicePath.ToArray();
            if (NewUsb.USBPortCount != 0)
            {
                Microsoft.Win32.RegistryKey Key;
                // Sets the substring lengths: the first key takes 16 - 8 + 22 = 30 characters from
                // index 8, the second takes 16 - 8 + 24 = 32. A path therefore needs at least 38
                // characters for the first try and 40 for the second.
                int iLength = 16;
                
                for (int i = 0; i < NewUsb.USBPortCount; i++)
                {
                    // The key name splices a slice of the device path between a fixed prefix and
                    // suffix.
                    String ComKey = "SYSTEM\\CurrentControlSet\\Control\\DeviceClasses\\{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\\##?#USB#" + s[i].Substring(8, iLength - 8 + 22) + "#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\\#\\Device Parameters";
                    Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(ComKey);
                    if (Key != null)
                    {
                        // Unboxing straight to int requires the registry value to be a DWORD.
                        int portNumber = (int)Key.GetValue("Port Number");
                        String portNumberText = Convert.ToString(portNumber);
                        // One-digit ports are zero-padded, so port 3 gives "USB03" and port 12
                        // gives "USB12". Each label ends with 17 characters of the path, starting
                        // at index 8.
                        if (portNumber < 10)
                        {
                            cbb_USBList.Items.Add("USB0" + portNumberText + ": " + s[i].Substring(8, 17));
                        }
                        else
                            cbb_USBList.Items.Add("USB" + portNumberText + ": " + s[i].Substring(8, 17));
                    }
                    else
                    {
                        // 20230103 兼容nuc/ipc 的USB端口识别
                        String ComKey2 = "SYSTEM\\CurrentControlSet\\Control\\DeviceClasses\\{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\\##?#USB#" + s[i].Substring(8, iLength - 8 + 24) + "#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}\\#\\Device Parameters";
                        // Second attempt, using a slice two characters longer, taken only when the
                        // first key is missing.
                        Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(ComKey2);
                        if (Key != null)
                        {
                            
                            int portNumber = (int)Key.GetValue("Port Number");
                         
                            String portNumberText = Convert.ToString(portNumber);
                            if (portNumber < 10)
                            {
                                cbb_USBList.Items.Add("USB0" + portNumberText + ": " + s[i].Substring(8, 17));
                            }
                            else
                                cbb_USBList.Items.Add("USB" + portNumberText + ": " + s[i].Substring(8, 17));
                        }
                        else
                        {
                            // When neither key exists, the device still gets an entry, marked
                            // "USB?".
                            cbb_USBList.Items.Add("USB?: " + s[i].Substring(8, 17));
                        }

                    }

                }


                // The USB radio button is enabled only when at least one entry exists. Nothing
                // here disables it again.
                if (cbb_USBList.Items.Count != 0)
                {
                    cbb_USBList.SelectedIndex = 0;
                    cbb_USBList.DropDownStyle = ComboBoxStyle.DropDownList;
                    radioButton_USB.Enabled = true;
                }
            }
            else
            {
                // "None" is a placeholder entry, so SelectedIndex 0 always points at an item.
                cbb_USBList.Items.Add("None");
                cbb_USBList.SelectedIndex = 0;
                cbb_USBList.DropDownStyle = ComboBoxStyle.DropDownList;
            }

        }

        /// <summary>
        /// Opens the link for the checked transport and returns whether it is ready. It also sets
        /// gb_not_same_gateway, which becomes true only after a failed plain network connect.
        /// </summary>
        public bool Connect_Printer()
        {
            string portErrorText = "连接状态: 端口异常，请检查端口...";
            if (g_is_chn == true)
                portErrorText = "连接状态: 端口异常，请检查端口...";

            else if (g_is_eng == true)
                portErrorText = "Connection status: Port error,please check...";


            // The send timer is switched on before any connect. Only the failed parallel-port path
            // switches it back off.
            timer_SendDatas.Enabled = true;
            bool ret = false;

            // The serial port is reconfigured on every call, so changes to the COM and baud-rate
            // boxes take effect. int.Parse throws if the baud-rate text is not a number.
            if (radioButton_COM.Checked)
            {
                /*test serialport*/
                if (serialPort1 == null)
                {
                    serialPort1 = new SerialPort();
                    serialPort1.RtsEnable = true;
                }
                // PortName cannot be changed while the port is open, so an open port is closed
                // before the new settings are applied.
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                serialPort1.RtsEnable = true;
                serialPort1.PortName = comboBox_COM.Text;
                serialPort1.BaudRate = int.Parse(comboBox_baudrate.Text);
                // Fixed framing of 8 data bits, no parity and one stop bit, with XON/XOFF flow
                // control. Reads wait up to 1 s and writes up to 10 s.
                serialPort1.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                serialPort1.DataBits = 8;
                serialPort1.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                serialPort1.Handshake = (Handshake)Enum.Parse(typeof(Handshake), "XOnXOff");
                serialPort1.ReadBufferSize = 102400;
                serialPort1.WriteBufferSize = 1024;
                serialPort1.ReadTimeout = 1000;
                serialPort1.WriteTimeout = 10000;
                try
                {
                    serialPort1.Open();
                }
                catch
                {
                    // On a failed open, the status shows the port error, the USB list is rebuilt
                    // and the port is disposed. The IsOpen check below then yields false.
                    Delay(200);
                    label_mainstatus.Text = portErrorText;
                    ret = false;

                    /*閉じる serialport*/
                    reFindUSB();
                    serialPort1.Dispose();
                }
                //兼容USB 圆口转Com口，判定为连接后，正常返回true
                if (serialPort1.IsOpen == true) ret = true;

                //Flag for determining whether commands have been sent to two gateways
                gb_not_same_gateway = false;
                // The USB list is refreshed after every serial attempt, so a failed open refreshes
                // it twice.
                reFindUSB();
                return ret;
            }
            else if (radioButton_LAN.Checked)
            {
                // In long-connect mode, the persistent link is set up only on the first call.
                // Every call then reports success without testing the link.
                if (checkBox_LongConnect.Checked)
                    {
                        if (IS_LongConnect == false)
                        {
                            InitLongConnect();
                        }

                        return true;
                    }
                    else
                    {
                        // A failed connect sets gb_not_same_gateway to true, and a successful one
                        // clears it.
                        if (IPConnect(9100, 2000))
                        {
                            ret = true;
                            //Flag for determining whether commands have been sent to two gateways
                            gb_not_same_gateway = false;

                        }
                        else
                        {
                            ret = false;
                            gb_not_same_gateway = true;
                        }
                        reFindUSB();
                        return ret;
                    }
            }
            else
            {
                if (radioButton_USB.Checked)
                {
                    // The list index is passed to LinkUSB as it stands. On failure, the list is
                    // rebuilt and false is returned at once.
                    ret = NewUsb.LinkUSB(cbb_USBList.SelectedIndex);
                    gb_not_same_gateway = false;
                    if (ret == false)
                    {
                        label_mainstatus.Text = portErrorText;
                        ret = false;
                        reFindUSB();
                        return ret;
                    }
                }
                if (radioButton_PAR.Checked)
                {
                    // The port name comes from comboBox_Parallel, while SendData2LPT always writes
                    // to "LPT1".
                    ret = NewUsb.LinkLPT(comboBox_Parallel.Text);
                    //Flag for determining whether commands have been sent to two gateways
                    gb_not_same_gateway = false;
                    if (ret == false)
                    {
                        timer_SendDatas.Enabled = false;
                        label_mainstatus.Text = portErrorText;
                        ret = false;
                        reFindUSB();
                        return ret;

                    }
                }
                // The driver path opens nothing here and always reports success. If no transport
                // is checked, ret stays false.
                if (radioButton_DRV.Checked)
                {
                    //Flag for determining whether commands have been sent to two gateways
                    gb_not_same_gateway = false;
                    return true;
                }
                else return ret;
            }

        }
        /// <summary>
        /// Releases the link opened by Connect_Printer. It returns true when the checked transport
        /// had something to close; driver mode always returns true.
        /// </summary>
        public bool Close_Printer()
        {
            bool ret = false;
            // Like Connect_Printer, this leaves the send timer enabled.
            timer_SendDatas.Enabled = true;
            if (radioButton_COM.Checked)
            {
                // In long-connect mode, the serial port stays open between commands.
                if (serialPort1.IsOpen && !checkBox_LongConnect.Checked)
                    serialPort1.Close();
                ret = true;
            }
            if (radioButton_LAN.Checked)
            {
                // Only the plain socket is closed. The long-connect link behind _scm is left
                // untouched.
                if (m_socket != null)
                {
                    m_socket.Close();
                    ret = true;
                }
            }
            if (radioButton_USB.Checked)
            {
                NewUsb.CloseUSBPort();
                ret = true;
            }
            if (radioButton_PAR.Checked)
            {
                NewUsb.CloseLptPort();
                ret = true;
            }
            if (radioButton_DRV.Checked)
            {
                // The driver name is copied into unmanaged ANSI memory for the native call and
                // freed right after it.
                IntPtr pStr = Marshal.StringToHGlobalAnsi(comboBox_DriverList.Text);
                SendToDriver.ClosePrinter(pStr);
                Marshal.FreeHGlobal(pStr);
                return true;
            }
            else return ret;
        }

        /// <summary>
        /// Writes bytes over the checked transport, adds their count to sentByteCount and updates
        /// the status line. It returns true only when the transport's send did not throw; USB
        /// always counts as sent.
        /// </summary>
        public bool SendData_Printer(byte[] data)
        {
            bool ret = false;
            if (radioButton_COM.Checked)
            {

                try
                {

                    // On failure, the exception is swallowed after a 100 ms pause. Every call also
                    // waits 50 ms afterwards, so each serial chunk costs at least 50 ms.
                    UartSendData(data, data.Length);
                    ret = true;
                    selectPort = "COM";
                }
                catch
                {
                    Delay(100);

                }
                finally
                {
                    Delay(50);
                }

            }
            if (radioButton_LAN.Checked)
            {
                try
                {
                        // Without long connect, this uses m_socket from IPConnect. A null or
                        // closed socket throws, which is caught below and leaves ret false.
                        if (!IS_LongConnect)
                        {
                            m_socket.Send(data);
                            ret = true;
                        }
                        else
                        {
                            _scm.SendMsg(data);
                            ret = true;
                        }
                        // selectPort changes only when a send does not throw, so the status names
                        // the last transport that worked.
                        selectPort = "LAN";
                    }

                catch (Exception exc)
                {
                    Console.WriteLine(exc.StackTrace.ToString());

                }

            }
            if (radioButton_USB.Checked)
            {
                // There is no try here, so an exception from NewUsb reaches the caller.
                SendData2USB(data);
                ret = true;
                selectPort = "USB";
            }
            if (radioButton_PAR.Checked)
            {
                try
                {
                    SendData2LPT(data);
                    ret = true;
                    selectPort = "PAR";
                }
                catch
                {

                }

            }
            if (radioButton_DRV.Checked)
            {
                try
                {
                    // The finally block is empty, so a driver failure propagates to the caller.
                    SendDataToDRV(data);
                    ret = true;
                    selectPort = "DRIVER";
                }
                finally
                {

                }
            }

            //统计发送数据量
            // The byte count is added whether or not the send succeeded.
            sentByteCount = data.Length + sentByteCount;

            // The status is rewritten in green on every call, using the current selectPort. If
            // neither language flag is set, only the colour changes.
            label_mainstatus.ForeColor = Color.Green;
            if (g_is_chn)
            {

                label_mainstatus.Text = "当前状态:" + selectPort + "  已连接 ";
            }

            else if (g_is_eng)
                label_mainstatus.Text = "Status: " + selectPort + "  Connected";
            return ret;
        }

        private void SendData2LPT(byte[] data)
        {
            // The port name is fixed regardless of which parallel port was linked.
            NewUsb.SendData2LPT("LPT1", data);
        }
        private void SendData2LPT(string str)
        {
            // Strings reach the printer as GB18030 bytes.
            SendData2LPT(GB18030.GetBytes(str));
        }

        /// <summary>
        /// This overload handles serial, network, USB, parallel and driver. It does not update the
        /// byte counter or the status line.
        /// </summary>
        public bool SendData_Printer(String str)
        {           
            // The text is encoded to GB18030 once for serial and network. The serial path writes
            // directly and pauses 20 ms after each write, or 40 ms when the write fails.
            bool ret = false;
            byte[] msg = GB18030.GetBytes(str);
            if (radioButton_COM.Checked)
            {

                try
                {
                    serialPort1.Write(msg, 0, msg.Length);
                    ret = true;
                }
                catch
                {
                    Delay(20);
                }
                finally
                {
                    Delay(20);
                }

            }
            if (radioButton_LAN.Checked)
            {
                
                    // In long-connect mode text goes through _scm, like bytes. Otherwise it needs a
                    // connected plain socket.
                    if (IS_LongConnect)
                    {
                        _scm.SendMsg(msg);
                        ret = true;
                    }
                    else if (m_socket != null && m_socket.Connected)
                    {
                        // With no long connect and no connected socket, nothing is sent and ret
                        // stays false.
                        m_socket.Send(msg);
                        ret = true;
                    }
                
            }
            if (radioButton_USB.Checked)
            {
                // USB and parallel encode str again inside their helpers, so msg is not used for
                // them.
                SendData2USB(str);
                ret = true;
            }
            if (radioButton_PAR.Checked)
            {
                SendData2LPT(str);
                ret = true;
            }
            if (radioButton_DRV.Checked)
            {               
                // The driver receives the string itself, not the GB18030 bytes.
                SendToDriver.SendStringToPrinter(comboBox_DriverList.Text, str);
                ret = true;
            }
            return ret;

        }

        /// <summary>
        /// byte 转成 intptr
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        static IntPtr BytesToIntptr(byte[] bytes)
        {
            // The unmanaged block is sized to bytes.Length. If Copy throws, the block is freed and
            // the exception rethrown, so nothing leaks on failure.
            int size = bytes.Length;
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, 0, buffer, size);
                return buffer;//调用者用完后FreeHGlobal
            }
            catch
            {
                Marshal.FreeHGlobal(buffer);
                throw;
            }

        }

        /// <summary>
        /// byte[] to Intptr
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        private IntPtr ArrToPtr(byte[] array)
        {

            // The returned address stays valid only while the array is pinned, as SendDataToDRV
            // arranges around its call.
            return Marshal.UnsafeAddrOfPinnedArrayElement(array, 0);

        }
        private void SendDataToDRV(byte[] data)
        {
            GCHandle pinned = GCHandle.Alloc(data, GCHandleType.Pinned);//发送期间数组不能被GC移动
            try
            {
                SendToDriver.SendBytesToPrinter(comboBox_DriverList.Text, ArrToPtr(data), data.Length);
            }
            finally
            {
                // Runs in finally, so the pin is released even when the driver call throws.
                pinned.Free();
            }
        }
        /// <summary>
        /// 串口发送，失败时抛出异常
        /// </summary>
        private void UartSendData(byte[] data, int length)
        {
            serialPort1.Write(data, 0, length);
        }
        private void SendData2USB(byte[] data)
        {
            // The whole array is always sent; no partial length is used.
            NewUsb.SendData2USB(data,data.Length);
        }
        private void SendData2USB(string str)
        {
            SendData2USB(GB18030.GetBytes(str));
        }

        private void button3_Click_2(object sender, EventArgs e)
        {
        }

        //界面语言等设置，启动时读回
        private static readonly string SettingsFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini");

        /// <summary>
        /// 保存设置：界面语言
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // Overwrites the whole file with one line, English or Chinese depending on
                // g_is_eng. Any write error is ignored, so closing never fails here.
                System.IO.File.WriteAllText(SettingsFile, "Language=" + (g_is_eng ? "English" : "Chinese") + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 读回保存的界面语言；没有保存过时按系统界面语言
        /// </summary>
        private bool IsChineseSetting()
        {
            try
            {
                // The first "Language=" line decides. The value is trimmed and compared
                // case-sensitively, so "Language= Chinese " gives true and "Language=chinese"
                // gives false.
                foreach (string line in System.IO.File.ReadAllLines(SettingsFile))
                {
                    if (line.StartsWith("Language="))
                        return line.Substring("Language=".Length).Trim() == "Chinese";
                }
            }
            catch (Exception)
            {
            }
            // A missing or unreadable file, or one without a Language line, falls back to the UI
            // culture, where any "zh" culture counts as Chinese.
            return System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh";
        }

        /// <summary>
        /// 切换界面语言：语言标志、界面文化（ML按它选择语言文件）、下拉列表和提示文字
        /// </summary>
        private void SetLanguage(bool chinese)
        {
            // Both flags are set together, so exactly one of them is true afterwards.
            g_is_chn = chinese;
            g_is_eng = !chinese;
            // Only the current thread's UI culture changes, and refreshcombobox then rebuilds the
            // lists and texts in that language.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(chinese ? "zh-CN" : "en-US");
            refreshcombobox();
        }

        private void toolStripMenuItem_cn_Click(object sender, EventArgs e)
        {
            SetLanguage(true);
        }

        private void toolStripMenuItem_en_Click(object sender, EventArgs e)
        {
            SetLanguage(false);
        }

        private bool exit_confirmed;//退出按钮已确认；Mono的Application.Exit还会调用OnClosing，不再问第二次

        protected override void OnClosing(CancelEventArgs e)
        {
            // After the exit button has already confirmed, the close goes ahead without a second
            // prompt.
            if (exit_confirmed)
            {
                base.OnClosing(e);
                return;
            }
            // With neither language flag set, the Chinese prompt is used and title keeps whatever
            // it held before.
            string exitPrompt = closingtip_chn;

            if (g_is_chn)
            {
                exitPrompt = closingtip_chn;
                title = "提示";

            }
            else if (g_is_eng)
            {
                exitPrompt = closingtip_eng;
                title = "Prompt";
            }
            // Any answer other than OK cancels the close.
            e.Cancel = (System.Windows.Forms.MessageBox.Show(exitPrompt, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK) ? false : true;

            // The language is saved even when the user cancels the close.
            SaveSettings();
            base.OnClosing(e);
        }
        private void button_Exit_Click(object sender, EventArgs e)
        {
            string exitPrompt = closingtip_chn;
            if (g_is_chn)
            {
                exitPrompt = closingtip_chn;
                title = "提示";
            }
            else if (g_is_eng)
            {
                exitPrompt = closingtip_eng;
                title = "Prompt";
            }
            if (System.Windows.Forms.MessageBox.Show(exitPrompt, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // The flag is set before Application.Exit, so OnClosing skips its prompt. Cancel
                // leaves the form open and saves nothing.
                SaveSettings();
                exit_confirmed = true;
                Application.Exit();
            }
        }

        private void button_Minimized_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        //self test
        private void button4_Click_1(object sender, EventArgs e)
        {
            // Sends cls and then selftest over one connection, and only after a successful
            // connect.
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(selftest);
                Close_Printer();
            }


        }

        //Test
        private void button5_Click(object sender, EventArgs e)
        {
            byte[] GCComTest;
            // The three test payloads are loaded from resources before connecting, whichever boxes
            // are checked.
            GCComTest = global::GP80SettingTool.Properties.Resources.GCComTest;

            byte[] PageModeTest;
            PageModeTest = global::GP80SettingTool.Properties.Resources.PageModeTest;

            byte[] QRCode_LCR;
            QRCode_LCR = global::GP80SettingTool.Properties.Resources.QRCode_LCR;
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                // The seven branches cover every non-empty combination of the three boxes, so at
                // most one of them runs. Each payload is preceded by cls, in the fixed order
                // GCComTest, QRCode_LCR, PageModeTest. For example, with GCComTest and
                // PageModeTest checked the printer receives cls, cls, GCComTest, cls,
                // PageModeTest.
                if (GCComTestchkbox.Checked & !QRCodeTestchkbox.Checked & !PageModechkbox.Checked)
                {
                    SendData_Printer(cls);
                    SendData_Printer(GCComTest);
                }
                if (!GCComTestchkbox.Checked & QRCodeTestchkbox.Checked & !PageModechkbox.Checked)
                {
                    SendData_Printer(cls);
                    SendData_Printer(QRCode_LCR);
                }
                if (!GCComTestchkbox.Checked & !QRCodeTestchkbox.Checked & PageModechkbox.Checked)
                {
                    SendData_Printer(cls);
                    SendData_Printer(PageModeTest);
                }
                if (GCComTestchkbox.Checked & QRCodeTestchkbox.Checked & !PageModechkbox.Checked)
                {
                    SendData_Printer(cls);
                    SendData_Printer(GCComTest);
                    SendData_Printer(cls);
                    SendData_Printer(QRCode_LCR);
                }
                if (GCComTestchkbox.Checked & !QRCodeTestchkbox.Checked & PageModechkbox.Checked)
                {
                    SendData_Printer(cls);
                    SendData_Printer(GCComTest);
                    SendData_Printer(cls);
                    SendData_Printer(PageModeTest);
                }
                if (!GCComTestchkbox.Checked & QRCodeTestchkbox.Checked & PageModechkbox.Checked)
                {
                    SendData_Printer(cls);
                    SendData_Printer(QRCode_LCR);
                    SendData_Printer(cls);
                    SendData_Printer(PageModeTest);
                }
                if (GCComTestchkbox.Checked & QRCodeTestchkbox.Checked & PageModechkbox.Checked)
                {
                    SendData_Printer(cls);
                    SendData_Printer(GCComTest);
                    SendData_Printer(cls);
                    SendData_Printer(QRCode_LCR);
                    SendData_Printer(cls);
                    SendData_Printer(PageModeTest);
                }
                // With no box checked, nothing is sent after cls.
                if (!GCComTestchkbox.Checked & !QRCodeTestchkbox.Checked & !PageModechkbox.Checked)
                {
                    MessageBox.Show("Please Select Commands Types!", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The link is closed in every case, including after the no-selection warning.
                Close_Printer();
            }
        }

        //Kick Open Cash Drawer 1
        private void button7_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                // Sends cls and then cashdrawer1 over one connection.
                SendData_Printer(cls);
                SendData_Printer(cashdrawer1);
                Close_Printer();
            }
        }

        //Kick Open Cash Drawer 2
        private void button8_Click(object sender, EventArgs e)
        {
        }
              
        private void button10_Click(object sender, EventArgs e)
        {
            // The first four arrays are 9 bytes long and differ only in their eighth byte. The
            // last two are 11 bytes long, with a different header, and differ only in their last
            // byte.
            byte[] cmd_chinese = new byte[9] { 0x1f, 0x1b, 0x1f, 0xee, 0x11, 0x12, 0x13, 0x55, 0x0a };
            byte[] cmd_english = new byte[9] { 0x1f, 0x1b, 0x1f, 0xee, 0x11, 0x12, 0x13, 0x33, 0x0a };
            byte[] cmd_japanese = new byte[9] { 0x1f, 0x1b, 0x1f, 0xee, 0x11, 0x12, 0x13, 0x66, 0x0a };
            byte[] cmd_korean = new byte[9] { 0x1f, 0x1b, 0x1f, 0xee, 0x11, 0x12, 0x13, 0x44, 0x0a };
            byte[] cmd_traditionalchinese = new byte[11] { 0x1f, 0x1b, 0x1f, 0x9e, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x55 };
            byte[] cmd_Z = new byte[11] { 0x1f, 0x1b, 0x1f, 0x9e, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x33 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);

                // Indexes 0 to 5 map to the arrays in declaration order. Any other index sends
                // nothing beyond cls, yet the link is still closed and the success message still
                // appears.
                switch (comboBox_SetLanguage.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(cmd_chinese);
                        break;
                    case 1:
                        SendData_Printer(cmd_english);
                        break;
                    case 2:
                        SendData_Printer(cmd_japanese);
                        break;
                    case 3:
                        SendData_Printer(cmd_korean);
                        break;
                    case 4:
                        SendData_Printer(cmd_traditionalchinese);
                        break;
                    case 5:
                        SendData_Printer(cmd_Z);
                        break;
                }
                Close_Printer();
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }
        //set speed
        private void button14_Click(object sender, EventArgs e)
        {

            // The 11-byte arrays share one header and differ in their last byte; the 8-byte arrays
            // use two other headers.
            byte[] speed_2vs = new byte[11] { 0x1f, 0x1b, 0x1f, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x88 };
            byte[] speed_3vs = new byte[11] { 0x1f, 0x1b, 0x1f, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x77 };
            byte[] speed_4vs = new byte[11] { 0x1f, 0x1b, 0x1f, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x66 };
            byte[] speed_5vs = new byte[11] { 0x1f, 0x1b, 0x1f, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55 };
            byte[] speed_7vs = new byte[11] { 0x1f, 0x1b, 0x1f, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33 };
            byte[] speed_9vs = new byte[11] { 0x1f, 0x1b, 0x1f, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x22 };
            byte[] speed_1_5vs = new byte[8] { 0x1f, 0x1b, 0x1f, 0x96, 0x07, 0x06, 0x09, 0x23 };
            byte[] speed_2_5vs = new byte[8] { 0x1f, 0x1b, 0x1f, 0x96, 0x07, 0x06, 0x09, 0x32 };
            byte[] speed_3_5vs = new byte[8] { 0x1f, 0x1b, 0x1f, 0x96, 0x07, 0x06, 0x09, 0x33 };
            byte[] speed_4_5vs = new byte[8] { 0x1f, 0x1b, 0x1f, 0x95, 0x09, 0x06, 0x07, 0x34 };
            byte[] speed_6_5vs = new byte[8] { 0x1f, 0x1b, 0x1f, 0x95, 0x09, 0x06, 0x07, 0x43 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                // The list order does not follow the declaration order. Indexes 0 and 1 send
                // speed_4_5vs and speed_6_5vs, indexes 2 to 4 send speed_1_5vs to speed_3_5vs, and
                // indexes 5 to 10 send speed_2vs up to speed_9vs. Any index outside 0 to 10 sends
                // only cls.
                switch (comboBox_speed.SelectedIndex)
                {
                    case 0:
                        //dot line time 4ms
                        SendData_Printer(speed_4_5vs);
                        break;
                    case 1:
                        SendData_Printer(speed_6_5vs);
                        break;
                    case 2:
                        SendData_Printer(speed_1_5vs);
                        break;
                    case 3:
                        SendData_Printer(speed_2_5vs);
                        break;
                    case 4:
                        SendData_Printer(speed_3_5vs);
                        break;
                    case 5:
                        SendData_Printer(speed_2vs);
                        break;
                    case 6:
                        SendData_Printer(speed_3vs);
                        break;
                    case 7:
                        SendData_Printer(speed_4vs);
                        break;
                    case 8:
                        SendData_Printer(speed_5vs);
                        break;
                    case 9:
                        SendData_Printer(speed_7vs);
                        break;
                    case 10:
                        SendData_Printer(speed_9vs);
                        break;
                }
                Close_Printer();
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);

            }
        }

        private void button15_Click(object sender, EventArgs e)
        {

            // The two arrays differ only in their last byte. Index 0 sends PE1 and index 1 sends
            // PE2.
            byte[] PE1 = new byte[8] { 0x1f, 0x1b, 0x1f, 0xf4, 0x11, 0x22, 0x33, 0x55 };
            byte[] PE2 = new byte[8] { 0x1f, 0x1b, 0x1f, 0xf4, 0x11, 0x22, 0x33, 0x33 };
            
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_PECopy.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(PE1);
                        break;
                    case 1:
                        SendData_Printer(PE2);
                        break;
                }
                // Unlike the language and speed handlers, this one shows no success message.
                Close_Printer();
                
            }
        }
        /*=ip=*/
        //set ip      
        private void button2_Click(object sender, EventArgs e)
        {
            // The prompt strings are shared fields, so with neither language flag set they keep
            // their earlier values.
            if (g_is_chn == true)
            {
                changeip = "是否改变连接的IP?";
                iptitle = "提示";
                iperror1 = "IP设置不正确!";
            }
            else if (g_is_eng == true)
            {
                changeip = "Change the IP of connection?";
                iptitle = "Prompt";
                iperror1 = "Incorrect IP settings!";
            }

            byte[] SetIPHead = new byte[7] { 0x1f, 0x1b, 0x1f, 0x91, 0x00, 0x49, 0x50 };//new
            string[] temp1 = ipAddressControl2.Text.Split('.');
            byte[] tmp = new byte[4];
            tmp[0] = byte.Parse(temp1[0]);
            tmp[1] = byte.Parse(temp1[1]);
            tmp[2] = byte.Parse(temp1[2]);
            tmp[3] = byte.Parse(temp1[3]);
            //IP不能为255网域
            if (tmp[3] == 255)
            {
                // Answering No keeps the address from being sent.
                if (System.Windows.Forms.MessageBox.Show(iperror1, iptitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }

            // The four address bytes follow the 7-byte header as a separate write.
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(SetIPHead);
                SendData_Printer(tmp);
                    Close_Printer();

                // This question comes only after the command has been sent. Yes copies the new
                // address into ipAddressControl1.
                if (System.Windows.Forms.MessageBox.Show(changeip, iptitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    ipAddressControl1.Text = ipAddressControl2.Text;
                }
            }

        }
        #region GB18030 12*24体範例
        /*=说明=>2byte cmap to gb18030 转换后输出2byte为简体中文：0xA1 0xA2..0xE7,其软件中为更改编码，进行输出；*/
        //codepage setting
        private void button11_Click(object sender, EventArgs e)
        {
            /* 2byte 繁中 Big5
             * 2byte 简中 gb2312
             * 2byte 日文 Shift-Jis
             * 2byte 韩文 KSC
             * 2byte 简中 gb18030  按456798 1a ff出现非数字为 gb18030
             */
            byte[] codepage = new byte[4] { 0x1f, 0x1b, 0x1f, 0xff };
            // The number before the first ':' in the selected text is the value sent.
            // Convert.ToByte parses it as decimal, so "16:..." gives 0x10. Non-numeric text, or a
            // value above 255, throws before any connect.
            string[] codepageParts = comboBox_SetCodepage.Text.Split(':');
            byte[] setcodeval = new byte[1];
            setcodeval[0] = System.Convert.ToByte(codepageParts[0]);
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(codepage);
                SendData_Printer(setcodeval);
                Close_Printer();
                MessageBox.Show(successSet, successSettitle, MessageBoxButtons.OK);
            }
        }
        /*
        * Print CodePage Table
        */
        private void button12_Click(object sender, EventArgs e)
        {
            // Holds one table row of 16 character codes and is refilled before every row.
            byte[] buf = new byte[16];               //TEXT冲
            byte[] normal = new byte[3] { 0x1b, 0x21, 0x01 };
            byte[] selectCodepage = new byte[2] { 0x1b, 0x74 };
            byte[] temp = new byte[1];
            // Parsed the same way as in the codepage setter. The value is sent right after ESC t
            // in each pass.
            string[] codepageParts = comboBox_SetCodepage.Text.Split(':');

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(new byte[] { 0x1b, 0x21, 0x00 });
                SendData_Printer(close2byte);// cancel gb2312
                SendData_Printer(rowgap);//RowGap
                temp[0] = 0x6b;
                SendData_Printer(temp);
                SendData_Printer(selectCodepage);
                temp[0] = System.Convert.ToByte(codepageParts[0]);
                SendData_Printer(temp);
                SendData_Printer(enlarge);//Enlarge;
                // The selected text is printed as a heading, encoded to GB18030 by the string
                // overload.
                SendData_Printer(comboBox_SetCodepage.Text);
                SendData_Printer(lf);
                SendData_Printer("  0123456789ABCDEF");
                SendData_Printer(lf);

                // Rows 0 to 7 hold codes 0x00 to 0x7F, with row i, column j holding j + 16 * i, so
                // row 2, column 5 is 0x25. Codes below 0x20 in rows 0 and 1 reach the printer as
                // raw bytes.
                for (int i = 0; i < 8; i++)
                {
                    // Row labels are single upper-case hex digits from ToString(i, 16). They go
                    // through the string overload, which does not add to sentByteCount.
                    SendData_Printer(System.Convert.ToString(i, 16).ToUpper());
                    SendData_Printer(" ");
                    for (int j = 0; j < 16; j++)
                    {
                        buf[j] = System.Convert.ToByte(j + 16 * i);
                    }
                    SendData_Printer(buf);

                    SendData_Printer(lf);
                }
                // Rows 8 to F add 0x80, so row A (i = 2), column 5 is 0x80 + 5 + 32 = 0xA5.
                for (int i = 0; i < 8; i++)
                {
                    SendData_Printer(System.Convert.ToString(i + 8, 16).ToUpper());
                    SendData_Printer(" ");
                    for (int j = 0; j < 16; j++)
                    {
                        buf[j] = System.Convert.ToByte(0x80 + j + 16 * i);
                    }

                    SendData_Printer(buf);
                    SendData_Printer(lf);
                }
                // The second pass sends normal (ESC ! 1) where the first sent ESC ! 0. cls has
                // reset the code table, so ESC t is sent again.
                SendData_Printer(cls);
                SendData_Printer(close2byte);// cancel gb2312
                SendData_Printer(rowgap);//RowGap
                // Apart from this byte and the added normal command, the second pass repeats the
                // first table exactly.
                temp[0] = 0x50;
                SendData_Printer(temp);
                SendData_Printer(normal);
                SendData_Printer(selectCodepage);
                SendData_Printer(new byte[] { System.Convert.ToByte(codepageParts[0]) });
                SendData_Printer(enlarge);//Enlarge;
                SendData_Printer(comboBox_SetCodepage.Text);
                SendData_Printer(lf);
                SendData_Printer("  0123456789ABCDEF");
                SendData_Printer(lf);

                for (int i = 0; i < 8; i++)
                {
                    SendData_Printer(System.Convert.ToString(i, 16).ToUpper());
                    SendData_Printer(" ");
                    for (int j = 0; j < 16; j++)
                    {
                        buf[j] = System.Convert.ToByte(j + 16 * i);
                    }
                    SendData_Printer(buf);

                    SendData_Printer(lf);
                }
                for (int i = 0; i < 8; i++)
                {
                    SendData_Printer(System.Convert.ToString(i + 8, 16).ToUpper());
                    SendData_Printer(" ");
                    for (int j = 0; j < 16; j++)
                    {
                        buf[j] = System.Convert.ToByte(0x80 + j + 16 * i);
                    }

                    SendData_Printer(buf);
                    SendData_Printer(lf);
                }
                // cutpaper ends the printout, and cls is sent once more before the link is closed.
                SendData_Printer(cutpaper);
                SendData_Printer(cls);

                Close_Printer();
            }
        }
        #endregion

        //modeID
        private void button3_Click(object sender, EventArgs e)
        {
            byte[] SetIDHead_G = new byte[7] { 0x1f, 0x1b, 0x1f, 0x91, 0x00, 0x49, 0x44 };//new
            byte[] ModeID = new byte[6];

            // The ID is six bytes: 0x00, the character codes of 'G' and 'P' (0x47 and 0x50), and
            // three random values.
            ModeID[0] = 0x00;
            ModeID[1] = System.Convert.ToByte('G');
            ModeID[2] = System.Convert.ToByte('P');


            // Convert.ToByte throws if any returned number lies outside 0 to 255.
            int[] raninitial = getRandomNum(3, 0, 255);
            ModeID[3] = System.Convert.ToByte(raninitial[0]);
            ModeID[4] = System.Convert.ToByte(raninitial[1]);
            ModeID[5] = System.Convert.ToByte(raninitial[2]);

            // Index 0 shows hex, as in 00-47-50-1A-FF-03; any other index shows decimal, as in
            // 0-71-80-26-255-3. The box is filled before connecting, so it shows the new ID even
            // if the send never happens.
            if (comboBox_modechanged.SelectedIndex == 0)
            {
                textBox1.Text = String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", ModeID[0], ModeID[1], ModeID[2], ModeID[3], ModeID[4], ModeID[5]);
            }
            else
            {
                textBox1.Text = String.Format("{0:D}-{1:D}-{2:D}-{3:D}-{4:D}-{5:D}", ModeID[0], ModeID[1], ModeID[2], ModeID[3], ModeID[4], ModeID[5]);
            }
            if (Connect_Printer())
            {
                // Sends cls, then the 7-byte header, then the six ID bytes, each as its own write.
                SendData_Printer(cls);
                SendData_Printer(SetIDHead_G);
                SendData_Printer(ModeID);
                Close_Printer();
            }
        }

        #region drop切刀测试区
        private void button_Blackmark_en_Click(object sender, EventArgs e)
        {
            byte[] BMDetectON = new byte[8] { 0x1f, 0x1b, 0x1f, 0x80, 0x04, 0x05, 0x06, 0x44 };
            if (Connect_Printer())
            {
                
                // Unlike the other handlers, no cls precedes this command.
                SendData_Printer(BMDetectON);
                Close_Printer();
            }
              
        }
        #endregion
        #region off blackmark length
        private void button19_Click(object sender, EventArgs e)
        {
            byte[] SetPulseLength = new byte[7] { 0x1f, 0x1b, 0x1f, 0x81, 0x04, 0x05, 0x06 };
            byte[] LengthData = new byte[2];

            // validateNum gates the input. On rejection, only an error box appears and nothing is
            // sent.
            if (!validateNum(textBox_BMLength.Text))
            {
                System.Windows.Forms.MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                // Converting to Int16 caps the result at 32767 dots, so inputs above 4095 (4096 ×
                // 8 = 32768) throw OverflowException. An input of 10 gives 80 dots, which
                // ConvertIntToByteArray writes into the two-byte LengthData.
                int pulselength = int.Parse(textBox_BMLength.Text) * 8;     //by Dot
                ConvertIntToByteArray(System.Convert.ToInt16(pulselength), ref LengthData);
                if (Connect_Printer())
                {
                    SendData_Printer(cls);
                    // The two length bytes follow the 7-byte header as a separate write.
                    SendData_Printer(SetPulseLength);
                    SendData_Printer(LengthData);
                    Close_Printer();
                }
            }            
        }
        #endregion
        #region on blackmark length
        private void button20_Click(object sender, EventArgs e)
        {
            // Follows the same flow as the off-length handler, with a different fourth header byte
            // and reading textBox3.
            byte[] SetPulseLength = new byte[7] { 0x1f, 0x1b, 0x1f, 0x82, 0x04, 0x05, 0x06 };
            byte[] LengthData = new byte[2];
            
            if (!validateNum(textBox3.Text))
            {
                System.Windows.Forms.MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                // Same limit as before: 4095 gives 32760 dots, while 4096 overflows Int16.
                int pulselength = int.Parse(textBox3.Text) * 8;     //by Dot
                ConvertIntToByteArray(System.Convert.ToInt16(pulselength), ref LengthData);
                if (Connect_Printer())
                {
                    SendData_Printer(cls);
                    SendData_Printer(SetPulseLength);
                    SendData_Printer(LengthData);
                    Close_Printer();
                }
            }
        }
        #endregion
        #region BM to Tear Feed
        private void button21_Click(object sender, EventArgs e)
        {
            // The three offset handlers share one flow and differ only in the last two header
            // bytes and the text box they read.
            byte[] CMD = new byte[7] { 0x1d, 0x28, 0x46, 0x04, 0x00, 0x01, 0x00 };
            byte[] LengthData = new byte[2];

            if (!validateNum(textBox4.Text))
            {
                System.Windows.Forms.MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                // An input of 3 gives 24 dots, sent as two bytes after the header.
                int offsetDots = int.Parse(textBox4.Text) * 8;     //by Dot
                ConvertIntToByteArray(System.Convert.ToInt16(offsetDots), ref LengthData);
                if (Connect_Printer())
                {
                    SendData_Printer(cls);
                    SendData_Printer(CMD);
                    SendData_Printer(LengthData);
                    Close_Printer();
                }
            }
        }
        #endregion
        #region  BM to Cut 10plusVIII
        private void button22_Click(object sender, EventArgs e)
        {
            // Same header as the tear-feed handler except for its last byte; the offset is read
            // from textBox5.
            byte[] CMD = new byte[7] { 0x1d, 0x28, 0x46, 0x04, 0x00, 0x01, 0x01 };
            byte[] LengthData = new byte[2];

            if (!validateNum(textBox5.Text))
            {
                System.Windows.Forms.MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                int offsetDots = int.Parse(textBox5.Text) * 8;     //by Dot
                ConvertIntToByteArray(System.Convert.ToInt16(offsetDots), ref LengthData);
                if (Connect_Printer())
                {
                    SendData_Printer(cls);
                    SendData_Printer(CMD);
                    SendData_Printer(LengthData);
                    Close_Printer();
                }
            }
        }
        #endregion
        #region BM to Cut 10FIV
        private void button_BMtoCutFW_Click(object sender, EventArgs e)
        {
            // Same flow again, with the sixth header byte changed and the offset read from
            // textBox_BMtoCutFW.
            byte[] CMD = new byte[7] { 0x1d, 0x28, 0x46, 0x04, 0x00, 0x02, 0x00 };
            byte[] LengthData = new byte[2];

            if (!validateNum(textBox_BMtoCutFW.Text))
            {
                System.Windows.Forms.MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                // The same × 8 conversion and Int16 limit apply: inputs above 4095 throw before
                // any connect.
                int offsetDots = int.Parse(textBox_BMtoCutFW.Text) * 8;     //by Dot
                ConvertIntToByteArray(System.Convert.ToInt16(offsetDots), ref LengthData);
                if (Connect_Printer())
                {
                    SendData_Printer(cls);
                    SendData_Printer(CMD);
                    SendData_Printer(LengthData);
                    Close_Printer();
                }
            }
        }

        #endregion
    }
}
