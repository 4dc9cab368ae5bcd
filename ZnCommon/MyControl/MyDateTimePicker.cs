using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    public class MyDateTimePicker : DateTimePicker
    {
    }
}
