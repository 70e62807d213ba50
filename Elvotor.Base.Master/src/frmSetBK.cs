/*
 * Lets the user maintain banks and bank accounts in two grids, each bound through a BindingSource
 * to a DataTable read from EAX_MAS_BK or EAX_MAS_AC. The constructor builds the menu, loads both
 * tables, swaps in a bank lookup editor for the account's BK_Id, starts both views read-only and
 * wires their row events. Both grids become editable only through the Edit menu item, after a
 * rights check. New rows get an Id from PxBaseMas.GetNewId, must pass a required-field check, and
 * each committed row goes to PxData.Grid.RowUpdated along with PxBaseMas.Data. The bank tab stays
 * hidden until Ctrl+B is pressed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Elvotor.Base.Master
{
    public partial class frmSetBK : XtraForm
    {
        /// <summary>
        /// Built in CreateMenuBar; its MenuFile and MenuAction become the items of mainMenu.
        /// </summary>
        Elvotor.Forms.PxForm.MenuBar menu;
        DevExpress.XtraBars.BarButtonItem buttonPermissionSetting;
        /// <summary>
        /// Starts as a detached item and is replaced by the real Edit button only when
        /// IsBackApplication is true. Edit_ItemClick disables it, so edit mode is entered once per
        /// form instance.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem buttonEdit = new DevExpress.XtraBars.BarButtonItem();

        // สร้าง Datatable ไว้ Update Data
        System.Data.DataTable dtBK = new System.Data.DataTable();
        /// <summary>
        /// The constructor replaces both initial tables with the ones returned by GetDataTable, so
        /// these empty instances are never shown.
        /// </summary>
        System.Data.DataTable dtAC = new System.Data.DataTable();

        // สร้าง BindingSource ไว้ Synce ข้อมูลกันระหว่าง Datatable กัย Grid
        System.Windows.Forms.BindingSource bs_BK = new BindingSource();
        /// <summary>
        /// Each grid binds to its BindingSource, not to the DataTable directly.
        /// </summary>
        System.Windows.Forms.BindingSource bs_AC = new BindingSource();

        #region "Appearance Language Controls : GetAppearanceLanguage"
        /// <summary>
        /// Runs on Load and again after Ctrl+B reveals the bank tab.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            Elvotor.Util.PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridBK);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridAC);
            
            // labelControl2 has no Tag in the designer, so its text is set here from a
            // Thai/English pair.
            this.labelControl2.Text = Elvotor.Resource.PxResource.SetText_TH_EN("กำหนดชื่อธนาคาร และเลขที่บัญชี", "Banking and Account setting");
        }
        #endregion

        #region "Menu Bar : CreateMenuBar CreateMenueFile CreateMenu EditMode"
        /// <summary>
        /// File and Action menus are always added. The permission-setting and Edit buttons are
        /// added only when IsBackApplication is true; without them, nothing can switch the grids
        /// out of read-only mode.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new Elvotor.Forms.PxForm.MenuBar(this.barManager, this.mainMenu, this.tools);
            menu.CreateMenuFile();
            menu.CreateMenuAction();
            if (Elvotor.Util.PxShare.IsBackApplication)
            {
                DevExpress.XtraBars.BarButtonItem mnuPermissionSetting = menu.CreateButtonPermissionSetting();
                mnuPermissionSetting.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                    new PxBaseMas.BankAccount.UserRights().OpenUserRightSettingForm();
                };
                // The second argument starts a new group, so a separator is drawn before the item
                // in the Action menu.
                menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(mnuPermissionSetting, true));
                buttonPermissionSetting = mnuPermissionSetting;

                //** EDIT FUNCTION
                DevExpress.XtraBars.BarButtonItem mnuEdit = menu.CreateButtonEdit();
                mnuEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Edit_ItemClick);
                mnuEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(mnuEdit, true));
                // The same Edit item is linked twice: in the Action menu and on the tools bar.
                tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(mnuEdit));
                buttonEdit = mnuEdit;
            }
            // These menus are attached after the conditional buttons, so MenuAction already holds
            // them when it is added.
            mainMenu.ItemLinks.Add(this.menu.MenuFile);
            mainMenu.ItemLinks.Add(this.menu.MenuAction);
        }

        private void Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The right is checked on every click. Without it, the user sees an alert and both
            // grids stay read-only.
            if (!new PxBaseMas.BankAccount.UserRights().CurrentUserHasRight(PxBaseMas.BankAccount.UserRights.ActionValue.Edit))
            {
                Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission); return;
            }
            this.SetControlEditMode(viewBK, true);
            this.SetControlEditMode(viewAC, true);
            // Disabling the button leaves no way back to view mode while the form stays open.
            buttonEdit.Enabled = false;
        }
        #endregion

        public frmSetBK()
        {
            // Must run before CreateMenuBar, which uses barManager, mainMenu and tools created
            // here.
            InitializeComponent();
            CreateMenuBar();
            // Banks are loaded sorted by TAbbName; accounts are loaded unsorted and ordered by the
            // view's BK_Id sort.
            dtBK = PxBaseMas.Data.GetDataTable("SELECT * FROM EAX_MAS_BK ORDER BY TAbbName", "EAX_MAS_BK");
            bs_BK.DataSource = dtBK;
            this.gridBK.DataSource = bs_BK;
            dtAC = PxBaseMas.Data.GetDataTable("SELECT * FROM EAX_MAS_AC", "EAX_MAS_AC");
            bs_AC.DataSource = dtAC;
            this.gridAC.DataSource = bs_AC;

            //*****dropdow BK_Id
            Elvotor.Controls.RepositoryItemPxGridLookUpEdit ViewLookup = new Elvotor.Controls.RepositoryItemPxGridLookUpEdit();
            // Replaces the plain BK_Id cell editor with a lookup that PxBaseMas.Banking fills and
            // configures.
            PxBaseMas.Banking.SetRepositoryItemPxGridLookUpEdit(ViewLookup);
            viewAC.Columns["BK_Id"].ColumnEdit = ViewLookup;

            //********** ที่ต้องใส่เพราะ ไม่ งั้น error ว่าฟิว์อ่าน
            SetControlEditMode(viewAC, false);
            // This overrides the designer settings of AllowAddRows True and a bottom new-item row
            // for both views.
            SetControlEditMode(viewBK, false);
           
            //*******AC******
            viewAC.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(viewAC_InitNewRow);
            viewAC.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(viewAC_ValidateRow);
            viewAC.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(viewAC_InvalidRowException);
            viewAC.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(viewAC_RowUpdated);

            //***********BK***********         
            viewBK.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(viewBK_InitNewRow);
            viewBK.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(viewBK_ValidateRow);
            viewBK.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(viewBK_InvalidRowException);
            viewBK.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(viewBK_RowUpdated);

            this.xtraTabPageBK.PageVisible = false;  // ใช้ locate bk_id

            // Lets the form see Ctrl+B before the focused grid handles the key.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmSetBK_Load);
            this.Shown += new EventHandler(frmSetBK_Shown);
            this.KeyDown += new KeyEventHandler(frmSetBK_KeyDown);
        }

        private void frmSetBK_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmSetBK_Shown(object sender, EventArgs e)
        {
            // viewAC has GroupCount 1 on its BK_Id sort column, so accounts appear grouped per
            // bank. Expanding the groups makes every account row visible at start.
            this.viewAC.ExpandAllGroups();
            this.viewAC.Focus();

        }

        //BK*******************
        private void viewBK_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = viewBK;
            // Uses the viewBK field rather than the sender; the new Id comes from GetNewId keyed
            // by the table name.
            view.SetRowCellValue(e.RowHandle, view.Columns["Id"], PxBaseMas.GetNewId("EAX_MAS_BK"));
        }

        /// <summary>
        /// Checks TAbbName, then TFullName, and flags only the first empty one. Convert.ToString
        /// turns null and DBNull into an empty string, so missing values count as empty; for
        /// example, if both are blank, only TAbbName gets the error.
        /// </summary>
        private void viewBK_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            GridColumn ProblemColumn = null;
            e.ErrorText = string.Empty;
            if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["TAbbName"])) == string.Empty)
            {
                e.ErrorText = Elvotor.Resource.PxResource.GetStringMessages("NotEmpty");
                ProblemColumn = view.Columns["TAbbName"];
            }
            else if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["TFullName"])) == string.Empty)
            {
                e.ErrorText = Elvotor.Resource.PxResource.GetStringMessages("NotEmpty");
                ProblemColumn = view.Columns["TFullName"];
            }
            
            // The row is valid exactly when no check set ErrorText.
            e.Valid = e.ErrorText == string.Empty;
            if (!e.Valid)
            {
                view.SetColumnError(ProblemColumn, e.ErrorText.ToString()); // กำหนดคอลัมน์ที่ Error
            }
        }

        private void viewBK_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error dialog and keeps the invalid row
            // uncommitted; the column error set in ValidateRow is what the user sees.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void viewBK_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Elvotor.Data.PxData.Grid Grid = new Elvotor.Data.PxData.Grid();
            // Called after the grid has committed the row to the bound table; the view and row go
            // to the shared PxData.Grid handler together with PxBaseMas.Data.
            Grid.RowUpdated(PxBaseMas.Data, sender, e);
            viewBK.UpdateCurrentRow();
        }

        //AC********************

        private void viewAC_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view = viewAC;
            view.SetRowCellValue(e.RowHandle, view.Columns["Id"], PxBaseMas.GetNewId("EAX_MAS_AC"));
            view.SetRowCellValue(e.RowHandle, view.Columns["ACType"], PxBaseMas.AccountType.Savings);  // บัญชีออมทรัพย์
            // The value true shows as the blank item of rImageComboBox_Active; only false displays
            // a status caption.
            view.SetRowCellValue(e.RowHandle, view.Columns["Active"], true); // บัญชียังใช้งาน
        }

        /// <summary>
        /// Required fields are checked in this order: BK_Id, AC_No, AbbName, FullName, ACType. Only
        /// the first empty one is flagged. Branch is not checked.
        /// </summary>
        private void viewAC_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            GridColumn ProblemColumn = null;
            e.ErrorText = string.Empty;
            if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["BK_Id"])) == string.Empty)
            {
                e.ErrorText = Elvotor.Resource.PxResource.GetStringMessages("NotEmpty");
                ProblemColumn = view.Columns["BK_Id"];
            }
            else if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["AC_No"])) == string.Empty)
            {
                e.ErrorText = Elvotor.Resource.PxResource.GetStringMessages("NotEmpty");
                ProblemColumn = view.Columns["AC_No"];
            }
            else if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["AbbName"])) == string.Empty)
            {
                e.ErrorText = Elvotor.Resource.PxResource.GetStringMessages("NotEmpty");
                ProblemColumn = view.Columns["AbbName"];
            }
            else if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["FullName"])) == string.Empty)
            {
                e.ErrorText = Elvotor.Resource.PxResource.GetStringMessages("NotEmpty");
                ProblemColumn = view.Columns["FullName"];
            }
            else if (Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["ACType"])) == string.Empty)
            {
                e.ErrorText = Elvotor.Resource.PxResource.GetStringMessages("NotEmpty");
                ProblemColumn = view.Columns["ACType"];
            }
            
            e.Valid = e.ErrorText == string.Empty;
            if (!e.Valid)
            {
                view.SetColumnError(ProblemColumn, e.ErrorText.ToString()); // กำหนดคอลัมน์ที่ Error
            }
        }

        private void viewAC_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void viewAC_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Elvotor.Data.PxData.Grid Grid = new Elvotor.Data.PxData.Grid();
            Grid.RowUpdated(PxBaseMas.Data, sender, e);
            viewBK.UpdateCurrentRow();
        }

        //***********SetControlEditMode :Change mode-view/edit
        private void SetControlEditMode(GridView view, bool editMode)
        {
            view.OptionsBehavior.AllowAddRows = editMode ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            view.OptionsBehavior.Editable = editMode;
            view.OptionsSelection.EnableAppearanceFocusedCell = editMode; //*** highlight focus cell
            view.OptionsSelection.InvertSelection = editMode;
            view.OptionsView.NewItemRowPosition = editMode ? NewItemRowPosition.Bottom : NewItemRowPosition.None;
            view.FocusRectStyle = editMode ? DrawFocusRectStyle.RowFocus : DrawFocusRectStyle.CellFocus;
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bbi_Close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void frmSetBK_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+B only reveals the bank tab, and nothing hides it again. Index 0 is the bank
            // page, the first page in TabPages. Captions are then reapplied.
            if (e.KeyCode == Keys.B && e.Control)
            {
                this.xtraTabPageBK.PageVisible = true;
                this.xtraTabControl.SelectedTabPageIndex =  0;
                GetAppearanceLanguage();
            }
        }
    }
}
