using ZnCommon.ZnClass;
using ZnCommon;
using ZnDatabaseConnection;
using System.Data.SqlClient;
using ZnCommon.Dal;
using System.Windows.Forms;
using System.Net.Sockets;
using ZnCommon.Command;
using System.Drawing.Drawing2D;

namespace ZnServer.Cls
{
    public partial class MyServerJh
    {
        static readonly RunSqlCommon _runsqlcommon;

        /// <summary>
        /// Startup must come before InitializeStatics, so the runtime is loaded before the statics
        /// are set up.
        /// </summary>
        static MyServerJh()
        {
            obvozo.Startup();
            InitializeStatics();
        }
    }
}
