using System.Data;
using System.Timers;
using System.Windows.Forms;

using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnCommon.MyControl;
using System.Data.SqlClient;
using ZnServer;
using System.Data.OleDb;
using System.Security.Permissions;



namespace ZnServer
{
    public partial class FrmMain : Form
    {
        readonly RunSqlCommon _runsqlcommon;
        static string strRjTime;
        DataTable _dtTable;
        readonly BindingSource MyBindSource;
        readonly System.Timers.Timer MyTmPing;
        readonly System.Timers.Timer MyTmClear;
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private StatusStrip statusStrip1;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private MyDataGridView myDataGridView1;
        private Label label1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripMenuItem toolStripMenuItem8;
        /// <summary>
        /// The static constructor runs the protection runtime before any member of the form is
        /// used.
        /// </summary>
        public static string _strRjTime { get; set; }

        static FrmMain()
        {
            obvozo.Startup();
        }
    }
}
