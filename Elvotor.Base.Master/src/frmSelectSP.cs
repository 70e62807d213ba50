/*
 * A selection dialog that reads MAS_SP rows, joined with their group names, into a banded grid,
 * lets the user narrow them by a group tree and a toolbar text search, and returns the chosen
 * rows. Each query is built from separate select, from, where and order strings plus the caller's
 * whereCondition. The tree handler replaces the where and order parts, and the search handler
 * appends an AND clause to them. The constructor runs the first query, limited by the row-count
 * spin editor, and Load then applies the multiSelect flag. OK, Enter or a double-click on a cell
 * stores SelectedRows and closes with OK; Escape or Cancel closes with Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Elvotor.Base.Master
{
    public partial class frmSelectSP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// cmdORDER starts null, and C# concatenates null as an empty string, so the constructor's
        /// query has no ORDER BY.
        /// </summary>
        private string cmdSELECT;
        private string cmdFROM;
        private string cmdWHERE;
        private string cmdORDER;
        /// <summary>
        /// Refresh re-runs this text exactly as the constructor built it; later group and search
        /// queries do not change it.
        /// </summary>
        private string stringSQL;
        private bool multiSelect;
        /// <summary>
        /// Appended verbatim right after the where part in every query, so it must be empty, null,
        /// or begin with a connective such as AND.
        /// </summary>
        private string whereCondition;

        /// <summary>
        /// Set only by sbOK_Click, so it stays null when the dialog is cancelled.
        /// </summary>
        public DataRow[] SelectedRows { get; set; }
        public string WhereCondition { get { return whereCondition; } }
        public bool MultiSelect { get { return multiSelect; } }

        DataTable dtDP = new DataTable();
        DataTable dtSP = new DataTable();

        public frmSelectSP(bool multiSelect, string whereCondition)
        {
            InitializeComponent();

            this.multiSelect = multiSelect;
            this.whereCondition = whereCondition;

            cmdSELECT = @"SELECT SP.*,DP.DPName ";
            cmdFROM   = @" FROM MAS_SP SP "
                      + @" LEFT OUTER JOIN MAS_SP_DM DM ON DM.SP_Id = SP.ID "
                      + @" LEFT OUTER JOIN MAS_SP_DP DP ON DP.DPNode = DM.DPNode ";
            cmdWHERE  = @" WHERE (1=1) ";

            // With the spin editor at its default 1000, this becomes "SELECT TOP 1000
            // SP.*,DP.DPName ...". The left joins give one grid row per matching MAS_SP_DM row.
            stringSQL = SelectTop(cmdSELECT) + " " + cmdFROM + " " + cmdWHERE + " " + whereCondition + cmdORDER;
            dtSP = PxBaseMas.Data.GetDataTable(stringSQL, "MAS_SP");
            gridControlItems.DataSource = dtSP;

            SetLookupData();

            LoadDP();
            LoadSP();

            // กำหนด Navigator
            new Elvotor.Util.PxGrid.SetNavigator(bandedGridViewItems,
                bbi_First, bbi_Previos, bbi_Next, bbi_Last, bsi_RowPosition);

            // กำหนด Menu สำหรับเลือกดู Grid
            new Elvotor.Util.PxGrid.OptionMenu(
                bbi_ColumnCustomize, bsi_GridOption, bandedGridViewItems);
        }

        private void frmSelectSP_Load(object sender, EventArgs e)
        {
            bandedGridViewItems.ClearSelection();
            // The designer sets MultiSelect to true, and this replaces it with the caller's flag
            // after any preselected rows are cleared.
            bandedGridViewItems.OptionsSelection.MultiSelect = multiSelect;
        }

        private void frmSelectSP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                sbCancel_Click(null, null);
            }
        }


        private void FormLoadSP_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void SetLookupData()
        {
        }

        private void LoadDP()
        {
            dtDP = PxBaseMas.Data.GetDataTable(@"SELECT * FROM MAS_SP_DP", "MAS_SP_DP");
            treeListDP.DataSource = dtDP;
            treeListDP.RefreshDataSource();

            // Only the first root is expanded. An empty group table leaves the tree blank.
            if (treeListDP.Nodes.Count > 0)
            {
                treeListDP.Nodes[0].Expanded = true;
            }
        }

        // TOOLBAR
        private void bbiDPCollapseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeListDP.CollapseAll();
        }

        private void bbiDPExpandAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeListDP.ExpandAll();
        }

        //************** DP GRID CLICK ==> LOAD SP LIST **************
        private void treeListDP_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Reset calls this with null arguments, which are never read, so it re-runs the
            // focused node's query. On a root node or no node, both the click and the reset leave
            // the grid unchanged.
            if (treeListDP.FocusedNode == null || treeListDP.FocusedNode.Level == 0) return; // ถ้าเป็น Root

            // The node Id is used as a row index into dtDP, which assumes the tree builds its
            // nodes in the table's row order.
            int node = Convert.ToInt32(dtDP.Rows[treeListDP.FocusedNode.Id]["DPNode"]);
            int root = Convert.ToInt32(dtDP.Rows[treeListDP.FocusedNode.Id]["DPRoot"]);

            // Node numbers are counted from their root. For DPRoot 100, node 101 shows every
            // record, 102 shows records that are not members of any node above 102 under that
            // root, and 105 shows only the members of 105.
            if (node == root + 1)
            {
                cmdWHERE = @" WHERE (1=1) "; // ไม่กรองกลุ่ม
            }
            else if (node == root + 2)
            {
                cmdWHERE = @"WHERE (SP.ID NOT IN (SELECT SP_Id FROM MAS_SP_DM DM "
                         + @"LEFT OUTER JOIN MAS_SP_DP DP ON DP.DPNode = DM.DPNode "
                         + @"WHERE (DP.DPRoot = " + root.ToString() + @") AND (DM.DPNode > DP.DPRoot+2) ))"; // กลุ่มที่ไม่ได้ระบุ
            }
            else
            {
                cmdWHERE = @"WHERE (SP.ID     IN (SELECT SP_Id FROM MAS_SP_DM DM "
                         + @"LEFT OUTER JOIN MAS_SP_DP DP ON DP.DPNode = DM.DPNode "
                         + @"WHERE (DP.DPRoot = " + root.ToString() + @") AND (DP.DPNode = " + node.ToString() + @") ))";
            }

            // Group queries rebuild from cmdSELECT without the row limit, keeping the caller's
            // whereCondition.
            cmdORDER = " ORDER BY FullName";
            // This uses cmdSELECT without SelectTop, so group queries return all matching rows.
            dtSP = PxBaseMas.Data.GetDataTable(cmdSELECT + " " + cmdFROM + " " + cmdWHERE + " " + whereCondition + cmdORDER, "MAS_SP");
            LoadSP();
        }

        private void LoadSP()
        {
            gridControlItems.DataSource = dtSP;
            gridControlItems.RefreshDataSource();
        }

        private string SelectTop(string cmdSelect)
        {
            // Convert.ToInt32 turns a null EditValue into 0, giving TOP 0.
            return cmdSelect.Replace("SELECT ", "SELECT TOP " + Convert.ToInt32(bei_SelectTop.EditValue).ToString() + " ");
        }

        /// <summary>
        /// Field names taken from the editor's text are matched against its item values, ignoring
        /// case, before they are placed into the SQL.
        /// </summary>
        private bool IsSearchField(string fieldName)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in rCheckedComboBoxEditSearchIn.Items)
            {
                if (item.Value != null && string.Equals(item.Value.ToString(), fieldName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        private void bbi_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dtSP = PxBaseMas.Data.GetDataTable(stringSQL, "MAS_SP");
            LoadSP();
        }

        private void bbi_SearchNow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bei_SearchIn.EditValue == null || bei_SearchText.EditValue == null)
                return;

            // The checked combo's value is comma separated, such as "SPCode, AbbName", and Trim
            // below removes the spaces.
            string[] fieldsToSearch = bei_SearchIn.EditValue.ToString().Split(',');
            // Doubling single quotes keeps the text inside the SQL string literal.
            string searchString = bei_SearchText.EditValue.ToString().Replace("'", "''");

            // For the text ab, Starting gives ab%, Containing gives %ab%, and Equal leaves ab with
            // no wildcard, so Like matches it exactly.
            if (bbi_SearchOption_Starting.Down) // ข้อความที่ขึ้นต้นด้วยคำที่ค้นหา
            {
                searchString = searchString + "%";
            }
            else if (bbi_SearchOption_Containing.Down) // ค้นหาทุกคำในแต่ละข้อความ
            {
                searchString = "%" + searchString + "%";
            }

            // Two valid fields give " AND ((SPCode Like '%ab%') OR (AbbName Like '%ab%')) ".
            string where = " AND (";
            int fieldCount = 0;
            for (int i = 0; i < fieldsToSearch.Length; i++)
            {
                string field = fieldsToSearch[i].Trim();
                if (!IsSearchField(field))
                    continue;
                where += (fieldCount > 0 ? " OR " : "") + "(" + field + " Like '" + searchString + "')";
                fieldCount++;
            }
            where += ") ";

            // With no valid field the clause would be "AND ()", so the grid is left as it is.
            if (fieldCount == 0)
                return;

            // The search is added to the current group where part, so it narrows the selected
            // group, and it is capped by the row limit.
            dtSP = PxBaseMas.Data.GetDataTable(SelectTop(cmdSELECT) + " " + cmdFROM + " " + cmdWHERE + " " + whereCondition + where + cmdORDER, "MAS_SP");
            LoadSP();
        }

        private void rMRUEditSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && barManagerItems.ActiveEditItemLink != null)
            {
                // Closing the editor commits the typed text to bei_SearchText.EditValue before the
                // search reads it.
                barManagerItems.ActiveEditItemLink.CloseEditor();
                bbi_SearchNow.PerformClick();
            }
        }

        private void bbi_ResetSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reset Grid
            treeListDP_FocusedNodeChanged(null, null);
        }


        private DataRow[] GetSelectedRows()
        {
            BandedGridView view = bandedGridViewItems;

            // The rows follow the order of the view's selected row handles.
            DataRow[] dRow = new DataRow[view.SelectedRowsCount];
            for (int i = 0; i < view.SelectedRowsCount; i++)
            {
                dRow[i] = view.GetDataRow(view.GetSelectedRows()[i]);
            }

            return dRow;
        }

        private void bandedGridViewItems_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an empty grid does nothing. A non-empty grid still needs a focused or
            // selected row for sbOK_Click to close.
            if (e.KeyCode == Keys.Return && !bandedGridViewItems.IsEmpty)
            {
                sbOK_Click(null, null);
            }
        }

        private void gridControlItems_DoubleClick(object sender, EventArgs e)
        {
            BandedGridView view = bandedGridViewItems;
            // The hit test keeps double-clicks on headers, the footer or empty space from
            // confirming.
            var mousePosition = view.CalcHitInfo(gridControlItems.PointToClient(Control.MousePosition));
            if (mousePosition.InRowCell)
            {
                sbOK_Click(null, null);
            }
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            BandedGridView view = bandedGridViewItems;

            // After Load clears the selection, a focused but unselected row is selected here, so
            // OK can return it.
            if (view.SelectedRowsCount == 0 && view.GetFocusedRow() != null)
            {
                view.SelectRow(view.FocusedRowHandle);
            }

            // With no row at all, the dialog stays open.
            if (view.SelectedRowsCount > 0)
            {
                SelectedRows = GetSelectedRows();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
