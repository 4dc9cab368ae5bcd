// Stand-ins for the DevComponents.DotNetBar controls, which no registry serves. Not that library:
// each class stands on the Windows Forms control it extends, with only the members that the
// designer code calls.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
    }

    public class ButtonX : Button
    {
    }

    public class TabControl : System.Windows.Forms.TabControl
    {
    }

    public class TabControlPanel : TabPage
    {
    }

    /// <summary>
    /// A tab of a TabControl: its text is the tab of its attached panel.
    /// </summary>
    public class TabItem : Component
    {
        public Control AttachedControl { get; set; }

        public string Text
        {
            get { return AttachedControl.Text; }
            set { AttachedControl.Text = value; }
        }
    }
}
