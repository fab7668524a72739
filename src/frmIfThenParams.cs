/*
 * Edits a three-part if-then value: a column token, a value to compare with, and a result. On load
 * the existing Value is split with ParamValueFormat.Parts, and the three boxes are filled only
 * when exactly three parts come back. On OK the parts are joined again and written into the
 * passed-in object in place.
 */
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    /// <summary>
    /// 若...则...："{[列]}{X}{Y}"，列的值等于X时取Y
    /// </summary>
    public partial class frmIfThenParams : Form
    {
        public SyncInstrumentItemInfo syncInstrument { get; set; }
        public CnasConditionMapValue conditionvalue { get; set; }

        public frmIfThenParams(SyncInstrumentItemInfo syncInstrument, CnasConditionMapValue conditionvalue)
        {
            InitializeComponent();
            this.syncInstrument = syncInstrument;
            this.conditionvalue = conditionvalue;
        }

        private void frmIfThenParams_Load(object sender, EventArgs e)
        {
            if (this.conditionvalue == null)
                return;
            List<string> parts = ParamValueFormat.Parts(conditionvalue.Value);
            // Any other count, including an empty or differently shaped value, leaves all three
            // boxes empty.
            if (parts.Count == 3)
            {
                // Only the first part gets its outer braces back, matching how btnOK writes the
                // first box as is but wraps the other two itself.
                this.txtPrama1.Text = "{" + parts[0] + "}";
                this.txtPrama2.Text = parts[1];
                this.txtPrama3.Text = parts[2];
            }
        }

        private void btnSelect1_Click(object sender, EventArgs e)
        {
            frmSelectInstruItem frm = new frmSelectInstruItem(syncInstrument);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Unlike the connect dialog, a pick replaces the first box, since the condition
                // tests a single column.
                if (frm.strSelectedColumn != "")
                    this.txtPrama1.Text = "{[" + frm.strSelectedColumn + "]}";
            }
            frm.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtPrama1.Text.Trim() == "")
                return;
            // For column A, X "1" and Y "OK" this gives "{[A]}{1}{OK}". The second and third boxes
            // are not trimmed, and an empty one gives "{}".
            this.conditionvalue.Value = this.txtPrama1.Text.Trim() + "{" + this.txtPrama2.Text + "}{" + this.txtPrama3.Text + "}";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
