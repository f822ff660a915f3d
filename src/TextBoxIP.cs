using System;
using System.Windows.Forms;

namespace NetworkSettings
{
    // A text box for an IPv4 address: Text holds it as "a.b.c.d". Only digits, dots and
    // editing keys can be typed into it.
    public class TextBoxIP : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !Char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }
    }
}
