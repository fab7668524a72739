/*
 * Loads per-source format settings for eleven data-source kinds from XML config files, shows each
 * kind on its own tab, and writes back only those whose values the user changed.
 * frmSourceSetting_Load reads every config object once. Each tab's loader then copies its object
 * into the controls when the tab is selected and records the source in lstLoadingSource. Empty
 * text boxes show a gray hint that the Enter and Leave handlers clear and restore. On OK, each
 * *Changed method compares the controls with its object, copies any differences in, and reports
 * whether a save is needed. Paired check boxes act as two-way switches, and Resize and Shown lay
 * out the Excel tab and place the OK button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CnasSynchrousModel;
using CnasSynchronusClient;
using Microsoft.Win32;

namespace CNAS_DBSync
{
    public partial class frmSourceSetting : Form
    {
        /// <summary>
        /// The config properties stay null until frmSourceSetting_Load runs, so no loader or
        /// *Changed method can be called from here. InitializeComponent only builds the tabs, wires
        /// the handlers and sets designer defaults: one box of each check-box pair checked and a
        /// start index of 1.
        /// </summary>
        public frmSourceSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each property holds one source's config object, read in frmSourceSetting_Load. Its
        /// loader copies the object into the controls. Its *Changed method copies edits back into
        /// the same object before btnOK_Click saves it, so the object always reflects the last OK
        /// rather than unsaved edits.
        /// </summary>
        public AccessFormatConfig AccessFormat { get; set; }
        public ExcelFormatConfig ExcelFormat { get; set; }
        public FoxProFormatConfig FoxProFormat { get; set; }
        public SqliteFormatConfig SqliteFormat { get; set; }
        public SqlServerFormatConfig SqlServerFormat { get; set; }
        public OracleFormatConfig OracleFormat { get; set; }
        public MySqlFormatConfig MySqlFormat { get; set; }
        public NormalFileFormatConfig NormalFileFormat { get; set; }
        public PostgreSqlFormatConfig PostgreSqlFormat { get; set; }
        public KingbaseFormatConfig KingbaseFormat { get; set; }
        public DmFormatConfig DmFormat { get; set; }

        //已加载的数据源
        private List<string> lstLoadingSource = new List<string>();

        /// <summary>
        /// Reads all eleven XML files once per form instance. Later tab switches reuse these
        /// objects and never re-read the files, so external changes to the files are not seen while
        /// the form is open.
        /// </summary>
        private void frmSourceSetting_Load(object sender, EventArgs e)
        {
            // Each file name here must match the one btnOK_Click saves the same type to. If they
            // differ, saved edits go to a file the next Load never reads.
            ExcelFormat = FileOperation.GetFormatConfigData<ExcelFormatConfig>("ExcelFormatConfig.xml");
            AccessFormat = FileOperation.GetFormatConfigData<AccessFormatConfig>("AccessFormatConfig.xml");
            FoxProFormat = FileOperation.GetFormatConfigData<FoxProFormatConfig>("FoxProFormatConfig.xml");
            SqliteFormat = FileOperation.GetFormatConfigData<SqliteFormatConfig>("SqliteFormatConfig.xml");
            SqlServerFormat = FileOperation.GetFormatConfigData<SqlServerFormatConfig>("SqlServerFormatConfig.xml");
            OracleFormat = FileOperation.GetFormatConfigData<OracleFormatConfig>("OracleFormatConfig.xml");
            MySqlFormat = FileOperation.GetFormatConfigData<MySqlFormatConfig>("MySqlFormatConfig.xml");
            NormalFileFormat = FileOperation.GetFormatConfigData<NormalFileFormatConfig>("NormalFileFormatConfig.xml");
            PostgreSqlFormat = FileOperation.GetFormatConfigData<PostgreSqlFormatConfig>("PostgreSqlFormatConfig.xml");
            KingbaseFormat = FileOperation.GetFormatConfigData<KingbaseFormatConfig>("KingbaseFormatConfig.xml");
            DmFormat = FileOperation.GetFormatConfigData<DmFormatConfig>("DmFormatConfig.xml");


            // The Excel page is index 0 and is shown first without any selection change, so its
            // controls are filled here directly. Every other tab is filled only when
            // tabcDS_Selected fires for it.
            LoadExcelControlData();
        }

        /// <summary>
        /// e.TabPageIndex follows the order in which pages were added to tabcDS, so reordering the
        /// pages means reordering these cases too. Each visit reruns the loader, which replaces
        /// whatever the controls hold with the values stored in the config object.
        /// </summary>
        private void tabcDS_Selected(object sender, TabControlEventArgs e)
        {
            // Example: choosing the TXT page, the eighth page added, gives index 7 and runs
            // LoadNormalFileControlData. An index outside 0 to 10 matches no case and loads
            // nothing.
            switch (e.TabPageIndex)
            {
                case 0:
                    LoadExcelControlData();
                    break;

                case 1:
                    LoadFoxProControlData();
                    break;

                case 2:
                    LoadAccessControlData();
                    break;

                case 3:
                    LoadSqliteControlData();
                    break;

                case 4:
                    LoadSqlServerData();
                    break;

                case 5:
                    LoadMySqlControlData();
                    break;

                case 6:
                    LoadOracleControlData();
                    break;

                case 7:
                    LoadNormalFileControlData();
                    break;

                case 8:
                    LoadPostgreSqlControlData();
                    break;
                case 9:
                    LoadKingbaseControlData();
                    break;
                case 10:
                    LoadDmControlData();
                    break;
            }
        }

        #region LoadingSourceControlData

        /// <summary>
        /// 从文本加载控件数据
        /// </summary>
        private void LoadNormalFileControlData()
        {
            // The string "0" means read a single file. Any other value, including null, leaves the
            // file box unchecked, so null shows as folder mode.
            cbxNormalFileReadFile.Checked = NormalFileFormat.ReadNormalFileMode == "0" ? true : false;
            // The file box's CheckedChanged handler already flips this box when the value actually
            // changes. This explicit assignment leaves the pair opposite even when no event fired.
            cbxNormalFileReadFolder.Checked = !cbxNormalFileReadFile.Checked;

            // Null fields become empty text so that the hint step further down can detect them and
            // show the gray description instead.
            txtNormalFileSpecialDateColumnFormat.Text = NormalFileFormat.NormalFileDateColumnFormat ?? "";
            txtNormalFileNameFormat.Text = NormalFileFormat.NormalFileNameFormat ?? "";
            txtNormalFileReadDataMode.Text = NormalFileFormat.NormalFileDataMode ?? "";
            txtNormalFileSuffix.Text = NormalFileFormat.NormalFileSuffix ?? "";
            txtNormalFileReadSplitMode.Text = NormalFileFormat.NormalFileSplitType ?? "";

            // The default of 1 matches the NumericUpDown minimum of 1. A null stored value keeps
            // this default.
            var intStartLineIndex = 1;
            if (NormalFileFormat.NormalFileStartLineIndex != null)
            {
                // TryParse writes the parsed number into intStartLineIndex. For example, a stored
                // "3" shows 3 in the control.
                Int32.TryParse(NormalFileFormat.NormalFileStartLineIndex, out intStartLineIndex);
            }

            // The int converts implicitly to the decimal that NumericUpDown.Value expects.
            numNormalFileStartIndex.Value = intStartLineIndex;

            // The stored "0" checks cbxNormalFileCustomDate. Any other value, or null, leaves it
            // unchecked, and the next line checks cbxNormalFileNoCustomDate.
            cbxNormalFileCustomDate.Checked = NormalFileFormat.IfCustomCreateDateColumn == "0" ? true : false;
            cbxNormalFileNoCustomDate.Checked = !cbxNormalFileCustomDate.Checked;
            //特殊日期列格式

            DefaultTextBoxShowLeaveValue(txtNormalFileSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtNormalFileSpecialDateColumnFormat_Decrible);

            // The hint calls run after every Text assignment above because
            // DefaultTextBoxShowLeaveValue only acts on empty text. Only boxes whose stored value
            // was null or empty end up showing the gray hint.
            DefaultTextBoxShowLeaveValue(txtNormalFileNameFormat, SourceSettingTextBoxDecrible.txtNormalFileNameFormat_Decrible);

            DefaultTextBoxShowLeaveValue(txtNormalFileReadDataMode, SourceSettingTextBoxDecrible.txtNormalFileReadDataMode_Decrible);

            DefaultTextBoxShowLeaveValue(txtNormalFileSuffix, SourceSettingTextBoxDecrible.txtNormalFileSuffix_Decrible);

            DefaultTextBoxShowLeaveValue(txtNormalFileReadSplitMode, SourceSettingTextBoxDecrible.txtNormalFileReadSplitMode_Decrible);

            // Registering the source is what lets NormalFileFormatChanged compare and save it.
            // This string must match the one that method checks. The Contains guard keeps repeated
            // visits from adding duplicates.
            if (!lstLoadingSource.Contains("NormalFileFormat")) lstLoadingSource.Add("NormalFileFormat");
        }

        /// <summary>
        /// 从Oracle数据库加载控件数据
        /// </summary>
        private void LoadOracleControlData()
        {
            // The three text fields are read with null fallbacks, so a missing AutoSql or date
            // format shows as empty and then as the hint.
            txtOracleSpecialDateColumnFormat.Text = OracleFormat.OracleFileDateColumnFormat ?? "";
            // When AutoSql is null, both the view-name and SQL boxes start empty. The AutoSql
            // object itself is only created in OracleFormatChanged, when saving.
            txtOracleAutoSqlName.Text = OracleFormat.AutoSql != null ? OracleFormat.AutoSql.OracleViewName : "";
            txtOracleAutoSql.Text = OracleFormat.AutoSql != null ? OracleFormat.AutoSql.OracleViewSql : "";

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtOracleSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtOracleSpecialDateColumnFormat_Decrible);
            //自定义放置外部数据源视图名
            DefaultTextBoxShowLeaveValue(txtOracleAutoSqlName, SourceSettingTextBoxDecrible.txtOracleAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句
            DefaultTextBoxShowLeaveValue(txtOracleAutoSql, SourceSettingTextBoxDecrible.txtOracleAutoSql_Decrible);

            // Registers the source so that OracleFormatChanged will compare and save its values on
            // OK.
            if (!lstLoadingSource.Contains("OracleFormat")) lstLoadingSource.Add("OracleFormat");
        }

        /// <summary>
        /// 从MySql数据库加载控件数据
        /// </summary>
        private void LoadMySqlControlData()
        {
            // Same pattern as the other database tabs: a date format plus an optional view name
            // and SQL. There are no file-mode boxes here.
            txtMySqlSpecialDateColumnFormat.Text = MySqlFormat.MySqlFileDateColumnFormat ?? "";
            txtMySqlAutoSqlName.Text = MySqlFormat.AutoSql != null ? MySqlFormat.AutoSql.MySqlViewName : "";
            txtMySqlAutoSql.Text = MySqlFormat.AutoSql != null ? MySqlFormat.AutoSql.MySqlViewSql : "";

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtMySqlSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtMySqlSpecialDateColumnFormat_Decrible);
            //自定义放置外部数据源视图名
            DefaultTextBoxShowLeaveValue(txtMySqlAutoSqlName, SourceSettingTextBoxDecrible.txtMySqlAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句
            DefaultTextBoxShowLeaveValue(txtMySqlAutoSql, SourceSettingTextBoxDecrible.txtMySqlAutoSql_Decrible);

            if (!lstLoadingSource.Contains("MySqlFormat")) lstLoadingSource.Add("MySqlFormat");
        }

        /// <summary>
        /// 从SQL Server数据库加载控件数据
        /// </summary>
        private void LoadSqlServerData()
        {
            // Only the SQL Server loader fills a connection string box; otherwise it follows the
            // same pattern as the other database tabs.
            txtSqlServerSpecialDateColumnFormat.Text = SqlServerFormat.SqlServerFileDateColumnFormat ?? "";
            // A null connection string shows as empty and then as its hint. Saving an untouched
            // hint writes an empty string, not the hint text.
            txtSqlServerConnection.Text = SqlServerFormat.SqlServerConnection ?? "";
            txtSqlServerAutoSqlName.Text = SqlServerFormat.AutoSql != null ? SqlServerFormat.AutoSql.SqlServerViewName : "";
            txtSqlServerAutoSql.Text = SqlServerFormat.AutoSql != null ? SqlServerFormat.AutoSql.SqlServerViewSql : "";

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtSqlServerSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtSqlServerSpecialDateColumnFormat_Decrible);
            //自定义连接字符串
            DefaultTextBoxShowLeaveValue(txtSqlServerConnection, SourceSettingTextBoxDecrible.txtSqlServerConnection_Decrible);
            //自定义放置外部数据源视图名

            DefaultTextBoxShowLeaveValue(txtSqlServerAutoSqlName, SourceSettingTextBoxDecrible.txtSqlServerAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句

            DefaultTextBoxShowLeaveValue(txtSqlServerAutoSql, SourceSettingTextBoxDecrible.txtSqlServerAutoSql_Decrible);

            // Registers the source so that SqlServerFormatChanged will compare and save its values
            // on OK.
            if (!lstLoadingSource.Contains("SqlServerFormat")) lstLoadingSource.Add("SqlServerFormat");
        }

        /// <summary>
        /// 从Sqlite数据库加载控件数据
        /// </summary>
        private void LoadSqliteControlData()
        {
            // Same "0"-means-file encoding as the other file-based sources. A null mode shows the
            // folder box checked.
            cbxSqliteReadFile.Checked = SqliteFormat.ReadSqliteFileMode == "0" ? true : false;
            cbxSqliteReadFolder.Checked = !cbxSqliteReadFile.Checked;

            txtSqliteSpecialDateColumnFormat.Text = SqliteFormat.SqliteFileDateColumnFormat ?? "";
            txtSqliteFileNameFormat.Text = SqliteFormat.SqliteFileNameFormat ?? "";
            // A null AutoSql shows both boxes empty. SqliteFormatChanged creates the object on
            // save.
            txtSqliteAutoSqlName.Text = SqliteFormat.AutoSql != null ? SqliteFormat.AutoSql.SqliteViewName : "";
            txtSqliteAutoSql.Text = SqliteFormat.AutoSql != null ? SqliteFormat.AutoSql.SqliteViewSql : "";

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtSqliteSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtSqliteSpecialDateColumnFormat_Decrible);
            //自定义sqlite文件名称
            DefaultTextBoxShowLeaveValue(txtSqliteFileNameFormat, SourceSettingTextBoxDecrible.txtSqliteFileNameFormat_Decrible);
            //自定义放置外部数据源视图名

            DefaultTextBoxShowLeaveValue(txtSqliteAutoSqlName, SourceSettingTextBoxDecrible.txtSqliteAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句

            DefaultTextBoxShowLeaveValue(txtSqliteAutoSql, SourceSettingTextBoxDecrible.txtSqliteAutoSql_Decrible);

            if (!lstLoadingSource.Contains("SqliteFormat")) lstLoadingSource.Add("SqliteFormat");
        }

        /// <summary>
        /// 从Access数据库加载控件数据
        /// </summary>
        private void LoadAccessControlData()
        {
            // The version flag uses the same encoding: "0" checks the old-version box, and
            // anything else, including null, checks the new-version box.
            cbxAccessOldVersion.Checked = AccessFormat.AccessFileVersion == "0" ? true : false;
            cbxAccessNewVersion.Checked = !cbxAccessOldVersion.Checked;
            // Only Access and the TXT source have a suffix box.
            txtAccessSuffix.Text = AccessFormat.AccessSuffix ?? "";
            txtAccessSpecialDateColumnFormat.Text = AccessFormat.AccessFileDateColumnFormat ?? "";
            txtAccessFileName.Text = AccessFormat.AccessFileNameFormat ?? "";

            // The read mode is stored separately from the version, so the two check-box pairs
            // never affect each other.
            cbxAccessReadFile.Checked = AccessFormat.ReadAccessFileMode == "0" ? true : false;
            cbxAccessReadFolder.Checked = !cbxAccessReadFile.Checked;
            txtAccessAutoSqlName.Text = AccessFormat.AutoSql != null ? AccessFormat.AutoSql.AccessViewName : "";
            txtAccessAutoSql.Text = AccessFormat.AutoSql != null ? AccessFormat.AutoSql.AccessViewSql : "";

            //后缀名
            DefaultTextBoxShowLeaveValue(txtAccessSuffix, SourceSettingTextBoxDecrible.txtAccessSuffix_Decrible);

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtAccessSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtAccessSpecialDateColumnFormat_Decrible);
            //自定义AccessFileName名
            DefaultTextBoxShowLeaveValue(txtAccessFileName, SourceSettingTextBoxDecrible.txtAccessFileName_Decrible);
            //自定义放置外部数据源视图名

            DefaultTextBoxShowLeaveValue(txtAccessAutoSqlName, SourceSettingTextBoxDecrible.txtAccessAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句

            DefaultTextBoxShowLeaveValue(txtAccessAutoSql, SourceSettingTextBoxDecrible.txtAccessAutoSql_Decrible);

            // Registers the source so that AccessFormatChanged will compare and save its values on
            // OK.
            if (!lstLoadingSource.Contains("AccessFormat")) lstLoadingSource.Add("AccessFormat");
        }

        /// <summary>
        /// 从FoxPro数据库加载控件数据
        /// </summary>
        private void LoadFoxProControlData()
        {
            // Same file or folder encoding as the other file-based sources.
            cbxFoxProReadFile.Checked = FoxProFormat.ReadFoxProFileMode == "0" ? true : false;
            cbxFoxProReadFolder.Checked = !cbxFoxProReadFile.Checked;

            txtFoxProSpecialDateColumnFormat.Text = FoxProFormat.FoxProFileDateColumnFormat ?? "";
            txtFoxProFileNameFormat.Text = FoxProFormat.FoxProFileNameFormat ?? "";
            txtFoxProAutoSqlName.Text = FoxProFormat.AutoSql != null ? FoxProFormat.AutoSql.FoxProViewName : "";
            txtFoxProAutoSql.Text = FoxProFormat.AutoSql != null ? FoxProFormat.AutoSql.FoxProViewSql : "";

            // SpecialDtOpera keeps its Method in the single-line box and its Value in the
            // multiline box below it. A null object leaves both boxes empty.
            txtFoxProSpecialMethodName.Text = FoxProFormat.SpecialDtOpera != null ? FoxProFormat.SpecialDtOpera.Method : "";
            txtFoxProSpecialMethod.Text = FoxProFormat.SpecialDtOpera != null ? FoxProFormat.SpecialDtOpera.Value : "";

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtFoxProSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtFoxProSpecialDateColumnFormat_Decrible);
            //自定义FoxProFileName名
            DefaultTextBoxShowLeaveValue(txtFoxProFileNameFormat, SourceSettingTextBoxDecrible.txtFoxProFileNameFormat_Decrible);
            //自定义放置外部数据源视图名

            DefaultTextBoxShowLeaveValue(txtFoxProAutoSqlName, SourceSettingTextBoxDecrible.txtFoxProAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句

            DefaultTextBoxShowLeaveValue(txtFoxProAutoSql, SourceSettingTextBoxDecrible.txtFoxProAutoSql_Decrible);

            //自定义放置外部数据源方法名

            DefaultTextBoxShowLeaveValue(txtFoxProSpecialMethodName, SourceSettingTextBoxDecrible.txtFoxProSpecialMethodName_Decrible);
            //自定义补充方法内容

            DefaultTextBoxShowLeaveValue(txtFoxProSpecialMethod, SourceSettingTextBoxDecrible.txtFoxProSpecialMethod_Decrible);

            if (!lstLoadingSource.Contains("FoxProFormat")) lstLoadingSource.Add("FoxProFormat");
        }

        /// <summary>
        /// 从Excel加载控件数据
        /// </summary>
        private void LoadExcelControlData()
        {
            // Excel has two independent flags, version and read mode, each stored as "0" or
            // another value and each shown through its own check-box pair.
            cbxExcelOldVersion.Checked = ExcelFormat.ExcelFileVersion == "0" ? true : false;
            cbxExcelNewVersion.Checked = !cbxExcelOldVersion.Checked;
            txtExcelSpecialDateColumnFormat.Text = ExcelFormat.ExcelFileDateColumnFormat ?? "";
            txtExcelFileNameFormat.Text = ExcelFormat.ExcelFileNameFormat ?? "";

            // The read mode is decoded the same way as the version flag: "0" checks the file box,
            // and anything else checks the folder box.
            cbxExcelReadFile.Checked = ExcelFormat.ReadExcelFileMode == "0" ? true : false;
            cbxExcelReadFolder.Checked = !cbxExcelReadFile.Checked;

            // A null AutoSql shows both boxes empty. ExcelFormatChanged creates the object on
            // save.
            txtExcelAutoSqlName.Text = ExcelFormat.AutoSql != null ? ExcelFormat.AutoSql.ExcelViewName : "";
            txtExcelAutoSql.Text = ExcelFormat.AutoSql != null ? ExcelFormat.AutoSql.ExcelViewSql : "";

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtExcelSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtExcelSpecialDateColumnFormat_Decrible);
            //自定义ExcelFileName名
            DefaultTextBoxShowLeaveValue(txtExcelFileNameFormat, SourceSettingTextBoxDecrible.txtExcelFileNameFormat_Decrible);
            //自定义放置外部数据源视图名

            DefaultTextBoxShowLeaveValue(txtExcelAutoSqlName, SourceSettingTextBoxDecrible.txtExcelAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句

            DefaultTextBoxShowLeaveValue(txtExcelAutoSql, SourceSettingTextBoxDecrible.txtExcelAutoSql_Decrible);

            // Because Load always calls this method, the Excel source is registered on every form
            // instance and ExcelFormatChanged always compares it on OK.
            if (!lstLoadingSource.Contains("ExcelFormat")) lstLoadingSource.Add("ExcelFormat");
        }

        /// <summary>
        /// 从PostgreSQL数据库加载控件数据
        /// </summary>
        private void LoadPostgreSqlControlData()
        {
            // Same three-field database pattern. Unlike the Kingbase and Dm loaders, this one has
            // no null check on the config object.
            txtPostgreSqlSpecialDateColumnFormat.Text = PostgreSqlFormat.PostgreSqlFileDateColumnFormat ?? "";
            txtPostgreSqlAutoSqlName.Text = PostgreSqlFormat.AutoSql != null ? PostgreSqlFormat.AutoSql.PostgreSqlViewName : "";
            txtPostgreSqlAutoSql.Text = PostgreSqlFormat.AutoSql != null ? PostgreSqlFormat.AutoSql.PostgreSqlViewSql : "";

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtPostgreSqlSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtPostgreSqlSpecialDateColumnFormat_Decrible);
            //自定义放置外部数据源视图名
            DefaultTextBoxShowLeaveValue(txtPostgreSqlAutoSqlName, SourceSettingTextBoxDecrible.txtPostgreSqlAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句
            DefaultTextBoxShowLeaveValue(txtPostgreSqlAutoSql, SourceSettingTextBoxDecrible.txtPostgreSqlAutoSql_Decrible);

            if (!lstLoadingSource.Contains("PostgreSqlFormat")) lstLoadingSource.Add("PostgreSqlFormat");
        }

        /// <summary>
        /// 从Kingbase数据库加载控件数据
        /// </summary>
        private void LoadKingbaseControlData()
        {
            // Only the Kingbase and Dm loaders tolerate a null config object. With null, the text
            // boxes keep what they held before (empty on a first visit) and then receive hints.
            if (KingbaseFormat != null)
            {
            // Read only when the config object exists. A null AutoSql still leaves the name and
            // SQL boxes empty.
            txtKingbaseSpecialDateColumnFormat.Text = KingbaseFormat.KingbaseFileDateColumnFormat ?? "";
                txtKingbaseAutoSqlName.Text = KingbaseFormat.AutoSql != null ? KingbaseFormat.AutoSql.KingbaseViewName : "";
                txtKingbaseAutoSql.Text = KingbaseFormat.AutoSql != null ? KingbaseFormat.AutoSql.KingbaseViewSql : "";
            }

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtKingbaseSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtKingbaseSpecialDateColumnFormat_Decrible);
            //自定义放置外部数据源视图名
            DefaultTextBoxShowLeaveValue(txtKingbaseAutoSqlName, SourceSettingTextBoxDecrible.txtKingbaseAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句
            DefaultTextBoxShowLeaveValue(txtKingbaseAutoSql, SourceSettingTextBoxDecrible.txtKingbaseAutoSql_Decrible);

            // The source is registered even when KingbaseFormat is null. On OK,
            // KingbaseFormatChanged then builds a new config from the controls, sees null fields
            // differ from "", and saves it.
            if (!lstLoadingSource.Contains("KingbaseFormat")) lstLoadingSource.Add("KingbaseFormat");
        }

        /// <summary>
        /// 从Dm数据库加载控件数据
        /// </summary>
        private void LoadDmControlData()
        {
            // Same null tolerance as the Kingbase loader.
            if (DmFormat != null)
            {
                txtDmSpecialDateColumnFormat.Text = DmFormat.DmFileDateColumnFormat ?? "";
                txtDmAutoSqlName.Text = DmFormat.AutoSql != null ? DmFormat.AutoSql.DmViewName : "";
                txtDmAutoSql.Text = DmFormat.AutoSql != null ? DmFormat.AutoSql.DmViewSql : "";
            }

            //特殊日期列格式
            DefaultTextBoxShowLeaveValue(txtDmSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtDmSpecialDateColumnFormat_Decrible);
            //自定义放置外部数据源视图名
            DefaultTextBoxShowLeaveValue(txtDmAutoSqlName, SourceSettingTextBoxDecrible.txtDmAutoSqlName_Decrible);
            //自定义放置外部数据源视图sql语句
            DefaultTextBoxShowLeaveValue(txtDmAutoSql, SourceSettingTextBoxDecrible.txtDmAutoSql_Decrible);

            // As with Kingbase, registering with a null config leads DmFormatChanged to create and
            // save a fresh object on OK.
            if (!lstLoadingSource.Contains("DmFormat")) lstLoadingSource.Add("DmFormat");
        }

        #endregion LoadingSourceControlData

        #region CommoneFunction

        /// <summary>
        /// 文本框默认显示文本
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="strValue"></param>
        private void DefaultTextBoxShowLeaveValue(TextBox textBox, string strValue)
        {
            // Only empty boxes get the hint, so real values are never hidden. The hint string is
            // also the marker that DefaultTextBoxShowEnterValue and TextBoxChangedValue look for.
            if (textBox.Text.Length == 0)
            {
                // The text itself becomes the hint. No separate placeholder property is used, so
                // every reader of Text must filter the hint out.
                textBox.Text = strValue;
                // Gray is the only visual sign that the box holds a hint rather than a value.
                textBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// 文本框默认显示文本
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="strValue"></param>
        private void DefaultTextBoxShowEnterValue(TextBox textBox, string strValue)
        {
            // This is an exact string match: a user value identical to the hint is cleared on
            // focus as if it were a hint.
            if (textBox.Text == strValue)
            {
                // Clearing on focus lets the user type without first deleting the hint.
                textBox.Text = "";
                // Restores normal text color so the typed value no longer looks like a hint.
                textBox.ForeColor = Color.Black;
            }
        }

        #endregion CommoneFunction

        #region OKButtonControlData

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // ifSave only ever holds the most recent save result. intErrorCount is what decides
            // the final message.
            bool ifSave = true;
            // Counts failed saves across all eleven sources.
            int intErrorCount = 0;

            // Every *Changed method runs on each click, in this fixed order. Each one both detects
            // and copies control values into its config object, so the object already holds the
            // edits when SaveFormatConfigData is called.
            if (ExcelFormatChanged())
            {
                // The file name matches the one read in frmSourceSetting_Load, so the next open of
                // the form sees this save.
                ifSave = FileOperation.SaveFormatConfigData<ExcelFormatConfig>(ExcelFormat, "ExcelFormatConfig.xml");
                // A failed save adds one. For example, if two sources change and both saves return
                // false, the count reaches 2 and the failure message is shown.
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            // Runs for FoxPro only if its tab was visited. Unvisited sources return false and are
            // skipped.
            if (FoxProFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<FoxProFormatConfig>(FoxProFormat, "FoxProFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            // The Access comparison covers both check-box pairs and all five text boxes.
            if (AccessFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<AccessFormatConfig>(AccessFormat, "AccessFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            if (SqliteFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<SqliteFormatConfig>(SqliteFormat, "SqliteFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            if (SqlServerFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<SqlServerFormatConfig>(SqlServerFormat, "SqlServerFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            if (MySqlFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<MySqlFormatConfig>(MySqlFormat, "MySqlFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            if (OracleFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<OracleFormatConfig>(OracleFormat, "OracleFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            // The TXT source can report a change on the first OK even with no edits, because of
            // the null check on IfCustomCreateDateColumn.
            if (NormalFileFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<NormalFileFormatConfig>(NormalFileFormat, "NormalFileFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            if (PostgreSqlFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<PostgreSqlFormatConfig>(PostgreSqlFormat, "PostgreSqlFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            // Kingbase and Dm may be saved from a config object created during this click, if the
            // file gave no object.
            if (KingbaseFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<KingbaseFormatConfig>(KingbaseFormat, "KingbaseFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            if (DmFormatChanged())
            {
                ifSave = FileOperation.SaveFormatConfigData<DmFormatConfig>(DmFormat, "DmFormatConfig.xml");
                intErrorCount = ifSave ? intErrorCount : (intErrorCount + 1);
            }

            // The message reflects only sources that needed saving. When nothing changed, the
            // count stays 0 and success is reported without any file being written.
            MessageBox.Show(intErrorCount == 0 ? "保存成功" : "保存失败！");
        }

        /// <summary>
        /// 保存文本格式数据
        /// </summary>
        /// <returns></returns>
        private bool NormalFileFormatChanged()
        {
            // The flag starts false. Any differing field sets it, and it is never reset, so one
            // changed field marks the whole source for saving.
            bool ifChanged = false;

            // An unvisited tab's controls still hold designer defaults, not stored values.
            // Returning false here keeps those defaults from overwriting the file.
            if (!lstLoadingSource.Contains("NormalFileFormat")) return ifChanged;

            // The stored mode is decoded exactly as the loader does. For example, stored "1" with
            // the file box now checked differs, so the mode is rewritten.
            if (cbxNormalFileReadFile.Checked != (NormalFileFormat.ReadNormalFileMode == "0" ? true : false))
            {
                // Only "0" or "1" is ever written. A stored null is left alone when the folder box
                // is checked, since both decode to folder mode.
                NormalFileFormat.ReadNormalFileMode = cbxNormalFileReadFile.Checked ? "0" : "1";
                ifChanged = true;
            }

            // A null value forces a write. Stored null shows cbxNormalFileNoCustomDate checked, so
            // the comparison alone would match, but the null test writes "1" and flags a change.
            if (NormalFileFormat.IfCustomCreateDateColumn == null || cbxNormalFileCustomDate.Checked != (NormalFileFormat.IfCustomCreateDateColumn == "0" ? true : false))
            {
                // Writes "0" when cbxNormalFileCustomDate is checked and "1" otherwise, matching
                // the loader's decoding.
                NormalFileFormat.IfCustomCreateDateColumn = cbxNormalFileCustomDate.Checked ? "0" : "1";
                ifChanged = true;
            }

            // Decodes the stored index exactly as the loader did, so an untouched control compares
            // equal. For example, stored null gives 1, and a control left at 1 is no change.
            int intStartLineIndex = 1;
            if (NormalFileFormat.NormalFileStartLineIndex != null)
            {
                // TryParse writes the parsed number into intStartLineIndex, so a stored "3" is
                // compared as 3.
                Int32.TryParse(NormalFileFormat.NormalFileStartLineIndex, out intStartLineIndex);
            }
            // Compares the control's decimal value with the int. Example: stored "3" and a control
            // set to 5 differ, so "5" is written.
            if (numNormalFileStartIndex.Value != intStartLineIndex)
            {
                // Stored as a string, as the loader and this comparison expect.
                NormalFileFormat.NormalFileStartLineIndex = numNormalFileStartIndex.Value.ToString();
                ifChanged = true;
            }
            //各个参数换行保存
            NormalFileFormat.NormalFileDateColumnFormat = TextBoxChangedValue(NormalFileFormat.NormalFileDateColumnFormat, txtNormalFileSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtNormalFileSpecialDateColumnFormat_Decrible, ref ifChanged);
            // Each TextBoxChangedValue call returns either the stored value unchanged or the box's
            // value with hints removed. It raises ifChanged only when the two differ.
            NormalFileFormat.NormalFileNameFormat = TextBoxChangedValue(NormalFileFormat.NormalFileNameFormat, txtNormalFileNameFormat, SourceSettingTextBoxDecrible.txtNormalFileNameFormat_Decrible, ref ifChanged);
            NormalFileFormat.NormalFileDataMode = TextBoxChangedValue(NormalFileFormat.NormalFileDataMode, txtNormalFileReadDataMode, SourceSettingTextBoxDecrible.txtNormalFileReadDataMode_Decrible, ref ifChanged);
            NormalFileFormat.NormalFileSuffix = TextBoxChangedValue(NormalFileFormat.NormalFileSuffix, txtNormalFileSuffix, SourceSettingTextBoxDecrible.txtNormalFileSuffix_Decrible, ref ifChanged);
            NormalFileFormat.NormalFileSplitType = TextBoxChangedValue(NormalFileFormat.NormalFileSplitType, txtNormalFileReadSplitMode, SourceSettingTextBoxDecrible.txtNormalFileReadSplitMode_Decrible, ref ifChanged);

            // True if any mode, index or text field differed. The object has already been updated
            // either way.
            return ifChanged;
        }

        /// <summary>
        /// 保存Oracle数据库数据
        /// </summary>
        /// <returns></returns>
        private bool OracleFormatChanged()
        {
            // Same shape as the other database sources: a date format and an AutoSql pair, with no
            // file mode.
            bool ifChanged = false;

            // Skips sources whose tab was never opened, since their controls were never filled.
            if (!lstLoadingSource.Contains("OracleFormat")) return ifChanged;

            //日期列格式
            OracleFormat.OracleFileDateColumnFormat = TextBoxChangedValue(OracleFormat.OracleFileDateColumnFormat, txtOracleSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtOracleSpecialDateColumnFormat_Decrible, ref ifChanged);
            // Created before use so the assignments below never dereference null. It is created
            // even when both boxes are empty.
            if (OracleFormat.AutoSql == null) OracleFormat.AutoSql = new OracleAutoSql();
            //外部数据源视图名
            OracleFormat.AutoSql.OracleViewName = TextBoxChangedValue(OracleFormat.AutoSql.OracleViewName, txtOracleAutoSqlName, SourceSettingTextBoxDecrible.txtOracleAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            OracleFormat.AutoSql.OracleViewSql = TextBoxChangedValue(OracleFormat.AutoSql.OracleViewSql, txtOracleAutoSql, SourceSettingTextBoxDecrible.txtOracleAutoSql_Decrible, ref ifChanged);

            // True when any of the three fields differed.
            return ifChanged;
        }

        /// <summary>
        /// 保存MySql数据库数据
        /// </summary>
        /// <returns></returns>
        private bool MySqlFormatChanged()
        {
            bool ifChanged = false;

            if (!lstLoadingSource.Contains("MySqlFormat")) return ifChanged;

            //日期列格式
            MySqlFormat.MySqlFileDateColumnFormat = TextBoxChangedValue(MySqlFormat.MySqlFileDateColumnFormat, txtMySqlSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtMySqlSpecialDateColumnFormat_Decrible, ref ifChanged);
            // Same pattern as OracleFormatChanged. The AutoSql object is created before its fields
            // are assigned.
            if (MySqlFormat.AutoSql == null) MySqlFormat.AutoSql = new MySqlAutoSql();
            //外部数据源视图名
            MySqlFormat.AutoSql.MySqlViewName = TextBoxChangedValue(MySqlFormat.AutoSql.MySqlViewName, txtMySqlAutoSqlName, SourceSettingTextBoxDecrible.txtMySqlAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            MySqlFormat.AutoSql.MySqlViewSql = TextBoxChangedValue(MySqlFormat.AutoSql.MySqlViewSql, txtMySqlAutoSql, SourceSettingTextBoxDecrible.txtMySqlAutoSql_Decrible, ref ifChanged);

            return ifChanged;
        }

        /// <summary>
        /// 保存SqlServer数据库数据
        /// </summary>
        /// <returns></returns>
        private bool SqlServerFormatChanged()
        {
            bool ifChanged = false;

            // Skips the source unless its tab was loaded.
            if (!lstLoadingSource.Contains("SqlServerFormat")) return ifChanged;

            //日期列格式
            SqlServerFormat.SqlServerFileDateColumnFormat = TextBoxChangedValue(SqlServerFormat.SqlServerFileDateColumnFormat, txtSqlServerSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtSqlServerSpecialDateColumnFormat_Decrible, ref ifChanged);
            //连接字符串
            SqlServerFormat.SqlServerConnection = TextBoxChangedValue(SqlServerFormat.SqlServerConnection, txtSqlServerConnection, SourceSettingTextBoxDecrible.txtSqlServerConnection_Decrible, ref ifChanged);
            // The connection string is compared before this point, so it counts toward the flag
            // even when AutoSql was null.
            if (SqlServerFormat.AutoSql == null) SqlServerFormat.AutoSql = new SqlServerAutoSql();
            //外部数据源视图名
            SqlServerFormat.AutoSql.SqlServerViewName = TextBoxChangedValue(SqlServerFormat.AutoSql.SqlServerViewName, txtSqlServerAutoSqlName, SourceSettingTextBoxDecrible.txtSqlServerAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            SqlServerFormat.AutoSql.SqlServerViewSql = TextBoxChangedValue(SqlServerFormat.AutoSql.SqlServerViewSql, txtSqlServerAutoSql, SourceSettingTextBoxDecrible.txtSqlServerAutoSql_Decrible, ref ifChanged);

            return ifChanged;
        }

        /// <summary>
        /// 保存Sqlite数据库数据
        /// </summary>
        /// <returns></returns>
        private bool SqliteFormatChanged()
        {
            bool ifChanged = false;

            if (!lstLoadingSource.Contains("SqliteFormat")) return ifChanged;
            // Stored null and the folder box checked compare equal, so the mode is written only
            // when the file box's state disagrees with the stored value.
            if (cbxSqliteReadFile.Checked != (SqliteFormat.ReadSqliteFileMode == "0" ? true : false))
            {
                SqliteFormat.ReadSqliteFileMode = cbxSqliteReadFile.Checked ? "0" : "1";
                ifChanged = true;
            }
            //日期列格式
            SqliteFormat.SqliteFileDateColumnFormat = TextBoxChangedValue(SqliteFormat.SqliteFileDateColumnFormat, txtSqliteSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtSqliteSpecialDateColumnFormat_Decrible, ref ifChanged);
            //sqlite文件名称
            SqliteFormat.SqliteFileNameFormat = TextBoxChangedValue(SqliteFormat.SqliteFileNameFormat, txtSqliteFileNameFormat, SourceSettingTextBoxDecrible.txtSqliteFileNameFormat_Decrible, ref ifChanged);
            // Created on demand so that view values typed into an empty config can be stored.
            if (SqliteFormat.AutoSql == null) SqliteFormat.AutoSql = new SqliteAutoSql();
            //外部数据源视图名
            SqliteFormat.AutoSql.SqliteViewName = TextBoxChangedValue(SqliteFormat.AutoSql.SqliteViewName, txtSqliteAutoSqlName, SourceSettingTextBoxDecrible.txtSqliteAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            SqliteFormat.AutoSql.SqliteViewSql = TextBoxChangedValue(SqliteFormat.AutoSql.SqliteViewSql, txtSqliteAutoSql, SourceSettingTextBoxDecrible.txtSqliteAutoSql_Decrible, ref ifChanged);

            return ifChanged;
        }

        /// <summary>
        /// 保存Access数据库数据
        /// </summary>
        /// <returns></returns>
        private bool AccessFormatChanged()
        {
            bool ifChanged = false;

            if (!lstLoadingSource.Contains("AccessFormat")) return ifChanged;
            // Version compared as in the loader. For example, stored "0" with the new-version box
            // now checked writes "1".
            if (cbxAccessOldVersion.Checked != (AccessFormat.AccessFileVersion == "0" ? true : false))
            {
                AccessFormat.AccessFileVersion = cbxAccessOldVersion.Checked ? "0" : "1";
                ifChanged = true;
            }
            // The suffix is compared like any other text field: the hint or an empty box counts as
            // "".
            AccessFormat.AccessSuffix = TextBoxChangedValue(AccessFormat.AccessSuffix, txtAccessSuffix, SourceSettingTextBoxDecrible.txtAccessSuffix_Decrible, ref ifChanged);

            //日期列格式
            AccessFormat.AccessFileDateColumnFormat = TextBoxChangedValue(AccessFormat.AccessFileDateColumnFormat, txtAccessSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtAccessSpecialDateColumnFormat_Decrible, ref ifChanged);
            //AccessFileName格式
            AccessFormat.AccessFileNameFormat = TextBoxChangedValue(AccessFormat.AccessFileNameFormat, txtAccessFileName, SourceSettingTextBoxDecrible.txtAccessFileName_Decrible, ref ifChanged);

            // Read mode is handled independently of version, with the same "0" for a single file.
            if (cbxAccessReadFile.Checked != (AccessFormat.ReadAccessFileMode == "0" ? true : false))
            {
                AccessFormat.ReadAccessFileMode = cbxAccessReadFile.Checked ? "0" : "1";
                ifChanged = true;
            }
            // Created on demand so that typed view values have a place to go.
            if (AccessFormat.AutoSql == null) AccessFormat.AutoSql = new AccessAutoSql();
            //外部数据源视图名
            AccessFormat.AutoSql.AccessViewName = TextBoxChangedValue(AccessFormat.AutoSql.AccessViewName, txtAccessAutoSqlName, SourceSettingTextBoxDecrible.txtAccessAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            AccessFormat.AutoSql.AccessViewSql = TextBoxChangedValue(AccessFormat.AutoSql.AccessViewSql, txtAccessAutoSql, SourceSettingTextBoxDecrible.txtAccessAutoSql_Decrible, ref ifChanged);
            return ifChanged;
        }

        /// <summary>
        /// 保存FoxoPro数据库数据
        /// </summary>
        /// <returns></returns>
        private bool FoxProFormatChanged()
        {
            bool ifChanged = false;

            if (!lstLoadingSource.Contains("FoxProFormat")) return ifChanged;
            // Same file or folder comparison as the other file-based sources.
            if (cbxFoxProReadFile.Checked != (FoxProFormat.ReadFoxProFileMode == "0" ? true : false))
            {
                FoxProFormat.ReadFoxProFileMode = cbxFoxProReadFile.Checked ? "0" : "1";
                ifChanged = true;
            }

            //日期列格式
            FoxProFormat.FoxProFileDateColumnFormat = TextBoxChangedValue(FoxProFormat.FoxProFileDateColumnFormat, txtFoxProSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtFoxProSpecialDateColumnFormat_Decrible, ref ifChanged);
            //FoxProFileName格式
            FoxProFormat.FoxProFileNameFormat = TextBoxChangedValue(FoxProFormat.FoxProFileNameFormat, txtFoxProFileNameFormat, SourceSettingTextBoxDecrible.txtFoxProFileNameFormat_Decrible, ref ifChanged);
            // Created on demand so that view values typed into an empty config can be stored.
            if (FoxProFormat.AutoSql == null) FoxProFormat.AutoSql = new FoxProAutoSql();
            //外部数据源视图名
            FoxProFormat.AutoSql.FoxProViewName = TextBoxChangedValue(FoxProFormat.AutoSql.FoxProViewName, txtFoxProAutoSqlName, SourceSettingTextBoxDecrible.txtFoxProAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            FoxProFormat.AutoSql.FoxProViewSql = TextBoxChangedValue(FoxProFormat.AutoSql.FoxProViewSql, txtFoxProAutoSql, SourceSettingTextBoxDecrible.txtFoxProAutoSql_Decrible, ref ifChanged);
            // Created on demand, like AutoSql, so that method text typed into an empty config can
            // be stored.
            if (FoxProFormat.SpecialDtOpera == null) FoxProFormat.SpecialDtOpera = new FoxProSpecialDtOpera();
            //外部数据源视图方法
            FoxProFormat.SpecialDtOpera.Method = TextBoxChangedValue(FoxProFormat.SpecialDtOpera.Method, txtFoxProSpecialMethodName, SourceSettingTextBoxDecrible.txtFoxProSpecialMethodName_Decrible, ref ifChanged);
            // Takes the multiline box's full text, line breaks included, unless it equals the
            // hint.
            FoxProFormat.SpecialDtOpera.Value = TextBoxChangedValue(FoxProFormat.SpecialDtOpera.Value, txtFoxProSpecialMethod, SourceSettingTextBoxDecrible.txtFoxProSpecialMethod_Decrible, ref ifChanged);
            // True when the mode or any of the six text fields differed.
            return ifChanged;
        }

        /// <summary>
        /// 保存PostgreSql数据库数据
        /// </summary>
        /// <returns></returns>
        private bool PostgreSqlFormatChanged()
        {
            bool ifChanged = false;

            if (!lstLoadingSource.Contains("PostgreSqlFormat")) return ifChanged;

            //日期列格式
            PostgreSqlFormat.PostgreSqlFileDateColumnFormat = TextBoxChangedValue(PostgreSqlFormat.PostgreSqlFileDateColumnFormat, txtPostgreSqlSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtPostgreSqlSpecialDateColumnFormat_Decrible, ref ifChanged);
            // Created on demand, as in the other database sources.
            if (PostgreSqlFormat.AutoSql == null) PostgreSqlFormat.AutoSql = new PostgreSqlAutoSql();
            //外部数据源视图名
            PostgreSqlFormat.AutoSql.PostgreSqlViewName = TextBoxChangedValue(PostgreSqlFormat.AutoSql.PostgreSqlViewName, txtPostgreSqlAutoSqlName, SourceSettingTextBoxDecrible.txtPostgreSqlAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            PostgreSqlFormat.AutoSql.PostgreSqlViewSql = TextBoxChangedValue(PostgreSqlFormat.AutoSql.PostgreSqlViewSql, txtPostgreSqlAutoSql, SourceSettingTextBoxDecrible.txtPostgreSqlAutoSql_Decrible, ref ifChanged);

            return ifChanged;
        }

        /// <summary>
        /// 保存Kingbase数据库数据
        /// </summary>
        /// <returns></returns>
        private bool KingbaseFormatChanged()
        {
            bool ifChanged = false;

            if (!lstLoadingSource.Contains("KingbaseFormat")) return ifChanged;
            // Matches the loader's null tolerance. A fresh object's null fields differ from "", so
            // a visited Kingbase tab with no stored object always triggers a save.
            if (KingbaseFormat == null) KingbaseFormat = new KingbaseFormatConfig();

            //日期列格式
            KingbaseFormat.KingbaseFileDateColumnFormat = TextBoxChangedValue(KingbaseFormat.KingbaseFileDateColumnFormat, txtKingbaseSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtKingbaseSpecialDateColumnFormat_Decrible, ref ifChanged);
            // Created before its fields are assigned, even when both boxes are empty.
            if (KingbaseFormat.AutoSql == null) KingbaseFormat.AutoSql = new KingbaseAutoSql();
            //外部数据源视图名
            KingbaseFormat.AutoSql.KingbaseViewName = TextBoxChangedValue(KingbaseFormat.AutoSql.KingbaseViewName, txtKingbaseAutoSqlName, SourceSettingTextBoxDecrible.txtKingbaseAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            KingbaseFormat.AutoSql.KingbaseViewSql = TextBoxChangedValue(KingbaseFormat.AutoSql.KingbaseViewSql, txtKingbaseAutoSql, SourceSettingTextBoxDecrible.txtKingbaseAutoSql_Decrible, ref ifChanged);

            return ifChanged;
        }

        /// <summary>
        /// 保存Excel格式数据
        /// </summary>
        /// <returns></returns>
        private bool ExcelFormatChanged()
        {
            bool ifChanged = false;

            if (!lstLoadingSource.Contains("ExcelFormat")) return ifChanged;
            // Version flag compared and rewritten exactly as in AccessFormatChanged.
            if (cbxExcelOldVersion.Checked != (ExcelFormat.ExcelFileVersion == "0" ? true : false))
            {
                ExcelFormat.ExcelFileVersion = cbxExcelOldVersion.Checked ? "0" : "1";
                ifChanged = true;
            }

            //日期列格式
            ExcelFormat.ExcelFileDateColumnFormat = TextBoxChangedValue(ExcelFormat.ExcelFileDateColumnFormat, txtExcelSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtExcelSpecialDateColumnFormat_Decrible, ref ifChanged);
            //ExcelFileName格式
            ExcelFormat.ExcelFileNameFormat = TextBoxChangedValue(ExcelFormat.ExcelFileNameFormat, txtExcelFileNameFormat, SourceSettingTextBoxDecrible.txtExcelFileNameFormat_Decrible, ref ifChanged);

            // Read mode compared with the same "0"-means-file decoding as the loader.
            if (cbxExcelReadFile.Checked != (ExcelFormat.ReadExcelFileMode == "0" ? true : false))
            {
                ExcelFormat.ReadExcelFileMode = cbxExcelReadFile.Checked ? "0" : "1";
                ifChanged = true;
            }
            // Created on demand so that view values typed into an empty config can be stored.
            if (ExcelFormat.AutoSql == null) ExcelFormat.AutoSql = new ExcelAutoSql();
            //外部数据源视图名
            ExcelFormat.AutoSql.ExcelViewName = TextBoxChangedValue(ExcelFormat.AutoSql.ExcelViewName, txtExcelAutoSqlName, SourceSettingTextBoxDecrible.txtExcelAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            ExcelFormat.AutoSql.ExcelViewSql = TextBoxChangedValue(ExcelFormat.AutoSql.ExcelViewSql, txtExcelAutoSql, SourceSettingTextBoxDecrible.txtExcelAutoSql_Decrible, ref ifChanged);

            return ifChanged;
        }

        /// <summary>
        /// 保存Dm数据库数据
        /// </summary>
        /// <returns></returns>
        private bool DmFormatChanged()
        {
            bool ifChanged = false;

            if (!lstLoadingSource.Contains("DmFormat")) return ifChanged;
            // Same fallback as KingbaseFormatChanged: a missing object is built from the controls
            // and is then always flagged as changed.
            if (DmFormat == null) DmFormat = new DmFormatConfig();

            //日期列格式
            DmFormat.DmFileDateColumnFormat = TextBoxChangedValue(DmFormat.DmFileDateColumnFormat, txtDmSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtDmSpecialDateColumnFormat_Decrible, ref ifChanged);

            // Created before its fields are assigned, even when both boxes are empty.
            if (DmFormat.AutoSql == null)
            {
                DmFormat.AutoSql = new DmAutoSql();
            }

            //外部数据源视图名
            DmFormat.AutoSql.DmViewName = TextBoxChangedValue(DmFormat.AutoSql.DmViewName, txtDmAutoSqlName, SourceSettingTextBoxDecrible.txtDmAutoSqlName_Decrible, ref ifChanged);
            //外部数据源视图sql
            DmFormat.AutoSql.DmViewSql = TextBoxChangedValue(DmFormat.AutoSql.DmViewSql, txtDmAutoSql, SourceSettingTextBoxDecrible.txtDmAutoSql_Decrible, ref ifChanged);

            // True when any of the three text fields differed.
            return ifChanged;
        }

        /// <summary>
        /// 当前数据有变化时
        /// </summary>
        /// <param name="strClassValue"></param>
        /// <param name="textBox"></param>
        /// <param name="strDetailValue"></param>
        /// <param name="bIfChanged"></param>
        /// <returns></returns>
        private string TextBoxChangedValue(string strClassValue, TextBox textBox, string strDetailValue, ref bool bIfChanged)
        {
            // The default "" is the value any empty or hint-only box maps to.
            string strTemp = "";

            // Both an empty box and one showing its hint count as no value. A user value identical
            // to the hint is treated the same way.
            if (textBox.Text != "" && textBox.Text != strDetailValue)
                strTemp = textBox.Text;

            // Uses string equality, so null and "" differ. For example, stored null with a box
            // showing its hint returns "" and flags a change.
            if (strTemp != strClassValue)
            {
                strClassValue = strTemp;
                // This only ever sets the flag to true, never false, which preserves changes found
                // by earlier calls on the same source.
                bIfChanged = true;
            }

            // When nothing differs, the stored value itself is returned, so the caller's
            // assignment leaves the field as it was.
            return strClassValue;
        }

        #endregion OKButtonControlData

        #region ExcelControlEvents

        /// <summary>
        /// Each Leave and Enter pair passes the same hint constant used by the loader and by
        /// TextBoxChangedValue. All three must agree, or a hint could be saved as a real value.
        /// </summary>
        private void txtExcelSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtExcelSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtExcelSpecialDateColumnFormat_Decrible);
        }

        /// <summary>
        /// Fires when focus enters the box and clears the hint only if the text still exactly
        /// equals it.
        /// </summary>
        private void txtExcelSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtExcelSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtExcelSpecialDateColumnFormat_Decrible);
        }

        private void txtExcelFileNameFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtExcelFileNameFormat, SourceSettingTextBoxDecrible.txtExcelFileNameFormat_Decrible);
        }

        private void txtExcelFileNameFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtExcelFileNameFormat, SourceSettingTextBoxDecrible.txtExcelFileNameFormat_Decrible);
        }

        private void txtExcelAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtExcelAutoSqlName, SourceSettingTextBoxDecrible.txtExcelAutoSqlName_Decrible);
        }

        private void txtExcelAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtExcelAutoSqlName, SourceSettingTextBoxDecrible.txtExcelAutoSqlName_Decrible);
        }

        private void txtExcelAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtExcelAutoSql, SourceSettingTextBoxDecrible.txtExcelAutoSql_Decrible);
        }

        private void txtExcelAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtExcelAutoSql, SourceSettingTextBoxDecrible.txtExcelAutoSql_Decrible);
        }

        /// <summary>
        /// Setting the partner fires its handler, which sets this box to the value it already has.
        /// CheckBox raises CheckedChanged only on a real change, so the exchange stops after one
        /// round.
        /// </summary>
        private void cbxExcelOldVersion_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a box by clicking it checks its partner, so exactly one box of the pair
            // stays checked.
            cbxExcelNewVersion.Checked = !cbxExcelOldVersion.Checked;
        }

        private void cbxExcelNewVersion_CheckedChanged(object sender, EventArgs e)
        {
            cbxExcelOldVersion.Checked = !cbxExcelNewVersion.Checked;
        }

        /// <summary>
        /// Keeps the file and folder boxes opposite. The saved mode is taken from the file box
        /// alone.
        /// </summary>
        private void cbxExcelReadFile_CheckedChanged(object sender, EventArgs e)
        {
            cbxExcelReadFolder.Checked = !cbxExcelReadFile.Checked;
        }

        private void cbxExcelReadFolder_CheckedChanged(object sender, EventArgs e)
        {
            cbxExcelReadFile.Checked = !cbxExcelReadFolder.Checked;
        }

        #endregion ExcelControlEvents

        #region FoxProControlEvents

        /// <summary>
        /// Same two-way pairing as the Excel read-mode boxes.
        /// </summary>
        private void cbxFoxProReadFile_CheckedChanged(object sender, EventArgs e)
        {
            cbxFoxProReadFolder.Checked = !cbxFoxProReadFile.Checked;
        }

        private void cbxFoxProReadFolder_CheckedChanged(object sender, EventArgs e)
        {
            cbxFoxProReadFile.Checked = !cbxFoxProReadFolder.Checked;
        }

        /// <summary>
        /// FoxPro hint handlers follow the shared Leave-restores, Enter-clears pattern.
        /// </summary>
        private void txtFoxProSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtFoxProSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtFoxProSpecialDateColumnFormat_Decrible);
        }

        private void txtFoxProSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtFoxProSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtFoxProSpecialDateColumnFormat_Decrible);
        }

        private void txtFoxProFileNameFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtFoxProFileNameFormat, SourceSettingTextBoxDecrible.txtFoxProFileNameFormat_Decrible);
        }

        private void txtFoxProFileNameFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtFoxProFileNameFormat, SourceSettingTextBoxDecrible.txtFoxProFileNameFormat_Decrible);
        }

        private void txtFoxProAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtFoxProAutoSqlName, SourceSettingTextBoxDecrible.txtFoxProAutoSqlName_Decrible);
        }

        private void txtFoxProAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtFoxProAutoSqlName, SourceSettingTextBoxDecrible.txtFoxProAutoSqlName_Decrible);
        }

        private void txtFoxProAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtFoxProAutoSql, SourceSettingTextBoxDecrible.txtFoxProAutoSql_Decrible);
        }

        private void txtFoxProAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtFoxProAutoSql, SourceSettingTextBoxDecrible.txtFoxProAutoSql_Decrible);
        }

        private void txtFoxProSpecialMethodName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtFoxProSpecialMethodName, SourceSettingTextBoxDecrible.txtFoxProSpecialMethodName_Decrible);
        }

        private void txtFoxProSpecialMethodName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtFoxProSpecialMethodName, SourceSettingTextBoxDecrible.txtFoxProSpecialMethodName_Decrible);
        }

        private void txtFoxProSpecialMethod_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtFoxProSpecialMethod, SourceSettingTextBoxDecrible.txtFoxProSpecialMethod_Decrible);
        }

        private void txtFoxProSpecialMethod_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtFoxProSpecialMethod, SourceSettingTextBoxDecrible.txtFoxProSpecialMethod_Decrible);
        }

        #endregion FoxProControlEvents

        #region AccessControlEvents

        /// <summary>
        /// Version pair for Access. AccessFormatChanged reads only cbxAccessOldVersion.
        /// </summary>
        private void cbxAccessOldVersion_CheckedChanged(object sender, EventArgs e)
        {
            cbxAccessNewVersion.Checked = !cbxAccessOldVersion.Checked;
        }

        private void cbxAccessNewVersion_CheckedChanged(object sender, EventArgs e)
        {
            cbxAccessOldVersion.Checked = !cbxAccessNewVersion.Checked;
        }

        /// <summary>
        /// Read-mode pair for Access. The saved value comes from cbxAccessReadFile.
        /// </summary>
        private void cbxAccessReadFile_CheckedChanged(object sender, EventArgs e)
        {
            cbxAccessReadFolder.Checked = !cbxAccessReadFile.Checked;
        }

        private void cbxAccessReadFolder_CheckedChanged(object sender, EventArgs e)
        {
            cbxAccessReadFile.Checked = !cbxAccessReadFolder.Checked;
        }

        private void txtAccessSuffix_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtAccessSuffix, SourceSettingTextBoxDecrible.txtAccessSuffix_Decrible);
        }

        private void txtAccessSuffix_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtAccessSuffix, SourceSettingTextBoxDecrible.txtAccessSuffix_Decrible);
        }

        private void txtAccessSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtAccessSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtAccessSpecialDateColumnFormat_Decrible);
        }

        private void txtAccessSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtAccessSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtAccessSpecialDateColumnFormat_Decrible);
        }

        private void txtAccessFileName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtAccessFileName, SourceSettingTextBoxDecrible.txtAccessFileName_Decrible);
        }

        private void txtAccessFileName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtAccessFileName, SourceSettingTextBoxDecrible.txtAccessFileName_Decrible);
        }

        private void txtAccessAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtAccessAutoSqlName, SourceSettingTextBoxDecrible.txtAccessAutoSqlName_Decrible);
        }

        private void txtAccessAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtAccessAutoSqlName, SourceSettingTextBoxDecrible.txtAccessAutoSqlName_Decrible);
        }

        private void txtAccessAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtAccessAutoSql, SourceSettingTextBoxDecrible.txtAccessAutoSql_Decrible);
        }

        private void txtAccessAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtAccessAutoSql, SourceSettingTextBoxDecrible.txtAccessAutoSql_Decrible);
        }

        #endregion AccessControlEvents

        #region SqliteControlEvents

        /// <summary>
        /// Sqlite read-mode pair, kept opposite the same way.
        /// </summary>
        private void cbxSqliteReadFile_CheckedChanged(object sender, EventArgs e)
        {
            cbxSqliteReadFolder.Checked = !cbxSqliteReadFile.Checked;
        }

        private void cbxSqliteReadFolder_CheckedChanged(object sender, EventArgs e)
        {
            cbxSqliteReadFile.Checked = !cbxSqliteReadFolder.Checked;
        }

        /// <summary>
        /// Sqlite hint handlers follow the shared pattern.
        /// </summary>
        private void txtSqliteSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtSqliteSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtSqliteSpecialDateColumnFormat_Decrible);
        }

        private void txtSqliteSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtSqliteSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtSqliteSpecialDateColumnFormat_Decrible);
        }

        private void txtSqliteFileNameFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtSqliteFileNameFormat, SourceSettingTextBoxDecrible.txtSqliteFileNameFormat_Decrible);
        }

        private void txtSqliteFileNameFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtSqliteFileNameFormat, SourceSettingTextBoxDecrible.txtSqliteFileNameFormat_Decrible);
        }

        private void txtSqliteAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtSqliteAutoSqlName, SourceSettingTextBoxDecrible.txtSqliteAutoSqlName_Decrible);
        }

        private void txtSqliteAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtSqliteAutoSqlName, SourceSettingTextBoxDecrible.txtSqliteAutoSqlName_Decrible);
        }

        private void txtSqliteAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtSqliteAutoSql, SourceSettingTextBoxDecrible.txtSqliteAutoSql_Decrible);
        }

        private void txtSqliteAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtSqliteAutoSql, SourceSettingTextBoxDecrible.txtSqliteAutoSql_Decrible);
        }

        #endregion SqliteControlEvents

        #region SqlServerControlEvents

        /// <summary>
        /// SQL Server hint handlers, including the connection string box, follow the shared
        /// pattern.
        /// </summary>
        private void txtSqlServerSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtSqlServerSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtSqlServerSpecialDateColumnFormat_Decrible);
        }

        private void txtSqlServerSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtSqlServerSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtSqlServerSpecialDateColumnFormat_Decrible);
        }

        /// <summary>
        /// The connection string box is multiline, but the hint test still compares its whole text.
        /// </summary>
        private void txtSqlServerConnection_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtSqlServerConnection, SourceSettingTextBoxDecrible.txtSqlServerConnection_Decrible);
        }

        private void txtSqlServerConnection_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtSqlServerConnection, SourceSettingTextBoxDecrible.txtSqlServerConnection_Decrible);
        }

        private void txtSqlServerAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtSqlServerAutoSqlName, SourceSettingTextBoxDecrible.txtSqlServerAutoSqlName_Decrible);
        }

        private void txtSqlServerAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtSqlServerAutoSqlName, SourceSettingTextBoxDecrible.txtSqlServerAutoSqlName_Decrible);
        }

        private void txtSqlServerAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtSqlServerAutoSql, SourceSettingTextBoxDecrible.txtSqlServerAutoSql_Decrible);
        }

        private void txtSqlServerAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtSqlServerAutoSql, SourceSettingTextBoxDecrible.txtSqlServerAutoSql_Decrible);
        }

        #endregion SqlServerControlEvents

        #region MySqlControlEvents

        /// <summary>
        /// MySql hint handlers follow the shared pattern.
        /// </summary>
        private void txtMySqlSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtMySqlSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtMySqlSpecialDateColumnFormat_Decrible);
        }

        private void txtMySqlSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtMySqlSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtMySqlSpecialDateColumnFormat_Decrible);
        }

        private void txtMySqlAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtMySqlAutoSqlName, SourceSettingTextBoxDecrible.txtMySqlAutoSqlName_Decrible);
        }

        private void txtMySqlAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtMySqlAutoSqlName, SourceSettingTextBoxDecrible.txtMySqlAutoSqlName_Decrible);
        }

        private void txtMySqlAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtMySqlAutoSql, SourceSettingTextBoxDecrible.txtMySqlAutoSql_Decrible);
        }

        private void txtMySqlAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtMySqlAutoSql, SourceSettingTextBoxDecrible.txtMySqlAutoSql_Decrible);
        }

        #endregion MySqlControlEvents

        #region OracleControlEvents

        /// <summary>
        /// Oracle hint handlers follow the shared pattern.
        /// </summary>
        private void txtOracleSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtOracleSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtOracleSpecialDateColumnFormat_Decrible);
        }

        private void txtOracleSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtOracleSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtOracleSpecialDateColumnFormat_Decrible);
        }

        private void txtOracleAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtOracleAutoSqlName, SourceSettingTextBoxDecrible.txtOracleAutoSqlName_Decrible);
        }

        private void txtOracleAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtOracleAutoSqlName, SourceSettingTextBoxDecrible.txtOracleAutoSqlName_Decrible);
        }

        private void txtOracleAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtOracleAutoSql, SourceSettingTextBoxDecrible.txtOracleAutoSql_Decrible);
        }

        private void txtOracleAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtOracleAutoSql, SourceSettingTextBoxDecrible.txtOracleAutoSql_Decrible);
        }

        #endregion OracleControlEvents

        #region NormalFileControlEvents

        /// <summary>
        /// TXT read-mode pair. NormalFileFormatChanged reads only cbxNormalFileReadFile.
        /// </summary>
        private void cbxNormalFileReadFile_CheckedChanged(object sender, EventArgs e)
        {
            cbxNormalFileReadFolder.Checked = !cbxNormalFileReadFile.Checked;
        }

        private void cbxNormalFileReadFolder_CheckedChanged(object sender, EventArgs e)
        {
            cbxNormalFileReadFile.Checked = !cbxNormalFileReadFolder.Checked;
        }

        /// <summary>
        /// TXT hint handlers, for five boxes, follow the shared pattern.
        /// </summary>
        private void txtNormalFileSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtNormalFileSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtNormalFileSpecialDateColumnFormat_Decrible);
        }

        private void txtNormalFileSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtNormalFileSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtNormalFileSpecialDateColumnFormat_Decrible);
        }

        private void txtNormalFileNameFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtNormalFileNameFormat, SourceSettingTextBoxDecrible.txtNormalFileNameFormat_Decrible);
        }

        private void txtNormalFileNameFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtNormalFileNameFormat, SourceSettingTextBoxDecrible.txtNormalFileNameFormat_Decrible);
        }

        private void txtNormalFileSuffix_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtNormalFileSuffix, SourceSettingTextBoxDecrible.txtNormalFileSuffix_Decrible);
        }

        private void txtNormalFileSuffix_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtNormalFileSuffix, SourceSettingTextBoxDecrible.txtNormalFileSuffix_Decrible);
        }

        private void txtNormalFileReadDataMode_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtNormalFileReadDataMode, SourceSettingTextBoxDecrible.txtNormalFileReadDataMode_Decrible);
        }

        private void txtNormalFileReadDataMode_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtNormalFileReadDataMode, SourceSettingTextBoxDecrible.txtNormalFileReadDataMode_Decrible);
        }

        private void txtNormalFileReadSplitMode_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtNormalFileReadSplitMode, SourceSettingTextBoxDecrible.txtNormalFileReadSplitMode_Decrible);
        }

        private void txtNormalFileReadSplitMode_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtNormalFileReadSplitMode, SourceSettingTextBoxDecrible.txtNormalFileReadSplitMode_Decrible);
        }

        /// <summary>
        /// Date-column pair. The saved flag comes from cbxNormalFileCustomDate alone.
        /// </summary>
        private void cbxNormalFileCustomDate_CheckedChanged(object sender, EventArgs e)
        {
            cbxNormalFileNoCustomDate.Checked = !cbxNormalFileCustomDate.Checked;
        }

        private void cbxNormalFileNoCustomDate_CheckedChanged(object sender, EventArgs e)
        {
            cbxNormalFileCustomDate.Checked = !cbxNormalFileNoCustomDate.Checked;
        }

        #endregion NormalFileControlEvents

        #region PostgreSqlControlEvents

        /// <summary>
        /// PostgreSql hint handlers follow the shared pattern.
        /// </summary>
        private void txtPostgreSqlSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtPostgreSqlSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtPostgreSqlSpecialDateColumnFormat_Decrible);
        }

        private void txtPostgreSqlSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtPostgreSqlSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtPostgreSqlSpecialDateColumnFormat_Decrible);
        }

        private void txtPostgreSqlAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtPostgreSqlAutoSqlName, SourceSettingTextBoxDecrible.txtPostgreSqlAutoSqlName_Decrible);
        }

        private void txtPostgreSqlAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtPostgreSqlAutoSqlName, SourceSettingTextBoxDecrible.txtPostgreSqlAutoSqlName_Decrible);
        }

        private void txtPostgreSqlAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtPostgreSqlAutoSql, SourceSettingTextBoxDecrible.txtPostgreSqlAutoSql_Decrible);
        }

        private void txtPostgreSqlAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtPostgreSqlAutoSql, SourceSettingTextBoxDecrible.txtPostgreSqlAutoSql_Decrible);
        }

        #endregion PostgreSqlControlEvents

        #region KingbaseControlEvents

        /// <summary>
        /// Kingbase hint handlers follow the shared pattern.
        /// </summary>
        private void txtKingbaseSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtKingbaseSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtKingbaseSpecialDateColumnFormat_Decrible);
        }

        private void txtKingbaseSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtKingbaseSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtKingbaseSpecialDateColumnFormat_Decrible);
        }

        private void txtKingbaseAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtKingbaseAutoSqlName, SourceSettingTextBoxDecrible.txtKingbaseAutoSqlName_Decrible);
        }

        private void txtKingbaseAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtKingbaseAutoSqlName, SourceSettingTextBoxDecrible.txtKingbaseAutoSqlName_Decrible);
        }

        private void txtKingbaseAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtKingbaseAutoSql, SourceSettingTextBoxDecrible.txtKingbaseAutoSql_Decrible);
        }

        private void txtKingbaseAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtKingbaseAutoSql, SourceSettingTextBoxDecrible.txtKingbaseAutoSql_Decrible);
        }

        #endregion KingbaseControlEvents

        #region DmControlEvents

        /// <summary>
        /// Dm hint handlers follow the shared pattern.
        /// </summary>
        private void txtDmSpecialDateColumnFormat_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtDmSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtDmSpecialDateColumnFormat_Decrible);
        }

        private void txtDmSpecialDateColumnFormat_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtDmSpecialDateColumnFormat, SourceSettingTextBoxDecrible.txtDmSpecialDateColumnFormat_Decrible);
        }

        private void txtDmAutoSqlName_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtDmAutoSqlName, SourceSettingTextBoxDecrible.txtDmAutoSqlName_Decrible);
        }

        private void txtDmAutoSqlName_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtDmAutoSqlName, SourceSettingTextBoxDecrible.txtDmAutoSqlName_Decrible);
        }

        private void txtDmAutoSql_Leave(object sender, EventArgs e)
        {
            DefaultTextBoxShowLeaveValue(txtDmAutoSql, SourceSettingTextBoxDecrible.txtDmAutoSql_Decrible);
        }

        private void txtDmAutoSql_Enter(object sender, EventArgs e)
        {
            DefaultTextBoxShowEnterValue(txtDmAutoSql, SourceSettingTextBoxDecrible.txtDmAutoSql_Decrible);
        }

        #endregion DmControlEvents

        #region Resize

        /// <summary>
        /// Re-lays out the current tab and repositions the OK button on every size change.
        /// MaximizeBox is off, but manual resizing still raises this event.
        /// </summary>
        private void frmSourceSetting_Resize(object sender, EventArgs e)
        {
            // Runs before the button is positioned. The two steps are independent, so their order
            // does not change the result.
            arrayFields();

            // This centres the button on the form's outer width.
            btnOK.Left = (this.Width - btnOK.Width) / 2;
        }

        /// <summary>
        /// Shown fires once, after the form first becomes visible and sizes are final, so the first
        /// layout happens here rather than in Load.
        /// </summary>
        private void frmSourceSetting_Shown(object sender, EventArgs e)
        {
            arrayFields();

            // Same centering as Resize. For example, an outer width of 1200 and a button width of
            // 90 gives Left = (1200 - 90) / 2 = 555.
            btnOK.Left = (this.Width - btnOK.Width) / 2;
        }

        /// <summary>
        /// Only the Excel page (index 0) is arranged. Other pages keep their designer layout, and
        /// Excel is arranged only if it is selected when Resize or Shown fires.
        /// </summary>
        private void arrayFields()
        {
            // Reads the selected page at call time; a tab switch alone does not call this method.
            int intTab = this.tabcDS.SelectedIndex;

            switch (intTab)
            {
                // The three label and box rows, in top-to-bottom order, are passed to
                // FormSizeHelper.Arrange.
                case 0://excel
                    {
                        // Each FieldLine pairs a label with its input box. The third argument is
                        // null for all three rows.
                        FieldLine[] arr = new FieldLine[]{
                           new FieldLine(this.lbExcelDateFormat,this.txtExcelSpecialDateColumnFormat, null)
                          ,new FieldLine(this.lblExcelFileNameFormat,this.txtExcelFileNameFormat, null)
                          ,new FieldLine(this.lbExcelDynQuery,this.txtExcelAutoSqlName, null)
                            };


                        // Must run before the next line, because the SQL box copies the width that
                        // Arrange gives the view-name box.
                        FormSizeHelper.Arrange(this.tabExcel, arr, 1, 1);

                        // Matches the SQL box's width to the view-name box as laid out by Arrange.
                        this.txtExcelAutoSql.Width = this.txtExcelAutoSqlName.Width;

                        // The SQL box fills the tab down to a 24-pixel bottom margin.
                        this.txtExcelAutoSql.Height = this.tabExcel.Height - this.txtExcelAutoSql.Top - 24;
                    }
                    break;
                // Every page other than Excel falls here and is left as designed.
                default:
                    break;
            }
        }

        #endregion Resize
    }
}
