/*
 * Shows every site joined to its branch and group in a read-only, multi-select grid, and keeps
 * that grid current from database alerts. The constructor builds the controls, the right-click
 * menu and the Blocked image column, then does the first load through alertor_LoadMessages, which
 * calls GetMessages and then UpdateData. Each later alert reaches the same load through
 * alertor_OnNewMessage, moved onto the UI thread, and UpdateData merges the fresh query into the
 * one table the grid is bound to. The Block, Unblock and Remove menu items each send one SQL
 * statement built from the selected rows' BH_Id values, and the grid shows the change only at the
 * next refresh. Closing the form clears alertor, which stops any later alert from reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;



namespace Elvotor.Base.Backoffice
{
    /// <summary>
    /// Site console form. It lists every SYS_SITE row joined to its branch, and the right-click
    /// menu blocks, unblocks or deletes the selected sites.
    /// </summary>
    public class frmSiteConsole : XtraForm
    {
        // Var ////////////////////////////////////////////////////////////////////////////////////

        PopupMenu  popupMenu   = default(PopupMenu);
        /// <summary>
        /// These placeholders are replaced by the items CreateMenuBar builds, and the Popup handler
        /// enables or disables whichever items these fields hold at that moment.
        /// </summary>
        BarButtonItem   buttonRemove = new BarButtonItem();
        BarButtonItem   buttonBlocked = new BarButtonItem();
        BarButtonItem   buttonUnblocked = new BarButtonItem();
        
        /// <summary>
        /// One 16-pixel image list serves the bar manager, the menu glyphs and the Blocked column,
        /// and its images are looked up by the names Block and Delete.
        /// </summary>
        DevExpress.Utils.ImageCollection image16 = (new PxCollection()).ImageCollection16;

        /// <summary>
        /// Stays null until the first UpdateData call, which assigns the table bound to gridSITE.
        /// Every later refresh edits this same instance.
        /// </summary>
        DataTable dtSITE = null;
        /// <summary>
        /// Set in the constructor and cleared on FormClosing. alertor_OnNewMessage checks it for
        /// null to stop reloading after the form closes.
        /// </summary>
        PxDataAlertor alertor = null;

        private System.ComponentModel.IContainer components = null;
        private CustomGrid.PxGridControl gridSITE;
        private CustomGrid.PxGridView viewSITE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Blocked;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_BHCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_BHName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_GroupName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Process;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Progress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Start;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Stop;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar progress;

        // Private ////////////////////////////////////////////////////////////////////////////////
        public void GetAppearanceLanguage()
        {
            // Generic passes translate the bar items, the form's controls and the grid's column
            // captions.
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridSITE);
            
            // The form title is set after the generic caption pass, so it is not overwritten.
            this.Text = PxResource.SetText_TH_EN("คอนโชลสาขา", "Site Console");
        }
        public void CreateMenuBar()
        {
            // The ImageIndex values set on the items below index into this collection through the
            // bar manager.
            barManager.Images = image16;

            popupMenu = new PopupMenu(this.barManager);
            popupMenu.Popup +=
                new EventHandler(
                    delegate(object sender, EventArgs e)
                    {
                        // All three items are enabled whenever the view has any row, whatever the
                        // selection is.
                        bool flag = viewSITE.RowCount > 0;
                        buttonRemove.Enabled   = flag;
                        buttonBlocked.Enabled  = flag;
                        buttonUnblocked.Enabled  = flag;
                    }
                );

            // Block Link
            BarButtonItem button = new BarButtonItem(barManager, "Block Link");
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemClick += new ItemClickEventHandler(BlockLink);
            button.ImageIndex = image16.Images.IndexOf(image16.Images["Block"]);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(button));
            buttonBlocked = button;
            
            // Unblock Link
            button = new BarButtonItem(barManager, "Unblock");
            // Unblock sets no ImageIndex, so it has no glyph of its own.
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemClick += new ItemClickEventHandler(UnblockLink);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(button));
            buttonUnblocked = button;

            // Remove
            button = new BarButtonItem(barManager, "Remove");
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemClick += new ItemClickEventHandler(Remove);
            button.ImageIndex = image16.Images.IndexOf(image16.Images["Delete"]);
            // The true argument starts a new group, which separates Remove from the block items.
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            buttonRemove = button;
        }
        /// <summary>
        /// Sends one UPDATE that sets Blocked to the given flag for every selected site, and shows
        /// the error if ExecQuery returns one.
        /// </summary>
        private void SetBlocked(bool block)
        {
            // The selected row handles are turned into the bound DataRows, so each site's BH_Id
            // can be read from its row.
            int[] rows = viewSITE.GetSelectedRowsOfDataRow();
            DataRow[] dr = viewSITE.GetDataRows(rows);

            // One statement covers every selected site. For ids 3 and 7 the WHERE part becomes
            // BH_Id IN (3,7). The grid is not touched here and changes only when UpdateData runs.
            string sql = "UPDATE SYS_SITE SET Blocked = " + PxSQL.ToValues(block) + " WHERE BH_Id IN (";
            string items = "";
            for (int i = 0; i < dr.Length; i++)
                items += (items == "" ? "" : ",") + PxSQL.ToValues(dr[i]["BH_Id"]);
            items += ")";
            sql += items;

            // ExecQuery returns null on success. Any other value is shown to the user, and the
            // method does nothing more.
            PxErrorMsg err = PxBaseBackoffice.Db.ExecQuery(sql);
            if (err != null) err.ShowError();
        }
        /// <summary>
        /// Block and Unblock differ only in the flag they pass to SetBlocked.
        /// </summary>
        private void BlockLink(object sender, ItemClickEventArgs e)
        {
            SetBlocked(true);
        }
        private void UnblockLink(object sender, ItemClickEventArgs e)
        {
            SetBlocked(false);
        }
        /// <summary>
        /// Deletes only SYS_SITE rows. This statement does not touch the MAS_BH branch rows that
        /// the grid joins to.
        /// </summary>
        private void Remove(object sender, ItemClickEventArgs e)
        {
            int[] rows = viewSITE.GetSelectedRowsOfDataRow();
            DataRow[] dr = viewSITE.GetDataRows(rows);

            // This uses the same id list as SetBlocked, with the selected sites' SYS_SITE rows
            // deleted in one statement.
            string sql = "DELETE SYS_SITE WHERE BH_Id IN (";
            string items = "";
            for (int i = 0; i < dr.Length; i++)
                items += (items == "" ? "" : ",") + PxSQL.ToValues(dr[i]["BH_Id"]);
            items += ")";
            sql += items;

            PxErrorMsg err = PxBaseBackoffice.Db.ExecQuery(sql);
            if (err != null) err.ShowError();
        }
        private void viewSITE_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hi = viewSITE.CalcHitInfo(e.Location);
            // The new-item row has no site behind it, so it never opens the menu.
            if (viewSITE.IsNewItemRow(hi.RowHandle)) return;
            // Clicks outside a data row, such as on a column header or an empty area, fall through
            // and show nothing.
            if (hi.InRow || hi.InRowCell)
            {
                // Only the right button opens the menu, at the cursor's screen position.
                if (e.Button == MouseButtons.Right) popupMenu.ShowPopup(Control.MousePosition);
            }
        }
        
        // Public /////////////////////////////////////////////////////////////////////////////////
        public frmSiteConsole()
        {
            InitializeComponent();
            // This needs barManager, so it runs after InitializeComponent.
            CreateMenuBar();
            
            // Image column
            RepositoryItemImageComboBox image = new RepositoryItemImageComboBox();
            image.SmallImages = image16;
            // The true item carries the Block image index, and the false item uses -1, the index
            // for no image.
            image.Items.AddRange(
                new ImageComboBoxItem[]
                    {
                        new ImageComboBoxItem("", true, image16.Images.IndexOf(image16.Images["Block"])),
                        new ImageComboBoxItem("", false, -1)
                    }
            );
            // A true Blocked value shows the Block image. A false one shows no image and no text.
            viewSITE.Columns["Blocked"].ColumnEdit = image;
            
            // The alertor uses the same connection string as the queries that PxBaseBackoffice.Db
            // runs.
            alertor = new PxDataAlertor(PxBaseBackoffice.Db.Connection.ConnectionString);
            alertor.OnNewMessage += new PxDataAlertor.NewMessage(alertor_OnNewMessage);
            // This must come after InitializeComponent, because UpdateData binds gridSITE.
            alertor_LoadMessages();

            viewSITE.MouseUp += new MouseEventHandler(viewSITE_MouseUp);
            // Captions are translated on Load, after the constructor has built the grid and the
            // menu.
            this.Load +=
                new EventHandler(
                    delegate(object sender, EventArgs e)
                    {
                        GetAppearanceLanguage();
                    }
                );
            this.FormClosing +=
                new FormClosingEventHandler(
                    delegate(object sender, FormClosingEventArgs e)
                    {
                        // Handlers already queued with BeginInvoke can still run after this, and
                        // they stop at the null check in alertor_OnNewMessage.
                        alertor = null;
                    }
                );
        }

        #region alertor

            /// <summary>
            /// Reloads the joined site list and merges it into dtSITE by BH_Id. For example, if
            /// dtSITE holds sites 1, 2 and 3 and the query returns 2, 3 and 4, rows 2 and 3 take
            /// the new values, 4 is imported and 1 is removed, and the grid keeps its binding
            /// throughout.
            /// </summary>
            private void UpdateData()
            {
                // The comma join drops sites with no matching MAS_BH row. The outer join keeps
                // branches with no group, and their GroupName is null.
                string sql = @"
                SELECT	S.*, B.BHCode, B.{0}BHName BHName, B.Phone, L.{0}FullName GroupName 
                FROM	SYS_SITE S, MAS_BH B LEFT OUTER JOIN MAS_LU L ON L.Id = B.GX_Id
                WHERE	S.BH_Id = B.Id ";
                // The prefix picks the language columns. With prefix P, B.{0}BHName becomes
                // B.PBHName, aliased BHName, so the grid's FieldName never changes.
                sql = string.Format(sql, PxResource.Prefix);

                DataTable dtCopy = PxBaseBackoffice.Data.GetDataTable(sql, "SYS_SITE");

                // On the first call the grid gets its data source. Every later call merges into
                // that same table instead of rebinding.
                if (dtSITE == null)
                {
                    dtSITE = PxBaseBackoffice.Data.GetDataTable(sql, "SYS_SITE");
                    gridSITE.DataSource = dtSITE;
                    // Returning here skips the merge, because there is no earlier table to merge
                    // into yet.
                    return;
                }

                DataRow drNew;
                foreach (DataRow dr in dtCopy.Rows)
                {
                    // Rows.Find needs dtSITE to have a primary key on BH_Id, or it throws.
                    // Existing rows are updated in place and unknown ones are imported, so the
                    // grid stays bound to the same table.
                    drNew = dtSITE.Rows.Find(dr["BH_Id"]);
                    // ImportRow copies the row and its values into dtSITE, so the new site appears
                    // in the bound grid.
                    if (drNew == null)
                        dtSITE.ImportRow(dr);
                    else
                        PxBaseBackoffice.Data.CopyRowData(drNew, dr);
                }

                DataRow drOrigin;
                // This runs backwards because removing a row shifts the indexes of the rows after
                // it. It drops sites that no longer come back from the query.
                for (int i = dtSITE.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = dtSITE.Rows[i];
                    // This Find also needs a primary key on BH_Id, this time on dtCopy.
                    drOrigin = dtCopy.Rows.Find(dr["BH_Id"]);
                    if (drOrigin == null)
                        dtSITE.Rows.Remove(dr);
                }
            }
            /// <summary>
            /// Entry point for each alert from the alertor, and it may be called from a thread
            /// other than the UI thread.
            /// </summary>
            private void alertor_OnNewMessage()
            {
                if (alertor == null) return;
                // The alert can arrive on another thread. BeginInvoke re-enters this method on the
                // UI thread, where InvokeRequired is false and the load runs.
                if (this.InvokeRequired)
                {
                    PxDataAlertor.NewMessage callMethod = new PxDataAlertor.NewMessage(alertor_OnNewMessage);
                    // BeginInvoke queues the call and returns without waiting for the reload.
                    this.BeginInvoke(callMethod);
                    return;
                }
                alertor_LoadMessages();
            }
            /// <summary>
            /// Both the first load and every alert come through here, so each refresh runs
            /// GetMessages and then UpdateData in that order.
            /// </summary>
            private void alertor_LoadMessages()
            {
                // GetMessages receives only the status columns of SYS_SITE, while UpdateData runs
                // its own join for the data the grid shows.
                string sql = "SELECT [BH_Id],[Blocked],[Progress],[Process],[Start],[Stop] FROM dbo.SYS_SITE";
                alertor.GetMessages(sql);
                UpdateData();
            }
            
        #endregion alertor

        #region Windows Form Designer generated code

        /// <summary>
        /// barManager was created on components, so disposing components also disposes the bar
        /// manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets the rules the handlers rely on. The view is read-only, allows
        /// multi-row selection for SetBlocked and Remove, sorts by BHCode, and hides the Id column,
        /// which has no VisibleIndex. The visible columns run Progress, Process, Blocked, code,
        /// name, Start, Stop, group and Phone, in VisibleIndex order from 0 to 8.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridSITE = new CustomGrid.PxGridControl();
            this.viewSITE = new CustomGrid.PxGridView();
            this.gridColumn_BH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Blocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_BHCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_BHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_GroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Process = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Progress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.gridColumn_BH_Start = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Stop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridSITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSITE
            // 
            this.gridSITE.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridSITE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSITE.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSITE.Location = new System.Drawing.Point(0, 0);
            this.gridSITE.MainView = this.viewSITE;
            this.gridSITE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSITE.Name = "gridSITE";
            this.gridSITE.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.progress});
            this.gridSITE.Size = new System.Drawing.Size(1066, 461);
            this.gridSITE.TabIndex = 11;
            this.gridSITE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSITE});
            // 
            // viewSITE
            // 
            this.viewSITE.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewSITE.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewSITE.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.viewSITE.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.viewSITE.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewSITE.Appearance.FocusedRow.Options.UseForeColor = true;
            this.viewSITE.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewSITE.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewSITE.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSITE.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewSITE.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewSITE.Appearance.Row.Options.UseFont = true;
            this.viewSITE.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.viewSITE.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewSITE.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.viewSITE.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewSITE.Appearance.SelectedRow.Options.UseFont = true;
            this.viewSITE.Appearance.SelectedRow.Options.UseForeColor = true;
            this.viewSITE.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSITE.Appearance.VertLine.Options.UseBackColor = true;
            this.viewSITE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewSITE.ColumnPanelRowHeight = 32;
            this.viewSITE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_BH_Id,
            this.gridColumn_BH_Blocked,
            this.gridColumn_BH_BHCode,
            this.gridColumn_BH_BHName,
            this.gridColumn_BH_Phone,
            this.gridColumn_BH_GroupName,
            this.gridColumn_BH_Process,
            this.gridColumn_BH_Progress,
            this.gridColumn_BH_Start,
            this.gridColumn_BH_Stop});
            this.viewSITE.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewSITE.GridControl = this.gridSITE;
            this.viewSITE.IndicatorWidth = 45;
            this.viewSITE.Name = "viewSITE";
            this.viewSITE.NewItemRowActAsBarButton = false;
            this.viewSITE.NewItemRowText = "Add a new Branch";
            this.viewSITE.NumberRowIndicator = true;
            this.viewSITE.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSITE.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSITE.OptionsBehavior.Editable = false;
            this.viewSITE.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewSITE.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewSITE.OptionsSelection.MultiSelect = true;
            this.viewSITE.OptionsView.ColumnAutoWidth = false;
            this.viewSITE.OptionsView.EnableAppearanceEvenRow = true;
            this.viewSITE.OptionsView.EnableAppearanceOddRow = true;
            this.viewSITE.OptionsView.ShowGroupPanel = false;
            this.viewSITE.RowHeight = 24;
            this.viewSITE.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_BH_BHCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn_BH_Id
            // 
            this.gridColumn_BH_Id.Caption = "Id";
            this.gridColumn_BH_Id.FieldName = "Id";
            this.gridColumn_BH_Id.Name = "gridColumn_BH_Id";
            this.gridColumn_BH_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BH_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_BH_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_BH_Blocked
            // 
            this.gridColumn_BH_Blocked.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_BH_Blocked.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_BH_Blocked.Caption = "Blocked";
            this.gridColumn_BH_Blocked.FieldName = "Blocked";
            this.gridColumn_BH_Blocked.Name = "gridColumn_BH_Blocked";
            this.gridColumn_BH_Blocked.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_BH_Blocked.OptionsColumn.AllowMove = false;
            this.gridColumn_BH_Blocked.OptionsColumn.AllowShowHide = false;
            this.gridColumn_BH_Blocked.OptionsColumn.AllowSize = false;
            this.gridColumn_BH_Blocked.OptionsColumn.FixedWidth = true;
            this.gridColumn_BH_Blocked.OptionsColumn.ShowCaption = false;
            this.gridColumn_BH_Blocked.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_BH_Blocked.Visible = true;
            this.gridColumn_BH_Blocked.VisibleIndex = 2;
            this.gridColumn_BH_Blocked.Width = 24;
            // 
            // gridColumn_BH_BHCode
            // 
            this.gridColumn_BH_BHCode.Caption = "รหัส";
            this.gridColumn_BH_BHCode.FieldName = "BHCode";
            this.gridColumn_BH_BHCode.Name = "gridColumn_BH_BHCode";
            this.gridColumn_BH_BHCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BH_BHCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_BH_BHCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_BH_BHCode.Tag = "%Code";
            this.gridColumn_BH_BHCode.Visible = true;
            this.gridColumn_BH_BHCode.VisibleIndex = 3;
            this.gridColumn_BH_BHCode.Width = 64;
            // 
            // gridColumn_BH_BHName
            // 
            this.gridColumn_BH_BHName.Caption = "สาขา";
            this.gridColumn_BH_BHName.FieldName = "BHName";
            this.gridColumn_BH_BHName.Name = "gridColumn_BH_BHName";
            this.gridColumn_BH_BHName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BH_BHName.Tag = "%Branch";
            this.gridColumn_BH_BHName.Visible = true;
            this.gridColumn_BH_BHName.VisibleIndex = 4;
            this.gridColumn_BH_BHName.Width = 143;
            // 
            // gridColumn_BH_Phone
            // 
            this.gridColumn_BH_Phone.Caption = "โทรศัพท์";
            this.gridColumn_BH_Phone.FieldName = "Phone";
            this.gridColumn_BH_Phone.Name = "gridColumn_BH_Phone";
            this.gridColumn_BH_Phone.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BH_Phone.Tag = "%Phone";
            this.gridColumn_BH_Phone.Visible = true;
            this.gridColumn_BH_Phone.VisibleIndex = 8;
            this.gridColumn_BH_Phone.Width = 137;
            // 
            // gridColumn_BH_GroupName
            // 
            this.gridColumn_BH_GroupName.Caption = "กลุ่ม";
            this.gridColumn_BH_GroupName.FieldName = "GroupName";
            this.gridColumn_BH_GroupName.Name = "gridColumn_BH_GroupName";
            this.gridColumn_BH_GroupName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_BH_GroupName.Tag = "%Group";
            this.gridColumn_BH_GroupName.Visible = true;
            this.gridColumn_BH_GroupName.VisibleIndex = 7;
            this.gridColumn_BH_GroupName.Width = 115;
            // 
            // gridColumn_BH_Process
            // 
            this.gridColumn_BH_Process.Caption = "Process";
            this.gridColumn_BH_Process.FieldName = "Process";
            this.gridColumn_BH_Process.Name = "gridColumn_BH_Process";
            this.gridColumn_BH_Process.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BH_Process.OptionsColumn.ShowCaption = false;
            this.gridColumn_BH_Process.Tag = "";
            this.gridColumn_BH_Process.Visible = true;
            this.gridColumn_BH_Process.VisibleIndex = 1;
            this.gridColumn_BH_Process.Width = 130;
            // 
            // gridColumn_BH_Progress
            // 
            this.gridColumn_BH_Progress.Caption = "Progress";
            this.gridColumn_BH_Progress.ColumnEdit = this.progress;
            this.gridColumn_BH_Progress.FieldName = "Progress";
            this.gridColumn_BH_Progress.Name = "gridColumn_BH_Progress";
            this.gridColumn_BH_Progress.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BH_Progress.Tag = "%Progress";
            this.gridColumn_BH_Progress.Visible = true;
            this.gridColumn_BH_Progress.VisibleIndex = 0;
            this.gridColumn_BH_Progress.Width = 148;
            // 
            // progress
            // 
            this.progress.Name = "progress";
            this.progress.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progress.Step = 1;
            // 
            // gridColumn_BH_Start
            // 
            this.gridColumn_BH_Start.Caption = "Start";
            this.gridColumn_BH_Start.DisplayFormat.FormatString = "  {0:dd/MM/yy   hh:mm}";
            this.gridColumn_BH_Start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_BH_Start.FieldName = "Start";
            this.gridColumn_BH_Start.Name = "gridColumn_BH_Start";
            this.gridColumn_BH_Start.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BH_Start.OptionsColumn.FixedWidth = true;
            this.gridColumn_BH_Start.Tag = "%Start";
            this.gridColumn_BH_Start.Visible = true;
            this.gridColumn_BH_Start.VisibleIndex = 5;
            this.gridColumn_BH_Start.Width = 140;
            // 
            // gridColumn_BH_Stop
            // 
            this.gridColumn_BH_Stop.Caption = "Stop";
            this.gridColumn_BH_Stop.DisplayFormat.FormatString = "  {0:dd/MM/yy   hh:mm}";
            this.gridColumn_BH_Stop.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_BH_Stop.FieldName = "Stop";
            this.gridColumn_BH_Stop.Name = "gridColumn_BH_Stop";
            this.gridColumn_BH_Stop.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BH_Stop.OptionsColumn.FixedWidth = true;
            this.gridColumn_BH_Stop.Tag = "%Stop";
            this.gridColumn_BH_Stop.Visible = true;
            this.gridColumn_BH_Stop.VisibleIndex = 6;
            this.gridColumn_BH_Stop.Width = 140;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1066, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Size = new System.Drawing.Size(1066, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1066, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // frmSiteConsole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 461);
            this.Controls.Add(this.gridSITE);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSiteConsole";
            this.Text = "Site Console";
            ((System.ComponentModel.ISupportInitialize)(this.gridSITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
