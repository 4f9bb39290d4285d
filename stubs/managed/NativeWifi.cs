// Stand-in for the ManagedNativeWifi library over the Windows Native Wi-Fi API (wlanapi.dll),
// which neither this machine nor any package registry offers. It reports the adapter and the networks of a Wi-Fi stand-in: a text
// file named by the environment variable MIVOLIA_WIFI, one network a line as "SSID;signal".
// With no such file there is no Wi-Fi adapter.
using System;
using System.Collections.Generic;
using System.IO;

namespace ManagedNativeWifi
{
    public class AvailableNetworkPack
    {
        public string Ssid { get; set; }
        public int SignalQuality { get; set; }
    }

    public static class NativeWifi
    {
        private static string StandInFile
        {
            get { return Environment.GetEnvironmentVariable("MIVOLIA_WIFI"); }
        }

        /// <summary>Names of the Wi-Fi adapters; empty when there is none.</summary>
        public static IEnumerable<string> EnumerateInterfaces()
        {
            string file = StandInFile;
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
                yield return "Wi-Fi stand-in (" + Path.GetFileName(file) + ")";
        }

        /// <summary>The networks the adapter sees now.</summary>
        public static IEnumerable<AvailableNetworkPack> EnumerateAvailableNetworks()
        {
            string file = StandInFile;
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new InvalidOperationException("No Wi-Fi adapter.");
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(';');
                if (parts[0].Trim().Length == 0)
                    continue;
                int signal;
                int.TryParse(parts.Length > 1 ? parts[1].Trim() : "0", out signal);
                yield return new AvailableNetworkPack { Ssid = parts[0].Trim(), SignalQuality = signal };
            }
        }
    }
}
