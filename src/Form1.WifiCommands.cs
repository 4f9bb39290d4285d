/*
 * Builds byte commands that configure a printer's auto-disconnect setting, Wi-Fi mode (AP, STA or
 * both) and static network parameters from form controls, and sends them. Each click handler
 * validates its input, then asks a generator to assemble a length-prefixed frame. Shared template
 * arrays (ModeSet, APSet, STANameC, STAPWDC) are patched in place at index 9 before being copied,
 * so the patch must come before the copy. CombineCommands concatenates the pieces, usually ending
 * with END, and the result goes out in one Connect_Printer / SendData_Printer / Close_Printer
 * cycle. Invalid input surfaces either as an ArgumentException shown in a warning box, or as a
 * message box from ValidateIpAddress followed by a null return.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MivoLia
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        //Auto-Disconnect
        private void button_Autodisconnect1_Click(object sender, EventArgs e)
        {
            // The six arrays share their first ten bytes and differ only in the last two; the
            // combo box index picks which one is sent.
            byte[] AutodisconnectA = { 0x1F, 0x1B, 0x1F, 0x95, 1, 2, 3, 0x11, 0x12, 0x13, 0x55, 0 };
            byte[] AutodisconnectB = { 0x1F, 0x1B, 0x1F, 0x95, 1, 2, 3, 0x11, 0x12, 0x13, 0x33, 1 };
            byte[] AutodisconnectC = { 0x1F, 0x1B, 0x1F, 0x95, 1, 2, 3, 0x11, 0x12, 0x13, 0x33, 2 };
            byte[] AutodisconnectD = { 0x1F, 0x1B, 0x1F, 0x95, 1, 2, 3, 0x11, 0x12, 0x13, 0x33, 3 };
            byte[] AutodisconnectE = { 0x1F, 0x1B, 0x1F, 0x95, 1, 2, 3, 0x11, 0x12, 0x13, 0x33, 4 };
            byte[] AutodisconnectF = { 0x1F, 0x1B, 0x1F, 0x95, 1, 2, 3, 0x11, 0x12, 0x13, 0x33, 5 };

            // Nothing is sent when the connection fails, and no message is shown here.
            if (Connect_Printer())
            {
                // cls is always sent before the selected setting, in the same connection.
                SendData_Printer(cls);
                // A SelectedIndex outside 0-5, including -1 when nothing is selected, matches no
                // case, so only cls is sent.
                switch (comboBox_AutoDisconnect1.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(AutodisconnectA);
                        break;
                    case 1:
                        SendData_Printer(AutodisconnectB);
                        break;
                    case 2:
                        SendData_Printer(AutodisconnectC);
                        break;
                    case 3:
                        SendData_Printer(AutodisconnectD);
                        break;
                    case 4:
                        SendData_Printer(AutodisconnectE);
                        break;
                    case 5:
                        SendData_Printer(AutodisconnectF);
                        break;
                }
                // Runs for every branch, including when no case matched.
                Close_Printer();
            }

        }

        /// <summary>
        /// Sends one frame made of ModeSet, the AP block and END, and only if every AP field passes
        /// GenerateAPModeCommand's checks.
        /// </summary>
        private void APSeting_Click(object sender, EventArgs e)
        {
            try
            {
                // Patches the shared ModeSet template before CombineCommands copies it;
                // APSTAseting writes 0x04 and STASetting writes 0x02 into the same slot.
                ModeSet[9] = 0x03;
                byte[] apCommand = GenerateAPModeCommand(Encryption.SelectedIndex, APName.Text, APPassword.Text, APIP.Text);
                // Order matters: the mode header comes first, then the AP payload, then the END
                // terminator.
                byte[] combinedCommand = CombineCommands(ModeSet, apCommand, END);

                // The command is fully built before connecting, so a validation exception never
                // leaves a connection open.
                if (Connect_Printer())
                {
                    SendData_Printer(combinedCommand);
                    Close_Printer();
                }
            }
            catch (ArgumentException ex)
            {
                // Only ArgumentException is caught; any other exception from the printer calls
                // propagates.
                MessageBox.Show(ex.Message, "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private byte[] GenerateAPModeCommand(int encryptionIndex, string apName, string apPassword, string apIP)
        {
            // 参数验证
            if (encryptionIndex < 0 || encryptionIndex > 8)
                throw new ArgumentException(g_is_eng ? "Encryption type must be in the range 0-8" : "加密方式必须为0-8范围内的数值");

            // The limit counts chars, not bytes; 64 chars of at most 3 UTF-8 bytes each is 192,
            // which still fits the single length byte written below.
            if (string.IsNullOrEmpty(apName) || apName.Length > 64)
                throw new ArgumentException(g_is_eng ? "WiFi name length must be 1-64 bytes" : "WiFi名称长度需为1-64字节");
            ValidateInvalidCharacters(apName, g_is_eng ? "WiFi name" : "WiFi名称");

            // With encryptionIndex 0 the password is neither checked nor sent, so any text in the
            // password box is ignored.
            if (encryptionIndex != 0 && (string.IsNullOrEmpty(apPassword) || apPassword.Length < 8 || apPassword.Length > 63))
                throw new ArgumentException(g_is_eng ? "Password length must be 8-63 bytes" : "密码长度需为8-63字节");

            if (encryptionIndex != 0 && !IsPasswordValid(apPassword))
                throw new ArgumentException(g_is_eng ? "Password cannot contain Chinese characters or special characters (\\r, \\n, =, ,)" : "密码不能包含中文或特殊字符（\\r, \\n, =, ,）");

            // 构建前缀命令
            APSet[9] = (byte)(encryptionIndex + 1);

            // 将字符串转换为字节数组
            byte[] ssidBytes = Encoding.UTF8.GetBytes(apName);
            // Encrypted passwords pass IsPasswordValid first, which rejects the CJK range and the
            // separator characters.
            byte[] passwordBytes = encryptionIndex != 0 ? Encoding.UTF8.GetBytes(apPassword) : new byte[0];
            byte[] ipBytes = Encoding.UTF8.GetBytes(apIP);

            // The + 2 covers the SSID and IP length bytes; the password's length byte is added on
            // the next line only when a password is sent.
            int totalLength = APSet.Length + ssidBytes.Length + ipBytes.Length + 2; // SSID与IP的长度字节
            totalLength += encryptionIndex != 0 ? passwordBytes.Length + 1 : 0; // 包含密码长度字节

            // The buffer is sized exactly, so every write below must match the length arithmetic
            // above.
            byte[] fullCommand = new byte[totalLength];

            // 填充前缀
            int pos = 0;
            // Copies APSet after index 9 has been patched, so the copy holds this call's
            // encryption value.
            Array.Copy(APSet, 0, fullCommand, pos, APSet.Length);
            pos += APSet.Length;

            // 填充SSID
            fullCommand[pos++] = (byte)ssidBytes.Length;
            // Each field is written as one length byte followed by its raw bytes, with no
            // terminator.
            Array.Copy(ssidBytes, 0, fullCommand, pos, ssidBytes.Length);
            pos += ssidBytes.Length;

            // 如果需要密码
            if (encryptionIndex != 0)
            {
                // The password block sits between SSID and IP only for encrypted modes, so the
                // receiver must read the mode from APSet[9] to know whether it is present.
                fullCommand[pos++] = (byte)passwordBytes.Length;
                Array.Copy(passwordBytes, 0, fullCommand, pos, passwordBytes.Length);
                pos += passwordBytes.Length;
            }

            fullCommand[pos++] = (byte)ipBytes.Length;
            Array.Copy(ipBytes, 0, fullCommand, pos, ipBytes.Length);

            // The last copy fills the buffer exactly to totalLength.
            return fullCommand;
        }

        /// <summary>
        /// Concatenates the arrays in argument order into one new array. With arrays of length 12,
        /// 30 and 2 the result has 44 bytes, at offsets 0, 12 and 42. An empty argument list yields
        /// an empty array.
        /// </summary>
        private byte[] CombineCommands(params byte[][] commands)
        {
            int totalLength = 0;
            foreach (var cmd in commands)
                totalLength += cmd.Length;

            // All inputs must be non-null; the generators in this file signal failure by throwing,
            // or by returning null for GenerateNetworkCommand, whose callers check for null before
            // combining.
            byte[] result = new byte[totalLength];
            int currentPos = 0;

            foreach (var cmd in commands)
            {
                Array.Copy(cmd, 0, result, currentPos, cmd.Length);
                currentPos += cmd.Length;
            }

            return result;
        }
        /// <summary>
        /// Index 0 disables the password box; GenerateAPModeCommand ignores the password for that
        /// index anyway. This handler only ever enables APIP and never disables it.
        /// </summary>
        private void Encryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Encryption.SelectedIndex == 0)
            {
                APPassword.Enabled = false;
            }
            else
            {
                APPassword.Enabled = true;
                APIP.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the DHCP form of the STA block: STANameC, SSID bytes, a 0 byte, STAPWDC, then the
        /// password bytes. Example: "Home" with an empty password sets STANameC[9] = 4 and
        /// STAPWDC[9] = 0. The size is then STANameC.Length + 4 + 1 + STAPWDC.Length.
        /// </summary>
        private byte[] GenerateSTACommand(string staName, string staPassword)
        {
            // STA名称和密码的校验
            ValidateInvalidCharacters(staName, "STA名称");
            // An empty password skips all password checks and is sent with length 0.
            if (staPassword.Length != 0)
            {
                if (staPassword.Length < 8 || staPassword.Length > 63)
                    throw new ArgumentException("STA密码长度需为8-63字节");
                ValidateInvalidCharacters(staPassword, "STA密码");
            }
            // 将字符串转换为字节数组
            byte[] ssidBytes = Encoding.UTF8.GetBytes(staName);
            // The password uses Encoding.Default while the SSID uses UTF-8, so non-ASCII passwords
            // depend on the machine's default code page.
            byte[] passwordBytes = Encoding.Default.GetBytes(staPassword);

            // 格式化字节数组为十六进制字符串，并输出到控制台
            Console.WriteLine(string.Join(", ", ssidBytes.Select(b => b.ToString("X2")))); // 输出SSID的hexadecimal表示

            // Unlike the AP frame, the lengths go into slot 9 of the templates rather than inline
            // before the data.
            STANameC[9] = (byte)ssidBytes.Length;  // 动态设置SSID长度
            STAPWDC[9] = (byte)passwordBytes.Length; // 动态设置密码长度

            // 创建并合并STA命令
            byte[] fullCommand = new byte[STANameC.Length + ssidBytes.Length + STAPWDC.Length + passwordBytes.Length + 1];

            // 将数据复制到fullCommand中
            int pos = 0;
            // STANameC and STAPWDC are shared fields; each call overwrites their slot 9, so a
            // frame must be combined before the next generator call changes them.
            Array.Copy(STANameC, 0, fullCommand, pos, STANameC.Length);
            pos += STANameC.Length;

            Array.Copy(ssidBytes, 0, fullCommand, pos, ssidBytes.Length);
            pos += ssidBytes.Length;

            fullCommand[pos] = 0; // 设置DHCP开关
            pos++;

            Array.Copy(STAPWDC, 0, fullCommand, pos, STAPWDC.Length);
            pos += STAPWDC.Length;

            Array.Copy(passwordBytes, 0, fullCommand, pos, passwordBytes.Length);

            return fullCommand;
        }


        private byte[] GenerateSTAStaticIPCommand(string staName, string staPassword, string IP)
        {
            // STA名称和密码的校验
            ValidateInvalidCharacters(staName, "STA名称");
            // Same password rules as the DHCP variant: empty is allowed, otherwise 8 to 63 chars
            // without separators.
            if (staPassword.Length != 0)
            {
                if (staPassword.Length < 8 || staPassword.Length > 63)
                    throw new ArgumentException("STA密码长度需为8-63字节");
                ValidateInvalidCharacters(staPassword, "STA密码");
            }

            // 空的IP控件读出"..."
            if (string.IsNullOrWhiteSpace(IP.Replace(".", "")))
            {
                // Reached when the IP text is only dots or whitespace, such as "..." or " . . . ".
                // No further format check is done on this IP.
                throw new ArgumentException("请填写IP地址！");
            }
            // 将字符串转换为字节数组
            byte[] ssidBytes = Encoding.UTF8.GetBytes(staName);
            // The mask and gateway boxes are not read here; only the IP goes into the STA frame.
            byte[] passwordBytes = Encoding.Default.GetBytes(staPassword);
            byte[] ipBytes = Encoding.UTF8.GetBytes(IP);
            Console.WriteLine(IP); // 输出IP
            Console.WriteLine(string.Join(", ", ipBytes.Select(b => b.ToString("X2")))); // 输出IP的hexadecimal表示

            // 格式化字节数组为十六进制字符串，并输出到控制台
            Console.WriteLine(string.Join(", ", ssidBytes.Select(b => b.ToString("X2")))); // 输出SSID的hexadecimal表示

            // These are the same shared template slots written by GenerateSTACommand, so the last
            // call wins.
            STANameC[9] = (byte)ssidBytes.Length;  // 动态设置SSID长度
            STAPWDC[9] = (byte)passwordBytes.Length; // 动态设置密码长度
            byte IPLength = (byte)ipBytes.Length;

            // 创建并合并STA命令
            byte[] fullCommand = new byte[STANameC.Length + ssidBytes.Length + ipBytes.Length + 1 + STAPWDC.Length + passwordBytes.Length];

            // 将数据复制到fullCommand中
            int pos = 0;
            // The order here is name, SSID, IP length, IP, password header and password; the
            // buffer size on the line above matches it exactly.
            Array.Copy(STANameC, 0, fullCommand, pos, STANameC.Length);
            pos += STANameC.Length;

            Array.Copy(ssidBytes, 0, fullCommand, pos, ssidBytes.Length);
            pos += ssidBytes.Length;

            // A non-zero byte here marks static IP, where the DHCP variant writes 0, so an empty
            // IP would be indistinguishable from DHCP; the check above rejects that case.
            fullCommand[pos] = IPLength;  // dhcp关闭，设置IP长度
            pos++;

            Array.Copy(ipBytes, 0, fullCommand, pos, ipBytes.Length);
            pos += ipBytes.Length;

            Array.Copy(STAPWDC, 0, fullCommand, pos, STAPWDC.Length);
            pos += STAPWDC.Length;

            Array.Copy(passwordBytes, 0, fullCommand, pos, passwordBytes.Length);

            return fullCommand;
        }
        /// <summary>
        /// Only toggles the AP+STA tab's password box; index 0 means GenerateAPModeCommand will
        /// ignore its text.
        /// </summary>
        private void EncryptionP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EncryptionP.SelectedIndex == 0)
            {
                APPasswordP.Enabled = false;
            }
            else
            {
                APPasswordP.Enabled = true;
            }
        }

        // 检查输入中是否包含无效字符 (\r, \n, =, ,)
        private void ValidateInvalidCharacters(string input, string fieldName)
        {
            // Throws instead of returning false, so callers rely on the exception to abort
            // building a frame.
            if (input.IndexOfAny(new char[] { '\r', '\n', '=', ',' }) != -1)
                throw new ArgumentException($"{fieldName}不能包含 \\r, \\n, = 或 , 字符");
        }
        /// <summary>
        /// Sends ModeSet, the AP block, the STA block and END in one frame, using the AP+STA tab's
        /// controls. The DHCP choice comes from rdoDhcpOpen1.
        /// </summary>
        private void APSTAseting_Click(object sender, EventArgs e)
        {
            // Written before the try block, so ModeSet[9] stays 0x04 even when validation fails.
            ModeSet[9] = 0x04;
            Console.WriteLine(STAName.Text);
            try
            {

                // Both branches build the STA block first, so an STA validation error is reported
                // before any AP error.
                if (rdoDhcpOpen1.Checked)
                {
                    byte[] staCommand = GenerateSTACommand(STANameP.Text, STAPSDP.Text);
                    byte[] apCommand = GenerateAPModeCommand(EncryptionP.SelectedIndex, APNameP.Text, APPasswordP.Text, APIPP.Text);
                    // The AP block precedes the STA block in the frame, although the STA block was
                    // generated first.
                    byte[] combinedCommand = CombineCommands(ModeSet, apCommand, staCommand, END);
                    if (Connect_Printer())
                    {
                        SendData_Printer(combinedCommand);
                        Close_Printer();
                    }
                }
                else
                {
                    // The static branch reads only txtIP1; the mask and gateway boxes toggled by
                    // DhcpRadio_CheckedChanged1 are not sent.
                    byte[] staCommand = GenerateSTAStaticIPCommand(STANameP.Text, STAPSDP.Text, txtIP1.Text);
                    byte[] apCommand = GenerateAPModeCommand(EncryptionP.SelectedIndex, APNameP.Text, APPasswordP.Text, APIPP.Text);
                    byte[] combinedCommand = CombineCommands(ModeSet, apCommand, staCommand, END);
                    if (Connect_Printer())
                    {
                        SendData_Printer(combinedCommand);
                        Close_Printer();
                    }
                }
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message, "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Enables the static IP, mask and gateway boxes on the STA tab only when DHCP is off.
        /// Turning DHCP on clears them, so stale values do not reappear.
        /// </summary>
        private void DhcpRadio_CheckedChanged(object sender, EventArgs e)
        {
            bool dhcpOpen = rdoDhcpOpen.Checked;

            txtIP.Enabled = !dhcpOpen;
            txtMask.Enabled = !dhcpOpen;
            txtGateway.Enabled = !dhcpOpen;

            // 清空文本框当DHCP开启时
            if (dhcpOpen)
            {
                txtIP.Clear();
                txtMask.Clear();
                txtGateway.Clear();
            }
        }

        /// <summary>
        /// Same behaviour for the AP+STA tab's boxes, driven by rdoDhcpOpen1.
        /// </summary>
        private void DhcpRadio_CheckedChanged1(object sender, EventArgs e)
        {

            bool dhcpOpen = rdoDhcpOpen1.Checked;

            txtIP1.Enabled = !dhcpOpen;
            txtMask1.Enabled = !dhcpOpen;
            txtGateway1.Enabled = !dhcpOpen;

            // 清空文本框当DHCP开启时
            if (dhcpOpen)
            {
                txtIP1.Clear();
                txtMask1.Clear();
                txtGateway1.Clear();
            }
        }
        /// <summary>
        /// Sends ModeSet, one STA block and END, choosing the DHCP or static-IP generator from
        /// rdoDhcpOpen.
        /// </summary>
        private void STASetting_Click(object sender, EventArgs e)
        {
            Console.WriteLine(STAName.Text);
            try
            {
                // The two if blocks are mutually exclusive because both test the same radio state,
                // which does not change in between.
                if (rdoDhcpOpen.Checked)
                {
                    ModeSet[9] = 0x02;
                    byte[] staCommand = GenerateSTACommand(STAName.Text, STAPSD.Text);
                    byte[] combinedCommand = CombineCommands(ModeSet, staCommand, END);
                    if (Connect_Printer())
                    {
                        SendData_Printer(combinedCommand);
                        Close_Printer();
                    }

                }
                // Static branch: an empty txtIP raises ArgumentException and the warning box
                // below.
                if (!rdoDhcpOpen.Checked)
                {
                    ModeSet[9] = 0x02;
                    byte[] staCommand = GenerateSTAStaticIPCommand(STAName.Text, STAPSD.Text, txtIP.Text);
                    byte[] combinedCommand = CombineCommands(ModeSet, staCommand, END);
                    if (Connect_Printer())
                    {
                        SendData_Printer(combinedCommand);
                        Close_Printer();
                    }
                }
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message, "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Makes one of groupBox24, groupBox28 or groupBox26 visible for indices 0, 1 and 2, after
        /// passing it to show_groupbox with 10, 42. Any other index leaves visibility unchanged.
        /// </summary>
        private void comboBox1_SelectedIndexChanged_3(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0)
            {
                show_groupbox(groupBox24, 10, 42);
                groupBox24.Visible = true;
                groupBox28.Visible = false;
                groupBox26.Visible = false;
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                show_groupbox(groupBox28, 10, 42);
                groupBox24.Visible = false;
                groupBox28.Visible = true;
                groupBox26.Visible = false;
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                show_groupbox(groupBox26, 10, 42);
                groupBox24.Visible = false;
                groupBox28.Visible = false;
                groupBox26.Visible = true;
            }
        }

        private byte[] GenerateNetworkCommand(byte[] prefix, string value, string fieldName)
        {
            // Callers must check for null; this method never throws for a bad address.
            if (!ValidateIpAddress(value, fieldName))
                return null;

            byte[] valueBytes = GB18030.GetBytes(value); // 使用GB18030编码确保中文长度正确
            int valueLength = valueBytes.Length;

            // ValidateIpAddress caps the text at 15 chars of digits and dots, so valueLength is at
            // most 15 and the length byte cannot overflow.
            byte[] fullCommand = new byte[prefix.Length + 1 + valueLength];
            int pos = 0;
            Array.Copy(prefix, 0, fullCommand, pos, prefix.Length);
            pos += prefix.Length;

            // Single length byte, then the value with no terminator.
            fullCommand[pos++] = (byte)valueLength;
            Array.Copy(valueBytes, 0, fullCommand, pos, valueLength);

            return fullCommand;
        }
        private bool ValidateIpAddress(string ip, string fieldName)
        {
            // A cheap length check before the regex. Strings such as "1.2.3" fail here without
            // reaching the pattern.
            if (ip.Length < 7 || ip.Length > 15)
            {
                MessageBox.Show(g_is_eng ? $"{fieldName} length must be 7-15 bytes" : $"{fieldName}长度必须为7-15字节", g_is_eng ? "Input Error" : "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Anchored at both ends, so trailing spaces or a fifth octet fail.
            string pattern = @"^((25[0-5]|2[0-4]\d|[01]?\d\d?)\.){3}(25[0-5]|2[0-4]\d|[01]?\d\d?)$";
            if (!Regex.IsMatch(ip, pattern))
            {
                MessageBox.Show(g_is_eng ? $"{fieldName} format is invalid (Example: 192.168.1.1)" : $"{fieldName}格式无效（示例：192.168.1.1）", g_is_eng ? "Input Error" : "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Sends only the subnet mask frame, followed by END.
        /// </summary>
        private void bt_mask_Click(object sender, EventArgs e)
        {
            try
            {
                string fieldName = g_is_eng ? "Mask" : "子网掩码";  // 显示在错误提示中的中文名称
                byte[] maskCommand = GenerateNetworkCommand(MASK_PREFIX, ip_mask.Text, fieldName);
                // A null means the warning has already been shown, so the handler returns quietly.
                if (maskCommand == null) return;

                // Unlike the mode commands, no ModeSet header is prepended.
                byte[] combinedCommand = CombineCommands(maskCommand, END);
                if (Connect_Printer())
                {
                    SendData_Printer(combinedCommand);
                    Close_Printer();
                    MessageBox.Show(g_is_eng ? "Mask set successfully" : "子网掩码设置成功",
                                   g_is_eng ? "Info" : "提示",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(g_is_eng ? "Printer connection failed, please connect first" : "打印机连接失败，请先连接设备",
                                   g_is_eng ? "Error" : "错误",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show((g_is_eng ? "Setting failed: " : "设置失败：") + ex.Message,
                               g_is_eng ? "Error" : "错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }

        // 统一命令生成方法
        private byte[] GenerateFullCommand(int encryptionIndex, string ssid, string password,
        string ip, string mask, string gateway)
        {
            // 生成STA命令
            byte[] staCommand = GenerateSTACommand(encryptionIndex, ssid, password);

            // 生成网络参数命令
            byte[] ipCmd = GenerateNetworkCommand(IP_PREFIX, ip, g_is_eng ? "IP address" : "IP地址");
            // Each call shows its own warning on bad input, so several boxes can appear before the
            // exception below.
            byte[] maskCmd = GenerateNetworkCommand(MASK_PREFIX, mask, g_is_eng ? "Subnet mask" : "子网掩码");
            byte[] gatewayCmd = GenerateNetworkCommand(GATEWAY_PREFIX, gateway, g_is_eng ? "Gateway" : "网关");

            // Turns the null signal into an exception so bt_setting3_Click reports it through its
            // ArgumentException handler.
            if (ipCmd == null || maskCmd == null || gatewayCmd == null)
                throw new ArgumentException(g_is_eng ? "Network parameter format is incorrect" : "网络参数格式不正确");

            // 合并所有命令
            return CombineCommands(staCommand, ipCmd, maskCmd, gatewayCmd, END);
        }
        /// <summary>
        /// Returns false for any char in U+4E00 to U+9FA5 or for \r, \n, = and ','. Other non-ASCII
        /// characters pass.
        /// </summary>
        private bool IsPasswordValid(string password)
        {
            // 检查是否包含中文字符
            if (Regex.IsMatch(password, @"[\u4e00-\u9fa5]"))
                return false;

            // 检查是否包含无效字符 (\r, \n, =, ,)
            if (password.IndexOfAny(new char[] { '\r', '\n', '=', ',' }) != -1)
                return false;

            // Length is not checked here; callers check the 8-63 range first.
            return true;
        }

        /// <summary>
        /// Sends only the IP frame, followed by END, and confirms success after closing the
        /// connection.
        /// </summary>
        private void bt_wifi_Click(object sender, EventArgs e)
        {
            try
            {
                string fieldName = g_is_eng ? "IP address" : "IP地址";  // 显示在错误提示中的中文名称
                byte[] ipCommand = GenerateNetworkCommand(IP_PREFIX, ip_wifi.Text, fieldName);
                // Returns quietly because GenerateNetworkCommand has already displayed the
                // validation message.
                if (ipCommand == null) return;

                byte[] combinedCommand = CombineCommands(ipCommand, END);
                if (Connect_Printer())
                {
                    SendData_Printer(combinedCommand);
                    Close_Printer();
                    MessageBox.Show(g_is_eng ? "IP address set successfully" : "IP地址设置成功",
                                   g_is_eng ? "Info" : "提示",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(g_is_eng ? "Printer connection failed, please connect first" : "打印机连接失败，请先连接设备",
                                   g_is_eng ? "Error" : "错误",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show((g_is_eng ? "Setting failed: " : "设置失败：") + ex.Message,
                               g_is_eng ? "Error" : "错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Overload used by the STA tab that has encryption selection: STA_PREFIX, the raw
        /// encryptionIndex byte, length-prefixed SSID and an optional length-prefixed password.
        /// Here the index is written unchanged, whereas the AP generator stores index + 1. Example:
        /// index 0 and "Cafe" gives STA_PREFIX, 0, 4, then 4 SSID bytes, for STA_PREFIX.Length + 6
        /// in total.
        /// </summary>
        private byte[] GenerateSTACommand(int encryptionIndex, string ssid, string password)
        {
            // 参数校验
            if (encryptionIndex < 0 || encryptionIndex > 8)
                throw new ArgumentException(g_is_eng ? "Encryption type must be in the range 0-8" : "加密方式必须为0-8范围内的数值");

            // Length is checked in chars; with GB18030 or UTF-8 encoding, 64 chars still produce
            // at most 192 bytes, within one length byte.
            if (string.IsNullOrEmpty(ssid) || ssid.Length > 64)
                throw new ArgumentException(g_is_eng ? "WiFi name length must be 1-64 bytes" : "WiFi名称长度需为1-64字节");
            ValidateInvalidCharacters(ssid, g_is_eng ? "WiFi name" : "WiFi名称");

            // Password rules match GenerateAPModeCommand: required, 8-63 chars, no CJK and no
            // separators, but only when encrypted.
            if (encryptionIndex != 0)
            {
                if (string.IsNullOrEmpty(password) || password.Length < 8 || password.Length > 63)
                    throw new ArgumentException(g_is_eng ? "Password length must be 8-63 bytes" : "密码长度需为8-63字节");

                if (!IsPasswordValid(password))
                    throw new ArgumentException(g_is_eng ? "Password cannot contain Chinese characters or special characters (\\r, \\n, =, ,)" : "密码不能包含中文或特殊字符（\\r, \\n, =, ,）");
            }
            else
            {
                // Clears any typed password so an open network never carries a password block.
                password = "";
            }

            // 将字符串转换为字节数组
            byte[] ssidBytes;
            // checkBox1 picks the SSID encoding, so the same name can produce different bytes and
            // a different length byte.
            if (checkBox1.Checked)
            {
                 ssidBytes = GB18030.GetBytes(ssid);
            }
            else
            {
                 ssidBytes = Encoding.UTF8.GetBytes(ssid);
            }
            // The password always uses GB18030 regardless of checkBox1.
            byte[] passwordBytes = encryptionIndex != 0 ? GB18030.GetBytes(password) : new byte[0];

            // 构建完整命令
            int totalLength = STA_PREFIX.Length + 1 + 1 + ssidBytes.Length;
            // The base length counts the prefix, the encryption byte, the SSID length byte and the
            // SSID; the password adds its own length byte.
            if (encryptionIndex != 0) totalLength += 1 + passwordBytes.Length;

            byte[] fullCommand = new byte[totalLength];
            int pos = 0;

            // 填充STA_PREFIX
            Array.Copy(STA_PREFIX, 0, fullCommand, pos, STA_PREFIX.Length);
            // STA_PREFIX is not patched here, unlike STANameC, so this overload does not depend on
            // prior calls.
            pos += STA_PREFIX.Length;

            // 填充加密方式
            fullCommand[pos++] = (byte)encryptionIndex;

            // 填充SSID
            fullCommand[pos++] = (byte)ssidBytes.Length;
            // The password block follows directly after the SSID, with no separator byte.
            Array.Copy(ssidBytes, 0, fullCommand, pos, ssidBytes.Length);
            pos += ssidBytes.Length;

            // 填充密码（根据加密方式）
            if (encryptionIndex != 0)
            {
                fullCommand[pos++] = (byte)passwordBytes.Length;
                Array.Copy(passwordBytes, 0, fullCommand, pos, passwordBytes.Length);
            }

            return fullCommand;
        }

        /// <summary>
        /// Sends only the gateway frame, followed by END.
        /// </summary>
        private void bt_gateway_Click(object sender, EventArgs e)
        {
            try
            {
                string fieldName = g_is_eng ? "Gateway" : "网关";  // 显示在错误提示中的中文名称
                byte[] gatewayCmd = GenerateNetworkCommand(GATEWAY_PREFIX, ip_gateway.Text, fieldName);
                // A null means the message has already been shown; nothing is sent.
                if (gatewayCmd == null) return;

                byte[] combinedCommand = CombineCommands(gatewayCmd, END);
                if (Connect_Printer())
                {
                    SendData_Printer(combinedCommand);
                    Close_Printer();
                    MessageBox.Show(g_is_eng ? "Gateway set successfully" : "网关设置成功",
                                   g_is_eng ? "Info" : "提示",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(g_is_eng ? "Printer connection failed, please connect first" : "打印机连接失败，请先连接设备",
                                   g_is_eng ? "Error" : "错误",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show((g_is_eng ? "Setting failed: " : "设置失败：") + ex.Message,
                               g_is_eng ? "Error" : "错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates all three addresses first, so nothing is sent unless every field passes. It
        /// then sends IP, mask and gateway frames in one write.
        /// </summary>
        private void bt_setting1_Click(object sender, EventArgs e)
        {
            try
            {
                // 先分别验证各字段
                if (!ValidateIpAddress(ip_wifi.Text, g_is_eng ? "IP address" : "IP地址")) return;
                // The early returns stop at the first invalid field, so only one warning appears.
                if (!ValidateIpAddress(ip_mask.Text, g_is_eng ? "Mask" : "子网掩码")) return;
                if (!ValidateIpAddress(ip_gateway.Text, g_is_eng ? "Gateway" : "网关")) return;

                // 生成独立命令
                byte[] ipCmd = GenerateNetworkCommand(IP_PREFIX, ip_wifi.Text, g_is_eng ? "IP address" : "IP地址");
                byte[] maskCmd = GenerateNetworkCommand(MASK_PREFIX, ip_mask.Text, g_is_eng ? "Mask" : "子网掩码");
                byte[] gatewayCmd = GenerateNetworkCommand(GATEWAY_PREFIX, ip_gateway.Text, g_is_eng ? "Gateway" : "网关");

                // Already validated, so none of the three can be null here. The frame order is IP,
                // mask, gateway, then END.
                byte[] finalCommand = CombineCommands(ipCmd, maskCmd, gatewayCmd, END);

                if (Connect_Printer())
                {
                    SendData_Printer(finalCommand);
                    Close_Printer();
                    MessageBox.Show(g_is_eng ? "IP, Mask, Gateway set successfully" : "IP、子网掩码、网关全部设置成功",
                                   g_is_eng ? "Info" : "提示",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(g_is_eng ? "Printer connection failed, please connect first" : "打印机连接失败，请先连接设备",
                                   g_is_eng ? "Error" : "错误",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show((g_is_eng ? "All settings failed: " : "全部设置失败：") + ex.Message,
                               g_is_eng ? "Error" : "错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the encrypted STA block and all three network frames in one write, with no ModeSet
        /// header.
        /// </summary>
        private void bt_setting3_Click(object sender, EventArgs e)
        {
            try
            {
                // 获取加密方式
                string selected = comboBox2.SelectedItem?.ToString() ?? "";
                // The encryption index is the number before the first colon in the selected item's
                // text; text starting with "4:" yields 4.
                int colonIndex = selected.IndexOf(':');
                // colonIndex <= 0 rejects both a missing colon and a colon in first position; a
                // null selection becomes "" and fails here too.
                if (colonIndex <= 0 || !int.TryParse(selected.Substring(0, colonIndex), out int encryptionIndex))
                {
                    MessageBox.Show(g_is_eng ? "Failed to parse encryption type" : "无法解析加密方式",
                                   g_is_eng ? "Input Error" : "输入错误",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
                    return;
                }

                // 前置IP验证
                if (!ValidateIpAddress(ip_wifi.Text, g_is_eng ? "IP address" : "IP地址")) return;
                // Validating here means GenerateFullCommand's null check only triggers if trimming
                // changes the result.
                if (!ValidateIpAddress(ip_mask.Text, g_is_eng ? "Mask" : "子网掩码")) return;
                if (!ValidateIpAddress(ip_gateway.Text, g_is_eng ? "Gateway" : "网关")) return;

                // 生成完整命令
                byte[] fullCommand = GenerateFullCommand(
                    encryptionIndex,
                    textBox26.Text.Trim(),
                    textBox24.Text.Trim(),
                    ip_wifi.Text.Trim(),
                    ip_mask.Text.Trim(),
                    ip_gateway.Text.Trim()
                );

                // 发送命令
                if (Connect_Printer())
                {
                    // The SSID and password are trimmed, so leading or trailing spaces are never
                    // sent.
                    SendData_Printer(fullCommand);
                    Close_Printer();
                    MessageBox.Show(g_is_eng ? "STA mode and network parameters set successfully" : "STA模式及网络参数全部设置成功",
                                   g_is_eng ? "Info" : "提示",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(g_is_eng ? "Printer connection failed, please connect first" : "打印机连接失败，请先连接设备",
                                   g_is_eng ? "Error" : "错误",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                }
            }
            catch (ArgumentException argEx)
            {
                MessageBox.Show(argEx.Message,
                               g_is_eng ? "Input Error" : "输入错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show((g_is_eng ? "All parameters setting failed: " : "全参数设置失败：") + ex.Message,
                               g_is_eng ? "Error" : "错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sends only the STA block built from comboBox2, textBox26 and textBox24, followed by END.
        /// </summary>
        private void bt_setting2_Click(object sender, EventArgs e)
        {
            try
            {
                // 获取加密方式
                string selected = comboBox2.SelectedItem?.ToString() ?? "";
                // Same colon-prefix parsing as bt_setting3_Click, so both handlers accept the same
                // item format.
                int colonIndex = selected.IndexOf(':');
                if (colonIndex <= 0 || !int.TryParse(selected.Substring(0, colonIndex), out int encryptionIndex))
                {
                    MessageBox.Show(g_is_eng ? "Failed to parse encryption type" : "无法解析加密方式",
                                   g_is_eng ? "Input Error" : "输入错误",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
                    return;
                }

                // 生成并合并命令
                byte[] staCommand = GenerateSTACommand(encryptionIndex, textBox26.Text.Trim(), textBox24.Text.Trim());
                // Out-of-range indices parsed from the combo text are rejected inside
                // GenerateSTACommand with an ArgumentException.
                byte[] combinedCommand = CombineCommands(staCommand, END);

                // 发送命令到打印机
                if (Connect_Printer())
                {
                    SendData_Printer(combinedCommand);
                    Close_Printer();
                    MessageBox.Show(g_is_eng ? "STA mode WiFi parameters set successfully" : "STA模式WiFi参数设置成功",
                                   g_is_eng ? "Info" : "提示",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(g_is_eng ? "Printer connection failed, please connect first" : "打印机连接失败，请先连接设备",
                                   g_is_eng ? "Error" : "错误",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                }
            }
            catch (ArgumentException argEx)
            {
                MessageBox.Show(argEx.Message,
                               g_is_eng ? "Input Error" : "输入错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show((g_is_eng ? "Setting failed: " : "设置失败：") + ex.Message,
                               g_is_eng ? "Error" : "错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the text command "SELFTEST" with a newline through the string overload of
        /// SendData_Printer.
        /// </summary>
        private void button37_Click_1(object sender, EventArgs e)
        {

            if (Connect_Printer())
            {
                // Nothing is sent and no message is shown if the connection fails.
                SendData_Printer("SELFTEST\n");
                Close_Printer();
            }
        }

        /// <summary>
        /// Keeps textBox24 in step with comboBox2: it is disabled for a null selection, a text
        /// without a leading number, or number 0, and enabled for any other number.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // 空值检查
                if (comboBox2.SelectedItem == null)
                {
                    textBox24.Enabled = false;
                    return;
                }

                string selectedItem = comboBox2.SelectedItem.ToString();

                // 使用IndexOf提高效率
                int separatorIndex = selectedItem.IndexOf(':');
                // Same rule as the click handlers: a missing colon or a colon in first position is
                // treated as unparseable.
                if (separatorIndex <= 0)
                {
                    textBox24.Enabled = false;
                    return;
                }

                // 安全解析数字
                if (int.TryParse(selectedItem.Substring(0, separatorIndex), out int selectedValue))
                {
                    // 加密方式为0时禁用密码框（假设0表示"无加密"）
                    textBox24.Enabled = selectedValue != 0;

                    // 禁用时清空内容确保安全性
                    if (selectedValue == 0)
                    {
                        // Clearing matches GenerateSTACommand, which discards the password for
                        // index 0 anyway.
                        textBox24.Text = "";
                    }

                    // 聚焦逻辑
                    if (textBox24.Enabled)
                    {
                        textBox24.Focus();
                    }
                }
                else
                {
                    textBox24.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show((g_is_eng ? "Encryption type parsing error: " : "加密方式解析错误: ") + ex.Message,
                               g_is_eng ? "Error" : "错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
                textBox24.Enabled = false;
            }
        }

        private void groupBox_settingarea_Enter(object sender, EventArgs e)
        {

        }
    }
}
