/*
 * Extends the AR document base class with a nested helper that builds a read-only DevExpress grid
 * listing the documents that paid against one AR document, and opens any of them on double-click.
 * The helper's constructor creates the grid and view, sets up five columns and wires the
 * double-click handler, then calls LoadData. LoadData runs GetDataTable for the stored document id
 * and binds the table it returns. The handler reads the hidden DocId and DocType cells of the
 * clicked row and hands them to the matching document class. Grid and View are public so a form
 * can host the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Base.Document;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR : PxBaseDocAR
    {
        /// <summary>
        /// Both constructors only forward to the base class: one takes bh_id with a DocParams, the
        /// other an existing document id.
        /// </summary>
        public PxDocAR(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR(long docId) : base(docId) { }

        
        /// <summary>
        /// Holds one GridControl/GridView pair that lists payments for a single AR document; docId
        /// is its only other state.
        /// </summary>
        public class DocumentToPaided
        {
            /// <summary>
            /// Set once in the constructor and reused by every LoadData call, so a reload always
            /// queries the same document.
            /// </summary>
            private long docId;
            
            /// <summary>
            /// Public so the hosting form can add Grid to its controls; View is set as the grid's
            /// MainView below.
            /// </summary>
            public GridControl Grid;
            public GridView View;

            /// <summary>
            /// dt(DOC_TO_PAIDED) [DocId, DocType, DocNo, DocDate, PaidAmount]
            /// </summary>
            public static System.Data.DataTable GetDataTable(long docId)
            {
                // Unions two sources into DocId, DocType, DocNo, DocDate, PaidAmount. The first
                // part reads receipt lines in DOC_AR_RE_I joined to their DOC_AR_RE header, tagged
                // with the literal 'AR_RE', whatever their status. The second reads DOC_AR_AR rows
                // of type AR_SR or AR_DR that point at the document, leaving out DocStatus -1.
                // UNION ALL keeps duplicates, so a receipt with two lines against the same
                // document gives two rows. Column names come from the first SELECT, which is why
                // Id in the second part needs no alias.
                var d = "\r\n                    SELECT  DocId, 'AR_RE' DocType, DocNo, DocDate, AmountPaid PaidAmount " +
                        "\r\n                    FROM    DOC_AR_RE H, DOC_AR_RE_I I " +
                        "\r\n                    WHERE   H.Id = I.DocId AND I.AR_DocId = " + docId + " -- (Ignore All DocStatus)" +

                        "\r\n\r\n                    UNION   ALL" +

                        "\r\n\r\n                    SELECT  Id, DocType, DocNo, DocDate, PaidAmount " +
                        "\r\n                    FROM    DOC_AR_AR " +
                        "\r\n                    WHERE   DocType IN ('AR_SR','AR_DR') AND DocStatus <> -1 " +
                            "AND AR_DocId = " + docId + " -- (Ignore Voided DocStatus) " +
                    "\r\n                ";
                // Runs the query through the shared data accessor and names the resulting table
                // DOC_TO_PAIDED.
                var t = PxBaseDoc.Data.GetDataTable(d, "DOC_TO_PAIDED");
                return t;
            }

            /// <summary>
            /// Steps run in a fixed order: create the control and view, set appearance and
            /// behaviour, configure the columns, attach DoubleClick, then load. LoadData comes last
            /// so the table is bound after the five predefined columns exist.
            /// </summary>
            public DocumentToPaided(long docId)
            {
                #region Create DocumentToPaided
                this.docId = docId;
                Grid = new GridControl();
                View = new GridView(Grid);
    
                // Links the view to the grid as the one shown; View.GridControl is also assigned
                // further down.
                Grid.MainView = View;
                GridColumn column1 = new GridColumn();
                GridColumn column2 = new GridColumn();
                GridColumn column3 = new GridColumn();
                GridColumn column4 = new GridColumn();
                GridColumn column5 = new GridColumn();
                
                Grid.Font = new System.Drawing.Font("Tahoma", 10F);
                // The row indicator is turned off, and the focused row is drawn as a whole row in
                // DodgerBlue instead of a single cell.
                View.OptionsView.ShowIndicator = false;
                View.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
                View.Appearance.EvenRow.Options.UseBackColor = true;
                View.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
                View.Appearance.FocusedRow.Options.UseBackColor = true;
                View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                View.Appearance.HeaderPanel.Options.UseFont = true;
                View.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
                View.Appearance.HorzLine.Options.UseBackColor = true;
                View.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                View.Appearance.Row.Options.UseFont = true;
                View.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
                View.Appearance.VertLine.Options.UseBackColor = true;
                // The columns are added empty and filled in below; each one finds its DataTable
                // column through FieldName.
                View.Columns.AddRange(new GridColumn[] {
                                    column1,
                                    column2,
                                    column3,
                                    column4,
                                    column5});
                View.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
                View.GridControl = Grid;
                View.IndicatorWidth = 32;
                // Adding and deleting rows are disabled, and the visible columns disallow editing,
                // so the grid works as a read-only list.
                View.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                View.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                View.OptionsMenu.EnableColumnMenu = false;
                View.OptionsMenu.EnableFooterMenu = false;
                View.OptionsMenu.EnableGroupPanelMenu = false;
                View.OptionsNavigation.AutoFocusNewRow = false;
                View.OptionsNavigation.EnterMoveNextColumn = false;
                View.OptionsSelection.EnableAppearanceFocusedCell = false;
                View.OptionsSelection.MultiSelect = false;
                View.OptionsView.AutoCalcPreviewLineCount = true;
                // RowAutoHeight lets a row grow past the RowHeight of 34 when its content needs
                // more room.
                View.OptionsView.RowAutoHeight = true;
                View.OptionsView.ShowGroupPanel = false;
                View.RowHeight = 34;
                View.RowSeparatorHeight = 3;
                //
                // column1 [DocId]
                //
                column1.Caption = "DocId";
                // DocId and DocType are never made Visible, so they stay hidden but
                // View_DoubleClick can still read them through GetRowCellValue.
                column1.FieldName = "DocId";
                //
                // column2 [DocType]
                //
                column2.Caption = "DocType";
                column2.FieldName = "DocType";
                //
                // column3 [DocNo]
                //
                column3.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
                column3.AppearanceCell.Options.UseForeColor = true;
                // The caption is Thai text; the %-prefixed Tag matches the keys the list-grid
                // setups in the other document classes put in Tag.
                column3.Caption = "เลขที่เอกสาร";
                column3.FieldName = "DocNo";
                // Editing, moving, sorting, incremental search and filtering are all switched off
                // for this column, and it is kept out of the customization form.
                column3.OptionsColumn.AllowEdit = false;
                column3.OptionsColumn.AllowIncrementalSearch = false;
                column3.OptionsColumn.AllowMove = false;
                column3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column3.OptionsColumn.ShowInCustomizationForm = false;
                column3.OptionsFilter.AllowAutoFilter = false;
                column3.OptionsFilter.AllowFilter = false;
                column3.Tag = "%DocNo";
                column3.Visible = true;
                // VisibleIndex 0 puts the document number first and the date next at index 1.
                column3.VisibleIndex = 0;
                column3.Width = 131;
                //
                // column4 [DocDate]
                //
                column4.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
                column4.AppearanceCell.Options.UseForeColor = true;
                column4.Caption = "วันที่";
                // Format "d" shows the short date pattern of the current culture.
                column4.DisplayFormat.FormatString = "d";
                column4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                column4.FieldName = "DocDate";
                column4.OptionsColumn.AllowEdit = false;
                column4.OptionsColumn.AllowIncrementalSearch = false;
                column4.OptionsColumn.AllowMove = false;
                column4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column4.OptionsColumn.ReadOnly = true;
                column4.OptionsColumn.ShowInCustomizationForm = false;
                column4.OptionsFilter.AllowAutoFilter = false;
                column4.OptionsFilter.AllowFilter = false;
                column4.Tag = "%Date";
                column4.Visible = true;
                column4.VisibleIndex = 1;
                column4.Width = 88;
                //
                // column5 [PaidAmount]
                //
                column5.Caption = "ยอดชำระ";
                column5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // Shows thousands separators, at least two and at most four decimals, then two
                // trailing spaces: 1234.5 shows as "1,234.50" and 2.125 as "2.125".
                column5.DisplayFormat.FormatString = "#,##0.00##  ";
                column5.FieldName = "PaidAmount";
                column5.OptionsColumn.AllowEdit = false;
                column5.OptionsColumn.ReadOnly = true;
                column5.OptionsColumn.AllowIncrementalSearch = false;
                column5.OptionsColumn.AllowMove = false;
                column5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column5.OptionsColumn.ShowInCustomizationForm = false;
                column5.OptionsFilter.AllowAutoFilter = false;
                column5.OptionsFilter.AllowFilter = false;
                column5.Tag = "%PaidAmount";
                column5.Visible = true;
                column5.VisibleIndex = 6;
                column5.Width = 100;
                
                
                // Attached before LoadData so the handler is in place as soon as rows are shown.
                View.DoubleClick += View_DoubleClick;
                #endregion
                
                // Loads once at construction; callers can call LoadData again to refresh.
                LoadData();
            }

            #region Form Method

            /// <summary>
            /// Queries again with the stored docId and replaces the grid's DataSource with the new
            /// table.
            /// </summary>
            public void LoadData()
            {
                var t = GetDataTable(docId);
                Grid.DataSource = t;
            }

            private void View_DoubleClick(object sender, EventArgs e)
            {
                // Turns the current screen mouse position into grid coordinates and hit-tests it,
                // so double-clicks on headers, empty space or separators do nothing; only
                // InRowCell continues.
                GridHitInfo info = View.CalcHitInfo(Grid.PointToClient(Control.MousePosition));
                if (info.InRowCell)
                {
                    int row = info.RowHandle;

                    // PxConvert turns the raw cell objects into a long id and a string type.
                    var id = PxConvert.ToInt64(View.GetRowCellValue(row, "DocId"));
                    var type = PxConvert.ToString(View.GetRowCellValue(row, "DocType"));

                    // Picks the document class by type, loads it by id and opens it only when
                    // Created is true; an unknown type or a failed load does nothing.
                    if (type == DocTypes.AR_RE)
                    {
                        var docAR_RE = new PxDocAR_RE(id);
                        if (docAR_RE.Created)
                        {
                            docAR_RE.OpenDoc();
                            return;
                        }
                    }
                    else if (type == DocTypes.AR_DR)
                    {
                        var docAR_DR = new PxDocAR_DR(id);
                        if (docAR_DR.Created)
                        {
                            docAR_DR.OpenDoc();
                            return;
                        }
                    }
                    else if (type == DocTypes.AR_SR)
                    {
                        var docAR_SR = new PxDocAR_SR(id);
                        if (docAR_SR.Created)
                        {
                            docAR_SR.OpenDoc();
                            return;
                        }
                    }
                }
            }
            #endregion
        }
    }
}
