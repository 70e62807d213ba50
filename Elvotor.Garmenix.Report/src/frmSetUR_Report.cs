/*
 * Lets an administrator view and edit which users and groups hold report rights for one module,
 * and which report actions each of them may use. The grid lists the MAS_UR rows for the module
 * joined with MAS_US, and moving the binding source to a row loads that row's comma-separated
 * RightValueText into the check boxes of the report tree. Checking a node cascades to its children
 * and ancestors, then rebuilds RightValueText from every checked node. All database work runs
 * inside one transaction opened in Initiallize, which OK commits and Cancel rolls back, each
 * reopening a fresh transaction straight away.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Garmenix.LicenseServer;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;

using DevExpress.XtraTreeList.Nodes;
using ActionValue = Elvotor.Garmenix.Report.PxReport.ExtraReport.UserRights.ActionValue;

namespace Elvotor.Garmenix.Report
{
    public partial class frmSetUR_Report : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every handler for the form's lifetime; it is opened with a transaction in
        /// Initiallize and its connection is closed in FormClosed.
        /// </summary>
        private Elvotor.Data.PxDb db;
        private Elvotor.Data.PxData data;
        private DataTable dtUR;
        /// <summary>
        /// Drives the focused grid row; its PositionChanged reloads the tree checks, and both
        /// AdministratorsFocused and AfterCheckNode read its current row.
        /// </summary>
        private BindingSource bs_UR = new BindingSource();
        private PxUser.BaseUserRight userRight;
        private int moduleId;
        private DataTable actionTable;
        /// <summary>
        /// Set only by the Edit button; tree checks can change only while it is true and the
        /// Administrators row is not focused.
        /// </summary>
        private bool editMode;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }

        public frmSetUR_Report(object userRight)
        {
            InitializeComponent();
            // The module id and name come from the passed right object, and moduleId scopes both
            // the load query and the add and remove statements.
            this.userRight = userRight as PxUser.BaseUserRight;
            this.moduleId = this.userRight.ModuleId;
            this.actionTable = this.userRight.ActionTable;
            lc_ModuleName.Text = this.userRight.ModuleName;

            Initiallize();
        }

        private void Initiallize()
        {
            // Editing is offered only to members of the Administrators group, and not in the Front
            // product edition.
            sbEditMode.Enabled = !PxLicenseInfo.ProductEdition.IsFront && PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id);

            // The form opens read-only, with just Edit and Close visible; sbEditMode_Click swaps
            // in the editing buttons.
            sbAdd_US.Visible = false;
            sbRemove_US.Visible = false;
            sbOK.Visible = false;
            sbCancel.Visible = false;

            db = new PxDb();
            data = new PxData(db);
            // The transaction starts before any grid change, so row removals and OK's posts stay
            // uncommitted until OK or Cancel.
            db.BeginTransaction();

            bs_UR.PositionChanged += new EventHandler(bs_UR_PositionChanged);

            treeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(treeList_BeforeCheckNode);
            treeList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(treeList_AfterCheckNode);
            treeList.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(treeList_CustomDrawNodeCheckBox);

            this.Load += new EventHandler(frmSetUR_Report_Load);
        }

        private void frmSetUR_Report_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            LoadUR();

            treeList.ExpandAll();
        }

        private void LoadUR()
        {
            string sql = "SELECT UR.Id, UR.US_Id, UR.RightValueText, US.Name,US.FullName,US.USType " +
                         "FROM MAS_UR UR, MAS_US US " +
                         "WHERE (UR.Id = " + moduleId + ") AND (UR.US_Id = US.Id) " +
                         "ORDER BY USType, Name";
            dtUR = data.GetDataTable(sql, "MAS_UR");
            bs_UR.DataSource = dtUR;
            gridControlUR.DataSource = bs_UR;
            gridControlUR.RefreshDataSource();
            // Binds the heading label to the focused row's Name, so it follows the grid selection.
            PxDataBinding.Binding(lc_RightOf, bs_UR, "Name");
        }

        private void frmSetUR_Report_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it whichever control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
        }

        private void frmSetUR_Report_FormClosed(object sender, FormClosedEventArgs e)
        {
            bs_UR.CancelEdit();
            db.Connection.Close();
        }

        private void gridViewUR_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // The Remove button stays disabled when any selected row belongs to the Administrators
            // group, so that entry can't be removed from the module.
            sbRemove_US.Enabled = gridViewUR.SelectedRowsCount > 0;
            if (sbRemove_US.Enabled)
            {
                foreach (int i in gridViewUR.GetSelectedRows())
                {
                    if (((int)gridViewUR.GetRowCellValue(i, "US_Id")) == PxUser.Administrators.Id)
                    {
                        sbRemove_US.Enabled = false;
                    }
                }
            }
        }

        private void CheckAll(TreeListNodes nodes, bool check)
        {
            foreach (TreeListNode node in nodes)
            {
                node.Checked = check;
                if (node.HasChildren)
                {
                    CheckAll(node.Nodes, check);
                }
            }
        }

        /// <summary>
        /// Sets each node whose Tag is an action value of either report kind by searching for its
        /// number in rightValueText. Both strings are wrapped in commas so whole entries match: for
        /// "3,12" and action 2 the search for ",2," in ",3,12," fails, and action 12 is found. Any
        /// checked node also checks all its ancestors.
        /// </summary>
        private void CheckByValue(TreeListNodes nodes, string rightValueText)
        {
            string actionValue;

            foreach (TreeListNode node in nodes)
            {
                if (node.Tag is ActionValue)
                {
                    actionValue = ((int)(ActionValue)node.Tag).ToString();
                    if (("," + rightValueText + ",").IndexOf("," + actionValue + ",") == -1)
                    {
                        node.Checked = false;
                    }
                    else
                    {
                        node.Checked = true;
                    }
                }
                else if (node.Tag is PxReport.GeneralReport.UserRights.ActionValue)
                {
                    actionValue = ((int)(PxReport.GeneralReport.UserRights.ActionValue)node.Tag).ToString();
                    if (("," + rightValueText + ",").IndexOf("," + actionValue + ",") == -1)
                    {
                        node.Checked = false;
                    }
                    else
                    {
                        node.Checked = true;
                    }
                }

                if (node.HasChildren)
                {
                    CheckByValue(node.Nodes, rightValueText);
                }

                if (node.Checked &&
                    node.ParentNode != null)
                {
                    CasecadeCheckParent(node.ParentNode);
                }
            }
        }

        private void CasecadeCheckChildren(TreeListNodes nodes, bool check)
        {
            foreach (TreeListNode node in nodes)
            {
                node.Checked = check;
                if (node.HasChildren)
                {
                    CasecadeCheckChildren(node.Nodes, check);
                }
            }
        }

        private void CasecadeCheckParent(TreeListNode parentNode)
        {
            parentNode.Checked = true;

            if (parentNode.ParentNode != null)
            {
                CasecadeCheckParent(parentNode.ParentNode);
            }
        }

        /// <summary>
        /// Builds RightValueText by walking the tree depth first, appending each checked action
        /// number and each subtree's result, each followed by a comma, then dropping the last
        /// comma. Example: parent 1 checked with children 2 checked and 3 unchecked gives "2" for
        /// the children, then "1,2," trimmed to "1,2". A subtree with nothing checked adds an empty
        /// entry, as in "1,", which CheckByValue ignores because an empty entry never equals a
        /// number.
        /// </summary>
        private string GetRightValueTextFromCheckedTreeListNodes(TreeListNodes nodes)
        {
            string rightValueText = String.Empty;
            foreach (TreeListNode node in nodes)
            {
                if (node.Tag is ActionValue)
                {
                    if (node.Checked)
                    {
                        rightValueText += ((int)(ActionValue)node.Tag).ToString() + ",";
                    }
                }
                else if (node.Tag is PxReport.GeneralReport.UserRights.ActionValue)
                {
                    if (node.Checked)
                    {
                        rightValueText += ((int)(PxReport.GeneralReport.UserRights.ActionValue)node.Tag).ToString() + ",";
                    }
                }

                if (node.HasChildren)
                {
                    rightValueText += GetRightValueTextFromCheckedTreeListNodes(node.Nodes) + ",";
                }
            }

            if (rightValueText != String.Empty)
            {
                rightValueText = rightValueText.Remove(rightValueText.Length - 1, 1);
            }

            return rightValueText;
        }

        private void LoadCheckListRightValue()
        {
            DataRow dr = data.GetCurrentDataRow(bs_UR);
            // Returns early when the binding source has no current row.
            if (dr == null) return;  // no row focused yet (Mono reports position -1 while binding)

            string actionValues = PxConvert.ToString(dr["RightValueText"]);

            // BeginUpdate and EndUpdate wrap the bulk check changes so the tree repaints once.
            treeList.BeginUpdate();

            if (AdministratorsFocused)
            {
                // The Administrators row always shows every action checked, whatever its stored
                // RightValueText holds.
                CheckAll(treeList.Nodes, true);
            }
            else
            {
                // Every node is cleared first, because CheckByValue only touches nodes that carry
                // an action tag.
                CheckAll(treeList.Nodes, false);
                CheckByValue(treeList.Nodes, actionValues);
            }

            treeList.EndUpdate();
        }

        /// <summary>
        /// True when the binding source's current row is the Administrators group.
        /// </summary>
        private bool AdministratorsFocused
        {
            get
            {
                DataRow dr = data.GetCurrentDataRow(bs_UR);
                return ((int)dr["US_Id"] == PxUser.Administrators.Id);
            }
        }

        private void sbEditMode_Click(object sender, EventArgs e)
        {
            sbEditMode.Visible = false;
            sbClose.Visible = false;
            sbAdd_US.Visible = true;
            sbRemove_US.Visible = true;
            sbOK.Visible = true;
            sbCancel.Visible = true;
            editMode = true;
            // Refresh repaints the check boxes, which CustomDrawNodeCheckBox draws enabled only in
            // edit mode.
            treeList.Refresh();
        }

        private void sbAdd_US_Click(object sender, EventArgs e)
        {
            // The ids already granted on this module are handed to the selection dialog.
            int[] istValues = new int[dtUR.Rows.Count];
            int n = 0;

            foreach (DataRow dr in dtUR.Rows)
            {
                istValues[n++] = Convert.ToInt32(dr["US_Id"]);
            }

            using (frmSelectUS f = new frmSelectUS(
                frmSelectUS.SelectMode.All, istValues))
            {
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    gridControlUR.BeginUpdate();

                    string sql = "";
                    for (int i = 0; i < f.Selected.Items.Count; i++)
                    {
                        int usId = f.Selected.Items[i].Id;
                        sql += "INSERT MAS_UR(Id,US_Id,RightValueText) " +
                                    "VALUES(" + moduleId + "," + usId + ",null)\n";

                        // New rows go only into dtUR, in the Added state, with values in the
                        // query's column order; sbOK posts them because their state is not
                        // Unchanged.
                        dtUR.Rows.Add(moduleId, usId, 0, 
                            f.Selected.Items[i].Name, f.Selected.Items[i].FullName, 
                            f.Selected.Items[i].USType);
                    }

                    gridControlUR.EndUpdate();

                    gridViewUR.MoveLast();
                }
            }
        }

        private void sbRemove_US_Click(object sender, EventArgs e)
        {
            if (gridViewUR.SelectedRowsCount == 0) { return; }

            gridControlUR.BeginUpdate();

            string sql = "";
            while (gridViewUR.SelectedRowsCount > 0)
            {
                // Always takes the first selected row; removing its DataRow takes it out of the
                // selection, so the loop ends once the selection is empty.
                int row = gridViewUR.GetSelectedRows()[0];
                int usId = Convert.ToInt32(gridViewUR.GetRowCellValue(row, "US_Id"));
                sql += "DELETE MAS_UR WHERE (Id = " + moduleId +
                        ") AND (US_Id = " + usId + ")\n";

                dtUR.Rows.Remove(gridViewUR.GetDataRow(row));
            }

            // The DELETE statements run inside the open transaction, so Cancel can still roll them
            // back.
            PxErrorMsg errMsg = db.ExecQuery(sql);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }

            gridControlUR.EndUpdate();
        }

        private void bs_UR_PositionChanged(object sender, EventArgs e)
        {
            LoadCheckListRightValue();
        }

        private void treeList_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // Same rule as the check box drawing: changes are allowed only in edit mode and never
            // for the Administrators row.
            e.CanCheck = !AdministratorsFocused && editMode;
        }

        private void treeList_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (e.Node.HasChildren)
            {
                // A node's checked state is pushed down to its whole subtree, and a checked node
                // also checks every ancestor so a parent is never unchecked above a checked child.
                CasecadeCheckChildren(e.Node.Nodes, e.Node.Checked);
            }

            if (e.Node.Checked &&
                e.Node.ParentNode != null)
            {
                CasecadeCheckParent(e.Node.ParentNode);
            }

            DataRow dr = data.GetCurrentDataRow(bs_UR);

            // The whole tree is read back on each change, so the current row's RightValueText
            // always matches what is on screen.
            dr["RightValueText"] = GetRightValueTextFromCheckedTreeListNodes(treeList.Nodes);

            dr.EndEdit();
        }

        private void treeList_CustomDrawNodeCheckBox(object sender, DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventArgs e)
        {
            if (!AdministratorsFocused && editMode)
            {
                return;
            }

            // Draws the check box as disabled whenever BeforeCheckNode would refuse the change.
            e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // Only added or modified rows are posted, then the transaction is committed and a new
            // one opened so the shared db stays in a transaction.
            foreach (DataRow row in dtUR.Rows)
            {
                if (row.RowState != DataRowState.Unchanged)
                {
                    data.PostDataRow(row);
                }
            }

            db.CommitTransaction();
            db.BeginTransaction();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Drops any pending edit on the current row before rolling back the transaction, then
            // opens a new one.
            bs_UR.CancelEdit();
            db.RollbackTransaction();
            db.BeginTransaction();

            this.Close();
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
