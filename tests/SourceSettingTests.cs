/*
 * Tests the source-settings window, which reads and writes one {kind}FormatConfig.xml per source
 * kind in the Data folder. Each test selects a tab by index before touching its controls. It then
 * saves with OK under a driver that collects the confirmation message, and checks the files as
 * text. The tests check that edits persist and reload, that untouched kinds' files stay
 * byte-for-byte the same, and that gray hint text never reaches a file. They also check that kinds
 * whose file is empty or missing still get saved, that paired check boxes exclude each other, and
 * that the Excel boxes resize with the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CNAS_DBSync.Tests
{
    public class SourceSettingTests : IClassFixture<DataFolder>
    {
        private static T Ctl<T>(Form form, string name)
        {
            return UiDriver.Control<T>(form, name);
        }

        /// <summary>
        /// Whole file as text, so assertions can look for exact XML fragments.
        /// </summary>
        private static string Config(string kind)
        {
            return File.ReadAllText(DataFolder.Path + kind + "FormatConfig.xml");
        }

        /// <summary>
        /// Clicks OK under a driver so the resulting MessageBox is closed and its text returned.
        /// Joining with "|" means an equality check on a single message also proves no other
        /// message appeared.
        /// </summary>
        private static string Save(Form form)
        {
            using (UiDriver driver = new UiDriver())
            {
                Ctl<Button>(form, "btnOK").PerformClick();
                return string.Join("|", driver.Messages);
            }
        }

        [Fact]
        public void EditedTabsAreSavedAndShownAgain()
        {
            // Snapshot taken before saving, to prove saving leaves untouched kinds' files
            // identical.
            string excel = Config("Excel"), oracle = Config("Oracle");
            frmSourceSetting form = UiDriver.Open(new frmSourceSetting());
            TabControl tabs = Ctl<TabControl>(form, "tabcDS");
            tabs.SelectedIndex = 5;
            Ctl<TextBox>(form, "txtMySqlSpecialDateColumnFormat").Text = "yyyyMMdd";
            tabs.SelectedIndex = 7;
            Ctl<NumericUpDown>(form, "numNormalFileStartIndex").Value = 3;
            Ctl<CheckBox>(form, "cbxNormalFileReadFile").Checked = true;
            Assert.Equal("保存成功", Save(form));
            form.Close();

            Assert.Contains("<MySqlFileDateColumnFormat>yyyyMMdd</MySqlFileDateColumnFormat>", Config("MySql"));
            Assert.Contains("<NormalFileStartLineIndex>3</NormalFileStartLineIndex>", Config("NormalFile"));
            // With the read-file box checked, the stored mode is 0.
            Assert.Contains("<ReadNormalFileMode>0</ReadNormalFileMode>", Config("NormalFile"));
            Assert.Equal(excel, Config("Excel"));
            Assert.Equal(oracle, Config("Oracle"));

            form = UiDriver.Open(new frmSourceSetting());
            tabs = Ctl<TabControl>(form, "tabcDS");
            tabs.SelectedIndex = 5;
            Assert.Equal("yyyyMMdd", Ctl<TextBox>(form, "txtMySqlSpecialDateColumnFormat").Text);
            tabs.SelectedIndex = 7;
            Assert.Equal(3, Ctl<NumericUpDown>(form, "numNormalFileStartIndex").Value);
            Assert.True(Ctl<CheckBox>(form, "cbxNormalFileReadFile").Checked);
            // The paired folder box reloads unchecked.
            Assert.False(Ctl<CheckBox>(form, "cbxNormalFileReadFolder").Checked);
            form.Close();
        }

        [Fact]
        public void HintsClearOnEnterComeBackOnLeaveAndAreNeverSaved()
        {
            frmSourceSetting form = UiDriver.Open(new frmSourceSetting());
            Ctl<TabControl>(form, "tabcDS").SelectedIndex = 9;
            // Each box starts with gray hint text. Entering empties it, and leaving while it is
            // still empty puts the same hint back.
            foreach (string name in new[] { "txtKingbaseSpecialDateColumnFormat", "txtKingbaseAutoSqlName", "txtKingbaseAutoSql" })
            {
                TextBox box = Ctl<TextBox>(form, name);
                string hint = box.Text;
                Assert.Equal(Color.Gray, box.ForeColor);
                UiDriver.Raise(box, "OnEnter", EventArgs.Empty);
                Assert.Equal("", box.Text);
                UiDriver.Raise(box, "OnLeave", EventArgs.Empty);
                Assert.Equal(hint, box.Text);
            }
            Ctl<TextBox>(form, "txtKingbaseAutoSql").Text = "select * from v";
            Assert.Equal("保存成功", Save(form));
            form.Close();
            Assert.Contains("<KingbaseViewSql>select * from v</KingbaseViewSql>", Config("Kingbase"));
            // The two boxes left showing hints are saved as empty elements, not as their hint
            // text.
            Assert.Contains("<KingbaseViewName />", Config("Kingbase"));
            Assert.Contains("<KingbaseFileDateColumnFormat />", Config("Kingbase"));
        }

        [Fact]
        public void SourcesWhoseFileLacksAnAutoSqlOrIsMissingAreSavedToo()
        {
            // Three files are reduced to an empty root element and two are deleted outright, so
            // saving must add elements and create missing files.
            foreach (string kind in new[] { "Excel", "Oracle", "FoxPro" })
                File.WriteAllText(DataFolder.Path + kind + "FormatConfig.xml", "<" + kind + "FormatConfig />");
            File.Delete(DataFolder.Path + "KingbaseFormatConfig.xml");
            File.Delete(DataFolder.Path + "DmFormatConfig.xml");
            frmSourceSetting form = UiDriver.Open(new frmSourceSetting());
            TabControl tabs = Ctl<TabControl>(form, "tabcDS");
            // Visits each of these tabs before saving, as a user would before editing them.
            foreach (int tab in new[] { 1, 6, 9, 10 })
                tabs.SelectedIndex = tab;
            Ctl<TextBox>(form, "txtExcelAutoSqlName").Text = "v_excel";
            Ctl<TextBox>(form, "txtOracleAutoSql").Text = "select * from t";
            Ctl<TextBox>(form, "txtFoxProSpecialMethodName").Text = "concat";
            Assert.Equal("保存成功", Save(form));
            form.Close();
            Assert.Contains("<ExcelViewName>v_excel</ExcelViewName>", Config("Excel"));
            Assert.Contains("<OracleViewSql>select * from t</OracleViewSql>", Config("Oracle"));
            Assert.Contains("<Method>concat</Method>", Config("FoxPro"));
            Assert.Contains("<KingbaseViewName />", Config("Kingbase"));
            // Files that were deleted come back with an empty element.
            Assert.Contains("<DmViewName />", Config("Dm"));
        }

        [Fact]
        public void RadioPairsStayOppositeAndExcelFieldsFollowTheWindow()
        {
            frmSourceSetting form = UiDriver.Open(new frmSourceSetting());
            // Checking either box of the pair unchecks the other, in both directions.
            CheckBox oldVersion = Ctl<CheckBox>(form, "cbxExcelOldVersion"), newVersion = Ctl<CheckBox>(form, "cbxExcelNewVersion");
            oldVersion.Checked = true;
            Assert.False(newVersion.Checked);
            newVersion.Checked = true;
            Assert.False(oldVersion.Checked);

            TextBox name = Ctl<TextBox>(form, "txtExcelAutoSqlName"), sql = Ctl<TextBox>(form, "txtExcelAutoSql");
            form.Width += 200;
            // Lets the resize layout run before widths are read.
            Application.DoEvents();
            Assert.Equal(name.Width, sql.Width);
            int wide = name.Width;
            form.Width -= 100;
            Application.DoEvents();
            // Widths follow the window one for one: shrinking the window by 100 makes the box
            // exactly 100 narrower than the width wide recorded.
            Assert.Equal(wide - 100, name.Width);
            Assert.Equal(name.Width, sql.Width);
            form.Close();
        }
    }
}
