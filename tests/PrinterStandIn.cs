using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace MivoLia.Tests
{
    /// <summary>
    /// Runs the printer stand-in (stubs/printer/printer.py) for one test and keeps its output
    /// lines ("channel hex bytes" or "channel text"). Its LAN port is off, so PrinterListener can
    /// have 9100.
    /// </summary>
    public sealed class PrinterStandIn : IDisposable
    {
        private readonly Process process;
        private readonly List<string> lines = new List<string>();

        public PrinterStandIn(string args = "")
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            string log = Path.Combine(Path.GetTempPath(), "mivolia-printer-test.log");
            var info = new ProcessStartInfo("python3", $"-u \"{root}/stubs/printer/printer.py\" --tcp 0 --log \"{log}\" {args}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data != null)
                    lock (lines)
                        lines.Add(e.Data);
            };
            process.BeginOutputReadLine();
            WaitLine("log ");
        }

        /// <summary>The rest of the first line starting with prefix, waiting for it a while.</summary>
        public string WaitLine(string prefix, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                string line = Lines(prefix).FirstOrDefault();
                if (line != null)
                    return line;
                Thread.Sleep(20);
            }
            while (DateTime.Now < end);
            return null;
        }

        public string[] Lines(string prefix)
        {
            lock (lines)
                return lines.Where(l => l.StartsWith(prefix)).Select(l => l.Substring(prefix.Length)).ToArray();
        }

        /// <summary>Every byte the stand-in logged on a channel ("com", "udp3000" ...), in order.</summary>
        public byte[] Bytes(string channel)
        {
            string hex = string.Concat(Lines(channel + " ")).Replace(" ", "");
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        public bool WaitFor(string channel, byte[] expected, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!Bytes(channel).Contains(expected) && DateTime.Now < end)
                Thread.Sleep(20);
            return Bytes(channel).Contains(expected);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
