using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    public class MyComboBox : ComboBox
    {
    }
}
