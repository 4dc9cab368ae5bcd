using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnServer.Cls;

namespace ZnServer
{
    internal static partial class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                // Runs first in the try block, ahead of any database or server check.
                ZnPublicClass.SetStringMess("/0uZ85asPDMjUwtAmkO5W7OrCI9JEijn6dVlaP0UCvuXzTxddjWvew==");
                // Routes UI-thread exceptions to ApplicationThreadException instead of the default
                // dialog. The handler is attached before any form is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += ApplicationThreadException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                int runningCount = 0;
                // Stops counting at two, because only "more than one" matters. The current process
                // counts as one of them.
                foreach (Process process in Process.GetProcesses())
                {
                    if (process.ProcessName == Process.GetCurrentProcess().ProcessName)
                    {
                        runningCount++;
                        if (runningCount > 1)
                            break;
                    }
                }

                RunSqlCommon runSqlCommon = new RunSqlCommon();
                // Only warns. Startup goes on even when the database type is not "S".
                if (runSqlCommon._strtype != "S")
                    ZnGeneral.JbMess("网络版必须使用MsSqlserver数据库!");

                if (runningCount > 1)
                {
                    if (!ZnGeneral.JbMess("该模块已经在运行中，仍要继续吗？", "yesno"))
                        Environment.Exit(0);
                }

                // The monitoring window opens only when the server check reports _isTrue.
                // Otherwise the app exits.
                ZnZcInfo zcInfo = MyServerJh.IsServerJh();
                if (zcInfo._isTrue)
                {
                    Application.EnableVisualStyles();
                    Application.DoEvents();
                    Application.Run(new FrmMain());
                }
                else
                {
                    ZnGeneral.SysExit(true);
                }
            }
            catch (Exception ex)
            {
                // The crash report holds the time, exception type, message and stack trace. It is
                // mailed before the exit.
                ZnGeneral.MailBug(BugReport(ex));
                ZnGeneral.SysExit("程序异常退出");
            }
        }

        static string BugReport(Exception ex)
        {
            return string.Format("程序异常：{0}\r\n异常类型：{1}\r\n异常消息：{2}\r\n异常信息：{3}\r\n", DateTime.Now, ex.GetType().Name, ex.Message, ex.StackTrace);
        }

        /// <summary>
        /// A UI-thread exception is mailed and shown, and the program goes on.
        /// </summary>
        static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ZnGeneral.MailBug(BugReport(e.Exception));
            ZnGeneral.JbMess(e.Exception.Message);
        }

        static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ZnGeneral.MailBug(BugReport((Exception)e.ExceptionObject));
        }

        static Program()
        {
            obvozo.Startup();
        }
    }
}
