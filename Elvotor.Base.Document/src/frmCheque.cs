/*
 * Lists cheque rows from EAX_MAS_CQR for the current user's branch in a read-only DevExpress grid,
 * with menus to open, find, refresh, select and change the status of rows. The constructor builds
 * the menu bar, loads the table and defines the columns before Load runs GetAppearanceLanguage,
 * which needs both menu.FindBar and the named columns. Every query goes through
 * PxBaseDoc.Data.GetDataTable, and the SQL text last run is kept in LastSqlSelectCommand so
 * RefreshData repeats an active find filter. Data is loaded and columns are created only for
 * ChequeType.Receivable. RemoveItem and UpdateItem let other code patch the bound table in place
 * without a reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using Elvotor.Util;
using Elvotor.User;
using Elvotor.Data;
using Elvotor.Base.Master;
using Elvotor.Resource;
using static Elvotor.Forms.PxForm;

namespace Elvotor.Base.Document
{
    public partial class frmCheque : XtraForm
    {
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Set once by the constructor; it picks the window title and decides whether LoadData and
        /// CreateViewColumns do anything.
        /// </summary>
        private PxBaseMas.ChequeType chequeType;
        /// <summary>
        /// Built by CreateMenuBar; its FindBar supplies the text, field list and match option that
        /// FindNow reads.
        /// </summary>
        private MenuBar menu;
        /// <summary>
        /// Right-click menu shown by view_MouseUp; CreateMenuBar fills it.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private System.Data.DataTable table;
        /// <summary>
        /// SQL text of the last load or find; RefreshData reruns it, so a refresh after a find
        /// keeps the filter.
        /// </summary>
        private string LastSqlSelectCommand;
        /// <summary>
        /// Serves two purposes: SetFindUnderItems offers these fields, and FindNow drops any
        /// requested field not in this list. It names CT.TFullName rather than the CTName alias
        /// because the WHERE clause cannot see select-list aliases.
        /// </summary>
        private const string FindFieldList = "CQ_No, CQDate, RevDate, CT.TFullName";
        
        /// <summary>
        /// Built by a field initializer, so the branch Id of the user current when the form is
        /// created stays fixed for the form's life. FindNow relies on the text containing WHERE
        /// exactly once.
        /// </summary>
        private string docListSQLCommand =
        @"
                        SELECT R.*, CT.TFullName CTName, BK.TAbbName BKName, AC.AbbName D2Account
                        FROM EAX_MAS_CQR R 
		                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = R.CT_Id
		                        LEFT OUTER JOIN EAX_MAS_BK BK ON BK.Id = R.BK_Id
		                        LEFT OUTER JOIN EAX_MAS_AC AC ON AC.Id = R.AC_Id
                        WHERE   BH_Id = " + PxUser.CurrentUser.BH_Id +
        @"
                        ORDER BY RevDate DESC ";

        #region Initializing Program
        //##################################################################
        public void GetAppearanceLanguage()
        {
            // Applies localized captions to the bars, the form's controls and the grid columns, so
            // the columns must exist before this runs.
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(grid);

            // For any other cheque type the title keeps the designer text.
            if (chequeType == PxBaseMas.ChequeType.Receivable)
            {
                this.Text = PxResource.GetStringMenu("AccountReceivableCheque");
            }
            else if (chequeType == PxBaseMas.ChequeType.Payable)
            {
                this.Text = PxResource.GetStringMenu("AccountPayableCheque");
            }
            
            //CQStatus
            PxBaseDoc.Cheque.Receivable.SetRepositoryItemImageComboBox(
                      view.Columns["CQStatus"].ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox);

            // Replaces the designer's new-item row text with the localized one.
            view.NewItemRowText = PxResource.GetStringControls("AddNewCheque");

            // The four columns are given in the same order as the fields in FindFieldList.
            menu.FindBar.SetFindUnderItems(
                new GridColumn[] { 
                view.Columns["CQ_No"], view.Columns["CQDate"], view.Columns["RevDate"], view.Columns["CTName"]}
                , FindFieldList);
        }

        public void CreateMenuBar()
        {
            // Every button below is created through this MenuBar, so it has to exist before
            // anything else in this method.
            menu = new MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            //Menu.File
            //---------------------------------------------------------------
            DevExpress.XtraBars.BarButtonItem bt = menu.CreateButtonOpenSelectedItems();
            bt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OpenSelectedItems_ItemClick);
            // Kept in a field so the pop-up menu further down can link the same item.
            buttonOpenSelectedItems = bt;

            popupMenu = new DevExpress.XtraBars.PopupMenu(barManager);

            // Select-all, the five status items and permission setting are added only when
            // PxShare.IsBackApplication is true.
            if (PxShare.IsBackApplication)
            {
                //Menu.Edit
                //---------------------------------------------------------------
                bt = menu.CreateButtonSelectAll();
                bt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SelectAll_ItemClick);
                ((DevExpress.XtraBars.BarLinkContainerItem)menu.MenuEdit).LinksPersistInfo.Add(
                    new DevExpress.XtraBars.LinkPersistInfo(bt, true));
                buttonSelectAll = bt;
                //Menu.Edit
                //---------------------------------------------------------------
                var imageCollection = PxBaseDoc.Cheque.Receivable.GetChequeStatusImageCollection();
                // Index i is the status value, the suffix of the caption key (the ChequeStatus
                // member name with value i) and the index into the image collection, so image i
                // always goes with status i.
                for (var i = 0; i < 5; i++)
                {
                    bt = new DevExpress.XtraBars.BarButtonItem(barManager,
                        PxResource.SetText_TH_EN("กำหนดเป็น ", "Set As ")
                        + " " + PxResource.GetStringControls("CQStatus_" + Enum.GetName(typeof(PxBaseMas.ChequeStatus), i)));
                    bt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SetChequeStatus_ItemClick);
                    // SetChequeStatus_ItemClick reads this Tag back as the status value to write.
                    bt.Tag = i;
                    bt.Glyph = imageCollection.Images[i];
                    bt.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                    // Status items are added to the pop-up before the open item, so they come
                    // first in it.
                    popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(bt));
                }
            }

            //Menu.View 
            //---------------------------------------------------------------
            bt = menu.CreateButtonRefresh();
            bt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Refresh_ItemClick);
            ((DevExpress.XtraBars.BarLinkContainerItem)menu.MenuView).LinksPersistInfo.Add(
                new DevExpress.XtraBars.LinkPersistInfo(bt, true));

            //Menu.Action
            //---------------------------------------------------------------
            bt = menu.CreateButtonFind();
            // The find button needs no handler of its own; the FindBar's FindNow and FindClear
            // items start the search.
            menu.FindBar.FindNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(FindNow_ItemClick);
            menu.FindBar.FindClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(FindClear_ItemClick);
            ((DevExpress.XtraBars.BarLinkContainerItem)menu.MenuAction).LinksPersistInfo.Add(
                new DevExpress.XtraBars.LinkPersistInfo(bt, true));
            
            // The same find item is also linked on the tools bar, which the designer leaves
            // hidden.
            tools.LinksPersistInfo.Add(
                new DevExpress.XtraBars.LinkPersistInfo(bt, true));

            if (PxShare.IsBackApplication)
            {
                //Menu.Action
                //---------------------------------------------------------------
                bt = menu.CreateButtonPermissionSetting();
                // Opens the cheque user-right settings for this document type.
                bt.ItemClick += delegate (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                    var userRights = new PxBaseDoc.Cheque.Receivable.UserRights();
                    userRights.OpenUserRightSettingForm();
                };
                ((DevExpress.XtraBars.BarLinkContainerItem)menu.MenuAction).LinksPersistInfo.Add(
                    new DevExpress.XtraBars.LinkPersistInfo(bt, true));
                buttonPermissionSetting = bt;
            }

            //Menu.Main
            //---------------------------------------------------------------
            mainMenu.ItemLinks.Add(menu.MenuFile);
            // The menus appear on the main bar in this order: File, Edit, View, Action.
            mainMenu.ItemLinks.Add(menu.MenuEdit);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            //---------------------------------------------------------------
            //Menu.Pop - Up
            //---------------------------------------------------------------
            bt = menu.CreateButtonDelete();
            // The true flag starts a new group, so a separator comes between the status items and
            // Open.
            popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonOpenSelectedItems, true));

            if (PxShare.IsBackApplication)
            {
                // Select-all joins the same group; permission setting begins another one.
                popupMenu.LinksPersistInfo.Add(
                    new DevExpress.XtraBars.LinkPersistInfo(buttonSelectAll));
                popupMenu.LinksPersistInfo.Add(
                    new DevExpress.XtraBars.LinkPersistInfo(buttonPermissionSetting, true));
            }
        }
        #endregion

        #region Set Cheque Status

        /// <summary>
        /// Writes the status from the clicked item's Tag to every selected row, saves each row and
        /// reloads the list.
        /// </summary>
        void SetChequeStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var userRights = new PxBaseMas.BankAccount.UserRights();

            // A status change needs the Edit right of bank accounts. Without it the user is alerted
            // and no row is touched.
            if (!userRights.CurrentUserHasRight(PxBaseMas.BankAccount.UserRights.ActionValue.Edit))
            {
                // Returns before BeginDataUpdate, so no update batch is left open.
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            // Always one of 0 to 4, from the loop in CreateMenuBar.
            int value = (int)e.Item.Tag;

            // Paired with EndDataUpdate below so the grid redraws once for the whole batch.
            view.BeginDataUpdate();

            // With nothing selected, the focused row becomes the only target.
            if (view.SelectedRowsCount == 0)
            {
                view.SelectRow(view.FocusedRowHandle);
            }
            var rows = view.GetDataRows(view.GetSelectedRowsOfDataRow());

            // Rows are posted one by one. If the second of three rows fails, its error is shown,
            // the third row is left untouched, and the reload below drops the value that was set
            // on the failed row but not saved.
            foreach (var row in rows)
            {
                row["CQStatus"] = value;
                var error = PxBaseDoc.Data.PostDataRow(row);

                if (error != null)
                {
                    error.ShowError();
                    break;
                }
            }
            view.EndDataUpdate();
            RefreshData();
            // RefreshData has just restored the old selection; clearing it means the changed rows
            // are not left selected.
            view.ClearSelection();
        }
        #endregion

        #region Methods of menu's buttons

        void OpenSelectedItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenSelectedItems();
        }

        void Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Delete();
        }

        void SelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll();
        }

        void Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }

        void FindNow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindNow();
        }

        void FindClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindClear();
        }
        #endregion

        #region Constructor, Init, Load, ...

        /// <summary>
        /// The call order matters: InitializeComponent creates the bars and grid, CreateMenuBar
        /// builds menu, LoadData binds the table, and CreateViewColumns defines the columns that
        /// the Load handler looks up by name.
        /// </summary>
        public frmCheque(PxBaseMas.ChequeType chequeType)
        {
            InitializeComponent();
            this.chequeType = chequeType;
            CreateMenuBar();
            LoadData();
            CreateViewColumns();

            view.MouseUp += new System.Windows.Forms.MouseEventHandler(view_MouseUp);
            view.KeyDown += new KeyEventHandler(view_KeyDown);
            view.DoubleClick += new EventHandler(view_DoubleClick);

            // Lets the form see Ctrl+N before the grid or any editor handles it.
            KeyPreview = true;
            this.Load += new EventHandler(frmCQR_Load);
            this.KeyDown += new KeyEventHandler(frmCQR_KeyDown);
        }

        private void frmCQR_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            // Set on each load, so a search by default matches the text anywhere in the field.
            menu.FindBar.FindOption = Elvotor.Forms.PxForm.FindBar.FindOptions.Contain;
        }

        private void frmCQR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                PxBaseDoc.Cheque.Receivable.NewItem();
            }
        }

        private void LoadData()
        {
            if (chequeType == PxBaseMas.ChequeType.Receivable)
            {
                // Also resets LastSqlSelectCommand to the unfiltered query, so FindClear uses this
                // to remove a find filter.
                table = PxBaseDoc.Data.GetDataTable(docListSQLCommand, "EAX_MAS_CQR");
                LastSqlSelectCommand = docListSQLCommand;

                this.grid.DataSource = table;
            }
        }

        private void CreateViewColumns()
        {
            if (chequeType == PxBaseMas.ChequeType.Receivable)
            {
                // Clears whatever columns exist before adding the fixed set.
                view.Columns.Clear();
                GridColumn tableColumn = view.Columns.Add();
                tableColumn.FieldName = "Id";
                // Hidden but needed: RemoveItem and UpdateItem find rows through
                // view.Columns["Id"].
                tableColumn.Visible = false;

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "CTName";
                tableColumn.Tag = "%CTName";
                tableColumn.Width = 200;
                tableColumn.Visible = true;

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "RevDate";
                tableColumn.Tag = "%ChequeRevDate";
                tableColumn.Visible = true;
                tableColumn.Width = 120;
                // Sorting the grid by this column matches the ORDER BY RevDate DESC of the query.
                tableColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;


                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "CQStatus";
                tableColumn.Tag = "%ChequeStatus";
                // The status column shows no header text; a plain image combo box is set here and
                // filled later by GetAppearanceLanguage.
                tableColumn.OptionsColumn.ShowCaption = false;
                tableColumn.Visible = true;
                tableColumn.Width = 120;
                tableColumn.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "BKName";
                tableColumn.Tag = "%ChequeBank";
                tableColumn.Visible = true;
                tableColumn.Width = 120;

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "CQDate";
                tableColumn.Tag = "%ChequeDate";
                tableColumn.Visible = true;
                tableColumn.Width = 100;

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "CQ_No";
                tableColumn.Tag = "%ChequeNo";
                tableColumn.Visible = true;
                tableColumn.Width = 100;

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "DSDate";
                tableColumn.Tag = "%DepositDate";
                tableColumn.Visible = true;
                tableColumn.Width = 100;

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "PSDate";
                tableColumn.Tag = "%PassedChequeDate";
                tableColumn.Visible = true;
                tableColumn.Width = 100;

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "Amount";
                tableColumn.Tag = "%Amount";
                tableColumn.Visible = true;
                tableColumn.Width = 150;
                tableColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // Keeps two to four decimals plus a trailing space, so 1234.5 shows as "1,234.50 "
                // and 1234.56789 as "1,234.5679 ".
                tableColumn.DisplayFormat.FormatString = "#,##0.00## ";
                // The footer, enabled in the designer, shows the sum of Amount in the same format.
                tableColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridColumnSummaryItem(
                                DevExpress.Data.SummaryItemType.Sum, //SummaryType
                                tableColumn.FieldName,             //FieldName
                                "{0:" + tableColumn.DisplayFormat.FormatString + "}")});  //DisplayFormat

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "D2Account";
                tableColumn.Tag = "%D2Account";
                tableColumn.Visible = true;
                tableColumn.Width = 140;

                tableColumn = view.Columns.Add();
                tableColumn.FieldName = "Remark";
                tableColumn.Tag = "%Remark";
                // 99 is larger than the twelve columns added here, so Remark is placed after the
                // others.
                tableColumn.VisibleIndex = 99;
                tableColumn.Visible = true;
                tableColumn.Width = 160;
            }
        }
        #endregion

        #region Methods

        private void OpenSelectedItems()
        {
            var rows = view.GetSelectedRowsOfDataRow();
            // Nothing opens when nothing is selected or when more than ten rows are selected; each
            // row of up to ten is opened separately.
            if (rows.Length == 0 || rows.Length > 10)
            {
                return;
            }
            foreach (var row in rows)
            {
                PxBaseDoc.Cheque.Receivable.OpenItem(view.GetDataRow(row));
            }
        }

        private void Delete()
        {
        }

        private void SelectAll()
        {
            view.SelectAll();
        }

        public void RefreshData()
        {
            // Row handles are saved because assigning a new DataSource rebinds the grid and loses
            // focus and selection.
            int[] rows = view.GetSelectedRows();
            int focusedRowHandle = view.FocusedRowHandle;

            table = PxBaseDoc.Data.GetDataTable(LastSqlSelectCommand, "EAX_MAS_CQR");
            this.grid.DataSource = table;

            view.FocusedRowHandle = focusedRowHandle;
            view.ClearSelection();
            // Handles are positions, so after rows are added or removed the same handles can point
            // at different cheques.
            foreach (int row in rows)
            {
                view.SelectRow(row);
            }
        }

        private void FindNow()
        {
            var text = menu.FindBar.FindText.EditValue;
            var under = menu.FindBar.FindUnder.EditValue;

            // Returns without querying when no field is chosen or no text was entered.
            if (under == null || under.ToString() == string.Empty || text == null)
            {
                return;
            }
            // Requested fields are trimmed and kept only if they appear in FindFieldList, ignoring
            // case; for example "cq_no, Foo" becomes ["cq_no"].
            var knownFields = FindFieldList.Split(',').Select(f => f.Trim()).ToArray();
            string[] fields = under.ToString().Split(',')
                .Select(f => f.Trim())
                .Where(f => knownFields.Contains(f, StringComparer.OrdinalIgnoreCase))
                .ToArray();
            if (fields.Length == 0)
            {
                return;
            }
            // Single quotes are doubled so the text stays inside the SQL string literal: ab'c
            // becomes ab''c.
            string textToFind = text.ToString().Trim().Replace("'", "''");

            // StartFrom adds a trailing wildcard and Contain adds one on both sides; any other
            // option uses the text as is in LIKE.
            if (menu.FindBar.FindOption == FindBar.FindOptions.StartFrom)
            {
                textToFind = textToFind + "%";
            }
            else if (menu.FindBar.FindOption == FindBar.FindOptions.Contain)
            {
                textToFind = "%" + textToFind + "%";
            }

            // With fields CQ_No and CT.TFullName and text "%ab%", this builds ((CQ_No Like '%ab%')
            // OR (CT.TFullName Like '%ab%')).
            string sqlCommandWhere = "(";
            for (int i = 0; i < fields.Length; i++)
            {
                sqlCommandWhere += (i > 0 ? " OR " : "") + "(" + fields[i]
                    + " Like '" + textToFind + "')";
            }
            sqlCommandWhere += ")";

            // The filter is inserted right after WHERE and joined to the branch condition with
            // AND, so the search stays within the current branch.
            string sqlCommand = docListSQLCommand.Replace("WHERE", "WHERE " + sqlCommandWhere + " AND ");

            // Stored so RefreshData and SetChequeStatus_ItemClick reload with the same filter.
            LastSqlSelectCommand = sqlCommand;
            table = PxBaseDoc.Data.GetDataTable(sqlCommand);
            this.grid.DataSource = table;
            
            view.Focus();
            if (menu.FindBar.IsPressedEnterKey)
            {
                // When the search was started with Enter, Escape and then Tab keystrokes are sent
                // to the focused control.
                SendKeys.Send("{ESC}{TAB}");
            }
        }

        private void FindClear()
        {
            LoadData();
          
            this.view.Focus();
            // Unlike FindNow, the keystrokes are sent whether or not the search was started with
            // Enter.
            SendKeys.Send("{ESC}{TAB}");
        }
        #endregion

        #region View's Event

        void view_MouseUp(object sender, MouseEventArgs e)
        {
            var hitInfo = view.CalcHitInfo(e.Location);
            // Clicks on the new-item row at the top are left to view_RowClick.
            if (view.IsNewItemRow(hitInfo.RowHandle))
            {
                return;
            }
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // MousePosition is in screen coordinates, which is what ShowPopup takes.
                    popupMenu.ShowPopup(MousePosition);
                }
            }
        }

        void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OpenSelectedItems();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                Delete();
            }
        }

        void view_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is turned into grid client coordinates so that only a double-click on
            // a data cell opens rows, not one on a header or footer.
            var info = view.CalcHitInfo(grid.PointToClient(MousePosition));
            if (info.InRowCell)
            {
                OpenSelectedItems();
            }
        }

        void view_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The designer makes the new-item row act as a button, so a click on it starts a new
            // cheque.
            if (view.IsNewItemRow(e.RowHandle))
            {
                PxBaseDoc.Cheque.Receivable.NewItem();
            }
        }
        #endregion

        #region Utility

        public void RemoveItem(int chequeId)
        {
            // LocateByValue searches from row handle 0 for the first row whose Id equals chequeId;
            // if none matches, row is null and nothing is removed.
            var row = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], chequeId));
            if (row != null)
            {
                ((DataTable)grid.DataSource).Rows.Remove(row);
            }
        }

        /// <summary>
        /// Merges a saved row into the list by its Id: an existing row is overwritten and a new Id
        /// is appended.
        /// </summary>
        public void UpdateItem(DataRow row)
        {
            var id = PxConvert.ToInt32(row["Id"]);

            var foundRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], id));
            if (foundRow != null)
            {
                Base.Master.PxBaseMas.Data.CopyRowData(foundRow, row, null);
                // Marks the copied values as unchanged so the grid row does not look like a
                // pending edit.
                foundRow.AcceptChanges();
            }
            else
            {
                ((DataTable)grid.DataSource).ImportRow(row);
            }
        }
        #endregion
    }
}
