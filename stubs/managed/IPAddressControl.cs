// Stand-in for the outside IPAddressControlLib control, which no package registry serves here.
// Written from what the program calls: Text (get and set), Clear() and Enabled.
// Four number fields joined by dots; a blank field stays blank, so an empty control reads "...".
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : ContainerControl
    {
        private readonly TextBox[] fields = new TextBox[4];

        public IPAddressControl()
        {
            Size = new Size(130, 21);
            for (int i = 0; i < 4; i++)
            {
                var box = new TextBox { MaxLength = 3, Width = 26, Left = i * 32, Top = 0, TextAlign = HorizontalAlignment.Center };
                box.KeyPress += Field_KeyPress;
                fields[i] = box;
                Controls.Add(box);
                if (i < 3)
                {
                    Controls.Add(new Label { Text = ".", AutoSize = true, Left = i * 32 + 26, Top = 3 });
                }
            }
        }

        public override string Text
        {
            get { return fields[3] == null ? base.Text : string.Join(".", Array.ConvertAll(fields, f => f.Text)); }
            set
            {
                if (fields[3] == null)
                {
                    base.Text = value;
                    return;
                }
                Clear();
                string[] parts = (value ?? "").Split('.');
                for (int i = 0; i < 4 && i < parts.Length; i++)
                {
                    byte octet;
                    if (byte.TryParse(parts[i].Trim(), out octet))
                        fields[i].Text = octet.ToString();
                }
            }
        }

        public void Clear()
        {
            foreach (TextBox box in fields)
                box.Text = "";
        }

        private void Field_KeyPress(object sender, KeyPressEventArgs e)
        {
            var box = (TextBox)sender;
            int index = Array.IndexOf(fields, box);
            if (e.KeyChar == '.' && index < 3)
            {
                fields[index + 1].Focus();
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
