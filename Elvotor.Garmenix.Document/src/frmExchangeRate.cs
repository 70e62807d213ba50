/*
 * Keeps a list of currency pairs in a grid, fetches their rates, last trade time and low and high
 * through a CurrencyConverter, and stores the pairs and options in application settings. The
 * constructor builds the DataTable, binds it to the grid and ties the timer to the Auto Update
 * box. Load restores the saved editors and pairs, then refreshes once. Add and the grid's Remove
 * button change the table, and UpdateExchangeRate writes converter results back into it by row
 * index. FormClosed writes the editors, options and pairs back to settings.
 */
#region -using-

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections.Specialized;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Zayko.Finance;
using Elvotor.Base.Master;

#endregion

namespace Elvotor.Garmenix.Document {
    /// <summary>
    /// Dialog that lists chosen currency pairs with their rate, last trade time and low and high
    /// rates, and keeps the pairs and options in application settings between sessions.
    /// </summary>
    public class frmExchangeRate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One row per pair, bound to the grid. The Tag column holds the CurrencyData sent to the
        /// converter, and results are matched back to rows by position.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and can touch the table and labels
        /// directly. It is created outside components, so Dispose disposes it by hand.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Sized from CurrencyList.Count so that Load's CopyTo at index 0 fits every description.
        /// </summary>
        private string[] desc = new string[CurrencyList.Count];
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Button buttonUpdate;
        public DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        private DevExpress.XtraGrid.Columns.GridColumn col_CurFrom;
        private DevExpress.XtraGrid.Columns.GridColumn col_CurTo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn col_LastTrade;
        private DevExpress.XtraGrid.Columns.GridColumn col_MinRate;
        private DevExpress.XtraGrid.Columns.GridColumn col_MaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.CheckBox checkBoxAdjust;
        private System.Windows.Forms.CheckBox checkBoxAutoUpdate;
        private DevExpress.XtraEditors.LabelControl label_UpdateStatus;
        private DevExpress.XtraEditors.LabelControl label_ErrMsg;
        private Elvotor.Controls.PxGridLookUpEdit px_CurFrom;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private Elvotor.Controls.PxGridLookUpEdit px_CurTo;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        public frmExchangeRate()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Both editors get the same currency lookup setup, so From and To offer the same
            // codes.
            Elvotor.Base.Master.PxBaseMas.Currency.SetRepositoryItemPxGridLookUpEdit(this.px_CurFrom.Properties);
            Elvotor.Base.Master.PxBaseMas.Currency.SetRepositoryItemPxGridLookUpEdit(this.px_CurTo.Properties);
            (this.col_Remove.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frmCurExchangeRate_ButtonClick);
            // CreateDataTable
            CreateDataTable();
            // Rows added to table later appear in the grid through this binding without rebinding.
            grid.DataSource = table;
            // Show currency descriptions in a repository combo box instead of
            // showing currency codes.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox combo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            PxBaseMas.Currency.SetRepositoryItemImageComboBox(combo);
            view.Columns["CurFrom"].ColumnEdit = combo;
            view.Columns["CurTo"].ColumnEdit = combo;
            // Handle events
            checkBoxAutoUpdate.CheckedChanged += delegate
            {
                // Starting the timer does not refresh at once: the first tick comes one interval,
                // 15 s, later.
                if (checkBoxAutoUpdate.Checked) timer.Start();
                else timer.Stop();
            };
            timer.Interval = 15000; // check every 15 secs.
            // Auto update runs the same refresh as the Update button.
            timer.Tick += delegate { UpdateExchangeRate(); };
        }

        /// <summary>
        /// Update is only enabled while there is at least one pair to refresh.
        /// </summary>
        private void EnableButtons() {
            buttonUpdate.Enabled = (table.Rows.Count > 0);
        }

        private void FormDemo_Load(object sender, System.EventArgs e)
        {
            // CopyTo needs desc to have at least as many slots as there are descriptions, which
            // the field's size provides.
            CurrencyList.Descriptions.CopyTo(desc,0);

            // get selections
            if ((string)global::Elvotor.Garmenix.Document.Properties.Settings.Default["CurFrom"] != string.Empty)
            {
                // An empty saved value falls back to the USD and THB defaults below.
                px_CurFrom.EditValue = (string)global::Elvotor.Garmenix.Document.Properties.Settings.Default["CurFrom"];
            }
            else
            {
                px_CurFrom.EditValue = "USD";
            }
            if ((string)global::Elvotor.Garmenix.Document.Properties.Settings.Default["CurTo"] != string.Empty)
            {
                px_CurTo.EditValue = (string)global::Elvotor.Garmenix.Document.Properties.Settings.Default["CurTo"];
            }
            else
            {
                px_CurTo.EditValue = "THB";
            }

            System.Collections.Specialized.StringCollection list = new System.Collections.Specialized.StringCollection();
            // Each saved entry has the form "From,To", as written in FormDemo_FormClosed. A null
            // list means nothing has been saved yet.
            list=(System.Collections.Specialized.StringCollection)global::Elvotor.Garmenix.Document.Properties.Settings.Default["AddList"];

            if (list != null)
            {
                foreach (string s in list)
                {
                    // Each entry must contain a comma, otherwise items[1] is out of range.
                    // Anything after a second comma is ignored.
                    string[] items = s.Split(',');
                    Add(items[0], items[1]);
                }
                // One refresh covers all restored pairs rather than one call per pair.
                UpdateExchangeRate();
                EnableButtons();
            }

            // Always reset to unchecked here, and the saved AdjustTime value is not read back.
            checkBoxAdjust.Checked = false;
            // The CheckedChanged handler is already attached in the constructor, so restoring true
            // here starts the timer.
            checkBoxAutoUpdate.Checked = (bool)global::Elvotor.Garmenix.Document.Properties.Settings.Default["AutoUpdate"];

            // Also covers the case with no saved list, where Update stays disabled on an empty
            // table.
            EnableButtons();
        }

        /// <summary>
        /// Removes the focused row, so this relies on the button click having focused its own row.
        /// </summary>
        private void frmCurExchangeRate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Remove this row from the exchange rate table.
            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            // Removing the DataRow also drops its Tag object, so the next refresh sends one
            // CurrencyData fewer.
            table.Rows.Remove(row);
            
            EnableButtons();
        }

        private void CreateDataTable()
        {
            // Rate, MinRate and MaxRate are decimal columns, so the strings assigned in
            // UpdateExchangeRate are converted back to decimal on assignment.
            table = new DataTable();
            table.Columns.AddRange(new DataColumn[] {
   new DataColumn("CurFrom", typeof(string)),
   new DataColumn("CurTo", typeof(string)),
   new DataColumn("Rate", typeof(decimal)),
   new DataColumn("LastTrade", typeof(string)),
   new DataColumn("MinRate", typeof(decimal)),
   new DataColumn("MaxRate", typeof(decimal)),
   new DataColumn("Tag", typeof(object)) });
        }

        /// <summary>
        /// Appends a pair without fetching its rates. The Tag column keeps the CurrencyData object
        /// that UpdateExchangeRate passes to the converter. The same pair can be added twice.
        /// </summary>
        private void Add(string curFrom, string curTo)
        {
            DataRow row = table.NewRow();
            row["CurFrom"] = curFrom;
            row["CurTo"] = curTo;
            // Each row gets its own CurrencyData, even when the same pair is already in the table.
            row["Tag"] = new Zayko.Finance.CurrencyData(curFrom, curTo);
            
            table.Rows.Add(row);
        }

        /// <summary>
        /// Refreshes every row from the converter in one call. It returns at once on an empty
        /// table, before the status label is shown. Errors from the call are shown in label_ErrMsg
        /// and never reach the caller.
        /// </summary>
        private void UpdateExchangeRate()
        {
            if (table.Rows.Count == 0) return;
            
            label_UpdateStatus.Visible = true;
            // Lets the status label paint before the blocking converter call. Queued clicks and
            // timer ticks can also run here.
            Application.DoEvents();
            
            try {
                CurrencyConverter cc = new CurrencyConverter();
                // Set to true here whatever checkBoxAdjust shows.
                cc.AdjustToLocalTime = true;

                IList<CurrencyData> list = new List<CurrencyData>(table.Rows.Count);
                // The list is built in table row order, so list[i] below belongs to table.Rows[i].
                // No rows may be added or removed between here and the loop.
                foreach (DataRow row in table.Rows) list.Add((CurrencyData)row["Tag"]);
                try {
                    // The list is passed by ref, so the loop below reads whatever list the
                    // converter leaves in the variable.
                    cc.GetCurrencyData(ref list);
                
                    // Update table with retrieved CurrencyData
                    for (int i = 0; i < list.Count; ++i) {
                        // The grid shows these values with "##0.00##". For example, 1.5 shows as
                        // 1.50 and 35.12345 as 35.1235, so at least two and at most four decimals
                        // appear.
                        table.Rows[i]["Rate"] = list[i].Rate.ToString();
                        // "g" gives the short date plus short time in the current culture.
                        table.Rows[i]["LastTrade"] = list[i].TradeDate.ToString("g");
                        table.Rows[i]["MinRate"] = list[i].Min.ToString();
                        table.Rows[i]["MaxRate"] = list[i].Max.ToString();
                    }
                    // A successful refresh hides any error left by an earlier failed one.
                    label_ErrMsg.Visible = false;
                } catch (Exception ex) {
                    // The message is trimmed before display. The label sizes itself horizontally
                    // to the text.
                    label_ErrMsg.Text = ex.Message.Trim();
                    label_ErrMsg.Visible = true;
                }
            } finally {
                // Runs even if creating the converter throws, because that happens outside the
                // inner catch.
                label_UpdateStatus.Visible = false;
                Application.DoEvents();
            }
        }

        private void buttonUpdate_Click(object sender, System.EventArgs e)
        {
            UpdateExchangeRate();
        }

        private void FormDemo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Stopped first, so no tick refreshes the table while it is being saved.
            timer.Stop();
            // Save the settings
            global::Elvotor.Garmenix.Document.Properties.Settings.Default["CurFrom"] = px_CurFrom.Text;
            global::Elvotor.Garmenix.Document.Properties.Settings.Default["CurTo"] = px_CurTo.Text;
            global::Elvotor.Garmenix.Document.Properties.Settings.Default["AdjustTime"] = checkBoxAdjust.Checked;
            global::Elvotor.Garmenix.Document.Properties.Settings.Default["AutoUpdate"] = checkBoxAutoUpdate.Checked;
            StringCollection list = new StringCollection();

            // The list is saved even when it is empty, so removing every pair also clears the
            // saved pairs.
            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Written as "From,To" to match the Split(',') in Load.
                    list.Add(row["CurFrom"].ToString() + "," + row["CurTo"].ToString());
                }
            }

            // Replaces the previous saved list as a whole.
            global::Elvotor.Garmenix.Document.Properties.Settings.Default["AddList"] = list;
            // Without Save, the values set above would last only for this run.
            global::Elvotor.Garmenix.Document.Properties.Settings.Default.Save();
        }

        private void sbAdd_Click(object sender, System.EventArgs e)
        {
            // The pair is added from the editors' Text, and this is also what gets saved on close.
            if (px_CurFrom.EditValue == null || px_CurTo.EditValue == null) return;

            Add(px_CurFrom.Text, px_CurTo.Text);
            // Refreshes every row, not only the new one, because UpdateExchangeRate has no per-row
            // form.
            UpdateExchangeRate();
            EnableButtons();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The timer is not part of components, so it must be disposed here.
                timer.Dispose();
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelFrom = new System.Windows.Forms.Label();
            this.labelTo = new System.Windows.Forms.Label();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.view = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_CurFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CurTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_LastTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MinRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.checkBoxAdjust = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoUpdate = new System.Windows.Forms.CheckBox();
            this.label_UpdateStatus = new DevExpress.XtraEditors.LabelControl();
            this.label_ErrMsg = new DevExpress.XtraEditors.LabelControl();
            this.px_CurFrom = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookUpEdit1View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.px_CurTo = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView1 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_CurFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_CurTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(13, 17);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(35, 13);
            this.labelFrom.TabIndex = 0;
            this.labelFrom.Text = "&From:";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(12, 45);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(23, 13);
            this.labelTo.TabIndex = 2;
            this.labelTo.Text = "&To:";
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdate.Location = new System.Drawing.Point(759, 50);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(116, 36);
            this.buttonUpdate.TabIndex = 4;
            this.buttonUpdate.Text = "&UPDATE";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // grid.EmbeddedNavigator
            // 
            this.grid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.grid.Location = new System.Drawing.Point(8, 94);
            this.grid.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid.MainView = this.view;
            this.grid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grid.Size = new System.Drawing.Size(868, 495);
            this.grid.TabIndex = 17;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
            // 
            // view
            // 
            this.view.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Aquamarine;
            this.view.Appearance.FocusedRow.Options.UseForeColor = true;
            this.view.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.view.Appearance.Row.Options.UseFont = true;
            this.view.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Aquamarine;
            this.view.Appearance.SelectedRow.Options.UseForeColor = true;
            this.view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_CurFrom,
            this.col_CurTo,
            this.col_Rate,
            this.col_LastTrade,
            this.col_MinRate,
            this.col_MaxRate,
            this.col_Remove});
            this.view.GridControl = this.grid;
            this.view.Name = "view";
            this.view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.view.OptionsBehavior.ReadOnly = true;
            this.view.OptionsNavigation.AutoFocusNewRow = true;
            this.view.OptionsNavigation.EnterMoveNextColumn = true;
            this.view.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view.OptionsView.ShowGroupPanel = false;
            this.view.RowHeight = 42;
            // 
            // col_CurFrom
            // 
            this.col_CurFrom.Caption = "From";
            this.col_CurFrom.DisplayFormat.FormatString = "  {0:@}";
            this.col_CurFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_CurFrom.FieldName = "CurFrom";
            this.col_CurFrom.Name = "col_CurFrom";
            this.col_CurFrom.OptionsColumn.AllowEdit = false;
            this.col_CurFrom.OptionsFilter.AllowAutoFilter = false;
            this.col_CurFrom.OptionsFilter.AllowFilter = false;
            this.col_CurFrom.Visible = true;
            this.col_CurFrom.VisibleIndex = 0;
            this.col_CurFrom.Width = 121;            
            // 
            // col_CurTo
            // 
            this.col_CurTo.Caption = "To";
            this.col_CurTo.DisplayFormat.FormatString = "  {0:@}";
            this.col_CurTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_CurTo.FieldName = "CurTo";
            this.col_CurTo.Name = "col_CurTo";
            this.col_CurTo.OptionsColumn.AllowEdit = false;
            this.col_CurTo.OptionsFilter.AllowAutoFilter = false;
            this.col_CurTo.OptionsFilter.AllowFilter = false;
            this.col_CurTo.Visible = true;
            this.col_CurTo.VisibleIndex = 1;
            this.col_CurTo.Width = 121;           
            // 
            // col_Rate
            // 
            this.col_Rate.Caption = "Rate";
            this.col_Rate.DisplayFormat.FormatString = "{0:##0.00##}  ";
            this.col_Rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Rate.FieldName = "Rate";
            this.col_Rate.Name = "col_Rate";
            this.col_Rate.OptionsColumn.AllowEdit = false;
            this.col_Rate.OptionsFilter.AllowAutoFilter = false;
            this.col_Rate.OptionsFilter.AllowFilter = false;
            this.col_Rate.Visible = true;
            this.col_Rate.VisibleIndex = 2;
            this.col_Rate.Width = 121;            
            // 
            // col_LastTrade
            // 
            this.col_LastTrade.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.col_LastTrade.AppearanceCell.Options.UseFont = true;
            this.col_LastTrade.Caption = "Last Trade";
            this.col_LastTrade.DisplayFormat.FormatString = "  {0:@}";
            this.col_LastTrade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_LastTrade.FieldName = "LastTrade";
            this.col_LastTrade.Name = "col_LastTrade";
            this.col_LastTrade.OptionsColumn.AllowEdit = false;
            this.col_LastTrade.OptionsFilter.AllowAutoFilter = false;
            this.col_LastTrade.OptionsFilter.AllowFilter = false;
            this.col_LastTrade.Visible = true;
            this.col_LastTrade.VisibleIndex = 3;
            this.col_LastTrade.Width = 164;
            // 
            // col_MinRate
            // 
            this.col_MinRate.Caption = "Min";
            this.col_MinRate.DisplayFormat.FormatString = "{0:##0.00##}  ";
            this.col_MinRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_MinRate.FieldName = "MinRate";
            this.col_MinRate.Name = "col_MinRate";
            this.col_MinRate.OptionsColumn.AllowEdit = false;
            this.col_MinRate.OptionsFilter.AllowAutoFilter = false;
            this.col_MinRate.OptionsFilter.AllowFilter = false;
            this.col_MinRate.Visible = true;
            this.col_MinRate.VisibleIndex = 4;
            this.col_MinRate.Width = 106;            
            // 
            // col_MaxRate
            // 
            this.col_MaxRate.Caption = "Max";
            this.col_MaxRate.DisplayFormat.FormatString = "{0:##0.00##}  ";
            this.col_MaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_MaxRate.FieldName = "MaxRate";
            this.col_MaxRate.Name = "col_MaxRate";
            this.col_MaxRate.OptionsColumn.AllowEdit = false;
            this.col_MaxRate.OptionsFilter.AllowAutoFilter = false;
            this.col_MaxRate.OptionsFilter.AllowFilter = false;
            this.col_MaxRate.Visible = true;
            this.col_MaxRate.VisibleIndex = 5;
            this.col_MaxRate.Width = 106;            
            // 
            // col_Remove
            // 
            this.col_Remove.Caption = "gridColumn1";
            this.col_Remove.ColumnEdit = this.repositoryItemButtonEdit1;
            this.col_Remove.Name = "col_Remove";
            this.col_Remove.OptionsColumn.ShowCaption = false;
            this.col_Remove.OptionsFilter.AllowAutoFilter = false;
            this.col_Remove.OptionsFilter.AllowFilter = false;
            this.col_Remove.Visible = true;
            this.col_Remove.VisibleIndex = 6;
            this.col_Remove.Width = 111;            
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Remove", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkBoxAdjust
            // 
            this.checkBoxAdjust.AutoSize = true;
            this.checkBoxAdjust.Location = new System.Drawing.Point(229, 69);
            this.checkBoxAdjust.Name = "checkBoxAdjust";
            this.checkBoxAdjust.Size = new System.Drawing.Size(124, 17);
            this.checkBoxAdjust.TabIndex = 6;
            this.checkBoxAdjust.Text = "Adjust To &Local Time";
            this.checkBoxAdjust.UseVisualStyleBackColor = true;
            checkBoxAdjust.Visible = false;
            // 
            // checkBoxAutoUpdate
            // 
            this.checkBoxAutoUpdate.AutoSize = true;
            this.checkBoxAutoUpdate.Location = new System.Drawing.Point(53, 69);
            this.checkBoxAutoUpdate.Name = "checkBoxAutoUpdate";
            this.checkBoxAutoUpdate.Size = new System.Drawing.Size(87, 17);
            this.checkBoxAutoUpdate.TabIndex = 18;
            this.checkBoxAutoUpdate.Text = "Auto Update";
            this.checkBoxAutoUpdate.UseVisualStyleBackColor = true;
            // 
            // label_UpdateStatus
            // 
            this.label_UpdateStatus.Appearance.ForeColor = System.Drawing.Color.Green;
            this.label_UpdateStatus.Location = new System.Drawing.Point(146, 70);
            this.label_UpdateStatus.Name = "label_UpdateStatus";
            this.label_UpdateStatus.Size = new System.Drawing.Size(51, 13);
            this.label_UpdateStatus.TabIndex = 19;
            this.label_UpdateStatus.Text = "Updating..";
            this.label_UpdateStatus.Visible = false;
            // 
            // label_ErrMsg
            // 
            this.label_ErrMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_ErrMsg.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.label_ErrMsg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_ErrMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label_ErrMsg.Location = new System.Drawing.Point(310, 62);
            this.label_ErrMsg.Name = "label_ErrMsg";
            this.label_ErrMsg.Size = new System.Drawing.Size(443, 13);
            this.label_ErrMsg.TabIndex = 20;
            this.label_ErrMsg.Text = "Error";
            this.label_ErrMsg.Visible = false;
            // 
            // px_CurFrom
            // 
            this.px_CurFrom.EditValue = "";
            this.px_CurFrom.Location = new System.Drawing.Point(54, 14);
            this.px_CurFrom.Name = "px_CurFrom";
            this.px_CurFrom.Properties.AllowAddNewItem = true;
            this.px_CurFrom.Properties.AutoComplete = false;
            this.px_CurFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_CurFrom.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.px_CurFrom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.px_CurFrom.Properties.NewItemText = "Add a new Item..";
            this.px_CurFrom.Properties.PopupFormAutoWidth = false;
            this.px_CurFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_CurFrom.Properties.View = this.pxGridLookUpEdit1View;
            this.px_CurFrom.Size = new System.Drawing.Size(169, 20);
            this.px_CurFrom.TabIndex = 21;
            // 
            // pxGridLookUpEdit1View
            // 
            this.pxGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookUpEdit1View.Name = "pxGridLookUpEdit1View";
            this.pxGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // px_CurTo
            // 
            this.px_CurTo.EditValue = "";
            this.px_CurTo.Location = new System.Drawing.Point(54, 40);
            this.px_CurTo.Name = "px_CurTo";
            this.px_CurTo.Properties.AllowAddNewItem = true;
            this.px_CurTo.Properties.AutoComplete = false;
            this.px_CurTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_CurTo.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.px_CurTo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.px_CurTo.Properties.NewItemText = "Add a new Item..";
            this.px_CurTo.Properties.PopupFormAutoWidth = false;
            this.px_CurTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_CurTo.Properties.View = this.pxGridLookupEdit_CustomGridView1;
            this.px_CurTo.Size = new System.Drawing.Size(169, 20);
            this.px_CurTo.TabIndex = 22;
            // 
            // pxGridLookupEdit_CustomGridView1
            // 
            this.pxGridLookupEdit_CustomGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView1.Name = "pxGridLookupEdit_CustomGridView1";
            this.pxGridLookupEdit_CustomGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // sbAdd
            // 
            this.sbAdd.Location = new System.Drawing.Point(229, 13);
            this.sbAdd.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.sbAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.Size = new System.Drawing.Size(77, 48);
            this.sbAdd.TabIndex = 23;
            this.sbAdd.Text = "&Add";
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // frmExchangeRate
            // 
            this.AcceptButton = this.buttonUpdate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 603);
            this.Controls.Add(this.sbAdd);
            this.Controls.Add(this.px_CurTo);
            this.Controls.Add(this.px_CurFrom);
            this.Controls.Add(this.label_ErrMsg);
            this.Controls.Add(this.label_UpdateStatus);
            this.Controls.Add(this.checkBoxAutoUpdate);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.checkBoxAdjust);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.labelFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExchangeRate";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Currency Exchange Rate";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDemo_FormClosed);
            this.Load += new System.EventHandler(this.FormDemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_CurFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_CurTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
