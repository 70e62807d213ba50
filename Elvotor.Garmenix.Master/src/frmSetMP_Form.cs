/*
 * Declares the product form's fields, and then puts language-dependent text on them. The fields
 * are the layout, tab, grid and editor controls, plus helper objects for barcodes, order codes,
 * product sets, treatment courses and raw material formulas. GetAppearanceLanguage first runs the
 * generic localization passes over the bar manager, the control tree and the layout items. It then
 * sets the grid column captions and the hand-set captions, and configures the supplier, unit and
 * fashion lookups. Treatment course items also get their expiry captions, expiry type list and
 * month display format. The product group caption comes last from SetItemDescription, which turns
 * the first product type flag that is set into a resource key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using DevExpress.Utils;

using Elvotor.Base.FingerPrint;
using Elvotor.Base.Stock;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Master
{
    public partial class frmSetMP_Form : DevExpress.XtraEditors.XtraForm
    {
        private Elvotor.Forms.PxForm.MenuBar menu;

        DevExpress.Utils.ImageCollection image16;
        DataRow currentDataRow = null;

        bool hasError = false;

        /// <summary>
        /// Each helper object below is created with a 0 argument when the form object is
        /// constructed, before the constructor body runs. Each is declared next to its own popup
        /// menu and delete button.
        /// </summary>
        private Elvotor.Base.Master.PxBaseMas.Product.Barcode barcode = new Elvotor.Base.Master.PxBaseMas.Product.Barcode(0);
        private DevExpress.XtraBars.PopupMenu barcodePopupMenu;
        private DevExpress.XtraBars.BarButtonItem barcodeButtonDelete;

        private Elvotor.Base.Master.PxBaseMas.Product.OrderCode ordercode = new Elvotor.Base.Master.PxBaseMas.Product.OrderCode(0);
        private DevExpress.XtraBars.PopupMenu ordercodePopupMenu;
        private DevExpress.XtraBars.BarButtonItem ordercodeButtonDelete;


        /// <summary>
        /// Unlike the others, the product set and treatment course helpers also take a product
        /// type: General for this one and TreatmentCourse for the next.
        /// </summary>
        private Elvotor.Base.Master.PxBaseMas.Product.ProductSet productSet = new Elvotor.Base.Master.PxBaseMas.Product.ProductSet(0, Elvotor.Base.Master.PxBaseMas.Product.MPTypes.General);
        private DevExpress.XtraBars.PopupMenu productSetPopupMenu;
        private DevExpress.XtraBars.BarButtonItem productSetButtonDelete;
        private Elvotor.Base.Master.PxBaseMas.Product.TreatmentCourse treatmentCourse = new Elvotor.Base.Master.PxBaseMas.Product.TreatmentCourse(0, Elvotor.Base.Master.PxBaseMas.Product.MPTypes.TreatmentCourse); //field for 'TreatmentCourseItem'
        private DevExpress.XtraBars.PopupMenu treatmentCoursePopupMenu; //field for 'TreatmentCourseItem'
        private DevExpress.XtraBars.BarButtonItem treatmentCourseButtonDelete; //field for 'TreatmentCourseItem'
        private Elvotor.Base.Master.PxBaseMas.Product.RawMaterialFormulas rawMaterialFormulas = new Elvotor.Base.Master.PxBaseMas.Product.RawMaterialFormulas(0);
        private DevExpress.XtraBars.PopupMenu rawMaterialFormulasPopupMenu;
        private DevExpress.XtraBars.BarButtonItem rawMaterialFormulasButtonDelete;



        private CustomGrid.PxGridView _pxGridViewSN_SP, _pxGridViewSN_US;
        /// <summary>
        /// Holds the warranty rows of both providers in one table, told apart by the Provider
        /// column. Rows entered in the grids and rows from SN_Warranty_CreateSampleDataRow both
        /// take temporary Ids from its Id column.
        /// </summary>
        private DataTable dtSN_Warranty;

        private DevExpress.XtraBars.PopupMenu sn_WarrantyPopupMenu;

        private DevExpress.XtraBars.BarButtonItem sn_WarrantyButtonDelete;

        DataTable dtPicture;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// GetAppearanceLanguage passes this manager to ChangeMenuBarCaption to localize the bar
        /// captions.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// ChangeLayoutControlText walks the items under this control's Root. Groups such as
        /// lcg_Product and lcg_BarcodePrice get their captions set again after that pass.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit te_MPCode;
        private DevExpress.XtraEditors.TextEdit te_TMPName;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Product;
        private DevExpress.XtraLayout.LayoutControlItem lci_MPCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_TMPName;
        private DevExpress.XtraEditors.TextEdit te_UM_Id_BU_UMRatio;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Others;
        private DevExpress.XtraEditors.MemoEdit me_Memo;
        private DevExpress.XtraLayout.LayoutControlItem lci_Memo;
        private DevExpress.XtraEditors.TextEdit te_EMPName;
        private DevExpress.XtraEditors.TextEdit te_AbbName;
        private DevExpress.XtraLayout.LayoutControlItem lci_EMPName;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_ItemName;
        private Elvotor.Controls.PxDateEdit px_LaunchDate;
        /// <summary>
        /// The selected page decides whether LoadDataPurchaseHistory, LoadDataSaleHistory and
        /// LoadDataStockBalance do any work. Each one loads only while its own page is selected.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

        /// <summary>
        /// While this page is selected, LoadDataStockBalance runs a stock card process for the
        /// product and a fresh STK_BAL query, unless the grid already holds rows for that product.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtp_StockBalance;
        private DevExpress.XtraEditors.CheckEdit ce_Vatable;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_BarcodePrice;
        private DevExpress.XtraLayout.LayoutControlItem lci_Vatable;
        private DevExpress.XtraLayout.LayoutControlItem lci_UM_Id_BU_UMRatio;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Memo;
        private DevExpress.XtraEditors.TextEdit te_StandardCost;
        private DevExpress.XtraLayout.LayoutControlItem lci_StandardCost;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_AlertMsg;
        private DevExpress.XtraEditors.MemoEdit me_AlertMsg;
        private DevExpress.XtraLayout.LayoutControlItem lci_AlertMsg;
        private DevExpress.XtraLayout.LayoutControlItem lci_LaunchDate;
        private DevExpress.XtraEditors.CheckEdit ce_AllowMinus;
        private DevExpress.XtraLayout.LayoutControlItem lci_AllowMinus;
        private DevExpress.XtraEditors.CheckEdit ce_ControlSN;
        private DevExpress.XtraLayout.LayoutControlItem lci_ControlSN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_UnitMeasure;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit ce_Active;
        private DevExpress.XtraLayout.LayoutControlItem lci_Active;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.CheckEdit ce_Discontinue;
        private DevExpress.XtraLayout.LayoutControlItem lci_Discontinue;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_ProductSetItem;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_ProductSpecification;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_SN_Warranty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit me_Description;
        private DevExpress.XtraLayout.LayoutControlItem lci_Description;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private CustomGrid.PxGridControl gridBC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// SetEditableOfStockBalance switches this grid's editing on and off together with the
        /// stock balance view.
        /// </summary>
        private DevExpress.XtraVerticalGrid.VGridControl vGridBP;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit_BP_Price;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow EditorRow_BP_Price10;
        private DevExpress.XtraLayout.LayoutControlItem lci_ListPrice;
        private CustomGrid.PxGridView viewBC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_UMRaio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_DPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_PriceOnSale;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_Buying;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_Selling;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_MP_Id;
        private Elvotor.Controls.PxGridLookUpEdit px_UM_Id_BU;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private Elvotor.Controls.PxGridLookUpEdit px_UM_Id_SU;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
        private DevExpress.XtraLayout.LayoutControlItem lci_UM_Id_BU;
        private DevExpress.XtraLayout.LayoutControlItem lci_UM_Id_SU;
        private DevExpress.XtraLayout.LayoutControlItem lci_AG_Id;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BC_IsPrimary;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private Elvotor.Controls.PxGridLookUpEdit px_Unit;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView4;
        private DevExpress.XtraLayout.LayoutControlItem lci_Unit;
        private CustomGrid.PxGridControl gridPS;
        private CustomGrid.PxGridView viewPS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_UMInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_NormalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_MPCode;
        private CustomGrid.PxGridControl gridControlGM;
        private CustomGrid.PxGridView pxGridViewGM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GM_RootName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GM_PathName;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_GroupList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GM_GX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GM_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GM_RootId;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_POS;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem lci_AbbName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private Elvotor.Controls.PxGridLookUpEdit px_SP_Id;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView5;
        private DevExpress.XtraLayout.LayoutControlItem lci_SP_Id;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_SN_Warranty;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_SN_Warranty_SP;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_SN_Warranty_US;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTab.XtraTabPage xtp_LotBalance;
        /// <summary>
        /// Its DataSource is the only store of the stock balance table. LoadDataStockBalance fills
        /// it with a table named STK_BAL, dtStockBalance reads it back, and CloseDataStockBalance
        /// sets it to null.
        /// </summary>
        private CustomGrid.PxGridControl gridSTK_BAL;
        /// <summary>
        /// InitStockBalance attaches this view's handlers and sets its WH_Id lookup editor.
        /// viewSTK_BAL_ShowingEditor reads this field directly rather than the event sender.
        /// </summary>
        private CustomGrid.PxGridView viewSTK_BAL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STK_WH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STK_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STK_BF_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STK_BF_Val;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STK_Bal_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STK_Bal_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STK_Bal_Val;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_AG_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_DiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PS_MPName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbPicture_Clear;
        private DevExpress.XtraEditors.SimpleButton sbPicture_Browse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraTab.XtraTabPage xtp_PurchaseHistory;
        /// <summary>
        /// LoadDataPurchaseHistory binds this grid to a fresh table for each product, and reuses
        /// the bound table while its first row carries the current ProductId.
        /// </summary>
        private CustomGrid.PxGridControl gridHP;
        private CustomGrid.PxGridView viewHP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HP_SPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HP_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HP_DocDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HP_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HP_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HP_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HP_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HP_Amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private Elvotor.Controls.PxGridLookUpEdit px_UM_Id_RW;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView3;
        private DevExpress.XtraEditors.TextEdit te_UM_Id_RW_UMRatio;
        private DevExpress.XtraLayout.LayoutControlItem lci_UM_Id_RW_UMRatio;
        private DevExpress.XtraLayout.LayoutControlItem lci_UM_Id_RW;
        private CustomGrid.PxGridControl gridRW;
        private CustomGrid.PxGridView viewRW;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RW_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RW_MP_Id_RW;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RW_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RW_MPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RW_UMInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RW_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private CustomGrid.PxGridControl gridCB;
        private CustomGrid.PxGridView viewCB;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_TreatmentCourseItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_RawMaterialFormulas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Its DataSource is read back by dtLotBalance and cleared by CloseDataLotBalance.
        /// </summary>
        private CustomGrid.PxGridControl gridLOT_BF;
        private CustomGrid.PxGridView viewLOT_BF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraTab.XtraTabPage xtp_SaleHistory;
        /// <summary>
        /// LoadDataSaleHistory fills this grid with invoice and point-of-sale lines in one table,
        /// under the same reuse rule as the purchase history grid.
        /// </summary>
        private CustomGrid.PxGridControl gridHS;
        private CustomGrid.PxGridView viewHS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private Elvotor.Controls.PxGridLookUpEdit px_FS_Size;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView7;
        private Elvotor.Controls.PxGridLookUpEdit px_FS_CLCode;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView6;
        private DevExpress.XtraLayout.LayoutControlItem lci_FS_CLCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_FS_Size;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private Elvotor.Controls.PxGridLookUpEdit px_FS_MDCode;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView8;
        private DevExpress.XtraLayout.LayoutControlItem lci_FS_MDCode;
        private Elvotor.Controls.PxDateEdit px_CB_ExpDate;
        private DevExpress.XtraEditors.TextEdit te_CB_ExpNMonth;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_CB_ExpType;
        private DevExpress.XtraLayout.LayoutControlItem lci_CB_ExpType;
        private DevExpress.XtraLayout.LayoutControlItem lci_CB_ExpNMonth;
        private DevExpress.XtraLayout.LayoutControlItem lci_CB_ExpDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_DrugLabel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_DrugLabelPreview;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit me_DrugLabel;
        private FastReport.Preview.PreviewControl previewControl_DrugLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_DrugLabelAddText;

        private CustomGrid.PxGridControl gridOD;
        private CustomGrid.PxGridView viewOD;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraLayout.LayoutControlItem lci_OrderCode;


        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOD_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOD_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOD_SP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOD_ODCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rBCCode;


        /// <summary>
        /// Localizes every caption on the form, then configures the lookup editors. It runs in a
        /// fixed order: the generic passes over the menu bar, the controls and the layout items
        /// come first. The hand-set captions below come after them, so the generic passes cannot
        /// overwrite them.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            Elvotor.Util.PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this.Controls);
            Elvotor.Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);


            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(this.gridBC);
            // The purchase and sale history grids get their captions here on every call. Their
            // rows arrive separately, and only while their tab page is selected, through
            // LoadDataPurchaseHistory and LoadDataSaleHistory.
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(this.gridHP);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(this.gridHS);

            // The serial-warranty grids are reached through their views' GridControl rather than a
            // grid field. Those views must already exist when this runs, or the call dereferences
            // null.
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(this.pxGridViewSN_SP.GridControl);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(this.pxGridViewSN_US.GridControl);

            // The stock balance and lot grids are likewise localized through their views'
            // GridControl.
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(this.viewSTK_BAL.GridControl);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(this.viewLOT_BF.GridControl);



            // This caption is set after ChangeLayoutControlText on purpose. Moving it above that
            // call would let the generic pass replace it.
            this.lcg_BarcodePrice.Text = PxResource.SetText_TH_EN("บาร์โค้ด/ราคา", "Barcode/Price");
            this.lcg_ProductSetItem.Tag = null;

            // Each lookup's data source and display are configured on every call. Call this method
            // only once the editors are created.
            Elvotor.Base.Master.PxBaseMas.Product.FashionItems.SetRepositoryItemPxGridLookUpEdit_MDCode(this.px_FS_MDCode.Properties);
            Elvotor.Base.Master.PxBaseMas.Product.FashionItems.SetRepositoryItemPxGridLookUpEdit_CLCode(this.px_FS_CLCode.Properties);
            Elvotor.Base.Master.PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(this.px_SP_Id.Properties);
            // All four unit lookups (sale, base, raw material and general unit) use the same
            // full-name display, so a unit reads the same in every picker.
            Elvotor.Base.Master.PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.px_UM_Id_SU.Properties, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);
            Elvotor.Base.Master.PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.px_UM_Id_BU.Properties, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);
            Elvotor.Base.Master.PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.px_UM_Id_RW.Properties, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);
            Elvotor.Base.Master.PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.px_Unit.Properties, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);

            // Only treatment course items get their expiry fields relabelled and their expiry type
            // list rebuilt. Every other product type keeps the designer captions and items.
            if (CurrentMPType == Elvotor.Base.Master.PxBaseMas.Product.MPTypes.TreatmentCourseItem)
            {
                this.lci_CB_ExpType.Text = PxResource.SetText_TH_EN("กำหนดอายุคอร์ส", "Type of Expired");
                // The list is cleared before it is filled, so calling this method again does not
                // duplicate the entries.
                this.icbe_CB_ExpType.Properties.Items.Clear();
                // The stored values 0 and 1 are what the editor matches against the bound expiry
                // type. Changing them breaks the match with saved rows, and the editor shows no
                // selection.
                this.icbe_CB_ExpType.Properties.Items.AddRange(
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.SetText_TH_EN("ตามระยะเวลา", "Aging"), 0), 
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.SetText_TH_EN("ตามวันที่กำหนด", "Fixed date"), 1)
                });


                this.lci_CB_ExpNMonth.Text = PxResource.SetText_TH_EN("ระยะเวลา", "Course Age");
                // The Numeric type makes the editor apply the custom format string below to the
                // stored number.
                this.te_CB_ExpNMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // The month word is inserted as literal text inside a custom numeric format. A
                // value of 3 displays as " 3 " followed by the month word, and the leading space
                // is kept. If the translated word contains format characters such as 0, # or a
                // period, .NET treats them as digit placeholders and the display goes wrong.
                this.te_CB_ExpNMonth.Properties.DisplayFormat.FormatString = " {0:0 " + PxResource.GetStringControls("Month") + "}";
                // The expiry date caption only matters when the fixed-date type (value 1) is
                // chosen.
                this.lci_CB_ExpDate.Text = PxResource.SetText_TH_EN("วันหมดอายุ", "Expired Date");
            }

            // The product group caption is set last, after the layout pass, so the type label
            // survives.
            SetItemDescription();
        }

        /// <summary>
        /// Builds the product group caption from the product type. The checks run in order and the
        /// first true flag wins. If more than one flag is true, the earlier one in this chain
        /// decides the label, so reordering the checks changes the caption.
        /// </summary>
        private void SetItemDescription()
        {
            // If no flag matches, itemType stays empty and that empty key is still passed to the
            // resource lookup.
            string itemType = string.Empty;
            // For example, a product whose IsDrug and IsService are both true is captioned with
            // the DrugItem text, because IsDrug is tested earlier.
            if (IsFashion)
                itemType = "FashionItem";
            else if (IsGeneral)
                itemType = "GeneralItem";
            else if (IsDrug)
                itemType = "DrugItem";
            else if (IsWeightScale)
                itemType = "WeightScaleItem";
            else if (IsRawMaterial)
                itemType = "RawMaterialItem";
            else if (IsService)
                itemType = "ServiceItem";
            else if (IsNonInventory)
                itemType = "NonInventoryItem";
            else if (IsFixedSet)
                itemType = "FixedSetItem";
            else if (IsNonFixedSet)
                itemType = "NonFixedSetItem";
            else if (IsBOM)
                itemType = "BOMItem";
            else if (IsTreatmentSingle)
                itemType = "TreatmentSingleItem";
            else if (IsTreatmentCourse)
                itemType = "TreatmentCourseItem";

            // For a drug item, the caption reads as the localized "Product" followed by the
            // localized "DrugItem" text in parentheses.
            this.lcg_Product.Text = PxResource.GetStringControls("Product") + " (" + PxResource.GetStringControls(itemType) + ")";
        }
    }
}
