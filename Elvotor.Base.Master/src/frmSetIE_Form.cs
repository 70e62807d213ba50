/*
 * Edit form for one income or expense code record. Initialize reads the row's IEType, and that
 * value picks the tags, the group lookup source and which PxBaseMas helper each action calls. It
 * then builds the menu bar and binds the editors to a private one-row copy of the row. Edits go
 * through the bound editors into that copy, and its RowChanged event switches the Edit and Save
 * buttons and the editors' read-only state. Save validates, gives an added row a new Id, posts the
 * row inside a database transaction, accepts changes and pushes the result to the list form's
 * grid. Previous and Next walk that grid and reload this form with the neighbouring row, and
 * closing, moving and Escape all look at the row state first so unsaved work is confirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Data;
using static Elvotor.Forms.PxForm;
using Elvotor.Controls;


namespace Elvotor.Base.Master
{
    public partial class frmSetIE_Form : DevExpress.XtraEditors.XtraForm
    {
        #region -------- Variables & Propeties --------

        /// <summary>
        /// Menu wrapper built in CreateMenuBar; the adhoc constructor later hides its View and
        /// Action menus.
        /// </summary>
        private Elvotor.Forms.PxForm.MenuBar menu;
        /// <summary>
        /// Assigned in CreateMenuBar, which Initialize runs before the row is set, so
        /// Table_RowChanged, the adhoc constructor and UpdateNavButtonState always find them
        /// created.
        /// </summary>
        BarButtonItem buttonNew, buttonEdit, buttonSave, buttonSaveAndNew, buttonSaveAndClose,
            buttonDelete, buttonPreviousRecord, buttonNextRecord;

        private ImageCollection image16;
        /// <summary>
        /// Always the only row of a table cloned in SetCurrentDataRow, never the caller's row, so
        /// edits stay in this copy until Save posts them.
        /// </summary>
        private DataRow currentDataRow;
        /// <summary>
        /// Read from the row's IEType column in Initialize; only Income and Expense have branches,
        /// so any other value leaves tags at their designer values and skips the type-specific
        /// calls.
        /// </summary>
        public PxBaseMas.IETypes ieType;

        private PxCollection collection = new PxCollection();

        
        /// <summary>
        /// Setting this swaps the working row: it re-clones, rebinds the editors and retitles the
        /// form.
        /// </summary>
        public DataRow CurrentDataRow
        {
            get { return currentDataRow; }
            set { SetCurrentDataRow(value); }
        }

        /// <summary>
        /// Needs a row that belongs to a table, because row.Table supplies the schema for the copy.
        /// </summary>
        private void SetCurrentDataRow(DataRow row)
        {
            // Clone copies columns and constraints but no rows, so temp starts empty and ends up
            // holding just the imported row.
            DataTable temp = row.Table.Clone();
            temp.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            // ImportRow keeps the row's values and its RowState, so a row added by New stays Added
            // here, and the title check below and Save depend on that.
            temp.ImportRow(row);

            currentDataRow = temp.Rows[0];
            // Cached so the navigation methods can find this record in the list grid and
            // UpdateGridView can remove it by Id.
            IE_Id = PxConvert.ToInt32(currentDataRow["Id"]);
            // Must run after the swap because the bindings point at the table object, and each
            // call makes a new one.
            SetControlsBinding();

            // The tag minus its first character is the menu resource key: a tag of "%IncomeCode"
            // looks up "IncomeCode", and any "&" accelerator marker is stripped from the caption.
            this.Text = PxResource.GetStringMenu(  Tag.ToString().Remove(0, 1)  ).Replace("&", "");
            
            // An Added row gets " - *Untitled -" (localised) appended, any other row " - <Thai
            // name> -".
            if (currentDataRow.RowState == DataRowState.Added)
                this.Text = Text + " - *" + PxResource.GetStringControls("Untitled") + " -"; 
            else
                this.Text = Text + " - " + currentDataRow["TIEName"].ToString() + " -";
        }

        /// <summary>
        /// Runs whenever the working row raises RowChanged; its state decides the UI. After Save's
        /// AcceptChanges the state is Unchanged, so Edit is enabled, the three save buttons are
        /// disabled and all editors turn read-only. In Added or Modified state it is the reverse.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            this.buttonEdit.Enabled = e.Row.RowState == DataRowState.Unchanged ;
            this.buttonSave.Enabled = !(e.Row.RowState == DataRowState.Unchanged);
            this.buttonSaveAndNew.Enabled = this.buttonSave.Enabled;
            this.buttonSaveAndClose.Enabled = this.buttonSave.Enabled;

            bool defaultRecord = e.Row.RowState == DataRowState.Unchanged;
            te_TIEName.Properties.ReadOnly = defaultRecord;
            te_EIEName.Properties.ReadOnly = defaultRecord;
            te_IECode.Properties.ReadOnly = defaultRecord;
            te_BCCode.Properties.ReadOnly = defaultRecord;
            px_GX_Id.Properties.ReadOnly = defaultRecord;
            ce_Vatable.Properties.ReadOnly = defaultRecord;
            ce_Active.Properties.ReadOnly = defaultRecord;
            te_Remark.Properties.ReadOnly = defaultRecord;
        }

        /// <summary>
        /// True only for Added or Modified; New and the Escape handler use it to tell an unsaved
        /// record from a clean one.
        /// </summary>
        private bool editMode 
        {
            get { return currentDataRow.RowState == DataRowState.Added ||
                        currentDataRow.RowState == DataRowState.Modified; }
        }

        /// <summary>
        /// The private clone table, not the table the row was passed in from.
        /// </summary>
        private DataTable tableIE 
        { 
            get { return currentDataRow.Table; } 
        }

        /// <summary>
        /// Id of the working row; Save refreshes it so a newly assigned Id is used when the grid is
        /// searched.
        /// </summary>
        public int IE_Id { get; set; }

        #endregion
        #region -------- Constructors & InitializeVariables --------

        /// <summary>
        /// With adhoc true, only the save, save-and-close and close commands stay visible:
        /// creation, editing, deletion, record navigation and the View and Action menus are hidden.
        /// The same items are hidden in the tools bar too, since it shares them.
        /// </summary>
        public frmSetIE_Form(DataRow row, bool adhoc)
        {
            InitializeComponent();
            Initialize(row);

            // memu bar
            if (adhoc == true)
            {
                buttonNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                buttonEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                buttonDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                buttonSaveAndNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                buttonPreviousRecord.Visibility = BarItemVisibility.Never;
                buttonNextRecord.Visibility = BarItemVisibility.Never;
                menu.MenuView.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                menu.MenuAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Standard entry point with every command visible.
        /// </summary>
        public frmSetIE_Form(DataRow row) 
        {
            InitializeComponent();
            Initialize(row);
        }

        /// <summary>
        /// Order matters: ieType must be set before CreateMenuBar picks the New button tag, the
        /// tags must be set before the title is built from this.Tag, and the menu must exist before
        /// the row is set.
        /// </summary>
        private void Initialize(DataRow row)
        {
            ieType = (PxBaseMas.IETypes) PxConvert.ToInt32(row["IEType"]);

            // Only the Income and Expense cases retag the form, the top group and the code
            // caption; GetAppearanceLanguage later translates these tags.
            if (ieType == PxBaseMas.IETypes.Income)
            {
                this.Tag = "%IncomeCode";
                this.lcg_TopGroup.Tag = "%Income";
                this.lci_IECode.Tag = "%IncomeCode";
            }
            else if (ieType == PxBaseMas.IETypes.Expense)
            {
                this.Tag = "%ExpenseCode";
                this.lcg_TopGroup.Tag = "%Expense";
                this.lci_IECode.Tag = "%ExpenseCode";
            }
            
            CreateMenuBar();

            this.image16 = collection.ImageCollection16;

            // Marks the code and both name fields as required, which are the same three fields
            // ValidateAll checks.
            PxStyle.ShowRequireImage(lci_IECode, lci_TIEName, lci_EIEName);
            PxStyle.SetStyleController(base.Controls);

            CurrentDataRow = row;

            // Lets the form see keys before the focused editor does, so the KeyDown handler below
            // can catch Escape.
            base.KeyPreview = true;
            this.Load += new EventHandler(frmSetIE_Form_Load);
            this.Shown += new EventHandler(frmSetIE_Form_Shown);
            this.Activated += new EventHandler(frmSetIE_Form_Activated);
            this.FormClosing += new FormClosingEventHandler(frmSetIE_Form_FormClosing);
            this.KeyDown += new KeyEventHandler(frmSetIE_Form_KeyDown);
        }

        /// <summary>
        /// Translation and the group lookup source are set at Load, once the controls exist and the
        /// tags have been set.
        /// </summary>
        private void frmSetIE_Form_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmSetIE_Form_Shown(object sender, EventArgs e)
        {
            te_TIEName.Focus();
        }

        /// <summary>
        /// Refreshed on every activation because the list grid's focus can change while another
        /// window is active.
        /// </summary>
        private void frmSetIE_Form_Activated(object sender, EventArgs e)
        {
            UpdateNavButtonState();
        }

        /// <summary>
        /// Every close path, including the Close button and Escape, passes through here, so unsaved
        /// changes always get the prompt.
        /// </summary>
        private void frmSetIE_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !AllowClose();

        }
        #endregion
        #region -------- Appearance & Menu --------

        /// <summary>
        /// Captions are swapped using the controls' tags; the group lookup's data comes from the
        /// Income or Expense group helper that matches ieType.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(base.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);

            if (ieType == PxBaseMas.IETypes.Income)
                PxBaseMas.Income.Group.SetRepositoryItemPxGridLookUpEdit(px_GX_Id.Properties);
            else if (ieType == PxBaseMas.IETypes.Expense)
                PxBaseMas.Expense.Group.SetRepositoryItemPxGridLookUpEdit(px_GX_Id.Properties);
        }

        /// <summary>
        /// Each button is kept in a field so the constructor and the state methods can hide or
        /// enable it. A true second argument to LinkPersistInfo starts a new group, which draws a
        /// separator before the link.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new Elvotor.Forms.PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            // File > New
            BarButtonItem button = new BarButtonItem(menu.Manager, "New");
            if (ieType == PxBaseMas.IETypes.Income)
                button.Tag = "%AddNewIncome";
            else if (ieType == PxBaseMas.IETypes.Expense)
                button.Tag = "%AddNewExpense";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemShortcut = new BarShortcut(Keys.Control | Keys.N);
            button.ItemClick += new ItemClickEventHandler(New_ItemClick);
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            buttonNew = button;

            // File > Save
            button = menu.CreateButtonSave();
            button.ItemClick += new ItemClickEventHandler(Save_ItemClick);
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            buttonSave = button;

            // File > Save and New
            button = menu.CreateButtonSaveAndNew();
            button.ItemClick += new ItemClickEventHandler(SaveAndNew_ItemClick);
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            buttonSaveAndNew = button;

            // File > Save and Close
            button = menu.CreateButtonSaveAndClose();
            button.ItemClick += new ItemClickEventHandler(SaveAndClose_ItemClick);
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button));
            buttonSaveAndClose = button;

            // File > Edit
            button = menu.CreateButtonEdit();
            button.ItemClick += new ItemClickEventHandler(Edit_ItemClick);
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button));
            buttonEdit = button;

            // File > Delete
            button = menu.CreateButtonDelete();
            button.ItemClick += new ItemClickEventHandler(Delete_ItemClick);
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            buttonDelete = button;

            // File > Close
            button = menu.CreateButtonClose();
            button.ItemClick += new ItemClickEventHandler(Close_ItemClick);
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            // View > Previous Record
            button = menu.CreateButtonPreviousRecord();
            button.ItemClick += new ItemClickEventHandler(PreviousRecord_ItemClick);
            button.PaintStyle = BarItemPaintStyle.Standard;
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(button));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            buttonPreviousRecord = button;

            // View > Next Record
            button = menu.CreateButtonNextRecord();
            button.ItemClick += new ItemClickEventHandler(NextRecord_ItemClick);
            button.PaintStyle = BarItemPaintStyle.Standard;
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(button));
            buttonNextRecord = button;

            // The top-level menus are attached only after they have been filled.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);
        }

        /// <summary>
        /// The click handlers only forward to the record actions, so keyboard shortcuts and toolbar
        /// clicks take the same path.
        /// </summary>
        private void New_ItemClick(object sender, ItemClickEventArgs e)
        {
            New();
        }

        private void Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit();
        }

        private void Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save();
        }

        private void SaveAndNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveAndNew();
        }

        private void SaveAndClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveAndClose();
        }

        private void Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Close still passes through FormClosing, so AllowClose decides whether the window really
        /// closes.
        /// </summary>
        private void Close_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void PreviousRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreviousRecord();
        }

        private void NextRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            NextRecord();
        }

        #endregion
        #region -------- Record Actions --------

        /// <summary>
        /// With unsaved changes (Added or Modified), the current row is left untouched and the
        /// request goes to the type's NewItem instead. Otherwise a blank row is built in this form.
        /// </summary>
        private void New()
        {
            if (editMode)
            {
                if (ieType == PxBaseMas.IETypes.Income)
                    PxBaseMas.Income.NewItem();
                else if (ieType == PxBaseMas.IETypes.Expense)
                    PxBaseMas.Expense.NewItem();
            }
            else
            {
                te_TIEName.Focus();

                // NewRow uses the clone table's schema; the type helper then fills in the default
                // values.
                DataRow newRow = currentDataRow.Table.NewRow();
                if (ieType == PxBaseMas.IETypes.Income)
                    PxBaseMas.Income.SetDefaultRowColumnValue(newRow);
                else if (ieType == PxBaseMas.IETypes.Expense)
                    PxBaseMas.Expense.SetDefaultRowColumnValue(newRow);

                // Adding the row makes its state Added; the CurrentDataRow setter then imports it
                // into a fresh one-row table, so the title shows Untitled and Save will assign an
                // Id.
                currentDataRow.Table.Rows.Add(newRow);
                CurrentDataRow = newRow;
            }
        }

        /// <summary>
        /// Only an Unchanged row becomes Modified; Added or already Modified rows are left alone.
        /// The resulting state is what unlocks the editors in Table_RowChanged.
        /// </summary>
        private void Edit()
        {
            if (currentDataRow.RowState == DataRowState.Unchanged)
                currentDataRow.SetModified();
        }

        /// <summary>
        /// Returns true only when the row was posted and committed; callers chain New or Close on
        /// that result.
        /// </summary>
        private bool Save()
        {
            // Validates the focused control so a pending editor value is written to the bound row
            // first; for the code box this also runs the duplicate check.
            this.Validate();

            // ValidateAll passes rows that are neither Added nor Modified without checking them; a
            // failure shows a message and returns before any transaction is opened.
            if (!ValidateAll())
            {
                MessageBox.Show(PxResource.GetStringMessages("CannotSave"),
                    PxShare.ApplicationName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return false;
            }

            // The new Id is fetched inside the transaction so a failed post rolls it back together
            // with the row. A retry on the still-Added row fetches a fresh Id.
            PxBaseMas.Db.BeginTransaction();

            if (currentDataRow.RowState == DataRowState.Added)
            {
                if (ieType == PxBaseMas.IETypes.Income)
                    currentDataRow["Id"] = PxBaseMas.BaseIE.GetNewId(PxUser.CurrentUser.BH_Id);
                else if (ieType == PxBaseMas.IETypes.Expense)
                    currentDataRow["Id"] = PxBaseMas.BaseIE.GetNewId(PxUser.CurrentUser.BH_Id);
            }

            // On error HasErrorResult has already rolled back; the row keeps its Added or Modified
            // state so the user can correct it and save again.
            if (HasErrorResult(PxBaseMas.Data.PostDataRow(currentDataRow)))
                return false;

            PxBaseMas.Db.CommitTransaction();

            IE_Id = PxConvert.ToInt32(currentDataRow["Id"]);
            // Sets the state to Unchanged, which through RowChanged locks the editors and
            // re-enables Edit.
            currentDataRow.AcceptChanges();

            UpdateLastSelectedValue();
            UpdateGridView();
            return true;
        }

        /// <summary>
        /// Stores the saved row's group Id on the matching type helper as LastSelectedGroupId.
        /// </summary>
        private void UpdateLastSelectedValue()
        {
            if (ieType == PxBaseMas.IETypes.Income)
                PxBaseMas.Income.LastSelectedGroupId = currentDataRow["GX_Id"];
            else if (ieType == PxBaseMas.IETypes.Expense)
                PxBaseMas.Expense.LastSelectedGroupId = currentDataRow["GX_Id"];
        }

        /// <summary>
        /// A null message means success. Otherwise it rolls back the transaction Save opened and
        /// shows the error, so it may only be called while that transaction is open.
        /// </summary>
        private bool HasErrorResult(PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }
            return false;
        }

        /// <summary>
        /// After a successful Save the row is Unchanged, so editMode is false and New builds the
        /// blank row in this form instead of calling NewItem.
        /// </summary>
        private void SaveAndNew()
        {
            if (Save())
                New();
        }

        /// <summary>
        /// A successful Save leaves the row Unchanged, so AllowClose closes without asking.
        /// </summary>
        private void SaveAndClose()
        {
            if (Save())
                this.Close();
        }

        /// <summary>
        /// A row that was never saved exists only in the clone table. Removing it detaches it, so
        /// AllowClose sees neither Added nor Modified and closes without a prompt.
        /// </summary>
        private void Delete()
        {
            if (currentDataRow.RowState == DataRowState.Added)
            {
                tableIE.Rows.Remove(currentDataRow);
                this.Close();
            }
            else if ((ieType == PxBaseMas.IETypes.Income && PxBaseMas.BaseIE.Delete(new DataRow[] { currentDataRow }, true)) ||
                     (ieType == PxBaseMas.IETypes.Expense && PxBaseMas.BaseIE.Delete(new DataRow[] { currentDataRow }, true)))
            {
                // The grid is told to drop the item if the row has become Detached, and to refresh
                // it otherwise.
                UpdateGridView();
                this.Close();
            }
        }

        /// <summary>
        /// Does nothing unless the list form is open, since navigation follows that form's grid.
        /// </summary>
        private void PreviousRecord()
        {
            if ((ieType == PxBaseMas.IETypes.Income && PxBaseMas.Income.FormItems != null) ||
                (ieType == PxBaseMas.IETypes.Expense && PxBaseMas.Expense.FormItems != null))
            {
                // May save first; if the user cancels or the save fails, the form stays on the
                // current record.
                if (!AllowMoveRecord())
                    return;

                GridView view = new GridView();
                if (ieType == PxBaseMas.IETypes.Income)
                    view = (PxBaseMas.Income.FormItems as frmSetIE).GridView;
                else if (ieType == PxBaseMas.IETypes.Expense)
                    view = (PxBaseMas.Expense.FormItems as frmSetIE).GridView;

                // Syncs the grid to this record before moving. If the Id is not found the handle
                // is not a data row, so the move starts from whatever row the grid already had
                // focused.
                int rowHandle = view.LocateByValue(0, view.Columns["Id"], IE_Id);
                if (view.IsDataRow(rowHandle))
                    view.FocusedRowHandle = rowHandle;

                view.MovePrev();
                view.ClearSelection();

                rowHandle = view.FocusedRowHandle;
                // Landing on a group row only expands it; this form keeps its current record until
                // the next move.
                if (view.IsGroupRow(rowHandle))
                {
                    view.ExpandGroupRow(rowHandle);
                }
                else if (view.IsDataRow(rowHandle))
                {
                    DataRow row = view.GetDataRow(rowHandle);
                    // If another form already shows the target record, this one closes and the
                    // record is opened through OpenItem. Otherwise the row is selected in the grid
                    // and loaded here.
                    if ((ieType == PxBaseMas.IETypes.Income && PxBaseMas.BaseIE.FindForm(PxConvert.ToInt32(row["Id"])) != null) ||
                        (ieType == PxBaseMas.IETypes.Expense && PxBaseMas.BaseIE.FindForm(PxConvert.ToInt32(row["Id"])) != null))
                    {
                        this.Close();
                        if (ieType == PxBaseMas.IETypes.Income)
                            PxBaseMas.Income.OpenItem(row);
                        else if (ieType == PxBaseMas.IETypes.Expense)
                            PxBaseMas.Expense.OpenItem(row);
                    }
                    else
                    {
                        view.SelectRow(rowHandle);
                        CurrentDataRow = row;
                    }
                }

                UpdateNavButtonState();
            }
        }

        /// <summary>
        /// Mirrors PreviousRecord with MoveNext in place of MovePrev.
        /// </summary>
        private void NextRecord()
        {
            if ((ieType == PxBaseMas.IETypes.Income && PxBaseMas.Income.FormItems != null) ||
                (ieType == PxBaseMas.IETypes.Expense && PxBaseMas.Expense.FormItems != null))
            {
                if (!AllowMoveRecord())
                    return;

                GridView view = new GridView();
                if (ieType == PxBaseMas.IETypes.Income)
                    view = (PxBaseMas.Income.FormItems as frmSetIE).GridView;
                else if (ieType == PxBaseMas.IETypes.Expense)
                    view = (PxBaseMas.Expense.FormItems as frmSetIE).GridView;

                int rowHandle = view.LocateByValue(0, view.Columns["Id"], IE_Id);
                if (view.IsDataRow(rowHandle))
                    view.FocusedRowHandle = rowHandle;

                view.MoveNext();
                view.ClearSelection();

                rowHandle = view.FocusedRowHandle;
                if (view.IsGroupRow(rowHandle))
                {
                    view.ExpandGroupRow(rowHandle);
                }
                else if (view.IsDataRow(rowHandle))
                {
                    DataRow row = view.GetDataRow(rowHandle);
                    if ((ieType == PxBaseMas.IETypes.Income && PxBaseMas.BaseIE.FindForm(PxConvert.ToInt32(row["Id"])) != null) ||
                        (ieType == PxBaseMas.IETypes.Expense && PxBaseMas.BaseIE.FindForm(PxConvert.ToInt32(row["Id"])) != null))
                    {
                        this.Close();
                        if (ieType == PxBaseMas.IETypes.Income)
                            PxBaseMas.Income.OpenItem(row);
                        else if (ieType == PxBaseMas.IETypes.Expense)
                            PxBaseMas.Expense.OpenItem(row);
                    }
                    else
                    {
                        view.SelectRow(rowHandle);
                        CurrentDataRow = row;
                    }
                }

                UpdateNavButtonState();
            }
        }

        /// <summary>
        /// Reads the grid's focused row, which the navigation methods keep in step with this form.
        /// Previous is off on the first row or the new-item row, Next is off on the last row, and
        /// both are off when the list form is closed.
        /// </summary>
        private void UpdateNavButtonState()
        {
            if ((ieType == PxBaseMas.IETypes.Income && PxBaseMas.Income.FormItems == null) ||
                (ieType == PxBaseMas.IETypes.Expense && PxBaseMas.Expense.FormItems == null))
            {
                buttonPreviousRecord.Enabled = false;
                buttonNextRecord.Enabled = false;
                return;
            }

            GridView view = new GridView();
            if (ieType == PxBaseMas.IETypes.Income)
                view = (PxBaseMas.Income.FormItems as frmSetIE).GridView;
            else if (ieType == PxBaseMas.IETypes.Expense)
                view = (PxBaseMas.Expense.FormItems as frmSetIE).GridView;

            int rowHandle = view.FocusedRowHandle;
            buttonPreviousRecord.Enabled = !view.IsFirstRow && !view.IsNewItemRow(rowHandle);
            buttonNextRecord.Enabled = !view.IsLastRow;
        }

        /// <summary>
        /// Only acts when the list form is open. A Detached working row is removed from the grid by
        /// IE_Id; any other state passes the row so the grid item is refreshed.
        /// </summary>
        private void UpdateGridView()
        {
            if ((ieType == PxBaseMas.IETypes.Income && PxBaseMas.Income.FormItems != null) ||
                (ieType == PxBaseMas.IETypes.Expense && PxBaseMas.Expense.FormItems != null))
            {
                if (ieType == PxBaseMas.IETypes.Income)
                {
                    if (currentDataRow.RowState == DataRowState.Detached)
                        (PxBaseMas.Income.FormItems as frmSetIE).RemoveItem(IE_Id);
                    else
                        (PxBaseMas.Income.FormItems as frmSetIE).UpdateItem(currentDataRow);
                }
                else if (ieType == PxBaseMas.IETypes.Expense)
                {
                    if (currentDataRow.RowState == DataRowState.Detached)
                        (PxBaseMas.Expense.FormItems as frmSetIE).RemoveItem(IE_Id);
                    else
                        (PxBaseMas.Expense.FormItems as frmSetIE).UpdateItem(currentDataRow);
                }
            }
        }

        /// <summary>
        /// Any state other than Unchanged asks before moving. OK saves and allows the move only if
        /// the save succeeds; Cancel blocks the move.
        /// </summary>
        private bool AllowMoveRecord()
        {
            this.Validate();

            if (currentDataRow.RowState != DataRowState.Unchanged)
            {
                DialogResult drConfirm =
                    MessageBox.Show(PxResource.GetStringMessages("UnSaveMove"),
                        PxShare.ApplicationName,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Exclamation);

                if (drConfirm == DialogResult.OK)
                    return Save();
                if (drConfirm == DialogResult.Cancel)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only Added or Modified rows prompt. Yes closes only if Save succeeds, No closes and
        /// drops the private copy's changes, and Cancel keeps the form open.
        /// </summary>
        private bool AllowClose()
        {
            this.Validate();

            if (currentDataRow.RowState == DataRowState.Added || currentDataRow.RowState == DataRowState.Modified)
            {
                DialogResult drConfirm =
                    MessageBox.Show(PxResource.GetStringMessages("SaveChanges"),
                        PxShare.ApplicationName,
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Exclamation);

                if (drConfirm == DialogResult.Yes)
                    return Save();
                if (drConfirm == DialogResult.No)
                    return true;
                if (drConfirm == DialogResult.Cancel)
                    return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Escape closes only a clean record; while editing, the key is left to the focused editor.
        /// </summary>
        private void frmSetIE_Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (editMode == false && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Rejects a code that already belongs to another record. For example, if this record has
        /// Id 5 and the typed code is stored under Id 9, the user is asked whether to open that
        /// record, the text reverts to this row's stored code, and focus stays in the editor.
        /// </summary>
        private void te_IECode_Validating(object sender, CancelEventArgs e)
        {
            int id = PxConvert.ToInt32(currentDataRow["Id"]);
            string ieCode = (sender as TextEdit).Text.Trim();

            DataRow row = PxBaseMas.BaseIE.GetDataRow(ieCode);
            // A match with the same Id is this record's own code and passes; no match also passes.
            if ((row != null) && (PxConvert.ToInt32(row["Id"]) != id))
            {
                string resource = string.Format(PxResource.GetStringControls("IECode") +
                PxResource.GetStringMessages("IsAlreadyExistsDoYouWantToOpen"),
                    PxString.AddDoubleQuote(ieCode));
                DialogResult drConfirm =
                    MessageBox.Show(resource,
                        PxShare.ApplicationName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                if (drConfirm == DialogResult.Yes)
                    PxBaseMas.Income.OpenItem(row);

                (sender as TextEdit).EditValue = currentDataRow["IECode"];
                // Cancelling the event keeps focus in the code box; because Save calls Validate,
                // this also stops Save from using the duplicate.
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Only an exactly empty string fails, so whitespace passes. A failure sets the error icon
        /// text and raises the shared flag; a pass clears only the error text, never the flag.
        /// </summary>
        private void ValidateNonEmptyEdit(BaseEdit edit)
        {
            if (edit.Text == string.Empty)
            {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                hasError = true;
            }
            else
            {
                edit.ErrorText = string.Empty;
            }
        }

        /// <summary>
        /// Shared by ValidateAll and ValidateNonEmptyEdit; it is only meaningful right after
        /// ValidateAll resets it.
        /// </summary>
        private bool hasError = false;
        private bool ValidateAll()
        {

            // Rows that are neither Added nor Modified pass without checks.
            if (currentDataRow.RowState != DataRowState.Added && currentDataRow.RowState != DataRowState.Modified)
                return true;

            hasError = false;

            // All three are checked without stopping at the first failure, so every empty required
            // field shows its own error.
            ValidateNonEmptyEdit(te_TIEName);
            ValidateNonEmptyEdit(te_EIEName);
            ValidateNonEmptyEdit(te_IECode);

            return !hasError;

        }

        /// <summary>
        /// Has to run again for every new working row, because each one lives in a freshly cloned
        /// table.
        /// </summary>
        private void SetControlsBinding()
        {
            PxDataBinding.Binding(te_TIEName, tableIE, "TIEName");
            PxDataBinding.Binding(te_EIEName, tableIE, "EIEName");
            PxDataBinding.Binding(te_IECode, tableIE, "IECode");
            PxDataBinding.Binding(te_BCCode, tableIE, "BCCode");
            PxDataBinding.Binding(px_GX_Id, tableIE, "GX_Id");
            PxDataBinding.Binding(ce_Vatable, tableIE, "Vatable");
            PxDataBinding.Binding(ce_Active, tableIE, "Active");
            PxDataBinding.Binding(te_Remark, tableIE, "Remark");
        }

        /// <summary>
        /// Grid variant of the empty check. Convert.ToString turns null or DBNull into "", so a
        /// missing cell value counts as empty and gets the NotEmpty column error; a non-empty value
        /// clears the error and returns true.
        /// </summary>
        private bool ValidateNonEmptyColumn(ColumnView view, GridColumn column, ValidateRowEventArgs e)
        {
            string resource;
            if (Convert.ToString(view.GetRowCellValue(e.RowHandle, column)) == "")
            {
                resource = PxResource.GetStringMessages("NotEmpty");
                view.SetColumnError(column, resource);

                return false;
            }
            else
            {
                view.SetColumnError(column, string.Empty);
                return true;
            }

            
        }


    }
}
