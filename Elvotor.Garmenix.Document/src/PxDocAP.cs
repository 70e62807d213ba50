/*
 * Extends the base AP document with a nested grid component that lists the documents paying
 * against one AP document. DocumentToPaided builds a DevExpress grid in code and fills it from a
 * two-branch query keyed by its stored document id. On double-click it opens the document under
 * the clicked row through that document type's own class. The constructor configures the view and
 * columns, attaches the handler and only then binds data; LoadData can be called again later to
 * re-read the same id. The outer class only forwards its two constructors to the base.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Base.Document;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAP : PxBaseDocAP
    {
        //=================================================  Document to AP Paided
        public class DocumentToPaided
        {
            /// <summary>
            /// Id of the document whose payments are listed; set once by the constructor and reused
            /// by every LoadData call.
            /// </summary>
            private long docId;

            /// <summary>
            /// Public, so callers can place Grid on a form and reach View; View is the grid's main
            /// view and receives all appearance and column settings.
            /// </summary>
            public GridControl Grid;
            public GridView View;

            /// <summary>
            /// Returns one row per payment against docId, drawn from two sources joined with UNION
            /// ALL. The first branch takes payment-to-supplier headers whose item lines point at
            /// docId, with any status, and each matching item line gives its own row: a payment
            /// with two lines for the same document yields two rows. The second branch takes AP_GR
            /// and AP_CP documents pointing at docId, skipping DocStatus -1. Result column names
            /// come from the first SELECT, so the second branch's Id arrives as DocId.
            /// </summary>
            public static DataTable GetDataTable(long docId)
            {
                var sql = @"
                    SELECT  DocId, 'AP_PS' DocType, DocNo, DocDate, AmountPaid PaidAmount 
                    FROM    DOC_AP_PS H, DOC_AP_PS_I I 
                    WHERE   H.Id = I.DocId AND I.AP_DocId = " + docId + @" -- (Ignore All DocStatus)

                    UNION   ALL

                    SELECT  Id, DocType, DocNo, DocDate, PaidAmount 
                    FROM    DOC_AP_AP 
                    WHERE   DocType IN ('AP_GR','AP_CP') AND DocStatus <> -1 AND AP_DocId = " + docId + @" -- (Ignore Voided DocStatus) 
                ";
                // The table is named DOC_TO_PAIDED and is returned as is, with no further
                // filtering or sorting here.
                var dt = PxBaseDoc.Data.GetDataTable(sql, "DOC_TO_PAIDED");
                return dt;
            }

            /// <summary>
            /// Builds the grid and view, sets view-wide appearance and behaviour, configures five
            /// columns, hooks double-click, and finally loads the rows for docId, so the grid is
            /// already filled when the constructor returns.
            /// </summary>
            public DocumentToPaided(long docId)
            {
                this.docId = docId;
                Grid = new GridControl();
                View = new GridView(Grid);
                // Assigning MainView makes View the view the grid displays, so every later setting
                // on View shows up directly in Grid.
                Grid.MainView = View;

                // Columns 1 and 2 carry DocId and DocType and get only a caption and field name;
                // columns 3 to 5 are made visible and have editing, sorting, moving and filtering
                // turned off.
                GridColumn gridColumn1 = new GridColumn();
                GridColumn gridColumn2 = new GridColumn();
                GridColumn gridColumn3 = new GridColumn();
                GridColumn gridColumn4 = new GridColumn();
                GridColumn gridColumn5 = new GridColumn();
                //
                // gridView
                //
                Grid.Font = new Font("Tahoma", 10f);
                View.OptionsView.ShowIndicator = false;

                View.Appearance.EvenRow.BackColor = Color.WhiteSmoke;
                View.Appearance.EvenRow.Options.UseBackColor = true;
                View.Appearance.FocusedRow.BackColor = Color.DodgerBlue;
                View.Appearance.FocusedRow.Options.UseBackColor = true;
                View.Appearance.HeaderPanel.Font = new Font("Tahoma", (float)8.25, FontStyle.Bold, GraphicsUnit.Point, (byte)222);
                View.Appearance.HeaderPanel.Options.UseFont = true;
                View.Appearance.HorzLine.BackColor = Color.DimGray;
                View.Appearance.HorzLine.Options.UseBackColor = true;
                View.Appearance.Row.Font = new Font("Tahoma", (float)10.25, FontStyle.Regular, GraphicsUnit.Point, (byte)222);
                View.Appearance.Row.Options.UseFont = true;
                View.Appearance.VertLine.BackColor = Color.DimGray;
                View.Appearance.VertLine.Options.UseBackColor = true;

                // The columns are added to the view before their properties are set; each is
                // configured through its own reference further down.
                View.Columns.AddRange(new GridColumn[]{gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5});

                View.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
                View.GridControl = Grid;
                View.IndicatorWidth = 32;
                // Adding and deleting rows is turned off; together with AllowEdit = false on the
                // three shown columns, the user cannot change the listed data.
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
                View.OptionsView.RowAutoHeight = true;
                View.OptionsView.ShowGroupPanel = false;
                View.RowHeight = 34;
                View.RowSeparatorHeight = 3;
                //
                // gridColumn1
                //
                gridColumn1.Caption = "DocId";
                gridColumn1.FieldName = "DocId";
                //
                // gridColumn2
                //
                gridColumn2.Caption = "DocType";
                gridColumn2.FieldName = "DocType";
                //
                // gridColumn3
                //
                gridColumn3.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
                gridColumn3.AppearanceCell.Options.UseForeColor = true;
                gridColumn3.Caption = "เลขที่เอกสาร";
                gridColumn3.FieldName = "DocNo";
                gridColumn3.OptionsColumn.AllowEdit = false;
                gridColumn3.OptionsColumn.AllowIncrementalSearch = false;
                gridColumn3.OptionsColumn.AllowMove = false;
                gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn3.OptionsFilter.AllowAutoFilter = false;
                gridColumn3.OptionsFilter.AllowFilter = false;
                gridColumn3.Tag = "%DocNo";
                gridColumn3.Visible = true;
                gridColumn3.VisibleIndex = 0;
                gridColumn3.Width = 131;
                //
                // gridColumn4
                //
                gridColumn4.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
                gridColumn4.AppearanceCell.Options.UseForeColor = true;
                gridColumn4.Caption = "วันที่";
                // Format "d" shows DocDate as a short date in the current culture.
                gridColumn4.DisplayFormat.FormatString = "d";
                gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridColumn4.FieldName = "DocDate";
                gridColumn4.OptionsColumn.AllowEdit = false;
                gridColumn4.OptionsColumn.AllowIncrementalSearch = false;
                gridColumn4.OptionsColumn.AllowMove = false;
                gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridColumn4.OptionsColumn.ReadOnly = true;
                gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn4.OptionsFilter.AllowAutoFilter = false;
                gridColumn4.OptionsFilter.AllowFilter = false;
                gridColumn4.Tag = "%Date";
                gridColumn4.Visible = true;
                gridColumn4.VisibleIndex = 1;
                gridColumn4.Width = 88;
                //
                // gridColumn5
                //
                gridColumn5.Caption = "ยอดชำระ";
                gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // Prints two to four decimals with thousands separators and two trailing spaces:
                // 1500 shows as "1,500.00  ", and 12.34567 as "12.3457  ".
                gridColumn5.DisplayFormat.FormatString = "#,##0.00##  ";
                gridColumn5.FieldName = "PaidAmount";
                gridColumn5.OptionsColumn.AllowEdit = false;
                gridColumn5.OptionsColumn.ReadOnly = true;
                gridColumn5.OptionsColumn.AllowIncrementalSearch = false;
                gridColumn5.OptionsColumn.AllowMove = false;
                gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridColumn5.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn5.OptionsFilter.AllowAutoFilter = false;
                gridColumn5.OptionsFilter.AllowFilter = false;
                gridColumn5.Tag = "%PaidAmount";
                gridColumn5.Visible = true;
                gridColumn5.VisibleIndex = 6;
                gridColumn5.Width = 100;

                // Attached before LoadData, so the handler is active from the grid's first
                // display.
                View.DoubleClick += View_DoubleClick;

                LoadData();
            }

            /// <summary>
            /// Re-runs the query for the stored docId and replaces the grid's data source, so
            /// calling it again refreshes the list after payments change.
            /// </summary>
            public void LoadData()
            {
                DataTable dt = GetDataTable(docId);
                Grid.DataSource = dt;
            }

            private void View_DoubleClick(object sender, EventArgs e)
            {
                // Control.MousePosition is in screen coordinates; converting it to grid client
                // coordinates lets CalcHitInfo find the row and cell under the pointer.
                // Double-clicks on headers or empty space fail InRowCell and do nothing.
                GridHitInfo hitInfo = View.CalcHitInfo(Grid.PointToClient(Control.MousePosition));
                if (hitInfo.InRowCell)
                {
                    int i = hitInfo.RowHandle;
                    // DocId and DocType are read from the row's data by field name; a DocType
                    // other than the three handled values opens nothing.
                    long docId = PxConvert.ToInt64(View.GetRowCellValue(i, "DocId"));
                    string docType = PxConvert.ToString(View.GetRowCellValue(i, "DocType"));
                    if (docType == DocTypes.AP_PS) //(Pay to Supplier)-------------------÷
                    {
                        // Each branch loads the document by id and calls OpenDoc only when Created
                        // is true.
                        PxDocAP_PS doc = new PxDocAP_PS(docId);
                        if (doc.Created)
                            doc.OpenDoc();
                    }
                    else if (docType == DocTypes.AP_CP) //(Claim Coupon)-------------------÷
                    {
                        PxDocAP_CP doc = new PxDocAP_CP(docId);
                        if (doc.Created)
                            doc.OpenDoc();
                    }
                    else if (docType == DocTypes.AP_GR) //(Goods Receipt)------------------÷
                    {
                        PxDocAP_GR doc = new PxDocAP_GR(docId);
                        if (doc.Created)
                            doc.OpenDoc();
                    }
                }
            }
        }   // .class DocumentToPaided
        //=================================================

        public PxDocAP(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        /// <summary>
        /// Loads an existing AP document by id; the other overload takes bh_id and DocParams. Both
        /// only forward to the base class.
        /// </summary>
        public PxDocAP(long docId)
            : base(docId)
        {
        }
    }
}
