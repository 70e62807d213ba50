/*
 * A WinForms document form built around the `PxDocST_SC` held in `Doc`. It offers import of
 * counted items, stock-count completion, voiding and an inventory difference report.
 * `CreateMenuBar` builds the File, View and Action menus and the toolbar, and wires each item to a
 * form action. The `Import` overload taking an `ImportType` collects barcode or SKU quantity rows
 * from a CSV or Excel file, or from a data collector, and passes them on to the `Import(DataTable,
 * ImportType)` overload. `GetAppearanceLanguage` and `DisplayDocDesc` refresh the captions from
 * the current language and from the `isApplied`, `isUnapplied` and `isVoided` flags, so `Doc` must
 * be assigned before either is called.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Elvotor.Forms;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.Document;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocST_SC : XtraForm
    {
        /// <summary>
        /// Menu helper created in `CreateMenuBar`; its File, View and Action submenus hold every
        /// menu item built there.
        /// </summary>
        PxForm.MenuBar menu;
        /// <summary>
        /// These item fields stay null until `CreateMenuBar` creates and stores the matching item.
        /// </summary>
        BarButtonItem buttonEdit;
        BarButtonItem buttonApply;
        BarButtonItem buttonVoid;
        BarButtonItem buttonCompleted;
        BarButtonItem buttonImportByBarcode;
        BarButtonItem buttonImportBySKU;
        BarButtonItem buttonImportFromDataCollector;
        BarButtonItem buttonFind;
        BarButtonItem buttonCreateItems;
        BarSubItem menuPrint;
        BarButtonItem buttonInventoryDifferenceReport;
        BarSubItem menuExportToExcel;
        DevExpress.Utils.ImageCollection image16;
        /// <summary>
        /// Status flags read by `DisplayDocDesc` in the order unapplied, applied, voided; only the
        /// first one that is set affects the caption.
        /// </summary>
        bool isApplied;
        bool isUnapplied;
        bool isVoided;

        /// <summary>
        /// Must be set before `GetAppearanceLanguage` or `DisplayDocDesc` runs, because both read
        /// `BH_Id` or `DocParam` from it.
        /// </summary>
        public PxDocST_SC Doc;

        PopupMenu docItemsPopupMenu;
        BarButtonItem docItemsButtonInsert;
        BarButtonItem docItemsButtonDelete;
        bool hasError;

        System.ComponentModel.IContainer components;
        BarManager barManager;
        Bar tools;
        Bar mainMenu;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        PanelControl panel_Title;
        PanelControl panel_Items;
        LabelControl label_DocDesc;
        Elvotor.Controls.PxDateEdit px_DocDate;
        TextEdit te_DocNo;
        LabelControl label_DocNo;
        XtraTabControl xtraTabControl1;
        XtraTabPage xtraTabPage1;
        PanelControl panel_Footer;
        CustomGrid.PxGridControl gridItems;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        PanelControl panel_Remark;
        LayoutControl layoutControl3;
        MemoEdit me_Remark;
        LayoutControlGroup layoutControlGroup4;
        LayoutControlItem lci_Remark;
        TextEdit te_Reference;
        LayoutControlItem lci_Reference;
        EmptySpaceItem emptySpaceItem7;
        CustomGrid.PxBandedGridView viewItems;
        BandedGridColumn gridColumn_I_DocId;
        BandedGridColumn gridColumn_I_ItemId;
        BandedGridColumn gridColumn_I_ItemNo;
        BandedGridColumn gridColumn_I_BC_Id;
        BandedGridColumn gridColumn_I_MP_Id;
        BandedGridColumn gridColumn_I_MPCode;
        BandedGridColumn gridColumn_I_Description;
        BandedGridColumn gridColumn_I_WH_Id;
        BandedGridColumn gridColumn_I_ListPrice;
        BandedGridColumn gridColumn_I_UM_Id_BU;
        BandedGridColumn gridColumn_I_Qty_Big;
        BandedGridColumn gridColumn_I_UM_Id;
        BandedGridColumn gridColumn_I_UMRaio;
        BandedGridColumn gridColumn_I_UM_Id_BU_UMRatio;
        BandedGridColumn gridColumn_X_DocType;
        BandedGridColumn gridColumn_I_Qty_Sml;
        GridBand gridBand1;
        GridBand gridBand_StockBigUnit;
        GridBand gridBand_StockSmallUnit;
        LayoutControlItem lci_HeaderCustomer;
        LayoutControl layoutControl1;
        LayoutControlGroup layoutControlGroup1;
        Elvotor.Controls.PxHeadLine pxHeadLine1;
        LayoutControlItem layoutControlItem1;
        Elvotor.Controls.PxGridLookUpEdit px_WH_Id;
        Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        LayoutControlItem lci_WH_Id;
        EmptySpaceItem emptySpaceItem1;
        BandedGridColumn gridColumn_I_Qty;
        BandedGridColumn gridColumn_I_MPType;
        PanelControl panel_Flag;
        LabelControl label_Flag;

        /// <summary>
        /// Reapplies localized text to the menu bar, the form's controls, both layout controls and
        /// the grid column captions. It then sets the title, refreshes the document caption and
        /// rebinds the warehouse lookup for the document's branch.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);            
            PxAppearanceLanguage.ChangeControlText(Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
            // The branch-name column is picked by prefixing `"BHName"` with `PxResource.Prefix`,
            // so the window title follows the current language; `GetDataRow` must return a row for
            // `Doc.BH_Id` or indexing it fails.
            Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            DisplayDocDesc();
            // The warehouse lookup's repository item is rebuilt with `Doc.BH_Id`, so it has to run
            // after `Doc` is assigned.
            PxBaseMas.Company.Warehouse.SetRepositoryItemPxGridLookUpEdit(px_WH_Id.Properties, Doc.BH_Id);
        }

        /// <summary>
        /// Builds the caption as the document description, a space, then a bracketed status word;
        /// for example, with `isVoided` alone set, the result is the description, a space and the
        /// bracketed "Voided" resource text.
        /// </summary>
        public void DisplayDocDesc()
        {
            string docDesc = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

            // The `else if` chain means `isUnapplied` wins over the other flags; with none set,
            // the caption is the description followed by a trailing space.
            if (isUnapplied)
            {
                docDesc += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            }
            else if (isApplied)
            {
                // An applied document gets no status suffix, so its caption keeps only the
                // trailing space.
                docDesc += String.Empty;
            }
            else if (isVoided)
            {
                docDesc += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
            }            

            label_DocDesc.Text = docDesc;
        }

        /// <summary>
        /// Needs `barManager`, `mainMenu`, `tools` and `image16` to exist already. The toolbar
        /// section at the end reuses items stored in fields earlier in this method, so those
        /// assignments must come first.
        /// </summary>
        public void CreateMenuBar()
        {
            BarButtonItem button;            
            BarSubItem subMenu;

            menu = new PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            // The "New" submenu is linked into the File menu here with no items of its own.
            subMenu = new BarSubItem(menu.Manager, "New");
            subMenu.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(subMenu));

            button = menu.CreateButtonImport();
            button.Tag = "%ImportByBarcode..";
            button.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control));
            button.ItemClick += (object sender, ItemClickEventArgs e) => { Import(ImportType.Barcode); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            this.buttonImportByBarcode = button;

            button = menu.CreateButtonImport();
            button.Tag = "%ImportBySKU..";
            button.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control));
            button.ItemClick += (object sender, ItemClickEventArgs e) => { Import(ImportType.SKU); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            this.buttonImportBySKU = button;

            button = menu.CreateButtonImportFromDataCollector();
            button.ItemClick += (object sender, ItemClickEventArgs e) => { Import(ImportType.DataCollector); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            this.buttonImportFromDataCollector = button;

            button = new BarButtonItem(menu.Manager, "Copy and Edit");
            button.Tag = "%CopyAndEdit";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemClick += (object sender, ItemClickEventArgs e) => { CopyAndEdit(); };
            // The `true` argument starts a new group in the File menu before Copy and Edit.
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            // Delete exists only in the Express Standard edition; the same check before the
            // toolbar links keeps `buttonDelete` from being linked when it was never created.
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                button = menu.CreateButtonDelete();
                button.ItemClick += (object sender, ItemClickEventArgs e) => { Delete(); };
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
                this.buttonDelete = button;
            }

            subMenu = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subMenu));
            this.menuPrint = subMenu;

            // Unlike the lambda-wired items, this one uses a named handler method and is created
            // on `barManager` directly.
            button = new BarButtonItem(barManager, "Inventory Difference Report");
            button.Tag = "%InventoryDifferenceReport";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            button.ItemClick += new ItemClickEventHandler(buttonInventoryDifferenceReport_ItemClick);
            this.buttonInventoryDifferenceReport = button;

            button = menu.CreateButtonClose();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            button = new BarButtonItem(barManager, "Find");
            button.Tag = "%Find";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.Glyph = image16.Images["FindHS"];
            button.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(button));
            button.ItemClick += (object sender, ItemClickEventArgs e) => { Find(); };
            this.buttonFind = button;

            button = menu.CreateButtonEdit();
            button.ItemClick += (object sender, ItemClickEventArgs e) => { Edit(); };
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // This `LinkPersistInfo` overload applies a per-link paint style, so the item shows
            // caption only in the menu while the item itself keeps `CaptionGlyph`.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = button;

            button = new BarButtonItem(menu.Manager, "Create Items..");
            button.ItemClick += (object sender, ItemClickEventArgs e) => { CreateItems(); };
            button.Tag = "%CreateItems..";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonCreateItems = button;

            button = new BarButtonItem(menu.Manager, "Apply");
            // Focus moves to the tab control before `Apply` runs, so the grid or editor that had
            // focus loses it first.
            button.ItemClick += (object sender, ItemClickEventArgs e) => { xtraTabControl1.Focus(); Apply(); };
            button.Tag = "%ApplyDoc";
            button.Glyph = image16.Images["Apply"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control));
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonApply = button;

            button = new BarButtonItem(menu.Manager, "Void");
            button.ItemClick += (object sender, ItemClickEventArgs e) => { Void(); };
            button.Tag = "%VoidDoc";
            button.Glyph = image16.Images["Void"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonVoid = button;

            button = new BarButtonItem(menu.Manager, "Completed");
            button.ItemClick += (object sender, ItemClickEventArgs e) => { Completed(); };
            button.Tag = "%StockCountCompleted";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonCompleted = button;

            // Reruns the pending stock-card processing for this document's id and type, then shows
            // a message in Thai or English. The item is not stored in a field and is not added to
            // the toolbar.
            button = new BarButtonItem(menu.Manager, "StockReprocess");
            button.ItemClick += (object sender, ItemClickEventArgs e) => { PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType); MessageBox.Show(PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information); };
            button.Tag = "%StockReprocess";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            

            // The export submenu is hidden here and still linked to the toolbar below, so it stays
            // invisible in both places until its `Visibility` is changed.
            subMenu = menu.CreateSubItemExportToExcel();
            subMenu.ItemClick += (object sender, ItemClickEventArgs e) => { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subMenu, true));
            menuExportToExcel = subMenu;
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            // Toolbar links reuse the same item objects as the menus, so an item's state shows the
            // same in both.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonApply, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonVoid, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonCompleted, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonInventoryDifferenceReport, true));            
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonFind, true));
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
            }
        }
        
        /// <summary>
        /// For Barcode or SKU, a dialog chooses CSV or Excel and can produce a sample file, then
        /// the chosen file fills a typed table. For `DataCollector`, rows come from the receive
        /// dialog instead. Either way, key columns are renamed before the `DataTable` overload
        /// runs.
        /// </summary>
        void Import(ImportType importType)
        {
            if (importType == ImportType.Barcode || importType == ImportType.SKU)
            {
                DevExpress.XtraEditors.Controls.RadioGroupItem[] items = PxImport.CreateRadioGroupItemImportFroms(new PxFile.FileTypes[] { PxFile.FileTypes.Csv, PxFile.FileTypes.Excel });
                // The caption resource key is built from the enum name, e.g. `ImportType.SKU`
                // gives `"ImportBySKU.."`.
                frmImportFrom formImportFrom = new frmImportFrom(PxResource.GetStringControls("ImportBy" + importType.ToString() + ".."), items, (int)PxFile.FileTypes.Csv);
                // The sample button queries up to ten inventory barcodes or SKUs with made-up
                // quantities, writes them to a file in the personal folder and opens it.
                formImportFrom.sbSample.Click += delegate(object sender, EventArgs e)
                {
                    string sql = string.Empty;

                    if (importType == ImportType.Barcode)
                    {
                        sql = @"
                    SELECT  TOP 10  BC.BCCode Barcode,  
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC LEFT OUTER JOIN MAS_MP MP ON MP.Id = BC.MP_Id
                    WHERE   " + PxSQL.CreateAndCriteria(new string[] { PxBaseMas.Product.Barcode.FilterString.InventoryItems }) + " ";
                    }
                    else if (importType == ImportType.SKU)
                    {
                        sql = @"
                    SELECT  TOP 10  MP.MPCode SKU,  
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP MP
                    WHERE   " + PxSQL.CreateAndCriteria(new string[] { PxBaseMas.Product.Barcode.FilterString.InventoryItems }) + " ";
                    }

                    System.Data.DataTable dataTable = PxBaseDoc.Data.GetDataTable(sql);

                    // When no inventory items match, two fixed rows (code then quantity, matching
                    // the query's column order) keep the sample file from being empty.
                    if (dataTable.Rows.Count == 0)
                    {
                        dataTable.Rows.Add("000001", 10);
                        dataTable.Rows.Add("000002", 45);
                    }

                    // The file type is read when the sample button is clicked, so the sample
                    // follows whichever option is selected at that moment.
                    PxFile.FileTypes fileType = (PxFile.FileTypes)((int)formImportFrom.SelectedValue);

                    if (fileType == PxFile.FileTypes.Csv)
                    {
                        // The same file name is reused on every click, so each sample replaces the
                        // last one.
                        string path = PxFile.Directories.PersonalFolder + "\\Sample Import Format.csv";
                        PxExport.CreateCsvFile(dataTable, path, true);
                        System.Diagnostics.Process.Start("notepad.exe", path);
                    }
                    else if (fileType == PxFile.FileTypes.Excel)
                    {
                        string path = PxFile.Directories.PersonalFolder + "\\Sample Import Format.xls";
                        PxExcel excel = PxExport.CreateExcelFile(dataTable, path);
                        excel.Show();
                    }
                };
                formImportFrom.ShowDialog();

                if (formImportFrom.DialogResult == DialogResult.OK)
                {
                    // Declares a table variable whose first column is named after the enum, e.g.
                    // `Barcode varchar(20), Qty decimal(19,6)`; selecting from it yields an empty
                    // table with that schema for the file to fill.
                    string commandText = @"
                   DECLARE @Table TABLE(" + importType + @" varchar(20), Qty decimal(19,6)) ";
                    System.Data.DataTable dataTable = PxBaseDoc.Data.GetDataTable(commandText + " SELECT * FROM @Table ", "IMPORT", true, false);
                    PxFile.FileTypes fileType = (PxFile.FileTypes)((int)formImportFrom.SelectedValue);

                    if (fileType == PxFile.FileTypes.Csv)
                    {
                        string path = PxFile.OpenCsvFile(PxFile.Directories.Desktop);
                        // A null path ends the import without changing the document.
                        if (path == null)
                        {
                            return;
                        }

                        // If filling fails, the method returns before any rows reach the document.
                        if (PxImport.ImportCsv.FillDataTable(dataTable, path, true) == false)
                        {
                            return;
                        }
                    }
                    else if (fileType == PxFile.FileTypes.Excel)
                    {
                        string path = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                        if (path == null)
                        {
                            return;
                        }

                        if (PxImport.ImportExcel.FillDataTable(dataTable, path) == false)
                        {
                            return;
                        }
                    }

                    // Only one of SKU or Barcode exists in a given table; the `Columns` indexer
                    // returns null for the other, and the resulting exception is swallowed so only
                    // the present column is renamed.
                    try { dataTable.Columns["SKU"].ColumnName = "MPCode"; }
                    catch { }

                    try { dataTable.Columns["Barcode"].ColumnName = "BCCode"; }
                    catch { }                        

                    Import(dataTable, importType);
                }
            }
            #region DataCollector
            else if (importType == ImportType.DataCollector)
            {
                // The OCX is registered before the receive dialog is created.
                Elvotor.Base.DataCollector.PxBaseDataCollector.RegisterOCX();

                Elvotor.Base.DataCollector.frmReceiveData f = new Elvotor.Base.DataCollector.frmReceiveData(false);
                f.ShowDialog();

                // A null `TableData` means nothing was received, so the import stops here.
                if (f.TableData == null)
                {
                    return;
                }

                // The table reference is taken before `f.Dispose()` so the rows stay usable
                // afterwards.
                System.Data.DataTable tableData = f.TableData;
                f.Dispose();

                // Only a Barcode column is renamed for collector data; any other column names pass
                // through as received.
                try { tableData.Columns["Barcode"].ColumnName = "BCCode"; }
                catch { }

                // Passes `ImportType.DataCollector`, so the overload can tell collector data apart
                // from file imports.
                Import(tableData, importType);
            }
            #endregion
        }
        
    }
}
