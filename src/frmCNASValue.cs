/*
 * Lets the user attach a condition and a value to each column of a sync target table, storing the
 * results in syncInstrument.lstFixedValue as CnasConditionMapValue entries keyed by table and
 * column name. On load, the target table of the first sync parameter is read through
 * CnasDataOperationFact, each column other than ID becomes a grid row, and saved mappings are
 * shown. A condition is picked from a drop-down laid over the condition cell; writing that cell
 * lets CellValueChanged create or update the row's mapping. A value is then typed and checked in
 * CellEndEdit, or, for five conditions, built in a parameter dialog opened by double-click. Edits
 * reach the list as they happen, so the OK button only closes the form with DialogResult.OK.
 */
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    public partial class frmCNASValue : Form
    {
        /// <summary>
        /// Holds the sync item being edited: its LstSyncPramas supplies the target table and its
        /// lstFixedValue receives the mappings made on this form.
        /// </summary>
        public SyncInstrumentItemInfo syncInstrument;

        /// <summary>
        /// Display texts offered in the condition drop-down, in this order. GiveConditionByShow and
        /// GiveShowByCondition translate these same strings to and from MapCondition, and the
        /// double-click handler compares against five of them, so a text changed here must be
        /// changed in those places too.
        /// </summary>
        List<string> lstConditionValueType = new List<string>() { "等于", "连接", "若...则...", "截取", "除以", "乘以", "小数位数", "数值相加(减)", "截断开头(结尾)" };

        /// <summary>
        /// Only stores the item; the grid is filled later in the Load handler, once
        /// InitializeComponent has created the controls.
        /// </summary>
        public frmCNASValue(SyncInstrumentItemInfo syncInstrument)
        {
            InitializeComponent();
            this.syncInstrument = syncInstrument;

        }

        private void frmCNASValue_Load(object sender, EventArgs e)
        {
            // Without at least one sync parameter there is no target table to read, so the grid
            // stays empty and the condition drop-down is never created.
            if (syncInstrument == null || syncInstrument.LstSyncPramas == null || syncInstrument.LstSyncPramas.Count == 0)
            {
                MessageBox.Show("请先指定至少一个映射字段。");
                return;
            }
            InnitalComboBox();
            LoadShowData();
        }

        /// <summary>
        /// Builds the condition drop-down hidden and not yet placed on any control;
        /// ShowConditionValue sizes it, positions it and adds it to dgvCnas the first time it is
        /// shown.
        /// </summary>
        private void InnitalComboBox()
        {
            this.cbxConditionValue = new System.Windows.Forms.ComboBox();
            this.cbxConditionValue.SelectedIndexChanged += new System.EventHandler(this.cbxConditionValue_SelectedIndexChanged);
            this.cbxConditionValue.SelectionChangeCommitted += new System.EventHandler(this.cbxConditionValue_SelectionChangedCommitted);
            this.cbxConditionValue.Visible = false;
            this.cbxConditionValue.DataSource = this.lstConditionValueType;
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only by a user pick, not by a selection set in code,
        /// so the drop-down disappears once the user commits a choice.
        /// </summary>
        private void cbxConditionValue_SelectionChangedCommitted(object sender, EventArgs e)
        {
            this.cbxConditionValue.Visible = false;
        }

        /// <summary>
        /// 设置条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxConditionValue_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The target row comes from the current cell, so with no current cell there is nowhere
            // to write and the handler returns.
            if (dgvCnas.CurrentCell == null)
                return;
            // Writes into the condition cell of the current row, whichever column is current; the
            // drop-down is only shown over a condition cell, so this is the row being edited.
            // Setting the cell raises CellValueChanged, which creates or updates the row's
            // mapping.
            this.dgvCnas.Rows[dgvCnas.CurrentCell.RowIndex].Cells["condition"].Value = this.cbxConditionValue.Text;
        }


        private void LoadShowData()
        {
            // Only the first sync parameter decides which target table is listed.
            string strTargetTable = syncInstrument.LstSyncPramas[0].TargetTable;
            // The returned table is used only for its columns: each DataColumn describes one field
            // of the target table.
            DataTable dt = CnasDataOperationFact.CnasDataOperation().GetCNASTablesStruct(strTargetTable, syncInstrument.SyncTargetDBInfo);
            if (dt != null)
            {
                // These columns are added without a type, so they hold strings; the DataType cell
                // therefore holds the full type name, such as "System.Decimal", which is what
                // CellEndEdit compares against.
                DataTable dtNew = new DataTable();
                dtNew.Columns.Add("CnasTableName");
                dtNew.Columns.Add("CnasFieldName");
                dtNew.Columns.Add("CnasDataType");
                foreach (DataColumn field in dt.Columns)
                {
                    // The ID column is skipped in any letter case, so it never appears as a row.
                    if (field.ColumnName.ToUpper() == "ID")
                        continue;
                    dtNew.Rows.Add(new object[] { strTargetTable, field.ColumnName, field.DataType });
                }
                // When no structure comes back the grid stays unbound, and the loop below finds no
                // rows.
                dgvCnas.DataSource = dtNew;
            }
            //根据已指定固定值，显示

            if (syncInstrument.lstFixedValue == null)
                syncInstrument.lstFixedValue = new List<CnasConditionMapValue>();
            // The list is created above when missing because the edit handlers query and add to it
            // without checking for null; with no saved mappings there is nothing more to show.
            if (syncInstrument.lstFixedValue.Count == 0)
                return;
            foreach (DataGridViewRow dgvr in dgvCnas.Rows)
            {
                string strCurrentTable = dgvr.Cells["TableName"].Value.ToString();
                string strCurrentColumn = dgvr.Cells["TableColumn"].Value.ToString();
                if (strCurrentTable == "" || strCurrentColumn == "")
                    continue;
                // Mappings are matched on table and column name; a row is filled only when exactly
                // one matches, so a row with none or with duplicates stays blank.
                List<CnasConditionMapValue> lstMapFixed = syncInstrument.lstFixedValue.Where(s => s.TableName == strCurrentTable && s.ColumnName == strCurrentColumn).ToList();
                if (lstMapFixed.Count == 1)
                {
                    dgvr.Cells["Value"].Value = lstMapFixed[0].Value;
                    // Setting the condition cell raises CellValueChanged, which finds this same
                    // mapping and reassigns its Condition from the shown text. A condition with no
                    // display text shows as "", which GiveConditionByShow ignores, so the stored
                    // condition survives the round trip.
                    dgvr.Cells["Condition"].Value = GiveShowByCondition(lstMapFixed[0]);
                }
            }
        }

        //选择确定
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is saved here because the grid handlers have already written each change
            // into syncInstrument.lstFixedValue.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvCnas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the Value column are handled. Edits in other columns never touch
            // lstFixedValue.
            if (e.ColumnIndex == Value.Index)
            {
                // A value is stored only after a condition has been chosen for the row; without
                // one the typed text stays in the cell but no mapping is made.
                if (dgvCnas.Rows[e.RowIndex].Cells["condition"].Value == null)
                    return;
                string strCurrentTable = dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value.ToString();
                string strCurrentColumn = dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value.ToString();
                string strDataType = dgvCnas.Rows[e.RowIndex].Cells["DataType"].Value.ToString();
                string strCurrentCondition = dgvCnas.Rows[e.RowIndex].Cells["condition"].Value.ToString();
                // Clearing the cell (null, DBNull or "") deletes every mapping for this table and
                // column. This happens before the type and length checks, so an empty value always
                // removes the mapping.
                if (Convert.ToString(dgvCnas.CurrentCell.Value) == "")
                {
                    syncInstrument.lstFixedValue.RemoveAll(s => s.TableName == strCurrentTable && s.ColumnName == strCurrentColumn);
                    return;
                }

                // The text is read from the current cell, which is the cell whose edit has just
                // ended.
                string strCurrentText = dgvCnas.CurrentCell.Value.ToString();
                //检查类型并返回
                if (strCurrentColumn == "ID")
                {
                    MessageBox.Show("该列不能指定固定值。");
                    return;
                }

                bool bCanContinue = true;
                // The type name comes from the hidden DataType cell. Decimal and Int32 columns
                // need text that parses as that type, so "3.5" is refused for an Int32 column; any
                // other type accepts any text.
                switch (strDataType)
                {
                    //System.Decimal
                    case "System.Decimal":
                        if (!Decimal.TryParse(strCurrentText, out _))
                            bCanContinue = false;
                        break;
                    //System.Int32
                    case "System.Int32":
                        if (!int.TryParse(strCurrentText, out _))
                            bCanContinue = false;
                        break;
                    //System.String
                    case "System.String":
                        break;
                    default:
                        break;
                }
                if (!bCanContinue)
                {
                    // On bad input the mapping is left unchanged while the cell keeps the rejected
                    // text.
                    MessageBox.Show("输入格式不正确，请重新输入。");
                    return;
                }
                // The limit is 20 units as counted by GetBytesOfString: twenty ASCII characters or
                // ten Chinese characters pass, while eleven Chinese characters count 22, are
                // refused and the cell is blanked.
                if (GetBytesOfString(strCurrentText) > 20)
                {
                    MessageBox.Show("输入内容超出限制，请重新输入。");
                    dgvCnas.CurrentCell.Value = "";
                    return;
                }
                //开始保存
                List<CnasConditionMapValue> lstMapFixed = syncInstrument.lstFixedValue.Where(s => s.TableName == strCurrentTable && s.ColumnName == strCurrentColumn).ToList();
                // A new mapping takes the row's condition; otherwise only the first match is
                // changed, getting its condition refreshed from the grid and its value replaced.
                if (lstMapFixed.Count < 1)//新增
                {
                    CnasConditionMapValue mapFixed = new CnasConditionMapValue();
                    mapFixed.TableName = strCurrentTable;
                    mapFixed.ColumnName = strCurrentColumn;
                    mapFixed.Value = strCurrentText;
                    GiveConditionByShow(mapFixed, strCurrentCondition);
                    syncInstrument.lstFixedValue.Add(mapFixed);
                }
                else//修改
                {
                    GiveConditionByShow(lstMapFixed[0], strCurrentCondition);
                    lstMapFixed[0].Value = strCurrentText;

                }
            }

        }

        /// <summary>
        /// 获取字符串的字符长度，中文按两个字符计
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public int GetBytesOfString(string Text)
        {
            int count = 0;
            // Encoding.Unicode gives two little-endian bytes per UTF-16 unit. Each even-index byte
            // adds 1 and the following high byte adds 1 more only when it is non-zero, so
            // characters below U+0100 count 1 and others count 2. Example: "ab中" is 61 00 62 00 2D
            // 4E, giving 1+1+2 = 4; a character outside the BMP counts 4.
            byte[] tmp = Encoding.Unicode.GetBytes(Text);
            for (int i = 0; i < tmp.GetLength(0); i++)
            {
                if (i % 2 == 0)
                {
                    count += 1;
                }
                else
                {
                    if (tmp[i] > 0)
                        count += 1;
                }
            }
            return count;
        }

        /// <summary>
        /// 根据界面中选择的条件，给映射实体条件赋值
        /// </summary>
        /// <param name="cnasFixed"></param>
        /// <param name="strCurrentCondition"></param>
        public void GiveConditionByShow(CnasConditionMapValue cnasFixed, string strCurrentCondition)
        {
            // Text that matches no case, including the empty string, leaves the existing Condition
            // as it was.
            switch (strCurrentCondition)
            {
                case "连接":
                    cnasFixed.Condition = MapCondition.Connec;
                    break;
                case "若...则...":
                    cnasFixed.Condition = MapCondition.IfThen;
                    break;
                case "截取":
                    cnasFixed.Condition = MapCondition.Substring;
                    break;
                case "除以":
                    cnasFixed.Condition = MapCondition.Divided;
                    break;
                case "乘以":
                    cnasFixed.Condition = MapCondition.Multiply;
                    break;
                case "小数位数":
                    cnasFixed.Condition = MapCondition.PointNumber;
                    break;
                case "等于":
                    cnasFixed.Condition = MapCondition.Equals;
                    break;
                case "数值相加(减)":
                    cnasFixed.Condition = MapCondition.AddSubtract;
                    break;
                case "截断开头(结尾)":
                    cnasFixed.Condition = MapCondition.StartEndSubstring;
                    break;

            }

        }

        /// <summary>
        /// 根据映射实体条件给界面条件赋值
        /// </summary>
        /// <param name="cnasFixed"></param>
        /// <returns></returns>
        public string GiveShowByCondition(CnasConditionMapValue cnasFixed)
        {
            // Any Condition value not listed below is shown as an empty string.
            string strRet = "";
            switch (cnasFixed.Condition)
            {
                case MapCondition.Equals:
                    strRet = "等于";
                    break;
                case MapCondition.Connec:
                    strRet = "连接";
                    break;
                case MapCondition.IfThen:
                    strRet = "若...则...";
                    break;
                case MapCondition.Divided:
                    strRet = "除以";
                    break;
                case MapCondition.Multiply:
                    strRet = "乘以";
                    break;
                case MapCondition.Substring:
                    strRet = "截取";
                    break;
                case MapCondition.PointNumber:
                    strRet = "小数位数";
                    break;
                case MapCondition.AddSubtract:
                    strRet = "数值相加(减)";
                    break;
                case MapCondition.StartEndSubstring:
                    strRet = "截断开头(结尾)";
                    break;

            }

            return strRet;

        }


        private void dgvCnas_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number into the row header, so row index 0 shows "1",
            // right-aligned and vertically centred; the rectangle stops 4 pixels short of the
            // header width so the text keeps clear of the header's edge.
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.dgvCnas.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.dgvCnas.RowHeadersDefaultCellStyle.Font,
                rectangle, dgvCnas.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void dgvCnas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a column header has no row to work on.
            if (e.RowIndex < 0)
                return;
            // A double-click on the condition column places the condition drop-down over the
            // current cell.
            if (e.ColumnIndex == condition.Index)
            {
                ShowConditionValue();
            }
            // In the Value column, five conditions open a dialog that builds the value; for 等于,
            // 除以, 乘以 and 小数位数 nothing opens, and the value is typed into the cell and saved by
            // CellEndEdit.
            if (e.ColumnIndex == Value.Index)
            {
                // Without a condition there is no dialog to choose, and calling ToString below
                // would need a value.
                if (dgvCnas.Rows[e.RowIndex].Cells["condition"].Value == null)
                    return;
                if (dgvCnas.Rows[e.RowIndex].Cells["condition"].Value.ToString() == "连接")
                {
                    // A draft mapping carries the row's table, column and condition, plus the
                    // cell's current text, into the dialog; the draft itself is added to the list
                    // only when no mapping exists yet.
                    CnasConditionMapValue cnasFixed = new CnasConditionMapValue()
                    {
                        TableName = dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value.ToString(),
                        ColumnName = dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value.ToString(),
                        Condition = MapCondition.Connec
                    };
                    if (dgvCnas.Rows[e.RowIndex].Cells["Value"].Value != null)
                        cnasFixed.Value = dgvCnas.Rows[e.RowIndex].Cells["Value"].Value.ToString();
                    frmConditionParam Cnasform = new frmConditionParam(syncInstrument, cnasFixed);
                    // The result is taken only on OK with a non-empty conditionvalue.Value;
                    // cancelling or returning nothing leaves both the cell and the list unchanged.
                    if (Cnasform.ShowDialog() == DialogResult.OK)
                    {
                        if (Cnasform.conditionvalue.Value != null && Cnasform.conditionvalue.Value.ToString() != "")
                        {
                            // Dialog results are stored without the type and 20-unit checks of
                            // CellEndEdit; the CellValueChanged raised by this assignment is
                            // ignored for the Value column.
                            dgvCnas.Rows[e.RowIndex].Cells["Value"].Value = Cnasform.conditionvalue.Value;
                            List<CnasConditionMapValue> lstMapFixed = syncInstrument.lstFixedValue.Where(s => s.TableName == cnasFixed.TableName && s.ColumnName == cnasFixed.ColumnName).ToList();
                            if (lstMapFixed.Count < 1)//新增
                            {
                                cnasFixed.Value = Cnasform.conditionvalue.Value;
                                syncInstrument.lstFixedValue.Add(cnasFixed);
                            }
                            else//修改
                            {
                                // An existing mapping also takes this block's condition, so a row
                                // switched to this condition is stored with it even if its mapping
                                // was made under another.
                                lstMapFixed[0].Condition = cnasFixed.Condition;
                                lstMapFixed[0].Value = Cnasform.conditionvalue.Value;
                            }
                        }
                    }
                    // A form shown with ShowDialog is hidden rather than disposed when it closes,
                    // so each dialog is disposed explicitly.
                    Cnasform.Dispose();
                }
                // The remaining blocks repeat the same draft, dialog and add-or-update steps for
                // the other conditions, each with its own dialog type; the 连接, 若...则... and
                // 数值相加(减) dialogs also receive syncInstrument.
                if (dgvCnas.Rows[e.RowIndex].Cells["condition"].Value.ToString() == "若...则...")
                {
                    CnasConditionMapValue cnasFixed = new CnasConditionMapValue()
                    {
                        TableName = dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value.ToString(),
                        ColumnName = dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value.ToString(),
                        Condition = MapCondition.IfThen
                    };
                    if (dgvCnas.Rows[e.RowIndex].Cells["Value"].Value != null)
                        cnasFixed.Value = dgvCnas.Rows[e.RowIndex].Cells["Value"].Value.ToString();
                    frmIfThenParams IfThenform = new frmIfThenParams(syncInstrument, cnasFixed);
                    if (IfThenform.ShowDialog() == DialogResult.OK)
                    {
                        if (IfThenform.conditionvalue.Value != null && IfThenform.conditionvalue.Value.ToString() != "")
                        {

                            dgvCnas.Rows[e.RowIndex].Cells["Value"].Value = IfThenform.conditionvalue.Value;
                            List<CnasConditionMapValue> lstMapFixed = syncInstrument.lstFixedValue.Where(s => s.TableName == cnasFixed.TableName && s.ColumnName == cnasFixed.ColumnName).ToList();
                            if (lstMapFixed.Count < 1)//新增
                            {
                                cnasFixed.Value = IfThenform.conditionvalue.Value;
                                syncInstrument.lstFixedValue.Add(cnasFixed);
                            }
                            else//修改
                            {
                                lstMapFixed[0].Condition = cnasFixed.Condition;
                                lstMapFixed[0].Value = IfThenform.conditionvalue.Value;
                            }
                        }
                    }
                    IfThenform.Dispose();
                }
                if (dgvCnas.Rows[e.RowIndex].Cells["condition"].Value.ToString() == "截取")
                {
                    CnasConditionMapValue cnasFixed = new CnasConditionMapValue()
                    {
                        TableName = dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value.ToString(),
                        ColumnName = dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value.ToString(),
                        Condition = MapCondition.Substring
                    };
                    if (dgvCnas.Rows[e.RowIndex].Cells["Value"].Value != null)
                        cnasFixed.Value = dgvCnas.Rows[e.RowIndex].Cells["Value"].Value.ToString();
                    // The substring dialog receives only the draft, not the sync item.
                    frmSplitParam Substringform = new frmSplitParam(cnasFixed);
                    if (Substringform.ShowDialog() == DialogResult.OK)
                    {
                        if (Substringform.conditionvalue.Value != null && Substringform.conditionvalue.Value.ToString() != "")
                        {

                            dgvCnas.Rows[e.RowIndex].Cells["Value"].Value = Substringform.conditionvalue.Value;

                            List<CnasConditionMapValue> lstMapFixed = syncInstrument.lstFixedValue.Where(s => s.TableName == cnasFixed.TableName && s.ColumnName == cnasFixed.ColumnName).ToList();
                            if (lstMapFixed.Count < 1)//新增
                            {
                                cnasFixed.Value = Substringform.conditionvalue.Value;
                                syncInstrument.lstFixedValue.Add(cnasFixed);
                            }
                            else//修改
                            {
                                lstMapFixed[0].Condition = cnasFixed.Condition;
                                lstMapFixed[0].Value = Substringform.conditionvalue.Value;
                            }
                        }
                    }
                    Substringform.Dispose();
                }
                if (dgvCnas.Rows[e.RowIndex].Cells["condition"].Value.ToString() == "截断开头(结尾)")
                {
                    CnasConditionMapValue cnasFixed = new CnasConditionMapValue()
                    {
                        TableName = dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value.ToString(),
                        ColumnName = dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value.ToString(),
                        Condition = MapCondition.StartEndSubstring
                    };
                    if (dgvCnas.Rows[e.RowIndex].Cells["Value"].Value != null)
                        cnasFixed.Value = dgvCnas.Rows[e.RowIndex].Cells["Value"].Value.ToString();
                    frmStartEndSubstring StartEndform = new frmStartEndSubstring(cnasFixed);
                    if (StartEndform.ShowDialog() == DialogResult.OK)
                    {
                        if (StartEndform.conditionvalue.Value != null && StartEndform.conditionvalue.Value.ToString() != "")
                        {

                            dgvCnas.Rows[e.RowIndex].Cells["Value"].Value = StartEndform.conditionvalue.Value;

                            List<CnasConditionMapValue> lstMapFixed = syncInstrument.lstFixedValue.Where(s => s.TableName == cnasFixed.TableName && s.ColumnName == cnasFixed.ColumnName).ToList();
                            if (lstMapFixed.Count < 1)//新增
                            {
                                cnasFixed.Value = StartEndform.conditionvalue.Value;
                                syncInstrument.lstFixedValue.Add(cnasFixed);
                            }
                            else//修改
                            {
                                lstMapFixed[0].Condition = cnasFixed.Condition;
                                lstMapFixed[0].Value = StartEndform.conditionvalue.Value;
                            }
                        }
                    }
                    StartEndform.Dispose();
                }
                if (dgvCnas.Rows[e.RowIndex].Cells["condition"].Value.ToString() == "数值相加(减)")
                {
                    CnasConditionMapValue cnasFixed = new CnasConditionMapValue()
                    {
                        TableName = dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value.ToString(),
                        ColumnName = dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value.ToString(),
                        Condition = MapCondition.AddSubtract
                    };
                    if (dgvCnas.Rows[e.RowIndex].Cells["Value"].Value != null)
                        cnasFixed.Value = dgvCnas.Rows[e.RowIndex].Cells["Value"].Value.ToString();
                    frmAddSubtract Valueform = new frmAddSubtract(syncInstrument, cnasFixed);
                    if (Valueform.ShowDialog() == DialogResult.OK)
                    {
                        if (Valueform.conditionvalue.Value != null && Valueform.conditionvalue.Value.ToString() != "")
                        {

                            dgvCnas.Rows[e.RowIndex].Cells["Value"].Value = Valueform.conditionvalue.Value;

                            List<CnasConditionMapValue> lstMapFixed = syncInstrument.lstFixedValue.Where(s => s.TableName == cnasFixed.TableName && s.ColumnName == cnasFixed.ColumnName).ToList();
                            if (lstMapFixed.Count < 1)//新增
                            {
                                cnasFixed.Value = Valueform.conditionvalue.Value;
                                syncInstrument.lstFixedValue.Add(cnasFixed);
                            }
                            else//修改
                            {
                                lstMapFixed[0].Condition = cnasFixed.Condition;
                                lstMapFixed[0].Value = Valueform.conditionvalue.Value;
                            }
                        }
                    }
                    Valueform.Dispose();
                }
                // Commits any edit still open on the current cell; when one is open this raises
                // CellEndEdit, which validates whatever text the cell then holds.
                dgvCnas.EndEdit();
            }
        }

        /// <summary>
        /// 一键清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Each guard returns without changing anything; an unbound or empty grid has nothing
            // to clear.
            if (syncInstrument == null)
                return;
            if (syncInstrument.lstFixedValue == null)
                return;
            if (dgvCnas == null)
                return;
            if (dgvCnas.Rows.Count <= 0)
                return;
            foreach (DataGridViewRow dgvr in dgvCnas.Rows)
            {
                // Blanking the condition cell raises CellValueChanged, which adds a mapping for
                // any row that had none, so the list is cleared only after this loop to remove
                // those entries as well.
                dgvr.Cells["condition"].Value = "";
                dgvr.Cells["Value"].Value = "";
            }
            syncInstrument.lstFixedValue.Clear();
        }

        private void dgvCnas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header notifications are ignored here.
            if (e.RowIndex < 0)
                return;
            // Only a condition change updates the list here; this is how picking a condition
            // before any value already creates the row's mapping.
            if (e.ColumnIndex == condition.Index)
            {
                //判断目标表中该格子是否有值，有的话显示出来并且Condintion改为等于
                if (dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value == null)
                    return;
                if (dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value == null)
                    return;
                if (dgvCnas.Rows[e.RowIndex].Cells["DataType"].Value == null)
                    return;
                // Table, column, type and condition cells must all hold a value; an empty Value
                // cell is stored as "".
                if (dgvCnas.Rows[e.RowIndex].Cells["Condition"].Value == null)
                    return;
                string strCurrentTable = dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value.ToString();
                string strCurrentColumn = dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value.ToString();
                string dataType = dgvCnas.Rows[e.RowIndex].Cells["DataType"].Value.ToString();

                string strCurrentCondition = dgvCnas.Rows[e.RowIndex].Cells["Condition"].Value.ToString();
                string strValue = dgvCnas.Rows[e.RowIndex].Cells["Value"].Value == null ? "" : dgvCnas.Rows[e.RowIndex].Cells["Value"].Value.ToString();
                List<CnasConditionMapValue> lstMapFixed = syncInstrument.lstFixedValue.Where(s => s.TableName == strCurrentTable && s.ColumnName == strCurrentColumn).ToList();
                // Example: choosing 乘以 on an unmapped row adds a mapping with Value "" and
                // Condition Multiply; typing 2 in the Value cell later lets CellEndEdit find it
                // and set Value to "2". For an existing mapping only the condition changes and the
                // stored value stays.
                if (lstMapFixed.Count < 1)//新增
                {
                    CnasConditionMapValue cnasFixed = new CnasConditionMapValue();
                    cnasFixed.TableName = strCurrentTable;
                    cnasFixed.ColumnName = strCurrentColumn;
                    cnasFixed.Value = strValue;
                    GiveConditionByShow(cnasFixed, strCurrentCondition);
                    syncInstrument.lstFixedValue.Add(cnasFixed);
                }
                else//修改
                {
                    GiveConditionByShow(lstMapFixed[0], strCurrentCondition);
                }

            }
        }

        private void dgvCnas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any click on a grid cell hides the drop-down without changing the row's condition.
            cbxConditionValue.Visible = false;
        }

        private void ShowConditionValue()
        {
            // GetCellDisplayRectangle returns grid-relative coordinates clipped to the visible
            // part of the cell, which is why the drop-down is placed inside dgvCnas.Controls
            // rather than on the form.
            Rectangle rect = dgvCnas.GetCellDisplayRectangle(dgvCnas.CurrentCell.ColumnIndex, dgvCnas.CurrentCell.RowIndex, true);
            this.cbxConditionValue.Size = rect.Size;
            this.cbxConditionValue.Top = rect.Top;
            this.cbxConditionValue.Left = rect.Left;
            // DropDownList allows only the listed conditions, so the cell never receives free text
            // from this control.
            this.cbxConditionValue.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxConditionValue.FormattingEnabled = true;
            this.cbxConditionValue.Visible = true;
            // The control is added to the grid only the first time; later double-clicks just move
            // and resize it.
            if (!dgvCnas.Controls.Contains(this.cbxConditionValue))
                dgvCnas.Controls.Add(this.cbxConditionValue);
        }
    }
}
