/*
 * Computes the standard reflected CRC-32 of a whole file, using a 256-entry lookup table built
 * once when the class is first used.
 */
using System.IO;

namespace GP80SettingTool
{
    /// <summary>
    /// CRC-32（多项式0xEDB88320，初值和结果异或0xFFFFFFFF）
    /// </summary>
    public static class CRC32
    {
        private static readonly uint[] Table = CreateTable();

        private static uint[] CreateTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                // Each entry is the CRC of the single byte i after eight shift-and-conditional-xor
                // steps, so the main loop handles one byte per table lookup.
                uint crc = i;
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) == 1 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
                table[i] = crc;
            }
            return table;
        }

        /// <summary>
        /// 计算文件的CRC-32，返回8位大写十六进制字符串
        /// </summary>
        public static string GetFileCRC32(string path)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in File.ReadAllBytes(path))
            {
                crc = (crc >> 8) ^ Table[(crc ^ b) & 0xFF];
            }
            // Final inversion: an empty file leaves 0xFFFFFFFF and yields "00000000", while a file
            // holding the ASCII text "123456789" yields "CBF43926".
            return (~crc).ToString("X8");
        }
    }
}
