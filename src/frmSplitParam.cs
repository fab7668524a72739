/*
 * Lets the user edit a two-integer parameter kept in a CnasConditionMapValue as "{a}{b}" text. On
 * load the stored Value is split into the two boxes. On OK the boxes are joined back into that
 * form; the mapping is written and the dialog closes with DialogResult.OK only when both parse as
 * integers.
 */
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    /// <summary>
    /// 截取：起始位置、长度，写成 "{整数}{整数}"
    /// </summary>
    public partial class frmSplitParam : Form
    {
        public CnasConditionMapValue conditionvalue { get; set; }

        public frmSplitParam(CnasConditionMapValue conditionvalue)
        {
            InitializeComponent();
            this.conditionvalue = conditionvalue;
        }

        private void frmSplitParam_Load(object sender, EventArgs e)
        {
            if (this.conditionvalue == null)
                return;
            List<string> parts = ParamValueFormat.Parts(conditionvalue.Value);
            // Any other part count leaves both boxes blank, so a malformed Value is never partly
            // shown.
            if (parts.Count == 2)
            {
                this.txtPrama1.Text = parts[0];
                this.txtPrama2.Text = parts[1];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strValue = ParamValueFormat.IntegerPair(this.txtPrama1.Text, this.txtPrama2.Text);
            // A null result means the input was refused, so the dialog stays open and the mapping
            // keeps its old Value.
            if (strValue == null)
                return;
            this.conditionvalue.Value = strValue;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
