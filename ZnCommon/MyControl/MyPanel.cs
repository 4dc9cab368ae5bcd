using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    public class MyPanel : Panel
    {
    }
}
