/*
 * Converts an Intel HEX text file into a flat binary image beside it. Data records are first
 * gathered into a map sorted by address, then laid out from the lowest address written to the
 * highest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GP80SettingTool
{
    /// <summary>
    /// Intel HEX文件转BIN文件
    /// </summary>
    public static class Hex2Bin
    {
        /// <summary>
        /// 把Intel HEX文件转成同目录同名的.bin文件，空隙填0xFF，从最低地址开始。返回.bin的路径
        /// </summary>
        public static string HexFileToBinFile(string hexPath)
        {
            var data = new SortedDictionary<uint, byte>();
            // Base added to each record's 16-bit offset; it starts at 0 and is replaced by a type
            // 02 record (value × 16) or a type 04 record (value × 65536).
            uint upper = 0;
            foreach (string raw in File.ReadAllLines(hexPath))
            {
                string line = raw.Trim();
                // Lines too short to hold a full record header, or not starting with ':', are
                // skipped.
                if (line.Length < 11 || line[0] != ':')
                    continue;
                int count = Convert.ToInt32(line.Substring(1, 2), 16);
                uint offset = Convert.ToUInt32(line.Substring(3, 4), 16);
                int type = Convert.ToInt32(line.Substring(7, 2), 16);
                if (type == 0x00)
                {
                    for (int i = 0; i < count; i++)
                        data[upper + offset + (uint)i] = Convert.ToByte(line.Substring(9 + i * 2, 2), 16);
                }
                else if (type == 0x01)
                {
                    // An end-of-file record stops reading, and any lines after it are ignored.
                    break;
                }
                else if (type == 0x02)
                {
                    upper = Convert.ToUInt32(line.Substring(9, 4), 16) << 4;
                }
                else if (type == 0x04)
                {
                    upper = Convert.ToUInt32(line.Substring(9, 4), 16) << 16;
                }
            }

            string binPath = Path.ChangeExtension(hexPath, ".bin");
            byte[] bin = new byte[0];
            if (data.Count > 0)
            {
                uint first = data.Keys.First();
                uint last = data.Keys.Last();
                // Example: bytes at 0x10–0x13 and 0x20–0x21 give a length of 0x21 − 0x10 + 1 = 18,
                // with positions 4–15 left at 0xFF. With no data records, an empty file is still
                // written.
                bin = new byte[last - first + 1];
                for (int i = 0; i < bin.Length; i++)
                    bin[i] = 0xFF;
                foreach (KeyValuePair<uint, byte> pair in data)
                    bin[pair.Key - first] = pair.Value;
            }
            File.WriteAllBytes(binPath, bin);
            return binPath;
        }
    }
}
