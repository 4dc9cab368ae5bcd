using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using ZnClgl.D业务处理;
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

        [Fact]
        public void RestaurantFormsOpenWithTheirTabsGridAndPanel()
        {
            using (var handover = new Frm交班管理())
            using (var tables = new Frm餐台状态())
            {
                handover.Show();
                tables.Show();
                Application.DoEvents();
                var tabs = Field<DevComponents.DotNetBar.TabControl>(handover, "tabControl1");
                Assert.Equal(new[] { "交班明细", "已交班记录" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                tabs.SelectedIndex = 1;
                Application.DoEvents();
                Assert.True(Field<MyC1FlexGrid>(handover, "myC1FlexGrid1").Visible);
                Assert.Equal(8, Field<PanelEx>(tables, "panelEx1").Controls.Count);
            }
        }

        [Fact]
        public void NumberBoxTakesDigitsOnePointAndEditingKeysOnly()
        {
            using (var handover = new Frm交班管理())
            {
                var box = Field<MyTextNumBox>(handover, "myTextNumBox1");
                MethodInfo onKeyPress = typeof(MyTextNumBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<char, bool> type = key =>
                {
                    var e = new KeyPressEventArgs(key);
                    onKeyPress.Invoke(box, new object[] { e });
                    if (!e.Handled && !char.IsControl(key))
                        box.SelectedText = key.ToString();
                    return !e.Handled;
                };
                foreach (char key in "1a2.b3.4x-")
                    type(key);
                Assert.Equal("12.34", box.Text);
                Assert.True(type('\b'));
                box.Select(2, 1);
                Assert.True(type('.'));
                Assert.Equal("12.34", box.Text);
            }
        }
    }
}
