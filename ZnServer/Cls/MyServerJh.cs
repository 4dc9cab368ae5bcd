using System;
using System.Configuration;
using System.IO;
using ZnCommon.ZnClass;
using ZnCommon;
using ZnDatabaseConnection;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Drawing2D;

namespace ZnServer.Cls
{
    public partial class MyServerJh
    {
        static RunSqlCommon _runsqlcommon;

        /// <summary>
        /// Startup must come before InitializeStatics, so the runtime is loaded before the statics
        /// are set up.
        /// </summary>
        static MyServerJh()
        {
            obvozo.Startup();
            InitializeStatics();
        }

        static void InitializeStatics()
        {
            _runsqlcommon = new RunSqlCommon();
        }

        /// <summary>
        /// Asks the activation server in the settings whether this server is activated: sends this
        /// machine's name as one line and takes only an explicit "yes" answer. A server that cannot
        /// be reached is a refusal; the user is told of any refusal.
        /// </summary>
        public static ZnZcInfo IsServerJh()
        {
            ZnZcInfo zcInfo = new ZnZcInfo();
            int port = int.Parse(ConfigurationManager.AppSettings["JhPort"]);
            try
            {
                using (TcpClient client = new TcpClient(ConfigurationManager.AppSettings["JhServer"], port))
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()))
                {
                    writer.WriteLine(Environment.MachineName);
                    writer.Flush();
                    zcInfo._isTrue = reader.ReadLine() == "yes";
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException)
            {
            }
            if (!zcInfo._isTrue)
                ZnGeneral.JbMess("服务器未激活，请先激活服务器！");
            return zcInfo;
        }
    }
}
