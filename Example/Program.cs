using System;
using System.Windows.Forms;
using ZnClgl.D业务处理;

namespace Example
{
    /// <summary>
    /// Does the loading program's part: opens the table status form and the shift handover form;
    /// closing the handover form ends the example.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new Frm餐台状态().Show();
            Application.Run(new Frm交班管理());
        }
    }
}
