using System.Windows.Forms;
using MivoLia;

namespace GP80SettingTool
{
    /// <summary>
    /// 指令列表
    /// </summary>
    public partial class Form3_CommandsList : Form
    {
        private readonly Form1 owner;

        public Form3_CommandsList(Form1 owner)
        {
            this.owner = owner;
        }
    }
}
