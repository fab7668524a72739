/*
 * Checks the readers that InstrumentDataFact builds for text, Excel and SQLite sources. It covers
 * how each reader names tables and columns, how it types values, and how it returns a
 * structure-only table for one named table. Reader passes the table name as the first constructor
 * argument, and an empty name is used when all tables are read. Text reads follow
 * NormalFileFormatConfig.xml, which is rewritten before each read, and the last test counts the
 * lines added to Error.log.
 */
using CnasSynchronousCommon;
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace CNAS_DBSync.Tests
{
    public class InstrumentDataTests : IClassFixture<DataFolder>
    {
        private static InstrumentData Reader(DataSourceType kind, string path, string table = "")
        {
            return InstrumentDataFact.CreateInstrumentDataSource(new InstrumentDataSourceInfo { SourceType = kind, Path = path }, new object[] { table, "", "" });
        }

        private static string[] Columns(DataTable dt)
        {
            return dt.Columns.Cast<DataColumn>().Select(s => s.ColumnName).ToArray();
        }

        private static void TextFormat(string startLine, string splitType)
        {
            // Saves the start line and split type for the text reader; both are kept as strings.
            FileOperation.SaveFormatConfigData(new NormalFileFormatConfig { NormalFileStartLineIndex = startLine, NormalFileSplitType = splitType }, "NormalFileFormatConfig.xml");
        }

        [Fact]
        public void TextFileNamesColumnsFromTheLineBeforeTheFirstDataLineAndSplitsAsSet()
        {
            string file = Path.Combine(DataFolder.TempDir(), "run1.txt");
            File.WriteAllText(file, "仪器报告\nSample,Abs\nS1,0.5\nS2,0.7\n");
            TextFormat("3", "1");
            DataTable dt = Reader(DataSourceType.TXT, file).GetInstrumentData()["run1"];
            Assert.Equal(new[] { "Sample", "Abs" }, Columns(dt));
            Assert.Equal(new object[] { "S2", "0.7" }, dt.Rows[1].ItemArray);

            File.WriteAllText(file, "S1\t0,5\nS2\t0,7\tnote\n");
            TextFormat("1", "0");
            dt = Reader(DataSourceType.TXT, file, "run1").GetInstrumentDataStruct();
            Assert.Equal(new[] { "Column1", "Column2", "Column3" }, Columns(dt));
            Assert.Equal(0, dt.Rows.Count);
            // The shorter first row has DBNull in its third column, which is mapped to null for
            // the comparison.
            Assert.Equal(new object[] { "S1", "0,5", null }, Reader(DataSourceType.TXT, file).GetInstrumentData()["run1"].Rows[0].ItemArray.Select(s => s is DBNull ? null : s));
        }

        [Fact]
        public void ExcelGivesATablePerSheetTypedByItsCells()
        {
            string book = Sources.Xlsx(DataFolder.TempDir(),
                ("Results", new[] { new[] { "Sample", "Conc" }, new[] { "S1", "1.5" }, new[] { "S2", "2" } }),
                ("Blank", new[] { new[] { "Item", "Value" }, new[] { "B1", "x" } }));
            Dictionary<string, DataTable> tables = Reader(DataSourceType.Excel, book).GetInstrumentData();
            // There is one table per sheet, keyed by sheet name in workbook order.
            Assert.Equal(new[] { "Results", "Blank" }, tables.Keys);
            Assert.Equal(new[] { "Sample", "Conc" }, Columns(tables["Results"]));
            // Column types follow the cells: Conc holds numbers, so it is double, and "2" reads
            // back as 2.0.
            Assert.Equal(typeof(double), tables["Results"].Columns["Conc"].DataType);
            Assert.Equal(typeof(string), tables["Results"].Columns["Sample"].DataType);
            Assert.Equal(2.0, tables["Results"].Rows[1]["Conc"]);
            DataTable blank = Reader(DataSourceType.Excel, book, "Blank").GetInstrumentDataStruct();
            Assert.Equal(new[] { "Item", "Value" }, Columns(blank));
            Assert.Equal(0, blank.Rows.Count);
        }

        [Fact]
        public void SqliteListsItsOwnTablesAndReadsAStructureOnly()
        {
            string db = Sources.Sqlite(DataFolder.TempDir(),
                "CREATE TABLE result (ID INTEGER PRIMARY KEY AUTOINCREMENT, Sample TEXT, Conc REAL)",
                "INSERT INTO result (Sample, Conc) VALUES ('S1', 1.5)",
                "CREATE TABLE blank (Item TEXT)");
            Dictionary<string, DataTable> tables = Reader(DataSourceType.Sqlite, db).GetInstrumentData();
            // Keys are sorted before comparing because their order is not part of the check.
            Assert.Equal(new[] { "blank", "result" }, tables.Keys.OrderBy(s => s));
            Assert.Equal("S1", tables["result"].Rows[0]["Sample"]);
            // Naming a table returns only its columns, with SQLite REAL mapped to double, and no
            // rows.
            DataTable dt = Reader(DataSourceType.Sqlite, db, "result").GetInstrumentDataStruct();
            Assert.Equal(new[] { "ID", "Sample", "Conc" }, Columns(dt));
            Assert.Equal(0, dt.Rows.Count);
            Assert.Equal(typeof(double), dt.Columns["Conc"].DataType);
        }

        [Fact]
        public void AnUnknownTableGivesAnEmptyStructureAndALoggedError()
        {
            string dir = DataFolder.TempDir();
            string db = Sources.Sqlite(dir, "CREATE TABLE result (Sample TEXT)");
            string txt = Path.Combine(dir, "run1.txt");
            File.WriteAllText(txt, "S1\n");
            string log = FileHelper.getBasePath() + "/Log/Error.log";
            // Counting existing lines first keeps the check valid when Error.log already has
            // entries; each of the three failing reads below must add exactly one line.
            int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            Assert.Empty(Reader(DataSourceType.Sqlite, db, "missing").GetInstrumentDataStruct().Columns);
            Assert.Empty(Reader(DataSourceType.TXT, txt, "missing").GetInstrumentDataStruct().Columns);
            // A database path inside a folder that does not exist gives an empty dictionary rather
            // than an exception.
            Assert.Empty(Reader(DataSourceType.Sqlite, Path.Combine(dir, "nofolder", "none.db")).GetInstrumentData());
            Assert.Equal(before + 3, File.ReadAllLines(log).Length);
        }
    }
}
