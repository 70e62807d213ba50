/*
 * Lays out the barcode grid, the product-set lines grid and the vertical price grid, then the unit
 * lookups and product check boxes. Columns are set through SetColumn, and loops build Price1 to
 * Price10 for both price grids.
 */
namespace Elvotor.Garmenix.Master
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraVerticalGrid.Rows;
    using System;

    public partial class frmSetMP_Form : XtraForm
    {
        /// <summary>
        /// The barcode list (gridBC/viewBC: barcode, unit, ratio, prices 1-10 and the price
        /// flags of MAS_MP_BC, the primary-barcode check), the product-set lines (viewPS), the
        /// price rows of the set's barcode (vGridBP, Price1-10), the unit lookups, the product
        /// check boxes, and the handlers of the S/N check box and of the price tooltips.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // gridBC
            // 
            this.gridBC.MainView = this.viewBC;
            this.gridBC.Name = "gridBC";
            this.gridBC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.rBCCode});
            this.gridBC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBC});
            // 
            // viewBC
            // 
            this.viewBC.Columns.AddRange(new GridColumn[] {
            this.gridColumn_BC_IsPrimary,
            this.gridColumn_BC_Id,
            this.gridColumn_BC_MP_Id,
            this.gridColumn_BC_BCCode,
            this.gridColumn_BC_UM_Id,
            this.gridColumn_BC_UMRaio,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn_BC_DPrice,
            this.gridColumn_BC_PriceOnSale,
            this.gridColumn_BC_Buying,
            this.gridColumn_BC_Selling});
            this.viewBC.GridControl = this.gridBC;
            this.viewBC.Name = "viewBC";
            this.viewBC.OptionsView.ShowGroupPanel = false;
            SetColumn(this.gridColumn_BC_IsPrimary, "IsPrimary", "%Primary", "หลัก", 0, 50);
            this.gridColumn_BC_IsPrimary.ColumnEdit = this.repositoryItemCheckEdit2;
            SetColumn(this.gridColumn_BC_Id, "Id", null, "Id", -1, 60);
            SetColumn(this.gridColumn_BC_MP_Id, "MP_Id", null, "MP_Id", -1, 60);
            SetColumn(this.gridColumn_BC_BCCode, "BCCode", "%Barcode", "บาร์โค้ด", 1, 140);
            this.gridColumn_BC_BCCode.ColumnEdit = this.rBCCode;
            SetColumn(this.gridColumn_BC_UM_Id, "UM_Id", "%UnitMeasure", "หน่วยนับ", 2, 100);
            SetColumn(this.gridColumn_BC_UMRaio, "UMRatio", "%UMRatio", "อัตราส่วน", 3, 70);
            GridColumn[] prices = new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5,
                this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10 };
            for (int i = 0; i < prices.Length; i++)
            {
                SetColumn(prices[i], "Price" + (i + 1), "%Price" + (i + 1), "ราคา " + (i + 1), 4 + i, 80);
                prices[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                prices[i].DisplayFormat.FormatString = "n2";
            }
            SetColumn(this.gridColumn_BC_DPrice, "DPrice", "%DPrice", "แก้ราคาได้", 14, 60);
            SetColumn(this.gridColumn_BC_PriceOnSale, "PriceOnSale", "%PriceOnSale", "ราคาตอนขาย", 15, 60);
            SetColumn(this.gridColumn_BC_Buying, "Buying", "%Buying", "ซื้อ", 16, 50);
            SetColumn(this.gridColumn_BC_Selling, "Selling", "%Selling", "ขาย", 17, 50);
            // 
            // rBCCode
            // 
            this.rBCCode.AutoHeight = false;
            this.rBCCode.Name = "rBCCode";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // viewPS
            // 
            this.viewPS.Columns.AddRange(new GridColumn[] {
            this.gridColumn_PS_MP_Id,
            this.gridColumn_PS_BC_Id,
            this.gridColumn_PS_MPCode,
            this.gridColumn_PS_MPName,
            this.gridColumn_PS_BCCode,
            this.gridColumn_PS_UMInfo,
            this.gridColumn_PS_NormalPrice,
            this.gridColumn_PS_DiscountPrice,
            this.gridColumn_PS_Qty,
            this.gridColumn_PS_Amount});
            SetColumn(this.gridColumn_PS_MP_Id, "MP_Id", null, "MP_Id", -1, 60);
            SetColumn(this.gridColumn_PS_BC_Id, "BC_Id", null, "BC_Id", -1, 60);
            SetColumn(this.gridColumn_PS_MPCode, "MPCode", "%MPCode", "รหัสสินค้า", 0, 90);
            SetColumn(this.gridColumn_PS_MPName, "MPName", "%MPName", "ชื่อสินค้า", 1, 180);
            SetColumn(this.gridColumn_PS_BCCode, "BCCode", "%Barcode", "บาร์โค้ด", 2, 120);
            SetColumn(this.gridColumn_PS_UMInfo, "UMInfo", "%UnitMeasure", "หน่วยนับ", 3, 90);
            SetColumn(this.gridColumn_PS_NormalPrice, "NormalPrice", "%NormalPrice", "ราคาปกติ", 4, 80);
            SetColumn(this.gridColumn_PS_DiscountPrice, "DiscountPrice", "%DiscountPrice", "ราคาในชุด", 5, 80);
            this.gridColumn_PS_DiscountPrice.ColumnEdit = this.repositoryItemTextEdit1;
            SetColumn(this.gridColumn_PS_Qty, "Qty", "%Qty", "จำนวน", 6, 60);
            this.gridColumn_PS_Qty.ColumnEdit = this.repositoryItemTextEdit2;
            SetColumn(this.gridColumn_PS_Amount, "Amount", "%Amount", "จำนวนเงิน", 7, 90);
            this.gridColumn_PS_Amount.OptionsColumn.AllowEdit = false;
            this.gridColumn_PS_Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn_PS_Amount.SummaryItem.FieldName = "Amount";
            foreach (GridColumn column in new GridColumn[] { this.gridColumn_PS_NormalPrice, this.gridColumn_PS_DiscountPrice, this.gridColumn_PS_Qty, this.gridColumn_PS_Amount })
            {
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = "n2";
            }
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // vGridBP
            // 
            this.vGridBP.Name = "vGridBP";
            this.vGridBP.RecordWidth = 120;
            this.vGridBP.RowHeaderWidth = 80;
            this.rTextEdit_BP_Price.AutoHeight = false;
            this.rTextEdit_BP_Price.Name = "rTextEdit_BP_Price";
            EditorRow[] priceRows = new EditorRow[] { this.EditorRow_BP_Price1, this.EditorRow_BP_Price2, this.EditorRow_BP_Price3, this.EditorRow_BP_Price4, this.EditorRow_BP_Price5,
                this.EditorRow_BP_Price6, this.EditorRow_BP_Price7, this.EditorRow_BP_Price8, this.EditorRow_BP_Price9, this.EditorRow_BP_Price10 };
            for (int i = 0; i < priceRows.Length; i++)
            {
                priceRows[i].Name = "EditorRow_BP_Price" + (i + 1);
                priceRows[i].Properties.FieldName = "Price" + (i + 1);
                priceRows[i].Properties.Caption = "ราคา " + (i + 1);
                priceRows[i].Properties.RowEdit = this.rTextEdit_BP_Price;
            }
            this.vGridBP.Rows.AddRange(priceRows);
            this.vGridBP.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // px_Unit, px_UM_Id_SU, px_UM_Id_BU
            // 
            this.px_Unit.Name = "px_Unit";
            this.px_Unit.Properties.View = this.pxGridLookupEdit_CustomGridView4;
            this.px_UM_Id_SU.Name = "px_UM_Id_SU";
            this.px_UM_Id_SU.Properties.View = this.pxGridLookupEdit_CustomGridView1;
            this.px_UM_Id_BU.Name = "px_UM_Id_BU";
            this.px_UM_Id_BU.Properties.View = this.pxGridLookupEdit_CustomGridView2;
            this.pxGridLookupEdit_CustomGridView1.Name = "pxGridLookupEdit_CustomGridView1";
            this.pxGridLookupEdit_CustomGridView2.Name = "pxGridLookupEdit_CustomGridView2";
            this.pxGridLookupEdit_CustomGridView4.Name = "pxGridLookupEdit_CustomGridView4";
            // 
            // ce_Active, ce_AllowMinus, ce_ControlSN, ce_Discontinue
            // 
            this.ce_Active.Name = "ce_Active";
            this.ce_Active.Properties.Caption = "ใช้งาน";
            this.ce_Active.Tag = "%Active";
            this.ce_AllowMinus.Name = "ce_AllowMinus";
            this.ce_AllowMinus.Properties.Caption = "ยอมให้ติดลบ";
            this.ce_AllowMinus.Tag = "%AllowMinus";
            this.ce_ControlSN.Name = "ce_ControlSN";
            this.ce_ControlSN.Properties.Caption = "ควบคุมหมายเลขทะเบียน (S/N)";
            this.ce_ControlSN.Tag = "%ControlSN";
            this.ce_ControlSN.Properties.EditValueChanged += new EventHandler(this.ce_ControlSN_Properties_EditValueChanged);
            this.ce_Discontinue.Name = "ce_Discontinue";
            this.ce_Discontinue.Properties.Caption = "เลิกจำหน่าย";
            this.ce_Discontinue.Tag = "%Discontinue";
        }

        private static void SetColumn(GridColumn column, string fieldName, string tag, string caption, int visibleIndex, int width)
        {
            column.FieldName = fieldName;
            // The name is built from the field name, so "Price3" gives "gridColumn_Price3".
            column.Name = "gridColumn_" + fieldName;
            column.Caption = caption;
            column.Tag = tag;
            // A negative index hides the column, as -1 does for the Id and MP_Id columns.
            column.Visible = visibleIndex >= 0;
            column.VisibleIndex = visibleIndex;
            column.Width = width;
        }
    }
}
