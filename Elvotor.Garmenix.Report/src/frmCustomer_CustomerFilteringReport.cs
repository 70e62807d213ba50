/*
 * Customer filter report window. Prepare runs a TOP 0 query to give tableCT its column types for
 * the grid and filter editor, and loads the branch table tableWH. ApplyFilter runs QueryData on a
 * worker thread and pumps messages until it ends. QueryData turns the filter criteria, the branch
 * selection and the optional purchase and point ranges into one WHERE clause over customers joined
 * with one card join per member card type, personal data and summed purchases. It then replaces
 * tableCT, which ApplyFilter rebinds. ExportToExcel writes the visible grid to a sheet and a
 * per-branch customer count to a second one, and grid layouts persist as XML files in the personal
 * folder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Editors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Filtering;

using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;

using Range = Microsoft.Office.Interop.Excel.Range;
using _Worksheet = Microsoft.Office.Interop.Excel._Worksheet;
using XlBorderWeight = Microsoft.Office.Interop.Excel.XlBorderWeight;


namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// tableCT is the state shared by every action here: QueryData replaces it, ApplyFilter rebinds
    /// it, and export and label printing read it.
    /// </summary>
    public class frmCustomer_CustomerFilteringReport : frmReportUI
    {
        #region Class-level declarations ==========================
        private BarEditItem         editReportLanguages;
        private BarEditItem         editBranch;
        private BarButtonItem       buttonApplyFilter;
        private BarButtonItem       buttonExportToExcel;
        private BarBaseButtonItem   buttonPrintLabel;
        /// <summary>
        /// Scratch parse of a range box's text. Each Validating call and each range check in
        /// QueryData overwrites it and reads it at once, so nothing carries over between calls.
        /// </summary>
        private PxRangeNumber       rangeNumber;

        /// <summary>
        /// Starts as the empty TOP 0 table from Prepare and becomes a new table object after every
        /// query.
        /// </summary>
        private DataTable           tableCT;
        /// <summary>
        /// One row per MAS_BH branch. CustCnt is used as a counter during export, and
        /// DoExportToExcel looks rows up by Id with Rows.Find, which needs a primary key on this
        /// table.
        /// </summary>
        private DataTable           tableWH;

        /// <summary>
        /// Resource key of the window title, read by GetAppearanceLanguage.
        /// </summary>
        private string          reportName = "Customer_CustomerFilteringReport";
        /// <summary>
        /// Status bar item that ApplyFilter fills with the row total after each query.
        /// </summary>
        private BarStaticItem   rowCount = new BarStaticItem();

        /// <summary>
        /// Both layout paths are set in the constructor from the personal folder and the form Name.
        /// </summary>
        private string  gridDefaultLayout = string.Empty;
        private string  gridUserLayout = string.Empty;

        /// <summary>
        /// Holds the last query text; Prepare and QueryData each overwrite it.
        /// </summary>
        private string  sql = string.Empty;
        #endregion 


        /// <summary>
        /// Runs on Load. It sets the title and gives each lookup column its editor: the group list,
        /// active branches only for BH_Id_BL, and the personal data lists.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            Text = PxResource.GetStringReport(reportName); 
            gridColumn_CT_GX_Id.ColumnEdit        = new Base.Master.PxBaseMas.Customer.Group().GetRepositoryItemLookUpEdit_Group();
            gridColumn_CT_BH_Id_BL.ColumnEdit     = new Base.Master.PxBaseMas.Company.Branch().GetRepositoryItemLookUpEdit_Branch(Base.Master.PxBaseMas.Company.Branch.ActiveViews.Active);

            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox   rep_Education   = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rep_Check   = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();

            // A new instance per column, so Education, Career and Revenue each keep their own item
            // list rather than sharing one.
            rep_Education = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Education(rep_Education);
            gridColumn_CT_Education.ColumnEdit = rep_Education;

            rep_Education = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Career(rep_Education);
            gridColumn_CT_Career.ColumnEdit = rep_Education;

            rep_Education = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Revenue(rep_Education);
            gridColumn_CT_Revenue.ColumnEdit = rep_Education;

            // Activities, AdsMedia and ReasonToBuy use checked combo editors, so one cell can show
            // several chosen items.
            rep_Check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Activities(rep_Check);
            gridColumn_CT_Activities.ColumnEdit = rep_Check;

            rep_Check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_AdsMedia(rep_Check);
            gridColumn_CT_AdsMedia.ColumnEdit = rep_Check;

            rep_Check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_ReasonToBuy(rep_Check);
            gridColumn_CT_ReasonToBuy.ColumnEdit = rep_Check;
        }

        private void CreateMenuBar()
        {
            BarEditItem     editItem;
            BarButtonItem   button;
            ImageCollection images = new PxCollection().ImageCollection16;

            // Branch picker on the toolbar. QueryData reads its selection through GetBranchIsEmpty
            // and GetBranchSelectedIds to filter on BH_Id_BL.
            editItem        = CreateEditGetBranch(true);
            editItem.Tag    = "%BH_Id_BL";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch      = editItem;

            // Changing the report language re-captions the grid columns without re-running the
            // query.
            editReportLanguages = CreateEditReportLanguage();
            editReportLanguages.EditValueChanged += new EventHandler(editReportLanguage_EditValueChanged);

            button          = new BarButtonItem(barManager, "Column Chooser");
            button.Glyph    = images.Images["ColumnChooser"];
            button.Hint     = button.Caption;
            // The second LinkPersistInfo argument starts a new group, so a separator comes before
            // the button. Toolbar order follows the order of these Add calls.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            button.ItemClick += (sender, e) =>
            {
                viewCT.ShowCustomization();
            };

            button          = new BarButtonItem(barManager, "Reset Grid Layout");
            button.Glyph    = images.Images["Reset"];
            button.Hint     = button.Caption;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            button.ItemClick += (sender, e) =>
            {
                // The default layout file is written in the constructor before Prepare adds the
                // member card columns. The file therefore lacks them, so they are removed and
                // rebuilt after the restore. Without the file the button does nothing.
                if (System.IO.File.Exists(gridDefaultLayout))
                {
                    viewCT.RestoreLayoutFromXml(gridDefaultLayout);
                    // The loop runs backwards so that removing a column does not shift the index
                    // of one still to be checked.
                    for (int i = viewCT.Columns.Count - 1; i >= 0; i--)
                    {
                        if (viewCT.Columns[i].FieldName.StartsWith("MemberCard"))
                        {
                            viewCT.Columns.Remove(viewCT.Columns[i]);
                        }
                    }
                    // Same arguments as in Prepare, so the rebuilt card columns match those made
                    // at start.
                    Base.Master.PxBaseMas.Customer.CreateMemberCardGridColumn(viewCT, true, 4);
                }
            };

            // The apply button is also registered as ButtonExecute.
            button          = CreateButtonApplyFilter();
            button.ItemClick += new ItemClickEventHandler(ApplyFilter);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            buttonApplyFilter   = button;
            ButtonExecute       = button;

            button          = CreateButtonExportToExcel();
            button.ItemClick += new ItemClickEventHandler(ExportToExcel);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            buttonExportToExcel = button;

            button          = CreateButtonPrintLabel();
            // Starts disabled; viewCT_RowCountChanged enables it together with export once the
            // grid shows rows.
            button.Enabled  = false;
            button.ItemClick += new ItemClickEventHandler(PrintLabel);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            buttonPrintLabel    = button;
        }

        private void editReportLanguage_EditValueChanged(object sender, EventArgs e)
        {
            // Captions come from ReportLanguage, the value of the language editor.
            PxAppearanceLanguage.ChangeGridColumnCaption(viewCT, ReportLanguage);
        }

		#region Constructor============================================
        public frmCustomer_CustomerFilteringReport()
        {
            InitializeComponent();

            // For example, the default file is named
            // frmCustomer_CustomerFilteringReport_Default_GridView.xml in the personal folder; the
            // user file differs only in _User_.
            gridDefaultLayout   = PxFile.Directories.PersonalFolder + @"\" + Name + "_Default_GridView.xml";
            gridUserLayout      = PxFile.Directories.PersonalFolder + @"\" + Name + "_User_GridView.xml";
            
            // Save Default Layout
            viewCT.SaveLayoutToXml(gridDefaultLayout);

            // The user layout saved by the last close overrides the default one, if present.
            if (System.IO.File.Exists(gridUserLayout))
            {
                viewCT.RestoreLayoutFromXml(gridUserLayout);
            }
            // CreateMenuBar runs before Prepare, and the editor handlers are attached only after
            // Prepare has set up the grid and the date range.
            CreateMenuBar();
            Prepare();

            ce_FilterPurchaseNPoint.CheckedChanged      += new EventHandler(ce_UsePurchaseNPoint_CheckedChanged);
            // Both range boxes share one Validating handler and one clear-button handler, which
            // act on the sender.
            be_PurchaseAmount.Validating                += new System.ComponentModel.CancelEventHandler(be_PurchaseNPoint_Validating);
            be_PurchaseAmount.ButtonClick               += new ButtonPressedEventHandler(be_PurchaseNPoint_Delete_ButtonClick);
            be_Point.Validating                         += new System.ComponentModel.CancelEventHandler(be_PurchaseNPoint_Validating);
            be_Point.ButtonClick                        += new ButtonPressedEventHandler(be_PurchaseNPoint_Delete_ButtonClick);
            viewCT.RowCountChanged                      += new EventHandler(viewCT_RowCountChanged);
            Load                                        += new EventHandler(frmCustomer_CustomerFilteringReport_Load);
            FormClosed                                  += new System.Windows.Forms.FormClosedEventHandler(frmCustomer_CustomerFilteringReport_FormClosed);
        }

        private void frmCustomer_CustomerFilteringReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Saved on every close and restored by the next constructor.
        /// </summary>
        private void frmCustomer_CustomerFilteringReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            viewCT.SaveLayoutToXml(gridUserLayout);
        }
        #endregion Constructor=======================================

        private void viewCT_RowCountChanged(object sender, EventArgs e)
        {
            // RowCount is the number of rows the view shows, so both buttons follow the displayed
            // grid rather than tableCT.
            int     rowCount = (sender as ColumnView).RowCount;
            buttonExportToExcel.Enabled = rowCount > 0;
            buttonPrintLabel.Enabled    = rowCount > 0;
        }


        void ce_UsePurchaseNPoint_CheckedChanged(object sender, EventArgs e)
        {
            // The date range and both range boxes take input only while the box is checked.
            // QueryData also ignores them and returns no purchase totals when it is unchecked.
            dre_PurchaseNPoint.Enabled  = ce_FilterPurchaseNPoint.Checked;
            be_PurchaseAmount.Enabled   = ce_FilterPurchaseNPoint.Checked;
            be_Point.Enabled            = ce_FilterPurchaseNPoint.Checked;
        }


        /// <summary>
        /// Clearing the box makes its range empty, so QueryData adds no condition for it.
        /// </summary>
        void be_PurchaseNPoint_Delete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            (sender as TextEdit).EditValue = null;
        }


        private void be_PurchaseNPoint_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit    txt     = sender as TextEdit;
            string      text    = txt.Text;

            // The typed text is parsed and written back in its display form, or cleared when it
            // parses as empty, so QueryData later reads normalised text.
            rangeNumber = new PxRangeNumber(text);
            if (rangeNumber.IsEmpty)
            {
                txt.Text = string.Empty;
            }
            else
            {
                txt.Text = rangeNumber.DisplayText;
            }
        }

        private void Prepare()
        {
            // TOP 0 returns only the column set. Purchase and Point are cast from null so that
            // tableCT has typed columns for them before any real query.
            sql = @"
                SELECT	TOP 0 CT.*, A.*, CAST(null as decimal) Purchase, CAST(null as decimal) Point
                FROM	MAS_CT CT LEFT OUTER JOIN MAS_CT_AF A ON A.CT_Id = CT.Id ";

            tableCT = PxReport.Data.GetDataTable(sql);
            gridControl.DataSource = tableCT;

            // CustCnt is a placeholder column cast from null; export fills it per branch.
            tableWH = PxReport.Data.GetDataTable("SELECT Id,BHCode,TBHName BHName, CAST(null as int) CustCnt FROM MAS_BH ORDER BY BHCode", "MAS_BH");
            // Made writable because the export writes counts into CustCnt.
            tableWH.Columns["CustCnt"].ReadOnly = false;

            // Member card columns are added after the constructor saved the default layout; the
            // reset button depends on this.
            Base.Master.PxBaseMas.Customer.CreateMemberCardGridColumn(viewCT, true, 4);

            statusBar.AddItem(rowCount);

            // The purchase period defaults to the current calendar year, replacing the dates set
            // in InitializeComponent.
            dre_PurchaseNPoint.Properties.StartDate = PxDate.FirstDayOfYear(DateTime.Today);
            dre_PurchaseNPoint.Properties.EndDate   = PxDate.LastDayOfYear(DateTime.Today);

            GridColumnCollection                    columns = viewCT.Columns;
            Base.Master.PxBaseMas.RepositoryItem    repItem = new Base.Master.PxBaseMas.RepositoryItem();
            ImageCollection                         images  = new PxCollection().ImageCollection16;

            // Client types 0 and 1 both show the Customer image.
            RepositoryItemImageComboBox repImageC_CTType = new RepositoryItemImageComboBox();
            repImageC_CTType.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(0                 , images.Images.IndexOf(images.Images["Customer"])),
                new ImageComboBoxItem(1                 , images.Images.IndexOf(images.Images["Customer"])) });
            repImageC_CTType.SmallImages = images;
            repImageC_CTType.GlyphAlignment = HorzAlignment.Center;
            gridColumn_CT_ClientType.ColumnEdit = repImageC_CTType;

            gridColumn_CT_Addr_Trouble.ColumnEdit           = repItem.GetRepositoryItemImageComboBox_WarningFlag();
            gridColumn_CT_Sex.ColumnEdit                    = repItem.GetRepositoryItemImageComboBox_Sex(false);
            gridColumn_CT_Active.ColumnEdit                 = repItem.GetRepositoryItemImageComboBox_Active();

            // Each filter caption is the grid column's Tag without its first character, looked up
            // as a control resource: Tag "%Code" gives key "Code". The value type comes from
            // tableCT, so every name here must exist both as a view column and as a tableCT
            // column, or the lookup throws.
            string colName = "CTCode";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "TCTName";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));

            RepositoryItemImageComboBox repositoryImageItem = new RepositoryItemImageComboBox();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Education(repositoryImageItem);
            colName         = "TFullName";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType, 
                    new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            repositoryImageItem = new RepositoryItemImageComboBox();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Education(repositoryImageItem);
            colName         = "ECTName";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType, 
                    new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "EFullName";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "Addr_Row1";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "Addr_Row2";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "Addr_Province";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "Addr_ZipCode";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            // Lookup-class filter columns offer the editor's item list instead of free text.
            repositoryImageItem     = repItem.GetRepositoryItemImageComboBox_Addr_Trouble();
            colName                 = "Addr_Trouble";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType, 
                    repositoryImageItem, FilterColumnClauseClass.Lookup));
            colName = "Phone";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "Fax";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "Mobile";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "Email";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            colName = "PeopleId";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            // Date columns use a date editor and the DateTime clause set.
            colName = "BirthDate";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                        new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit(), FilterColumnClauseClass.DateTime));
            colName                 = "BirthMonth";
            repositoryImageItem     = repItem.GetRepositoryItemImageComboBox_Month();
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    repositoryImageItem, FilterColumnClauseClass.Lookup));
            // Age takes numbers through a spin editor with generic operators.
            colName                 = "Age";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit(), FilterColumnClauseClass.Generic));

            repositoryImageItem     = repItem.GetRepositoryItemImageComboBox_Sex(true);
            colName                 = "Sex";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    repositoryImageItem, FilterColumnClauseClass.Lookup));
            repositoryImageItem     = repItem.GetRepositoryItemImageComboBox_Foreigner();
            colName                 = "Foreigner";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    repositoryImageItem, FilterColumnClauseClass.Lookup));
            colName                 = "RegisDate";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit(), FilterColumnClauseClass.DateTime));
            repositoryImageItem     = repItem.GetRepositoryItemImageComboBox_ClientType(true);
            colName                 = "ClientType";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    repositoryImageItem, FilterColumnClauseClass.Lookup));
            RepositoryItemLookUpEdit repItemLookUpEdit = new Base.Master.PxBaseMas.Customer.Group().GetRepositoryItemLookUpEdit_Group();
            colName                 = "GX_Id";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    repItemLookUpEdit, FilterColumnClauseClass.Lookup));
            repositoryImageItem     = repItem.GetRepositoryItemImageComboBox_PriceNo(false, false);
            colName                 = "PriceNo";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    repositoryImageItem, FilterColumnClauseClass.Lookup));

            // The quoted '%' is printed literally, so the value is not multiplied by 100. For
            // example, 12.5 shows as "12.50%" and is edited as "12.50".
            RepositoryItemTextEdit repItemTextEdit  = new RepositoryItemTextEdit();
            repItemTextEdit.DisplayFormat.FormatType    = FormatType.Numeric;
            repItemTextEdit.DisplayFormat.FormatString  = "##0.00'%'";
            repItemTextEdit.EditFormat.FormatType       = FormatType.Numeric;
            repItemTextEdit.EditFormat.FormatString     = "##0.00";
            colName                 = "Discount";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(
                columns[colName].Tag.ToString().Remove(0, 1)), colName, tableCT.Columns[colName].DataType,
                    repItemTextEdit, FilterColumnClauseClass.Generic));
            repositoryImageItem     = new RepositoryItemImageComboBox();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Education(repositoryImageItem);
            colName                 = "Education";
            // These grid columns carry no Tag, so the field name itself is the resource key.
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(colName), colName, tableCT.Columns[colName].DataType,
                    repositoryImageItem, FilterColumnClauseClass.Lookup));
            repositoryImageItem     = new RepositoryItemImageComboBox();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Career(repositoryImageItem);
            colName                 = "Career";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(colName), colName, tableCT.Columns[colName].DataType,
                    repositoryImageItem, FilterColumnClauseClass.Lookup));
            repositoryImageItem     = new RepositoryItemImageComboBox();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Revenue(repositoryImageItem);
            colName                 = "Revenue";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(colName), colName, tableCT.Columns[colName].DataType,
                    repositoryImageItem, FilterColumnClauseClass.Lookup));
            // Multi-choice fields are filtered through a checked combo with the same items as
            // their grid column.
            RepositoryItemCheckedComboBoxEdit repItemCheckedComboBoxEdit  = new RepositoryItemCheckedComboBoxEdit();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Activities(repItemCheckedComboBoxEdit);
            colName                 = "Activities";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(colName), colName, tableCT.Columns[colName].DataType,
                    repItemCheckedComboBoxEdit, FilterColumnClauseClass.Lookup));
            repItemCheckedComboBoxEdit  = new RepositoryItemCheckedComboBoxEdit();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_AdsMedia(repItemCheckedComboBoxEdit);
            colName                 = "AdsMedia";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(colName), colName, tableCT.Columns[colName].DataType,
                    repItemCheckedComboBoxEdit, FilterColumnClauseClass.Lookup));
            repItemCheckedComboBoxEdit  = new RepositoryItemCheckedComboBoxEdit();
            Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_ReasonToBuy(repItemCheckedComboBoxEdit);
            colName                 = "ReasonToBuy";
            filterControl.FilterColumns.Add(new UnboundFilterColumn(PxResource.GetStringControls(colName), colName, tableCT.Columns[colName].DataType,
                    repItemCheckedComboBoxEdit, FilterColumnClauseClass.Lookup));
        }

        private void ApplyFilter(object sender, ItemClickEventArgs e)
        {
            // Commits the condition being typed, so it is part of FilterCriteria when QueryData
            // reads it.
            if (filterControl.ActiveEditor != null)
            {
                filterControl.ActiveEditor.DoValidate();
            }

            gridControl.Focus();

            StartReport();
            // Let the QueryData method run in background...
            Thread thrQuery = new Thread(new ThreadStart(QueryData));
            thrQuery.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            thrQuery.Start();

            // Keeps the window repainting while the query runs; the method continues only after
            // the thread ends.
            while (thrQuery.IsAlive)
            {
                Application.DoEvents();
            }

            // QueryData made a new table object, so the grid must be bound again or it keeps
            // showing the old one.
            gridControl.DataSource = tableCT;
            viewCT.FocusedColumn = viewCT.Columns[1];
            
            // For example, 1234 rows show as " Total 1,234 Row(s)".
            rowCount.Caption = tableCT.Rows.Count.ToString(" Total #,##0 Row(s)");

            StopReport();
        }

        private void PrintLabel(object sender, ItemClickEventArgs e)
        {
            if (viewCT.RowCount > 0)
            {
                // Printing gets a copy of the data, so a later query replacing tableCT does not
                // touch the rows being printed.
                PxReport.PrintLabel(tableCT.Copy());
            }
        }

        #region Rebuild WhereClause Expression
        #region ModifySqlString
        /// <summary>
        /// Modify the sql string.
        /// </summary>
        /// <param name="sql">A source sql string.</param>
        /// <returns>A sql string </returns>
        private string ModifySqlString(string sql)
        {
            // Splits the text into quoted literals and the parts between them. Only the parts
            // outside quotes go through ModifySqlToken, and a doubled '' inside a literal stays
            // part of it. For example, Age = 30m AND X = 'O''Neil 5m' becomes Age = 30 AND X =
            // 'O''Neil 5m'.
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            int start = 0;
            int pos = 0;
            while (pos < sql.Length)
            {
                if (sql[pos] != '\'')
                {
                    pos++;
                    continue;
                }
                result.Append(ModifySqlToken(sql.Substring(start, pos - start)));
                int end = pos + 1;
                while (end < sql.Length)
                {
                    if (sql[end] == '\'')
                    {
                        if (end + 1 < sql.Length && sql[end + 1] == '\'')
                        {
                            end += 2;
                            continue;
                        }
                        break;
                    }
                    end++;
                }
                // With no closing quote, the rest of the text is copied unchanged as one literal.
                end = Math.Min(end + 1, sql.Length);
                result.Append(sql, pos, end - pos);
                pos = end;
                start = end;
            }
            result.Append(ModifySqlToken(sql.Substring(start)));
            return result.ToString();
        }

        private string ModifySqlToken(string sql)
        {
            // Drops an m written right after a digit, so 12.5m becomes 12.5.
            for (int i = 0; i < 10; i++)
            {
                sql = sql.Replace(i.ToString()+"m", i.ToString());
            }
            // Boolean words become quoted strings, and every # becomes a single quote, so #...#
            // delimited values become '...' literals.
            sql = sql.Replace("True", "'True'").Replace("False", "'False'");
            sql = sql.Replace("#", "'");
            return sql;
        }
        #endregion ModifySqlString
        #endregion Rebuild WhereClause Expression

        #region Query Data
        private void QueryData()
        {
            #region DbHr SQL Statment ------------------------------

            // Starting from 1=1 lets every later condition be appended with AND, whether or not
            // the filter control is empty.
            string whereClause = "1=1";
            if (filterControl.FilterString != string.Empty)
            {
                whereClause = CriteriaToWhereClauseHelper.GetMsSqlWhere(filterControl.FilterCriteria);
                whereClause = ModifySqlString(whereClause);
            }
            if (!GetBranchIsEmpty(editBranch))  
            {
                // Adds the selected branch ids, for example ids 1 and 3 give AND BH_Id_BL IN
                // (1,3), after the filter text.
                whereClause += " AND BH_Id_BL IN (" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")";
            }

            if (ce_FilterPurchaseNPoint.Checked)
            {
                rangeNumber = new PxRangeNumber(be_PurchaseAmount.Text);
                if (!rangeNumber.IsEmpty)
                {
                    // ISNULL makes a customer with no purchases in the period count as 0, so a
                    // range starting at 0 includes them.
                    whereClause += " AND ISNULL(Purchase,0) BETWEEN " + rangeNumber.StartValue + " AND " + rangeNumber.EndValue;
                }
                rangeNumber = new PxRangeNumber(be_Point.Text);
                if (!rangeNumber.IsEmpty)
                {
                    whereClause += " AND ISNULL(Point,0) BETWEEN " + rangeNumber.StartValue + " AND " + rangeNumber.EndValue;
                }
            }

            DataTable   memberCardTypes = Base.Master.PxBaseMas.Customer.MemberCardTypes.Table;

            #region Join MAS_CT_CD
            // Numbering follows the row order of the card types, not their Id. The second row
            // always gives alias MemberCardNo_2 and its three columns, matched to that row's Id.
            int         memberCardIndex = 1;
            string      strSelect_MemberCards = string.Empty;
            string      strJoin_CT_CD = string.Empty;

            foreach (DataRow drMemberCardType in memberCardTypes.Rows)
            {
                string      subAlias;
                int         CD_Id;

                subAlias = "MemberCardNo_" + memberCardIndex.ToString();
                CD_Id = PxConvert.ToInt32(drMemberCardType["Id"]);
                // [1] Generate Ex: ,MemberCardNo_1.CardNo AS MemberCardNo_1,MemberCardNo_1.DateIssue AS MemberCardDateIssue_1,...
                strSelect_MemberCards += "," + subAlias + ".CardNo AS MemberCardNo_" + memberCardIndex.ToString() + 
                                         "," + subAlias + ".DateIssue AS MemberCardDateIssue_" + memberCardIndex.ToString() +
                                         "," + subAlias + ".DateExpire AS MemberCardDateExpire_" + memberCardIndex.ToString();
                // [2] Generate Ex: LEFT OUTER JOIN MAS_CT_CD MemberCardNo_1 ON (MemberCardNo_1.CD_Id = 11001) AND (MemberCardNo_1.CT_Id = CT.Id) AND (MemberCardNo_1.Active = 'True')
                strJoin_CT_CD += " LEFT OUTER JOIN MAS_CT_CD " + subAlias + @" ON (" + subAlias + ".CD_Id = " + CD_Id.ToString() + @") AND (" + subAlias + @".CT_Id = CT.Id) AND " +
                                   @" (" + subAlias + @".Active = 'True')
                           ";
                memberCardIndex++;
            }
            #endregion

            // The outer SELECT * FROM (...) R lets the WHERE clause name Purchase, Point and the
            // card columns by their bare names. When purchases are not filtered, TOP 0 keeps those
            // columns but leaves them null. The period comes from the date range editor.
            sql = @"

            SELECT  *   
            FROM    (            
                    SELECT	CT.*" + strSelect_MemberCards + @",  
		                    A.Education, A.Career, A.Revenue, A.Activities, A.AdsMedia, A.ReasonToBuy,
		                    P.Purchase, P.Point

                    FROM	MAS_CT CT " + strJoin_CT_CD + @"
		                    LEFT OUTER JOIN MAS_CT_AF A ON A.CT_Id = CT.Id
		                    LEFT OUTER JOIN 
		                    (   
			                    SELECT	" + (ce_FilterPurchaseNPoint.Checked ? string.Empty : "TOP 0") + @"
                                        CT_Id, SUM(Purchase) Purchase, SUM(Point) Point FROM MAS_CT_PN 
                                WHERE   ADate BETWEEN " + PxSQL.ToDate(dre_PurchaseNPoint.Properties.StartDate) + " AND " + PxSQL.ToDate(dre_PurchaseNPoint.Properties.EndDate) + @"
                                GROUP   BY CT_Id
		                    )	P	ON	P.CT_Id = CT.Id	
                    )   R
            WHERE   " + whereClause + @"
            ";

            #endregion

            // Replaces the table object rather than refilling it; ApplyFilter rebinds the grid
            // afterwards.
            tableCT = PxReport.Data.GetDataTable(sql);
        }
        #endregion Query Data

        #region Export
        private void ExportToExcel(object sender, ItemClickEventArgs e)
        {
            StartReport();
            // Let the DoExportToExcel method run in background...
            Thread thrQuery = new Thread(new ThreadStart(DoExportToExcel));
            thrQuery.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            thrQuery.Start();

            while (thrQuery.IsAlive)
            {
                Application.DoEvents();
            }
            StopReport();
        }

        private void DoExportToExcel()
        {
            // With no rows, no workbook is opened.
            if (tableCT.Rows.Count == 0) return;
            PxResource.Languages language   = ReportLanguage;

            PxExcel         excel           = new PxExcel(false);
            
            // The first sheet holds the customer list; the second gets the branch counts.
            excel.oWS.Name  = "Customers";

            ColumnView      view            = viewCT;
            int             rowCount        = 0;
            int             colCount        = 0;

            // Header in row 1 from column 1; xCol ends one past the last written column.
            hRow                            = 1;
            xCol                            = 1;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.VisibleColumns)
            {
                // Date columns get the date format and text columns the text format, so codes keep
                // leading zeros. Other types keep Excel's default.
                if (view.Columns[col.FieldName].ColumnType == typeof(DateTime))
                {
                    excel.SetColumnNumberFormat(xCol, excel.NumberFormat_Date);
                }
                else if (view.Columns[col.FieldName].ColumnType == typeof(string))
                {
                    excel.SetColumnNumberFormat(xCol, excel.NumberFormat_Text);
                }

                excel.oWS.Cells[hRow, xCol++] = col.Caption;
            }
            eCol                        = xCol - 1;
            // Data rows follow the header, so the last row is the row count plus one.
            eRow                        = tableCT.Rows.Count + 1;

            excel.SetRowFontBold(hRow);
            excel.SetRangeColor(excel.GetRange(hRow, 1, hRow, eCol), excel.Color_Header_BackColor);

            rowCount = tableCT.Rows.Count;
            colCount = eCol;
            object[,] dataArray     = new object[rowCount, colCount];
            // Clears the counters so each export counts from scratch.
            foreach (DataRow drWH in tableWH.Rows) drWH["CustCnt"] = DBNull.Value;

            for (int iR = 0; iR < rowCount; iR++)
            {
                int         iC      = 0;

                // Rows are read through visible row handles, so the sheet follows the grid's
                // current sort.
                int         iH      = view.GetVisibleRowHandle(iR);
                int         iWh     = 0;
                DataRow     dr      = null;

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.VisibleColumns)
                {
                    if (view.Columns[col.FieldName].ColumnType == typeof(DateTime))
                    {
                        // Dates go as values so the date format applies. Other cells take the
                        // displayed text, so lookup columns show captions rather than codes.
                        dataArray[iR, iC++] = view.GetRowCellValue(iH, col);
                    }
                    else
                    {
                        dataArray[iR, iC++] = view.GetRowCellDisplayText(iH, col);
                    }
                }
                iWh = PxConvert.ToInt32(view.GetRowCellValue(iH, "BH_Id_BL"));

                // Every customer's BH_Id_BL must be an Id in tableWH, since the found row is used
                // without a check.
                dr = tableWH.Rows.Find(iWh);
                dr["CustCnt"] = PxConvert.ToInt32(dr["CustCnt"]) + 1;
            }
            // The whole block is written with one Value2 assignment of the array, not cell by
            // cell.
            if (rowCount > 0)
            {
                ((Range)excel.GetRange(hRow + 1, 1, eRow, eCol)).Value2 = dataArray;
            }
            oRange = excel.GetRange(1, 1, eRow, eCol);
            oRange.Font.Name = excel.Font_Data_Font_Name;
            oRange.Font.Size = excel.Font_Data_Font_Size;

            #region QTY sheet
            // Uses the workbook's second sheet as it stands, so the workbook must open with at
            // least two sheets.
            excel.oWS           = (_Worksheet)excel.oWB.Worksheets[2];
            excel.oWS.Name      = "Number of Customers";

            excel.oWS.Cells[1, 1] = PxResource.GetStringControls("Branch"   , language);
            excel.oWS.Cells[1, 2] = PxResource.GetStringControls("Qty"      , language);

            // hRow is still 1 here, so this bolds the caption row of the count sheet.
            excel.SetRowFontBold(hRow);

            xRow = 2;

            foreach (DataRow dr in tableWH.Rows)
            {
                int        quantity = PxConvert.ToInt32(dr["CustCnt"]);

                // Branches with no exported customers are left out of the count sheet.
                if (quantity > 0)
                {
                    excel.oWS.Cells[xRow, 1] = PxConvert.ToString(dr["BHName"]);
                    // Written as formatted text, for example 1234 becomes "1,234 ".
                    excel.oWS.Cells[xRow, 2] = quantity.ToString("#,##0 ");
                    xRow++;
                }
            }
            excel.SetColumnAutoFit(1, 2);

            // xRow is one past the last branch row written.
            oRange = excel.GetRange(1, 1, xRow, 2);
            oRange.Font.Name = excel.Font_Data_Font_Name;
            oRange.Font.Size = excel.Font_Data_Font_Size;

            excel.GetRange(1, 1, xRow, 2).Borders.Weight = XlBorderWeight.xlThin;
            #endregion QTY sheet

            excel.Show();
        }
        #endregion Export

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        /// <summary>
        /// Switches the purchase and point filters on and off.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_FilterPurchaseNPoint;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.FilterControl filterControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Period over which purchases and points are summed in QueryData.
        /// </summary>
        private Elvotor.Controls.PxDateRangeEdit dre_PurchaseNPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Range text for points, normalised on validation.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit be_Point;
        /// <summary>
        /// Range text for purchase amount, normalised on validation.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit be_PurchaseAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private CustomGrid.PxGridControl gridControl;
        /// <summary>
        /// The single view of the grid; layouts, export and filter captions all read its columns.
        /// </summary>
        private CustomGrid.PxGridView viewCT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ClientType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Active;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_CTCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_TCTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_TFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ECTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_EFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Province;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Trouble;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Fax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Mobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Email;
        /// <summary>
        /// The branch filter, the branch counts on export and the branch lookup all use this
        /// column's field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_BH_Id_BL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_GX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_RegisDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_CTStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Class_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ST_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_PriceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_CreditTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_PaymentTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_FinancialAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_PeopleId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_BirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Age;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Sex;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Foreigner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Education;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Career;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Revenue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Activities;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_AdsMedia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ReasonToBuy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_BirthMonth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Purchase;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Point;

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when set and when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel above the grid. The dates set here are replaced by Prepare,
        /// and the second tab page is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.be_Point = new DevExpress.XtraEditors.ButtonEdit();
            this.be_PurchaseAmount = new DevExpress.XtraEditors.ButtonEdit();
            this.ce_FilterPurchaseNPoint = new DevExpress.XtraEditors.CheckEdit();
            this.filterControl = new DevExpress.XtraEditors.FilterControl();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.dre_PurchaseNPoint = new Elvotor.Controls.PxDateRangeEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.gridControl = new CustomGrid.PxGridControl();
            this.viewCT = new CustomGrid.PxGridView();
            this.gridColumn_CT_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_ClientType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_CTCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_TCTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_TFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_ECTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_EFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_Row1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_Row2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_Province = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_ZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_Trouble = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Fax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Mobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_BH_Id_BL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_GX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_RegisDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_CTStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Class_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_ST_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_PriceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_CreditTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_PaymentTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_FinancialAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_BirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_BirthMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_PeopleId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Age = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Sex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Foreigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Education = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Career = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Revenue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Activities = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_AdsMedia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_ReasonToBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Purchase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Point = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.be_Point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_PurchaseAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_FilterPurchaseNPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dre_PurchaseNPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 34);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(726, 198);
            this.panelControl1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(702, 184);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(695, 155);
            this.xtraTabPage1.Tag = "%FilterCondition";
            this.xtraTabPage1.Text = "Filter Condition";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.be_Point);
            this.layoutControl1.Controls.Add(this.be_PurchaseAmount);
            this.layoutControl1.Controls.Add(this.ce_FilterPurchaseNPoint);
            this.layoutControl1.Controls.Add(this.filterControl);
            this.layoutControl1.Controls.Add(this.pxHeadLine1);
            this.layoutControl1.Controls.Add(this.dre_PurchaseNPoint);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(695, 155);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // be_Point
            // 
            this.be_Point.Enabled = false;
            this.be_Point.EnterMoveNextControl = true;
            this.be_Point.Location = new System.Drawing.Point(482, 103);
            this.be_Point.Name = "be_Point";
            this.be_Point.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.be_Point.Properties.ValidateOnEnterKey = true;
            this.be_Point.Size = new System.Drawing.Size(201, 20);
            this.be_Point.StyleController = this.layoutControl1;
            this.be_Point.TabIndex = 7;
            // 
            // be_PurchaseAmount
            // 
            this.be_PurchaseAmount.Enabled = false;
            this.be_PurchaseAmount.EnterMoveNextControl = true;
            this.be_PurchaseAmount.Location = new System.Drawing.Point(482, 79);
            this.be_PurchaseAmount.Name = "be_PurchaseAmount";
            this.be_PurchaseAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.be_PurchaseAmount.Properties.ValidateOnEnterKey = true;
            this.be_PurchaseAmount.Size = new System.Drawing.Size(201, 20);
            this.be_PurchaseAmount.StyleController = this.layoutControl1;
            this.be_PurchaseAmount.TabIndex = 6;
            // 
            // ce_FilterPurchaseNPoint
            // 
            this.ce_FilterPurchaseNPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ce_FilterPurchaseNPoint.Location = new System.Drawing.Point(389, 32);
            this.ce_FilterPurchaseNPoint.Name = "ce_FilterPurchaseNPoint";
            this.ce_FilterPurchaseNPoint.Properties.Caption = "และ";
            this.ce_FilterPurchaseNPoint.Size = new System.Drawing.Size(294, 19);
            this.ce_FilterPurchaseNPoint.StyleController = this.layoutControl1;
            this.ce_FilterPurchaseNPoint.TabIndex = 2;
            this.ce_FilterPurchaseNPoint.Tag = "%And";
            // 
            // filterControl
            // 
            this.filterControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.filterControl.Appearance.Options.UseFont = true;
            this.filterControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.filterControl.Location = new System.Drawing.Point(12, 12);
            this.filterControl.MenuManager = this.barManager;
            this.filterControl.Name = "filterControl";
            this.filterControl.Size = new System.Drawing.Size(345, 131);
            this.filterControl.TabIndex = 4;
            this.filterControl.Text = "filterControl1";
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(389, 12);
            this.pxHeadLine1.MaximumSize = new System.Drawing.Size(0, 16);
            this.pxHeadLine1.MinimumSize = new System.Drawing.Size(0, 16);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(294, 16);
            this.pxHeadLine1.TabIndex = 1;
            this.pxHeadLine1.Tag = "%PurchaseNPoint";
            this.pxHeadLine1.Text = "ยอดซื้อและคะแนน";
            // 
            // dre_PurchaseNPoint
            // 
            this.dre_PurchaseNPoint.Enabled = false;
            this.dre_PurchaseNPoint.Location = new System.Drawing.Point(482, 55);
            this.dre_PurchaseNPoint.Name = "dre_PurchaseNPoint";
            this.dre_PurchaseNPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dre_PurchaseNPoint.Properties.EndDate = new System.DateTime(2012, 9, 17, 0, 0, 0, 0);
            this.dre_PurchaseNPoint.Properties.PopupSizeable = false;
            this.dre_PurchaseNPoint.Properties.ShowPopupCloseButton = false;
            this.dre_PurchaseNPoint.Properties.SingleDate = false;
            this.dre_PurchaseNPoint.Properties.StartDate = new System.DateTime(2012, 8, 22, 0, 0, 0, 0);
            this.dre_PurchaseNPoint.Properties.UseDefaultMode = true;
            this.dre_PurchaseNPoint.Size = new System.Drawing.Size(201, 20);
            this.dre_PurchaseNPoint.StyleController = this.layoutControl1;
            this.dre_PurchaseNPoint.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowCustomizeChildren = false;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(695, 155);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pxHeadLine1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(377, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(298, 20);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ce_FilterPurchaseNPoint;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(377, 20);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(298, 23);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.filterControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(349, 135);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(426, 115);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(249, 20);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dre_PurchaseNPoint;
            this.layoutControlItem5.CustomizationFormText = "วันที่:";
            this.layoutControlItem5.Location = new System.Drawing.Point(426, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem5.Tag = "%Date";
            this.layoutControlItem5.Text = "วันที่:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(40, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(377, 43);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(49, 92);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.be_PurchaseAmount;
            this.layoutControlItem1.CustomizationFormText = "ยอดซื้อ:";
            this.layoutControlItem1.Location = new System.Drawing.Point(426, 67);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem1.Tag = "%PurchaseAmount";
            this.layoutControlItem1.Text = "ยอดซื้อ:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.be_Point;
            this.layoutControlItem6.CustomizationFormText = "คะแนน";
            this.layoutControlItem6.Location = new System.Drawing.Point(426, 91);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem6.Tag = "%Point";
            this.layoutControlItem6.Text = "คะแนน:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(40, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(349, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(28, 135);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(695, 155);
            this.xtraTabPage2.Tag = "%PurchasedItems";
            this.xtraTabPage2.Text = "Purchased Items";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 232);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(726, 6);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Location = new System.Drawing.Point(0, 238);
            this.gridControl.MainView = this.viewCT;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(726, 272);
            this.gridControl.TabIndex = 27;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCT});
            // 
            // viewCT
            // 
            this.viewCT.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewCT.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewCT.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewCT.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewCT.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewCT.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewCT.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCT.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewCT.Appearance.Row.Options.UseFont = true;
            this.viewCT.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCT.Appearance.VertLine.Options.UseBackColor = true;
            this.viewCT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewCT.ColumnPanelRowHeight = 24;
            this.viewCT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_CT_Id,
            this.gridColumn_CT_ClientType,
            this.gridColumn_CT_Active,
            this.gridColumn_CT_CTCode,
            this.gridColumn_CT_TCTName,
            this.gridColumn_CT_TFullName,
            this.gridColumn_CT_ECTName,
            this.gridColumn_CT_EFullName,
            this.gridColumn_CT_Addr_Row1,
            this.gridColumn_CT_Addr_Row2,
            this.gridColumn_CT_Addr_Province,
            this.gridColumn_CT_Addr_ZipCode,
            this.gridColumn_CT_Addr_Trouble,
            this.gridColumn_CT_Phone,
            this.gridColumn_CT_Fax,
            this.gridColumn_CT_Mobile,
            this.gridColumn_CT_Email,
            this.gridColumn_CT_BH_Id_BL,
            this.gridColumn_CT_GX_Id,
            this.gridColumn_CT_RegisDate,
            this.gridColumn_CT_CTStatus,
            this.gridColumn_CT_Class_Id,
            this.gridColumn_CT_ST_Id,
            this.gridColumn_CT_PriceNo,
            this.gridColumn_CT_Discount,
            this.gridColumn_CT_CreditTerm,
            this.gridColumn_CT_PaymentTerm,
            this.gridColumn_CT_FinancialAmt,
            this.gridColumn_CT_BirthDate,
            this.gridColumn_CT_BirthMonth,
            this.gridColumn_CT_PeopleId,
            this.gridColumn_CT_Age,
            this.gridColumn_CT_Sex,
            this.gridColumn_CT_Foreigner,
            this.gridColumn_CT_Education,
            this.gridColumn_CT_Career,
            this.gridColumn_CT_Revenue,
            this.gridColumn_CT_Activities,
            this.gridColumn_CT_AdsMedia,
            this.gridColumn_CT_ReasonToBuy,
            this.gridColumn_CT_Purchase,
            this.gridColumn_CT_Point});
            this.viewCT.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCT.GridControl = this.gridControl;
            this.viewCT.Name = "viewCT";
            this.viewCT.NewItemRowActAsBarButton = false;
            this.viewCT.NewItemRowText = "Add a new Branch";
            this.viewCT.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCT.OptionsBehavior.Editable = false;
            this.viewCT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCT.OptionsSelection.MultiSelect = true;
            this.viewCT.OptionsView.ColumnAutoWidth = false;
            this.viewCT.OptionsView.EnableAppearanceEvenRow = true;
            this.viewCT.OptionsView.ShowGroupPanel = false;
            this.viewCT.OptionsView.ShowIndicator = false;
            this.viewCT.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_CT_CTCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn_CT_Id
            // 
            this.gridColumn_CT_Id.Caption = "Id";
            this.gridColumn_CT_Id.FieldName = "Id";
            this.gridColumn_CT_Id.Name = "gridColumn_CT_Id";
            this.gridColumn_CT_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_CT_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CT_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_CT_ClientType
            // 
            this.gridColumn_CT_ClientType.Caption = "ประเภท";
            this.gridColumn_CT_ClientType.FieldName = "ClientType";
            this.gridColumn_CT_ClientType.Name = "gridColumn_CT_ClientType";
            this.gridColumn_CT_ClientType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_CT_ClientType.OptionsColumn.AllowMove = false;
            this.gridColumn_CT_ClientType.OptionsColumn.AllowShowHide = false;
            this.gridColumn_CT_ClientType.OptionsColumn.AllowSize = false;
            this.gridColumn_CT_ClientType.OptionsColumn.FixedWidth = true;
            this.gridColumn_CT_ClientType.OptionsColumn.ShowCaption = false;
            this.gridColumn_CT_ClientType.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CT_ClientType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_ClientType.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_ClientType.Tag = "%ClientType";
            this.gridColumn_CT_ClientType.Visible = true;
            this.gridColumn_CT_ClientType.VisibleIndex = 0;
            this.gridColumn_CT_ClientType.Width = 22;
            // 
            // gridColumn_CT_Active
            // 
            this.gridColumn_CT_Active.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_CT_Active.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_CT_Active.Caption = "ใช้งาน";
            this.gridColumn_CT_Active.FieldName = "Active";
            this.gridColumn_CT_Active.Name = "gridColumn_CT_Active";
            this.gridColumn_CT_Active.OptionsColumn.AllowSize = false;
            this.gridColumn_CT_Active.OptionsColumn.FixedWidth = true;
            this.gridColumn_CT_Active.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CT_Active.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Active.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Active.Tag = "%Active";
            this.gridColumn_CT_Active.Width = 58;
            // 
            // gridColumn_CT_CTCode
            // 
            this.gridColumn_CT_CTCode.Caption = "รหัส";
            this.gridColumn_CT_CTCode.FieldName = "CTCode";
            this.gridColumn_CT_CTCode.Name = "gridColumn_CT_CTCode";
            this.gridColumn_CT_CTCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_CT_CTCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_CTCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_CTCode.Tag = "%Code";
            this.gridColumn_CT_CTCode.Width = 38;
            // 
            // gridColumn_CT_TCTName
            // 
            this.gridColumn_CT_TCTName.Caption = "ชื่อลูกค้า (ไทย)";
            this.gridColumn_CT_TCTName.FieldName = "TCTName";
            this.gridColumn_CT_TCTName.Name = "gridColumn_CT_TCTName";
            this.gridColumn_CT_TCTName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_TCTName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_TCTName.Tag = "%TCTName";
            this.gridColumn_CT_TCTName.Visible = true;
            this.gridColumn_CT_TCTName.VisibleIndex = 1;
            this.gridColumn_CT_TCTName.Width = 140;
            // 
            // gridColumn_CT_TFullName
            // 
            this.gridColumn_CT_TFullName.Caption = "ชื่อเต็ม (ไทย)";
            this.gridColumn_CT_TFullName.FieldName = "TFullName";
            this.gridColumn_CT_TFullName.Name = "gridColumn_CT_TFullName";
            this.gridColumn_CT_TFullName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_TFullName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_TFullName.Tag = "%TFullName";
            this.gridColumn_CT_TFullName.Visible = true;
            this.gridColumn_CT_TFullName.VisibleIndex = 2;
            this.gridColumn_CT_TFullName.Width = 140;
            // 
            // gridColumn_CT_ECTName
            // 
            this.gridColumn_CT_ECTName.Caption = "ชื่อลูกค้า (อังกฤษ)";
            this.gridColumn_CT_ECTName.FieldName = "ECTName";
            this.gridColumn_CT_ECTName.Name = "gridColumn_CT_ECTName";
            this.gridColumn_CT_ECTName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_ECTName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_ECTName.Tag = "%ECTName";
            this.gridColumn_CT_ECTName.Visible = true;
            this.gridColumn_CT_ECTName.VisibleIndex = 3;
            this.gridColumn_CT_ECTName.Width = 140;
            // 
            // gridColumn_CT_EFullName
            // 
            this.gridColumn_CT_EFullName.Caption = "ชื่อเต็ม (อังกฤษ)";
            this.gridColumn_CT_EFullName.FieldName = "EFullName";
            this.gridColumn_CT_EFullName.Name = "gridColumn_CT_EFullName";
            this.gridColumn_CT_EFullName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_EFullName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_EFullName.Tag = "%EFullName";
            this.gridColumn_CT_EFullName.Visible = true;
            this.gridColumn_CT_EFullName.VisibleIndex = 4;
            this.gridColumn_CT_EFullName.Width = 140;
            // 
            // gridColumn_CT_Addr_Row1
            // 
            this.gridColumn_CT_Addr_Row1.Caption = "เลขที่ ถนน";
            this.gridColumn_CT_Addr_Row1.FieldName = "Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Name = "gridColumn_CT_Addr_Row1";
            this.gridColumn_CT_Addr_Row1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_Row1.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_Row1.Tag = "%Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Visible = true;
            this.gridColumn_CT_Addr_Row1.VisibleIndex = 9;
            this.gridColumn_CT_Addr_Row1.Width = 73;
            // 
            // gridColumn_CT_Addr_Row2
            // 
            this.gridColumn_CT_Addr_Row2.Caption = "ตำบล/อำเภอ";
            this.gridColumn_CT_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Name = "gridColumn_CT_Addr_Row2";
            this.gridColumn_CT_Addr_Row2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_Row2.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_Row2.Tag = "%Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Visible = true;
            this.gridColumn_CT_Addr_Row2.VisibleIndex = 10;
            // 
            // gridColumn_CT_Addr_Province
            // 
            this.gridColumn_CT_Addr_Province.Caption = "จังหวัด";
            this.gridColumn_CT_Addr_Province.FieldName = "Addr_Province";
            this.gridColumn_CT_Addr_Province.Name = "gridColumn_CT_Addr_Province";
            this.gridColumn_CT_Addr_Province.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_Province.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_Province.Tag = "%Addr_Province";
            this.gridColumn_CT_Addr_Province.Visible = true;
            this.gridColumn_CT_Addr_Province.VisibleIndex = 11;
            // 
            // gridColumn_CT_Addr_ZipCode
            // 
            this.gridColumn_CT_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.gridColumn_CT_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Name = "gridColumn_CT_Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_ZipCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_ZipCode.Tag = "%Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Visible = true;
            this.gridColumn_CT_Addr_ZipCode.VisibleIndex = 12;
            // 
            // gridColumn_CT_Addr_Trouble
            // 
            this.gridColumn_CT_Addr_Trouble.Caption = "ที่อยู่ไม่ถูกต้อง";
            this.gridColumn_CT_Addr_Trouble.FieldName = "Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.MaxWidth = 80;
            this.gridColumn_CT_Addr_Trouble.Name = "gridColumn_CT_Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_Trouble.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_Trouble.Tag = "%Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.Visible = true;
            this.gridColumn_CT_Addr_Trouble.VisibleIndex = 8;
            this.gridColumn_CT_Addr_Trouble.Width = 80;
            // 
            // gridColumn_CT_Phone
            // 
            this.gridColumn_CT_Phone.Caption = "โทรศัพท์";
            this.gridColumn_CT_Phone.FieldName = "Phone";
            this.gridColumn_CT_Phone.Name = "gridColumn_CT_Phone";
            this.gridColumn_CT_Phone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Phone.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Phone.Tag = "%Phone";
            this.gridColumn_CT_Phone.Visible = true;
            this.gridColumn_CT_Phone.VisibleIndex = 13;
            this.gridColumn_CT_Phone.Width = 100;
            // 
            // gridColumn_CT_Fax
            // 
            this.gridColumn_CT_Fax.Caption = "โทรสาร";
            this.gridColumn_CT_Fax.FieldName = "Fax";
            this.gridColumn_CT_Fax.Name = "gridColumn_CT_Fax";
            this.gridColumn_CT_Fax.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Fax.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Fax.Tag = "%Fax";
            this.gridColumn_CT_Fax.Width = 100;
            // 
            // gridColumn_CT_Mobile
            // 
            this.gridColumn_CT_Mobile.Caption = "มือถือ";
            this.gridColumn_CT_Mobile.FieldName = "Mobile";
            this.gridColumn_CT_Mobile.Name = "gridColumn_CT_Mobile";
            this.gridColumn_CT_Mobile.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Mobile.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Mobile.Tag = "%Mobile";
            this.gridColumn_CT_Mobile.Visible = true;
            this.gridColumn_CT_Mobile.VisibleIndex = 14;
            this.gridColumn_CT_Mobile.Width = 100;
            // 
            // gridColumn_CT_Email
            // 
            this.gridColumn_CT_Email.Caption = "อีเมล์";
            this.gridColumn_CT_Email.FieldName = "Email";
            this.gridColumn_CT_Email.Name = "gridColumn_CT_Email";
            this.gridColumn_CT_Email.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Email.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Email.Tag = "%Email";
            this.gridColumn_CT_Email.Visible = true;
            this.gridColumn_CT_Email.VisibleIndex = 15;
            this.gridColumn_CT_Email.Width = 79;
            // 
            // gridColumn_CT_BH_Id_BL
            // 
            this.gridColumn_CT_BH_Id_BL.Caption = "ลูกค้าสาขา";
            this.gridColumn_CT_BH_Id_BL.FieldName = "BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Name = "gridColumn_CT_BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_BH_Id_BL.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_BH_Id_BL.Tag = "%BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Visible = true;
            this.gridColumn_CT_BH_Id_BL.VisibleIndex = 5;
            this.gridColumn_CT_BH_Id_BL.Width = 71;
            // 
            // gridColumn_CT_GX_Id
            // 
            this.gridColumn_CT_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_CT_GX_Id.FieldName = "GX_Id";
            this.gridColumn_CT_GX_Id.Name = "gridColumn_CT_GX_Id";
            this.gridColumn_CT_GX_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_GX_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_GX_Id.Tag = "%Group";
            this.gridColumn_CT_GX_Id.Visible = true;
            this.gridColumn_CT_GX_Id.VisibleIndex = 16;
            this.gridColumn_CT_GX_Id.Width = 64;
            // 
            // gridColumn_CT_RegisDate
            // 
            this.gridColumn_CT_RegisDate.Caption = "วันที่ให้ข้อมูล";
            this.gridColumn_CT_RegisDate.FieldName = "RegisDate";
            this.gridColumn_CT_RegisDate.Name = "gridColumn_CT_RegisDate";
            this.gridColumn_CT_RegisDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_RegisDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_RegisDate.Tag = "%RegisDate";
            this.gridColumn_CT_RegisDate.Width = 41;
            // 
            // gridColumn_CT_CTStatus
            // 
            this.gridColumn_CT_CTStatus.Caption = "สถานะ";
            this.gridColumn_CT_CTStatus.FieldName = "CTStatus";
            this.gridColumn_CT_CTStatus.Name = "gridColumn_CT_CTStatus";
            this.gridColumn_CT_CTStatus.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_CTStatus.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_CTStatus.Tag = "%CTStatus";
            this.gridColumn_CT_CTStatus.Width = 41;
            // 
            // gridColumn_CT_Class_Id
            // 
            this.gridColumn_CT_Class_Id.Caption = "ระดับลูกค้า";
            this.gridColumn_CT_Class_Id.FieldName = "Class_Id";
            this.gridColumn_CT_Class_Id.Name = "gridColumn_CT_Class_Id";
            this.gridColumn_CT_Class_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Class_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Class_Id.Tag = "%CustomerClass";
            this.gridColumn_CT_Class_Id.Width = 41;
            // 
            // gridColumn_CT_ST_Id
            // 
            this.gridColumn_CT_ST_Id.Caption = "พนักงานขาย";
            this.gridColumn_CT_ST_Id.FieldName = "ST_Id";
            this.gridColumn_CT_ST_Id.Name = "gridColumn_CT_ST_Id";
            this.gridColumn_CT_ST_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_ST_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_ST_Id.Tag = "%CT_ST_Id";
            this.gridColumn_CT_ST_Id.Width = 41;
            // 
            // gridColumn_CT_PriceNo
            // 
            this.gridColumn_CT_PriceNo.Caption = "ระดับราคาขาย";
            this.gridColumn_CT_PriceNo.FieldName = "PriceNo";
            this.gridColumn_CT_PriceNo.Name = "gridColumn_CT_PriceNo";
            this.gridColumn_CT_PriceNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_PriceNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_PriceNo.Tag = "%PriceNo";
            this.gridColumn_CT_PriceNo.Width = 41;
            // 
            // gridColumn_CT_Discount
            // 
            this.gridColumn_CT_Discount.Caption = "ส่วนลด";
            this.gridColumn_CT_Discount.FieldName = "Discount";
            this.gridColumn_CT_Discount.Name = "gridColumn_CT_Discount";
            this.gridColumn_CT_Discount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Discount.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Discount.Tag = "%Discount";
            this.gridColumn_CT_Discount.Width = 41;
            // 
            // gridColumn_CT_CreditTerm
            // 
            this.gridColumn_CT_CreditTerm.Caption = "เครดิต";
            this.gridColumn_CT_CreditTerm.FieldName = "CreditTerm";
            this.gridColumn_CT_CreditTerm.Name = "gridColumn_CT_CreditTerm";
            this.gridColumn_CT_CreditTerm.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_CreditTerm.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_CreditTerm.Tag = "%CreditTerm";
            this.gridColumn_CT_CreditTerm.Width = 41;
            // 
            // gridColumn_CT_PaymentTerm
            // 
            this.gridColumn_CT_PaymentTerm.Caption = "เงื่อนไขการชำระเงิน";
            this.gridColumn_CT_PaymentTerm.FieldName = "PaymentTerm";
            this.gridColumn_CT_PaymentTerm.Name = "gridColumn_CT_PaymentTerm";
            this.gridColumn_CT_PaymentTerm.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_PaymentTerm.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_PaymentTerm.Tag = "%PaymentTerm";
            this.gridColumn_CT_PaymentTerm.Width = 41;
            // 
            // gridColumn_CT_FinancialAmt
            // 
            this.gridColumn_CT_FinancialAmt.Caption = "วงเงินอนุมัติ";
            this.gridColumn_CT_FinancialAmt.FieldName = "FinancialAmt";
            this.gridColumn_CT_FinancialAmt.Name = "gridColumn_CT_FinancialAmt";
            this.gridColumn_CT_FinancialAmt.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_FinancialAmt.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_FinancialAmt.Tag = "%FinancialAmt";
            this.gridColumn_CT_FinancialAmt.Width = 41;
            // 
            // gridColumn_CT_BirthDate
            // 
            this.gridColumn_CT_BirthDate.Caption = "วันเกิด";
            this.gridColumn_CT_BirthDate.FieldName = "BirthDate";
            this.gridColumn_CT_BirthDate.Name = "gridColumn_CT_BirthDate";
            this.gridColumn_CT_BirthDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_BirthDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_BirthDate.Tag = "%BirthDate";
            this.gridColumn_CT_BirthDate.Width = 108;
            // 
            // gridColumn_CT_BirthMonth
            // 
            this.gridColumn_CT_BirthMonth.Caption = "เดือนเกิด";
            this.gridColumn_CT_BirthMonth.FieldName = "BirthMonth";
            this.gridColumn_CT_BirthMonth.Name = "gridColumn_CT_BirthMonth";
            this.gridColumn_CT_BirthMonth.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_BirthMonth.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_BirthMonth.Tag = "%BirthMonth";
            // 
            // gridColumn_CT_PeopleId
            // 
            this.gridColumn_CT_PeopleId.Caption = "เลขที่บัตรประชาชน";
            this.gridColumn_CT_PeopleId.FieldName = "PeopleId";
            this.gridColumn_CT_PeopleId.Name = "gridColumn_CT_PeopleId";
            this.gridColumn_CT_PeopleId.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_PeopleId.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_PeopleId.Tag = "%PeopleId";
            this.gridColumn_CT_PeopleId.Width = 41;
            // 
            // gridColumn_CT_Age
            // 
            this.gridColumn_CT_Age.Caption = "อายุ";
            this.gridColumn_CT_Age.FieldName = "Age";
            this.gridColumn_CT_Age.Name = "gridColumn_CT_Age";
            this.gridColumn_CT_Age.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Age.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Age.Tag = "%Age";
            this.gridColumn_CT_Age.Width = 35;
            // 
            // gridColumn_CT_Sex
            // 
            this.gridColumn_CT_Sex.Caption = "เพศ";
            this.gridColumn_CT_Sex.FieldName = "Sex";
            this.gridColumn_CT_Sex.Name = "gridColumn_CT_Sex";
            this.gridColumn_CT_Sex.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Sex.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Sex.Tag = "%Sex";
            this.gridColumn_CT_Sex.Width = 33;
            // 
            // gridColumn_CT_Foreigner
            // 
            this.gridColumn_CT_Foreigner.Caption = "ชาวต่างชาติ";
            this.gridColumn_CT_Foreigner.FieldName = "Foreigner";
            this.gridColumn_CT_Foreigner.Name = "gridColumn_CT_Foreigner";
            this.gridColumn_CT_Foreigner.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Foreigner.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Foreigner.Tag = "%Foreigner";
            this.gridColumn_CT_Foreigner.Width = 41;
            // 
            // gridColumn_CT_Education
            // 
            this.gridColumn_CT_Education.Caption = "ระดับการศึกษา";
            this.gridColumn_CT_Education.FieldName = "Education";
            this.gridColumn_CT_Education.Name = "gridColumn_CT_Education";
            this.gridColumn_CT_Education.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Education.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_CT_Career
            // 
            this.gridColumn_CT_Career.Caption = "อาชีพ";
            this.gridColumn_CT_Career.FieldName = "Career";
            this.gridColumn_CT_Career.Name = "gridColumn_CT_Career";
            this.gridColumn_CT_Career.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Career.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_CT_Revenue
            // 
            this.gridColumn_CT_Revenue.Caption = "รายได้";
            this.gridColumn_CT_Revenue.FieldName = "Revenue";
            this.gridColumn_CT_Revenue.Name = "gridColumn_CT_Revenue";
            this.gridColumn_CT_Revenue.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Revenue.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_CT_Activities
            // 
            this.gridColumn_CT_Activities.Caption = "กิจกรรมที่ชื่นชอบ";
            this.gridColumn_CT_Activities.FieldName = "Activities";
            this.gridColumn_CT_Activities.Name = "gridColumn_CT_Activities";
            this.gridColumn_CT_Activities.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Activities.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_CT_AdsMedia
            // 
            this.gridColumn_CT_AdsMedia.Caption = "ทราบจากสื่อ";
            this.gridColumn_CT_AdsMedia.FieldName = "AdsMedia";
            this.gridColumn_CT_AdsMedia.Name = "gridColumn_CT_AdsMedia";
            this.gridColumn_CT_AdsMedia.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_AdsMedia.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_CT_ReasonToBuy
            // 
            this.gridColumn_CT_ReasonToBuy.Caption = "เหตุผลที่ซื้อ";
            this.gridColumn_CT_ReasonToBuy.FieldName = "ReasonToBuy";
            this.gridColumn_CT_ReasonToBuy.Name = "gridColumn_CT_ReasonToBuy";
            this.gridColumn_CT_ReasonToBuy.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_ReasonToBuy.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_CT_Purchase
            // 
            this.gridColumn_CT_Purchase.Caption = "ยอดซื้อ";
            this.gridColumn_CT_Purchase.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_CT_Purchase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_CT_Purchase.FieldName = "Purchase";
            this.gridColumn_CT_Purchase.Name = "gridColumn_CT_Purchase";
            this.gridColumn_CT_Purchase.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Purchase.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Purchase.Tag = "%PurchaseAmount";
            this.gridColumn_CT_Purchase.Visible = true;
            this.gridColumn_CT_Purchase.VisibleIndex = 6;
            // 
            // gridColumn_CT_Point
            // 
            this.gridColumn_CT_Point.Caption = "คะแนน";
            this.gridColumn_CT_Point.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_CT_Point.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_CT_Point.FieldName = "Point";
            this.gridColumn_CT_Point.Name = "gridColumn_CT_Point";
            this.gridColumn_CT_Point.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Point.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Point.Tag = "%Point";
            this.gridColumn_CT_Point.Visible = true;
            this.gridColumn_CT_Point.VisibleIndex = 7;
            // 
            // frmCustomer_CustomerFilteringReport
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(726, 534);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmCustomer_CustomerFilteringReport";
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.be_Point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_PurchaseAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_FilterPurchaseNPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dre_PurchaseNPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
