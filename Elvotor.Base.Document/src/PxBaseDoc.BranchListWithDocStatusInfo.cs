/*
 * Builds a per-branch count of documents in each status for the current document setting and shows
 * it in a grid lookup editor. GetDataTable pivots the status counts from the document table named
 * in DocParam and left-joins them to the branch master. SetRepositoryItemPxGridLookUpEdit binds
 * that table to the editor, lays out the popup columns, and re-runs the same query on every
 * RefreshClick with the same head-office filter. DocParam is read on every load, so it must be set
 * before the editor is configured or refreshed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;

using Elvotor.Base.Master;


namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {
        public class BranchListWithDocStatusInfo
        {
            /// <summary>
            /// Supplies DocType, DPCode and TableName to each query; it is read at query time, so a
            /// change applies from the next load or refresh.
            /// </summary>
            public DocParams DocParam;

            public BranchListWithDocStatusInfo(DocParams docParam)
            {
                DocParam = docParam;
            }

            /// <summary>
            /// Keeps the head office in the list.
            /// </summary>
            private DataTable GetDataTable()
            {
                return GetDataTable(false);
            }

            /// <summary>
            /// Branches with no documents for the setting still appear, with NULL counts from the
            /// left join; branches that have documents get 0 in any status column they lack,
            /// because PIVOT COUNT yields 0.
            /// </summary>
            private DataTable GetDataTable(bool withoutHeadOffice)
            {
                string doctype = DocParam.DocType;
                string dpcode = DocParam.DPCode;
                

                string sql = string.Empty;

                // Only document types beginning with "ST" build a query; for any other type sql
                // stays empty.
                if (doctype.StartsWith("ST"))
                {
                    // The inner select takes every document of this DPCode (also filtered by
                    // DocType unless the type is ST_RO) and pivots DocStatus 0, 1 and -1 into
                    // Unapplied, Applied and Voided; e.g. a branch with three status-0 rows and
                    // one status -1 row yields 3, 0, 1.
                    sql = @"
                         SELECT BH.Id, BH.BHCode, BH.TBHName, BH.EBHName, P.*
                         FROM   MAS_BH BH LEFT OUTER JOIN 
                         ( 
                            SELECT BH_Id, [0] Unapplied, [1] Applied, [-1] Voided 
                            FROM
                            ( 
	                            SELECT  BH_Id,DocStatus 
	                            FROM    " + DocParam.TableName + @"
                                WHERE   DPCode = " + PxSQL.ToValues(dpcode) + @"
	                                    " + (doctype != DocTypes.ST_RO ? " AND DocType = " + PxSQL.ToValues(doctype) : "") + @"                                              
                            ) P PIVOT ( COUNT(DocStatus) FOR DocStatus IN ([0],[1],[-1])) AS PVT
	                     ) P ON P.BH_Id = BH.Id  

                        " + (withoutHeadOffice ? " WHERE BH.Id <> " + PxBaseMas.Company.HeadOffice.Id : "");
                }

                return Data.GetDataTable(sql);
            }

            /// <summary>
            /// Includes the head office.
            /// </summary>
            public void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r)
            {
                SetRepositoryItemPxGridLookUpEdit(r, false);
            }

            public void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, bool withoutHeadOffice)
            {
                r.NullText = "";

                // Matches the hidden Id column added below, so the editor's value is the branch
                // Id.
                r.ValueMember = "Id";
                r.AllowNullInput = DefaultBoolean.True;
                r.AllowAddNewItem = true;
                r.PopupFormAutoWidth = false;

                // This later assignment is the one that takes effect, so new items cannot be added
                // from the editor.
                r.AllowAddNewItem = false;

                // The lambda captures withoutHeadOffice, so a refresh rebuilds the list with the
                // same head-office filter as the first load.
                r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler((object sender, EventArgs e) =>
                {
                    (sender as RepositoryItemPxGridLookUpEdit).DataSource = GetDataTable(withoutHeadOffice);
                });

                r.DataSource = GetDataTable(withoutHeadOffice);
                // Clearing first means calling this again on the same editor does not stack
                // duplicate columns.
                r.View.Columns.Clear();

                r.View.OptionsView.ShowColumnHeaders = true;
                r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                r.View.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                r.View.OptionsView.ShowIndicator = false;

                DevExpress.XtraGrid.Columns.GridColumn col = r.View.Columns.Add();
                col.FieldName = "Id";
                col.Visible = false;

                // Sums the widths of the visible columns to size the popup: Thai gives 250 + 3 ×
                // 64 = 442, English gives 300 + 192 = 492.
                int totalWidth = 0;

                // For any other language no name column is added and DisplayMember is not set
                // here, so the popup width is only 192.
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    col = r.View.Columns.Add();
                    col.FieldName = "TBHName";
                    col.Tag = "%Branch";
                    col.Visible = true;
                    col.Width = 250;
                    totalWidth += col.Width;
                    r.DisplayMember = col.FieldName;
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    col = r.View.Columns.Add();
                    col.FieldName = "EBHName";
                    col.Tag = "%Branch";
                    col.Visible = true;
                    col.Width = 300;
                    totalWidth += col.Width;
                    r.DisplayMember = col.FieldName;
                }

                col = r.View.Columns.Add();
                col.FieldName = "Unapplied";
                col.Tag = "%UnappliedDoc";
                col.Visible = true;
                col.Width = 64;
                totalWidth += col.Width;

                col = r.View.Columns.Add();
                col.FieldName = "Applied";
                col.Tag = "%AppliedDoc";
                col.Visible = true;
                col.Width = 64;
                totalWidth += col.Width;

                col = r.View.Columns.Add();
                col.FieldName = "Voided";
                col.Tag = "%Voided";
                col.Visible = true;
                col.Width = 64;
                totalWidth += col.Width;

                // Runs only after every column and its Tag key have been added.
                PxAppearanceLanguage.ChangeGridColumnCaption(r.View);

                // Height is fixed at 400; width is the column total worked out above.
                r.PopupFormSize = new Size(totalWidth, 400);
            }
        }
    }
}
