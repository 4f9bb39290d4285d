using System.Windows.Forms;
using MivoLia;

namespace GP80SettingTool.Using_Forms
{
    /// <summary>
    /// 帮助
    /// </summary>
    public partial class Form5_helper : Form
    {
        private readonly Form1 owner;

        public Form5_helper(Form1 owner)
        {
            this.owner = owner;
        }
    }
}
