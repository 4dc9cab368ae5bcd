using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A text box for numbers: takes digits, one decimal point and editing keys, and refuses any
    /// other key.
    /// </summary>
    public class MyTextNumBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            bool point = key == '.' && Text.Remove(SelectionStart, SelectionLength).IndexOf('.') < 0;
            e.Handled = !(key >= '0' && key <= '9' || point || char.IsControl(key));
            base.OnKeyPress(e);
        }
    }
}
