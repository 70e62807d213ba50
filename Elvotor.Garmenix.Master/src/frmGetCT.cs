/*
 * A customer lookup dialog that loads customer rows from Customer.GetDataTable into a DevExpress
 * grid, lets the user search through a find bar, and hands the chosen rows back through Rows and
 * Row with DialogResult.OK. Callers either call Execute, which shows the dialog under a fixed
 * filter, or ImmediateRead, which queries first and returns without showing anything when exactly
 * one row matches. The constructor builds the menu and find bar, adds member-card columns for the
 * given appearance and, if asked, a keyboard button. Load applies language captions and the
 * searchable fields, and Shown places focus. FindNow turns the find text into SQL LIKE criteria
 * ANDed with Filter, and the OK button collects rows by single or check-mark selection.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Elvotor.Util;
using Elvotor.Data;
using static Elvotor.Base.Master.PxBaseMas;
using static Elvotor.Forms.PxForm;
using Elvotor.Resource;

using CustomGrid;

namespace Elvotor.Garmenix.Master
{
    public class frmGetCT : DevExpress.XtraEditors.XtraForm
    {
        private MenuBar menu;
        private PopupMenu popupMenu;
        private BarButtonItem buttonSelectAll;

        /// <summary>
        /// Check-mark selection helper that Execute creates only when multi-select is requested; it
        /// stays null in single-select use, so the Load handler and SelectMultipleRow depend on
        /// Execute having set MultiSelect first.
        /// </summary>
        private GridCheckMarksSelection selection;
        /// <summary>
        /// Set by ImmediateRead so the Shown handler focuses the already filled grid instead of the
        /// find text box; Shown clears it again after use.
        /// </summary>
        private bool setFocusToGrid = false;
        private bool useOnScreenKeyboard = false;

        /// <summary>
        /// Decides which member-card columns the constructor adds and which of them are searchable,
        /// and is passed to every Customer.GetDataTable call that takes it.
        /// </summary>
        private Customer.MemberCardAppearances memberCardAppearance;

        /// <summary>
        /// Result of the dialog, set by sbOK_Click or ImmediateRead; it is null when OK found
        /// nothing, and in that case the dialog stays open.
        /// </summary>
        public DataRow[] Rows { get; set; }
        public DataRow Row
        {
            get
            {
                // First result row, or null when Rows is empty.
                if (this.Rows.Length > 0) return this.Rows[0];
                return null;
            }
        }
        public string Filter { get; set; }
        public bool MultiSelect { get; set; }

        /// <summary>
        /// Runs from Load, after the constructor has added the member-card columns, so those
        /// columns exist when the searchable field list is built here.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Language
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.grid);

            // Search Under Items
            System.Collections.Generic.List<GridColumn> cols = new System.Collections.Generic.List<GridColumn>();
            // Columns are looked up by field name, so these fields must be present in the view.
            cols.Add(this.view.Columns["CTCode"]);
            cols.Add(this.view.Columns["TCTName"]);
            cols.Add(this.view.Columns["TFullName"]);
            cols.Add(this.view.Columns["ECTName"]);
            cols.Add(this.view.Columns["EFullName"]);
            cols.Add(this.view.Columns["Phone"]);
            cols.Add(this.view.Columns["Keyword"]);

            // SeparateColumn uses the MemberCardNo_ columns that
            // Customer.CreateMemberCardGridColumn added in the constructor. Multiple uses the
            // single CardNo column added there. Any other appearance adds no card field to the
            // search.
            if (this.memberCardAppearance == Customer.MemberCardAppearances.SeparateColumn)
            {
                foreach (GridColumn col in this.view.Columns)
                {
                    if (col.FieldName.StartsWith("MemberCardNo_"))
                    {
                        cols.Add(col);
                    }
                }                
            }
            else if (this.memberCardAppearance == Customer.MemberCardAppearances.Multiple)
            {
                cols.Add(this.view.Columns["CardNo"]);
            }

            string cap = string.Empty;
            // Joins the field names with ", ", for example "CTCode, TCTName, TFullName". FindNow
            // splits the FindUnder value on commas and trims each part, which matches this
            // separator.
            foreach (GridColumn col in cols) cap += (cap != string.Empty ? ", " : "") + col.FieldName;
            this.menu.FindBar.SetFindUnderItems(cols.ToArray(), cap);

            // Only the name pair for the current language is shown. Thai hides both English
            // columns, EnglishUS hides both Thai ones, and any other language hides all four.
            this.gridColumn_CT_TCTName.Visible = PxResource.Language == PxResource.Languages.Thai;
            this.gridColumn_CT_TFullName.Visible = PxResource.Language == PxResource.Languages.Thai;
            this.gridColumn_CT_ECTName.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
            this.gridColumn_CT_EFullName.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
            // The visible pair moves to slots 1 and 2, right after the client type icon column at
            // slot 0.
            if (this.gridColumn_CT_TCTName.Visible) this.gridColumn_CT_TCTName.VisibleIndex = 1;
            if (this.gridColumn_CT_TFullName.Visible) this.gridColumn_CT_TFullName.VisibleIndex = 2;
            if (this.gridColumn_CT_ECTName.Visible) this.gridColumn_CT_ECTName.VisibleIndex = 1;
            if (this.gridColumn_CT_EFullName.Visible) this.gridColumn_CT_EFullName.VisibleIndex = 2;
        }
        /// <summary>
        /// Must run before CreateOnScreenKeyboardUserInterface and before Load, because both use
        /// this.menu and its FindBar.
        /// </summary>
        public void CreateMenuBar()
        {
            this.menu = new MenuBar(this.barManager, this.mainMenu, this.tools);

            BarButtonItem bi;
            bi = this.menu.CreateButtonSelectAll();
            bi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SelectAll_ItemClick);
            this.buttonSelectAll = bi; // For PopupMenu

            bi = this.menu.CreateButtonFind();
            this.menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler(this.FindNow_ItemClick);
            this.menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler(this.FindClear_ItemClick);
            // The find button itself is hidden, while the find bar stays permanently visible and
            // is bound to this grid view.
            bi.Visibility = BarItemVisibility.Never;
            this.menu.FindBar.Bar.Visible = true;
            this.menu.FindBar.Bar.OptionsBar.DrawDragBorder = true;
            this.menu.FindBar.View = this.view;

            // Pop-up Menu
            this.popupMenu = new PopupMenu(this.barManager);
            // The right-click popup holds only the select-all item kept from above.
            this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonSelectAll));
        }
        private void SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SelectAll();
        }
        private void Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefreshData();
        }
        private void FindNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FindNow();
        }
        private void FindClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FindClear();
        }

        public GridView GridView
        {
            get { return this.view; }
        }
        /// <summary>
        /// Supplies the image combo editors for the warning flag, sex and active columns.
        /// </summary>
        private Elvotor.Base.Master.PxBaseMas.RepositoryItem rxItem = new Elvotor.Base.Master.PxBaseMas.RepositoryItem();
        public frmGetCT(Customer.MemberCardAppearances memberCardAppearance, bool useOnScreenKeyboard)
        {
            InitializeComponent();
            if (PxShare.IsBackApplication || PxShare.IsFrontApplication) this.TopMost = true;

            this.memberCardAppearance = memberCardAppearance;
            this.useOnScreenKeyboard = useOnScreenKeyboard;
            // The menu has to exist before the keyboard UI is created, because that UI reads the
            // find text editor from it.
            this.CreateMenuBar();

            // Column Format
            if (memberCardAppearance == Customer.MemberCardAppearances.SeparateColumn)
            {
                // Adds the member-card columns. GetAppearanceLanguage later picks out the ones
                // whose field names start with MemberCardNo_.
                Customer.CreateMemberCardGridColumn(this.view, false, 3);
            }
            else if (memberCardAppearance == Customer.MemberCardAppearances.Multiple)
            {
                GridColumn col;

                // Multiple mode adds a hidden CD_Id column plus card type and card number columns
                // at visible positions 1 and 2.
                col = this.view.Columns.Add();
                col.FieldName = "CD_Id";
                col.Visible = false;

                col = this.view.Columns.Add();
                col.FieldName = "CDName";
                col.Tag = "%MemberCardType";
                col.Width = 100;
                col.VisibleIndex = 1;

                col = this.view.Columns.Add();
                col.FieldName = "CardNo";
                col.Tag = "%MemberCardNo";
                col.Width = 120;
                col.VisibleIndex = 2;
            }

            // Create On-Screen Keyboard User Interface
            if (useOnScreenKeyboard)
            {
                this.CreateOnScreenKeyboardUserInterface();
            }

            // Image Collection
            PxCollection PxCol = new PxCollection();

            // Repository Item Image Combo Box ClientType
            RepositoryItemImageComboBox rxCmb = new RepositoryItemImageComboBox();
            // Maps ClientType values 0 and 1 to two images from the 16-pixel collection. The items
            // have no description, so cells show just the centered image.
            rxCmb.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(0, PxCol.ImageCollection16.Images.IndexOf(PxCol.ImageCollection16.Images["Person1"])),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(1, PxCol.ImageCollection16.Images.IndexOf(PxCol.ImageCollection16.Images["Customer"])) });
            rxCmb.SmallImages = PxCol.ImageCollection16;
            rxCmb.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_CT_ClientType.ColumnEdit = rxCmb;

            // Repository Item Image Combo Box Address Trouble
            this.gridColumn_CT_Addr_Trouble.ColumnEdit = this.rxItem.GetRepositoryItemImageComboBox_WarningFlag();

            // Repository Item Image Combo Box Sex
            this.gridColumn_CT_Sex.ColumnEdit = this.rxItem.GetRepositoryItemImageComboBox_Sex(false);

            // Repository Item Image Combo Box Active
            this.gridColumn_CT_Active.ColumnEdit = this.rxItem.GetRepositoryItemImageComboBox_Active();

            // Event Handling
            this.view.DoubleClick += new EventHandler(this.view_DoubleClick);
            this.view.KeyDown += new KeyEventHandler(this.view_KeyDown);
            this.Load += new EventHandler(this.frmGetCT_Load);
            this.Shown += new EventHandler(this.frmGetCT_Shown);
        }

        /// <summary>
        /// Adds a glyph button with the caption Keyboard to the find text editor and raises the row
        /// height from 22 to 30 pixels.
        /// </summary>
        private void CreateOnScreenKeyboardUserInterface()
        {
            // Button Keyboard, RowHeight
            RepositoryItemMRUEdit rxButtonEdit = (RepositoryItemMRUEdit)this.menu.FindBar.FindText.Edit;
            // The cast assumes the find text item uses an MRU edit.
            rxButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rFindText_ButtonClick);
            DevExpress.XtraEditors.Controls.EditorButton btn = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
            PxCollection PxCol = new PxCollection();
            btn.Image = PxCol.ImageCollection24.Images["Keyboard"];
            btn.Caption = "Keyboard";
            btn.Width = 40;
            rxButtonEdit.Buttons.Add(btn);
            this.view.RowHeight = 30;
        }
        private void rFindText_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Matches on the caption given to the button in CreateOnScreenKeyboardUserInterface.
            if (e.Button.Caption == "Keyboard")
            {
                BarEditItem bei = this.menu.FindBar.FindText;

                object val = Elvotor.Forms.PxForm.Keyboard.GetTextEditValue(bei.Caption, null, true);
                // A null result leaves the find text as it was and runs no search. Otherwise the
                // entered text is searched at once.
                if (val != null)
                {
                    bei.EditValue = val;
                    this.FindNow();
                }
            }
        }

        /// <summary>
        /// First queries with the equality criterion. On exactly one match it sets Rows and
        /// DialogResult.OK and returns without showing the dialog. With no match and a LIKE
        /// criterion given, it queries again with that criterion. It then shows whatever came back,
        /// from zero up to 1000 rows, with focus on the grid; a single LIKE match is still shown
        /// for confirmation.
        /// </summary>
        public void ImmediateRead(bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = Customer.GetDataTable(PxSQL.CreateAndCriteria(filter, immediateReadFilter_EqualOp), 1000, this.memberCardAppearance);
            Cursor.Current = Cursors.Default;

            if (dt.Rows.Count == 1)
            {
                this.Rows = new DataRow[] { dt.Rows[0] };
                // The caller reads DialogResult and Rows after this return.
                this.DialogResult = DialogResult.OK;
                return;
            }
            else if (dt.Rows.Count == 0 && immediateReadFilter_LikeOp != string.Empty)
            {
                Cursor.Current = Cursors.WaitCursor;
                dt = Customer.GetDataTable(PxSQL.CreateAndCriteria(filter, immediateReadFilter_LikeOp), 1000, this.memberCardAppearance);
                Cursor.Current = Cursors.Default;
            }

            this.setFocusToGrid = true;
            // The grid is filled before Execute so the dialog opens on these results. FindNow and
            // FindClear replace this source later.
            this.grid.DataSource = dt;
            this.Execute(multiSelect, filter);
        }
        /// <summary>
        /// Stores the fixed Filter that FindNow and FindClear apply to every query, sets the
        /// selection mode, then blocks in ShowDialog until the dialog closes. It loads no data
        /// itself, so the grid shows whatever was bound before the call.
        /// </summary>
        public void Execute(bool multiSelect, string filter)
        {
            this.Filter = filter;
            this.MultiSelect = multiSelect;
            if (this.MultiSelect)
            {
                // The helper is created once and reused. Switching back to single select only
                // hides its check-mark column.
                if (null == this.selection)
                {
                    this.selection = new GridCheckMarksSelection(this.view);
                }
            }
            else
            {
                if (null != this.selection)
                {
                    this.selection.CheckMarkColumn.Visible = false;
                }
            }
            this.view.OptionsSelection.MultiSelect = multiSelect;
            // The hint label is shown only in multi-select mode.
            this.labelControl1.Visible = multiSelect;

            this.ShowDialog();
        }

        private void frmGetCT_Load(object sender, EventArgs e)
        {
            // Language
            GetAppearanceLanguage();
            this.menu.FindBar.FindOption = FindBar.FindOptions.FlexibleFind;

            // Select
            if (this.MultiSelect)
            {
                this.selection.ClearSelection();
                this.view.ClearSelection();
            }
        }
        private void frmGetCT_Shown(object sender, EventArgs e)
        {
            if (this.setFocusToGrid) 
            {
                this.ActiveControl = this.grid;
                this.grid.Focus();
                this.grid.Show();
            }
            else
            {
                (this.menu.FindBar.FindText.Links[0] as BarEditItemLink).ShowEditor();
                this.ActiveControl = (this.menu.FindBar.FindText.Links[0] as BarEditItemLink).ActiveEditor;
            }
            this.setFocusToGrid = false;
        }
        private void SelectAll()
        {
            this.view.SelectAll();
        }
        /// <summary>
        /// Re-runs the last SQL command that Customer recorded. Focus and selection come back by
        /// row handle, which is a position and not a record, so if the result changed the restored
        /// rows can be different customers.
        /// </summary>
        private void RefreshData()
        {
            // Store current selection
            int[] rows = this.view.GetSelectedRows();
            int focusedRowHandle = this.view.FocusedRowHandle;

            this.grid.DataSource = Customer.GetDataTable(Customer.LastSqlSelectCommand);

            // Restore selection
            this.view.FocusedRowHandle = focusedRowHandle;
            this.view.ClearSelection();
            foreach (int i in rows)
            {
                this.view.SelectRow(i);
            }        
        }
        private void FindNow()
        {
            // Criteria
            object val = this.menu.FindBar.FindText.EditValue;
            object col = this.menu.FindBar.FindUnder.EditValue;
            // No search runs unless there is both a search value and a field list.
            if (col == null || col.ToString() == string.Empty || val == null) { return; }
            string[] field = col.ToString().Split(',');
            // Quotes are doubled so the text stays inside the SQL string literal; for example
            // O'Neil becomes O''Neil.
            string findtxt = val.ToString().Trim().Replace("'", "''");
            // StartWithFind appends %, and FlexibleFind, the option Load sets, wraps the text in
            // %, so abc becomes %abc%. Any other option uses the text as it is as the LIKE
            // pattern.
            if (this.menu.FindBar.FindOption == FindBar.FindOptions.StartWithFind)
            {
                findtxt = findtxt + "%";
            }
            else if (this.menu.FindBar.FindOption == FindBar.FindOptions.FlexibleFind)
            {
                findtxt = "%" + findtxt + "%";
            }
            string filter = "";
            for (int i = 0; i < field.Length; i++)
            {
                string fld = field[i].Trim();
                // Member-card fields are searched through their CardNo member.
                if (fld.StartsWith("MemberCardNo_"))
                {
                    fld += ".CardNo";
                }
                else if (fld == "Phone")
                {
                    // Phone searches phone, fax and mobile together, with dashes removed, nulls
                    // treated as empty and the values joined by spaces. The search text keeps its
                    // own dashes, so 02123 matches a stored 02-123 but 02-123 does not.
                    fld = "REPLACE(ISNULL(Phone,''),'-','')+' '+REPLACE(ISNULL(Fax,''),'-','')+' '+REPLACE(ISNULL(Mobile,''),'-','')";
                }

                // Each field gives one LIKE term, joined by OR. For example, fields CTCode and
                // Keyword with text ab give (CTCode Like '%ab%') OR (Keyword Like '%ab%').
                filter += (i > 0 ? " OR " : "") + "(" + fld + " Like '" + findtxt + "')";
            }
            if (this.Filter != null && this.Filter != string.Empty)
            {
                // The fixed Filter from Execute is ANDed around the whole OR group, so it limits
                // every term.
                filter = "(" + filter + ") AND (" + this.Filter + ")";
            }

            // Select            
            this.Cursor = Cursors.WaitCursor;
            // At most 1000 rows are requested, the same cap the other queries use.
            this.grid.DataSource = Customer.GetDataTable(filter, 1000, this.memberCardAppearance);
            this.Cursor = Cursors.Default;
            this.view.Focus();

            // Refresh
            if (this.menu.FindBar.IsPressedEnterKey)
            {
                // When the search was started with the Enter key, Escape and then Tab are sent to
                // the focused control.
                SendKeys.Send("{ESC}{TAB}");
            }
            // The caption changes to mark the grid as showing search results.
            bsi_Caption.Caption = PxResource.GetStringControls("Customer") + "  (" + PxResource.GetStringControls("SearchResult") + ")";
        }
        /// <summary>
        /// Reloads without the search criteria: the fixed Filter when one is set, otherwise up to
        /// 1000 unfiltered rows.
        /// </summary>
        private void FindClear()
        {
            if (this.Filter != null && this.Filter != string.Empty)
            {
                this.grid.DataSource = Customer.GetDataTable(this.Filter, 1000, memberCardAppearance);
            }
            else
            {
                this.grid.DataSource = Customer.GetDataTable(1000, memberCardAppearance);
            }
        }
        private void view_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on a data cell confirms; clicks on headers or empty space do
            // nothing.
            GridHitInfo info = this.view.CalcHitInfo(this.grid.PointToClient(Control.MousePosition));
            if (info.InRowCell) this.sbOK.PerformClick();
        }
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.sbOK.PerformClick();
        }
        /// <summary>
        /// Takes only the first of the view's selected data rows. It returns null when none is
        /// selected, so sbOK_Click keeps the dialog open.
        /// </summary>
        private DataRow[] SelectSingleRow()
        {
            int[] idx = this.view.GetSelectedRowsOfDataRow();

            if (idx.Length > 0)
            {
                return new DataRow[] { this.view.GetDataRow(idx[0]) };
            }
            return null;
        }
        /// <summary>
        /// Uses the check-marked rows in selection order. With none checked it falls back to the
        /// focused row if that is a data row, and otherwise returns null.
        /// </summary>
        private DataRow[] SelectMultipleRow()
        {
            DataRow[] rows = new DataRow[this.selection.SelectedCount]; ;

            if (rows.Length > 0)
            {
                for (int i = 0; i < this.selection.SelectedCount; i++)
                {
                    // Each selected item is a DataRowView, so its underlying DataRow is stored.
                    rows[i] = (this.selection.GetSelectedRow(i) as DataRowView).Row;
                }
                return rows;
            }
            else if (this.view.IsDataRow(this.view.FocusedRowHandle))
            {
                // Not use this.view.GetSelectedRows() because sometimes its return wrong result.
                return new DataRow[] { this.view.GetDataRow(this.view.FocusedRowHandle) };
            }

            return null;
        }
        /// <summary>
        /// The selection mode follows MultiSelect as set by Execute. A null result leaves the
        /// dialog open with no DialogResult set.
        /// </summary>
        private void sbOK_Click(object sender, EventArgs e)
        {
            if (this.MultiSelect)
            {
                this.Rows = this.SelectMultipleRow();
            }
            else
            {
                this.Rows = this.SelectSingleRow();
            }

            if (this.Rows != null)
            {
                this.DialogResult = DialogResult.OK;                
                this.Close();
            }
        }
        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel explicitly before closing; Rows keeps whatever value it had before.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Container for the bar manager; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar currentView;
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CustomGrid.PxGridControl grid;
        private CustomGrid.PxGridView view;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Keyword;

        /// <summary>
        /// Builds the bars, the bottom button panel and the grid with its fixed set of columns. The
        /// view starts read-only, with MultiSelect on and rows sorted by CTCode ascending; Execute
        /// later sets MultiSelect to the requested mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new CustomGrid.PxGridControl();
            this.view = new CustomGrid.PxGridView();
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
            this.gridColumn_CT_PeopleId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_BirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Age = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Sex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Keyword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Foreigner = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu,
            this.currentView});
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
            this.tools.DockRow = 2;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.Text = "Tools";
            this.tools.Visible = false;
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
            this.mainMenu.Visible = false;
            // 
            // currentView
            // 
            this.currentView.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.currentView.BarAppearance.Normal.Options.UseFont = true;
            this.currentView.BarName = "CurrentView";
            this.currentView.DockCol = 0;
            this.currentView.DockRow = 1;
            this.currentView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.currentView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Caption)});
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.AllowRename = true;
            this.currentView.OptionsBar.DrawDragBorder = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            this.currentView.Visible = false;
            // 
            // bsi_Caption
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "ค้นหาลูกค้า";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%FindCustomer";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(798, 81);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Size = new System.Drawing.Size(798, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 81);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 479);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(798, 81);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 479);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " ตกลง ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemButtonEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 516);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 44);
            this.panelControl1.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "%SpaceBarChecked";
            this.labelControl1.Text = "labelControl1";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(711, 9);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 27);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Location = new System.Drawing.Point(630, 9);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 27);
            this.sbOK.TabIndex = 0;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // grid
            // 
            this.grid.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid.Location = new System.Drawing.Point(0, 81);
            this.grid.MainView = this.view;
            this.grid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid.MenuManager = this.barManager;
            this.grid.Name = "gridControl";
            this.grid.Size = new System.Drawing.Size(798, 435);
            this.grid.TabIndex = 22;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
            // 
            // view
            // 
            this.view.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.view.Appearance.EvenRow.Options.UseBackColor = true;
            this.view.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.view.Appearance.FocusedRow.Options.UseBackColor = true;
            this.view.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.view.Appearance.HeaderPanel.Options.UseFont = true;
            this.view.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.view.Appearance.HorzLine.Options.UseBackColor = true;
            this.view.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.view.Appearance.Row.Options.UseFont = true;
            this.view.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.view.Appearance.VertLine.Options.UseBackColor = true;
            this.view.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.view.ColumnPanelRowHeight = 24;
            this.view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridColumn_CT_PeopleId,
            this.gridColumn_CT_BirthDate,
            this.gridColumn_CT_Age,
            this.gridColumn_CT_Sex,
            this.gridColumn_CT_Keyword,
            this.gridColumn_CT_Foreigner});
            this.view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.view.GridControl = this.grid;
            this.view.Name = "pxGridView1";
            this.view.NewItemRowActAsBarButton = false;
            this.view.NewItemRowText = "Add a new Branch";
            this.view.NumberRowIndicator = false;
            this.view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.view.OptionsBehavior.Editable = false;
            this.view.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view.OptionsSelection.MultiSelect = true;
            this.view.OptionsView.ColumnAutoWidth = false;
            this.view.OptionsView.EnableAppearanceEvenRow = true;
            this.view.OptionsView.ShowFooter = true;
            this.view.OptionsView.ShowGroupPanel = false;
            this.view.OptionsView.ShowIndicator = false;
            this.view.RowHeight = 22;
            this.view.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_CT_CTCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn_CT_Id
            // 
            this.gridColumn_CT_Id.Caption = "Id";
            this.gridColumn_CT_Id.FieldName = "Id";
            this.gridColumn_CT_Id.Name = "gridColumn_CT_Id";
            this.gridColumn_CT_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_CT_Id.OptionsColumn.ShowInCustomizationForm = false;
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
            this.gridColumn_CT_Active.Tag = "%Active";
            this.gridColumn_CT_Active.Width = 58;
            // 
            // gridColumn_CT_CTCode
            // 
            this.gridColumn_CT_CTCode.Caption = "รหัส";
            this.gridColumn_CT_CTCode.FieldName = "CTCode";
            this.gridColumn_CT_CTCode.Name = "gridColumn_CT_CTCode";
            this.gridColumn_CT_CTCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_CT_CTCode.Tag = "%Code";
            this.gridColumn_CT_CTCode.Width = 38;
            // 
            // gridColumn_CT_TCTName
            // 
            this.gridColumn_CT_TCTName.Caption = "ชื่อลูกค้า (ไทย)";
            this.gridColumn_CT_TCTName.FieldName = "TCTName";
            this.gridColumn_CT_TCTName.Name = "gridColumn_CT_TCTName";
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
            this.gridColumn_CT_TFullName.OptionsColumn.ShowInCustomizationForm = false;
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
            this.gridColumn_CT_Addr_Row1.Tag = "%Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Width = 73;
            // 
            // gridColumn_CT_Addr_Row2
            // 
            this.gridColumn_CT_Addr_Row2.Caption = "ตำบล/อำเภอ";
            this.gridColumn_CT_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Name = "gridColumn_CT_Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Tag = "%Addr_Row2";
            // 
            // gridColumn_CT_Addr_Province
            // 
            this.gridColumn_CT_Addr_Province.Caption = "จังหวัด";
            this.gridColumn_CT_Addr_Province.FieldName = "Addr_Province";
            this.gridColumn_CT_Addr_Province.Name = "gridColumn_CT_Addr_Province";
            this.gridColumn_CT_Addr_Province.Tag = "%Addr_Province";
            // 
            // gridColumn_CT_Addr_ZipCode
            // 
            this.gridColumn_CT_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.gridColumn_CT_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Name = "gridColumn_CT_Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Tag = "%Addr_ZipCode";
            // 
            // gridColumn_CT_Addr_Trouble
            // 
            this.gridColumn_CT_Addr_Trouble.Caption = "ที่อยู่ไม่ถูกต้อง";
            this.gridColumn_CT_Addr_Trouble.FieldName = "Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.MaxWidth = 80;
            this.gridColumn_CT_Addr_Trouble.Name = "gridColumn_CT_Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.Tag = "%Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.Visible = true;
            this.gridColumn_CT_Addr_Trouble.VisibleIndex = 5;
            this.gridColumn_CT_Addr_Trouble.Width = 80;
            // 
            // gridColumn_CT_Phone
            // 
            this.gridColumn_CT_Phone.Caption = "โทรศัพท์";
            this.gridColumn_CT_Phone.FieldName = "Phone";
            this.gridColumn_CT_Phone.Name = "gridColumn_CT_Phone";
            this.gridColumn_CT_Phone.Tag = "%Phone";
            this.gridColumn_CT_Phone.Visible = true;
            this.gridColumn_CT_Phone.VisibleIndex = 6;
            this.gridColumn_CT_Phone.Width = 100;
            // 
            // gridColumn_CT_Fax
            // 
            this.gridColumn_CT_Fax.Caption = "โทรสาร";
            this.gridColumn_CT_Fax.FieldName = "Fax";
            this.gridColumn_CT_Fax.Name = "gridColumn_CT_Fax";
            this.gridColumn_CT_Fax.Tag = "%Fax";
            this.gridColumn_CT_Fax.Visible = true;
            this.gridColumn_CT_Fax.VisibleIndex = 7;
            this.gridColumn_CT_Fax.Width = 100;
            // 
            // gridColumn_CT_Mobile
            // 
            this.gridColumn_CT_Mobile.Caption = "มือถือ";
            this.gridColumn_CT_Mobile.FieldName = "Mobile";
            this.gridColumn_CT_Mobile.Name = "gridColumn_CT_Mobile";
            this.gridColumn_CT_Mobile.Tag = "%Mobile";
            this.gridColumn_CT_Mobile.Visible = true;
            this.gridColumn_CT_Mobile.VisibleIndex = 8;
            this.gridColumn_CT_Mobile.Width = 100;
            // 
            // gridColumn_CT_Email
            // 
            this.gridColumn_CT_Email.Caption = "อีเมล์";
            this.gridColumn_CT_Email.FieldName = "Email";
            this.gridColumn_CT_Email.Name = "gridColumn_CT_Email";
            this.gridColumn_CT_Email.Tag = "%Email";
            this.gridColumn_CT_Email.Width = 79;
            // 
            // gridColumn_CT_BH_Id_BL
            // 
            this.gridColumn_CT_BH_Id_BL.Caption = "ลูกค้าสาขา";
            this.gridColumn_CT_BH_Id_BL.FieldName = "BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Name = "gridColumn_CT_BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Tag = "%BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Visible = true;
            this.gridColumn_CT_BH_Id_BL.VisibleIndex = 10;
            this.gridColumn_CT_BH_Id_BL.Width = 52;
            // 
            // gridColumn_CT_GX_Id
            // 
            this.gridColumn_CT_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_CT_GX_Id.FieldName = "GX_Id";
            this.gridColumn_CT_GX_Id.Name = "gridColumn_CT_GX_Id";
            this.gridColumn_CT_GX_Id.Tag = "%Group";
            this.gridColumn_CT_GX_Id.Visible = true;
            this.gridColumn_CT_GX_Id.VisibleIndex = 9;
            this.gridColumn_CT_GX_Id.Width = 48;
            // 
            // gridColumn_CT_RegisDate
            // 
            this.gridColumn_CT_RegisDate.Caption = "วันที่ให้ข้อมูล";
            this.gridColumn_CT_RegisDate.FieldName = "RegisDate";
            this.gridColumn_CT_RegisDate.Name = "gridColumn_CT_RegisDate";
            this.gridColumn_CT_RegisDate.Tag = "%RegisDate";
            this.gridColumn_CT_RegisDate.Width = 41;
            // 
            // gridColumn_CT_CTStatus
            // 
            this.gridColumn_CT_CTStatus.Caption = "สถานะ";
            this.gridColumn_CT_CTStatus.FieldName = "CTStatus";
            this.gridColumn_CT_CTStatus.Name = "gridColumn_CT_CTStatus";
            this.gridColumn_CT_CTStatus.Tag = "%CTStatus";
            this.gridColumn_CT_CTStatus.Width = 41;
            // 
            // gridColumn_CT_Class_Id
            // 
            this.gridColumn_CT_Class_Id.Caption = "ระดับลูกค้า";
            this.gridColumn_CT_Class_Id.FieldName = "Class_Id";
            this.gridColumn_CT_Class_Id.Name = "gridColumn_CT_Class_Id";
            this.gridColumn_CT_Class_Id.Tag = "%CustomerClass";
            this.gridColumn_CT_Class_Id.Width = 41;
            // 
            // gridColumn_CT_ST_Id
            // 
            this.gridColumn_CT_ST_Id.Caption = "พนักงานขาย";
            this.gridColumn_CT_ST_Id.FieldName = "ST_Id";
            this.gridColumn_CT_ST_Id.Name = "gridColumn_CT_ST_Id";
            this.gridColumn_CT_ST_Id.Tag = "%CT_ST_Id";
            this.gridColumn_CT_ST_Id.Width = 41;
            // 
            // gridColumn_CT_PriceNo
            // 
            this.gridColumn_CT_PriceNo.Caption = "ระดับราคาขาย";
            this.gridColumn_CT_PriceNo.FieldName = "PriceNo";
            this.gridColumn_CT_PriceNo.Name = "gridColumn_CT_PriceNo";
            this.gridColumn_CT_PriceNo.Tag = "%PriceNo";
            this.gridColumn_CT_PriceNo.Width = 41;
            // 
            // gridColumn_CT_Discount
            // 
            this.gridColumn_CT_Discount.Caption = "ส่วนลด";
            this.gridColumn_CT_Discount.FieldName = "Discount";
            this.gridColumn_CT_Discount.Name = "gridColumn_CT_Discount";
            this.gridColumn_CT_Discount.Tag = "%Discount";
            this.gridColumn_CT_Discount.Width = 41;
            // 
            // gridColumn_CT_CreditTerm
            // 
            this.gridColumn_CT_CreditTerm.Caption = "เครดิต";
            this.gridColumn_CT_CreditTerm.FieldName = "CreditTerm";
            this.gridColumn_CT_CreditTerm.Name = "gridColumn_CT_CreditTerm";
            this.gridColumn_CT_CreditTerm.Tag = "%CreditTerm";
            this.gridColumn_CT_CreditTerm.Width = 41;
            // 
            // gridColumn_CT_PaymentTerm
            // 
            this.gridColumn_CT_PaymentTerm.Caption = "เงื่อนไขการชำระเงิน";
            this.gridColumn_CT_PaymentTerm.FieldName = "PaymentTerm";
            this.gridColumn_CT_PaymentTerm.Name = "gridColumn_CT_PaymentTerm";
            this.gridColumn_CT_PaymentTerm.Tag = "%PaymentTerm";
            this.gridColumn_CT_PaymentTerm.Width = 41;
            // 
            // gridColumn_CT_FinancialAmt
            // 
            this.gridColumn_CT_FinancialAmt.Caption = "วงเงินอนุมัติ";
            this.gridColumn_CT_FinancialAmt.FieldName = "FinancialAmt";
            this.gridColumn_CT_FinancialAmt.Name = "gridColumn_CT_FinancialAmt";
            this.gridColumn_CT_FinancialAmt.Tag = "%FinancialAmt";
            this.gridColumn_CT_FinancialAmt.Width = 41;
            // 
            // gridColumn_CT_PeopleId
            // 
            this.gridColumn_CT_PeopleId.Caption = "เลขที่บัตรประชาชน";
            this.gridColumn_CT_PeopleId.FieldName = "PeopleId";
            this.gridColumn_CT_PeopleId.Name = "gridColumn_CT_PeopleId";
            this.gridColumn_CT_PeopleId.Tag = "%PeopleId";
            this.gridColumn_CT_PeopleId.Width = 41;
            // 
            // gridColumn_CT_BirthDate
            // 
            this.gridColumn_CT_BirthDate.Caption = "วันเกิด";
            this.gridColumn_CT_BirthDate.FieldName = "BirthDate";
            this.gridColumn_CT_BirthDate.Name = "gridColumn_CT_BirthDate";
            this.gridColumn_CT_BirthDate.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CT_BirthDate.Tag = "%BirthDate";
            this.gridColumn_CT_BirthDate.Width = 108;
            // 
            // gridColumn_CT_Age
            // 
            this.gridColumn_CT_Age.Caption = "อายุ";
            this.gridColumn_CT_Age.FieldName = "Age";
            this.gridColumn_CT_Age.Name = "gridColumn_CT_Age";
            this.gridColumn_CT_Age.Tag = "%Age";
            this.gridColumn_CT_Age.Width = 35;
            // 
            // gridColumn_CT_Sex
            // 
            this.gridColumn_CT_Sex.Caption = "เพศ";
            this.gridColumn_CT_Sex.FieldName = "Sex";
            this.gridColumn_CT_Sex.Name = "gridColumn_CT_Sex";
            this.gridColumn_CT_Sex.Tag = "%Sex";
            this.gridColumn_CT_Sex.Width = 33;
            // 
            // gridColumn_CT_Keyword
            // 
            this.gridColumn_CT_Keyword.Caption = "คำค้น";
            this.gridColumn_CT_Keyword.FieldName = "Keyword";
            this.gridColumn_CT_Keyword.Name = "gridColumn_CT_Keyword";
            this.gridColumn_CT_Keyword.Tag = "%Keyword";
            // 
            // gridColumn_CT_Foreigner
            // 
            this.gridColumn_CT_Foreigner.Caption = "ชาวต่างชาติ";
            this.gridColumn_CT_Foreigner.FieldName = "Foreigner";
            this.gridColumn_CT_Foreigner.Name = "gridColumn_CT_Foreigner";
            this.gridColumn_CT_Foreigner.Tag = "%Foreigner";
            this.gridColumn_CT_Foreigner.Width = 41;
            // 
            // frmGetCT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(798, 560);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "frmGetCT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%FindCustomer";
            this.Text = "ค้นหาลูกค้า";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
