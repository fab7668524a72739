/*
 * Maps a data source type to its reader. Text, Excel and SQLite sources get dedicated classes.
 * Every other type gets DbInstrumentData with a provider connection factory, a table-list query
 * and that provider's identifier quotes. The factories are lambdas, so connection strings are
 * built from the info object each time a connection is opened, not when the reader is created.
 */
using CnasSynchrousModel;
using MySql.Data.MySqlClient;
using Npgsql;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;

namespace CnasSynchronusClient
{
    public class InstrumentDataFact
    {
        /// <summary>
        /// 按数据源类型创建读取类；args[0]为表名
        /// </summary>
        public static InstrumentData CreateInstrumentDataSource(InstrumentDataSourceInfo info, object[] args)
        {
            // Dm has no case of its own and falls to default, as does any other value.
            switch (info.SourceType)
            {
                case DataSourceType.TXT:
                    return new NormalFileInstrumentData(info, args);
                case DataSourceType.Excel:
                    return new ExcelInstrumentData(info, args);
                case DataSourceType.Sqlite:
                    return new SqliteInstrumentData(info, args);
                case DataSourceType.MySql:
                    // An empty host, port, database, user or password is left out of the string by
                    // ConnectionString.
                    return new DbInstrumentData(info, args, () => new MySqlConnection(ConnectionString("Server", info.Host, "Port", info.Port, "Database", info.ServerName, "Uid", info.UserId, "Pwd", info.UserPwd)),
                        "SELECT table_name FROM information_schema.tables WHERE table_schema = DATABASE()", "`", "`");
                case DataSourceType.PostgreSql:
                // Kingbase shares this case and uses the Npgsql driver with the same
                // information_schema table query.
                case DataSourceType.Kingbase:
                    //Kingbase使用PostgreSQL协议
                    return new DbInstrumentData(info, args, () => new NpgsqlConnection(ConnectionString("Host", info.Host, "Port", info.Port, "Database", info.ServerName, "Username", info.UserId, "Password", info.UserPwd)),
                        "SELECT table_name FROM information_schema.tables WHERE table_schema = current_schema()", "\"", "\"");
                case DataSourceType.SqlServer:
                    // This string has no port and always writes every key, even when a value is
                    // empty.
                    return new DbInstrumentData(info, args, () => new SqlConnection("Data Source = " + info.Host + "; Initial Catalog = " + info.ServerName + "; User Id = " + info.UserId + "; Password = " + info.UserPwd + ";"),
                        "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE'", "[", "]");
                case DataSourceType.Oracle:
                    return new DbInstrumentData(info, args, () => new OracleConnection("Data Source=(DESCRIPTION=" + "(ADDRESS=(PROTOCOL=TCP)(HOST=" + info.Host + ")(PORT=" + info.Port + "))" + "(CONNECT_DATA=(SID=" + info.ServerName + ")));" + "User Id=" + info.UserId + ";" + "Password=" + info.UserPwd + ";"),
                        "SELECT TABLE_NAME FROM USER_TABLES", "\"", "\"");
                case DataSourceType.Access:
                    // Access and FoxPro pass null for the list query, so their table names come
                    // from the connection's Tables schema.
                    return new DbInstrumentData(info, args, () => new OleDbConnection($"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={info.Path};Jet OLEDB:Database Password={info.UserPwd};"),
                        null, "[", "]");
                case DataSourceType.FoxPro:
                    // FoxPro uses empty quotes, so table names appear unquoted in its SQL.
                    return new DbInstrumentData(info, args, () => new OleDbConnection("Provider=VFPOLEDB.1;Data Source=" + info.Path + ";"), null, "", "");
                default:
                    // The Dm and fallback case connects over ODBC; its table query and quoting
                    // match the Oracle case.
                    return new DbInstrumentData(info, args, () => new OdbcConnection("Driver={DM8 ODBC DRIVER};SERVER=" + info.Host + ";TCP_PORT=" + info.Port + ";UID=" + info.UserId + ";PWD=" + info.UserPwd + ";"),
                        "SELECT TABLE_NAME FROM USER_TABLES", "\"", "\"");
            }
        }

        /// <summary>
        /// 连接字符串：键、值成对给出，空值不写入
        /// </summary>
        private static string ConnectionString(params string[] keyValues)
        {
            // The builder quotes values as needed when it forms the connection string.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            // Keys sit at even indexes, and each value at the odd index after its key.
            // ("Server","db1","Port","") yields a string holding only the Server pair.
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                if (!string.IsNullOrEmpty(keyValues[i + 1]))
                    builder[keyValues[i]] = keyValues[i + 1];
            }
            return builder.ConnectionString;
        }
    }
}
