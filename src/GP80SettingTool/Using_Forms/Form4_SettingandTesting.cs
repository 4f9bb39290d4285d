using System.Windows.Forms;
using MivoLia;

namespace GP80SettingTool.Using_Forms
{
    /// <summary>
    /// 参数设置 / 打印测试
    /// </summary>
    public partial class Form4_SettingandTesting : Form
    {
        private readonly Form1 owner;

        public Form4_SettingandTesting(Form1 owner)
        {
            this.owner = owner;
        }
    }
}
