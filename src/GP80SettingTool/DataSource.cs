/*
 * Static mutable fields shared across forms: the port-status label's prefix and suffix, a
 * model-tree path and name, and a receipt-printer flag.
 */
namespace GP80SettingTool
{
    /// <summary>
    /// 主界面共用的数据
    /// </summary>
    public static class DataSource
    {
        //端口显示的前缀和后缀
        public static string prefixion_status_fm1 = "当前端口：";
        public static string postfix_status_fm1 = "";

        //机型树的路径和名称
        public static string s_path = "";
        public static string s_name = "";

        //是否为票据打印机
        public static bool is_receipt = true;
    }
}
