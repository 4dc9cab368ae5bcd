using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZnCommon.MyControl;
using ZnServer;

namespace Tests
{
    public class FormTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void MonitoringWindowOpensWithItsControls()
        {
            using (var form = new FrmMain())
            {
                form.Show();
                Application.DoEvents();
                var grid = form.Controls.OfType<MyDataGridView>().Single();
                Assert.Same(Field<BindingSource>(form, "MyBindSource"), grid.DataSource);
                Assert.True(grid.Visible);
                Assert.Equal(2, form.MainMenuStrip.Items.Count);
                Assert.Equal(2, form.Controls.OfType<StatusStrip>().Single().Items.Count);
                Assert.Single(form.Controls.OfType<Label>());
                Assert.Equal(9, Field<NotifyIcon>(form, "notifyIcon1").ContextMenuStrip.Items.Count);
            }
        }
    }
}
