/*
 * Shows and edits sales targets for either branches or employees, chosen once by the TargetFor
 * passed to the constructor. The left grid lists each entity with its total target for the chosen
 * year. The right grid splits the focused entity's target by month. Choosing a year runs the AYear
 * setter, which calls LoadYearSum, which then calls LoadMonthSum. Moving focus in the year grid
 * only reloads the month grid. In edit mode, changing a month cell runs r_Validating, which calls
 * UpdateData to rewrite that month as daily rows in MAS_TG_BH or MAS_TG_ST; RowUpdated then
 * refreshes both footers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

using Elvotor.Data;
using Elvotor.Util;
using CustomGrid;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Resource;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace Elvotor.Base.Master
{
    public partial class frmSaleTarget : DevExpress.XtraEditors.XtraForm
    {
        #region Data

        #region Other Variables

        #region menu, barbutton (ตัวแปร เกี่ยวกับปุ่มบาร์ ด้านบน และ เมนู)
        /// <summary>
        /// Built in CreateMenuBar. Its File, Edit, View and Action menus are added to mainMenu only
        /// after the buttons have been linked into them.
        /// </summary>
        PxForm.MenuBar menu;

        #region BarManager
        /// <summary>
        /// Kept so that SetEditable can switch this button off while the form is in edit mode.
        /// </summary>
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonImport;
        private BarButtonItem buttonPermissionSetting;
        #endregion

        ImageCollection image16;
        #endregion

        #region DataTable
        /// <summary>
        /// Replaced on every LoadYearSum. It is keyed on Id, and its Target column is made writable
        /// so the RowUpdated handler can store the new yearly sum.
        /// </summary>
        private DataTable dtYearSum;
        /// <summary>
        /// Replaced on every LoadMonthSum. It holds one row per month returned by tv_GetMonth for
        /// the focused entity.
        /// </summary>
        private DataTable dtMonthSum;
        #endregion

        /// <summary>
        /// Backing field for AYear. It holds the Gregorian year, not the year + 543 shown in the
        /// combo.
        /// </summary>
        private int ayear;

        /// <summary>
        /// Set only by SetEditable. r_ButtonClick passes it on so the average-per-day dialog opens
        /// in the same mode.
        /// </summary>
        private bool isEditing;

        #endregion

        #endregion


        #region Logic

        #region Public Methods

        #region ChangeAppearance (ส่วน การเปลี่ยนภาษา และ การแสดงผลให้ถูกต้อง)
        /// <summary>
        /// Applies the current language to the menu bar captions, the form's control texts and the
        /// column captions of both grids.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridYearSum);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridMonthSum);
        }
        #endregion

        #region CreateBarManager and Menu
        /// <summary>
        /// Must run after InitializeComponent, because it uses barManager, mainMenu and tools. It
        /// must also run before SetEditable, which reads buttonEdit.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            BarButtonItem button;

            #region Edit
            button = menu.CreateButtonEdit();
            // Clicking switches the month grid to edit mode. SetEditable(true) then disables this
            // same button.
            button.ItemClick += delegate { SetEditable(true); };
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            ((BarLinkContainerItem)menu.MenuAction).LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            // The same button is linked into the Action menu and the toolbar; the true argument
            // starts a new group before it in each.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            buttonEdit = button;
            #endregion

            #region Permission
            button = menu.CreateButtonPermissionSetting();
            buttonPermissionSetting = button;
            #endregion

            #region Import
            // A separate PxCollection is used here, so the glyph comes from its own 16-pixel image
            // set and not from the collection field.
            ImageCollection imageList = new PxCollection().ImageCollection16;

            button = new BarButtonItem(barManager, "Import");
            button.Tag = "%Import..";
            button.Glyph = imageList.Images["Import"];
            button.ItemClick += delegate { Import(); };
            ((BarLinkContainerItem)menu.MenuFile).LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            buttonImport = button;
            #endregion

            // The menus are added in the order File, Edit, View, Action, and that is the order
            // they appear in on the main menu.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuEdit);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);
        }
        #endregion

        #region Form Property
        /// <summary>
        /// Set once in the constructor. It picks the tables, key column, SQL and Tags used
        /// throughout. Assigning it later does not reload either grid.
        /// </summary>
        public TargetFor targetFor
        {
            get;
            set;
        }


        /// <summary>
        /// Read by LoadMonthSum, UpdateData and the average-per-day dialog. LoadYearSum reads
        /// yearEdit.EditValue instead, which holds the same year when the setter calls it.
        /// </summary>
        int AYear
        {
            get { return ayear; }
            set
            {
                // ayear starts at 0, so the first year assigned always triggers a load. Choosing
                // the same year again does not reload.
                if (ayear != value)
                {
                    ayear = value;
                    LoadYearSum();
                }
            }
        }
        #endregion


        /// <summary>
        /// Branch selects the MAS_BH and MAS_TG_BH tables with the BH_Id key. Employee selects
        /// MAS_ST and MAS_TG_ST with the ST_Id key.
        /// </summary>
        public enum TargetFor { Branch, Employee }

        #endregion


        #region Constructors
        /// <summary>
        /// A field initializer runs before the constructor body, so image16 can be taken from this
        /// collection there.
        /// </summary>
        PxCollection collection = new PxCollection();

        public frmSaleTarget(TargetFor targetFor)
        {
            InitializeComponent();

            this.targetFor = targetFor;

            image16 = collection.ImageCollection16;


            CreateMenuBar();

            // Starts the form read-only. This needs buttonEdit, so it has to come after
            // CreateMenuBar.
            SetEditable(false);


            if (targetFor == TargetFor.Branch)
            {
                this.viewYearSum.Columns["Name"].Tag = "%BHName";
                this.Tag = "%TargetForBranchSetting";
            }
            else if (targetFor == TargetFor.Employee)
            {
                this.viewYearSum.Columns["Name"].Tag = "%STName";
                this.Tag = "%TargetForEmployeeSetting";
            }



            #region  User defined XtraForm constructor
            // Fills 14 years, from seven before to six after the current year. The text shown is
            // year + 543 and the value kept is the DateTime year, so 2024 shows as 2567.
            for (int i = -7; i < 7; i++)
            {
                int aYear = DateTime.Today.Year + i;
                yearEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem((aYear + 543).ToString(), aYear));
            }

            // Subscribed before EditValue is set, so setting it raises the first LoadYearSum. No
            // separate initial load is done.
            yearEdit.EditValueChanged += new EventHandler(yearEdit_EditValueChanged);
            yearEdit.EditValue = DateTime.Today.Year;

            // Subscribed after the first load, so that load relies on LoadYearSum calling
            // LoadMonthSum itself.
            viewYearSum.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(viewYearSum_FocusedRowChanged);
            viewMonthSum.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(viewMonthSum_RowUpdated);

            // The handlers are attached to the repository item, so they apply to every Target cell
            // editor that the month grid opens.
            RepositoryItemButtonEdit r = (this.viewMonthSum.Columns["Target"].ColumnEdit as RepositoryItemButtonEdit);
            r.Validating += new CancelEventHandler(r_Validating);
            r.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(r_ButtonClick);


            #endregion

            this.Load += new EventHandler(frmSaleTarget_Load);
        }

        void frmSaleTarget_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has set the Name column Tag and the form Tag for
            // targetFor, so both are in place when captions and texts are applied.
            GetAppearanceLanguage();
        }

        void r_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Posts the typed value into the row first, so the dialog gets the amount shown in the
            // cell and not the last posted one.
            viewMonthSum.PostEditor();
            // AMonth is not a visible column, but the bound row still carries it, so the month
            // number can be read here.
            int aMonth = PxConvert.ToInt32(viewMonthSum.GetRowCellValue(viewMonthSum.FocusedRowHandle, "AMonth"));
            decimal target = PxConvert.ToDecimal(viewMonthSum.GetRowCellValue(viewMonthSum.FocusedRowHandle, "Target"));
            // Passes isEditing so the dialog opens in the same edit state as this form.
            frmSaleTargetAvgDay frm = new frmSaleTargetAvgDay(this.targetFor, AId, AName, AYear, aMonth, target, isEditing);
            frm.ShowDialog();
        }

        /// <summary>
        /// The value comes from the editor itself because, while validating, it has not yet been
        /// posted to the grid row. IsModified keeps a cell that was only focused or tabbed through
        /// from rewriting its month.
        /// </summary>
        void r_Validating(object sender, CancelEventArgs e)
        {
            if (((sender as TextEdit).IsModified) == true)
            {
                // The value passes through PxConvert.ToInt64 before reaching the decimal
                // parameter, so UpdateData receives a whole number. This write happens during
                // validation, before the grid posts the value and raises RowUpdated.
                UpdateData(PxConvert.ToInt32(viewMonthSum.GetRowCellValue(viewMonthSum.FocusedRowHandle, "AMonth")), PxConvert.ToInt64((sender as TextEdit).EditValue));
            }
        }

        void viewYearSum_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Re-queries the month grid for the newly focused entity rather than reusing any
            // cached rows.
            LoadMonthSum();
        }

        /// <summary>
        /// Order matters. The month footer sum is recomputed first, then copied into the focused
        /// year row's Target, then the year footer is recomputed from that.
        /// </summary>
        void viewMonthSum_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            this.viewMonthSum.UpdateSummary();

            // The month footer sum skips null months. For example, if only January holds 1000 and
            // March holds 500, the year row's Target becomes 1500.
            this.viewYearSum.SetRowCellValue(viewYearSum.FocusedRowHandle, "Target", viewMonthSum.Columns["Target"].SummaryItem.SummaryValue);

            this.viewYearSum.UpdateSummary();
        }

        void yearEdit_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is the item's value, the Gregorian year, not the displayed text, which is
            // 543 higher.
            AYear = Convert.ToInt32(yearEdit.EditValue);
        }

        /// <summary>
        /// AId and AName both follow the year grid's focused row, so their values change as soon as
        /// focus moves. This is why LoadYearSum reads AId before it rebinds.
        /// </summary>
        public int AId
        {
            get
            {
                return PxConvert.ToInt32(viewYearSum.GetRowCellValue(viewYearSum.FocusedRowHandle, "Id"));
            }
        }

        public string AName
        {
            get
            {
                return PxConvert.ToString(viewYearSum.GetRowCellValue(viewYearSum.FocusedRowHandle, "Name"));
            }
        }

        #endregion

        #region Private Underlying Methods

        void SetEditable(bool editable)
        {
            isEditing = editable;

            Color monthBackColor;
            if (editable == true)
            {
                // Row focus while editing and cell focus while read-only; the focused-cell
                // highlight is switched to match further down.
                this.viewMonthSum.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                monthBackColor = Color.White;
            }
            else
            {
                this.viewMonthSum.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                monthBackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            // The year grid always gets read-only colours; only the month grid changes with
            // editable.
            viewYearSum.Appearance.Row.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            viewYearSum.Appearance.Empty.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;

            viewMonthSum.Appearance.Row.BackColor = monthBackColor;
            viewMonthSum.Appearance.Empty.BackColor = monthBackColor;

            // Read-only on the month grid is what blocks target edits, and with them the writes
            // done in r_Validating.
            viewMonthSum.OptionsBehavior.ReadOnly = !editable;
            viewMonthSum.OptionsSelection.EnableAppearanceFocusedCell = editable;

            // While editing, the Edit button stays disabled.
            buttonEdit.Enabled = !editable;
        }

        /// <summary>
        /// Builds the SQL for the chosen year, binds the result, restores focus to the previous
        /// entity and then refreshes the month grid.
        /// </summary>
        void LoadYearSum()
        {
            // Captured before rebinding so that, after a year change, focus goes back to the same
            // branch or salesperson.
            int aId = AId;
            // The year is declared once as @AYear, so both the Target subquery and the EXISTS
            // filter use the same value.
            string sSql = "DECLARE @AYear int = " + PxConvert.ToInt32(yearEdit.EditValue);

            if (targetFor == TargetFor.Branch)
            {
                // A row shows if it is active or already has targets in the chosen year, so
                // inactive entries with existing targets stay visible.
                sSql += @"
                        SELECT  Id, BHCode Code, " + PxResource.Prefix + @"BHName Name, (SELECT SUM(TGValue) FROM MAS_TG_BH T WHERE T.BH_Id = BH.Id AND YEAR(ADate) = @AYear) Target
                        FROM    MAS_BH BH
                        WHERE   Active = 'True' OR EXISTS(SELECT 1 FROM MAS_TG_BH T WHERE T.BH_Id = BH.Id AND YEAR(ADate) = @AYear) ";
            }
            else if (targetFor == TargetFor.Employee)
            {
                // AND binds tighter than OR here: the row is (active and has either FunctionMask
                // bit) or has targets in the year.
                sSql += @"
                        SELECT  Id, STCode Code, " + PxResource.Prefix + @"STName Name, (SELECT SUM(TGValue) FROM MAS_TG_ST T WHERE T.ST_Id = ST.Id AND YEAR(ADate) = @AYear) Target
                        FROM    MAS_ST ST
                        WHERE   Active = 'True' AND ((FunctionMask & 1024) = 1024 OR (FunctionMask & 32768) = 32768) OR EXISTS(SELECT 1 FROM MAS_TG_ST T WHERE T.ST_Id = ST.Id AND YEAR(ADate) = @AYear) ";
            }

            // The result comes back as a new table on every call, so any edits not yet written to
            // the database are lost on reload.
            dtYearSum = PxBaseMas.Data.GetDataTable(sSql, "YearSum");
            // The key on Id lets Rows.Find below locate the previously focused entity.
            dtYearSum.PrimaryKey = new DataColumn[] { dtYearSum.Columns["Id"] };
            // The subquery column comes back read-only; RowUpdated writes the new yearly sum into
            // it.
            dtYearSum.Columns["Target"].ReadOnly = false;

            gridYearSum.DataSource = dtYearSum;
            gridYearSum.RefreshDataSource();


            // If the previous entity is not in the new result, for example on the first load,
            // focus stays wherever the rebinding left it.
            DataRow foundRow = dtYearSum.Rows.Find(aId);
            if (foundRow != null)
            {
                this.viewYearSum.FocusedRowHandle = viewYearSum.GetRowHandleByDataRow(foundRow);
            }
            // Called explicitly because the focused handle may not change, in which case
            // FocusedRowChanged does not fire.
            LoadMonthSum();
        }

        /// <summary>
        /// Shows the focused entity's name, then lists its targets per month for AYear. The
        /// calendar month rows come from tv_GetMonth with PxConfigPolicy.CalendarType.
        /// </summary>
        void LoadMonthSum()
        {
            labelName.Text = AName;

            // The dates are built as text. For AYear 2024 they become '2024.1.1' and '2024.12.31',
            // bounding the months that tv_GetMonth returns.
            string sSql = @"
                    DECLARE @Id int = " + AId + @"
                    DECLARE @SDate date = '" + AYear + @".1.1'
                    DECLARE @EDate date = '" + AYear + @".12.31'";

            if (targetFor == TargetFor.Branch)
            {
                // The LEFT JOIN keeps every month from tv_GetMonth, so months without targets
                // still appear, with a null Target.
                sSql += @"
                        SELECT M.AMonthNo AMonth, M." + PxResource.Prefix + @"MonthName MonthName, P.Target FROM tv_GetMonth(@SDate,@EDate," + PxConfigPolicy.CalendarType + @") M LEFT OUTER JOIN 
                        (
	                        SELECT MONTH(ADate) AMonth, SUM(TGValue) Target FROM MAS_TG_BH T WHERE T.BH_Id = @Id AND YEAR(ADate) = " + AYear + @" GROUP BY MONTH(ADate) 
                        )	P		
                        ON  P.AMonth = M.AMonthNo ";
            }
            else if (targetFor == TargetFor.Employee)
            {
                // Same shape as the branch query, but it sums MAS_TG_ST rows on ST_Id.
                sSql += @"
                        SELECT M.AMonthNo AMonth, M." + PxResource.Prefix + @"MonthName MonthName, P.Target FROM tv_GetMonth(@SDate,@EDate," + PxConfigPolicy.CalendarType + @") M LEFT OUTER JOIN 
                        (
	                        SELECT MONTH(ADate) AMonth, SUM(TGValue) Target FROM MAS_TG_ST T WHERE T.ST_Id = @Id AND YEAR(ADate) = " + AYear + @"GROUP BY MONTH(ADate) 
                        )	P		
                        ON  P.AMonth = M.AMonthNo ";
            }

            dtMonthSum = PxBaseMas.Data.GetDataTable(sSql, "MonthSum");
            // Keyed on AMonth, the month number that r_Validating and r_ButtonClick read back.
            dtMonthSum.PrimaryKey = new DataColumn[] { dtMonthSum.Columns["AMonth"] };
            // Made writable so that a typed Target can be posted into the row and counted by the
            // footer sum.
            dtMonthSum.Columns["Target"].ReadOnly = false;

            gridMonthSum.DataSource = dtMonthSum;
            gridMonthSum.RefreshDataSource();
        }

        /// <summary>
        /// Writes one month's target for the focused entity as one row per day, with every day but
        /// the last rounded to a whole number and the last day taking the remainder so the month
        /// adds up exactly to target. Example: 1000 over 30 days gives 33 per day for days 1-29 and
        /// 1000 - 33*29 = 43 on day 30.
        /// </summary>
        void UpdateData(int aMonth, decimal target)
        {
            // Follows the Gregorian calendar, so February 2024 gives 29 days and February 2023
            // gives 28.
            int daysInMonth = DateTime.DaysInMonth(AYear, aMonth);
            // Math.Round on a decimal rounds halves to the even neighbour, so 1.5 becomes 2 and
            // 2.5 becomes 2.
            decimal avgDay = Math.Round(target / daysInMonth);

            // Both stay empty unless targetFor matches one of the two branches below.
            string tableName = string.Empty;
            string tableKey = string.Empty;

            if (targetFor == TargetFor.Branch)
            {
                tableName = "MAS_TG_BH";
                tableKey = "BH_Id";
            }
            else if (targetFor == TargetFor.Employee)
            {
                tableName = "MAS_TG_ST";
                tableKey = "ST_Id";
            }

            // The statements must run in this order. DELETE clears every row of the month,
            // including per-day edits. INSERT then adds one row per day with IsAdjust 'False'.
            // UPDATE comes last so the last-day row it overwrites already exists.
            string sSql = @"
                DECLARE @SDate date = " + PxSQL.ToValues(PxDate.FirstDayOfMonth(new DateTime(AYear, aMonth, 1))) + @"
                DECLARE @EDate date =" + PxSQL.ToValues(PxDate.LastDayOfMonth(new DateTime(AYear, aMonth, 1))) + @"

                DELETE  " + tableName + " WHERE " + tableKey + " = " + AId + @" AND YEAR(ADate) = " + AYear + @" AND MONTH(ADate) = " + aMonth + @"
                INSERT	" + tableName + "(" + tableKey + @",ADate,TGValue,IsAdjust)
                SELECT	" + AId + @",ADate,Cast(" + avgDay + @" as decimal),'False' FROM [tv_GetDate] (@SDate,@EDate) A
                WHERE	NOT EXISTS(SELECT 1 FROM " + tableName + @" B WHERE B." + tableKey + " = " + AId + " AND B.ADate = A.ADate) \r\n\r\n" +



                @"UPDATE  " + tableName + " SET TGValue = " + (target - (avgDay * (daysInMonth - 1))) + @"
                WHERE   " + tableKey + " = " + AId + " AND ADate = @EDate ";


            // ExecQuery returns null on success. On failure the error is shown, but the method
            // still returns normally, so validation is not cancelled and the grid keeps the typed
            // value.
            PxErrorMsg errorMsg = PxBaseMas.Db.ExecQuery(sSql);
            if (errorMsg != null) { errorMsg.ShowError(); }
        }

        /// <summary>
        /// Closes the form without any further save step; UpdateData has already written each month
        /// as it was validated.
        /// </summary>
        void sbCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns barManager, which was created with it, so disposing the container
            // also disposes the bar manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private PxGridControl gridMonthSum;
        private PxGridView viewMonthSum;
        private DevExpress.XtraGrid.Columns.GridColumn grid2Column_Target;
        private DevExpress.XtraGrid.Columns.GridColumn grid2Column_MonthName;
        private PxGridControl gridYearSum;
        private PxGridView viewYearSum;
        private DevExpress.XtraGrid.Columns.GridColumn grid1Column_Id;
        private DevExpress.XtraGrid.Columns.GridColumn grid1Column_Code;
        private DevExpress.XtraGrid.Columns.GridColumn grid1Column_Name;
        private DevExpress.XtraGrid.Columns.GridColumn grid1Column_Target;
        /// <summary>
        /// The Target column's editor. Its button opens the average-per-day dialog, and its
        /// Validating handler saves the month.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraGrid.Columns.GridColumn grid2Column_AMonth;
        /// <summary>
        /// Its year items are filled in the constructor, not in the designer, so the list always
        /// centres on the current year.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit yearEdit;



        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridMonthSum = new CustomGrid.PxGridControl();
            this.viewMonthSum = new CustomGrid.PxGridView();
            this.grid2Column_AMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid2Column_MonthName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid2Column_Target = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridYearSum = new CustomGrid.PxGridControl();
            this.viewYearSum = new CustomGrid.PxGridView();
            this.grid1Column_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid1Column_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid1Column_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid1Column_Target = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.yearEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMonthSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonthSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridYearSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewYearSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsi_Caption});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 26;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1});
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 1;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.OptionsBar.AllowQuickCustomization = false;
            this.tools.OptionsBar.DisableCustomization = true;
            this.tools.OptionsBar.DrawDragBorder = false;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Tools";
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(915, 48);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 649);
            this.barDockControlBottom.Size = new System.Drawing.Size(915, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 48);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 601);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(915, 48);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 601);
            // 
            // bsi_Caption
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "ค้นหาสินค้า";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%FindProduct";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, " ตกลง ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemButtonEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemButtonEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gridMonthSum
            // 
            this.gridMonthSum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridMonthSum.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // 
            // 
            this.gridMonthSum.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMonthSum.Location = new System.Drawing.Point(516, 136);
            this.gridMonthSum.MainView = this.viewMonthSum;
            this.gridMonthSum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMonthSum.Name = "gridMonthSum";
            this.gridMonthSum.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gridMonthSum.Size = new System.Drawing.Size(380, 500);
            this.gridMonthSum.TabIndex = 30;
            this.gridMonthSum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMonthSum});
            // 
            // viewMonthSum
            // 
            this.viewMonthSum.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewMonthSum.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewMonthSum.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewMonthSum.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewMonthSum.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.viewMonthSum.Appearance.FooterPanel.Options.UseFont = true;
            this.viewMonthSum.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewMonthSum.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewMonthSum.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewMonthSum.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewMonthSum.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewMonthSum.Appearance.Row.Options.UseFont = true;
            this.viewMonthSum.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewMonthSum.Appearance.VertLine.Options.UseBackColor = true;
            this.viewMonthSum.ColumnPanelRowHeight = 24;
            this.viewMonthSum.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grid2Column_AMonth,
            this.grid2Column_MonthName,
            this.grid2Column_Target});
            this.viewMonthSum.GridControl = this.gridMonthSum;
            this.viewMonthSum.Name = "viewMonthSum";
            this.viewMonthSum.NewItemRowActAsBarButton = false;
            this.viewMonthSum.NewItemRowText = "Add a new Item";
            this.viewMonthSum.NumberRowIndicator = false;
            this.viewMonthSum.OptionsNavigation.AutoFocusNewRow = true;
            this.viewMonthSum.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewMonthSum.OptionsView.EnableAppearanceEvenRow = true;
            this.viewMonthSum.OptionsView.EnableAppearanceOddRow = true;
            this.viewMonthSum.OptionsView.ShowFooter = true;
            this.viewMonthSum.OptionsView.ShowGroupPanel = false;
            this.viewMonthSum.RowHeight = 22;
            // 
            // grid2Column_AMonth
            // 
            this.grid2Column_AMonth.Caption = "AMonth";
            this.grid2Column_AMonth.FieldName = "AMonth";
            this.grid2Column_AMonth.Name = "grid2Column_AMonth";
            // 
            // grid2Column_MonthName
            // 
            this.grid2Column_MonthName.Caption = "เดือน";
            this.grid2Column_MonthName.DisplayFormat.FormatString = "  {0:@}";
            this.grid2Column_MonthName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.grid2Column_MonthName.FieldName = "MonthName";
            this.grid2Column_MonthName.Name = "grid2Column_MonthName";
            this.grid2Column_MonthName.OptionsColumn.AllowEdit = false;
            this.grid2Column_MonthName.OptionsColumn.AllowFocus = false;
            this.grid2Column_MonthName.OptionsColumn.TabStop = false;
            this.grid2Column_MonthName.Tag = "%Month";
            this.grid2Column_MonthName.Visible = true;
            this.grid2Column_MonthName.VisibleIndex = 0;
            this.grid2Column_MonthName.Width = 130;
            // 
            // grid2Column_Target
            // 
            this.grid2Column_Target.Caption = "เป้า";
            this.grid2Column_Target.ColumnEdit = this.repositoryItemButtonEdit2;
            this.grid2Column_Target.DisplayFormat.FormatString = "#,##0 ";
            this.grid2Column_Target.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid2Column_Target.FieldName = "Target";
            this.grid2Column_Target.Name = "grid2Column_Target";
            this.grid2Column_Target.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.grid2Column_Target.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Target", "{0:#,##0  }")});
            this.grid2Column_Target.Tag = "%Target";
            this.grid2Column_Target.Visible = true;
            this.grid2Column_Target.VisibleIndex = 1;
            this.grid2Column_Target.Width = 226;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "Average/Days", 100, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit2.DisplayFormat.FormatString = "#,##0  ";
            this.repositoryItemButtonEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit2.EditFormat.FormatString = "#,##0";
            this.repositoryItemButtonEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // gridYearSum
            // 
            this.gridYearSum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridYearSum.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // 
            // 
            this.gridYearSum.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridYearSum.Location = new System.Drawing.Point(15, 64);
            this.gridYearSum.MainView = this.viewYearSum;
            this.gridYearSum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridYearSum.Name = "gridYearSum";
            this.gridYearSum.Size = new System.Drawing.Size(485, 572);
            this.gridYearSum.TabIndex = 29;
            this.gridYearSum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewYearSum});
            // 
            // viewYearSum
            // 
            this.viewYearSum.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewYearSum.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewYearSum.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewYearSum.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewYearSum.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.viewYearSum.Appearance.FooterPanel.Options.UseFont = true;
            this.viewYearSum.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewYearSum.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewYearSum.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewYearSum.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewYearSum.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewYearSum.Appearance.Row.Options.UseFont = true;
            this.viewYearSum.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewYearSum.Appearance.VertLine.Options.UseBackColor = true;
            this.viewYearSum.ColumnPanelRowHeight = 24;
            this.viewYearSum.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grid1Column_Id,
            this.grid1Column_Code,
            this.grid1Column_Name,
            this.grid1Column_Target});
            this.viewYearSum.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewYearSum.GridControl = this.gridYearSum;
            this.viewYearSum.IndicatorWidth = 34;
            this.viewYearSum.Name = "viewYearSum";
            this.viewYearSum.NewItemRowActAsBarButton = false;
            this.viewYearSum.NewItemRowText = "Add a new Item";
            this.viewYearSum.NumberRowIndicator = true;
            this.viewYearSum.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewYearSum.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewYearSum.OptionsBehavior.Editable = false;
            this.viewYearSum.OptionsNavigation.AutoFocusNewRow = true;
            this.viewYearSum.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewYearSum.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewYearSum.OptionsView.EnableAppearanceEvenRow = true;
            this.viewYearSum.OptionsView.EnableAppearanceOddRow = true;
            this.viewYearSum.OptionsView.ShowFooter = true;
            this.viewYearSum.OptionsView.ShowGroupPanel = false;
            this.viewYearSum.RowHeight = 22;
            // 
            // grid1Column_Id
            // 
            this.grid1Column_Id.Caption = "Id";
            this.grid1Column_Id.FieldName = "Id";
            this.grid1Column_Id.Name = "grid1Column_Id";
            this.grid1Column_Id.OptionsColumn.ReadOnly = true;
            this.grid1Column_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // grid1Column_Code
            // 
            this.grid1Column_Code.Caption = "รหัส";
            this.grid1Column_Code.DisplayFormat.FormatString = "  {0:@}";
            this.grid1Column_Code.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.grid1Column_Code.FieldName = "Code";
            this.grid1Column_Code.Name = "grid1Column_Code";
            this.grid1Column_Code.Tag = "%Code";
            this.grid1Column_Code.Visible = true;
            this.grid1Column_Code.VisibleIndex = 0;
            this.grid1Column_Code.Width = 68;
            // 
            // grid1Column_Name
            // 
            this.grid1Column_Name.Caption = "ชื่อ";
            this.grid1Column_Name.DisplayFormat.FormatString = "  {0:@}";
            this.grid1Column_Name.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.grid1Column_Name.FieldName = "Name";
            this.grid1Column_Name.Name = "grid1Column_Name";
            this.grid1Column_Name.Visible = true;
            this.grid1Column_Name.VisibleIndex = 1;
            this.grid1Column_Name.Width = 228;
            // 
            // grid1Column_Target
            // 
            this.grid1Column_Target.Caption = "เป้า";
            this.grid1Column_Target.DisplayFormat.FormatString = "#,##0  ";
            this.grid1Column_Target.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid1Column_Target.FieldName = "Target";
            this.grid1Column_Target.Name = "grid1Column_Target";
            this.grid1Column_Target.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Target", "{0:#,##0  }")});
            this.grid1Column_Target.Tag = "%Target";
            this.grid1Column_Target.Visible = true;
            this.grid1Column_Target.VisibleIndex = 2;
            this.grid1Column_Target.Width = 155;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.yearEdit);
            this.panelControl2.Controls.Add(this.labelName);
            this.panelControl2.Location = new System.Drawing.Point(516, 64);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(380, 65);
            this.panelControl2.TabIndex = 35;
            // 
            // yearEdit
            // 
            this.yearEdit.Location = new System.Drawing.Point(265, 19);
            this.yearEdit.MenuManager = this.barManager;
            this.yearEdit.Name = "yearEdit";
            this.yearEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.yearEdit.Properties.Appearance.Options.UseFont = true;
            this.yearEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.yearEdit.Size = new System.Drawing.Size(100, 22);
            this.yearEdit.TabIndex = 4;
            // 
            // labelName
            // 
            this.labelName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelName.AutoEllipsis = true;
            this.labelName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelName.Location = new System.Drawing.Point(16, 24);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(242, 16);
            this.labelName.TabIndex = 3;
            this.labelName.Text = "labelControl1";
            // 
            // frmSaleTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 649);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gridMonthSum);
            this.Controls.Add(this.gridYearSum);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "frmSaleTarget";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Text = "กำหนดเป้า";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMonthSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonthSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridYearSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewYearSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.yearEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
