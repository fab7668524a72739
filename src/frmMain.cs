/*
 * Main window that loads the instrument list from SyncInstrumentItemsXml, binds it to the list
 * box, and opens per-instrument dialogs once an item is selected. After a filter or CNAS mapping
 * change, the whole list is written back to the same file. Window bounds are restored on
 * construction and saved on closing through FormSizeHelper under the key "frmMain".
 */
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    public partial class frmMain : Form
    {
        //仪器同步项文件
        private const string SyncInstrumentItemsXml = "SyncInstrumentItems.xml";
        /// <summary>
        /// The dialogs edit items of this list in place, and SaveItems writes the whole list, so a
        /// change to one item is kept only by saving all of them.
        /// </summary>
        private List<SyncInstrumentItemInfo> lstSyncInstrumentItems;

        public frmMain()
        {
            InitializeComponent();
            //上次关闭时的位置和大小
            bool changed;
            // changed reports whether saved bounds were applied. Switching to Manual stops
            // CenterScreen from moving the window away from the restored position.
            FormSizeHelper.Instance.LoadDefaultSize(this, "frmMain", out changed);
            if (changed)
                StartPosition = FormStartPosition.Manual;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // A null result becomes an empty list, so the binding and later saves still have a
            // list to work on.
            lstSyncInstrumentItems = FileOperation.GetFormatConfigData<List<SyncInstrumentItemInfo>>(SyncInstrumentItemsXml) ?? new List<SyncInstrumentItemInfo>();
            lstInstrumentItems.DataSource = lstSyncInstrumentItems;
            // Clears the default first-row selection, so the user must pick an instrument before
            // any button acts.
            lstInstrumentItems.SelectedIndex = -1;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved as "Left,Top,Width,Height", for example "100,80,584,421".
            FormSizeHelper.Instance.SaveDefaultSize("frmMain", string.Format("{0},{1},{2},{3}", Left, Top, Width, Height));
        }

        /// <summary>
        /// 当前选中的仪器，未选中时提示
        /// </summary>
        private SyncInstrumentItemInfo SelectedItem()
        {
            // Returns null after showing the prompt, so each caller only needs to return.
            SyncInstrumentItemInfo item = lstInstrumentItems.SelectedItem as SyncInstrumentItemInfo;
            if (item == null)
                MessageBox.Show("请先选择一个仪器。");
            return item;
        }

        private void SaveItems()
        {
            if (!FileOperation.SaveFormatConfigData(lstSyncInstrumentItems, SyncInstrumentItemsXml))
                MessageBox.Show("保存失败！");
        }

        private void btnSourceSetting_Click(object sender, EventArgs e)
        {
            if (SelectedItem() == null)
                return;
            // The data source dialog gets no instrument, and nothing is saved here afterwards.
            new frmSourceSetting().ShowDialog();
        }

        private void btnSourceFilter_Click(object sender, EventArgs e)
        {
            SyncInstrumentItemInfo item = SelectedItem();
            if (item == null)
                return;
            frmSourceFilter frm = new frmSourceFilter(item, "0");
            // The filter is stored and saved from this callback when the dialog reports it, not
            // from the dialog's result.
            frm.sourceDataFilterHandler = filter =>
            {
                item.SourceFilter = filter;
                SaveItems();
            };
            frm.ShowDialog();
        }

        private void btnCNASValue_Click(object sender, EventArgs e)
        {
            SyncInstrumentItemInfo item = SelectedItem();
            if (item == null)
                return;
            // Only an OK result writes the list to the file.
            if (new frmCNASValue(item).ShowDialog() == DialogResult.OK)
                SaveItems();
        }
    }
}
