using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    public class MyDataGridView : DataGridView
    {
    }
}
