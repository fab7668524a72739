/*
 * Describes where a source or CNAS target database lives. SourceType selects the reader in
 * InstrumentDataFact, which uses Path for file kinds and the host and credential fields for
 * servers.
 */
namespace CnasSynchrousModel
{
    /// <summary>
    /// 数据源类型，与数据源设置的页签一一对应
    /// </summary>
    public enum DataSourceType
    {
        Excel,
        FoxPro,
        Access,
        Sqlite,
        SqlServer,
        MySql,
        Oracle,
        TXT,
        PostgreSql,
        Kingbase,
        Dm
    }

    /// <summary>
    /// 数据源信息：文件类数据源用Path，数据库类用Host、Port、ServerName、UserId、UserPwd
    /// </summary>
    public class InstrumentDataSourceInfo
    {
        public DataSourceType SourceType { get; set; }
        public string Path { get; set; }
        public string Host { get; set; }
        /// <summary>
        /// Kept as a string. An empty port is dropped from MySQL and PostgreSQL connection strings.
        /// </summary>
        public string Port { get; set; }
        public string ServerName { get; set; }
        public string UserId { get; set; }
        public string UserPwd { get; set; }
    }
}
