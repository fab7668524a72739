/*
 * Reads tables from an ADO.NET database through a connection factory supplied by
 * InstrumentDataFact or a subclass. GetInstrumentData opens one connection and lists table names,
 * either from a configured query or from the provider's Tables schema. It then loads each table in
 * full with SELECT *. GetInstrumentDataStruct opens its own connection and runs a zero-row query
 * so only columns come back, then lets subclasses adjust column types through SetColumnTypes.
 * Errors in either path are logged, and partial results or an empty table are returned instead of
 * an exception.
 */
using CnasSynchronousCommon;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace CnasSynchronusClient
{
    /// <summary>
    /// 数据库数据源（ADO.NET）：表清单取自 tableListSql（为空时取连接的 Tables 架构），表名按数据库的引号括起
    /// </summary>
    public class DbInstrumentData : InstrumentData
    {
        /// <summary>
        /// Invoked once per public call, so each read gets a fresh connection and disposes it.
        /// </summary>
        private readonly Func<DbConnection> createConnection;
        private readonly string tableListSql;
        /// <summary>
        /// Wrapped around every table name in generated SQL. When both quotes are empty, names are
        /// used bare.
        /// </summary>
        private readonly string quoteOpen;
        private readonly string quoteClose;

        public DbInstrumentData(InstrumentDataSourceInfo dataSourceInfo, object[] args, Func<DbConnection> createConnection, string tableListSql, string quoteOpen, string quoteClose)
            : base(dataSourceInfo, args)
        {
            this.createConnection = createConnection;
            this.tableListSql = tableListSql;
            this.quoteOpen = quoteOpen;
            this.quoteClose = quoteClose;
        }

        public override Dictionary<string, DataTable> GetInstrumentData()
        {
            Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();
            try
            {
                using (DbConnection connection = createConnection())
                {
                    connection.Open();
                    // The table list is read on the same open connection before any table query
                    // runs.
                    foreach (string strTableName in GetTableNames(connection))
                    {
                        DataTable dt = Query(connection, "SELECT * FROM " + quoteOpen + strTableName + quoteClose);
                        dt.TableName = strTableName;
                        // Indexer assignment means a name listed twice keeps its last load instead
                        // of throwing.
                        tables[strTableName] = dt;
                    }
                }
            }
            catch (Exception e)
            {
                // A failure stops the loop, but tables read before it are still in the returned
                // dictionary.
                AppLog.Error(e.Message);
            }
            return tables;
        }

        public override DataTable GetInstrumentDataStruct()
        {
            try
            {
                using (DbConnection connection = createConnection())
                {
                    connection.Open();
                    // WHERE 1=0 returns no rows, so only the column schema is loaded. TableName is
                    // empty when args[0] is missing.
                    DataTable dt = Query(connection, "SELECT * FROM " + quoteOpen + TableName + quoteClose + " WHERE 1=0");
                    dt.TableName = TableName;
                    // Runs while the connection is still open, because overrides such as the
                    // SQLite one query it.
                    SetColumnTypes(connection, dt);
                    return dt;
                }
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return new DataTable();
        }

        /// <summary>
        /// 表结构的列类型另有来源时在此设置（列类型已取自查询结果）
        /// </summary>
        protected virtual void SetColumnTypes(DbConnection connection, DataTable dt)
        {
        }

        private List<string> GetTableNames(DbConnection connection)
        {
            List<string> names = new List<string>();
            // Only null, not an empty string, selects the schema path. The Access and FoxPro
            // sources pass null.
            if (tableListSql == null)
            {
                foreach (DataRow row in connection.GetSchema("Tables").Rows)
                {
                    // Only rows whose TABLE_TYPE is exactly "TABLE" are kept; other types, such as
                    // views, are skipped.
                    if (row["TABLE_TYPE"].ToString() == "TABLE")
                        names.Add(row["TABLE_NAME"].ToString());
                }
                return names;
            }
            foreach (DataRow row in Query(connection, tableListSql).Rows)
                names.Add(row[0].ToString());
            return names;
        }

        private static DataTable Query(DbConnection connection, string sql)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                using (DbDataReader reader = command.ExecuteReader())
                {
                    DataTable dt = new DataTable();
                    // Load takes column names and types from the reader's result schema.
                    dt.Load(reader);
                    return dt;
                }
            }
        }
    }
}
