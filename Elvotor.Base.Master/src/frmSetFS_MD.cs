/*
 * Lists every row of MAS_FS_MD in a read-only, multi-select grid and sends add, edit and remove
 * requests through button handlers that each check CanManageModel first. The constructor loads and
 * binds the table, then sets the GroupSize editor, the price field and the key and double-click
 * handlers. Load then applies translated captions and the BD_Id lookup editor. Enter and a cell
 * double-click reuse the Edit button and Delete reuses Remove, so these inputs pass through the
 * same permission check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Resource;
using CustomGrid;

namespace Elvotor.Base.Master
{
    public partial class frmSetFS_MD : XtraForm
    {
        /// <summary>
        /// In-memory copy bound to gridMD; Add imports into it, the edit dialog receives it, and
        /// Remove deletes from it, so the grid reflects each change without reloading.
        /// </summary>
        private DataTable tableMD;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridMD);

            title.Text = this.Text;
            // The current description text is lowercased and inserted into the localized format
            // string.
            description.Text = GetDescription(description.Text.ToLower());

            //=> BrandName
            RepositoryItemPxGridLookUpEdit repository = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.Brand.SetRepositoryItemPxGridLookUpEdit(repository);

            viewMD.Columns["BD_Id"].ColumnEdit = repository;
        }

        public frmSetFS_MD()
        {
            InitializeComponent();

            tableMD = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_FS_MD", "MAS_FS_MD");
            gridMD.DataSource = tableMD;
            // Makes the grid initialize against the new data source before its columns are given
            // editors below.
            gridMD.ForceInitialize();
            
            //=> GroupSizeId
            RepositoryItemLookUpEdit repositoryGroupSize = PxBaseMas.Product.FashionItems.GetRepositoryItemLookUpEdit_GroupSize();
            viewMD.Columns["GroupSizeId"].ColumnEdit = repositoryGroupSize;

            // The column shows the field named by the branch's PriceX setting instead of the
            // designer's fixed "PriceX" field.
            gridColumn_PriceX.FieldName = PxBaseMas.Company.Branch.PriceX;

            viewMD.DoubleClick += new EventHandler(viewMD_DoubleClick);
            viewMD.KeyDown += new KeyEventHandler(viewMD_KeyDown);

            this.Load += new EventHandler(frmSetFS_MD_Load);
        }

        private void frmSetFS_MD_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private string GetDescription(string value)
        {
            string text = PxResource.GetStringControls("AddEditRemoveDescriptions");
            return string.Format(text, value);
        }

        private void viewMD_KeyDown(object sender, KeyEventArgs e)
        {
            // Returning here makes one key press start only one action.
            if (e.KeyCode == Keys.Return)
            {
                sb_Edit.PerformClick();

                return;
            }

            if (e.KeyCode == Keys.Delete)
            {
                sb_Remove.PerformClick();
            }
        }

        private void viewMD_DoubleClick(object sender, EventArgs e)
        {
            GridView view = viewMD;
            Point point = gridMD.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(point);

            // Only double-clicks on a row cell open the editor; clicks on headers or empty space
            // do nothing.
            if (hitInfo.InRowCell)
            {
                 sb_Edit.PerformClick();
            }
        }

        private void sb_Add_Click(object sender, EventArgs e)
        {
            if (!PxBaseMas.Product.FashionItems.Model.CanManageModel)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);

                return;
            }

            DataRow row = PxBaseMas.Product.FashionItems.Model.NewItem();

            // A null row means nothing was created, so the table is left unchanged.
            if (row != null)
            {
                tableMD.ImportRow(row);
            }
        }

        private void sb_Edit_Click(object sender, EventArgs e)
        {
            if (!PxBaseMas.Product.FashionItems.Model.CanManageModel)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);

                return;
            }

            int section = viewMD.FocusedRowHandle;

            // Rejects a focused handle that is not a data row, such as on an empty grid.
            if (viewMD.IsDataRow(section))
            {
                DataRow row = viewMD.GetDataRow(section);
                frmSetFS_MD_Form frm = new frmSetFS_MD_Form(tableMD, row);
                frm.ShowDialog();
            }
        }

        private void sb_Remove_Click(object sender, EventArgs e)
        {
            if (!PxBaseMas.Product.FashionItems.Model.CanManageModel)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);

                return;
            }

            int rowindex = viewMD.SelectedRowsCount;

            if (rowindex == 0)
            {
                return;
            }

            if (PxForm.ConfirmDelete() == DialogResult.Yes)
            {
                int[] rowindexarray = viewMD.GetSelectedRows();
                // All rows are gathered before any deletion because removing a row shifts the
                // handles after it: with handles 2 and 5 selected, deleting row 2 first would move
                // the old row 5 to handle 4.
                DataRow[] rows = new DataRow[rowindex];

                for (int i = 0; i < rowindex; i++)
                {
                    rows[i] = viewMD.GetDataRow(rowindexarray[i]);
                }

                foreach (DataRow row in rows)
                {
                    object msg = PxBaseMas.Data.DeleteDataRow(row);

                    // The row leaves the local table only when the delete call returns null; any
                    // other result keeps it visible.
                    if (msg == null)
                    {
                        row.Table.Rows.Remove(row);
                    }
                }
            }
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            // Also reached through Esc, since sb_Close is the form's CancelButton.
            this.Close();
        }
    }
}
