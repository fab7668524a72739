/*
 * Settings classes, one per source kind, meant for XML storage. Every value is a string, and the
 * nested AutoSql objects pair a view name with its SQL. NormalFileInstrumentData loads
 * NormalFileFormatConfig but reads only its split type and start line.
 */
namespace CnasSynchrousModel
{
    // 各数据源的格式设置，存于 Data\<Kind>FormatConfig.xml。
    // 读取方式"0"为读取文件，其他为读取文件夹；版本"0"为2007以前的格式。

    public class ExcelFormatConfig
    {
        /// <summary>
        /// String properties deserialize to null when their element is absent, rather than failing
        /// the load.
        /// </summary>
        public string ExcelFileVersion { get; set; }
        public string ExcelFileDateColumnFormat { get; set; }
        public string ExcelFileNameFormat { get; set; }
        public string ReadExcelFileMode { get; set; }
        public ExcelAutoSql AutoSql { get; set; }
    }

    /// <summary>
    /// Pairs a view name with the SQL that defines it. The other kinds carry the same pair under
    /// their own element names.
    /// </summary>
    public class ExcelAutoSql
    {
        public string ExcelViewName { get; set; }
        public string ExcelViewSql { get; set; }
    }

    /// <summary>
    /// XML element names follow property names, so renaming a property leaves it null when older
    /// files are loaded.
    /// </summary>
    public class AccessFormatConfig
    {
        public string AccessFileVersion { get; set; }
        public string AccessSuffix { get; set; }
        public string AccessFileDateColumnFormat { get; set; }
        public string AccessFileNameFormat { get; set; }
        public string ReadAccessFileMode { get; set; }
        public AccessAutoSql AutoSql { get; set; }
    }

    public class AccessAutoSql
    {
        public string AccessViewName { get; set; }
        public string AccessViewSql { get; set; }
    }

    /// <summary>
    /// Unlike the other file kinds, it has no version or suffix and adds SpecialDtOpera.
    /// </summary>
    public class FoxProFormatConfig
    {
        public string ReadFoxProFileMode { get; set; }
        public string FoxProFileDateColumnFormat { get; set; }
        public string FoxProFileNameFormat { get; set; }
        public FoxProAutoSql AutoSql { get; set; }
        public FoxProSpecialDtOpera SpecialDtOpera { get; set; }
    }

    public class FoxProAutoSql
    {
        public string FoxProViewName { get; set; }
        public string FoxProViewSql { get; set; }
    }

    /// <summary>
    /// FoxPro数据的特殊处理方法（如concat）及其参数列
    /// </summary>
    public class FoxProSpecialDtOpera
    {
        /// <summary>
        /// Method names the operation, and Value holds its parameter columns.
        /// </summary>
        public string Method { get; set; }
        public string Value { get; set; }
    }

    public class SqliteFormatConfig
    {
        public string ReadSqliteFileMode { get; set; }
        public string SqliteFileDateColumnFormat { get; set; }
        public string SqliteFileNameFormat { get; set; }
        public SqliteAutoSql AutoSql { get; set; }
    }

    public class SqliteAutoSql
    {
        public string SqliteViewName { get; set; }
        public string SqliteViewSql { get; set; }
    }

    /// <summary>
    /// Holds its own connection string, while InstrumentDataFact builds the SQL Server string from
    /// InstrumentDataSourceInfo.
    /// </summary>
    public class SqlServerFormatConfig
    {
        public string SqlServerFileDateColumnFormat { get; set; }
        public string SqlServerConnection { get; set; }
        public SqlServerAutoSql AutoSql { get; set; }
    }

    public class SqlServerAutoSql
    {
        public string SqlServerViewName { get; set; }
        public string SqlServerViewSql { get; set; }
    }

    /// <summary>
    /// The server kinds (MySql, Oracle, PostgreSql, Kingbase, Dm) keep only a date column format
    /// and AutoSql.
    /// </summary>
    public class MySqlFormatConfig
    {
        public string MySqlFileDateColumnFormat { get; set; }
        public MySqlAutoSql AutoSql { get; set; }
    }

    public class MySqlAutoSql
    {
        public string MySqlViewName { get; set; }
        public string MySqlViewSql { get; set; }
    }

    public class OracleFormatConfig
    {
        public string OracleFileDateColumnFormat { get; set; }
        public OracleAutoSql AutoSql { get; set; }
    }

    public class OracleAutoSql
    {
        public string OracleViewName { get; set; }
        public string OracleViewSql { get; set; }
    }

    /// <summary>
    /// 文本文件：NormalFileStartLineIndex为数据行起始行号（从1起），
    /// NormalFileSplitType "0"为制表符，"1"为逗号，"2"为两者皆可
    /// </summary>
    public class NormalFileFormatConfig
    {
        public string ReadNormalFileMode { get; set; }
        public string NormalFileDateColumnFormat { get; set; }
        public string NormalFileNameFormat { get; set; }
        public string NormalFileDataMode { get; set; }
        public string NormalFileSuffix { get; set; }
        /// <summary>
        /// NormalFileInstrumentData reads "0" as tab, "1" as comma, and any other value, including
        /// null, as both.
        /// </summary>
        public string NormalFileSplitType { get; set; }
        /// <summary>
        /// Parsed as an integer; an unparsable value or one below 1 is treated as 1.
        /// </summary>
        public string NormalFileStartLineIndex { get; set; }
        public string IfCustomCreateDateColumn { get; set; }
    }

    public class PostgreSqlFormatConfig
    {
        public string PostgreSqlFileDateColumnFormat { get; set; }
        public PostgreSqlAutoSql AutoSql { get; set; }
    }

    public class PostgreSqlAutoSql
    {
        public string PostgreSqlViewName { get; set; }
        public string PostgreSqlViewSql { get; set; }
    }

    /// <summary>
    /// Kingbase has its own settings class, though InstrumentDataFact connects to it with the
    /// PostgreSQL driver.
    /// </summary>
    public class KingbaseFormatConfig
    {
        public string KingbaseFileDateColumnFormat { get; set; }
        public KingbaseAutoSql AutoSql { get; set; }
    }

    public class KingbaseAutoSql
    {
        public string KingbaseViewName { get; set; }
        public string KingbaseViewSql { get; set; }
    }

    /// <summary>
    /// Settings for the Dm type, which InstrumentDataFact reaches through its default ODBC case.
    /// </summary>
    public class DmFormatConfig
    {
        public string DmFileDateColumnFormat { get; set; }
        public DmAutoSql AutoSql { get; set; }
    }

    public class DmAutoSql
    {
        public string DmViewName { get; set; }
        public string DmViewSql { get; set; }
    }
}
