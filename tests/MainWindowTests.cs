/*
 * Checks the main window against an item list written straight into the Data folder. The window
 * lists both instruments, and each of its three buttons only shows a prompt while nothing is
 * selected. Once an item is selected, each button opens its screen with that item. The test also
 * checks that the window's bounds are written to FormSize.xml on close and read back by a new
 * window. The DataFolder fixture puts the Data files back after the class's tests.
 */
using CnasSynchrousModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CNAS_DBSync.Tests
{
    public class MainWindowTests : IClassFixture<DataFolder>
    {
        /// <summary>
        /// Overwrites the item list with two entries: the first has a TXT source and target at
        /// sourceFile, the second only a name. The path is pasted into the XML as it is, so it must
        /// hold no XML special characters.
        /// </summary>
        private static void WriteItems(string sourceFile)
        {
            File.WriteAllText(DataFolder.Path + "SyncInstrumentItems.xml", @"<?xml version=""1.0"" encoding=""utf-8""?>
<ArrayOfSyncInstrumentItemInfo>
  <SyncInstrumentItemInfo>
    <InstrumentName>紫外分光光度计</InstrumentName>
    <SyncInstrumentDSInfo><SourceType>TXT</SourceType><Path>" + sourceFile + @"</Path></SyncInstrumentDSInfo>
    <LstSyncPramas><SyncParamasInfo><SourceTable>uv</SourceTable><TargetTable>uv</TargetTable></SyncParamasInfo></LstSyncPramas>
    <SyncTargetDBInfo><SourceType>TXT</SourceType><Path>" + sourceFile + @"</Path></SyncTargetDBInfo>
  </SyncInstrumentItemInfo>
  <SyncInstrumentItemInfo>
    <InstrumentName>气相色谱仪</InstrumentName>
  </SyncInstrumentItemInfo>
</ArrayOfSyncInstrumentItemInfo>");
        }

        [Fact]
        public void MainWindowListsItemsAndOpensTheirScreensForTheSelectedItem()
        {
            string source = Path.Combine(DataFolder.TempDir(), "uv.txt");
            // One tab-separated header line and one data row for the first item's TXT source.
            File.WriteAllText(source, "Sample\tAbs\nS1\t0.5\n");
            WriteItems(source);
            frmMain main = UiDriver.Open(new frmMain());
            ListBox list = UiDriver.Control<ListBox>(main, "lstInstrumentItems");
            // Items are compared by their displayed text, in the order the file lists them.
            Assert.Equal(new[] { "紫外分光光度计", "气相色谱仪" }, list.Items.Cast<object>().Select(s => list.GetItemText(s)));

            List<Form> opened = new List<Form>();
            // Every form the buttons open is recorded and closed at once, which ends its modal
            // loop so PerformClick returns and the next click can run.
            using (UiDriver driver = new UiDriver(f => { opened.Add(f); f.Close(); }))
            {
                foreach (string button in new[] { "btnSourceSetting", "btnSourceFilter", "btnCNASValue" })
                    UiDriver.Control<Button>(main, button).PerformClick();
                // Three clicks with no selection give three identical prompts.
                Assert.Equal(Enumerable.Repeat("请先选择一个仪器。", 3), driver.Messages);
                Assert.Empty(opened);

                list.SelectedIndex = 0;
                foreach (string button in new[] { "btnSourceSetting", "btnSourceFilter", "btnCNASValue" })
                    UiDriver.Control<Button>(main, button).PerformClick();
            }
            // Read after the driver is disposed, so any failure inside the handler has already
            // been rethrown.
            SyncInstrumentItemInfo item = (SyncInstrumentItemInfo)list.SelectedItem;
            Assert.IsType<frmSourceSetting>(opened[0]);
            // Assert.Same requires the very instance selected in the list, not an equal copy.
            Assert.Same(item, ((frmSourceFilter)opened[1]).syncInstrumentItem);
            Assert.Same(item, ((frmCNASValue)opened[2]).syncInstrument);

            main.SetBounds(40, 50, 700, 500);
            main.Close();
            // Bounds are stored as left,top,width,height inside an element named after the form,
            // here 40,50,700,500.
            Assert.Contains("<frmMain>40,50,700,500</frmMain>", File.ReadAllText(DataFolder.Path + "FormSize.xml"));
            frmMain again = UiDriver.Open(new frmMain());
            Assert.Equal(new[] { 40, 50, 700, 500 }, new[] { again.Left, again.Top, again.Width, again.Height });
            again.Close();
        }
    }
}
