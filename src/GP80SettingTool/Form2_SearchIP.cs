using System.Windows.Forms;
using MivoLia;

namespace GP80SettingTool
{
    /// <summary>
    /// 局域网打印机搜索
    /// </summary>
    public partial class Form2_SearchIP : Form
    {
        private readonly Form1 owner;

        public Form2_SearchIP(Form1 owner)
        {
            this.owner = owner;
        }
    }
}
