/*
 * Column-picker dialog that, on load, lists the column names of the instrument's data source for
 * the source table of its first sync parameter. OK or a double-click stores the chosen name in
 * strSelectedColumn, which callers read after ShowDialog returns OK.
 */
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Data;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    public partial class frmSelectInstruItem : Form
    {
        public SyncInstrumentItemInfo syncInstrument { get; set; }
        //选中的来源列
        public string strSelectedColumn = "";

        public frmSelectInstruItem(SyncInstrumentItemInfo syncInstrument)
        {
            InitializeComponent();
            this.syncInstrument = syncInstrument;
        }

        private void frmSelectInstruItem_Load(object sender, EventArgs e)
        {
            // With no instrument or no parameters the list stays empty, so OK never closes the
            // dialog and callers get no column.
            if (syncInstrument == null || syncInstrument.LstSyncPramas == null || syncInstrument.LstSyncPramas.Count == 0)
                return;
            //来源表的列
            InstrumentData InstruData = InstrumentDataFact.CreateInstrumentDataSource(syncInstrument.SyncInstrumentDSInfo, new object[] { syncInstrument.LstSyncPramas[0].SourceTable, "", "" });
            // Only the table structure is read, and names are listed in the order its columns come
            // back.
            foreach (DataColumn dtc in InstruData.GetInstrumentDataStruct().Columns)
                lstColumns.Items.Add(dtc.ColumnName);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A click or double-click with nothing selected keeps the dialog open and
            // strSelectedColumn empty.
            if (lstColumns.SelectedItem == null)
                return;
            strSelectedColumn = lstColumns.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
