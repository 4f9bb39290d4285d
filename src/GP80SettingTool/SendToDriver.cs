/*
 * Wraps the Windows spooler API through P/Invoke to list installed printers and to send bytes or
 * text to a named printer as a RAW print job. Sending follows the spooler's nesting of open
 * printer, start document, start page, write, end page, end document and close, and each end call
 * is made only if its start succeeded. With the RAW data type the bytes reach the printer without
 * driver rendering, so callers pass complete printer commands.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace GP80SettingTool
{
    /// <summary>
    /// 通过Windows打印驱动（winspool）发送RAW数据
    /// </summary>
    public static class SendToDriver
    {
        /// <summary>
        /// Passed by reference to StartDocPrinter as level 1 document info, so the three string
        /// fields must keep the native DOC_INFO_1 order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            [MarshalAs(UnmanagedType.LPWStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPWStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPWStr)] public string pDataType;
        }

        /// <summary>
        /// Mirrors the native level 4 printer record; its marshalled size is the stride used to
        /// walk the array that EnumPrinters fills.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct PRINTER_INFO_4
        {
            public string pPrinterName;
            public string pServerName;
            public int Attributes;
        }

        private const int PRINTER_ENUM_LOCAL = 0x00000002;
        private const int PRINTER_ENUM_CONNECTIONS = 0x00000004;

        [DllImport("winspool.drv", EntryPoint = "EnumPrintersW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool EnumPrinters(int flags, string name, int level, IntPtr pPrinterEnum, int cbBuf,
            out int pcbNeeded, out int pcReturned);

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string printerName, out IntPtr hPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", SetLastError = true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// 已安装的打印机名（本机和连接的），取不到时为空
        /// </summary>
        public static string[] InstalledPrinters()
        {
            List<string> names = new List<string>();
            try
            {
                int needed, returned;
                // This first call passes no buffer and only learns the number of bytes needed; its
                // false result is expected and ignored.
                EnumPrinters(PRINTER_ENUM_LOCAL | PRINTER_ENUM_CONNECTIONS, null, 4, IntPtr.Zero, 0, out needed, out returned);
                IntPtr buffer = Marshal.AllocHGlobal(needed);
                try
                {
                    // The buffer holds the record array followed by the strings it points to, so
                    // each name is copied into a managed string before the buffer is freed.
                    if (EnumPrinters(PRINTER_ENUM_LOCAL | PRINTER_ENUM_CONNECTIONS, null, 4, buffer, needed, out needed, out returned))
                    {
                        int size = Marshal.SizeOf(typeof(PRINTER_INFO_4));
                        for (int i = 0; i < returned; i++)
                            names.Add(((PRINTER_INFO_4)Marshal.PtrToStructure(buffer + i * size, typeof(PRINTER_INFO_4))).pPrinterName);
                    }
                }
                finally
                {
                    Marshal.FreeHGlobal(buffer);
                }
            }
            catch (Exception)
            {
            }
            // Any failure, including a second call that returns false, leaves whatever names were
            // already collected, possibly none.
            return names.ToArray();
        }

        /// <summary>
        /// 打开打印机，作为一个RAW文档写入count个字节，再关闭
        /// </summary>
        public static bool SendBytesToPrinter(string printerName, IntPtr pBytes, int count)
        {
            IntPtr hPrinter;
            bool success = false;
            // pBytes stays owned by the caller; this method only reads count bytes from it.
            if (OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
            {
                DOCINFO di = new DOCINFO { pDocName = "RAW Document", pDataType = "RAW" };
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        int written;
                        // Success needs the write call to succeed and to report every byte
                        // written; a partial write returns false, yet the page, document and
                        // handle are still ended and closed.
                        success = WritePrinter(hPrinter, pBytes, count, out written) && written == count;
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            return success;
        }

        /// <summary>
        /// 文本按GB18030编码后发送，和其他端口一致
        /// </summary>
        public static bool SendStringToPrinter(string printerName, string text)
        {
            byte[] bytes = Encoding.GetEncoding(54936).GetBytes(text);
            // The encoded bytes are copied into unmanaged memory because SendBytesToPrinter takes
            // a pointer, and the finally frees that memory even if sending throws.
            IntPtr pBytes = Marshal.AllocCoTaskMem(bytes.Length);
            try
            {
                Marshal.Copy(bytes, 0, pBytes, bytes.Length);
                return SendBytesToPrinter(printerName, pBytes, bytes.Length);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pBytes);
            }
        }
    }
}
