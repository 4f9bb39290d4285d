using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace MultiLanguage
{
    /// <summary>
    /// 多语言：按当前界面文化从语言文件加载控件文字。
    /// 语言文件 Languages\Chinese.lng / English.lng，每行“控件名=文字”，下拉列表为“控件名.Items=项1|项2”，\n表示换行
    /// </summary>
    public static class ML
    {
        public static readonly string LanguageFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");

        public static string LanguageFile(bool chinese)
        {
            return Path.Combine(LanguageFolder, chinese ? "Chinese.lng" : "English.lng");
        }

        public static bool HasLanguageFiles()
        {
            return File.Exists(LanguageFile(true)) && File.Exists(LanguageFile(false));
        }

        public static void LoadFormLanguage(Form form)
        {
            string file = LanguageFile(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh");
            if (!File.Exists(file))
                return;
            var texts = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file))
            {
                int pos = line.IndexOf('=');
                if (pos > 0)
                    texts[line.Substring(0, pos)] = line.Substring(pos + 1).Replace("\\n", Environment.NewLine);
            }
            string text;
            if (texts.TryGetValue(form.Name, out text))
                form.Text = text;
            ApplyControls(form.Controls, texts);
        }

        private static void ApplyControls(Control.ControlCollection controls, Dictionary<string, string> texts)
        {
            foreach (Control control in controls)
            {
                string text;
                if (texts.TryGetValue(control.Name, out text))
                    control.Text = text;
                ComboBox combo = control as ComboBox;
                if (combo != null && texts.TryGetValue(control.Name + ".Items", out text))
                {
                    string[] items = text.Split('|');
                    if (items.Length == combo.Items.Count)
                    {
                        int selected = combo.SelectedIndex;
                        for (int i = 0; i < items.Length; i++)
                            combo.Items[i] = items[i];
                        combo.SelectedIndex = selected;
                    }
                }
                MenuStrip menu = control as MenuStrip;
                if (menu != null)
                    ApplyItems(menu.Items, texts);
                ApplyControls(control.Controls, texts);
            }
        }

        private static void ApplyItems(ToolStripItemCollection items, Dictionary<string, string> texts)
        {
            foreach (ToolStripItem item in items)
            {
                string text;
                if (texts.TryGetValue(item.Name, out text))
                    item.Text = text;
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                    ApplyItems(menuItem.DropDownItems, texts);
            }
        }
    }
}
