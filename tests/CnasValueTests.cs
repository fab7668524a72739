/*
 * Exercises the CNAS value-mapping window frmCNASValue and its parameter dialogs against throwaway
 * SQLite source and target databases. Helpers drive the grid as a user would: they double-click
 * cells, pick a condition from the drop-down and type into the value column. The tests check that
 * mappings made from the main window reach SyncInstrumentItems.xml and are shown again, and that
 * values are checked against the target column. They also check that condition texts and
 * MapCondition values convert both ways, that each rule opens its own dialog, and that those
 * dialogs read and write their bracketed formats.
 */
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CNAS_DBSync.Tests
{
    public class CnasValueTests : IClassFixture<DataFolder>
    {
        /// <summary>
        /// The order must match the drop-down's items, because Choose selects by index into this
        /// array and then asserts that the cell shows the same text.
        /// </summary>
        private static readonly string[] Conditions = { "等于", "连接", "若...则...", "截取", "除以", "乘以", "小数位数", "数值相加(减)", "截断开头(结尾)" };

        /// <summary>
        /// Each call makes a new temp folder with a source table result and a target table
        /// cnas_result, mapped to each other. Price, Qty and Remark give a decimal, an integer and
        /// a text column for the value checks.
        /// </summary>
        private static SyncInstrumentItemInfo Item()
        {
            string dir = DataFolder.TempDir();
            string source = Sources.Sqlite(dir, "CREATE TABLE result (ID INTEGER PRIMARY KEY, Sample TEXT, Conc REAL)");
            string target = Sources.Sqlite(dir, "CREATE TABLE cnas_result (ID INTEGER PRIMARY KEY, Price DECIMAL(10,2), Qty INT, Remark TEXT)");
            return new SyncInstrumentItemInfo
            {
                InstrumentName = "原子吸收光谱仪",
                SyncInstrumentDSInfo = new InstrumentDataSourceInfo { SourceType = DataSourceType.Sqlite, Path = source },
                LstSyncPramas = new List<SyncParamasInfo> { new SyncParamasInfo { SourceTable = "result", TargetTable = "cnas_result" } },
                SyncTargetDBInfo = new InstrumentDataSourceInfo { SourceType = DataSourceType.Sqlite, Path = target }
            };
        }

        private static DataGridView Grid(Form form)
        {
            return UiDriver.Control<DataGridView>(form, "dgvCnas");
        }

        /// <summary>
        /// The current cell is moved before the event is raised, so the grid's state matches a real
        /// double-click on that cell.
        /// </summary>
        private static void DoubleClick(Form form, int row, int column)
        {
            DataGridView grid = Grid(form);
            grid.CurrentCell = grid.Rows[row].Cells[column];
            UiDriver.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>Double-clicks 条件 and picks a condition from the drop-down.</summary>
        private static void Choose(Form form, int row, string condition)
        {
            // Column 3 is the condition column; double-clicking it must show the cbxConditionValue
            // drop-down.
            DoubleClick(form, row, 3);
            ComboBox box = UiDriver.Control<ComboBox>(form, "cbxConditionValue");
            Assert.True(box.Visible);
            // The index is first moved somewhere else, so the next assignment is always a change
            // and raises SelectedIndexChanged even when the wanted condition is already selected.
            // For example, with 等于 (index 0) already shown and 等于 wanted, the index goes 0 to 1 to
            // 0.
            box.SelectedIndex = (box.SelectedIndex + 1) % Conditions.Length;
            box.SelectedIndex = Array.IndexOf(Conditions, condition);
            Assert.Equal(condition, Grid(form).Rows[row].Cells["condition"].Value);
        }

        /// <summary>Types text into 值, as a user's edit.</summary>
        private static void Type(Form form, int row, string text)
        {
            DataGridView grid = Grid(form);
            // Column 4 is the value column; going through BeginEdit and EndEdit runs the grid's
            // own end-of-edit handling, so checks and messages happen as for typed input.
            grid.CurrentCell = grid.Rows[row].Cells[4];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        private static CnasConditionMapValue Mapping(SyncInstrumentItemInfo item, string column)
        {
            // Returns null when the column has no mapping, which the empty-value test relies on.
            return item.lstFixedValue.SingleOrDefault(s => s.TableName == "cnas_result" && s.ColumnName == column);
        }

        [Fact]
        public void MappingsMadeFromTheMainWindowAreSavedAndShownAgain()
        {
            // Writes a one-item configuration, so the main window lists a single instrument, which
            // the next line selects.
            FileOperation.SaveFormatConfigData(new List<SyncInstrumentItemInfo> { Item() }, "SyncInstrumentItems.xml");
            frmMain main = UiDriver.Open(new frmMain());
            UiDriver.Control<ListBox>(main, "lstInstrumentItems").SelectedIndex = 0;
            List<string> sourceColumns = new List<string>();
            // The callback answers each window opened during the click. The value window opens the
            // connect dialog, and each btnSelect1 click there opens the column picker handled by
            // the last branch.
            using (new UiDriver(f =>
            {
                if (f is frmCNASValue)
                {
                    // ID, the target's primary key, is not offered for mapping.
                    Assert.Equal(new[] { "Price", "Qty", "Remark" }, Grid(f).Rows.Cast<DataGridViewRow>().Select(s => s.Cells["TableColumn"].Value));
                    Choose(f, 0, "等于");
                    Type(f, 0, "12.5");
                    Choose(f, 2, "连接");
                    DoubleClick(f, 2, 4);
                    UiDriver.Control<Button>(f, "btnOK").PerformClick();
                }
                else if (f is frmConditionParam)
                {
                    UiDriver.Control<Button>(f, "btnSelect1").PerformClick();
                    // Between the two picks of Sample, "{-}" is typed, which gives the
                    // "{[Sample]}{-}{[Sample]}" value checked after saving.
                    UiDriver.Control<TextBox>(f, "txtPrama1").Text += "{-}";
                    UiDriver.Control<Button>(f, "btnSelect1").PerformClick();
                    UiDriver.Control<Button>(f, "btnOK").PerformClick();
                }
                else
                {
                    ListBox columns = UiDriver.Control<ListBox>(f, "lstColumns");
                    sourceColumns = columns.Items.Cast<string>().ToList();
                    columns.SelectedItem = "Sample";
                    UiDriver.Control<Button>(f, "btnOK").PerformClick();
                }
            }))
                UiDriver.Control<Button>(main, "btnCNASValue").PerformClick();
            // The picker lists the source table's columns in table order, ID included.
            Assert.Equal(new[] { "ID", "Sample", "Conc" }, sourceColumns);

            // Reading the file back proves that OK persisted the mappings, not only changed them
            // in memory.
            SyncInstrumentItemInfo saved = FileOperation.GetFormatConfigData<List<SyncInstrumentItemInfo>>("SyncInstrumentItems.xml")[0];
            Assert.Equal("12.5", Mapping(saved, "Price").Value);
            Assert.Equal(MapCondition.Equals, Mapping(saved, "Price").Condition);
            Assert.Equal(MapCondition.Connec, Mapping(saved, "Remark").Condition);
            Assert.Equal("{[Sample]}{-}{[Sample]}", Mapping(saved, "Remark").Value);

            using (new UiDriver(f =>
            {
                DataGridView grid = Grid(f);
                // The reopened grid shows the saved conditions, with null for the unmapped Qty
                // row. btnDelete then clears every value and empties lstFixedValue.
                Assert.Equal(new object[] { "等于", null, "连接" }, grid.Rows.Cast<DataGridViewRow>().Select(s => s.Cells["condition"].Value));
                Assert.Equal("12.5", grid.Rows[0].Cells["Value"].Value);
                UiDriver.Control<Button>(f, "btnDelete").PerformClick();
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), s => Assert.Equal("", s.Cells["Value"].Value));
                Assert.Empty(((frmCNASValue)f).syncInstrument.lstFixedValue);
                f.Close();
            }))
                UiDriver.Control<Button>(main, "btnCNASValue").PerformClick();
            main.Close();
        }

        [Fact]
        public void ValuesAreCheckedByTypeAndLengthAndAnEmptyValueRemovesTheMapping()
        {
            SyncInstrumentItemInfo item = Item();
            frmCNASValue form = UiDriver.Open(new frmCNASValue(item));
            using (UiDriver driver = new UiDriver())
            {
                Choose(form, 0, "等于");
                // "abc" is refused for the decimal Price column and for the integer Qty column.
                Type(form, 0, "abc");
                Choose(form, 1, "等于");
                Type(form, 1, "abc");
                // After a refusal, a valid integer is still accepted in the same cell.
                Type(form, 1, "7");
                Choose(form, 2, "等于");
                // Twenty-one letters are refused as too long for Remark, and that cell ends up
                // empty.
                Type(form, 2, "abcdefghijklmnopqrstu");
                Assert.Equal(new[] { "输入格式不正确，请重新输入。", "输入格式不正确，请重新输入。", "输入内容超出限制，请重新输入。" }, driver.Messages);
            }
            // A refused value leaves the mapping that Choose created in place, with an empty
            // Value.
            Assert.Equal("", Mapping(item, "Price").Value);
            Assert.Equal("7", Mapping(item, "Qty").Value);
            Assert.Equal("", Grid(form).Rows[2].Cells["Value"].Value);
            Type(form, 0, "1.5");
            // Changing the condition keeps the value already typed.
            Choose(form, 0, "乘以");
            Assert.Equal(MapCondition.Multiply, Mapping(item, "Price").Condition);
            Assert.Equal("1.5", Mapping(item, "Price").Value);
            using (UiDriver driver = new UiDriver())
            {
                // Clearing a value raises no message and removes the mapping entirely, so Mapping
                // returns null.
                Type(form, 1, "");
                Assert.Empty(driver.Messages);
            }
            Assert.Null(Mapping(item, "Qty"));
            form.Close();
        }

        [Fact]
        public void ConditionTextsTranslateToConditionsAndBack()
        {
            // The form is never shown; only its two conversion methods are called.
            frmCNASValue form = new frmCNASValue(null);
            foreach (string text in Conditions)
            {
                CnasConditionMapValue mapping = new CnasConditionMapValue { Condition = MapCondition.PointNumber };
                form.GiveConditionByShow(mapping, text);
                Assert.Equal(text, form.GiveShowByCondition(mapping));
            }
            CnasConditionMapValue kept = new CnasConditionMapValue { Condition = MapCondition.Divided };
            // An empty text leaves the existing condition unchanged.
            form.GiveConditionByShow(kept, "");
            Assert.Equal(MapCondition.Divided, kept.Condition);
        }

        [Fact]
        public void EachRuleOpensItsDialogFromTheValueCell()
        {
            frmCNASValue form = UiDriver.Open(new frmCNASValue(Item()));
            List<string> opened = new List<string>();
            // Each dialog is recorded by its type name and closed at once, so the loop can go on
            // to the next rule.
            using (new UiDriver(f => { opened.Add(f.GetType().Name); f.Close(); }))
            {
                foreach (string condition in new[] { "连接", "若...则...", "截取", "截断开头(结尾)", "数值相加(减)" })
                {
                    Choose(form, 2, condition);
                    DoubleClick(form, 2, 4);
                }
            }
            Assert.Equal(new[] { "frmConditionParam", "frmIfThenParams", "frmSplitParam", "frmStartEndSubstring", "frmAddSubtract" }, opened);
            form.Close();
        }

        [Fact]
        public void ParameterDialogsReadBackAndWriteTheirFormatAndRefuseNonIntegers()
        {
            SyncInstrumentItemInfo item = Item();
            Func<CnasConditionMapValue, Form>[] dialogs =
            {
                v => new frmConditionParam(item, v),
                v => new frmIfThenParams(item, v),
                v => new frmSplitParam(v),
                v => new frmStartEndSubstring(v),
            };
            // Each value is in its dialog's stored format. The matching fields entry lists what
            // txtPrama1, txtPrama2 and so on must show: the connect dialog shows the whole text in
            // one box, while the if-then dialog splits it into three, with the column keeping its
            // braces.
            string[] values = { "{[Sample]}{-}{[Conc]}", "{[Sample]}{S1}{合格}", "{2}{3}", "{1}{4}" };
            string[][] fields = { new[] { "{[Sample]}{-}{[Conc]}" }, new[] { "{[Sample]}", "S1", "合格" }, new[] { "2", "3" }, new[] { "1", "4" } };
            for (int i = 0; i < dialogs.Length; i++)
            {
                CnasConditionMapValue mapping = new CnasConditionMapValue { Value = values[i] };
                Form form = UiDriver.Open(dialogs[i](mapping));
                Assert.Equal(fields[i], fields[i].Select((s, n) => UiDriver.Control<TextBox>(form, "txtPrama" + (n + 1)).Text));
                // Value is cleared before OK, so the next assertion proves that OK rebuilt the
                // text from the boxes.
                mapping.Value = "";
                UiDriver.Control<Button>(form, "btnOK").PerformClick();
                Assert.Equal(values[i], mapping.Value);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Only the two integer dialogs are tested for refusal. "1.5" in the second box gives
            // 请输入整数。 and leaves the loaded Value untouched.
            for (int i = 2; i < dialogs.Length; i++)
            {
                CnasConditionMapValue mapping = new CnasConditionMapValue { Value = values[i] };
                Form form = UiDriver.Open(dialogs[i](mapping));
                UiDriver.Control<TextBox>(form, "txtPrama2").Text = "1.5";
                using (UiDriver driver = new UiDriver())
                {
                    UiDriver.Control<Button>(form, "btnOK").PerformClick();
                    Assert.Equal(new[] { "请输入整数。" }, driver.Messages);
                }
                Assert.Equal(values[i], mapping.Value);
                form.Close();
            }
        }
    }
}
