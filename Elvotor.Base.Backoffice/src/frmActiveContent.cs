/*
 * Builds a dashboard form with six sections: reminders, a yearly income and expense chart,
 * statistics, chosen stock items, and open balances per supplier and per customer. Each section's
 * Load method starts a worker thread for its SQL and pumps DoEvents until that worker ends, so the
 * sections refresh one after another. Workers lock the form instance and share data only through
 * DataTable fields. Reminder workers edit one table that is bound once, while the other workers
 * swap in a new table that the Load method then binds. Prepare runs before any load, and LoadAll
 * runs on Load, on each activation and on a restarted timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Summary;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using MRG.Controls.UI;

using Elvotor.Forms;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Base.Document;

using S = Elvotor.Data.PxSQL;
using D = Elvotor.Data.PxData;
using F = Elvotor.Util.PxFile;

namespace Elvotor.Base.Backoffice
{
	/// <summary>
	/// All worker methods lock this same instance, so the form object is the single lock that
	/// guards every table field below. All control access stays on the UI thread in the Load
	/// methods and handlers.
	/// </summary>
	public class frmActiveContent : XtraForm
	{
        /// <summary>
        /// Matches the Elapsed handler's signature so timer_Elapsed can pass itself to Invoke.
        /// </summary>
        private delegate void timer_ElapsedDelegate(object sender, ElapsedEventArgs e);  
        /// <summary>
        /// Built in CreateSettingButton from the constructor and shown by sbSetting_Click. It is
        /// null until the constructor has reached CreateSettingButton.
        /// </summary>
        private PopupMenu popupMenu;
        /// <summary>
        /// One worker per section. Each is replaced by a new Thread on every load, since a thread
        /// that has finished cannot be started again.
        /// </summary>
        Thread thread_InventoryToReorder, thread_UnappliedGoodsTransfer, thread_QuoteInDecision, thread_OverdueInvoices, thread_BillsToPay, thread_Inventory, thread_SuppliersToPay, thread_CustomersToReceive, thread_Statistics, thread_IncomeExpense; 
        /// <summary>
        /// Guards LoadAll against re-entry while DoEvents runs inside a load.
        /// </summary>
        private bool loadInProcess = false;
        /// <summary>
        /// Created once and bound to gridReminder in Prepare. The reminder workers remove and add
        /// rows in this same instance, so the binding never has to change.
        /// </summary>
        DataTable tableReminder         = new DataTable();
        /// <summary>
        /// Each Inventory run assigns a fresh table to this field. LoadInventory binds whatever
        /// instance the field holds once its wait ends, which is the empty initial table only if no
        /// worker has ever replaced it.
        /// </summary>
        DataTable tableInventory        = new DataTable();
        /// <summary>
        /// Replaced by each SuppliersToPay run and bound by LoadSuppliersToPay after the worker
        /// ends. Its columns SP_Id, SPName and Amount are what the designer columns bind to.
        /// </summary>
        DataTable tableSuppliersToPay   = new DataTable();
        /// <summary>
        /// Replaced by each CustomersToReceive run and bound by LoadCustomersToReceive after the
        /// worker ends. Its columns are CT_Id, CTName and Amount.
        /// </summary>
        DataTable tableCustomersToReceive = new DataTable();
        /// <summary>
        /// Holds the single row returned by the Statistics query. While this is still the empty
        /// initial table, LoadStatistics leaves the vertical grid unbound.
        /// </summary>
        DataTable tableStatistics = new DataTable();
        /// <summary>
        /// Per-month income totals. IncomeExpense replaces this table and keys it on AMonth, which
        /// LoadIncomeExpense needs for its Rows.Find lookups.
        /// </summary>
        DataTable tableIncome = new DataTable();
        /// <summary>
        /// The expense counterpart of tableIncome. It is filled from the second result set of the
        /// same batch and keyed the same way.
        /// </summary>
        DataTable tableExpense = new DataTable();
        /// <summary>
        /// Created in the constructor and afterwards only started and stopped. It is started at the
        /// end of each LoadAll pass and stopped by a tick, by deactivation and by closing.
        /// </summary>
        System.Timers.Timer timer=null;
        /// <summary>
        /// These numbers are stored in tableReminder's ObjectId column and used in each loader's
        /// Select filter, so each loader removes and replaces only its own category's rows.
        /// Renumbering changes which rows a loader clears.
        /// </summary>
        public enum RemindObject { QuoteInDecision = 0, UnappliedGoodsTransfer = 1, InventoryToReorder = 2, OverdueInvoices = 3, BillsToPay = 4 };        
        
        #region GetAppearanceLanguage
        
        /// <summary>
        /// Applies the current language to captions. It looks up the chart series named Income and
        /// Expense, so it must run after Prepare has created them.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Translates the form's own controls. The calls that follow cover grid column
            // captions, layout item texts and bar items.
            PxAppearanceLanguage.ChangeControlText(this );
            // gridInventory gets no caption call. The designer hides its column headers, so its
            // captions never show.
            PxAppearanceLanguage.ChangeGridColumnCaption(gridReminder);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridSuppliersToPay);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridCustomersToRev);
            // Walks the root group's items, which include the section group titles such as
            // Reminders, Statistics and Suppliers to Pay.
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            // This also reaches the two popup items, because CreateSettingButton created them on
            // barManager in the constructor, before Load runs this method.
            PxAppearanceLanguage.ChangeMenuBarCaption   (barManager);
            // Overrides the title set in the designer with a Thai and English text pair, chosen by
            // the current language.
            this.Text = PxResource.SetText_TH_EN("ตัวเตือนและเนื้อหาการใช้งาน", "Reminders & Active Content");
            // Only the legend text changes. The series names stay Income and Expense, which these
            // lookups and Prepare depend on.
            chartControl.Series["Income"].LegendText  = PxResource.GetStringControls("Income");
            chartControl.Series["Expense"].LegendText = PxResource.GetStringControls("Expense"); 
        }
        
        #endregion
        
        #region Setting Button
        
        /// <summary>
        /// Builds the popup shown by the Setting button. The auto-show item is a check button whose
        /// state is kept in the client profile. The inventory item opens the setting dialog and
        /// reloads only the inventory section, and only when the dialog reports a change.
        /// </summary>
        private void CreateSettingButton()
        {
            // Built once and reused for every click on the Setting button. Items are created on
            // barManager so the popup can host them.
            popupMenu               = new PopupMenu(barManager);
            
            // The caption is a fixed text here. Unlike the inventory item below, this item is
            // given no Tag.
            BarButtonItem barAutoShow = new BarButtonItem(barManager, "Auto show on startup"); 
            // With the check style the item keeps a pressed state, which autoShow_ItemClick reads
            // back through Down and saves.
            barAutoShow.ButtonStyle = BarButtonStyle.Check;
            barAutoShow.ItemClick += autoShow_ItemClick;
            // The initial pressed state mirrors the saved profile value, so an untouched profile
            // shows the item unchecked.
            barAutoShow.Down = GetAutoShowSetting();
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(barAutoShow));
            
            BarButtonItem barInventorySetting = new BarButtonItem(barManager, "InterestingInventory"); 
            barInventorySetting.Tag = "%InterestingInventory";
            // The lambda runs on the UI thread. ShowDialog blocks until the dialog closes, and the
            // reload then runs outside LoadAll, so the loadInProcess flag does not guard it.
            barInventorySetting.ItemClick += (s, e) =>
            {
                frmInterestingInventorySetting frm = new frmInterestingInventorySetting();
                frm.ShowDialog();
                // IsModified is read after the dialog has closed. When nothing changed, the
                // inventory section keeps its current rows until the next timer or activation
                // pass.
                if ( frm.IsModified ){ LoadInventory(); }
            };
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(barInventorySetting));
        }
        
        /// <summary>
        /// Wired to the Setting button in InitializeComponent. The popup it shows holds both the
        /// auto-show and the inventory items.
        /// </summary>
        private void sbSetting_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, which ShowPopup takes, so the menu opens at
            // the cursor rather than anchored to the button.
            this.popupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Static, so the setting can be read without an instance of the form. Reads key
        /// AutoShowOnStartup in section ActiveContent and returns false when the key is absent.
        /// </summary>
        public static bool GetAutoShowSetting()
        {
            // Each call opens the profile file named by F.File.ClientProfile anew, so a value
            // saved by autoShow_ItemClick is seen on the next read.
            AMS.Profile.Xml profile = new AMS.Profile.Xml(F.File.ClientProfile);
            return profile.GetValue("ActiveContent", "AutoShowOnStartup", false);
        }

        /// <summary>
        /// Stores the button's Down state under the same section and key that GetAutoShowSetting
        /// reads.
        /// </summary>
        private void autoShow_ItemClick(object sender, ItemClickEventArgs e)
        {
            AMS.Profile.Xml profile = new AMS.Profile.Xml(F.File.ClientProfile);
            // The cast relies on this handler being attached only to barAutoShow, which is a
            // BarButtonItem.
            profile.SetValue("ActiveContent", "AutoShowOnStartup", (e.Item as BarButtonItem).Down);
        }

        #endregion
        
        #region Construct
		
        /// <summary>
        /// The threads are created here so that the ThreadState checks in the Load methods always
        /// have an object to test. An unstarted thread is not Running, so the first load replaces
        /// each one with a fresh thread and starts it.
        /// </summary>
        public frmActiveContent()
		{
			// Must come first, since every following line touches controls, the layout group or
			// the bar manager that it creates.
			InitializeComponent();
			
			// The profitability group, which holds the income and expense chart, is shown only to
			// users allowed to see cost.
			lcg_Profitability.Visibility = PxHelper.GetLayoutVisibility( PxUser.CurrentUser.CostVisible );
            // Creates popupMenu before any click on the Setting button can reach sbSetting_Click.
            CreateSettingButton();
            
            // Runs before any thread or load, so tableReminder has its columns and key and the
            // chart has its two series before the first worker writes to them.
            Prepare();
            
		    // Each Load method later builds a new Thread on the same method, so the entry point
		    // used here and the one used in the Load method must stay in step.
		    thread_QuoteInDecision       = new Thread(new ThreadStart(Reminders_QuoteInDecision));
		    thread_UnappliedGoodsTransfer   = new Thread(new ThreadStart(Reminders_UnappliedGoodsTransfer));
		    thread_InventoryToReorder    = new Thread(new ThreadStart(Reminders_InventoryToReorder));
		    thread_OverdueInvoices       = new Thread(new ThreadStart(Reminders_OverdueInvoices));
		    thread_BillsToPay            = new Thread(new ThreadStart(Reminders_BillsToPay));
		    thread_Inventory             = new Thread(new ThreadStart(Inventory));
		    thread_SuppliersToPay        = new Thread(new ThreadStart(SuppliersToPay));
		    thread_CustomersToReceive    = new Thread(new ThreadStart(CustomersToReceive));
		    thread_Statistics            = new Thread(new ThreadStart(Statistics));
		    thread_IncomeExpense         = new Thread(new ThreadStart(IncomeExpense));
		    // AutoReset keeps its default, but the handler stops the timer before loading, so
		    // ticks do not pile up while a pass runs.
		    timer = new System.Timers.Timer();
		    // 10,000 ms, that is 10 seconds from the end of one refresh to the start of the next.
		    timer.Interval = 10000;
		    // The timer is wired but not started here. The first LoadAll pass starts it.
		    timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);

            // Each grid gets one Enter handler and one double-click handler. The inventory view's
            // CustomColumnDisplayText handler is attached in InitializeComponent instead.
            viewReminder     .KeyDown                   += viewReminder_KeyDown;
            viewReminder     .DoubleClick               += viewReminder_DoubleClick;
            viewInventory    .KeyDown                   += viewInventory_KeyDown;
            viewInventory    .DoubleClick               += viewInventory_DoubleClick; 
            viewSuppliersToPay  .KeyDown                += viewSuppliersToPay_KeyDown;
            viewSuppliersToPay  .DoubleClick            += viewSuppliersToPay_DoubleClick;
            viewCustomersToRev.KeyDown                  += viewCustomersToRev_KeyDown;
            viewCustomersToRev.DoubleClick              += viewCustomersToRev_DoubleClick; 
            
            // Load sets the texts and does the first refresh. Activated refreshes again each time
            // the form regains focus.
            this.Load               += frmActiveContent_Load;
            // Shown only forces a paint. The data already came from the Load pass.
            this.Shown              += frmActiveContent_Shown;
            // Activated also fires when the form first gets focus, so a second pass can follow the
            // Load pass. If activation arrives while a pass is pumping messages, loadInProcess
            // turns it into a no-op.
            this.Activated          += frmActiveContent_Activated;
            // Stopping here keeps the periodic reload from running while another window is in
            // front.
            this.Deactivate         += frmActiveContent_Deactivate;
            // Closing stops the timer and disposes the form. The instance is not meant to be shown
            // again afterwards.
            this.FormClosed         += frmActiveContent_FormClosed;
		}

        /// <summary>
        /// Language runs before the first load. Prepare has already created the chart series it
        /// renames.
        /// </summary>
        private void frmActiveContent_Load(object sender, EventArgs e)
		{
            GetAppearanceLanguage();
		    LoadAll();
        }
        
        /// <summary>
        /// Wired to Shown in the constructor. It fires once, after Load has finished.
        /// </summary>
        private void frmActiveContent_Shown(object sender, EventArgs e)
        {
            // Paints the form right away so it appears before any further work.
            Update();
        }
        
        /// <summary>
        /// Any return of focus triggers a full reload, and LoadAll restarts the timer at its end.
        /// </summary>
        private void frmActiveContent_Activated(object sender, EventArgs e)
        {
            LoadAll();
        }
        
        /// <summary>
        /// Automatic refresh runs only while the form is active. On reactivation, LoadAll reloads
        /// at once and restarts the timer.
        /// </summary>
        private void frmActiveContent_Deactivate(object sender, EventArgs e)
        {
            // The timer stays stopped until the next LoadAll. A tick already queued for the UI
            // thread can still run one pass, which starts the timer again at its end.
            timer.Stop();
        }
        
        /// <summary>
        /// Handles both user and programmatic closes.
        /// </summary>
        private void frmActiveContent_FormClosed(object sender, FormClosedEventArgs e)
        {
		    // Stopped before disposing so the timer raises no further ticks for this form.
		    timer.Stop();
            // Disposing here releases the grids, chart and bar manager with the form.
            Dispose();
        }
        
        #endregion
        
        #region Prepare order
        /// <summary>
        /// Builds the runtime structure the loaders rely on: tableReminder's columns and key, the
        /// statistics rows and the two chart series. It runs once, from the constructor, before any
        /// load.
        /// </summary>
        private void Prepare()
        {
            // Reminders
            
            tableReminder.Columns.AddRange(new DataColumn[] {
                    new DataColumn("ObjectId", typeof( System.Int32)), 
                    new DataColumn("ObjectName", typeof(System.String)), 
                    new DataColumn("Id", typeof(System.Int64)), 
                    new DataColumn("Name", typeof(System.String)), 
                    new DataColumn("Type", typeof(System.String)), 
                    new DataColumn("Description", typeof( System.String)), 
                    new DataColumn("Date", typeof(System.DateTime)), 
                    new DataColumn("Amount", typeof(System.Decimal))} );

            // The key (ObjectId, Id) lets the same document or product Id appear under different
            // categories, but a repeated Id within one category makes Rows.Add throw. The loaders
            // catch that and keep the first row. For example, an invoice joined to two
            // billing-note lines in the overdue query shows only once.
            tableReminder.PrimaryKey = new DataColumn[] { tableReminder.Columns["ObjectId"], tableReminder.Columns["Id"] };
         
            // Bound once here. The reminder workers change rows of this same table, so later
            // passes never rebind gridReminder.
            gridReminder.DataSource = tableReminder;

            // Month is 1 to 12 and the name arrays are zero-based, so January reads element 0. The
            // name is taken once, so the captions keep this month's name even if the form stays
            // open into the next month, while the figures follow today's date on every load.
            string monthName = PxResource.SetText_TH_EN(PxDate.monthFullNameTH[DateTime.Today.Month - 1], PxDate.monthFullNameEN[DateTime.Today.Month - 1]);

            // Statistics 
            vGridControlStatistics.Rows.Clear();
            // One repository item is shared by all four rows, so a change to its format changes
            // every statistics value.
            RepositoryItemTextEdit repositoryItemDisplayStatistics = new RepositoryItemTextEdit();
            repositoryItemDisplayStatistics.DisplayFormat.FormatType= DevExpress.Utils.FormatType.Numeric;
            // Whole numbers with thousands separators and two trailing spaces, so 12345 shows as
            // "12,345  ".
            repositoryItemDisplayStatistics.DisplayFormat.FormatString = "#,##0  ";

            // The four rows are created in code because Rows.Clear dropped the designer's five
            // rows, which had no field names.
            DevExpress.XtraVerticalGrid.Rows.EditorRow erNewCustomer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            DevExpress.XtraVerticalGrid.Rows.EditorRow erTotalCustomer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            DevExpress.XtraVerticalGrid.Rows.EditorRow erInvoice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            DevExpress.XtraVerticalGrid.Rows.EditorRow erPOSTransactions= new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            
            // Rows.Clear above drops the rows placed in the designer. The AddRange order is the
            // display order. Each row's FieldName must match a column alias of the Statistics
            // query.
            vGridControlStatistics.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { 
                erInvoice,
                erPOSTransactions,
                erNewCustomer,
                erTotalCustomer
            });
            
            // Caption and FieldName pair each row with one query column. This row shows
            // NoInvoices, the count of this month's AR_HS documents.
            erInvoice.Properties.Caption    = PxResource.SetText_TH_EN("ใบกำกับ เดือน" + monthName, "Invoices of " + monthName );
            erInvoice.Properties.FieldName  = "NoInvoices";
            erInvoice.Properties.RowEdit    = repositoryItemDisplayStatistics;
            // The fixed 22-pixel height with resizing off keeps the rows evenly spaced in the
            // single-record view.
            erInvoice .Height = 22;
            erInvoice .OptionsRow.AllowSize = false;
            
            // This caption carries no month name, but the query still limits the POS count to the
            // current month.
            erPOSTransactions.Properties.Caption    = PxResource.SetText_TH_EN("ใบกำกับพอส", "POS Transactions" );
            erPOSTransactions.Properties.FieldName  = "NoPOSTransactions";
            erPOSTransactions.Properties.RowEdit = repositoryItemDisplayStatistics;
            erPOSTransactions.Height = 22;
            erPOSTransactions.OptionsRow.AllowSize = false;

            // New customers are counted for the month named in the caption, by the date of each
            // customer's first sale.
            erNewCustomer.Properties.Caption    = PxResource.SetText_TH_EN("ลูกค้าใหม่ เดือน" + monthName, "New Customer of " + monthName );
            erNewCustomer.Properties.FieldName  = "NewCustomer";
            erNewCustomer.Properties.RowEdit    = repositoryItemDisplayStatistics;
            erNewCustomer.Height = 22;
            erNewCustomer.OptionsRow.AllowSize = false;

            // This row has no month in its caption. Its query counts MAS_CT across all branches,
            // not only the user's branch.
            erTotalCustomer.Properties.Caption  = PxResource.SetText_TH_EN("ลูกค้าทั้งหมด", "Total Customer" );
            erTotalCustomer.Properties.FieldName= "TotalCustomer";
            erTotalCustomer.Properties.RowEdit  = repositoryItemDisplayStatistics;
            erTotalCustomer.Height = 22;
            erTotalCustomer.OptionsRow.AllowSize = false;

            // Income vs. Expense
            
            Series seriesIncome = new Series("Income", ViewType.Bar);
            // Both are bar series, so each month shows an income bar and an expense bar side by
            // side.
            Series seriesExpense = new Series("Expense", ViewType.Bar);
            // Labels are hidden, so the currency format and the argument-and-value view set below
            // take effect only if labels are turned on.
            seriesIncome .LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            seriesExpense.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            
            // NumericFormat.Currency formats label values with the current culture's currency
            // settings.
            seriesIncome .Label.PointOptions.ValueNumericOptions.Format  = NumericFormat.Currency;
            seriesExpense.Label.PointOptions.ValueNumericOptions.Format  = NumericFormat.Currency;

            // Metro is a palette built into the chart library. It gives the two series distinct
            // colours.
            chartControl.PaletteName    = "Metro";     
            // Series.Clear drops the two designer series. Income is added before Expense:
            // LoadIncomeExpense reads the series by index, and GetAppearanceLanguage reads them by
            // these names.
            chartControl.Series.Clear();
                  
            chartControl.Series.AddRange(new Series[] { seriesIncome, seriesExpense});
            
            seriesIncome .Label.PointOptions.PointView = PointView.ArgumentAndValues;
            seriesExpense.Label.PointOptions.PointView = PointView.ArgumentAndValues;
        }
        #endregion

		#region LoadAll

		/// <summary>
		/// System.Timers.Timer raises Elapsed on a pool thread, so the handler re-invokes itself on
		/// the UI thread before it touches any control. The timer is stopped first so no further
		/// tick arrives while LoadAll runs; LoadAll starts it again when done.
		/// </summary>
		private void timer_Elapsed(object sender, ElapsedEventArgs e)
		{
		    // Invoke is synchronous, so the pool thread waits until the UI thread has finished the
		    // nested call and the whole LoadAll pass.
		    if (this.InvokeRequired)
		    {
			    // Wrapping this same method means the invoked call takes the else branch, since it
			    // then runs on the UI thread.
			    timer_ElapsedDelegate d = new timer_ElapsedDelegate(timer_Elapsed);
                this.Invoke(d, new object[] { sender, e });
		    }
		    else
		    {
                // LoadAll starts the timer again at the end of its pass, whether or not the form
                // is still active.
                timer.Stop();
    		    LoadAll();    
            }
		}
		
	    /// <summary>
	    /// Runs every section load in sequence on the UI thread. The flag stops a second pass from
	    /// starting while one is under way. That can happen because each Load method pumps messages
	    /// with DoEvents, which lets Activated or a queued timer tick call back in. The timer is
	    /// started only after all sections finish, so the next refresh comes 10 seconds after this
	    /// one ends, not on a fixed beat.
	    /// </summary>
	    private void LoadAll()
		{
		    if ( loadInProcess == false )
		    {
			    // Set before any work, so a call that re-enters during DoEvents sees true and
			    // returns at once.
			    loadInProcess = true;
                // Update paints any invalidated parts of the form before the first worker starts.
                Update();
                // Sections load in this fixed order, reminders first and the chart last. Each call
                // returns only after its own worker has ended.
                LoadReminders();
                LoadInventory();
                LoadSuppliersToPay();
                LoadCustomersToReceive();
                LoadStatistics();
                LoadIncomeExpense();
                // Because Start follows all six loads, a slow query lengthens the gap between
                // refreshes instead of queueing ticks.
                timer.Start();
                loadInProcess = false;
            }
		}

        #endregion
        
        #region Reminders
        
        /// <summary>
        /// Refreshes the reminder grid. Data updates on the view are suspended while the workers
        /// rewrite tableReminder. Afterwards the focused row handle is put back only if it still
        /// points at a data row. It is a position, not an item, so after a reload it may land on a
        /// different reminder.
        /// </summary>
        private void LoadReminders()
        {
            // The handle is read before the data update begins, so it reflects the row the user
            // had focused.
            int fri = viewReminder.FocusedRowHandle;
            // Paired with EndDataUpdate at the end. Until then the view does not react to the row
            // removals and additions in tableReminder.
            viewReminder.BeginDataUpdate();
            // The circle is shown and animated only for the duration of this method. DoEvents
            // inside the wait loops keeps it turning.
            loadingCircle_Reminders.Visible = true;
            loadingCircle_Reminders.Active = true;
            
            // Each category runs its query on a worker thread, but the UI thread then spins on
            // DoEvents until that thread leaves the Running state. So the five categories run one
            // after another, and the loading circle keeps animating meanwhile. A category whose
            // previous thread is still Running is skipped this pass.
            if (thread_QuoteInDecision.ThreadState != ThreadState.Running)
            {
                // A finished Thread cannot be restarted, so a new one is built for each pass.
                thread_QuoteInDecision = new Thread(new ThreadStart(Reminders_QuoteInDecision));
                thread_QuoteInDecision.Start();
            
                // The null test always passes, since the field was just assigned. IsAlive becomes
                // false once the worker returns, ending the loop.
                while (thread_QuoteInDecision != null && thread_QuoteInDecision.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }

            if (thread_UnappliedGoodsTransfer.ThreadState != ThreadState.Running)
            {
                thread_UnappliedGoodsTransfer = new Thread(new ThreadStart(Reminders_UnappliedGoodsTransfer));
                thread_UnappliedGoodsTransfer.Start();
        
                while (thread_UnappliedGoodsTransfer != null && thread_UnappliedGoodsTransfer.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }
            
            if (thread_InventoryToReorder.ThreadState != ThreadState.Running)
            {
                thread_InventoryToReorder = new Thread(new ThreadStart(Reminders_InventoryToReorder));
                thread_InventoryToReorder.Start();

                while (thread_InventoryToReorder != null && thread_InventoryToReorder.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }

            if (thread_OverdueInvoices.ThreadState != ThreadState.Running)
            {
                thread_OverdueInvoices = new Thread(new ThreadStart(Reminders_OverdueInvoices));
                thread_OverdueInvoices.Start();

                while (thread_OverdueInvoices != null && thread_OverdueInvoices.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }

            if (thread_BillsToPay.ThreadState != ThreadState.Running)
            {
                thread_BillsToPay = new Thread(new ThreadStart(Reminders_BillsToPay));
                thread_BillsToPay.Start();

                while (thread_BillsToPay != null && thread_BillsToPay.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }
            
            // The circle is switched off only after all five categories have finished or been
            // skipped.
            loadingCircle_Reminders.Active = false;
            loadingCircle_Reminders.Visible = false;
            // Ending the update makes the view regroup and redraw from tableReminder's rows in one
            // step.
            viewReminder.EndDataUpdate();
            // IsDataRow rejects group row handles and handles past the end, so if the list shrank,
            // focus stays where the grid put it.
            if ( viewReminder.IsDataRow(fri) ){ viewReminder.FocusedRowHandle = fri;}
        }

        /// <summary>
        /// Worker for open quotes. It touches tableReminder and the database but no control, and
        /// runs on its own thread under the shared lock.
        /// </summary>
        private void Reminders_QuoteInDecision()
        {
            // Every loader locks the same form instance, so no two sections do their table work at
            // the same time, even when their threads overlap.
            lock (this)
            {
                // BeginLoadData suspends notifications, index maintenance and constraints for the
                // removals. EndLoadData restores them before the adds, so the key check is active
                // for Rows.Add below.
                tableReminder.BeginLoadData();     
                // Clears only this category's rows before reloading. Rows of the other categories
                // stay until their own loaders run.
                DataRow[] drs = tableReminder.Select("ObjectId = " + (int)RemindObject.QuoteInDecision);
                // Removal walks the array that Select returned, so changing Rows does not disturb
                // the loop.
                for ( int i=0; i<drs.Length; i++){ tableReminder.Rows.Remove(drs[i]); }
                tableReminder.EndLoadData();     

                // Only quotes of the current user's branch with QTStatus 0 are listed.
                string sqlString = @"
                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @"
                SELECT Id DocId, DocNo, DocDate, CT_Company, Net FROM DOC_AR_QT WHERE BH_Id = @BH_Id AND QTStatus = " + 0;
                
                // A new database helper per call. Each worker opens its own reader.
                PxDb db           = new PxDb();
                SqlDataReader dr  = db.GetSqlDataReader(sqlString);
                
                // With no rows the loop is skipped and the category ends up empty, so its group
                // disappears from the grid.
                if ( dr.HasRows )
                {
                    while ( dr.Read() )
                    {
                        DataRow newRow = tableReminder.NewRow();
                        newRow["ObjectId"]    = (int)RemindObject.QuoteInDecision;
                        // ObjectName is the column the grid groups and sorts by, so this fixed
                        // text becomes the group caption.
                        newRow["ObjectName"]  = "Quote in Decision";
                        newRow["Id"]          = dr["DocId"];
                        // The grid shows Name, Description, Date and Amount. ObjectId, ObjectName
                        // and Type are not visible columns.
                        newRow["Name"]        = dr["DocNo"].ToString();
                        newRow["Date"]        = dr["DocDate"];
                        newRow["Description"] = dr["CT_Company"];
                        // Net is stored as Amount, which the grid shows with two decimals.
                        newRow["Amount"]      = dr["Net"];
                        
                        // Rows.Add throws when (ObjectId, Id) is already present; the duplicate is
                        // dropped and reading goes on.
                        try
                        {
                            tableReminder.Rows.Add(newRow);
                        }
                        catch {}
                    }
                }
                // The reader is closed inside the lock, after the last Read, so the lock covers
                // the whole query.
                dr.Close();
            }
        }
        
        /// <summary>
        /// Worker for goods transfers that are not yet applied. It sets Type on each row so
        /// Reminders_OpenItem can tell an outgoing transfer from an incoming one.
        /// </summary>
        private void Reminders_UnappliedGoodsTransfer()
        {
            lock (this)
            {
                tableReminder.BeginLoadData();     
                DataRow[] drs = tableReminder.Select("ObjectId = " + (int)RemindObject.UnappliedGoodsTransfer);
                for ( int i=0; i<drs.Length; i++){ tableReminder.Rows.Remove(drs[i]); }
                tableReminder.EndLoadData();     
                
                // One DOC_ST_ST row carries both the sending and the receiving side. The first
                // SELECT returns transfer-outs of this branch. The second returns transfer-ins
                // whose receiving branch is this one, read from the _TR columns. UNION ALL names
                // the columns after the first SELECT, so the reader sees DocType, DPCode and
                // DocDate for both halves, and DocType tells them apart. A document that is both
                // an unapplied out and an unapplied in for this branch yields two rows with the
                // same DocId, and only the first survives the key.
                string sqlString = @"
                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @"
                DECLARE @Unapplied int = " + 0 + @"

                SELECT  Id DocId, DocNo, DocType, DPCode, DocDate, Qty FROM DOC_ST_ST WHERE DocType = 'ST_TO' AND DocStatus = @Unapplied AND BH_Id = @BH_Id
                UNION   ALL 
                SELECT  Id DocId, DocNo, DocType_TR, DPCode_TR, DocDate_TR, Qty FROM DOC_ST_ST WHERE DocType_TR = 'ST_TI' AND DocStatus_TR = @Unapplied AND BH_Id_TR = @BH_Id
                ";
                
                PxDb db           = new PxDb();
                SqlDataReader dr  = db.GetSqlDataReader(sqlString);
                
                if ( dr.HasRows )
                {
                    while ( dr.Read() )
                    {
                        DataRow newRow = tableReminder.NewRow();
                        newRow["ObjectId"]    = (int)RemindObject.UnappliedGoodsTransfer;
                        newRow["ObjectName"]  = "Unapplied Goods Transfer";
                        newRow["Id"]          = dr["DocId"];
                        // Type is not a visible grid column. Reminders_OpenItem is its only
                        // reader, comparing it with DocTypes.ST_TO and DocTypes.ST_TI.
                        newRow["Type"]        = dr["DocType"];
                        newRow["Name"]        = dr["DocNo"].ToString();
                        newRow["Date"]        = dr["DocDate"];
                        // The description comes from the document parameters of DPCode in the
                        // current language. Transfer reminders leave Amount empty.
                        Document.DocParams docParams = new Document.DocParams( dr["DPCode"].ToString() );
                        newRow["Description"] = docParams.GetDocDescByCurrentLanguage();
                        
                        try
                        {
                            tableReminder.Rows.Add(newRow);
                        }
                        catch {}
                    }
                }
                // Closed after all rows are read, before the lock is released.
                dr.Close();

            }
        }

        /// <summary>
        /// Worker for products at or below their reorder level. Its rows carry product data rather
        /// than document data.
        /// </summary>
        private void Reminders_InventoryToReorder()
        {
            lock (this)
            {
                tableReminder.BeginLoadData();     
                DataRow[] drs = tableReminder.Select("ObjectId = " + (int)RemindObject.InventoryToReorder);
                for ( int i=0; i<drs.Length; i++){ tableReminder.Rows.Remove(drs[i]); }
                tableReminder.EndLoadData();     
                
                // sp_Rep_ReorderPoint fills @Table for every warehouse of the branch. The final
                // SELECT folds these into one line per product, converting each quantity by its
                // UMRatio first. For example, 3 of a unit with ratio 12 plus 5 of a unit with
                // ratio 1 give 3 × 12 + 5 × 1 = 41.
                string sqlString = @"
                DECLARE	@Table TABLE(
	                MP_Id		int,
	                WH_Id		int,
	                UM_Id		int,
	                UMRatio		decimal(19,6),
	                MinQty		decimal(19,6),
	                MaxQty		decimal(19,6),
	                ROPQty		decimal(19,6),
	                UM_Id_Ord	decimal(19,6),
	                OrdQty		decimal(19,6),
	                In_Stock	decimal(19,6),
	                On_Ordered	decimal(19,6),
	                BalQty		decimal(19,6),
	                MPCode		varchar(20),
	                TMPName		varchar(100),
	                EMPName		varchar(100),
	                MPType		int,
	                Vatable		bit,
	                SP_Id		int,
	                TSPName		varchar(100),
	                ESPName		varchar(100),
	                TUMName		varchar(20),
	                EUMName		varchar(20),
	                BC_Id		int,
	                BCCode		varchar(20),
	                ListPrice	decimal(19,6))

                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @"
                DECLARE @TableWH_Id TableTypeWH_Id
                INSERT	@TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id = @BH_Id

                INSERT	@Table
                EXEC    [sp_Rep_ReorderPoint] @TableWH_Id
                
                SELECT	MP_Id, MPCode, TMPName, SUM(BalQty*UMRatio) BalQty, SUM(OrdQty*UMRatio) OrdQty FROM @Table GROUP BY MP_Id, MPCode, TMPName ORDER BY MPCode
                ";
                
                PxDb db           = new PxDb();
                SqlDataReader dr  = db.GetSqlDataReader(sqlString);
                
                if ( dr.HasRows )
                {
                    while ( dr.Read() )
                    {
                        DataRow newRow = tableReminder.NewRow();
                        // Rows of this category carry only Id, Name and Description, so the Date
                        // and Amount cells stay empty in the grid.
                        newRow["ObjectId"]    = (int)RemindObject.InventoryToReorder;
                        newRow["ObjectName"]  = "Inventory to Reorder";
                        // Id holds the product id here, not a document id. Opening this category
                        // ignores it and shows the reorder form instead.
                        newRow["Id"]          = dr["MP_Id"];
                        // The product code in brackets comes before the name, so code A01 with
                        // name Rope gives "[A01] Rope".
                        newRow["Name"]        = "["+dr["MPCode"].ToString()+"] " + dr["TMPName"].ToString();
                        // #,##0.#### prints up to four decimals and drops trailing zeros, so
                        // 1234.5 shows as 1,234.5. Date and Amount stay empty for this category.
                        newRow["Description"] = "Current: " + String.Format("{0:#,##0.####}", PxConvert.ToDecimal(dr["BalQty"])) + " to reorder: " + String.Format("{0:#,##0.####}", PxConvert.ToDecimal(dr["OrdQty"]));

                        try
                        {
                            tableReminder.Rows.Add(newRow);
                        }
                        catch {}
                    }
                }
                dr.Close();
            }
        }
        
        /// <summary>
        /// Worker for receivable documents that are due and still unpaid.
        /// </summary>
        private void Reminders_OverdueInvoices()
        {
            lock (this)
            {
                tableReminder.BeginLoadData();     
                DataRow[] drs = tableReminder.Select("ObjectId = " + (int)RemindObject.OverdueInvoices);
                for ( int i=0; i<drs.Length; i++){ tableReminder.Rows.Remove(drs[i]); }
                tableReminder.EndLoadData();     
                
                // UnpaidAmount depends on the document type. For AR_HS and AR_DR it is Net -
                // PaidAmount, so Net 500 with 200 paid leaves 300. For AR_SR it is -(Net +
                // PaidAmount). Only AR_HS on credit and AR_SR or AR_DR with RdebtMethod 1 are
                // considered, and DocStatus 0 and -1 are left out. The due date is the billing
                // note's DueDate when the document is on one, else the document's own DueDate. If
                // both are null, ISNULL falls back to @Today, so such a document counts as due
                // whenever its unpaid amount is not 0. Rows without a billing note have a null
                // BI.DueDate and sort first.
                string sqlString = @"
                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @"
                DECLARE @Today date = " + S.ToDate( DateTime.Today ) + @"
     
                SELECT	P.Id DocId, P.DocNo, P.DueDate, P.DocType, P.DPCode, P.Net, CT.TCTName
                FROM
	                (	
	                SELECT	Id,DocNo,DocDate,DocType,DPCode,BH_Id,CT_Id,DueDate,DocStatus,Remark,VatType,VatRate,Total,VatAmt,Net,PaidAmount,
		                CASE 
			                WHEN DocType = 'AR_HS' THEN Net-PaidAmount 
			                WHEN DocType = 'AR_SR' THEN -(Net+PaidAmount)
			                WHEN DocType = 'AR_DR' THEN Net-PaidAmount 
		                END	UnpaidAmount
                		
	                FROM	DOC_AR_AR
	                WHERE	(
		                (DocType = 'AR_HS' AND IsCredit = 'True') OR
		                (DocType = 'AR_SR' AND RdebtMethod = 1) OR	--ReduceAtPayments 
		                (DocType = 'AR_DR' AND RdebtMethod = 1)		--KeepAtPayments 
	                )
		                AND
		                DocStatus NOT IN (0,-1) AND BH_Id = @BH_Id
                )	P
                	
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = P.BH_Id
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = P.CT_Id
                        LEFT OUTER JOIN DOC_AR_BI_I	BI_I ON BI_I.AR_DocId = P.Id
                        LEFT OUTER JOIN DOC_AR_BI	BI   ON BI.Id = BI_I.DocId
                        
                WHERE	(ISNULL(ISNULL(BI.DueDate,P.DueDate),@Today) <= @Today) AND UnpaidAmount <> 0 
                ORDER BY BI.DueDate
                ";
                
                PxDb db           = new PxDb();
                SqlDataReader dr  = db.GetSqlDataReader(sqlString);
                
                if ( dr.HasRows )
                {
                    while ( dr.Read() )
                    {
                        DataRow newRow = tableReminder.NewRow();
                        newRow["ObjectId"]    = (int)RemindObject.OverdueInvoices;
                        newRow["ObjectName"]  = "Overdue Invoices";
                        newRow["Id"]          = dr["DocId"];
                        // Type feeds Reminders_OpenItem, which opens AR_HS, AR_SR or AR_DR through
                        // their own document classes.
                        newRow["Type"]        = dr["DocType"];
                        newRow["Name"]        = dr["DocNo"].ToString();
                        // The cell shows the document's own DueDate, even when the query filtered
                        // on the billing note's due date.
                        newRow["Date"]        = dr["DueDate"];
                        newRow["Description"] = dr["TCTName"];
                        // Amount shows the document's Net, not the UnpaidAmount the query filtered
                        // on.
                        newRow["Amount"]      = dr["Net"];
                        
                        try
                        {
                            tableReminder.Rows.Add(newRow);
                        }
                        catch {}
                    }
                }
                dr.Close();
            }
        }
        
        /// <summary>
        /// Worker for payable documents that are still unpaid.
        /// </summary>
        private void Reminders_BillsToPay()
        {
            lock (this)
            {
                tableReminder.BeginLoadData();     
                DataRow[] drs = tableReminder.Select("ObjectId = " + (int)RemindObject.BillsToPay);
                for ( int i=0; i<drs.Length; i++){ tableReminder.Rows.Remove(drs[i]); }
                tableReminder.EndLoadData();     
                
                // The same document rules as the overdue-invoice query, on the payable side
                // (AP_HP, AP_GR, AP_CP). There is no due-date condition, though: every bill with a
                // non-zero unpaid amount is listed, due or not.
                string sqlString = @"
                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @" 
         
                SELECT	P.Id DocId, P.DocNo, P.DueDate, P.DocType, P.DPCode, P.Net, SP.TSPName 
                FROM
	                (	
	                SELECT	Id,DocNo,DocDate,DocType,DPCode,BH_Id,SP_Id,BillNo,DueDate,DocStatus,Remark,VatType,VatRate,Total,VatAmt,Net,PaidAmount,
		                CASE 
			                WHEN DocType = 'AP_HP' THEN Net-PaidAmount 
			                WHEN DocType = 'AP_GR' THEN -(Net+PaidAmount)
			                WHEN DocType = 'AP_CP' THEN Net-PaidAmount 
		                END	UnpaidAmount
                		
	                FROM	DOC_AP_AP
	                WHERE	(
		                (DocType = 'AP_HP' AND IsCredit = 'True') OR
		                (DocType = 'AP_GR' AND RdebtMethod = 1) OR	--ReduceAtPayments 
		                (DocType = 'AP_CP' AND RdebtMethod = 1)		--KeepAtPayments 
	                )
		                AND
		                DocStatus NOT IN (0,-1) AND BH_Id = @BH_Id
                )	P
                	
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = P.BH_Id
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = P.SP_Id
                        LEFT OUTER JOIN DOC_AP_BR_I	BR_I ON BR_I.AP_DocId = P.Id
                        LEFT OUTER JOIN DOC_AP_BR	BR   ON BR.Id = BR_I.DocId
                        
                WHERE	UnpaidAmount <> 0  
                ORDER BY BR.DueDate
                ";
                
                PxDb db           = new PxDb();
                SqlDataReader dr  = db.GetSqlDataReader(sqlString);
                
                if ( dr.HasRows )
                {
                    while ( dr.Read() )
                    {
                        DataRow newRow = tableReminder.NewRow();
                        newRow["ObjectId"]    = (int)RemindObject.BillsToPay;
                        newRow["ObjectName"]  = "Bills to Pay";
                        newRow["Id"]          = dr["DocId"];
                        newRow["Type"]        = dr["DocType"];
                        newRow["Name"]        = dr["DocNo"].ToString();
                        // As with overdue invoices, the cell shows the document's DueDate, while
                        // rows are ordered by the DueDate of the DOC_AP_BR document they are on.
                        newRow["Date"]        = dr["DueDate"];
                        newRow["Description"] = dr["TSPName"];
                        newRow["Amount"]      = dr["Net"];

                        try
                        {
                            tableReminder.Rows.Add(newRow);
                        }
                        catch {}
                    }
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Opens the document behind the focused reminder. The category picks the document class,
        /// and where one category mixes types, the Type column picks among them. A type not listed
        /// here opens nothing. A document is opened only when it reports Created.
        /// </summary>
        private void Reminders_OpenItem()
        {
            
            // The ColumnView base type is enough here, because only focused-row and cell access
            // are needed.
            ColumnView view     = viewReminder;
            int fri             = view.FocusedRowHandle;
            // Group rows fail IsDataRow, so Enter or a double-click on a group header opens
            // nothing.
            if ( !view.IsDataRow( fri )){ return; }

            // ObjectId is unboxed as int and cast to the enum, so it must hold one of the values
            // the workers stored.
            RemindObject remindObject = (RemindObject) (int) view.GetRowCellValue(fri, "ObjectId");
            if (remindObject == RemindObject.QuoteInDecision)
            {
                // Id is an Int64 column in tableReminder, so ToInt64 reads it without narrowing.
                long bhDocId = PxConvert.ToInt64( view.GetRowCellValue(fri, "Id") );
                Garmenix.Document.PxDocAR_QT doc = new Garmenix.Document.PxDocAR_QT(bhDocId);
                if (doc.Created) { doc.OpenDoc(); }
            }
            else if (remindObject == RemindObject.UnappliedGoodsTransfer)
            {
                long bhDocId = PxConvert.ToInt64( view.GetRowCellValue(fri, "Id") );
                // The value is compared with the DocTypes constants. A Type that matches neither
                // branch opens nothing.
                string docType = view.GetRowCellValue(fri, "Type").ToString();
                if (docType == DocTypes.ST_TO)
                {
                    Garmenix.Document.PxDocST_TO doc = new Garmenix.Document.PxDocST_TO(bhDocId);
                    if (doc.Created) { doc.OpenDoc(); }
                }
                else if (docType == DocTypes.ST_TI )
                {
                    Garmenix.Document.PxDocST_TI doc = new Garmenix.Document.PxDocST_TI(bhDocId);
                    if ( doc.Created){ doc.OpenDoc(); }
                }
            }
            else if (remindObject == RemindObject.InventoryToReorder)
            {
                // All reorder reminders open the same reorder form, whichever row was chosen.
                Garmenix.Document.frmReorderItems frm = new Garmenix.Document.frmReorderItems();
                // Show is modeless, so the dashboard stays usable while the reorder form is open.
                frm.Show();
            }
            else if (remindObject == RemindObject.OverdueInvoices )
            {
                long bhDocId = PxConvert.ToInt64( view.GetRowCellValue(fri, "Id") );
                // Only the three types the overdue query can return are handled here.
                string docType = view.GetRowCellValue(fri, "Type").ToString();
                if ( docType == DocTypes.AR_HS )
                {
                    Garmenix.Document.PxDocAR_HS doc = new Garmenix.Document.PxDocAR_HS(bhDocId);
                    if (doc.Created) { doc.OpenDoc(); }
                }
                else if ( docType == DocTypes.AR_SR )
                {
                    Garmenix.Document.PxDocAR_SR doc = new Garmenix.Document.PxDocAR_SR(bhDocId);                        
                    if ( doc.Created){ doc.OpenDoc(); }
                }
                else if ( docType == DocTypes.AR_DR )
                {
                    Garmenix.Document.PxDocAR_DR doc = new Garmenix.Document.PxDocAR_DR(bhDocId);
                    if ( doc.Created){ doc.OpenDoc(); }
                }
            }
            else if (remindObject == RemindObject.BillsToPay)
            {
                long bhDocId = PxConvert.ToInt64( view.GetRowCellValue(fri, "Id") );
                // Mirrors the overdue branch for the three payable types returned by the bills
                // query.
                string docType = view.GetRowCellValue(fri, "Type").ToString();
                if ( docType == DocTypes.AP_HP )
                {
                    Garmenix.Document.PxDocAP_HP doc = new Garmenix.Document.PxDocAP_HP(bhDocId);
                    if (doc.Created) { doc.OpenDoc(); }
                }
                else if ( docType == DocTypes.AP_GR )
                {
                    Garmenix.Document.PxDocAP_GR doc = new Garmenix.Document.PxDocAP_GR(bhDocId);                        
                    if ( doc.Created){ doc.OpenDoc(); }
                }
                else if ( docType == DocTypes.AP_CP )
                {
                    Garmenix.Document.PxDocAP_CP doc = new Garmenix.Document.PxDocAP_CP(bhDocId);
                    if ( doc.Created){ doc.OpenDoc(); }
                }
            }
            
        }

        /// <summary>
        /// Only Enter is handled. Other keys keep the view's default behaviour.
        /// </summary>
        private void viewReminder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Reminders_OpenItem();
            }
        }

        private void viewReminder_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on a data cell opens an item. Double-clicks on a group row, a
            // header or empty space open nothing.
            GridHitInfo hitInfo = viewReminder.CalcHitInfo(gridReminder.PointToClient(MousePosition));
            // PointToClient turns the screen cursor position into grid coordinates, which
            // CalcHitInfo expects.
            if (hitInfo.InRowCell)
            {
                Reminders_OpenItem();
            }
        }
        #endregion
        
        #region Inventory
        
        /// <summary>
        /// Inventory() assigns a new DataTable to tableInventory on each run. The grid still holds
        /// the old table, so DataSource is set again once the worker has finished. The focused row
        /// is restored by position, as in LoadReminders.
        /// </summary>
        private void LoadInventory()
        {
            int fri = viewInventory.FocusedRowHandle;
            viewInventory.BeginDataUpdate();
            loadingCircle_Inventory.Visible = true;
            loadingCircle_Inventory.Active = true;
            
            // If the previous worker is still running, no new one is started and the table
            // currently held is bound again unchanged.
            if (thread_Inventory.ThreadState != ThreadState.Running) 
            { 
                thread_Inventory = new Thread(new ThreadStart(Inventory));
                thread_Inventory.Start();
                
                while (thread_Inventory != null && thread_Inventory.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }    

            // Binding happens here on the UI thread after the wait. The worker itself never
            // touches the grid.
            gridInventory.DataSource = tableInventory;
            
            loadingCircle_Inventory.Active = false;
            loadingCircle_Inventory.Visible = false;
            viewInventory.EndDataUpdate();
            if ( viewInventory.IsDataRow(fri) ){ viewInventory.FocusedRowHandle = fri;}
        }

        /// <summary>
        /// Worker for the inventory section. The product list comes from the table that the setting
        /// dialog edits, so edits show after the next reload.
        /// </summary>
        private void Inventory()
        {
            lock (this)
            {
                string sqlString;
                PxDb db = new PxDb();
                // dataQuery returns a whole DataTable, whereas the reminder workers read row by
                // row through a reader.
                PxData dataQuery = new PxData(db);
                // The products come from MAS_MP_AT, the list the InterestingInventory setting
                // edits, and are returned in its RowOrder. sp_StockCardProcessPartialPending is
                // run for those products before tv_StockBalance is read across all warehouses of
                // the branch. Bal_Qty is split into whole big units and the remainder: with
                // Bal_Qty 27 and UM_Id_BU_UMRatio 12, Bal_Qty_BU is 2 and Bal_Qty_SU is 3. With no
                // big unit, or a ratio of 0 or less, Bal_Qty_BU is 0 and Bal_Qty_SU holds the
                // whole quantity. Picture is the first non-null picture of the product.
                sqlString = @" 

                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @" 
                
	            DECLARE	@TableWH_Id TableTypeWH_Id
	            INSERT	@TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id = @BH_Id
            	
	            DECLARE	@TableMP_Id TableTypeMP_Id 
	            INSERT	@TableMP_Id SELECT MP_Id FROM MAS_MP_AT
            	 
                EXEC    sp_StockCardProcessPartialPending @TableMP_Id

	            DECLARE @Table TABLE
	            (
		            WH_Id		    int,
		            MP_Id		    int,
		            Bal_Qty		    decimal(19,6),
		            Bal_UnitPrice	decimal(19,6),
		            Bal_Val		    decimal(19,6)
	            )
             
	            INSERT	@Table
	            SELECT	* FROM	tv_StockBalance( NULL, @TableWH_Id, @TableMP_Id )
            	

	            SELECT	P.MP_Id, MP.MPCode, MP.TMPName MPName, P.Bal_Qty, BU.TLUName BUName, SU.TLUName SUName, 
		            CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Cast(Bal_Qty / P.UM_Id_BU_UMRatio as int) ELSE 0	END Bal_Qty_BU,
		            CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Bal_Qty % P.UM_Id_BU_UMRatio ELSE Bal_Qty	END Bal_Qty_SU,
		            (SELECT TOP 1 PX.Picture FROM MAS_MP_PX PX WHERE PX.MP_Id = P.MP_Id AND PX.Picture IS NOT NULL) Picture
	            FROM	
	            (
			            SELECT	T.MP_Id, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio, MP.UM_Id_SU, 
					            SUM(Bal_Qty) Bal_Qty, SUM(Bal_Val) Bal_Val
			            FROM @Table T	LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id 
							            LEFT OUTER JOIN MAS_LU UM_SU ON UM_SU.Id = MP.UM_Id_SU
							            LEFT OUTER JOIN MAS_LU UM_BU ON UM_BU.Id = MP.UM_Id_BU  
			            GROUP	BY T.MP_Id, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio, MP.UM_Id_SU
	            )	P 
		            LEFT OUTER JOIN MAS_MP MP ON MP.Id = P.MP_Id
		            LEFT OUTER JOIN MAS_LU BU ON BU.Id = P.UM_Id_BU
		            LEFT OUTER JOIN MAS_LU SU ON SU.Id = P.UM_Id_SU		
		            
                    , MAS_MP_AT A 
		        WHERE A.MP_Id = P.MP_Id 

	            ORDER BY A.RowOrder
                ";
                // The whole batch runs in one call. The stock-card procedure executes before the
                // balance read within that batch, so the balances reflect its processing.
                tableInventory = dataQuery.GetDataTable(sqlString);
            }
        }
        
        private void Inventory_OpenItem()
        {
            ColumnView view     = viewInventory;
            int fri             = view.FocusedRowHandle;
            if ( !view.IsDataRow( fri )){ return; }
            // MP_Id is a hidden column in the view, but GetRowCellValue still reads it from the
            // bound row.
            int mpId = PxConvert.ToInt32( view.GetRowCellValue(fri, "MP_Id") );
            // Product, supplier and customer rows each open through their own PxBaseMas entry,
            // using the id read from the hidden column.
            PxBaseMas.Product.OpenItem(mpId);
        }
        
        private void viewInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Inventory_OpenItem();
            }
        }

        private void viewInventory_DoubleClick(object sender, EventArgs e)
        {
            // Same hit test as the reminder grid: only a double-click on a cell opens the product.
            GridHitInfo hitInfo = viewInventory.CalcHitInfo(gridInventory.PointToClient(MousePosition));
            if (hitInfo.InRowCell)
            {
                Inventory_OpenItem();
            }
        }
        
        /// <summary>
        /// Shows each split quantity followed by its unit name, so 2 with BUName Box shows as "2
        /// Box". A zero or negative part shows blank. An item with 3 loose units and no full big
        /// unit therefore shows only the small-unit column.
        /// </summary>
        private void viewInventory_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The event fires for every column. Only the two split-quantity columns are rewritten,
            // and all others keep their default text.
            int rowHandle = e.RowHandle;
            
            if (e.Column.FieldName == "Bal_Qty_BU")
            {
                object buName = viewInventory.GetRowCellValue(rowHandle, "BUName");
                // The row's raw value is tested rather than e.Value, with PxConvert turning it
                // into a decimal for the comparison.
                decimal Bal_Qty_BU = PxConvert.ToDecimal(viewInventory.GetRowCellValue(rowHandle, "Bal_Qty_BU"));
                if (Bal_Qty_BU > 0)
                {
                    // Spaces inside a custom numeric format are literal, so the trailing space in
                    // {0:#,##0.#### } separates the number from the unit name appended after it.
                    e.DisplayText = string.Format("{0:#,##0.#### }" + buName.ToString(), e.Value);
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }
            else if (e.Column.FieldName == "Bal_Qty_SU")
            {
                object suName = viewInventory.GetRowCellValue(rowHandle, "SUName");
                decimal Bal_Qty_SU = PxConvert.ToDecimal(viewInventory.GetRowCellValue(rowHandle, "Bal_Qty_SU"));
                if (Bal_Qty_SU > 0)
                {
                    // The small-unit text gets two extra trailing spaces after the unit name,
                    // padding it from the cell's right edge.
                    e.DisplayText = string.Format("{0:#,##0.#### }" + suName.ToString()+"  ", e.Value);
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }
        }
        #endregion
        
        #region Suppliers to Pay
        /// <summary>
        /// Same pattern as LoadInventory: the worker assigns a new table, and it is bound once the
        /// wait ends. This section shows no loading circle.
        /// </summary>
        private void LoadSuppliersToPay()
        {
            
            // The focused row handle is saved, as in the other sections, so the same position can
            // be refocused after rebinding.
            int fri = viewSuppliersToPay.FocusedRowHandle;
            viewSuppliersToPay.BeginDataUpdate();

            // Skipped while the previous worker is still Running. The current table is then bound
            // again unchanged.
            if ( thread_SuppliersToPay.ThreadState != ThreadState.Running) 
            { 
                thread_SuppliersToPay = new Thread(new ThreadStart(SuppliersToPay));
                thread_SuppliersToPay.Start();
                
                while (thread_SuppliersToPay != null && thread_SuppliersToPay.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }    

            // Designer columns bind by FieldName, so the query aliases SP_Id, SPName and Amount
            // must keep these names.
            gridSuppliersToPay.DataSource = tableSuppliersToPay;
            
            viewSuppliersToPay.EndDataUpdate();
            if ( viewSuppliersToPay.IsDataRow(fri) ){ viewSuppliersToPay.FocusedRowHandle = fri;}
        }
        
        /// <summary>
        /// Totals the Net of open payable documents per supplier, with AP_GR counted as negative. A
        /// bill of 1,000 and an AP_GR of 200 for the same supplier give 800. A document counts as
        /// open while Net - PaidAmount is not 0, but the sum uses its full Net. Suppliers whose
        /// total comes to 0 are dropped by HAVING.
        /// </summary>
        private void SuppliersToPay()
        {
            // Holding the shared lock keeps this query's table work from overlapping any other
            // section's worker.
            lock (this)
            {
                string sqlString;
                PxDb db = new PxDb();
                PxData dataQuery = new PxData(db);
                // The results are grouped per branch and supplier, and the branch filter leaves a
                // single branch, so each supplier appears once, ordered by name.
                sqlString = @"
                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @" 
                                
	            SELECT	P.SP_Id, TSPName SPName, SUM(P.Amount) Amount
                FROM	
                    (	
                    SELECT	BH_Id, SP_Id, CASE WHEN DocType = 'AP_GR' THEN -Net ELSE Net END Amount                		
                    FROM	DOC_AP_AP                    
                    WHERE	(
                                (DocType = 'AP_HP' AND IsCredit = 'True') OR
                                (DocType = 'AP_GR' AND RdebtMethod = 1) OR	--ReduceAtPayments 
                                (DocType = 'AP_CP' AND RdebtMethod = 1)		--KeepAtPayments 
                            )
                            AND
                            DocStatus NOT IN (0,-1) AND Net-PaidAmount <> 0 AND BH_Id = @BH_Id
                    )	P
                        LEFT OUTER JOIN 
                        (
                            SELECT	BH_Id, SP_Id, COUNT(*) DocCount FROM DOC_AP_AP
                            WHERE	DocStatus NOT IN (0,-1) AND Net-PaidAmount <> 0 AND BH_Id = @BH_Id
                            GROUP	BY BH_Id, SP_Id
                        )	
                        DC	ON DC.BH_Id = P.BH_Id AND DC.SP_Id = P.SP_Id
                        
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = P.BH_Id
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = P.SP_Id

                GROUP	BY P.BH_Id, P.SP_Id, DC.DocCount, BH.TBHName, SP.SPCode, SP.TSPName 
                HAVING	SUM(P.Amount) <> 0
                ORDER   BY BH.TBHName, P.BH_Id, SP.TSPName, P.SP_Id 
                ";
                // The new table replaces the field. The grid shows its Amount with two decimals,
                // as set in the designer.
                tableSuppliersToPay= dataQuery.GetDataTable(sqlString);
            }
        }
        
        /// <summary>
        /// Opens the supplier master record for the focused row, read from the hidden SP_Id column.
        /// </summary>
        private void SuppliersToPay_OpenItem()
        {
            ColumnView view     = viewSuppliersToPay;
            int fri             = view.FocusedRowHandle;
            if ( !view.IsDataRow( fri )){ return; }
            int spId = PxConvert.ToInt32( view.GetRowCellValue(fri, "SP_Id") );
            PxBaseMas.Supplier.OpenItem(spId);

        }
        private void viewSuppliersToPay_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SuppliersToPay_OpenItem();
            }
        }

        private void viewSuppliersToPay_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = viewSuppliersToPay.CalcHitInfo(gridSuppliersToPay.PointToClient(MousePosition));
            if (hitInfo.InRowCell)
            {
                SuppliersToPay_OpenItem();
            }
        }
        
        #endregion
        
        #region Customers to Receive        
        
        /// <summary>
        /// Same shape as LoadSuppliersToPay: save focus, wait for the worker, rebind, restore
        /// focus.
        /// </summary>
        private void LoadCustomersToReceive()
        {
            
            int fri = viewCustomersToRev.FocusedRowHandle;
            viewCustomersToRev.BeginDataUpdate();

            if ( thread_CustomersToReceive.ThreadState != ThreadState.Running) 
            { 
                thread_CustomersToReceive = new Thread(new ThreadStart(CustomersToReceive));
                thread_CustomersToReceive.Start();
                
                while (thread_CustomersToReceive != null && thread_CustomersToReceive.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }    

            // CTName here is the CT_Company text stored on the documents, not the name held in the
            // customer master.
            gridCustomersToRev.DataSource = tableCustomersToReceive;
            
            viewCustomersToRev.EndDataUpdate();
            if ( viewCustomersToRev.IsDataRow(fri) ){ viewCustomersToRev.FocusedRowHandle = fri;}
        }
        
        /// <summary>
        /// Worker for the customer balances. It runs under the shared lock and replaces
        /// tableCustomersToReceive.
        /// </summary>
        private void CustomersToReceive()
        {
            lock (this)
            {
                string sqlString;
                PxDb db = new PxDb();
                PxData dataQuery = new PxData(db);
                // Mirrors the supplier query on the receivable side, with AR_SR counted as
                // negative. It groups by CT_Id and by the CT_Company text stored on each document.
                // A customer whose documents carry different company texts therefore gets one row
                // per text.
                sqlString = @"
                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @" 
                                
                SELECT	P.CT_Id, CT_Company CTName, SUM(P.Amount) Amount
                FROM	
                    (	
                    SELECT	BH_Id, CT_Id, CT_Company, CASE WHEN DocType = 'AR_SR' THEN -Net ELSE Net END Amount                		
                    FROM	DOC_AR_AR                    
                    WHERE	(
                                (DocType = 'AR_HS' AND IsCredit = 'True') OR
                                (DocType = 'AR_SR' AND RdebtMethod = 1) OR	--ReduceAtPayments 
                                (DocType = 'AR_DR' AND RdebtMethod = 1)		--KeepAtPayments 
                            )
                            AND
                            DocStatus NOT IN (0,-1) AND Net-PaidAmount <> 0 AND BH_Id = @BH_Id
                    )	P
                        LEFT OUTER JOIN 
                        (
                            SELECT	BH_Id, CT_Id, COUNT(*) DocCount FROM DOC_AR_AR
                            WHERE	DocStatus NOT IN (0,-1) AND Net-PaidAmount <> 0 AND BH_Id = @BH_Id  
                            GROUP	BY BH_Id, CT_Id
                        )	
                        DC	ON DC.BH_Id = P.BH_Id AND DC.CT_Id = P.CT_Id
                        
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = P.BH_Id
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = P.CT_Id

                GROUP	BY P.CT_Id, CT_Company

                HAVING	SUM(P.Amount) <> 0

                ORDER BY CT_Company 

                ";
                // The new table replaces the field and is bound by LoadCustomersToReceive once
                // this worker ends.
                tableCustomersToReceive= dataQuery.GetDataTable(sqlString);
            }
        }
        
        private void CustomersToReceive_OpenItem()
        {
            ColumnView view     = viewCustomersToRev;
            int fri             = view.FocusedRowHandle;
            if ( !view.IsDataRow( fri )){ return; }
            // When one customer is split over several rows by company text, each of those rows
            // opens the same master record.
            int ctId = PxConvert.ToInt32( view.GetRowCellValue(fri, "CT_Id") );
            PxBaseMas.Customer.OpenItem(ctId);

        }
        
        private void viewCustomersToRev_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CustomersToReceive_OpenItem();
            }
        }

        private void viewCustomersToRev_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = viewCustomersToRev.CalcHitInfo(gridCustomersToRev.PointToClient(MousePosition));
            if (hitInfo.InRowCell)
            {
                CustomersToReceive_OpenItem();
            }
        }

        #endregion  
        
        #region Statistics 
        /// <summary>
        /// Refreshes the single-record statistics card from tableStatistics.
        /// </summary>
        private void LoadStatistics()
        {
            
            vGridControlStatistics.BeginDataUpdate();
            
            // The rows are the same four objects on every pass, so the saved focused row can be
            // put back after rebinding.
            DevExpress.XtraVerticalGrid.Rows.BaseRow fri = this.vGridControlStatistics.FocusedRow;

            if ( thread_Statistics.ThreadState != ThreadState.Running) 
            { 
                thread_Statistics = new Thread(new ThreadStart(Statistics));
                thread_Statistics.Start();
                
                while (thread_Statistics != null && thread_Statistics.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }
            
            // The grid is bound only when the query returned its single row. The POS row is hidden
            // for a month with no POS transactions.
            if ( tableStatistics.Rows.Count > 0 )
            {
                
                // Visibility is decided again on each pass, so the POS row reappears as soon as a
                // POS sale is recorded in the month.
                vGridControlStatistics.Rows.GetRowByFieldName("NoPOSTransactions").Visible = PxConvert.ToInt32( tableStatistics.Rows[0]["NoPOSTransactions"] ) > 0 ;
         
                // The editor rows keep their FieldNames, so they attach to the columns of the
                // newly returned table.
                vGridControlStatistics.DataSource = tableStatistics;
                
                vGridControlStatistics.EndDataUpdate();
                
                vGridControlStatistics.FocusedRow = fri;
            }
        }

        /// <summary>
        /// Worker for the statistics card. It runs under the shared lock and replaces
        /// tableStatistics.
        /// </summary>
        private void Statistics()
        {
            lock (this)
            {
                string sqlString;
                PxDb db = new PxDb();
                PxData dataQuery = new PxData(db);
                // Month bounds are taken from today's date on every load, so the figures roll over
                // at month end. NewCustomer counts customers whose earliest AR_HS invoice or
                // earliest POS sale with AbbStatus N falls in this month; the two earliest dates
                // are taken separately, one per source. UNION removes identical (CT_Id, date)
                // pairs, and COUNT(DISTINCT) then counts each customer once. TotalCustomer is one
                // less than the number of MAS_CT rows. NoPOSTransactions counts only AbbType S.
                sqlString = @"
                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @"  
                DECLARE @SDate date = " + S.ToDate( PxDate.FirstDayOfMonth(DateTime.Today) ) + @"
                DECLARE @EDate date = " + S.ToDate( PxDate.LastDayOfMonth(DateTime.Today) ) + @"

                SELECT	(
			                SELECT COUNT(DISTINCT CT_Id) 
			                FROM 
			                (
				                SELECT CT_Id, MIN(DocDate) FirstInvoice FROM DOC_AR_AR WHERE BH_Id = @BH_Id AND DocType = 'AR_HS' AND DocStatus NOT IN (0,-1) GROUP BY CT_Id
				                UNION 
				                SELECT CT_Id, MIN(AbbDate) FirstInvoice FROM POS_PT WHERE BH_Id = @BH_Id AND AbbStatus = 'N' GROUP BY CT_Id
			                )	P
			                WHERE	FirstInvoice BETWEEN @SDate AND @EDate
		                )	NewCustomer
		                ,
		                (	
			                SELECT COUNT(*)-1 FROM MAS_CT	
		                )   TotalCustomer 
                        ,
                        (        
                            SELECT COUNT(*) FROM DOC_AR_AR 
                            WHERE BH_Id = @BH_Id AND DocType = 'AR_HS' AND DocStatus NOT IN (0,-1) AND DocDate BETWEEN  @SDate AND @EDate
                        )   NoInvoices 
                        ,
				        (   
                            SELECT COUNT(*) FROM POS_PT WHERE BH_Id = @BH_Id AND AbbStatus = 'N' AND AbbType = 'S' AND AbbDate BETWEEN  @SDate AND @EDate
                        )   NoPOSTransactions 

                ";
                // The batch is one SELECT of four scalar subqueries, so the result has exactly one
                // row with one column per editor row.
                tableStatistics = dataQuery.GetDataTable(sqlString);
                
            }
        }
        
        #endregion  
        
        #region Income vs. Expense
        
        
        /// <summary>
        /// Unlike the other sections, no focus or loading circle is handled. The chart is cleared
        /// and refilled in full on each pass.
        /// </summary>
        private void LoadIncomeExpense()
        {
            if ( thread_IncomeExpense.ThreadState != ThreadState.Running) 
            { 
                thread_IncomeExpense = new Thread(new ThreadStart(IncomeExpense));
                thread_IncomeExpense.Start();
                
                while (thread_IncomeExpense != null && thread_IncomeExpense.IsAlive)
                {System.Windows.Forms.Application.DoEvents();}
            }
            
            // Index 0 is Income and index 1 is Expense, the order in which Prepare adds them.
            Series seriesIncome = chartControl.Series[0];
            Series seriesExpense = chartControl.Series[1];
            
            // BeginUpdate defers redrawing while 24 points are removed and re-added.
            chartControl.Series.BeginUpdate();
            seriesIncome .Points.Clear();
            seriesExpense.Points.Clear();
            
            // Adds one point per month to both series, so the axis always shows twelve months. A
            // month missing from the result is plotted as 0, since new double[1] holds a single 0.
            // Find(i + 1) is used because MONTH() returns 1 to 12.
            for ( int i=0; i<12; i++){
                
                // The same month name is the argument for both series, which pairs the income and
                // expense bars under one label.
                string monthName = PxResource.SetText_TH_EN(PxDate.monthShortNameTH[i], PxDate.monthShortNameEN[i]);
                // If tableIncome holds only AMonth 3 with Val 1500, March plots 1500 and the other
                // eleven months plot 0.
                DataRow drIncome = tableIncome.Rows.Find(i+1);
                // Val is converted to double, the value type SeriesPoint takes.
                if ( drIncome != null ){seriesIncome.Points.Add(new SeriesPoint(monthName, new double[] { PxConvert.ToDouble(drIncome["Val"]) }));}else{seriesIncome.Points.Add(new SeriesPoint(monthName, new double[1]));}
                DataRow drExpense= tableExpense.Rows.Find(i+1);
                if ( drExpense != null ){seriesExpense.Points.Add(new SeriesPoint(monthName, new double[] { PxConvert.ToDouble(drExpense["Val"]) }));}else{seriesExpense.Points.Add(new SeriesPoint(monthName, new double[1]));}
            }
            
            chartControl.Series.EndUpdate();
            // Refresh repaints the chart at once with the new points.
            chartControl.Refresh();
            

        }

        /// <summary>
        /// Worker for the chart. It runs both yearly queries in one batch and replaces tableIncome
        /// and tableExpense.
        /// </summary>
        private void IncomeExpense()
        {
            lock (this)
            {
                string sqlString;
                PxDb db = new PxDb();
                PxData dataQuery = new PxData(db);
                // Income sums Val for the current calendar year over POS sales with AbbStatus N
                // and over AR_HS, AR_DR, AR_SR and DOC_AR_OI documents. Expense does the same over
                // AP_HP, AP_CP, AP_GR and DOC_AP_OE. Values are added as stored, with no sign
                // change by document type. Each part is summed per date first, then per month.
                sqlString = @"
                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @"  
                DECLARE @SDate date = " + S.ToDate( PxDate.FirstDayOfYear(DateTime.Today) ) + @"
                DECLARE @EDate date = " + S.ToDate( PxDate.LastDayOfYear(DateTime.Today) ) + @" 

                -- Income --

                SELECT	AMonth, SUM(Val) Val
                FROM
                (
                    (SELECT	MONTH(H.AbbDate) AMonth, SUM(H.Val) Val FROM POS_PT    H WHERE H.AbbStatus = 'N'   AND H.BH_Id = @BH_Id AND H.AbbDate BETWEEN @SDate AND @EDate GROUP BY H.AbbDate)
                            UNION	ALL
                    (SELECT	MONTH(H.DocDate) AMonth, SUM(H.Val) Val FROM DOC_AR_AR H WHERE H.DocType = 'AR_HS' AND H.DocStatus NOT IN (0,-1) AND H.BH_Id = @BH_Id AND H.DocDate BETWEEN @SDate AND @EDate GROUP BY H.DocDate)
                            UNION	ALL
                    (SELECT	MONTH(H.DocDate) AMonth, SUM(H.Val) Val FROM DOC_AR_AR H WHERE H.DocType = 'AR_DR' AND H.DocStatus NOT IN (0,-1) AND H.BH_Id = @BH_Id AND H.DocDate BETWEEN @SDate AND @EDate GROUP BY H.DocDate)
                            UNION	ALL                                                                                                                                    
                    (SELECT	MONTH(H.DocDate) AMonth, SUM(H.Val) Val FROM DOC_AR_AR H WHERE H.DocType = 'AR_SR' AND H.DocStatus NOT IN (0,-1) AND H.BH_Id = @BH_Id AND H.DocDate BETWEEN @SDate AND @EDate GROUP BY H.DocDate)
                            UNION	ALL                                                                                                                                    
                    (SELECT MONTH(H.DocDate) AMonth, SUM(H.Val) Val FROM DOC_AR_OI H WHERE H.DocStatus NOT IN (0,-1) AND H.BH_Id = @BH_Id AND H.DocDate BETWEEN @SDate AND @EDate GROUP BY H.DocDate)
                )	P			
                GROUP	BY	AMonth	 

                -- Expense --

                SELECT	AMonth, SUM(Val) Val
                FROM
                (
                    (SELECT	MONTH(H.DocDate) AMonth, SUM(H.Val) Val FROM DOC_AP_AP H WHERE H.DocType = 'AP_HP' AND H.DocStatus NOT IN (0,-1) AND H.BH_Id = @BH_Id AND H.DocDate BETWEEN @SDate AND @EDate GROUP BY H.DocDate)
                            UNION	ALL                                                                                                                                    
                    (SELECT	MONTH(H.DocDate) AMonth, SUM(H.Val) Val FROM DOC_AP_AP H WHERE H.DocType = 'AP_CP' AND H.DocStatus NOT IN (0,-1) AND H.BH_Id = @BH_Id AND H.DocDate BETWEEN @SDate AND @EDate GROUP BY H.DocDate)
                            UNION	ALL                                                                                                                                     
                    (SELECT	MONTH(H.DocDate) AMonth, SUM(H.Val) Val FROM DOC_AP_AP H WHERE H.DocType = 'AP_GR' AND H.DocStatus NOT IN (0,-1) AND H.BH_Id = @BH_Id AND H.DocDate BETWEEN @SDate AND @EDate GROUP BY H.DocDate)
                            UNION	ALL                                                                                                                                    
                    (SELECT MONTH(H.DocDate) AMonth, SUM(H.Val) Val FROM DOC_AP_OE H WHERE H.DocStatus NOT IN (0,-1) AND H.BH_Id = @BH_Id AND H.DocDate BETWEEN @SDate AND @EDate GROUP BY H.DocDate)
                )	P			
                GROUP	BY	AMonth	 
                ";
                // The batch returns two result sets, income first and expense second.
                DataSet ds=dataQuery.GetDataSet(sqlString);
                // The table order follows the order of the two SELECTs in the batch. Swapping them
                // would swap the series' data.
                tableIncome = ds.Tables[0];
                tableExpense= ds.Tables[1];
                
                // AMonth is made the key so LoadIncomeExpense can look months up with Rows.Find.
                tableIncome .PrimaryKey = new DataColumn[] { tableIncome .Columns["AMonth"] };
                // GROUP BY AMonth gives each month at most one row per result, so the key cannot
                // collide.
                tableExpense.PrimaryKey = new DataColumn[] { tableExpense.Columns["AMonth"] };
                
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and Dispose goes straight
        /// to the base call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// The group holding the chart. The constructor sets its visibility from the user's cost
        /// permission.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Profitability;
        private DevExpress.XtraGrid.GridControl gridReminder;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReminder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RM_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RM_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RM_Date;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RM_Amount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridCustomersToRev;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomersToRev;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.GridControl gridSuppliersToPay;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSuppliersToPay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RM_ObjectId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RM_ObjectName;
        /// <summary>
        /// Only the reminders and inventory sections switch their loading circles on. The other
        /// sections show no progress indicator.
        /// </summary>
        private MRG.Controls.UI.LoadingCircle loadingCircle_Reminders;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RM_Type;
        /// <summary>
        /// The Setting button in the bottom panel. Its click opens the whole settings popup, not
        /// only the inventory setting.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbInventorySetting;
        private DevExpress.XtraGrid.GridControl gridInventory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInventory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IV_Picture;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IV_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IV_MPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IV_Bal_Qty_BU;
        private MRG.Controls.UI.LoadingCircle loadingCircle_Inventory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IV_Bal_Qty_SU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IV_BUName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IV_SUName;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IV_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// A single-record vertical grid. The designer's rows are cleared and replaced in Prepare.
        /// </summary>
        private DevExpress.XtraVerticalGrid.VGridControl vGridControlStatistics;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        /// <summary>
        /// Hosts the popup menu items. No bars are docked, so the four dock controls have zero
        /// size.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// Reached through Dispose() in frmActiveContent_FormClosed as well as through normal form
        /// teardown. base.Dispose runs either way.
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
        /// Designer layout. Prepare replaces its two chart series and its five statistics rows at
        /// runtime, and the constructor sets lcg_Profitability's visibility after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.vGridControlStatistics = new DevExpress.XtraVerticalGrid.VGridControl();
            this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.gridInventory = new DevExpress.XtraGrid.GridControl();
            this.viewInventory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_IV_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IV_Picture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn_IV_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IV_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IV_Bal_Qty_BU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IV_Bal_Qty_SU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IV_BUName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IV_SUName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.loadingCircle_Inventory = new MRG.Controls.UI.LoadingCircle();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.loadingCircle_Reminders = new MRG.Controls.UI.LoadingCircle();
            this.gridCustomersToRev = new DevExpress.XtraGrid.GridControl();
            this.viewCustomersToRev = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridSuppliersToPay = new DevExpress.XtraGrid.GridControl();
            this.viewSuppliersToPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridReminder = new DevExpress.XtraGrid.GridControl();
            this.viewReminder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_RM_ObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RM_ObjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RM_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RM_Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RM_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RM_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RM_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_Profitability = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbInventorySetting = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomersToRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomersToRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSuppliersToPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSuppliersToPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Profitability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.vGridControlStatistics);
            this.layoutControl1.Controls.Add(this.gridInventory);
            this.layoutControl1.Controls.Add(this.panelControl3);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridCustomersToRev);
            this.layoutControl1.Controls.Add(this.gridSuppliersToPay);
            this.layoutControl1.Controls.Add(this.gridReminder);
            this.layoutControl1.Controls.Add(this.chartControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1039, 722);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // vGridControlStatistics
            // 
            this.vGridControlStatistics.Appearance.FocusedRecord.ForeColor = System.Drawing.Color.Black;
            this.vGridControlStatistics.Appearance.FocusedRecord.Options.UseForeColor = true;
            this.vGridControlStatistics.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.vGridControlStatistics.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControlStatistics.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridControlStatistics.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControlStatistics.Location = new System.Drawing.Point(718, 43);
            this.vGridControlStatistics.Name = "vGridControlStatistics";
            this.vGridControlStatistics.OptionsBehavior.Editable = false;
            this.vGridControlStatistics.OptionsView.MaxRowAutoHeight = 24;
            this.vGridControlStatistics.OptionsView.ShowFocusedFrame = false;
            this.vGridControlStatistics.OptionsView.ShowVertLines = false;
            this.vGridControlStatistics.RecordWidth = 64;
            this.vGridControlStatistics.RowHeaderWidth = 136;
            this.vGridControlStatistics.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow4,
            this.editorRow1,
            this.editorRow2,
            this.editorRow3,
            this.editorRow5});
            this.vGridControlStatistics.Size = new System.Drawing.Size(297, 221);
            this.vGridControlStatistics.TabIndex = 13;
            // 
            // editorRow4
            // 
            this.editorRow4.Name = "editorRow4";
            // 
            // editorRow1
            // 
            this.editorRow1.Name = "editorRow1";
            // 
            // editorRow2
            // 
            this.editorRow2.Name = "editorRow2";
            // 
            // editorRow3
            // 
            this.editorRow3.Name = "editorRow3";
            // 
            // editorRow5
            // 
            this.editorRow5.Name = "editorRow5";
            // 
            // gridInventory
            // 
            this.gridInventory.Location = new System.Drawing.Point(19, 463);
            this.gridInventory.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridInventory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridInventory.LookAndFeel.UseWindowsXPTheme = true;
            this.gridInventory.MainView = this.viewInventory;
            this.gridInventory.Name = "gridInventory";
            this.gridInventory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridInventory.Size = new System.Drawing.Size(676, 225);
            this.gridInventory.TabIndex = 12;
            this.gridInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInventory});
            // 
            // viewInventory
            // 
            this.viewInventory.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.viewInventory.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewInventory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewInventory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_IV_MP_Id,
            this.gridColumn_IV_Picture,
            this.gridColumn_IV_MPCode,
            this.gridColumn_IV_MPName,
            this.gridColumn_IV_Bal_Qty_BU,
            this.gridColumn_IV_Bal_Qty_SU,
            this.gridColumn_IV_BUName,
            this.gridColumn_IV_SUName});
            this.viewInventory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewInventory.GridControl = this.gridInventory;
            this.viewInventory.Name = "viewInventory";
            this.viewInventory.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewInventory.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewInventory.OptionsBehavior.Editable = false;
            this.viewInventory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewInventory.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewInventory.OptionsView.ShowColumnHeaders = false;
            this.viewInventory.OptionsView.ShowGroupPanel = false;
            this.viewInventory.OptionsView.ShowIndicator = false;
            this.viewInventory.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewInventory.RowHeight = 54;
            this.viewInventory.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewInventory_CustomColumnDisplayText);
            // 
            // gridColumn_IV_MP_Id
            // 
            this.gridColumn_IV_MP_Id.Caption = "MP_Id";
            this.gridColumn_IV_MP_Id.FieldName = "MP_Id";
            this.gridColumn_IV_MP_Id.Name = "gridColumn_IV_MP_Id";
            // 
            // gridColumn_IV_Picture
            // 
            this.gridColumn_IV_Picture.Caption = "Picture";
            this.gridColumn_IV_Picture.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn_IV_Picture.FieldName = "Picture";
            this.gridColumn_IV_Picture.Name = "gridColumn_IV_Picture";
            this.gridColumn_IV_Picture.Visible = true;
            this.gridColumn_IV_Picture.VisibleIndex = 0;
            this.gridColumn_IV_Picture.Width = 118;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            this.repositoryItemPictureEdit1.ShowMenu = false;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // gridColumn_IV_MPCode
            // 
            this.gridColumn_IV_MPCode.Caption = "MPCode";
            this.gridColumn_IV_MPCode.FieldName = "MPCode";
            this.gridColumn_IV_MPCode.Name = "gridColumn_IV_MPCode";
            this.gridColumn_IV_MPCode.Width = 91;
            // 
            // gridColumn_IV_MPName
            // 
            this.gridColumn_IV_MPName.Caption = "MPName";
            this.gridColumn_IV_MPName.FieldName = "MPName";
            this.gridColumn_IV_MPName.Name = "gridColumn_IV_MPName";
            this.gridColumn_IV_MPName.Visible = true;
            this.gridColumn_IV_MPName.VisibleIndex = 1;
            this.gridColumn_IV_MPName.Width = 230;
            // 
            // gridColumn_IV_Bal_Qty_BU
            // 
            this.gridColumn_IV_Bal_Qty_BU.Caption = "Bal_Qty_BU";
            this.gridColumn_IV_Bal_Qty_BU.FieldName = "Bal_Qty_BU";
            this.gridColumn_IV_Bal_Qty_BU.Name = "gridColumn_IV_Bal_Qty_BU";
            this.gridColumn_IV_Bal_Qty_BU.Visible = true;
            this.gridColumn_IV_Bal_Qty_BU.VisibleIndex = 2;
            this.gridColumn_IV_Bal_Qty_BU.Width = 100;
            // 
            // gridColumn_IV_Bal_Qty_SU
            // 
            this.gridColumn_IV_Bal_Qty_SU.Caption = "Bal_Qty_SU";
            this.gridColumn_IV_Bal_Qty_SU.FieldName = "Bal_Qty_SU";
            this.gridColumn_IV_Bal_Qty_SU.Name = "gridColumn_IV_Bal_Qty_SU";
            this.gridColumn_IV_Bal_Qty_SU.Visible = true;
            this.gridColumn_IV_Bal_Qty_SU.VisibleIndex = 3;
            this.gridColumn_IV_Bal_Qty_SU.Width = 100;
            // 
            // gridColumn_IV_BUName
            // 
            this.gridColumn_IV_BUName.Caption = "BUName";
            this.gridColumn_IV_BUName.FieldName = "BUName";
            this.gridColumn_IV_BUName.Name = "gridColumn_IV_BUName";
            // 
            // gridColumn_IV_SUName
            // 
            this.gridColumn_IV_SUName.Caption = "SUName";
            this.gridColumn_IV_SUName.FieldName = "SUName";
            this.gridColumn_IV_SUName.Name = "gridColumn_IV_SUName";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.loadingCircle_Inventory);
            this.panelControl3.Location = new System.Drawing.Point(19, 692);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(676, 22);
            this.panelControl3.TabIndex = 11;
            // 
            // loadingCircle_Inventory
            // 
            this.loadingCircle_Inventory.Active = false;
            this.loadingCircle_Inventory.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle_Inventory.Dock = System.Windows.Forms.DockStyle.Left;
            this.loadingCircle_Inventory.InnerCircleRadius = 6;
            this.loadingCircle_Inventory.Location = new System.Drawing.Point(0, 0);
            this.loadingCircle_Inventory.Name = "loadingCircle_Inventory";
            this.loadingCircle_Inventory.NumberSpoke = 9;
            this.loadingCircle_Inventory.OuterCircleRadius = 7;
            this.loadingCircle_Inventory.RotationSpeed = 120;
            this.loadingCircle_Inventory.Size = new System.Drawing.Size(31, 22);
            this.loadingCircle_Inventory.SpokeThickness = 4;
            this.loadingCircle_Inventory.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.Firefox;
            this.loadingCircle_Inventory.TabIndex = 1;
            this.loadingCircle_Inventory.Text = "loadingCircle1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Location = new System.Drawing.Point(19, 407);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(676, 22);
            this.panelControl2.TabIndex = 10;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.loadingCircle_Reminders);
            this.panelControl1.Location = new System.Drawing.Point(19, 175);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(676, 22);
            this.panelControl1.TabIndex = 9;
            // 
            // loadingCircle_Reminders
            // 
            this.loadingCircle_Reminders.Active = false;
            this.loadingCircle_Reminders.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle_Reminders.Dock = System.Windows.Forms.DockStyle.Left;
            this.loadingCircle_Reminders.InnerCircleRadius = 6;
            this.loadingCircle_Reminders.Location = new System.Drawing.Point(0, 0);
            this.loadingCircle_Reminders.Name = "loadingCircle_Reminders";
            this.loadingCircle_Reminders.NumberSpoke = 9;
            this.loadingCircle_Reminders.OuterCircleRadius = 7;
            this.loadingCircle_Reminders.RotationSpeed = 120;
            this.loadingCircle_Reminders.Size = new System.Drawing.Size(31, 22);
            this.loadingCircle_Reminders.SpokeThickness = 4;
            this.loadingCircle_Reminders.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.Firefox;
            this.loadingCircle_Reminders.TabIndex = 0;
            this.loadingCircle_Reminders.Text = "loadingCircle1";
            // 
            // gridCustomersToRev
            // 
            this.gridCustomersToRev.Location = new System.Drawing.Point(718, 530);
            this.gridCustomersToRev.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridCustomersToRev.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCustomersToRev.LookAndFeel.UseWindowsXPTheme = true;
            this.gridCustomersToRev.MainView = this.viewCustomersToRev;
            this.gridCustomersToRev.Name = "gridCustomersToRev";
            this.gridCustomersToRev.Size = new System.Drawing.Size(297, 177);
            this.gridCustomersToRev.TabIndex = 8;
            this.gridCustomersToRev.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCustomersToRev,
            this.gridView6});
            // 
            // viewCustomersToRev
            // 
            this.viewCustomersToRev.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.viewCustomersToRev.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.viewCustomersToRev.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewCustomersToRev.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewCustomersToRev.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewCustomersToRev.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewCustomersToRev.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewCustomersToRev.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn10});
            this.viewCustomersToRev.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCustomersToRev.GridControl = this.gridCustomersToRev;
            this.viewCustomersToRev.Name = "viewCustomersToRev";
            this.viewCustomersToRev.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCustomersToRev.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCustomersToRev.OptionsBehavior.Editable = false;
            this.viewCustomersToRev.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCustomersToRev.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewCustomersToRev.OptionsView.ShowGroupPanel = false;
            this.viewCustomersToRev.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewCustomersToRev.OptionsView.ShowIndicator = false;
            this.viewCustomersToRev.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "CT_Id";
            this.gridColumn2.FieldName = "CT_Id";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Customers";
            this.gridColumn6.FieldName = "CTName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Tag = "%Customer";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 180;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Amount";
            this.gridColumn10.DisplayFormat.FormatString = "#,##0.00   ";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "Amount";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Tag = "%Amount";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 109;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gridCustomersToRev;
            this.gridView6.Name = "gridView6";
            // 
            // gridSuppliersToPay
            // 
            this.gridSuppliersToPay.Location = new System.Drawing.Point(718, 311);
            this.gridSuppliersToPay.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridSuppliersToPay.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridSuppliersToPay.LookAndFeel.UseWindowsXPTheme = true;
            this.gridSuppliersToPay.MainView = this.viewSuppliersToPay;
            this.gridSuppliersToPay.Name = "gridSuppliersToPay";
            this.gridSuppliersToPay.Size = new System.Drawing.Size(297, 172);
            this.gridSuppliersToPay.TabIndex = 7;
            this.gridSuppliersToPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSuppliersToPay,
            this.gridView4});
            // 
            // viewSuppliersToPay
            // 
            this.viewSuppliersToPay.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.viewSuppliersToPay.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.viewSuppliersToPay.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewSuppliersToPay.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewSuppliersToPay.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewSuppliersToPay.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewSuppliersToPay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewSuppliersToPay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn8});
            this.viewSuppliersToPay.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewSuppliersToPay.GridControl = this.gridSuppliersToPay;
            this.viewSuppliersToPay.Name = "viewSuppliersToPay";
            this.viewSuppliersToPay.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSuppliersToPay.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSuppliersToPay.OptionsBehavior.Editable = false;
            this.viewSuppliersToPay.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewSuppliersToPay.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewSuppliersToPay.OptionsView.ShowGroupPanel = false;
            this.viewSuppliersToPay.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewSuppliersToPay.OptionsView.ShowIndicator = false;
            this.viewSuppliersToPay.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "SP_Id";
            this.gridColumn1.FieldName = "SP_Id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Suppliers";
            this.gridColumn5.FieldName = "SPName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Tag = "%Supplier";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 180;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Amount";
            this.gridColumn8.DisplayFormat.FormatString = "#,##0.00   ";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "Amount";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Tag = "%Amount";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 109;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridSuppliersToPay;
            this.gridView4.Name = "gridView4";
            // 
            // gridReminder
            // 
            this.gridReminder.Location = new System.Drawing.Point(19, 38);
            this.gridReminder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridReminder.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridReminder.LookAndFeel.UseWindowsXPTheme = true;
            this.gridReminder.MainView = this.viewReminder;
            this.gridReminder.Name = "gridReminder";
            this.gridReminder.Size = new System.Drawing.Size(676, 133);
            this.gridReminder.TabIndex = 6;
            this.gridReminder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewReminder,
            this.gridView2});
            // 
            // viewReminder
            // 
            this.viewReminder.Appearance.GroupRow.BackColor = System.Drawing.Color.White;
            this.viewReminder.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewReminder.Appearance.GroupRow.Options.UseBackColor = true;
            this.viewReminder.Appearance.GroupRow.Options.UseFont = true;
            this.viewReminder.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.viewReminder.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.viewReminder.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewReminder.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewReminder.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewReminder.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewReminder.Appearance.SelectedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.viewReminder.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewReminder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewReminder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_RM_ObjectId,
            this.gridColumn_RM_ObjectName,
            this.gridColumn_RM_Name,
            this.gridColumn_RM_Type,
            this.gridColumn_RM_Description,
            this.gridColumn_RM_Date,
            this.gridColumn_RM_Amount});
            this.viewReminder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewReminder.GridControl = this.gridReminder;
            this.viewReminder.GroupCount = 1;
            this.viewReminder.GroupFormat = "[#image]{1} {2}";
            this.viewReminder.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Name", null, "{0:(#,###);;}")});
            this.viewReminder.LevelIndent = 18;
            this.viewReminder.Name = "viewReminder";
            this.viewReminder.OptionsBehavior.Editable = false;
            this.viewReminder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewReminder.OptionsView.ShowGroupPanel = false;
            this.viewReminder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewReminder.OptionsView.ShowIndicator = false;
            this.viewReminder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewReminder.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_RM_ObjectName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn_RM_ObjectId
            // 
            this.gridColumn_RM_ObjectId.Caption = "ObjectId";
            this.gridColumn_RM_ObjectId.FieldName = "ObjectId";
            this.gridColumn_RM_ObjectId.Name = "gridColumn_RM_ObjectId";
            // 
            // gridColumn_RM_ObjectName
            // 
            this.gridColumn_RM_ObjectName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn_RM_ObjectName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_RM_ObjectName.Caption = " ";
            this.gridColumn_RM_ObjectName.FieldName = "ObjectName";
            this.gridColumn_RM_ObjectName.Name = "gridColumn_RM_ObjectName";
            this.gridColumn_RM_ObjectName.OptionsColumn.ShowCaption = false;
            // 
            // gridColumn_RM_Name
            // 
            this.gridColumn_RM_Name.Caption = "Name";
            this.gridColumn_RM_Name.FieldName = "Name";
            this.gridColumn_RM_Name.Name = "gridColumn_RM_Name";
            this.gridColumn_RM_Name.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_RM_Name.OptionsFilter.AllowFilter = false;
            this.gridColumn_RM_Name.Tag = "%Name";
            this.gridColumn_RM_Name.Visible = true;
            this.gridColumn_RM_Name.VisibleIndex = 0;
            this.gridColumn_RM_Name.Width = 250;
            // 
            // gridColumn_RM_Type
            // 
            this.gridColumn_RM_Type.Caption = "Type";
            this.gridColumn_RM_Type.FieldName = "Type";
            this.gridColumn_RM_Type.Name = "gridColumn_RM_Type";
            // 
            // gridColumn_RM_Description
            // 
            this.gridColumn_RM_Description.Caption = "Description";
            this.gridColumn_RM_Description.FieldName = "Description";
            this.gridColumn_RM_Description.Name = "gridColumn_RM_Description";
            this.gridColumn_RM_Description.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_RM_Description.OptionsFilter.AllowFilter = false;
            this.gridColumn_RM_Description.Tag = "%Description";
            this.gridColumn_RM_Description.Visible = true;
            this.gridColumn_RM_Description.VisibleIndex = 1;
            this.gridColumn_RM_Description.Width = 288;
            // 
            // gridColumn_RM_Date
            // 
            this.gridColumn_RM_Date.Caption = "Date";
            this.gridColumn_RM_Date.DisplayFormat.FormatString = "d";
            this.gridColumn_RM_Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_RM_Date.FieldName = "Date";
            this.gridColumn_RM_Date.Name = "gridColumn_RM_Date";
            this.gridColumn_RM_Date.OptionsColumn.AllowSize = false;
            this.gridColumn_RM_Date.OptionsColumn.FixedWidth = true;
            this.gridColumn_RM_Date.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_RM_Date.OptionsFilter.AllowFilter = false;
            this.gridColumn_RM_Date.Tag = "%Date";
            this.gridColumn_RM_Date.Visible = true;
            this.gridColumn_RM_Date.VisibleIndex = 2;
            this.gridColumn_RM_Date.Width = 100;
            // 
            // gridColumn_RM_Amount
            // 
            this.gridColumn_RM_Amount.Caption = "Amount";
            this.gridColumn_RM_Amount.DisplayFormat.FormatString = "#,##0.00  ";
            this.gridColumn_RM_Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_RM_Amount.FieldName = "Amount";
            this.gridColumn_RM_Amount.Name = "gridColumn_RM_Amount";
            this.gridColumn_RM_Amount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_RM_Amount.OptionsFilter.AllowFilter = false;
            this.gridColumn_RM_Amount.Tag = "%Amount";
            this.gridColumn_RM_Amount.Visible = true;
            this.gridColumn_RM_Amount.VisibleIndex = 3;
            this.gridColumn_RM_Amount.Width = 124;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridReminder;
            this.gridView2.Name = "gridView2";
            // 
            // chartControl
            // 
            xyDiagram1.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl.Diagram = xyDiagram1;
            this.chartControl.Location = new System.Drawing.Point(19, 231);
            this.chartControl.Name = "chartControl";
            sideBySideBarSeriesLabel1.LineVisible = true;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.Name = "Series 1";
            sideBySideBarSeriesLabel2.LineVisible = true;
            series2.Label = sideBySideBarSeriesLabel2;
            series2.Name = "Series 2";
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            sideBySideBarSeriesLabel3.LineVisible = true;
            this.chartControl.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.chartControl.Size = new System.Drawing.Size(676, 172);
            this.chartControl.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.lcg_Profitability,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1039, 722);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(694, 193);
            this.layoutControlGroup2.Tag = "%Reminders";
            this.layoutControlGroup2.Text = "Reminders";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridReminder;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(680, 137);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panelControl1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(1, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(680, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // lcg_Profitability
            // 
            this.lcg_Profitability.AllowHide = false;
            this.lcg_Profitability.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcg_Profitability.AppearanceGroup.Options.UseFont = true;
            this.lcg_Profitability.CustomizationFormText = "layoutControlGroup3";
            this.lcg_Profitability.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcg_Profitability.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.lcg_Profitability.ExpandButtonVisible = true;
            this.lcg_Profitability.ExpandOnDoubleClick = true;
            this.lcg_Profitability.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem6});
            this.lcg_Profitability.Location = new System.Drawing.Point(0, 193);
            this.lcg_Profitability.Name = "lcg_Profitability";
            this.lcg_Profitability.OptionsItemText.TextToControlDistance = 5;
            this.lcg_Profitability.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 1);
            this.lcg_Profitability.Size = new System.Drawing.Size(694, 232);
            this.lcg_Profitability.Tag = "%Profitability";
            this.lcg_Profitability.Text = "Profitability";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chartControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(680, 176);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panelControl2;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(1, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(680, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "Statistics";
            this.layoutControlGroup4.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup4.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.ExpandOnDoubleClick = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(694, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(325, 268);
            this.layoutControlGroup4.Tag = "%Statistics";
            this.layoutControlGroup4.Text = "Statistics";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.vGridControlStatistics;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(301, 225);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.CustomizationFormText = "Inventory";
            this.layoutControlGroup5.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup5.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup5.ExpandButtonVisible = true;
            this.layoutControlGroup5.ExpandOnDoubleClick = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 425);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(694, 286);
            this.layoutControlGroup5.Tag = "%InterestingInventory";
            this.layoutControlGroup5.Text = "Interesting Inventory Items";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.panelControl3;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 229);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(104, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(680, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridInventory;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(680, 229);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.CustomizationFormText = "Suppliers to Pay";
            this.layoutControlGroup6.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup6.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.ExpandOnDoubleClick = true;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup6.Location = new System.Drawing.Point(694, 268);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new System.Drawing.Size(325, 219);
            this.layoutControlGroup6.Tag = "%SuppliersToPay";
            this.layoutControlGroup6.Text = "Suppliers to Pay";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridSuppliersToPay;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(301, 176);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.CustomizationFormText = "Customers to Receive Payments";
            this.layoutControlGroup7.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup7.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup7.ExpandButtonVisible = true;
            this.layoutControlGroup7.ExpandOnDoubleClick = true;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup7.Location = new System.Drawing.Point(694, 487);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup7.Size = new System.Drawing.Size(325, 224);
            this.layoutControlGroup7.Tag = "%CustomersToReceivePayments";
            this.layoutControlGroup7.Text = "Customers to Receive Payments";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridCustomersToRev;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(301, 181);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // sbInventorySetting
            // 
            this.sbInventorySetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbInventorySetting.Location = new System.Drawing.Point(959, 1);
            this.sbInventorySetting.Name = "sbInventorySetting";
            this.sbInventorySetting.Size = new System.Drawing.Size(68, 20);
            this.sbInventorySetting.TabIndex = 0;
            this.sbInventorySetting.Tag = "%Setting";
            this.sbInventorySetting.Text = "Setting";
            this.sbInventorySetting.Click += new System.EventHandler(this.sbSetting_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.sbInventorySetting);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 722);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1039, 24);
            this.panelControl4.TabIndex = 1;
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
            this.barDockControlTop.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 746);
            this.barDockControlBottom.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 746);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1039, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 746);
            // 
            // frmActiveContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 746);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmActiveContent";
            this.Text = "Active Content & Reminder";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomersToRev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomersToRev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSuppliersToPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSuppliersToPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Profitability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
