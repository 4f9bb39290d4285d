/*
 * Holds shared printer command byte sequences and bilingual exit prompts, plus a helper that draws
 * distinct random integers; everything is static, so callers use it directly without setup.
 */
using System;

namespace MivoLia
{
    /// <summary>
    /// 设置工具共用的常量和算法
    /// </summary>
    public static class GP80Setting
    {
        //退出提示
        public const string closingtip_chn = "确定要退出设置工具吗？";
        public const string closingtip_eng = "Are you sure you want to exit?";

        //打印代码页表用的指令
        public static readonly byte[] close2byte = new byte[] { 0x1c, 0x2e };//FS . 取消汉字模式
        public static readonly byte[] rowgap = new byte[] { 0x1b, 0x33 };//ESC 3 n 行间距，后面跟n
        public static readonly byte[] enlarge = new byte[] { 0x1d, 0x21, 0x11 };//GS ! 倍宽倍高

        /// <summary>
        /// 返回count个不重复的随机数，范围[minValue, maxValue)
        /// </summary>
        public static int[] getRandomNum(int count, int minValue, int maxValue)
        {
            Random random = new Random();
            int[] result = new int[count];
            for (int i = 0; i < count; i++)
            {
                int value;
                // Redraws until the value is absent from result[0..i), the part already filled, so
                // the still-zero tail never blocks drawing 0. Example: count 3 over [0,5) drawing
                // 2, 2, 4, 1 keeps {2, 4, 1}. Needs count ≤ maxValue − minValue, or no unused
                // value remains and this loop never exits.
                do
                {
                    value = random.Next(minValue, maxValue);
                }
                while (Array.IndexOf(result, value, 0, i) >= 0);
                result[i] = value;
            }
            return result;
        }
    }
}
