using System.Configuration;

namespace ZnDatabaseConnection
{
    public class RunSqlCommon
    {
        /// <summary>
        /// The database type from the settings: "S" is MS SQL Server.
        /// </summary>
        public readonly string _strtype;

        public RunSqlCommon()
        {
            _strtype = ConfigurationManager.AppSettings["DbType"];
        }
    }
}
