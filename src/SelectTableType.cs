/*
 * Reads the column layout of one table (name, type, and for some sources length, nullability and
 * remarks) from MySQL, SQL Server, PostgreSQL, Dameng, Oracle, Kingbase or Access, and runs
 * caller-supplied query text against the same sources, always returning a DataTable. The SQL
 * Server and Oracle paths first write a connection string built from item.SyncInstrumentDSInfo
 * into the static connectionStr, then call a GetDataTable overload that reads it, so the two steps
 * must stay in that order. Calls on different threads share that one field. The other sources go
 * through helper classes that handle their own connections. Most methods log errors with
 * AppLog.Error and return an empty table instead of throwing.
 */
using CnasSynchronousCommon;
using CnasSynchronusDAL;
using CnasSynchrousModel;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;

namespace CNAS_DBSync
{
    public class SelectTableType
    {
        /// <summary>
        /// Shared by every SQL Server and Oracle call and kept between calls. Each of those public
        /// methods overwrites it before querying, so a GetDataTable call that skips that step
        /// reuses whichever server was set last.
        /// </summary>
        private static string connectionStr = "";
        #region 获取表详情
        /// <summary>
        /// mysql表详情
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        public static DataTable MySqlsec(String strTableName)
        {
            // There is no try/catch here, so exceptions from MySQLDAL reach the caller, unlike the
            // other sources.
            MySQLDAL MySqlDAL = new MySQLDAL();
            return MySqlDAL.GetTableTypeAndLenth(strTableName);
        }
        /// <summary>
        /// sqlserver表详情
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        public static DataTable Sqlserversec(string strTableName,SyncInstrumentItemInfo item)
        {
            // Starts empty, so a failure before Fill returns a table with no columns and no rows.
            DataTable dt = new DataTable();
            try
            {
                // With an empty Host the connection string is empty, so the query fails and is
                // logged rather than going to the server of an earlier call.
                if (item.SyncInstrumentDSInfo.Host != "")
                    connectionStr = "Data Source = " + item.SyncInstrumentDSInfo.Host + "; Initial Catalog = " + item.SyncInstrumentDSInfo.ServerName + "; User Id = " + item.SyncInstrumentDSInfo.UserId + "; Password = " + item.SyncInstrumentDSInfo.UserPwd + ";";
                else
                    connectionStr = "";
                // The LEFT JOIN on the MS_Description extended property keeps columns that have no
                // description, with a null remark. OBJECT_ID returns NULL for an unknown name,
                // which gives an empty result rather than an error. max_length is in bytes: an
                // nvarchar(50) column reports 100, and a (max) column reports -1.
                string Sql = @"SELECT 
    c.name AS ColumnName,
    t.name AS DataType,
    c.max_length AS MaxLength,
    c.is_nullable AS IsNullable,
    c.default_object_id AS DefaultObjectId,
	 ep.value AS remark
FROM 
    sys.columns c
JOIN 
    sys.types t ON c.user_type_id = t.user_type_id
	LEFT JOIN 
    sys.extended_properties ep
	ON 
    c.object_id = ep.major_id
    AND c.column_id = ep.minor_id
    AND ep.name = 'MS_Description' -- 备注的属性名称
WHERE 
    c.object_id = OBJECT_ID(@tableName); ";
                // A null name is sent as "", which OBJECT_ID resolves to no object, so the call
                // returns an empty table instead of failing on the parameter.
                dt = GetDataTable(Sql, new SqlParameter("@tableName", strTableName ?? ""));
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dt;
        }
        /// <summary>
        /// 查表
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="sp"></param>
        /// <returns></returns>
        public static DataTable GetDataTable(string sql, params SqlParameter[] sp)
        {
            // Has no catch of its own, and callers rely on their own try/catch. If connectionStr
            // is empty, Open throws and the caller logs the error.
            using (SqlConnection con = new SqlConnection(connectionStr))
            {
                con.Open();
                using (SqlDataAdapter sda = new SqlDataAdapter(sql, con))
                {
                    // An empty array, as passed by SqlserversecSD, adds nothing, so the SQL text
                    // must contain no @ placeholders.
                    sda.SelectCommand.Parameters.AddRange(sp);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    return dt;
                }
            }
        }
        /// <summary>
        /// postgresql表详情
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        public static DataTable PostgreSql(String strTableName)
        {
            DataTable dt = new DataTable();
            // attnum > 0 leaves out PostgreSQL system columns. Single quotes are doubled, so
            // O'Brien becomes 'O''Brien'. A null name interpolates as '', which matches no
            // relation and gives no rows. relname is not limited by schema, so tables with the
            // same name in several schemas all contribute columns.
            string sql = $@"SELECT
                                                a.attname as ColumnName,
                                                format_type(a.atttypid, a.atttypmod) as DataType,
                                                a.attnotnull as 非空,
                                                col_description(a.attrelid, a.attnum) as remark
                                                FROM
                                                pg_class as c, pg_attribute as a
                                                where
                                                a.attrelid = c.oid
                                                and
                                                a.attnum > 0
                                                and
                                                c.relname = '{strTableName?.Replace("'", "''")}'; ";
            try
            {
                // Only the first result set is used. If the query fails, the empty dt from above
                // is returned.
                dt = PostgreSQLHelper.ExecuteDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dt;
        }

        /// <summary>
        /// dm表详情
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        public static DataTable DmSql(String strTableName)
        {
            DataTable dt = new DataTable();
            // USER_TAB_COLUMNS lists only tables owned by the connected user. The name is compared
            // exactly, with no case change, unlike OrcSql. The LEFT JOIN keeps columns that have
            // no comment.
            string sql = $@"SELECT 
    c.COLUMN_NAME AS ColumnName,
    c.DATA_TYPE AS DataType,
    c.DATA_LENGTH AS 字段长度,
    c.NULLABLE AS 是否允许为空,
    com.COMMENTS AS remark
FROM 
    USER_TAB_COLUMNS c
LEFT JOIN 
    USER_COL_COMMENTS com
ON 
    c.TABLE_NAME = com.TABLE_NAME
    AND c.COLUMN_NAME = com.COLUMN_NAME
WHERE 
    c.TABLE_NAME = '{strTableName?.Replace("'", "''")}';";
            try
            {
                dt = DamengHelper.ExecuteDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dt;
        }
        /// <summary>
        /// orcl表详情
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        public static DataTable OrcSql(String strTableName, SyncInstrumentItemInfo item)
        {
            // This connects by SID, not by service name, and replaces whatever connectionStr held
            // from an earlier call.
            connectionStr = "Data Source=(DESCRIPTION=" + "(ADDRESS=(PROTOCOL=TCP)(HOST="+ item.SyncInstrumentDSInfo.Host + ")(PORT="+ item.SyncInstrumentDSInfo.Port + "))" + "(CONNECT_DATA=(SID="+ item.SyncInstrumentDSInfo.ServerName + ")));" + "User Id="+ item.SyncInstrumentDSInfo.UserId + ";" + "Password=" + item.SyncInstrumentDSInfo.UserPwd + ";";
            DataTable dt = new DataTable();
            // DATA_LENGTH is returned twice, under CharMaxLenth and CharOcterLenth. The table name
            // is bound through :tableName instead of being put into the text.
            string sql = @"select COLUMN_NAME AS ColumnName,NULLABLE AS IsNullable,DATA_TYPE AS DataType,DATA_LENGTH AS CharMaxLenth,DATA_LENGTH AS CharOcterLenth,DATA_PRECISION AS NumericPrecision,DATA_SCALE AS NumericScale from user_tab_columns where table_name=:tableName";
            // Unquoted Oracle names are stored in upper case, so "sample" is looked up as
            // "SAMPLE". This runs before the try, so a null name throws to the caller.
            string tableName = strTableName.ToUpper();
            try
            {
                dt = GetDataTable(sql, new OracleParameter("tableName", tableName));
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dt;
        }
        /// <summary>
        /// 查表
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="sp"></param>
        /// <returns></returns>
        public static DataTable GetDataTable(string sql, params OracleParameter[] sp)
        {
            // This overload catches its own errors, so the catch in OrcSql and OrcSqlSD only sees
            // exceptions raised outside it. On failure dt holds whatever Fill loaded before the
            // error.
            DataTable dt = new DataTable();
            try
            {
               
                using (OracleConnection con = new OracleConnection(connectionStr))
                {
                    con.Open();
                    using (OracleDataAdapter sda = new OracleDataAdapter(sql, con))
                    {
                        sda.SelectCommand.Parameters.AddRange(sp);
                        sda.Fill(dt);

                    }
                    return dt;
                }
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dt;
        }
      
        /// <summary>
        /// Kingbase column details are read with PostgreSQL catalogs plus
        /// information_schema.columns, joined on column name and table name. This returns only the
        /// name, remark and type. Joining on information_schema.columns also drops system columns,
        /// which it does not list.
        /// </summary>
        public static DataTable KingSql(String strTableName)
        {
            DataTable dt = new DataTable();
            // The name is quoted once and used in both WHERE conditions. A null name becomes ''
            // and matches nothing.
            string tableName = strTableName?.Replace("'", "''");
            string sql = $@"       
    SELECT 
    a.attname as ColumnName,
    
    col_description(a.attrelid, a.attnum) as remark,
    b.data_type AS DATATYPE 
    
FROM 
    pg_class as c,
    pg_attribute as a,
    information_schema.COLUMNS b
 	
WHERE 
    c.relname = '{tableName}' 
    and a.attrelid = c.oid 
    AND a.attname=b.column_name
   	AND b. table_name = '{tableName}'
";
            try
            {
                dt = KingbaseHelper.ExecuteDataSet(sql).Tables[0];
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }

            return dt;
        }



        /// <summary>
        /// 查询Access表信息
        /// </summary>
        /// <param name="fileUrl"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataTable AccSql(InstrumentDataSourceInfo fileUrl, string sql)
        {
            // The Jet 4.0 provider opens .mdb files and is available only to 32-bit processes. The
            // path and password are put directly into the connection string.
            string connectionString = $"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={fileUrl.Path};Jet OLEDB:Database Password={fileUrl.UserPwd};";
            DataTable dataTable = new DataTable();

            // Errors are logged with AppLog, as in the other methods, and an empty table is
            // returned.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                // The caller's SQL is executed exactly as given, with no parameters.
                using (OleDbCommand command = new OleDbCommand(sql, connection))
                {
                    // Both Open and Fill are inside the try, so a missing file, a wrong password
                    // or bad SQL all end with an empty or partly filled dataTable.
                    try
                    {
                        connection.Open();
                        using (OleDbDataAdapter adapter = new OleDbDataAdapter(command))
                        {
                            adapter.Fill(dataTable);                            
                        }
                    }
                    catch (Exception ex)
                    {
                        AppLog.Error("查询执行错误: " + ex.Message);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
            return dataTable;
        }
        #endregion
        #region 下发表Sql
        /// <summary>
        /// 查询MySql表信息
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static DataTable MySqlsecSD(string strSql)
        {
            // The methods in this region run caller-built SQL text as it stands and return its
            // first result set, or an empty table after logging an error.
            DataTable dataTable = new DataTable();
            try
            {
                // Unlike MySqlsec, this MySQL path catches and logs its errors.
                dataTable = MySQLHelper.ExecuteDataSet(strSql).Tables[0];
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dataTable;
        }
        /// <summary>
        /// Sqlserver表
        /// </summary>
        /// <returns></returns>
        public static DataTable SqlserversecSD(string sql,SyncInstrumentItemInfo item)
        {
            DataTable dt = new DataTable();
            try
            {
                // Same as Sqlserversec: an empty Host leaves no connection string to query with.
                if (item.SyncInstrumentDSInfo.Host != "")
                    connectionStr = "Data Source = " + item.SyncInstrumentDSInfo.Host + "; Initial Catalog = " + item.SyncInstrumentDSInfo.ServerName + "; User Id = " + item.SyncInstrumentDSInfo.UserId + "; Password = " + item.SyncInstrumentDSInfo.UserPwd + ";";
                else
                    connectionStr = "";
                
                // An empty parameter array picks the SqlParameter overload, which uses the
                // connectionStr just set above.
                dt = GetDataTable(sql, new SqlParameter[0]);
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dt;
        }
        /// <summary>
        /// 查询PostgreSql表信息
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static DataTable PostgreSqlSD(string strSql)
        {
            DataTable dataTable = new System.Data.DataTable();
            try
            {
                dataTable = PostgreSQLHelper.ExecuteDataSet(strSql).Tables[0];
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dataTable;
        }
        /// <summary>
        /// DM表信息
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static DataTable DmSqlSD(string strSql)
        {
            DataTable dataTable = new System.Data.DataTable();
            try
            {
                // Runs on whatever connection DamengHelper is configured with. Nothing from item
                // is used here.
                dataTable = DamengHelper.ExecuteDataSet(strSql).Tables[0];
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dataTable;
        }
        /// <summary>
        /// ORCL表
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static DataTable OrcSqlSD(string strSql,SyncInstrumentItemInfo item)
        {
            // This must run before GetDataTable below, which reads connectionStr.
            connectionStr = "Data Source=(DESCRIPTION=" + "(ADDRESS=(PROTOCOL=TCP)(HOST=" + item.SyncInstrumentDSInfo.Host + ")(PORT=" + item.SyncInstrumentDSInfo.Port + "))" + "(CONNECT_DATA=(SID=" + item.SyncInstrumentDSInfo.ServerName + ")));" + "User Id=" + item.SyncInstrumentDSInfo.UserId + ";" + "Password=" + item.SyncInstrumentDSInfo.UserPwd + ";";
            DataTable dataTable = new System.Data.DataTable();
           try
            {
                // The typed empty array picks the Oracle overload of GetDataTable, which logs
                // errors itself and returns its table even after a failure.
                dataTable = GetDataTable(strSql, new OracleParameter[0]);
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dataTable;
        }
        /// <summary>
        /// KING表信息
        /// </summary>
        /// <param name="Sql"></param>
        /// <returns></returns>
        public static DataTable KingSqlSD(string Sql)
        {
            DataTable dataTable = new System.Data.DataTable();
            try
            {
                // Only Tables[0] is kept. Any further result sets from the SQL are ignored.
                dataTable = KingbaseHelper.ExecuteDataSet(Sql).Tables[0];                
            }
            catch (Exception e)
            {
                AppLog.Error(e.Message);
            }
            return dataTable;
        }
        #endregion
    }
}
