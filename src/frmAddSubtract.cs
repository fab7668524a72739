/*
 * Edits a condition value as a two-operand addition or subtraction, stored as text like
 * "{[ColA]}{Add}{[ColB]}". Load splits an existing value back into the two operand boxes and the
 * operator list. The select buttons fill an operand with a column picked from the instrument's
 * items, and OK writes the joined string back into the same CnasConditionMapValue object the
 * caller passed in.
 */
using CnasSynchrousModel;
using System;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    public partial class frmAddSubtract : Form
    {
        public SyncInstrumentItemInfo syncInstrument { get; set; }
        public CnasConditionMapValue conditionvalue { get; set; }
        public frmAddSubtract(SyncInstrumentItemInfo syncInstrument, CnasConditionMapValue conditionvalue)
        {
            InitializeComponent();
            this.syncInstrument = syncInstrument;
            this.conditionvalue = conditionvalue;
        }

        private void frmAddSubtract_Load(object sender, EventArgs e)
        {
            if (this.conditionvalue == null)
                return;
            string strtmp = "";
            if (conditionvalue.Value != null)
                strtmp = conditionvalue.Value.ToString();
            if (strtmp != "")
            {
                // Splitting on braces with empty parts removed turns "{[ColA]}{Add}{[ColB]}" into
                // "[ColA]", "Add" and "[ColB]"; the braces are put back around the operands.
                string[] strtempou = strtmp.Split(new string[] { "{", "}" },StringSplitOptions.RemoveEmptyEntries);
                if (strtempou.Length == 3)
                {
                    this.txtPrama1.Text = "{" + strtempou[0] + "}";
                    // Any middle part other than "Add" shows as subtraction; the list is
                    // DropDownList, so setting Text selects the matching item.
                    cbxParams2.Text = strtempou[1] == "Add" ? "数值相加" : "数值相减";
                    this.txtPrama3.Text = "{" + strtempou[2] + "}";
                }
                else
                {
                    // A value that does not split into three parts is reset on the shared object
                    // at load, before the user confirms anything.
                    this.conditionvalue.Condition = MapCondition.Equals;
                    this.conditionvalue.Value = "";
                }

            }
        }

        private void btnSelect1_Click(object sender, EventArgs e)
        {
            frmSelectInstruItem frm = new frmSelectInstruItem(syncInstrument);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // An empty selection leaves the current operand as it was.
                if (frm.strSelectedColumn != "")
                    this.txtPrama1.Text = "{[" + frm.strSelectedColumn + "]}";
            }
            frm.Dispose();
        }

        private void btnSelect3_Click(object sender, EventArgs e)
        {
            frmSelectInstruItem frm = new frmSelectInstruItem(syncInstrument);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.strSelectedColumn != "")
                    this.txtPrama3.Text = "{[" + frm.strSelectedColumn + "]}";
            }
            frm.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When any part is blank nothing is written and the dialog stays open.
            if (this.txtPrama1.Text.Trim() == "" || this.cbxParams2.Text.Trim() == "" || this.txtPrama3.Text.Trim() == "")
                return;
            // Operands are stored as typed, so text entered without braces will not split back
            // into three parts on the next load.
            this.conditionvalue.Value = this.txtPrama1.Text;
            if (this.cbxParams2.Text != "")
                this.conditionvalue.Value += this.cbxParams2.Text == "数值相加" ? "{Add}" : "{Subtract}";
            if (this.txtPrama3.Text != "")
                this.conditionvalue.Value += this.txtPrama3.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();

        }
    }
}
