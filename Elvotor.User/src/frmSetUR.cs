/*
 * Lets a user view, and with edit mode, change which users and groups hold rights to one module
 * and which actions each of them may perform. The constructor reads the module id, action table
 * and the AdaptRightValue method from the passed right object, then loads the module's rows into
 * dtUR. The focused row's RightValue drives the action checklist, and checklist clicks write back
 * into that row. All changes run inside one transaction opened at start: OK posts changed rows and
 * commits, Cancel rolls back, and both then open a new transaction before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using static Elvotor.User.PxUser;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.User
{
    public partial class frmSetUR : DevExpress.XtraEditors.XtraForm
    {
        BindingSource bs_UR = new BindingSource();
        PxDb db;
        PxData data;
        DataTable dtUR;
        /// <summary>
        /// Found by reflection on the concrete right type; it is called with (new value, toggled
        /// action value) and its int result replaces the value.
        /// </summary>
        MethodInfo method_AdaptRightValue;
        BaseUserRight userRight;
        int moduleId;
        DataTable actionTable;
        /// <summary>
        /// Sum of every action's RightValue, e.g. actions 1, 2 and 4 give 7; a row holding exactly
        /// this sum counts as "allow all".
        /// </summary>
        int allowAllValue = 0;
        /// <summary>
        /// Set while code changes check states, so clbc_RightValue_ItemCheck ignores those changes
        /// and does not write them back.
        /// </summary>
        bool inUpdateCheckList = false;
        bool editMode = false;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }

        /// <summary>
        /// The argument must be a BaseUserRight; otherwise the cast yields null and the next line
        /// throws.
        /// </summary>
        public frmSetUR(object userRight)
        {
            InitializeComponent();
            this.userRight = userRight as BaseUserRight;
            moduleId = this.userRight.ModuleId;
            actionTable = this.userRight.ActionTable;
            lc_ModuleName.Text = this.userRight.ModuleName;
            method_AdaptRightValue = this.userRight.GetType().GetMethod("AdaptRightValue");
            Initiallize();
        }

        void Initiallize()
        {

            // Editing is offered only outside the front edition and only to members of the
            // Administrators group.
            sbEditMode.Enabled = !PxLicenseInfo.ProductEdition.IsFront && CurrentUser.IsMemberOf(Administrators.Id);
            sbAdd_US.Visible = false;
            sbRemove_US.Visible = false;
            sbOK.Visible = false;
            sbCancel.Visible = false;
            db = new PxDb();
            data = new PxData(db);
            // This transaction stays open until OK or Cancel, so the DELETEs run by
            // sbRemove_US_Click can still be undone.
            db.BeginTransaction();

            // Hooked before LoadUR so that binding the rows already fills the checklist for the
            // first row.
            bs_UR.PositionChanged += new EventHandler(bs_UR_PositionChanged);

            clbc_Action.Items.Clear();
            clbc_Action.BeginUpdate();
            // Item 0 is the "allow all" entry with value -1; the action items follow in
            // actionTable order.
            clbc_Action.Items.Add(-1, PxResource.GetStringControls("AllowAll"), CheckState.Indeterminate, true);
            foreach (DataRow dr in actionTable.Rows)
            {
                clbc_Action.Items.Add(PxConvert.ToInt32(dr["RightValue"]), PxResource.GetStringControls(dr["Description"].ToString()).Replace("&", ""), CheckState.Indeterminate, true);
                allowAllValue += PxConvert.ToInt32(dr["RightValue"]);
            }
            // The three checks add 40 pixels each, e.g. 10 items pass the first two and grow panel
            // and form by 80.
            if (clbc_Action.Items.Count > 7)
            {
                panelControl1.Height += 40;
                this.Height += 40;
            }
            if (clbc_Action.Items.Count > 9)
            {
                panelControl1.Height += 40;
                this.Height += 40;
            }
            if (clbc_Action.Items.Count > 11)
            {
                panelControl1.Height += 40;
                this.Height += 40;
            }
            clbc_Action.EndUpdate();

            LoadUR();

            this.Load += this.frmSetUR_Load;
        }

        private void frmSetUR_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        void LoadUR()
        {
            // The column order here must match the object array that sbAdd_US_Click passes to
            // Rows.Add.
            string sql = "SELECT UR.Id, UR.US_Id, UR.RightValue, US.Name,US.FullName,US.USType FROM MAS_UR UR, MAS_US US WHERE (UR.Id = " + moduleId + ") AND (UR.US_Id = US.Id) ORDER BY USType, Name";
            dtUR = data.GetDataTable(sql, "MAS_UR");

            bs_UR.DataSource = dtUR;
            gridControlUR.DataSource = bs_UR;
            gridControlUR.RefreshDataSource();

            PxDataBinding.Binding(lc_RightOf, bs_UR, "Name");
        }

        private void frmSetUR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void frmSetUR_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is closed without a commit here, so only sbOK_Click makes changes
            // permanent.
            bs_UR.CancelEdit();
            db.Connection.Close();
        }

        private void gridViewUR_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Any selected Administrators row disables removal of the whole selection.
            sbRemove_US.Enabled = gridViewUR.SelectedRowsCount > 0;
            if (sbRemove_US.Enabled)
            {
                foreach (int i in gridViewUR.GetSelectedRows())
                {
                    if ((int)gridViewUR.GetRowCellValue(i, "US_Id") == Administrators.Id)
                        sbRemove_US.Enabled = false;
                }
            }
        }

        bool AdministratorsFocused
        {
            get
            {
                DataRow drUS = data.GetCurrentDataRow(bs_UR);
                // Expects US_Id to come back as int; the unboxing cast throws for any other type.
                return (int)drUS["US_Id"] == Administrators.Id;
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
            clbc_Action.Enabled = !AdministratorsFocused;
        }

        private void sbAdd_US_Click(object sender, EventArgs e)
        {
            // Ids already listed are passed to the selection dialog so they can be excluded there.
            int[] existUS = new int[dtUR.Rows.Count];
            int x = 0;
            foreach (DataRow dr in dtUR.Rows)
            {
                existUS[x++] = Convert.ToInt32(dr["US_Id"]);
            }

            frmSelectUS selectForm = new frmSelectUS(frmSelectUS.SelectMode.All, existUS);
            selectForm.ShowDialog();
            if (selectForm.DialogResult == DialogResult.OK)
            {
                gridControlUR.BeginUpdate();
                for (int i = 0; i < selectForm.Selected.Items.Count; i++)
                {
                    int US_Id = selectForm.Selected.Items[i].Id;
                    // New rows start with RightValue 0 (no actions) and stay in Added state until
                    // sbOK_Click posts them.
                    dtUR.Rows.Add(new object[] { moduleId, US_Id, 0, selectForm.Selected.Items[i].Name, selectForm.Selected.Items[i].FullName, selectForm.Selected.Items[i].USType });
                }
                gridControlUR.EndUpdate();
                gridViewUR.MoveLast();
            }
        }

        private void sbRemove_US_Click(object sender, EventArgs e)
        {
            if (gridViewUR.SelectedRowsCount == 0)
                return;

            gridControlUR.BeginUpdate();
            string sql = "";
            // Always takes the first selected row, since removing a row shifts the remaining row
            // handles.
            while (gridViewUR.SelectedRowsCount > 0)
            {
                int i = gridViewUR.GetSelectedRows()[0];
                int US_Id = Convert.ToInt32(gridViewUR.GetRowCellValue(i, "US_Id"));
                sql += "DELETE MAS_UR WHERE (Id = " + moduleId + ") AND (US_Id = " + US_Id + ")\n";
                // The row is detached from dtUR, so sbOK_Click never posts it; the removal happens
                // only through the DELETE batch.
                dtUR.Rows.Remove(gridViewUR.GetDataRow(i));
            }
            // The DELETEs run in the open transaction; on error the rows are already gone from the
            // grid.
            PxErrorMsg error = db.ExecQuery(sql);
            if (error != null)
            {
                gridControlUR.EndUpdate();
                error.ShowError();
                return;
            }
            gridControlUR.EndUpdate();
        }

        void LoadCheckListRightValue()
        {
            DataRow drUS = data.GetCurrentDataRow(bs_UR);
            if (drUS == null) return;  // no row focused yet (Mono reports position -1 while binding)
            int value = PxConvert.ToInt32(drUS["RightValue"]);

            clbc_Action.BeginUpdate();

            inUpdateCheckList = true;

            clbc_Action.Enabled = !AdministratorsFocused && editMode;

            // The Administrators row is forced to hold every action and cannot be edited.
            if (AdministratorsFocused)
            {
                if (value != allowAllValue)
                {
                    drUS["RightValue"] = allowAllValue;
                    drUS.EndEdit();
                }
                clbc_Action.CheckAll();
            }
            else
            {
                foreach (CheckedListBoxItem item in clbc_Action.Items)
                {
                    if (clbc_Action.Items.IndexOf(item) > 0)
                        item.CheckState = (value & (int)item.Value) > 0 ? CheckState.Checked : CheckState.Unchecked;
                }
                // With 7 as the sum, "allow all" is checked only for exactly 7.
                clbc_Action.Items[0].CheckState = value == allowAllValue ? CheckState.Checked : CheckState.Unchecked;
            }

            inUpdateCheckList = false;

            clbc_Action.EndUpdate();
        }

        void bs_UR_PositionChanged(object sender, EventArgs e)
        {
            LoadCheckListRightValue();
        }

        private void clbc_RightValue_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (inUpdateCheckList)
                return;

            DataRow drUS = data.GetCurrentDataRow(bs_UR);
            int value = PxConvert.ToInt32(drUS["RightValue"]);

            // Unchecking "allow all" falls through without changing RightValue.
            if (e.Index == 0)
            {
                if (e.State == CheckState.Checked)
                {
                    value = allowAllValue;
                    inUpdateCheckList = true;
                    clbc_Action.CheckAll();
                    drUS["RightValue"] = value;
                    drUS.EndEdit();
                    inUpdateCheckList = false;
                    return;
                }
            }
            else
            {
                int curValue = (int)clbc_Action.Items[e.Index].Value;
                if (e.State == CheckState.Checked)
                    value += curValue;
                else
                    value -= curValue;
                value = (int)method_AdaptRightValue.Invoke(userRight, new object[] { value, curValue });

                drUS["RightValue"] = value;
                drUS.EndEdit();

                // Redraws from the stored value so changes made by AdaptRightValue and the "allow
                // all" state show up.
                LoadCheckListRightValue();
            }
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            foreach (DataRow dr in dtUR.Rows)
            {
                // Only Added or Modified rows are posted, because removed rows were already
                // deleted by SQL.
                if (dr.RowState != DataRowState.Unchanged)
                    data.PostDataRow(dr);
            }
            db.CommitTransaction();
            // A new transaction is opened so the db again holds one while the form closes.
            db.BeginTransaction();
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            bs_UR.CancelEdit();
            // Also undoes the DELETE statements executed by sbRemove_US_Click.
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
