/*
 * Lets the user build a list of filter conditions for the source table of a sync item, and hands
 * the result back through the sourceDataFilterHandler delegate when OK is pressed. The constructor
 * keeps what GlobalCommonOperation.Clone returns for the item's saved conditions. Load then reads
 * the table's columns, either from the whole data set (mode "0") or from the table's own
 * structure, and binds the conditions to the grid. The grid's columns are all read-only:
 * double-clicking a cell lays one of three drop-downs, or a text box, over it instead, and their
 * change events write straight into the bound row. Operators are held in the rows either as
 * Chinese names, when picked here, or as symbols such as "<>", when loaded; CellFormatting
 * displays names and btnOK_Click turns names into symbols.
 */
using CnasSynchronusClient;
using CnasSynchrousModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CNAS_DBSync
{
    public partial class frmSourceFilter : Form
    {
        //变量
        public SyncInstrumentItemInfo syncInstrumentItem = new SyncInstrumentItemInfo();
        /// <summary>
        /// Callback that receives the finished SourceDataFilter in btnOK_Click. It is called
        /// directly, so the caller has to set it before the user presses OK.
        /// </summary>
        public SourceDataFilterHandler sourceDataFilterHandler;
        /// <summary>
        /// Source of the column list for cbxTableColumns and of each column's DataType for the
        /// operator choice. It stays an empty table when Load finds no matching table, which leaves
        /// the column drop-down empty.
        /// </summary>
        public DataTable dtCurrentTableStruct = new DataTable();//表结构
        /// <summary>
        /// Operators offered for numeric and DateTime columns; each name maps to a symbol in
        /// ConvertShowAlgorithmToValue, e.g. 不大于 becomes &lt;=.
        /// </summary>
        private List<string> lstIntOrDouble = new List<string> { "等于", "不等于", "大于", "小于", "不大于", "不小于" };
        /// <summary>
        /// Operators offered for text columns and for every other column type; 包含 and 不包含 map to
        /// like and not like.
        /// </summary>
        private List<string> lstText = new List<string> { "等于", "不等于", "包含", "不包含" };
        /// <summary>
        /// Entries of the condition-value drop-down. The first opens a free-text box; the other
        /// three write a fixed RegEx:-prefixed pattern into the row (see
        /// cbxConditionValue_SelectedIndexChanged).
        /// </summary>
        private List<string> lstConditionValueType = new List<string>
        {
            "{自定义...}",
            "RegEx:{全数字}",
            "RegEx:{英文+数字}",
            "RegEx:{中文+数字}"
        };

        /// <summary>
        /// Selects how Load reads the table: "0" pulls every table through GetInstrumentData and
        /// picks this one by name, while any other value asks GetInstrumentDataStruct for the named
        /// table alone.
        /// </summary>
        public string strTableInfoMode { get; set; }
        /// <summary>
        /// Working list bound to the grid, which rows are added to and removed from. The finished
        /// filter is built from the grid rows in btnOK_Click, not read from this list.
        /// </summary>
        public List<FilterCondition> lstFilterConditions { get; set; }
        /// <summary>
        /// strTableInfoMode=="0" 系统配置模式
        /// strTableInfoMode=="1" 表结构配置模式
        /// </summary>
        /// <param name="syncInstrumentItem"></param>
        /// <param name="strTableInfoMode"></param>
        public frmSourceFilter(SyncInstrumentItemInfo syncInstrumentItem,string strTableInfoMode)
        {
            InitializeComponent();
            this.syncInstrumentItem = syncInstrumentItem;
            this.strTableInfoMode = strTableInfoMode;
            // A missing filter or condition list starts the form empty; otherwise the form works
            // on whatever GlobalCommonOperation.Clone returns for the saved conditions.
            if (syncInstrumentItem.SourceFilter == null || syncInstrumentItem.SourceFilter.lstFilterConditions == null)
                lstFilterConditions = new List<FilterCondition>();
            else
                lstFilterConditions = GlobalCommonOperation.Clone(syncInstrumentItem.SourceFilter.lstFilterConditions);
            // Without this, binding a BindingList<FilterCondition> would add a column for each
            // public property of FilterCondition, such as TableName, next to the four designer
            // columns.
            dgvConditions.AutoGenerateColumns = false;
        }

        private void frmSourceFilter_Load(object sender, System.EventArgs e)
        {
            // An item without parameters leaves the form with no table name and none of the
            // overlay controls created; the null checks in dgvConditions_CellClick and
            // dgvConditions_MouseClick cover that case.
            if (syncInstrumentItem == null)
                return;
            if (syncInstrumentItem.LstSyncPramas == null)
                return;
            if (syncInstrumentItem.LstSyncPramas.Count <= 0)
                return;
            //获取表信息
            txtCurrentTableName.Text = syncInstrumentItem.LstSyncPramas[0].SourceTable;
            // Only the first sync parameter's SourceTable is filtered. In mode "0" the data source
            // gets three empty arguments and the table is looked up by name in the returned
            // dictionary; a missing name keeps the empty dtCurrentTableStruct.
            if (strTableInfoMode == "0")
            {
                InstrumentData InstruData = InstrumentDataFact.CreateInstrumentDataSource(syncInstrumentItem.SyncInstrumentDSInfo, new object[] { "", "", "" });
                Dictionary<string, DataTable> tabaleCollective = InstruData.GetInstrumentData();
                if (tabaleCollective.ContainsKey(txtCurrentTableName.Text))
                    dtCurrentTableStruct = tabaleCollective[txtCurrentTableName.Text];
            }
            else
            {
                // Any other mode passes the table name as the first argument and takes the
                // structure directly.
                InstrumentData InstruData = InstrumentDataFact.CreateInstrumentDataSource(syncInstrumentItem.SyncInstrumentDSInfo, new object[] { txtCurrentTableName.Text,"","" });
                dtCurrentTableStruct = InstruData.GetInstrumentDataStruct();
            }

            // The column drop-down is filled from dtCurrentTableStruct, so it has to be built
            // after the table is read; the other three overlays do not depend on it.
            InitalColumnComboBox(dtCurrentTableStruct);
            InitalAlgorithmComboBox();
            InitalConditionValueComboBox();
            IntitalConditionValueTextBox();
            if (syncInstrumentItem.SourceFilter == null)
                syncInstrumentItem.SourceFilter = new SourceDataFilter();
            // ConvertLinkTypeToShow calls ToLower, so a null link type is replaced with an empty
            // string first; an empty string shows as 与.
            if (syncInstrumentItem.SourceFilter.FilterConditionLinkType == null)
                syncInstrumentItem.SourceFilter.FilterConditionLinkType = "";
            cbxConditionLink.Text = ConvertLinkTypeToShow(syncInstrumentItem.SourceFilter.FilterConditionLinkType);
            if (lstFilterConditions == null)
                lstFilterConditions = new List<FilterCondition>();
            // Binding an empty list first makes the grid drop its rows before the wrapped list is
            // bound. BindingList wraps lstFilterConditions without copying it, so values written
            // into bound cells land on the FilterCondition objects in that list.
            dgvConditions.DataSource = new BindingList<FilterCondition>();
            dgvConditions.DataSource = new BindingList<FilterCondition>(lstFilterConditions);
        }

        /// <summary>
        /// 列名动态combox
        /// </summary>
        /// <param name="dtCurrentTableStruct"></param>
        private void InitalColumnComboBox(DataTable dtCurrentTableStruct)
        {
            // Created in code and hidden; it is not added to the grid until
            // ShowConditionColumnSelect places it over a cell.
            cbxTableColumns = new ComboBox();
            cbxTableColumns.SelectedIndexChanged += cbxTableColumns_SelectedIndexChanged;
            cbxTableColumns.SelectionChangeCommitted += cbxTableColumns_SelectionChangedCommitted;
            DataTable dtTableColumns = new DataTable();
            dtTableColumns.Columns.Add("InstruFieldName");
            dtTableColumns.Columns.Add("InstruDataType");
            // Each row holds a column's name, which is displayed, and its DataType, which is the
            // selected value. Picking a name therefore also yields the type that goes into the
            // hidden ColumnDataType cell.
            foreach (DataColumn dtc in dtCurrentTableStruct.Columns)
            {
                dtTableColumns.Rows.Add(new object[] { dtc.ColumnName, dtc.DataType });
            }
            cbxTableColumns.DataSource = dtTableColumns;
            cbxTableColumns.DisplayMember = "InstruFieldName";
            cbxTableColumns.ValueMember = "InstruDataType";
            cbxTableColumns.Visible = false;
        }


        /// <summary>
        /// 算法动态combox
        /// </summary>
        private void InitalAlgorithmComboBox()
        {
            // Gets no items here; ShowConditionAlgorithm binds lstIntOrDouble or lstText according
            // to the type of the row's column.
            cbxAlgorithm = new ComboBox();
            cbxAlgorithm.SelectedIndexChanged += cbxAlgorithm_SelectedIndexChanged;
            cbxAlgorithm.SelectionChangeCommitted += cbxAlgorithm_SelectionChangedCommitted;
            cbxAlgorithm.Visible = false;
        }

        /// <summary>
        /// 条件值动态combox
        /// </summary>
        private void InitalConditionValueComboBox()
        {
            cbxConditionValue = new ComboBox();
            cbxConditionValue.SelectedIndexChanged += cbxConditionValue_SelectedIndexChanged;
            cbxConditionValue.SelectionChangeCommitted += cbxConditionValue_SelectionChangedCommitted;
            cbxConditionValue.Visible = false;
            // Bound now, so its four entries are ready when ShowConditionValue first shows it.
            cbxConditionValue.DataSource = lstConditionValueType;
        }

        /// <summary>
        ///  条件值动态TextBox
        /// </summary>
        private void IntitalConditionValueTextBox()
        {
            // Used only for the {自定义...} entry. ShowTextBox places and fills it, and its Leave
            // handler writes the text back.
            txtConditionValue = new TextBox();
            txtConditionValue.Leave += txtConditionValue_Leave;
        }

        /// <summary>
        /// 实时选择commit后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxConditionValue_SelectionChangedCommitted(object sender, System.EventArgs e)
        {
            // A pick by the user closes the overlay. The value was already written by the
            // SelectedIndexChanged handler, which also reacts to selections made by code.
            cbxConditionValue.Visible = false;
        }

        /// <summary>
        /// 实时选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxConditionValue_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Writes into whichever row is current; without a current cell there is no row to
            // change.
            if (dgvConditions.CurrentCell == null)
                return;
            string strRegExValue = "";
            // Each preset writes its pattern, with the RegEx: prefix, into the condition value and
            // sets the operator to the name 等于, which btnOK_Click later turns into =.
            switch (cbxConditionValue.Text)
            {
                case "RegEx:{全数字}":
                    strRegExValue = "RegEx:^[1-9]\\d*$";
                    dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ConditionValue"].Value = strRegExValue;//条件值
                    dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["Algorithm"].Value = "等于";//运算符
                    break;
                case "RegEx:{英文+数字}":
                    strRegExValue = "RegEx:[a-zA-Z][0-9]";
                    dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ConditionValue"].Value = strRegExValue;//条件值
                    dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["Algorithm"].Value = "等于";//运算符
                    break;
                case "RegEx:{中文+数字}":
                    strRegExValue = "RegEx:[\\u4e00-\\u9fa5][0-9]";
                    dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ConditionValue"].Value = strRegExValue;//条件值
                    dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["Algorithm"].Value = "等于";//运算符
                    break;
                // The custom entry, and any unmatched text, opens the text box over the cell with
                // the current value prefilled; e.g. a row holding abc shows abc for editing.
                case "{自定义...}":
                default:
                    string strConditionValue = "";
                    if (dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ConditionValue"].Value != null)
                        strConditionValue = dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ConditionValue"].Value.ToString();
                    ShowTextBox(strConditionValue);
                    break;
            }
        }

        /// <summary>
        /// 实时选择commit后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxAlgorithm_SelectionChangedCommitted(object sender, System.EventArgs e)
        {
            // Hides the operator overlay after a user pick; the cell already holds the name
            // written by cbxAlgorithm_SelectedIndexChanged.
            cbxAlgorithm.Visible = false;
        }

        /// <summary>
        /// 实时选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxAlgorithm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (dgvConditions.CurrentCell == null)
                return;
            // Stores the Chinese name (e.g. 大于), not the symbol. The grid shows it unchanged
            // because ConvertAlgorithmValueToShow returns an empty string for names.
            dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["Algorithm"].Value = cbxAlgorithm.Text;
        }

        /// <summary>
        /// 实时选择commit后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxTableColumns_SelectionChangedCommitted(object sender, System.EventArgs e)
        {
            // Hides the column overlay once the user has picked.
            cbxTableColumns.Visible = false;
        }

        /// <summary>
        /// 实时选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxTableColumns_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (dgvConditions.CurrentCell == null)
                return;
            // Name and type are written together so that the hidden ColumnDataType cell follows
            // the chosen column; btnOK_Click skips a row whose type is still null. The operator
            // already in the row is left as it was.
            dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ColumnName"].Value = cbxTableColumns.Text;
            dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ColumnDataType"].Value = cbxTableColumns.SelectedValue;
        }

        /// <summary>
        /// Maps the stored link type to the drop-down text, ignoring case. "OR" or "or" gives 或;
        /// "and", an empty string or any other value gives 与. A null argument would fail at
        /// ToLower, which Load prevents.
        /// </summary>
        private string ConvertLinkTypeToShow(string filterConditionLinkType)
        {
            string strReValue = "";
            switch (filterConditionLinkType.ToLower())
            {
                case "or":
                    strReValue = "或";
                    break;
                case "and":
                default:
                    strReValue = "与";
                    break;
            }
            return strReValue;
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // With 15 conditions already in the list, a new one is refused.
            if (lstFilterConditions.Count == 15)
            {
                MessageBox.Show("最多增加15项条件。");
                return;
            }
            // A new condition carries only the table name. Its column, operator and value stay
            // null until the overlays fill them, and btnOK_Click skips it if they are left that
            // way.
            FilterCondition filterCondition = new FilterCondition();
            filterCondition.TableName = txtCurrentTableName.Text;
            lstFilterConditions.Add(filterCondition);
            // The condition was added to the list directly, not through a BindingList, so the grid
            // learns of it only by rebinding. With AllowUserToAddRows off, the last grid row is
            // the new condition, and its Cells[1], the operator cell, becomes current.
            dgvConditions.DataSource = new BindingList<FilterCondition>();
            dgvConditions.DataSource = new BindingList<FilterCondition>(lstFilterConditions);
            dgvConditions.CurrentCell = dgvConditions.Rows[dgvConditions.Rows.Count - 1].Cells[1];
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // All three visible values must be set, so a freshly added row whose cells are still
            // null cannot be removed this way.
            if (dgvConditions.CurrentCell == null)
                return;
            if (dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ColumnName"].Value == null)
                return;
            if (dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ConditionValue"].Value == null)
                return;
            if (dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["Algorithm"].Value == null)
                return;
            string strColumnName = dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ColumnName"].Value.ToString();
            string strConditionValue = dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ConditionValue"].Value.ToString();
            string strAlgorithm = dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["Algorithm"].Value.ToString();
            // Matches on column, operator and value while ignoring type and table name, so every
            // condition with the same three values goes at once; e.g. two identical rows disappear
            // together. ToList takes the matches first, so the deferred query is not enumerated
            // while the list changes.
            IEnumerable<FilterCondition> lstFilterCondition = lstFilterConditions.
                Where(s => s.ColumnName == strColumnName && s.Algorithm == strAlgorithm && s.ConditionValue == strConditionValue);
            if (lstFilterCondition.Count() > 0)
            {
                foreach (var item in lstFilterCondition.ToList())
                {
                    lstFilterConditions.Remove(item);
                }
                // Rebinds so that the grid reflects the removals, which were made on the list
                // directly.
                dgvConditions.DataSource = new BindingList<FilterCondition>(lstFilterConditions);
            }
        }

        private void dgvConditions_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Editing a cell closes the column and operator overlays; the value overlays are left
            // to CellClick and MouseClick.
            cbxTableColumns.Visible = false;
            cbxAlgorithm.Visible = false;
        }
        private void dgvConditions_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            cbxTableColumns.Visible = false;
            cbxAlgorithm.Visible = false;
        }
        private void dgvConditions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvConditions.CurrentCell == null)
                return;
            // Picks the overlay by the column of the current cell; the hidden ColumnDataType
            // column has none.
            if (dgvConditions.CurrentCell.ColumnIndex == ColumnName.Index)//列名
            {
                ShowConditionColumnSelect();//展示下拉
            }
            if (dgvConditions.CurrentCell.ColumnIndex == Algorithm.Index)//条件算法
            {
                ShowConditionAlgorithm();//展示下拉
            }
            if (dgvConditions.CurrentCell.ColumnIndex == ConditionValue.Index)//条件值
            {
                ShowConditionValue();//展示下拉
            }
        }

        private void ShowConditionColumnSelect()
        {
            // GetCellDisplayRectangle returns coordinates relative to the grid, which is why the
            // overlay is added to dgvConditions.Controls. With cutOverflow true, a partly
            // scrolled-out cell gives only its visible part.
            Rectangle rect = dgvConditions.GetCellDisplayRectangle(dgvConditions.CurrentCell.ColumnIndex, dgvConditions.CurrentCell.RowIndex, true);
            cbxTableColumns.Size = rect.Size;
            cbxTableColumns.Top = rect.Top;
            cbxTableColumns.Left = rect.Left;

            cbxTableColumns.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxTableColumns.FormattingEnabled = true;
            cbxTableColumns.Visible = true;

            // The control is added only once; later calls just move it and show it.
            if (!(dgvConditions.Controls.Contains(cbxTableColumns)))
                dgvConditions.Controls.Add(cbxTableColumns);
        }

        private void ShowConditionAlgorithm()
        {
            // Binding a new list selects its first item, at the latest when the drop-down joins the
            // grid, and that writes it into the row: an operator the row already has is put back.
            object objAlgorithm = dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["Algorithm"].Value;
            string strColumnName = "";
            // The column name is used to look up the column's real DataType in dtCurrentTableStruct.
            if (dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ColumnName"].Value != null)
                strColumnName = dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ColumnName"].Value.ToString();
            // With no column chosen, the operator list keeps whatever was bound for an earlier
            // row, or stays empty on first use.
            if (strColumnName != "")
            {
                // Numeric types and DateTime get the comparison operators. Every other type,
                // including byte arrays, gets the text operators, and so does a column that the
                // table does not have.
                switch (dtCurrentTableStruct.Columns[strColumnName]?.DataType.ToString())
                {
                    case "System.DateTime"://日期
                    case "System.Double"://浮点
                    case "System.Int64":
                    case "System.Int32"://整数
                    case "System.Decimal":
                        cbxAlgorithm.DataSource = lstIntOrDouble;
                        break;
                    case "System.Byte[]" ://byte
                    case "System.String"://字符串
                    default:
                        cbxAlgorithm.DataSource = lstText;
                        break;
                }
            }
            Rectangle rect = dgvConditions.GetCellDisplayRectangle(dgvConditions.CurrentCell.ColumnIndex, dgvConditions.CurrentCell.RowIndex, true);
            cbxAlgorithm.Size = rect.Size;
            cbxAlgorithm.Top = rect.Top;
            cbxAlgorithm.Left = rect.Left;

            cbxAlgorithm.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxAlgorithm.FormattingEnabled = true;
            cbxAlgorithm.Visible = true;

            if (!(dgvConditions.Controls.Contains(cbxAlgorithm)))
                dgvConditions.Controls.Add(cbxAlgorithm);
            if (objAlgorithm != null)
                dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["Algorithm"].Value = objAlgorithm;
        }

        private void ShowConditionValue()
        {
            Rectangle rect = dgvConditions.GetCellDisplayRectangle(dgvConditions.CurrentCell.ColumnIndex, dgvConditions.CurrentCell.RowIndex, true);
            cbxConditionValue.Size = rect.Size;
            cbxConditionValue.Top = rect.Top;
            cbxConditionValue.Left = rect.Left;

            cbxConditionValue.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxConditionValue.FormattingEnabled = true;
            cbxConditionValue.Visible = true;

            if (!(dgvConditions.Controls.Contains(cbxConditionValue)))
                dgvConditions.Controls.Add(cbxConditionValue);
        }


        private void ShowTextBox(string strConditionValue)
        {
            Rectangle rect = dgvConditions.GetCellDisplayRectangle(dgvConditions.CurrentCell.ColumnIndex, dgvConditions.CurrentCell.RowIndex, true);
            txtConditionValue.Size = rect.Size;
            txtConditionValue.Top = rect.Top;
            txtConditionValue.Left = rect.Left;
            txtConditionValue.Visible = true;
            // The text box keeps the raw value here; trimming happens only when the box is left.
            txtConditionValue.Text = strConditionValue;
            if (!(dgvConditions.Controls.Contains(txtConditionValue)))
                dgvConditions.Controls.Add(txtConditionValue);
        }

        /// <summary>
        /// Runs only after the box has had focus and lost it. ShowTextBox does not focus the box,
        /// so the user must click into it first. The trimmed text, e.g. " 12 " as 12, replaces the
        /// current row's condition value.
        /// </summary>
        private void txtConditionValue_Leave(object sender, System.EventArgs e)
        {
            txtConditionValue.Visible = false;
            dgvConditions.Rows[dgvConditions.CurrentCell.RowIndex].Cells["ConditionValue"].Value = txtConditionValue.Text.Trim();
        }


        /// <summary>
        /// Builds the result from the grid rows and hands it to sourceDataFilterHandler; the item
        /// itself is not updated here.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            SourceDataFilter sourceDataFilter = new SourceDataFilter();
            // Only the exact text 与 gives and; 或, or any other text, gives or.
            sourceDataFilter.FilterConditionLinkType = cbxConditionLink.Text == "与" ? "and" : "or";
            sourceDataFilter.lstFilterConditions = new List<FilterCondition>();
            foreach (DataGridViewRow item in dgvConditions.Rows)
            {
                // Rows missing a column, operator or type are dropped. A missing value becomes an
                // empty string, e.g. column Age, operator 大于, type System.Int32 and no value give
                // Age > with an empty value.
                if (item.Cells["ColumnName"].Value == null)
                    continue;
                if (item.Cells["Algorithm"].Value == null)
                    continue;
                if (item.Cells["ColumnDataType"].Value == null)
                    continue;
                if (item.Cells["ConditionValue"].Value == null)
                    item.Cells["ConditionValue"].Value = "";
                string strColumnName = item.Cells["ColumnName"].Value.ToString();
                string strConditionValue = item.Cells["ConditionValue"].Value.ToString();
                string strAlgorithm = item.Cells["Algorithm"].Value.ToString();
                string strColumnDataType = item.Cells["ColumnDataType"].Value.ToString();
                // The operator name is turned into its symbol. A row that already holds a symbol,
                // as loaded conditions do, passes through the default branch unchanged.
                FilterCondition filterCondition = new FilterCondition
                {
                    TableName = txtCurrentTableName.Text,
                    ColumnName = strColumnName,
                    ColumnDataType = strColumnDataType,
                    Algorithm = ConvertShowAlgorithmToValue(strAlgorithm),
                    ConditionValue = strConditionValue,
                };
                // Each row yields a new object, so duplicate detection depends on
                // FilterCondition's own equality.
                if(!sourceDataFilter.lstFilterConditions.Contains(filterCondition))
                    sourceDataFilter.lstFilterConditions.Add(filterCondition);
            }
            // The form closes as soon as the callback returns.
            sourceDataFilterHandler(sourceDataFilter);
            this.Close();
        }

        /// <summary>
        /// Turns the operator names from lstIntOrDouble and lstText into symbols; any other string,
        /// including a symbol such as &gt;=, is returned as it is.
        /// </summary>
        private string ConvertShowAlgorithmToValue(string strAlgorithm)
        {
            string strReValue = "";
            switch (strAlgorithm)
            {
                case "等于":
                    strReValue = "=";
                    break;
                case "不等于":
                    strReValue = "<>";
                    break;
                case "包含":
                    strReValue = "like";
                    break;
                case "不包含":
                    strReValue = "not like";
                    break;
                case "大于":
                    strReValue = ">";
                    break;
                case "小于":
                    strReValue = "<";
                    break;
                case "不大于":
                    strReValue = "<=";
                    break;
                case "不小于":
                    strReValue = ">=";
                    break;
                default:
                    strReValue = strAlgorithm;
                    break;
            }
            return strReValue;
        }

        /// <summary>
        /// Reverse of ConvertShowAlgorithmToValue for the eight symbols. Anything else, the Chinese
        /// names included, gives an empty string, which dgvConditions_CellFormatting treats as
        /// "keep the raw value".
        /// </summary>
        private string ConvertAlgorithmValueToShow(string Algorithm)
        {
            string strReValue = "";
            switch (Algorithm)
            {
                case "=":
                    strReValue = "等于";
                    break;
                case "<>":
                    strReValue = "不等于";
                    break;
                case "like":
                    strReValue = "包含";
                    break;
                case "not like":
                    strReValue = "不包含";
                    break;
                case ">":
                    strReValue = "大于";
                    break;
                case "<":
                    strReValue = "小于";
                    break;
                case "<=":
                    strReValue = "不大于";
                    break;
                case ">=":
                    strReValue = "不小于";
                    break;
            }
            return strReValue;
        }

        /// <summary>
        /// A single click on any cell hides every overlay. It is also the first click of a
        /// double-click, so CellDoubleClick then reopens the right overlay. The null checks cover a
        /// form whose Load returned before the overlays were created.
        /// </summary>
        private void dgvConditions_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (cbxTableColumns != null)
                cbxTableColumns.Visible = false;
            if (cbxAlgorithm != null)
                cbxAlgorithm.Visible = false;
            if (cbxConditionValue != null)
                cbxConditionValue.Visible = false;
            if (txtConditionValue != null)
                txtConditionValue.Visible = false;
        }

        private void dgvConditions_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The Algorithm column stores symbols such as "<>" but displays their Chinese names.
            if (e.ColumnIndex == Algorithm.Index)
            {
                if (e.Value != null)
                {
                    string strConditioin = ConvertAlgorithmValueToShow(e.Value.ToString());
                    // e.g. "<>" shows as 不等于, while a stored name such as 等于 maps to "" and is
                    // shown as it is.
                    e.Value = strConditioin != "" ? strConditioin : e.Value;
                }
            }
        }

        /// <summary>
        /// 能定位到鼠标指向的行索引，若鼠标未指向任何Cell则返回-1
        /// </summary>
        /// <param name="mouseLocation_Y">鼠标指向的y坐标进行定位</param>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public int GetRowIndexAt(int mouseLocation_Y, DataGridView dgv)
        {
            // A negative first displayed index means no row is shown.
            if (dgv.FirstDisplayedScrollingRowIndex < 0)//frist:最上端行索引
            {
                //网格为空或网格不可见
                return -1;
            }
            else if (dgv.ColumnHeadersVisible == true)
            {
                //网格设置了顶端显示列头
                if (mouseLocation_Y <= dgv.ColumnHeadersHeight)
                {
                    // e.g. with a 30-pixel header, y = 20 lands on the header and gives -1.
                    return -1;//指向列头
                }

            }


            int first = dgv.FirstDisplayedScrollingRowIndex;
            // Only fully displayed rows are counted, so a click on a partly visible last row also
            // gives -1.
            int count = dgv.DisplayedRowCount(true);//完全显示的行数
            for (int i = 1; i <= count;)
            {
                // Hidden rows move first forward without using up the count. Each visible row is
                // tested against its display rectangle, with the top inclusive and the bottom
                // exclusive.
                if (dgv.Rows[first].Visible)
                {
                    Rectangle r = dgv.GetRowDisplayRectangle(first, true);//用于确定指定的行在 DataGridView 控件的客户区中的位置
                    if (r.Top <= mouseLocation_Y
                        && mouseLocation_Y < r.Bottom)
                    {
                        return first;
                    }
                    ++i;

                }

                ++first;
            }
            return -1;
        }

        private void dgvConditions_MouseClick(object sender, MouseEventArgs e)
        {
            // A click below the last row or on the column header ends any edit and hides all
            // overlays; clicks on a row are left to the cell events.
            if (GetRowIndexAt(e.Y, dgvConditions) == -1)
            {
                dgvConditions.EndEdit();
                if (cbxTableColumns != null)
                    cbxTableColumns.Visible = false;
                if (cbxAlgorithm != null)
                    cbxAlgorithm.Visible = false;
                if (cbxConditionValue != null)
                    cbxConditionValue.Visible = false;
                if (txtConditionValue != null)
                    txtConditionValue.Visible = false;
            }
        }
    }
}
