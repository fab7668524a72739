/*
 * Tests the source-filter form against a fresh SQLite table with columns ID, Sample and Conc and
 * one row. The helpers build conditions the way a user does: they add a row, then double-click its
 * column, operator and value cells, which show a combo box or a text box over the cell, and pick
 * by displayed text. One test goes through the main window and reads the saved item back from
 * SyncInstrumentItems.xml. That test shows that operators and the link are displayed as text but
 * stored as symbols. Other tests open the form directly to check the fifteen-condition cap,
 * deletion, reopening stored conditions and the structure-only mode.
 */
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CNAS_DBSync.Tests
{
    public class SourceFilterTests : IClassFixture<DataFolder>
    {
        /// <summary>
        /// Each call makes a new database in its own temp folder. The item reads table result and
        /// maps it to cnas_result, and it has no filter yet.
        /// </summary>
        private static SyncInstrumentItemInfo SqliteItem()
        {
            string db = Sources.Sqlite(DataFolder.TempDir(),
                "CREATE TABLE result (ID INTEGER PRIMARY KEY, Sample TEXT, Conc REAL)",
                "INSERT INTO result (Sample, Conc) VALUES ('S1', 1.5)");
            return new SyncInstrumentItemInfo
            {
                InstrumentName = "液相色谱仪",
                SyncInstrumentDSInfo = new InstrumentDataSourceInfo { SourceType = DataSourceType.Sqlite, Path = db },
                LstSyncPramas = new List<SyncParamasInfo> { new SyncParamasInfo { SourceTable = "result", TargetTable = "cnas_result" } }
            };
        }

        private static DataGridView Grid(Form form)
        {
            return UiDriver.Control<DataGridView>(form, "dgvConditions");
        }

        /// <summary>Double-clicks a cell of the last condition row: its drop-down or box opens over it.</summary>
        private static void DoubleClick(Form form, int column)
        {
            DataGridView grid = Grid(form);
            // The current cell is moved first, as a real click would do, and then the grid's
            // protected handler raises the double-click event.
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[column];
            UiDriver.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(column, grid.Rows.Count - 1));
        }

        private static ComboBox Combo(Form form, string name)
        {
            ComboBox combo = UiDriver.Control<ComboBox>(form, name);
            // Fails at once if the double-click did not bring up this editor.
            Assert.True(combo.Visible);
            return combo;
        }

        private static string[] Texts(ComboBox combo)
        {
            return combo.Items.Cast<object>().Select(s => combo.GetItemText(s)).ToArray();
        }

        /// <summary>
        /// Builds one condition: it adds a row and picks the column by name, then checks the
        /// operator list offered for that column's type before picking one. If a name is missing,
        /// IndexOf gives -1, which clears the selection instead of failing here.
        /// </summary>
        private static void AddCondition(Form form, string column, string algorithm, string[] algorithms)
        {
            UiDriver.Control<Button>(form, "btnAdd").PerformClick();
            DoubleClick(form, 0);
            ComboBox columns = Combo(form, "cbxTableColumns");
            columns.SelectedIndex = Array.IndexOf(Texts(columns), column);
            DoubleClick(form, 1);
            ComboBox algorithmBox = Combo(form, "cbxAlgorithm");
            Assert.Equal(algorithms, Texts(algorithmBox));
            algorithmBox.SelectedIndex = Array.IndexOf(algorithms, algorithm);
        }

        /// <summary>
        /// Numeric columns offer six operators and text columns four; Assert.Equal compares these
        /// in order.
        /// </summary>
        private static readonly string[] NumberAlgorithms = { "等于", "不等于", "大于", "小于", "不大于", "不小于" };
        private static readonly string[] TextAlgorithms = { "等于", "不等于", "包含", "不包含" };

        [Fact]
        public void FilterFromTheMainWindowIsStoredOnTheItemAndShownAgain()
        {
            SyncInstrumentItemInfo source = SqliteItem();
            // Saved as the only item, so it is index 0 in the main window's list.
            FileOperation.SaveFormatConfigData(new List<SyncInstrumentItemInfo> { source }, "SyncInstrumentItems.xml");
            frmMain main = UiDriver.Open(new frmMain());
            UiDriver.Control<ListBox>(main, "lstInstrumentItems").SelectedIndex = 0;
            // Runs inside the filter form's modal loop; a failed assertion closes the form and is
            // rethrown when the driver is disposed.
            using (new UiDriver(f =>
            {
                Assert.Equal("result", UiDriver.Control<TextBox>(f, "txtCurrentTableName").Text);
                // Conc is a REAL column, so the numeric operators are offered.
                AddCondition(f, "Conc", "等于", NumberAlgorithms);
                DoubleClick(f, 2);
                ComboBox values = Combo(f, "cbxConditionValue");
                values.SelectedIndex = 1;
                DataGridViewRow row = Grid(f).Rows[0];
                // Picking a preset value writes the preset's stored form into the cell, and the
                // operator cell holds the displayed text while editing.
                Assert.Equal(@"RegEx:^[1-9]\d*$", row.Cells["ConditionValue"].Value);
                Assert.Equal("等于", row.Cells["Algorithm"].Value);
                values.SelectedIndex = 0;
                TextBox free = UiDriver.Control<TextBox>(f, "txtConditionValue");
                Assert.True(free.Visible);
                // The padded " 1 " is saved as "1", so the free-text value is trimmed when the box
                // loses focus on Leave.
                free.Text = " 1 ";
                UiDriver.Raise(free, "OnLeave", EventArgs.Empty);
                DoubleClick(f, 1);
                // Index 2 of the numeric list is the third operator, which the expected condition
                // below stores as ">".
                Combo(f, "cbxAlgorithm").SelectedIndex = 2;
                // No value is chosen for this condition, so it is saved with an empty
                // ConditionValue.
                AddCondition(f, "Sample", "不包含", TextAlgorithms);
                UiDriver.Control<ComboBox>(f, "cbxConditionLink").SelectedItem = "或";
                UiDriver.Control<Button>(f, "btnOK").PerformClick();
            }))
                UiDriver.Control<Button>(main, "btnSourceFilter").PerformClick();

            // ColumnDataType comes from the table's column types: REAL maps to System.Double and
            // TEXT to System.String.
            FilterCondition[] expected =
            {
                new FilterCondition { TableName = "result", ColumnName = "Conc", ColumnDataType = "System.Double", Algorithm = ">", ConditionValue = "1" },
                new FilterCondition { TableName = "result", ColumnName = "Sample", ColumnDataType = "System.String", Algorithm = "not like", ConditionValue = "" },
            };
            // Reading the file back checks what was persisted, not only the in-memory item.
            SourceDataFilter saved = FileOperation.GetFormatConfigData<List<SyncInstrumentItemInfo>>("SyncInstrumentItems.xml")[0].SourceFilter;
            Assert.Equal("or", saved.FilterConditionLinkType);
            Assert.Equal(expected, saved.lstFilterConditions);

            using (new UiDriver(f =>
            {
                DataGridView grid = Grid(f);
                // On reopening, the stored symbols are shown again as their display text.
                Assert.Equal(new[] { "大于", "不包含" }, grid.Rows.Cast<DataGridViewRow>().Select(s => s.Cells["Algorithm"].FormattedValue));
                Assert.Equal("或", UiDriver.Control<ComboBox>(f, "cbxConditionLink").Text);
                // Closed without OK, so nothing is saved a second time.
                f.Close();
            }))
                UiDriver.Control<Button>(main, "btnSourceFilter").PerformClick();
            main.Close();
        }

        [Fact]
        public void ConditionsAreCappedAtFifteenAndDeletedByTheirValues()
        {
            SyncInstrumentItemInfo item = SqliteItem();
            // Mode "0" opens the editing form; the structure-only mode "1" is tested below.
            frmSourceFilter form = UiDriver.Open(new frmSourceFilter(item, "0"));
            using (UiDriver driver = new UiDriver())
            {
                AddCondition(form, "Sample", "等于", TextAlgorithms);
                DoubleClick(form, 2);
                Combo(form, "cbxConditionValue").SelectedIndex = 3;
                // These 15 clicks follow one existing condition: 14 of them bring the total to 15,
                // and the last one is refused with exactly one message.
                for (int i = 1; i < 16; i++)
                    UiDriver.Control<Button>(form, "btnAdd").PerformClick();
                Assert.Equal(new[] { "最多增加15项条件。" }, driver.Messages);
            }
            Assert.Equal(15, form.lstFilterConditions.Count);
            DataGridView grid = Grid(form);
            // Row 0 is the Sample condition; the other 14 rows have no column chosen.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            UiDriver.Control<Button>(form, "btnDelete").PerformClick();
            Assert.Equal(14, form.lstFilterConditions.Count);
            Assert.DoesNotContain(form.lstFilterConditions, s => s.ColumnName == "Sample");
            form.Close();
        }

        [Fact]
        public void OpeningAStoredOperatorKeepsItAndAColumnTheTableLacksGetsTheTextOperators()
        {
            SyncInstrumentItemInfo item = SqliteItem();
            // The second condition names a column the table does not have.
            item.SourceFilter = new SourceDataFilter
            {
                lstFilterConditions = new List<FilterCondition>
                {
                    new FilterCondition { TableName = "result", ColumnName = "Conc", ColumnDataType = "System.Double", Algorithm = ">", ConditionValue = "1" },
                    new FilterCondition { TableName = "result", ColumnName = "Gone", ColumnDataType = "System.String", Algorithm = "like", ConditionValue = "x" },
                }
            };
            frmSourceFilter form = UiDriver.Open(new frmSourceFilter(item, "0"));
            DataGridView grid = Grid(form);
            // Opens the operator box on each row in turn, so the box checked afterwards holds the
            // second row's choices.
            for (int row = 0; row < 2; row++)
            {
                grid.CurrentCell = grid.Rows[row].Cells[1];
                UiDriver.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, row));
            }
            Assert.Equal(TextAlgorithms, Texts(Combo(form, "cbxAlgorithm")));
            // Opening the boxes without choosing anything leaves the stored symbols in the cells
            // unchanged.
            Assert.Equal(new[] { ">", "like" }, grid.Rows.Cast<DataGridViewRow>().Select(s => s.Cells["Algorithm"].Value));
            form.Close();
        }

        [Fact]
        public void StructureModeReadsTheNamedTableWithoutRows()
        {
            frmSourceFilter form = UiDriver.Open(new frmSourceFilter(SqliteItem(), "1"));
            // Columns come back in declared order, with no rows even though the table holds one.
            Assert.Equal(new[] { "ID", "Sample", "Conc" }, form.dtCurrentTableStruct.Columns.Cast<DataColumn>().Select(s => s.ColumnName));
            Assert.Equal(0, form.dtCurrentTableStruct.Rows.Count);
            form.Close();
        }
    }
}
