/*
 * Builds a read-only grid that lists the payment lines of one document and lets the user open a
 * cheque from it. The constructor creates its own GridControl and GridView and configures six
 * columns in code. It hooks double-click and finally calls LoadData, which binds the table
 * returned by GetDataTable for the document type and id. Double-clicking a row whose PayType is
 * 'Q' opens the receivable cheque named by that row's CQ_Id. Grid and View are public and the
 * class puts the grid into no container, so the host form must place it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Util;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {
        /// <summary>
        /// สำหรับอ้างอิงช่องรับชำระในเอกสารใบแจ้งหนี้,ใบส่งสินค้า,ใบรับสินค้า,ใบส่งคืนสินค้า
        /// </summary>
        public partial class DocReceivePaymentItems
        {
            /// <summary>
            /// Kept so that LoadData can rebind the same document each time it is called.
            /// </summary>
            private long docId;
            private DocParams docParam;

            /// <summary>
            /// Exposed for the host to add to a form and to read from; nothing in this class gives
            /// the grid a parent.
            /// </summary>
            public DevExpress.XtraGrid.GridControl Grid;
            public GridView View;

            /// <summary>
            /// Configures every column and event before calling LoadData at the end, so the first
            /// data binding meets the finished layout.
            /// </summary>
            public DocReceivePaymentItems(DocParams docParam, long docId)
            {
                this.docId = docId;
                this.docParam = docParam;

                Grid = new DevExpress.XtraGrid.GridControl();
                // Passing Grid to the GridView constructor links the view to the grid; MainView
                // then makes it the view the grid shows.
                View = new DevExpress.XtraGrid.Views.Grid.GridView(Grid);
                this.Grid.MainView = this.View;

                #region Constructor

                GridColumn gridColumn_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
                GridColumn gridColumn_RecAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                GridColumn gridColumn_ExRate = new GridColumn();
                GridColumn gridColumn_PayAmount = new GridColumn();
                GridColumn gridColumn_Description = new GridColumn();
                DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                GridColumn gridColumn_PayImage = new GridColumn();

                this.Grid.Font = new System.Drawing.Font("Tahoma", 10F);
                //
                // View
                //
                this.View.OptionsView.ShowIndicator = false;
                this.View.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
                this.View.Appearance.EvenRow.Options.UseBackColor = true;
                this.View.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
                this.View.Appearance.FocusedRow.Options.UseBackColor = true;
                this.View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                this.View.Appearance.HeaderPanel.Options.UseFont = true;
                this.View.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
                this.View.Appearance.HorzLine.Options.UseBackColor = true;
                this.View.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                this.View.Appearance.Row.Options.UseFont = true;
                this.View.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
                this.View.Appearance.VertLine.Options.UseBackColor = true;
                // Order in this array does not set the display order; the VisibleIndex values
                // below do. gridColumn_MPCode is never made visible, so PayType stays bound but
                // hidden, and the double-click handler can still read it by field name.
                this.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn_MPCode,
            gridColumn_PayImage,
            gridColumn_RecAmount,
            gridColumn_ExRate,
            gridColumn_PayAmount,
            gridColumn_Description});
                this.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
                this.View.GridControl = this.Grid;
                this.View.IndicatorWidth = 32;
                // Rows may be added, but every column below sets AllowEdit to false, so an added
                // row's cells cannot be typed into through this grid.
                this.View.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                this.View.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                this.View.OptionsMenu.EnableColumnMenu = false;
                this.View.OptionsMenu.EnableFooterMenu = false;
                this.View.OptionsMenu.EnableGroupPanelMenu = false;
                this.View.OptionsNavigation.AutoFocusNewRow = true;
                this.View.OptionsNavigation.EnterMoveNextColumn = true;
                this.View.OptionsSelection.EnableAppearanceFocusedCell = false;
                // With MultiSelect on, InvertSelection draws selected rows with inverted colours
                // instead of the usual highlight.
                this.View.OptionsSelection.InvertSelection = true;
                this.View.OptionsSelection.MultiSelect = true;
                this.View.OptionsView.AutoCalcPreviewLineCount = true;
                this.View.OptionsView.EnableAppearanceEvenRow = true;
                this.View.OptionsView.EnableAppearanceOddRow = true;
                this.View.OptionsView.RowAutoHeight = true;
                this.View.OptionsView.ShowGroupPanel = false;
                // RowHeight 40 sets the base row height; RowAutoHeight, set just above, lets a row
                // grow to fit its content.
                this.View.RowHeight = 40;
                this.View.RowSeparatorHeight = 3;
                //
                // gridColumn_MPCode
                //
                gridColumn_MPCode.Caption = "PayType";
                // The hidden field that View_DoubleClick compares against 'Q'.
                gridColumn_MPCode.FieldName = "PayType";
                gridColumn_MPCode.Name = "gridColumn_PayType";
                gridColumn_MPCode.OptionsColumn.AllowEdit = false;
                gridColumn_MPCode.OptionsColumn.AllowFocus = false;
                gridColumn_MPCode.OptionsColumn.AllowIncrementalSearch = false;
                gridColumn_MPCode.OptionsColumn.AllowMove = false;
                gridColumn_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridColumn_MPCode.OptionsColumn.FixedWidth = true;
                gridColumn_MPCode.OptionsColumn.ReadOnly = true;
                gridColumn_MPCode.OptionsColumn.ShowCaption = false;
                gridColumn_MPCode.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn_MPCode.OptionsFilter.AllowAutoFilter = false;
                gridColumn_MPCode.OptionsFilter.AllowFilter = false;
                // The Tag strings on the columns start with '%'; no code here reads them.
                gridColumn_MPCode.Tag = "%MPCode";
                gridColumn_MPCode.Width = 108;
                //
                // gridColumn_PayImage
                //
                gridColumn_PayImage.Caption = "PayImage";
                // PayImage is the first visible column, at VisibleIndex 0.
                gridColumn_PayImage.FieldName = "PayImage";
                gridColumn_PayImage.Name = "gridColumn_PayImage";
                gridColumn_PayImage.OptionsColumn.AllowEdit = false;
                gridColumn_PayImage.OptionsColumn.AllowFocus = false;
                gridColumn_PayImage.OptionsColumn.ShowCaption = false;
                gridColumn_PayImage.OptionsFilter.AllowAutoFilter = false;
                gridColumn_PayImage.OptionsFilter.AllowFilter = false;
                gridColumn_PayImage.Visible = true;
                gridColumn_PayImage.VisibleIndex = 0;
                gridColumn_PayImage.Width = 108;
                //
                // gridColumn_RecAmount
                //
                gridColumn_RecAmount.Caption = "จำนวนเงินรับ";
                gridColumn_RecAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // The custom format shows at least two and at most four decimals, then a literal
                // trailing space. Example: 1234.5 shows as "1,234.50 " and 1234.56789 as
                // "1,234.5679 ".
                gridColumn_RecAmount.DisplayFormat.FormatString = "#,##0.00## ";
                // The column is captioned and named for the received amount but is bound to the
                // CurAmount field.
                gridColumn_RecAmount.FieldName = "CurAmount";
                gridColumn_RecAmount.Name = "gridColumn_CurAmount";
                gridColumn_RecAmount.OptionsColumn.AllowEdit = false;
                gridColumn_RecAmount.OptionsColumn.AllowFocus = false;
                gridColumn_RecAmount.OptionsColumn.AllowIncrementalSearch = false;
                gridColumn_RecAmount.OptionsColumn.AllowMove = false;
                gridColumn_RecAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridColumn_RecAmount.OptionsColumn.FixedWidth = true;
                gridColumn_RecAmount.OptionsColumn.ReadOnly = true;
                gridColumn_RecAmount.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn_RecAmount.OptionsFilter.AllowAutoFilter = false;
                gridColumn_RecAmount.OptionsFilter.AllowFilter = false;
                gridColumn_RecAmount.Tag = "%ReceiveAmount";
                gridColumn_RecAmount.Visible = true;
                gridColumn_RecAmount.VisibleIndex = 1;
                gridColumn_RecAmount.Width = 97;
                //
                // gridColumn_ExRate
                //
                gridColumn_ExRate.AppearanceCell.ForeColor = Color.Gray;
                gridColumn_ExRate.Caption = "อัตราแลกเปลี่ยน";
                gridColumn_ExRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridColumn_ExRate.DisplayFormat.FormatString = "#,##0.00## ";
                gridColumn_ExRate.FieldName = "ExRate";
                gridColumn_ExRate.Name = "gridColumn_ExRate";
                gridColumn_ExRate.OptionsColumn.AllowEdit = false;
                gridColumn_ExRate.OptionsColumn.AllowFocus = false;
                gridColumn_ExRate.OptionsColumn.AllowIncrementalSearch = false;
                gridColumn_ExRate.OptionsColumn.AllowMove = false;
                gridColumn_ExRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridColumn_ExRate.OptionsColumn.FixedWidth = true;
                gridColumn_ExRate.OptionsColumn.ReadOnly = true;
                gridColumn_ExRate.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn_ExRate.OptionsFilter.AllowAutoFilter = false;
                gridColumn_ExRate.OptionsFilter.AllowFilter = false;
                gridColumn_ExRate.Tag = "%ExchangeRate";
                gridColumn_ExRate.Visible = true;
                gridColumn_ExRate.VisibleIndex = 2;
                gridColumn_ExRate.Width = 94;
                //
                // gridColumn_PayAmount
                //
                gridColumn_PayAmount.Caption = "จำนวนเงิน (บาท)";
                gridColumn_PayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridColumn_PayAmount.DisplayFormat.FormatString = "#,##0.00## ";
                // Bound to PayAmount and shown at VisibleIndex 3, the last numeric column, using
                // the same format as the two before it.
                gridColumn_PayAmount.FieldName = "PayAmount";
                gridColumn_PayAmount.Name = "gridColumn_PayAmount";
                gridColumn_PayAmount.OptionsColumn.AllowEdit = false;
                gridColumn_PayAmount.OptionsColumn.AllowFocus = false;
                gridColumn_PayAmount.OptionsColumn.AllowIncrementalSearch = false;
                gridColumn_PayAmount.OptionsColumn.AllowMove = false;
                gridColumn_PayAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridColumn_PayAmount.OptionsColumn.FixedWidth = true;
                gridColumn_PayAmount.OptionsColumn.ReadOnly = true;
                gridColumn_PayAmount.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn_PayAmount.OptionsFilter.AllowAutoFilter = false;
                gridColumn_PayAmount.OptionsFilter.AllowFilter = false;
                gridColumn_PayAmount.Tag = "%Amount(Baht)";
                gridColumn_PayAmount.Visible = true;
                gridColumn_PayAmount.VisibleIndex = 3;
                gridColumn_PayAmount.Width = 105;


                //
                // gridColumn_Description
                //
                gridColumn_Description.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
                gridColumn_Description.AppearanceCell.Options.UseFont = true;
                gridColumn_Description.Caption = "รายละเอียด";
                // The memo editor displays Description text that may run over several lines; with
                // AllowEdit false it is used only for display.
                gridColumn_Description.ColumnEdit = repositoryItemMemoEdit1;
                // FormatType is Custom but no FormatString is set, so no format pattern is applied
                // to the value.
                gridColumn_Description.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridColumn_Description.FieldName = "Description";
                gridColumn_Description.Name = "gridColumn_Description";
                gridColumn_Description.OptionsColumn.AllowEdit = false;
                gridColumn_Description.OptionsColumn.AllowFocus = false;
                gridColumn_Description.OptionsColumn.AllowIncrementalSearch = false;
                gridColumn_Description.OptionsColumn.AllowMove = false;
                gridColumn_Description.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridColumn_Description.OptionsColumn.ReadOnly = true;
                gridColumn_Description.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn_Description.OptionsFilter.AllowAutoFilter = false;
                gridColumn_Description.OptionsFilter.AllowFilter = false;
                gridColumn_Description.Tag = "%Description";
                gridColumn_Description.Visible = true;
                gridColumn_Description.VisibleIndex = 4;
                // Description is the widest column and, unlike the amount columns, has no
                // FixedWidth.
                gridColumn_Description.Width = 230;


                //
                // repositoryItemMemoEdit1
                //
                repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
                repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
                repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
                // With WordWrap off, long Description text is not wrapped to the column width; it
                // breaks only at line breaks already in the text.
                repositoryItemMemoEdit1.WordWrap = false;




                // This is the only event the class handles; every other part of the view's
                // behaviour is set through properties above.
                this.View.DoubleClick += new EventHandler(View_DoubleClick);

                #endregion //Constructor


                LoadData();

            }

            /// <summary>
            /// Fetches a fresh table for the stored document type and id and binds it, replacing
            /// any earlier DataSource, so calling it again refreshes the grid. The third argument
            /// passed to GetDataTable is always true.
            /// </summary>
            public void LoadData()
            {

                DataTable dt = GetDataTable(docParam.DocType, this.docId, true);

                this.Grid.DataSource = dt;


            }


            /// <summary>
            /// Opens a cheque only when the double-click lands on a data cell of a row whose
            /// PayType is 'Q'. A click on a header, on empty space or on a row of another pay type
            /// does nothing. Example: a row with PayType 'Q' and CQ_Id 57 calls OpenItem(57, true).
            /// </summary>
            void View_DoubleClick(object sender, EventArgs e)
            {
                // DoubleClick passes plain EventArgs without a position, so the cursor's screen
                // position is converted to grid client coordinates before the hit test.
                Point pt = this.Grid.PointToClient(Control.MousePosition);
                GridHitInfo hInfo = View.CalcHitInfo(pt);

                if (hInfo.InRowCell)
                {



                    // The value comes from the hidden PayType column of the row under the cursor,
                    // not from the focused row.
                    if (PxConvert.ToChar(View.GetRowCellValue(hInfo.RowHandle, "PayType")) == 'Q')
                    {

                        // CQ_Id is read from the same row handle and converted to int before it is
                        // passed to OpenItem.
                        PxBaseDoc.Cheque.Receivable.OpenItem(PxConvert.ToInt32(View.GetRowCellValue(hInfo.RowHandle, "CQ_Id")), true);

                    }
                }


            }




        }




    }
}
