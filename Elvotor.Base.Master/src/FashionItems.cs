/*
 * Sets up a grid lookup editor so that a cell can pick one size from the size list stored for a
 * given size group, and reloads that list whenever the editor's refresh is clicked.
 */
using System;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Elvotor.Controls;
using Elvotor.Data;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        public partial class Product
        {

            public partial class FashionItems
            {
                public static void SetRepositoryItemPxGridLookUpEdit_Size(RepositoryItemPxGridLookUpEdit r, string groupSize)
                {
                    r.NullText = "";
                    r.ValueMember = "Size";
                    r.AllowNullInput = DefaultBoolean.True;
                    r.PopupFormAutoWidth = true;
                    r.AllowAddNewItem = false;

                    // The group's SizeList text is read into a variable and passed with ',' to
                    // tv_SplitValue. Its Value column is renamed Size, to match ValueMember and
                    // the single grid column added below.
                    string sql = @"
                        DECLARE @SizeList varchar(1000) = (SELECT SizeList FROM MAS_FS_SZ WHERE GroupSize = " + PxSQL.ToValues(groupSize) + @")
                        SELECT  Value Size FROM tv_SplitValue(@SizeList,',') ";

                    // The handler captures the same SQL, so a refresh re-queries this group's
                    // sizes. It casts sender, so the event must come from a
                    // RepositoryItemPxGridLookUpEdit.
                    r.RefreshClick += delegate(object sender, EventArgs e)
                    {
                        RepositoryItemPxGridLookUpEdit item = sender as RepositoryItemPxGridLookUpEdit;
                        item.DataSource = PxBaseMas.Data.GetDataTable(sql);
                    };

                    r.DataSource = PxBaseMas.Data.GetDataTable(sql);
                    // Clearing the columns first leaves the Size column added below as the only
                    // one in the view.
                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

                    GridColumn column = r.View.Columns.Add();
                    column.FieldName = "Size";
                    column.Visible = true;
                    column.Width = 64;
                    r.DisplayMember = column.FieldName;
                }
            }

        }

    }

}
