/*
 * SQLite reader built on DbInstrumentData. It opens the Path file read-only, lists user tables
 * from sqlite_master while excluding internal sqlite_ ones, and quotes names with double quotes.
 * After the zero-row structure query, it corrects column types from each column's declared type.
 */
using CnasSynchrousModel;
using Microsoft.Data.Sqlite;
using System.Data;
using System.Data.Common;

namespace CnasSynchronusClient
{
    /// <summary>
    /// SQLite数据源：Path为数据库文件。SQLite只按类型亲和性给出列类型（INT为Int64，DECIMAL为文本），
    /// 表结构的列类型因此按声明类型给出：DECIMAL、NUMERIC为Decimal，INT为Int32
    /// </summary>
    public class SqliteInstrumentData : DbInstrumentData
    {
        public SqliteInstrumentData(InstrumentDataSourceInfo dataSourceInfo, object[] args)
            : base(dataSourceInfo, args, () => new SqliteConnection("Data Source=" + dataSourceInfo.Path + ";Mode=ReadOnly"),
                "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'", "\"", "\"")
        {
        }

        protected override void SetColumnTypes(DbConnection connection, DataTable dt)
        {
            using (SqliteCommand command = ((SqliteConnection)connection).CreateCommand())
            {
                command.CommandText = "SELECT name, type FROM pragma_table_info($table)";
                command.Parameters.AddWithValue("$table", TableName);
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The Columns indexer returns null for a name absent from the query
                        // result, and such rows are skipped.
                        DataColumn column = dt.Columns[reader.GetString(0)];
                        string strType = reader.GetString(1).ToUpper();
                        if (column == null)
                            continue;
                        // A prefix match covers forms such as DECIMAL(10,2). INT must match
                        // exactly, so INTEGER or BIGINT keep the type from the query.
                        if (strType.StartsWith("DECIMAL") || strType.StartsWith("NUMERIC"))
                            column.DataType = typeof(decimal);
                        else if (strType == "INT")
                            column.DataType = typeof(int);
                    }
                }
            }
        }
    }
}
