/*
 * Shows a dialog where the user ticks users and groups read from MAS_US, leaving out any Ids
 * passed in to exclude. The constructor loads both tables with a Checked column that starts false.
 * Initiallize binds them to the two grids and shows only the tabs the mode asks for. On OK,
 * checked rows from each visible tab are copied into Selected, users first and then groups. The
 * dialog closes with OK only when at least one row is checked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.User
{
    public partial class frmSelectUS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Cleared and refilled on each OK press, so callers read it after ShowDialog returns OK.
        /// </summary>
        public PxUser.UsersInfo Selected = new PxUser.UsersInfo();

        public enum SelectMode
        {
             User
            ,Group
            ,All
        }

        private DataTable dtUser;
        private DataTable dtGroup;
        private SelectMode selectMode;

        public frmSelectUS(SelectMode selectMode, int[] excludeUS_Ids)
        {
            InitializeComponent();

            // The list starts with -1 so the IN clause always has a member, even for an empty
            // array. For example, ids {3,7} give "AND Id NOT IN (-1,3,7)". A null excludeUS_Ids
            // throws in the foreach.
            string strExclude = "AND Id NOT IN (-1";
            foreach (int eid in excludeUS_Ids)
            {
                strExclude += "," + eid.ToString();    
            }
            strExclude += ")";

            // Rows with USType 1 fill the user grid and rows with USType 0 fill the group grid,
            // both sorted by Name.
            dtUser = PxUser.Data.GetDataTable(@"SELECT CAST(0 AS BIT) Checked, Id,Name,FullName,Description,AccountIsDisabled FROM MAS_US WHERE USType = 1 " + strExclude + " ORDER BY Name", "MAS_US");

            dtGroup = PxUser.Data.GetDataTable(@"SELECT CAST(0 AS BIT) Checked, Id,Name,Description,AccountIsDisabled FROM MAS_US WHERE USType = 0 " + strExclude + " ORDER BY Name", "MAS_US");
            
            // Clearing ReadOnly lets each grid's check-box column store the ticks.
            dtUser.Columns["Checked"].ReadOnly = false;
            dtGroup.Columns["Checked"].ReadOnly = false;

            Initiallize(selectMode);
        }

        private void Initiallize(SelectMode selectMode)
        {
            this.selectMode = selectMode;
            gridControlUser.DataSource = dtUser;
            gridControlUser.RefreshDataSource();
            gridControlGroup.DataSource = dtGroup;
            gridControlGroup.RefreshDataSource();

            // In All mode both tabs show; in User or Group mode only the matching tab shows.
            xtraTabPage_User.PageVisible = (selectMode == SelectMode.All || selectMode == SelectMode.User);
            xtraTabPage_Group.PageVisible = (selectMode == SelectMode.All || selectMode == SelectMode.Group);

            this.Load += new EventHandler(frmSelectUS_Load);

        }
        private void frmSelectUS_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            Selected.Items.Clear();

            if (xtraTabPage_User.PageVisible)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gw_User = gridViewUser;
                // PostEditor commits a check box still in edit, so the last tick is counted before
                // rows are read.
                gw_User.PostEditor();
                for (int i = 0; i < gw_User.RowCount; i++)
                {
                    if (gw_User.GetRowCellValue(i, "Checked").Equals(true))
                    {
                        PxUser.UsersInfo.Item it = new PxUser.UsersInfo.Item();
                        it.Id = Convert.ToInt32(gw_User.GetRowCellValue(i, "Id"));
                        it.Name = gw_User.GetRowCellValue(i, "Name").ToString();
                        it.FullName = gw_User.GetRowCellValue(i, "FullName").ToString();
                        it.Description = gw_User.GetRowCellValue(i, "Description").ToString();
                        // Rows are tagged by the tab they came from. Groups get no FullName.
                        it.USType = PxUser.UserTypes.User;
                        Selected.Items.Add(it);
                    }
                }
            }

            if (xtraTabPage_Group.PageVisible)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gw_Group = gridViewGroup;
                gw_Group.PostEditor();
                for (int i = 0; i < gw_Group.RowCount; i++)
                {
                    if (gw_Group.GetRowCellValue(i, "Checked").Equals(true))
                    {
                        PxUser.UsersInfo.Item it = new PxUser.UsersInfo.Item();
                        it.Id = Convert.ToInt32(gw_Group.GetRowCellValue(i, "Id"));
                        it.Name = gw_Group.GetRowCellValue(i, "Name").ToString();
                        it.Description = gw_Group.GetRowCellValue(i, "Description").ToString();
                        it.USType = PxUser.UserTypes.Group;
                        Selected.Items.Add(it);
                    }
                }

            }

            // With nothing checked, a warning is shown and the dialog stays open with Selected
            // empty.
            if (Selected.Items.Count == 0)
            {
                MessageBox.Show(PxResource.GetStringMessages("NoSelectedItems"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// sbCancel's DialogResult is Cancel, so closing here returns Cancel to the caller.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);

            PxAppearanceLanguage.ChangeGridColumnCaption(gridControlUser);

            PxAppearanceLanguage.ChangeGridColumnCaption(gridControlGroup);
        }
    }
}
