using System;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using ZnDatabaseConnection.ZnPub;

namespace ZnDatabaseConnection
{
    /// <summary>
    /// The database link of the program: dbconfig.ini in the start-up folder names the server
    /// (local, as "host" or "host,port"), the database, the login and the ADO.NET provider that
    /// opens it (an invariant name registered with DbProviderFactories, or an assembly in the
    /// start-up folder that holds a DbProviderFactory).
    /// </summary>
    public static class DataConnectionClass
    {
        private const string ConfigFile = "dbconfig.ini";

        /// <summary>SQL Server form: Data Source=..;Initial Catalog=..;User ID=..;Password=..</summary>
        public static string ConnectionString =>
            GetConnectionString(DataPublic._znrw.IniReadN(ConfigFile, "local", "").Trim(), DataPublic._znrw.IniReadN(ConfigFile, "database", "").Trim(),
                DataPublic._znrw.IniReadN(ConfigFile, "uid", "").Trim(), DataPublic._znrw.IniReadN(ConfigFile, "pwd", ""));

        internal static string GetConnectionString(string ip, string dataBase, string user, string password)
        {
            var builder = new DbConnectionStringBuilder
            {
                ["Data Source"] = ip,
                ["Initial Catalog"] = dataBase,
                ["User ID"] = user,
                ["Password"] = password,
            };
            return builder.ConnectionString;
        }

        private static DbProviderFactory _providerFactory;

        internal static DbProviderFactory ProviderFactory
        {
            get
            {
                if (_providerFactory == null)
                {
                    string name = DataPublic._znrw.IniReadN(ConfigFile, "provider", "System.Data.SqlClient").Trim();
                    _providerFactory = LoadProviderFactory(name);
                }
                return _providerFactory;
            }
        }

        private static DbProviderFactory LoadProviderFactory(string name)
        {
            try
            {
                return DbProviderFactories.GetFactory(name);
            }
            catch (ArgumentException)
            {
                // Not registered: an assembly of that name with a DbProviderFactory in it.
                foreach (Type type in Assembly.Load(name).GetExportedTypes())
                {
                    if (!typeof(DbProviderFactory).IsAssignableFrom(type)) continue;
                    FieldInfo instance = type.GetField("Instance", BindingFlags.Public | BindingFlags.Static);
                    if (instance != null) return (DbProviderFactory)instance.GetValue(null);
                }
                throw new ArgumentException("No DbProviderFactory in " + name);
            }
        }

        /// <summary>
        /// Checks the link at start-up. Opens no window when it works (it runs before
        /// SetCompatibleTextRenderingDefault); when it fails it says so and ends the program.
        /// </summary>
        public static bool IsDataConnection()
        {
            try
            {
                using (DbConnection connection = ProviderFactory.CreateConnection())
                {
                    connection.ConnectionString = ConnectionString;
                    connection.Open();
                }
                return true;
            }
            catch (Exception er)
            {
                DataPublic.WriteLog(er.ToString());
                MessageBox.Show("数据库连接失败，请检查 dbconfig.ini 的数据连接设置！\r\n\r\n" + er.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
                return false;
            }
        }
    }
}
