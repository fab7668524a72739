/*
 * Holds the hint texts for the source settings text boxes as public static strings, one per box,
 * each named after its box with a _Decrible suffix. They are grouped by source kind: Excel,
 * Access, FoxPro, SQLite, SQL Server, MySQL, Oracle, plain files, PostgreSQL, Kingbase and Dm. The
 * fields are static and not readonly, so they are read without an instance and can be reassigned
 * at run time.
 */
namespace CNAS_DBSync
{
    public class SourceSettingTextBoxDecrible
    {
        /// <summary>
        /// The constructor does nothing, since every member is static.
        /// </summary>
        public SourceSettingTextBoxDecrible()
        { }

        /// <summary>
        /// Date-format hints ask for a pattern like yyyyMMdd, either for a special date column or
        /// for the date part of a file name.
        /// </summary>
        public static string txtExcelSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtExcelFileNameFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        /// <summary>
        /// Each AutoSqlName hint asks for a name or description of a custom query, and the matching
        /// AutoSql hint asks for its SQL statement.
        /// </summary>
        public static string txtExcelAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtExcelAutoSql_Decrible = "请输入自定义查询的sql语句";

        /// <summary>
        /// Suffix hints ask for a file extension.
        /// </summary>
        public static string txtAccessSuffix_Decrible = "请输入文件后缀名";
        public static string txtAccessSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtAccessFileName_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtAccessAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtAccessAutoSql_Decrible = "请输入自定义查询的sql语句";

        public static string txtFoxProSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtFoxProFileNameFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtFoxProAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtFoxProAutoSql_Decrible = "请输入自定义查询的sql语句";
        /// <summary>
        /// FoxPro alone has special method hints: a method name, and that method's parameter
        /// columns separated by ASCII commas.
        /// </summary>
        public static string txtFoxProSpecialMethodName_Decrible = "请输入特殊方法的名称(比如comcat)";
        public static string txtFoxProSpecialMethod_Decrible = "请输入特殊方法的参数列，用英文逗号隔开";

        public static string txtSqliteSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtSqliteFileNameFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtSqliteAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtSqliteAutoSql_Decrible = "请输入自定义查询的sql语句";

        public static string txtSqlServerSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        /// <summary>
        /// Among the sources here, only SQL Server has a hint for a connection string.
        /// </summary>
        public static string txtSqlServerConnection_Decrible = "请输入连接字符串";
        public static string txtSqlServerAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtSqlServerAutoSql_Decrible = "请输入自定义查询的sql语句";

        public static string txtMySqlSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtMySqlAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtMySqlAutoSql_Decrible = "请输入自定义查询的sql语句";

        public static string txtOracleSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtOracleAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtOracleAutoSql_Decrible = "请输入自定义查询的sql语句";

        public static string txtNormalFileSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtNormalFileNameFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        /// <summary>
        /// Plain-file hints also cover the read rule choice and how each data row is split, where
        /// the value 2 is described as the combination of 0 and 1.
        /// </summary>
        public static string txtNormalFileReadDataMode_Decrible = "请输入读取规则选型";
        public static string txtNormalFileSuffix_Decrible = "请输入文件后缀名";
        public static string txtNormalFileReadSplitMode_Decrible = "请输入文件分割每个数据行的依据。0代表1代表,2代表0和1的集合";

        public static string txtPostgreSqlSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtPostgreSqlAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtPostgreSqlAutoSql_Decrible = "请输入自定义查询的sql语句";

        public static string txtKingbaseSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtKingbaseAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtKingbaseAutoSql_Decrible = "请输入自定义查询的sql语句";

        public static string txtDmSpecialDateColumnFormat_Decrible = "请输入类似于yyyyMMdd样式内容";
        public static string txtDmAutoSqlName_Decrible = "请定义一个自定义查询的名称或描述";
        public static string txtDmAutoSql_Decrible = "请输入自定义查询的sql语句";
    }
}
