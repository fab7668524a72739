/*
 * Lets the user build a connect expression for the passed-in CnasConditionMapValue, either by
 * typing or by appending column tokens picked in frmSelectInstruItem. On OK the trimmed text is
 * written into that object in place, so the caller sees the new Value once the dialog returns OK.
 */
using CnasSynchrousModel;
using System;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    /// <summary>
    /// 连接：各部分按顺序写成 "{[列A]}{-}{[列B]}"
    /// </summary>
    public partial class frmConditionParam : Form
    {
        public SyncInstrumentItemInfo syncInstrument { get; set; }
        public CnasConditionMapValue conditionvalue { get; set; }

        public frmConditionParam(SyncInstrumentItemInfo syncInstrument, CnasConditionMapValue conditionvalue)
        {
            InitializeComponent();
            this.syncInstrument = syncInstrument;
            this.conditionvalue = conditionvalue;
        }

        private void frmConditionParam_Load(object sender, EventArgs e)
        {
            // An existing value is loaded so the user edits it rather than starting over.
            if (this.conditionvalue != null && conditionvalue.Value != null)
                this.txtPrama1.Text = conditionvalue.Value;
        }

        private void btnSelect1_Click(object sender, EventArgs e)
        {
            frmSelectInstruItem frm = new frmSelectInstruItem(syncInstrument);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The token is appended rather than replaced, so picks chain into one expression:
                // picking A then B gives "{[A]}{[B]}".
                if (frm.strSelectedColumn != "")
                    this.txtPrama1.Text += "{[" + frm.strSelectedColumn + "]}";
            }
            frm.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text keeps the dialog open and leaves Value unchanged.
            if (this.txtPrama1.Text.Trim() == "")
                return;
            this.conditionvalue.Value = this.txtPrama1.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
