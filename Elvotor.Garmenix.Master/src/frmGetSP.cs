/*
 * Shows a supplier picker as a modal dialog and returns the chosen rows in Rows. The caller opens
 * it through Execute, or through ImmediateRead, which first runs the search itself and can return
 * without showing the dialog. The constructor builds the find bar and grid editors, Load applies
 * language and default find settings, and Shown decides where focus lands. The find bar reloads
 * the grid from Supplier.GetDataTable with an SQL filter built in FindNow. OK collects rows from
 * either the check-mark selection or the focused row, depending on MultiSelect.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CustomGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Elvotor.Data;
using static Elvotor.Forms.PxForm;
using Elvotor.Resource;
using Elvotor.Util;
using RepositoryItem = Elvotor.Base.Master.PxBaseMas.RepositoryItem;
using Supplier = Elvotor.Base.Master.PxBaseMas.Supplier;

namespace Elvotor.Garmenix.Master
{
    public partial class frmGetSP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Result of the dialog, set by sbOK_Click or by ImmediateRead's single-match path; it is
        /// null when nothing was chosen.
        /// </summary>
        public DataRow[] Rows { get; set; }
        /// <summary>
        /// First chosen row, for single-select callers; null when Rows is null or empty.
        /// </summary>
        public DataRow Row
        {
            get
            {
                if (Rows != null && Rows.Length > 0)
                    return Rows[0];
                return null;
            }
        }

        /// <summary>
        /// Extra SQL criteria from the caller, set by Execute; FindNow ANDs it onto every search
        /// and FindClear reloads with it alone.
        /// </summary>
        public string Filter { get; set; }
        public bool MultiSelect { get; set; }

        MenuBar menu;
        DevExpress.XtraBars.PopupMenu popupMenu;
        BarButtonItem buttonSelectAll;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControl);

            // The column list and the comma-separated field string are passed together; FindNow
            // splits that string on commas to build its OR terms.
            menu.FindBar.SetFindUnderItems(new GridColumn[] { viewSP.Columns["SPCode"], 
                                                             viewSP.Columns["TSPName"], 
                                                             viewSP.Columns["ESPName"], 
                                                             viewSP.Columns["TFullName"], 
                                                             viewSP.Columns["EFullName"]  }, "SPCode, TSPName, ESPName, TFullName, EFullName");

            // Only the name columns for the current language stay visible; for a language other
            // than Thai or EnglishUS, all four name columns are hidden.
            gridColumn_SP_TSPName.Visible = PxResource.Language == PxResource.Languages.Thai;
            gridColumn_SP_TFullName.Visible = PxResource.Language == PxResource.Languages.Thai;
            gridColumn_SP_ESPName.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
            gridColumn_SP_EFullName.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
            // Indexes 1 and 2 put the shown name pair right after the ClientType icon column,
            // which has index 0.
            if (gridColumn_SP_TSPName.Visible) gridColumn_SP_TSPName.VisibleIndex = 1;
            if (gridColumn_SP_TFullName.Visible) gridColumn_SP_TFullName.VisibleIndex = 2;
            if (gridColumn_SP_ESPName.Visible) gridColumn_SP_ESPName.VisibleIndex = 1;
            if (gridColumn_SP_EFullName.Visible) gridColumn_SP_EFullName.VisibleIndex = 2;
        }

        /// <summary>
        /// Must run before GetAppearanceLanguage and Load, which both use menu.FindBar.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new MenuBar(barManager, mainMenu, tools);

            BarButtonItem buttonSelectAll = menu.CreateButtonSelectAll();
            buttonSelectAll.ItemClick += new ItemClickEventHandler(SelectAll_ItemClick);
            // The local variable hides the field, so it is copied here; otherwise the field would
            // stay null.
            this.buttonSelectAll = buttonSelectAll;

            BarButtonItem buttonFind = menu.CreateButtonFind();
            menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler(FindNow_ItemClick);
            menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler(FindClear_ItemClick);
            // The find bar is always shown, so the button that toggles it is hidden.
            buttonFind.Visibility = BarItemVisibility.Never;
            menu.FindBar.Bar.Visible = true;
            menu.FindBar.Bar.OptionsBar.DrawDragBorder = true;
            menu.FindBar.View = viewSP;

            PxCollection pxCollection = new PxCollection();
            // Create PopupMenu
            popupMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);
            popupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(buttonSelectAll) });
        }

        void SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectAll();
        }
        void Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }
        void FindNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindNow();
        }
        void FindClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindClear();
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get { return viewSP; } }
        RepositoryItem rxItem = new RepositoryItem();

        public frmGetSP()
        {
            InitializeComponent();
            this.TopMost = true; // เปิด Bar สามารถ Clicked ได้--BeginInvoke

            CreateMenuBar();

            // จัดการ repositoryItemImageComBox Cilent Type
            PxCollection pxCollection = new PxCollection();
            DevExpress.Utils.ImageCollection imageCollection = pxCollection.ImageCollection16;
            // ClientType value 0 shows the "Person1" image and value 1 the "Supplier" image, both
            // taken from the shared 16-pixel image collection.
            RepositoryItemImageComboBox riImageComBox = new RepositoryItemImageComboBox();
            riImageComBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(0, imageCollection.Images.IndexOf(imageCollection.Images["Person1"])),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(1, imageCollection.Images.IndexOf(imageCollection.Images["Supplier"]))});
            riImageComBox.SmallImages = imageCollection;
            riImageComBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn_SP_ClientType.ColumnEdit = riImageComBox;

            gridColumn_SP_Active.ColumnEdit = rxItem.GetRepositoryItemImageComboBox_Active();

            viewSP.DoubleClick += new EventHandler(pxGridView1_DoubleClick); 
            viewSP.KeyDown += new KeyEventHandler(pxGridView1_KeyDown);
            Load += new EventHandler(frmGetSP_Load); 
            Shown += new EventHandler(frmGetSP_Shown);
        }
        /// <summary>
        /// Runs the equality criteria first; exactly one match ends the call with DialogResult OK
        /// and Rows set, without showing the dialog. With no match and a non-empty like criteria,
        /// it queries again with that. Any other outcome loads the grid and opens the dialog with
        /// focus on the grid.
        /// </summary>
        public void ImmediateRead(bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = Supplier.GetDataTable(Supplier.ActiveViews.All, PxSQL.CreateAndCriteria(new string[] { filter, immediateReadFilter_EqualOp }));
            Cursor.Current = Cursors.Default;

            if (dt.Rows.Count == 1)
            {
                Rows = new DataRow[] { dt.Rows[0] };
                DialogResult = DialogResult.OK;
                return;
            }

            // A second query runs only when the exact search found nothing; several exact matches
            // go straight to the grid.
            if (dt.Rows.Count == 0 && immediateReadFilter_LikeOp != string.Empty)
            {
                Cursor.Current = Cursors.WaitCursor;
                dt = Supplier.GetDataTable(Supplier.ActiveViews.All, PxSQL.CreateAndCriteria(new string[] { filter, immediateReadFilter_LikeOp }));
                Cursor.Current = Cursors.Default;
            }

            // Read by frmGetSP_Shown so focus starts on the preloaded results rather than on the
            // find box.
            setFocusToGrid = true;
            gridControl.DataSource = dt;

            Execute(multiSelect, filter);
        }

        /// <summary>
        /// Blocks until the dialog closes; read Rows or DialogResult afterward.
        /// </summary>
        public void Execute(bool multiSelect, string filter)
        {
            Filter = filter;
            MultiSelect = multiSelect;
            if (MultiSelect)
            {
                // The check-mark selection is created once and reused across calls; in single mode
                // its column is only hidden, not removed.
                if (selection == null)
                {
                    selection = new GridCheckMarksSelection(viewSP);
                }
            }
            else
            {
                if (selection != null)
                    selection.CheckMarkColumn.Visible = false;
            }

            viewSP.OptionsSelection.MultiSelect = multiSelect;
            this.labelControl1.Visible = multiSelect;

            ShowDialog();
        }

        //
        // Form load event
        //
        private void frmGetSP_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            menu.FindBar.FindOption = FindBar.FindOptions.Like;// Find Option, default

            // Clears any check marks and grid selection left over from an earlier showing of the
            // same form.
            if (MultiSelect)
            {
                selection.ClearSelection();
                viewSP.ClearSelection();
            }
        }

        /// <summary>
        /// Set only by ImmediateRead and cleared after each Shown, so a later Execute starts on the
        /// find box.
        /// </summary>
        bool setFocusToGrid;
        //
        // Form show event
        //
        private void frmGetSP_Shown(object sender, EventArgs e)
        {
            if (setFocusToGrid)
            {
                this.ActiveControl = gridControl;
                gridControl.Focus();
                gridControl.Show();
            }
            else
            {
                ((menu.FindBar.FindText.Links)[0] as BarEditItemLink).ShowEditor();
                this.ActiveControl = (menu.FindBar.FindText.Links[0] as BarEditItemLink).ActiveEditor;
            }

            // Reset so the next showing of this form defaults to the find box.
            setFocusToGrid = false;
        }


        void SelectAll()
        {
            viewSP.SelectAll();
        }
        /// <summary>
        /// Reloads with the last SQL command and reselects by row handle, so it picks the same grid
        /// positions, which may hold other suppliers if the data changed.
        /// </summary>
        void RefreshData()
        {
            int[] rows = viewSP.GetSelectedRows();
            int focusedRow = viewSP.FocusedRowHandle;
            gridControl.DataSource = Supplier.GetDataTable(Supplier.LastSqlSelectCommand);
            viewSP.FocusedRowHandle = focusedRow;
            viewSP.ClearSelection();
            foreach (int row in rows)
                viewSP.SelectRow(row);
        }
        void FindNow()
        {
            object findText = menu.FindBar.FindText.EditValue;
            object findUnder = menu.FindBar.FindUnder.EditValue;
            // Nothing is searched when no fields are chosen or the find text is null; the grid
            // keeps its current rows.
            if (findUnder == null || findUnder.ToString() == string.Empty || findText == null)
                return;

            string[] findUnders = findUnder.ToString().Split(new char[] { ',' });
            // Single quotes are doubled so the text stays inside the SQL literal. Example: input
            // "ab'c" with the Like option becomes %ab''c%; StartsWith gives ab''c%, and any other
            // option leaves ab''c unchanged.
            string f = findText.ToString().Trim().Replace("'", "''");
            if (menu.FindBar.FindOption == FindBar.FindOptions.StartsWith)
                f += "%";
            else if (menu.FindBar.FindOption == FindBar.FindOptions.Like)
                f = "%" + f + "%";
            string filterString = "";
            for (int i = 0; i < findUnders.Length; i++)
            {
                string fu = findUnders[i].Trim();
                // Phone matches against Phone, Fax and Mobile joined with spaces after their
                // dashes are removed. The find text keeps its own dashes, so "021234" can match a
                // stored "02-1234" but "02-1234" cannot.
                if (fu == "Phone")
                    fu = "REPLACE(ISNULL(Phone,''),'-','')+' '+REPLACE(ISNULL(Fax,''),'-','')+' '+REPLACE(ISNULL(Mobile,''),'-','')";
                // Example: fields "SPCode, TSPName" with f %ab% produce (SPCode Like '%ab%') OR
                // (TSPName Like '%ab%').
                filterString += (i > 0 ? " OR " : "") + "(" + fu + " Like '" + f + "')";
            }
            // With Filter "Active=1", the example becomes ((SPCode ...) OR (TSPName ...)) AND
            // (Active=1).
            if (Filter != null && Filter != string.Empty)
                filterString = "(" + filterString + ") AND (" + Filter + ")";

            this.Cursor = Cursors.WaitCursor;
            gridControl.DataSource = Supplier.GetDataTable(Supplier.ActiveViews.All, filterString);
            this.Cursor = Cursors.Default;
            viewSP.Focus();
            if (menu.FindBar.IsPressedEnterKey)
                SendKeys.Send("{ESC}{TAB}"); // SendKeys ใช้แก้ปัญหา การกด Enter แล้วแถบ FindBar.Bar Visible = False - ค้าง
            // The caption is rebuilt from resources so it marks the grid as search results.
            bsi_Caption.Caption = PxResource.GetStringControls("Supplier") + "  (" + PxResource.GetStringControls("SearchResult") + ")";
        }
        void FindClear()
        {
            // Clearing the search reloads the caller's Filter, or every supplier when no Filter is
            // set.
            if (Filter != null && Filter != string.Empty)
                gridControl.DataSource = Supplier.GetDataTable(Supplier.ActiveViews.All, Filter);
            else
                gridControl.DataSource = Supplier.GetDataTable(Supplier.ActiveViews.All);
        }

        #region "System Event"

        void pxGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Obtain mouse coordinates
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = viewSP.CalcHitInfo(gridControl.PointToClient(Control.MousePosition));
            // Only a double-click on a data cell confirms; clicks on headers, the footer or empty
            // space are ignored.
            if (hi.InRowCell)
            {
                sbOK.PerformClick();
            }
        }

        void pxGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid confirms the same way as the OK button.
            if (e.KeyCode == Keys.Return)
            {
                sbOK.PerformClick();
            }
        }

        #endregion

        private GridCheckMarksSelection selection;
        /// <summary>
        /// Returns the first selected data row only, even when several rows are highlighted; null
        /// when none is selected.
        /// </summary>
        DataRow[] SelectSingleRow()
        {
            int[] rows = viewSP.GetSelectedRowsOfDataRow();
            if (rows.Length > 0)
            {
                return new DataRow[] { viewSP.GetDataRow(rows[0]) };
            }

            return null;
        }
        DataRow[] SelectMultipleRow()
        {
            // Needs selection to be non-null, which Execute ensures whenever MultiSelect is true.
            // Rows come back in the check-mark selection's own order.
            DataRow[] rows = new DataRow[selection.SelectedCount];
            if (rows.Length > 0)
            {
                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    rows[i] = (selection.GetSelectedRow(i) as DataRowView).Row;
                }

                return rows;
            }
            else if (viewSP.IsDataRow(viewSP.FocusedRowHandle))   // แก้ กรณี MultiSelect ไม่ได้เลือก Item ใด ๆ แต่เลือกแถวในช่อง FocusRow
                return new DataRow[] { viewSP.GetDataRow(viewSP.FocusedRowHandle) };

            return null;
        }

        //
        // OK Click
        //
        private void sbOK_Click(object sender, EventArgs e)
        {
            if (MultiSelect)
                Rows = SelectMultipleRow();
            else
                Rows = SelectSingleRow();

            // When nothing could be chosen, the dialog stays open so the user can pick again.
            if (Rows != null)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        //
        // Cancel Click
        //
        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Leaves Rows as it was, so callers should check DialogResult before reading Rows.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
