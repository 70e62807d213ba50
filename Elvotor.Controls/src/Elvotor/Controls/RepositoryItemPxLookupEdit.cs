/*
 * Provides a DevExpress popup-container lookup editor: the popup holds a read-only grid and a
 * small tool panel with add-new and refresh labels and a search-mode radio group. Setting
 * LookupType chooses the table, key and display columns and load mode, and rebuilds the grid
 * columns along with the visibleFieldNames list. SetData then loads rows through PxData, so
 * LookupType must be set first. In LoadAll mode the whole table is cached and typing filters it
 * through a DataView; in SmartLoad mode each filter runs a TOP 100 query. Enter, a click or
 * validation resolves the choice into KeyValue, which writes the matching display text back into
 * the owner editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Controls
{
    /// <summary>
    /// The attribute names the static method below that registers this editor type.
    /// </summary>
    [UserRepositoryItem("RegisterPxLookupEdit")]
    public class RepositoryItemPxLookupEdit : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// The member order matters because SetSearchType and the radio handler cast directly
        /// between this enum and the radio group's SelectedIndex (StartsWith = 0, Contains = 1,
        /// Equals = 2). Each member produces a different filter shape in GetFilterExpression.
        /// </summary>
        public enum SearchTypes
        {
            StartsWith,
            Contains,
            Equals
        }
        /// <summary>
        /// The group-style members are cast to int and compared with the LUType column in GetSQL,
        /// so changing their values changes which MAS_LU rows load. TitleNames, MemberCardTypes,
        /// CoProCardTypes and Products have no branch in SetLookupType or SetupView. Choosing one
        /// of them only clears the grid columns and keeps the previous table and load mode.
        /// </summary>
        public enum LookupTypes
        {
            None,
            Branchs = 1001,
            BranchGroups,
            Employees = 2001,
            EmployeeGroups,
            JobTitles,
            Suppliers = 3001,
            SupplierGroups,
            Customers = 4001,
            CustomerGroups,
            CustomerClass,
            TitleNames,
            MemberCardTypes,
            CoProCardTypes,
            Products = 5001,
            UnitMeasure = 5003,
            PaymentTerms = 9001
        }
        /// <summary>
        /// LoadAll keeps the full table in dataTable and filters it in memory. SmartLoad queries
        /// the server on every filter, capped at 100 rows, and resolves display text with a
        /// separate query in GetText.
        /// </summary>
        public enum LoadTypes
        {
            LoadAll,
            SmartLoad
        }

        /// <summary>
        /// EditorTypeName returns this name, and RegisterPxLookupEdit uses it as the registration
        /// key, so the two must stay identical.
        /// </summary>
        public const string CustomEditName = "PxLookupEdit";

        /// <summary>
        /// db only serves the single-row SqlDataReader query in GetText for SmartLoad, and data
        /// serves every GetDataTable call. Both are set by SetData and shared by reference in
        /// Assign.
        /// </summary>
        private Elvotor.Data.PxDb db;
        private Elvotor.Data.PxData data;

        /// <summary>
        /// Every instance builds its own popup, tool panel, labels, radio group and grid here;
        /// CreateChildControls lays them out and wires their events.
        /// </summary>
        private PopupContainerControl popupContainerControl = new PopupContainerControl();
        private PanelControl panelTools = new PanelControl();
        private LabelControl labelAddNewItem = new LabelControl();
        private LabelControl labelRefresh = new LabelControl();

        private RadioGroup radioSearchType = new RadioGroup();
        private GridControl gridControl = new GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        /// <summary>
        /// Supplies the "Add" and "Refresh" label images, read from the resources of the
        /// PxLookupEdit type.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PxLookupEdit));
        /// <summary>
        /// Holds the full LoadAll result. The filtering DataView, the primary-key Rows.Find lookups
        /// and GotoItem all read this table.
        /// </summary>
        private DataTable dataTable;
        /// <summary>
        /// Holds the grid's current source, which may be the cached table, a filtered DataView or a
        /// SmartLoad result table. PxLookupEdit_Validating branches on its runtime type.
        /// </summary>
        private object dataSource;
        /// <summary>
        /// Holds the selected key, or DBNull.Value when cleared. SetKeyValue compares it by
        /// reference, so only the DBNull singleton reliably compares equal.
        /// </summary>
        private object keyValue;
        /// <summary>
        /// These defaults last only until SetLookupType or SetupView assigns new members.
        /// </summary>
        private string valueMember = "Id";
        private string displayMember = "TMPName";
        /// <summary>
        /// Names the FROM table in every query and is also passed as the result table name to
        /// GetDataTable.
        /// </summary>
        private string tableName;
        private LoadTypes loadType;
        private LookupTypes lookupType;
        /// <summary>
        /// The Contains default agrees with the radio group's initial SelectedIndex of 1.
        /// </summary>
        private SearchTypes searchType = SearchTypes.Contains;
        /// <summary>
        /// Holds the field names of the grid's visible columns, rebuilt at the end of SetupView.
        /// GetSQL uses it as the select list, and GetFilterExpression uses it for the fields to
        /// search. It is empty until a LookupType has been applied.
        /// </summary>
        private List<string> visibleFieldNames = new List<string>();

        /// <summary>
        /// Raised after the popup closes when the add-new label is clicked. Assign copies the whole
        /// delegate, so handlers attached to a source item also fire for its copies.
        /// </summary>
        public event AddNewItemHandler AddNewItemClick;
        public delegate void AddNewItemHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Runs the registration once, before the first instance of this type is created.
        /// </summary>
        static RepositoryItemPxLookupEdit()
        {
            RegisterPxLookupEdit();
        }

        /// <summary>
        /// The popup stays open when the editor loses focus and is closed explicitly through
        /// ClosePopup on selection. ValidateOnEnterKey makes Enter trigger the Validating handler,
        /// which resolves typed text to a key.
        /// </summary>
        public RepositoryItemPxLookupEdit()
        {
            this.CloseOnLostFocus = false;
            this.ValidateOnEnterKey = true;

            this.PopupControl = this.popupContainerControl;
            this.Popup += PxLookupEdit_Popup;
            this.Validating += PxLookupEdit_Validating;
            this.EditValueChanged += PxLookupEdit_TextChanged;
            this.KeyDown += PxLookupEdit_KeyDown;
            // The Format hook is attached only if an owner editor already exists when the item is
            // constructed. Bindings added after that go through DataBindings_CollectionChanged
            // only in this case.
            if (this.OwnerEdit != null) this.OwnerEdit.DataBindings.CollectionChanged += DataBindings_CollectionChanged;
            this.CreateChildControls();
        }
        /// <summary>
        /// Builds the popup layout: a tool panel with the add-new label, the refresh label and the
        /// search radio group, plus a grid docked to fill the remaining space. SetupView later
        /// changes the panel docking, control visibility and popup size for each lookup type.
        /// </summary>
        private void CreateChildControls()
        {
            this.popupContainerControl.Controls.Add(this.panelTools);
            this.popupContainerControl.Controls.Add(this.gridControl);

            // Control: Panel Tools
            this.panelTools.BorderStyle = BorderStyles.NoBorder;
            this.panelTools.Controls.Add(this.labelAddNewItem);
            this.panelTools.Controls.Add(this.labelRefresh);
            this.panelTools.Controls.Add(this.radioSearchType);
            this.panelTools.Padding = new Padding(1);
            // These sizes are only the starting layout, because SetupView resizes the popup
            // container for each lookup type.
            this.panelTools.Size = new System.Drawing.Size(571, 26);

            this.labelAddNewItem.Location = new Point(4, 5);
            this.labelAddNewItem.Size = new System.Drawing.Size(87, 13);
            this.labelAddNewItem.Appearance.Image = (System.Drawing.Image)resources.GetObject("Add");
            this.labelAddNewItem.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelAddNewItem.Cursor = System.Windows.Forms.Cursors.Hand;
            // Both labels share the hover handlers, which underline the text while the pointer is
            // over a label.
            this.labelAddNewItem.MouseHover += label_MouseHover;
            this.labelAddNewItem.MouseLeave += label_MouseLeave;
            this.labelAddNewItem.Click += labelAddNewItem_Click;

            this.labelRefresh.Dock = DockStyle.Right;
            this.labelRefresh.Appearance.Image = (System.Drawing.Image)resources.GetObject("Refresh");
            this.labelRefresh.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRefresh.MouseHover += label_MouseHover;
            this.labelRefresh.MouseLeave += label_MouseLeave;
            this.labelRefresh.Click += labelRefresh_Click;

            this.radioSearchType.Dock = DockStyle.Right;
            this.radioSearchType.Location = new Point(350, 1);
            this.radioSearchType.Properties.BorderStyle = BorderStyles.NoBorder;
            this.radioSearchType.Properties.Columns = 3;
            // The three items are added in SearchTypes order, so the selected index casts directly
            // to the enum.
            this.radioSearchType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "คำขึ้นต้น"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ส่วนของคำ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ตรงกับคำ")});
            // Index 1 is Contains, which matches the searchType field's default.
            this.radioSearchType.SelectedIndex = 1;
            this.radioSearchType.Size = new System.Drawing.Size(220, 24);
            this.radioSearchType.TabIndex = 3;
            this.radioSearchType.SelectedIndexChanged += radioSearchType_SelectedIndexChanged;
            // When focus enters the radio group it is handed to the grid, which keeps keyboard
            // navigation on the rows.
            this.radioSearchType.Enter += radioSearchType_Enter;

            // Control: Grid
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Location = new Point(2, 28);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Size = new System.Drawing.Size(571, 225);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.BringToFront();

            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView.GridControl = this.gridControl;
            // The grid is read-only: rows are chosen, never added, deleted or edited.
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            // Click picks a row, KeyPress sends typed characters back to the editor, KeyDown
            // handles Enter, and MouseMove makes the focused row follow the pointer.
            this.gridView.Click += gridView_Click;
            this.gridView.KeyPress += gridView_KeyPress;
            this.gridView.KeyDown += gridView_KeyDown;
            this.gridView.MouseMove += gridView_MouseMove;
        }

        /// <summary>
        /// Must return the same name that RegisterPxLookupEdit registers, so the editor and this
        /// repository item are matched.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return CustomEditName;
            }
        }
        /// <summary>
        /// Loads the toolbox bitmap from the manifest resources; any failure is swallowed, so
        /// registration still goes ahead with a null image. It then registers PxLookupEdit with
        /// this repository item type, the popup container view info and a button-edit painter.
        /// </summary>
        public static void RegisterPxLookupEdit()
        {
            Image img = null;
            try
            {
                img = (Bitmap)Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("Elvotor.Controls.PxLookupEdit.bmp"));
            }
            catch { }
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(PxLookupEdit), typeof(RepositoryItemPxLookupEdit), typeof(PopupContainerEditViewInfo), new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, img));
        }

        /// <summary>
        /// Copies settings from another item of this type inside a BeginUpdate/EndUpdate pair.
        /// LookupType is assigned first because SetLookupType and SetupView reset the key and
        /// display members, the table, the load mode and the columns. The source's member names are
        /// copied afterwards so they win. The data objects and the cached table are shared by
        /// reference rather than reloaded.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPxLookupEdit source = item as RepositoryItemPxLookupEdit;
                if (source != null)
                {
                    this.LookupType = source.lookupType;
                    this.valueMember = source.valueMember;
                    this.displayMember = source.displayMember;
                    // Assigning SearchType also moves the radio index, which can raise its change
                    // handler and refilter.
                    this.SearchType = source.searchType;
                    this.NewItemText = source.NewItemText;
                    this.db = source.db;
                    this.data = source.data;
                    this.dataTable = source.dataTable;
                    // Assigning through the property also rebinds this item's own grid to the
                    // shared source.
                    this.DataSource = source.dataSource;
                    this.AddNewItemClick = source.AddNewItemClick;
                }
            }
            finally
            {
                this.EndUpdate();
            }
        }

        /// <summary>
        /// Call this after LookupType is set, because GetSQL depends on tableName, loadType and
        /// visibleFieldNames. In LoadAll mode the rows load immediately, and in SmartLoad mode rows
        /// appear only when FilterItems runs.
        /// </summary>
        public void SetData(PxData data)
        {
            this.data = data;
            this.db = data.Db;
            if (this.loadType == LoadTypes.LoadAll)
            {
                this.LoadAll();
            }
        }
        /// <summary>
        /// GetSQL(null) produces an unfiltered WHERE 1=1 query. For Branchs in Thai the query is
        /// "SELECT  Id, TBHName FROM MAS_BH WHERE 1=1 ORDER BY TBHName", and the result replaces
        /// both the cached table and the grid source.
        /// </summary>
        public void LoadAll()
        {
            this.dataTable = this.data.GetDataTable(this.GetSQL(null), this.tableName);
            this.DataSource = this.dataTable;
        }
        public void SmartLoad()
        {
        }
        /// <summary>
        /// Called by the refresh label; it reloads only in LoadAll mode and does nothing in
        /// SmartLoad mode.
        /// </summary>
        public void RefreshData()
        {
            if (this.loadType == LoadTypes.LoadAll)
            {
                this.LoadAll();
            }
        }
        /// <summary>
        /// Rebuilds the columns and display member for the current PxResource.Language before
        /// reloading, so a new select list is used.
        /// </summary>
        public void RefreshView()
        {
            this.SetupView(lookupType);
            if (loadType == LoadTypes.LoadAll)
            {
                this.LoadAll();
            }
        }

        #region - Presentation -
        /// <summary>
        /// Gets or sets the DataSource.
        /// </summary>
        /// <value>The data source.</value>
        public object DataSource
        {
            get
            {
                return this.dataSource;
            }
            set
            {
                SetDataSource(value);
            }
        }
        /// <summary>
        /// Keeps the field and the grid binding in step; RefreshDataSource makes the grid show the
        /// new source at once.
        /// </summary>
        private void SetDataSource(object value)
        {
            this.dataSource = value;
            this.gridControl.DataSource = value;
            this.gridControl.RefreshDataSource();
        }
        public object KeyValue
        {
            get
            {
                return this.keyValue;
            }
            set
            {
                this.SetKeyValue(value);
            }
        }
        /// <summary>
        /// The != test is a reference comparison on object, so an equal value in a new box still
        /// counts as a change and resolves its text again. Passing the same DBNull.Value while text
        /// remains clears that leftover text.
        /// </summary>
        private void SetKeyValue(object value)
        {
            if (this.keyValue != value)
            {
                this.keyValue = value;
                // Resolves the key to display text through GetText. For example, an unknown key in
                // LoadAll mode yields an empty string, so the editor goes blank while keyValue
                // keeps the key.
                OwnerEdit.Text = this.GetText(value);
                return;
            }
            if ((this.keyValue == DBNull.Value) && (OwnerEdit.Text != string.Empty))
            {
                OwnerEdit.Text = string.Empty;
            }
        }
        /// <summary>
        /// Assigning either member does not reload anything, and SetLookupType or SetupView can
        /// overwrite them, so set them after LookupType.
        /// </summary>
        public string ValueMember
        {
            get
            {
                return this.valueMember;
            }
            set
            {
                this.valueMember = value;
            }
        }
        public string DisplayMember
        {
            get
            {
                return this.displayMember;
            }
            set
            {
                this.displayMember = value;
            }
        }
        /// <summary>
        /// The text is stored only on the add-new label, so it lives and dies with that control.
        /// </summary>
        public string NewItemText
        {
            get
            {
                return this.labelAddNewItem.Text;
            }
            set
            {
                this.labelAddNewItem.Text = value;
            }
        }
        public RepositoryItemPxLookupEdit.SearchTypes SearchType
        {
            get
            {
                return this.searchType;
            }
            set
            {
                this.SetSearchType(value);
            }
        }
        /// <summary>
        /// Moving the radio index raises radioSearchType_SelectedIndexChanged when the index
        /// actually changes. That handler reads the enum back and refilters the grid.
        /// </summary>
        private void SetSearchType(SearchTypes value)
        {
            searchType = value;
            radioSearchType.SelectedIndex = (int)value;
        }
        public LookupTypes LookupType
        {
            get
            {
                return lookupType;
            }
            set
            {
                this.SetLookupType(value);
            }
        }
        /// <summary>
        /// Chooses the table, key column and load mode for the type; display members for most types
        /// are then set by SetupView according to the language. Customers is the only SmartLoad
        /// type. Its CTName display member is set here, and SetupView leaves it alone.
        /// </summary>
        private void SetLookupType(LookupTypes value)
        {
            lookupType = value;
            if (lookupType == LookupTypes.Branchs)
            {
                loadType = LoadTypes.LoadAll;
                ValueMember = "Id";
                tableName = "MAS_BH";
            }
            else if (lookupType == LookupTypes.Employees)
            {
                loadType = LoadTypes.LoadAll;
                ValueMember = "Id";
                tableName = "MAS_ST";
            }
            else if (lookupType == LookupTypes.Customers)
            {
                loadType = LoadTypes.SmartLoad;
                ValueMember = "Id";
                DisplayMember = "CTName";
                tableName = "MAS_CT";
            }
            else if (lookupType == LookupTypes.Suppliers)
            {
                loadType = LoadTypes.LoadAll;
                ValueMember = "Id";
                DisplayMember = "FullName";
                tableName = "MAS_SP";
            }
            else if (lookupType == LookupTypes.BranchGroups ||
                    lookupType == LookupTypes.EmployeeGroups ||
                    lookupType == LookupTypes.SupplierGroups ||
                    lookupType == LookupTypes.CustomerGroups ||
                    lookupType == LookupTypes.JobTitles ||
                    lookupType == LookupTypes.PaymentTerms ||
                    lookupType == LookupTypes.CustomerClass ||
                    lookupType == LookupTypes.UnitMeasure)
            {
                loadType = LoadTypes.LoadAll;
                ValueMember = "Id";
                tableName = "MAS_LU";
            }
            // SetupView runs last so that visibleFieldNames matches the new type's columns before
            // any query is built.
            SetupView(lookupType);
        }
        #endregion

        /// <summary>
        /// Attaches the Format handler to each binding added to the owner editor. Values pushed in
        /// from the data source then clear IsModified, so they are not treated as typed text to
        /// resolve again during validation.
        /// </summary>
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Add)
            {
                ((Binding)e.Element).Format += PxLookupEdit_Format;
                ((Binding)e.Element).FormattingEnabled = true;
            }
        }
        private void PxLookupEdit_Format(object sender, ConvertEventArgs e)
        {
            OwnerEdit.IsModified = false;
        }
        /// <summary>
        /// Returns an empty string for null or DBNull. LoadAll searches the cached table, while
        /// SmartLoad sends a one-column query. For example, key 42 for Customers becomes "SELECT
        /// CTName FROM MAS_CT WHERE Id='42'", with any single quote in the value doubled.
        /// </summary>
        private string GetText(object value)
        {
            if ((value == DBNull.Value) || (value == null)) return string.Empty;

            if (this.loadType == LoadTypes.LoadAll)
            {
                DataRow dataRow = this.GetDataRow(this.valueMember, value);
                if (dataRow != null)
                {
                    return dataRow[this.displayMember].ToString();
                }
                return string.Empty;
            }
            else
            {
                string columnValue = "";
                string sql = "SELECT " + this.displayMember + " FROM " + this.tableName + " WHERE " + this.valueMember + "='" + value.ToString().Replace("'", "''") + "'";
                SqlDataReader dr = this.db.GetSqlDataReader(sql);
                // Only the first row is read; when there are no rows the result stays an empty
                // string, and the reader is closed in both cases.
                if (dr.HasRows)
                {
                    dr.Read();
                    columnValue = dr[this.displayMember].ToString();
                }
                dr.Close();
                return columnValue;
            }
        }
        #region - Data Functions -
        /// <summary>
        /// Returns null for null, DBNull or an empty string. In LoadAll mode it uses Rows.Find when
        /// fieldName is the table's single primary-key column, and otherwise a quoted Select that
        /// returns the first match. In SmartLoad mode it always returns null, so GotoItem never
        /// locates a row there.
        /// </summary>
        private DataRow GetDataRow(string fieldName, object value)
        {
            if (value == DBNull.Value || value == null || value.ToString() == string.Empty) return null;
            if (this.loadType == LoadTypes.LoadAll)
            {
                if (this.IsPrimaryKey(fieldName))
                {
                    return this.dataTable.Rows.Find(value);
                }
                else
                {
                    DataRow[] rows = dataTable.Select(fieldName + "='" + value.ToString().Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        return rows[0];
                    }
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// This is true only for a one-column primary key with exactly this name. Rows.Find is
        /// reached only through this check, so a table without a primary key always goes through
        /// Select.
        /// </summary>
        private bool IsPrimaryKey(string fieldName)
        {
            return (this.dataTable.PrimaryKey.Length == 1 && this.dataTable.PrimaryKey[0].ColumnName == fieldName);
        }
        #endregion
        #region - Filter Items -
        /// <summary>
        /// In LoadAll mode the current text becomes a RowFilter on a fresh DataView over the cached
        /// table. In SmartLoad mode the same expression becomes the WHERE clause of a TOP 100
        /// query. The local table in the SmartLoad branch shadows the field, so the cached table is
        /// left untouched.
        /// </summary>
        private void FilterItems()
        {
            if (loadType == LoadTypes.LoadAll)
            {
                DataView dataView = new DataView(this.dataTable);
                dataView.RowFilter = GetFilterExpression(this.OwnerEdit.Text);
                this.DataSource = dataView;
            }
            else
            {
                string sql = this.GetSQL(OwnerEdit.Text);
                DataTable dataTable = this.data.GetDataTable(sql, this.tableName);
                this.DataSource = dataTable;
            }
        }
        private object GetValueOfBindingField()
        {
            Binding binding = OwnerEdit.DataBindings["KeyValue"];
            DataTable _DataTable;
            if (binding.DataSource is DataTable)
            {
                _DataTable = (DataTable)binding.DataSource;
            }
            else if (binding.DataSource is BindingSource)
            {
                _DataTable = (DataTable)((BindingSource)binding.DataSource).DataSource;
            }
            else
            {
                _DataTable = null;
            }
            return _DataTable.Rows[binding.BindingManagerBase.Position][binding.BindingMemberInfo.BindingField];
        }
        #endregion
        #region - Handle methods -
        /// <summary>
        /// Each hover or leave builds a new Font from the current one, toggling between underlined
        /// and regular.
        /// </summary>
        private void label_MouseHover(object sender, EventArgs e)
        {
            Font font = (sender as LabelControl).Appearance.Font;
            (sender as LabelControl).Appearance.Font = new Font(font, FontStyle.Underline);
        }
        private void label_MouseLeave(object sender, EventArgs e)
        {
            Font font = (sender as LabelControl).Appearance.Font;
            (sender as LabelControl).Appearance.Font = new Font(font, FontStyle.Regular);
        }
        /// <summary>
        /// The popup is closed before subscribers run, and the label is passed as the sender.
        /// </summary>
        private void labelAddNewItem_Click(object sender, System.EventArgs e)
        {
            OwnerEdit.ClosePopup();
            if (AddNewItemClick != null)
            {
                AddNewItemClick(sender, e);
            }
        }
        private void labelRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshData();
        }
        /// <summary>
        /// Wired to EditValueChanged. Non-empty text refilters only while the popup is open, which
        /// covers typing into an open list. Empty text clears the key field directly, bypassing
        /// SetKeyValue so the text is not rewritten. IsModified is always set, so the next
        /// validation resolves the text again.
        /// </summary>
        private void PxLookupEdit_TextChanged(object sender, System.EventArgs e)
        {
            if (OwnerEdit.Text != string.Empty)
            {
                if (OwnerEdit.IsPopupOpen) FilterItems();
            }
            else
            {
                this.keyValue = DBNull.Value;
            }
            OwnerEdit.IsModified = true;
        }
        /// <summary>
        /// With the popup closed, Space opens it only when the text editor is disabled, and every
        /// other key passes through. With the popup open, Return selects the focused row. Down, Up,
        /// PageDown and PageUp move the grid focus while the caret stays in the editor, and
        /// SuppressKeyPress keeps those keys out of the text box.
        /// </summary>
        private void PxLookupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (!OwnerEdit.IsPopupOpen)
            {
                if (e.KeyCode == Keys.Space && this.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor)
                {
                    OwnerEdit.ShowPopup();
                }
                return;
            }
            // After Return closes the popup, the chain below matches none of its keys and
            // SuppressKeyPress stays false.
            if (e.KeyCode == Keys.Return)
            {
                this.SetValueFromGrid();
                OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Down)
            {
                gridView.MoveNext();
            }
            else if (e.KeyCode == Keys.Up)
            {
                gridView.MovePrev();
            }
            else if (e.KeyCode == Keys.Next)
            {
                gridView.MoveNextPage();
            }
            else if (e.KeyCode == Keys.Prior)
            {
                gridView.MovePrevPage();
            }
            e.SuppressKeyPress = (((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Up)) || (e.KeyCode == System.Windows.Forms.Keys.Next)) || (e.KeyCode == System.Windows.Forms.Keys.Prior);
        }
        /// <summary>
        /// A focused handle that is not a data row, such as when the grid is empty, clears the key
        /// to DBNull. IsModified is reset after the key is assigned and before DoValidate, so the
        /// Validating handler returns early. Otherwise it would search on the display text again
        /// and could replace the chosen key with a different first match.
        /// </summary>
        private void SetValueFromGrid()
        {
            int focusedRowHandle = gridView.FocusedRowHandle;
            if (gridView.IsDataRow(focusedRowHandle))
            {
                this.KeyValue = gridView.GetRowCellValue(focusedRowHandle, this.valueMember);
            }
            else
            {
                this.KeyValue = DBNull.Value;
            }
            OwnerEdit.IsModified = false;
            OwnerEdit.DoValidate();
        }
        /// <summary>
        /// Returns at once when the text was not changed by the user. Empty text clears the key.
        /// Otherwise the text is filtered and the first row of the result wins, from a DataView in
        /// LoadAll mode or a DataTable in SmartLoad mode. For example, with Contains and two names
        /// holding "som", the one earlier in display-member order becomes the key. No match sets
        /// DBNull, which through GetText also empties the text.
        /// </summary>
        private void PxLookupEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!OwnerEdit.IsModified) return;
            if (OwnerEdit.Text == string.Empty)
            {
                this.KeyValue = DBNull.Value;
                return;
            }
            FilterItems();
            if (this.DataSource is DataView)
            {
                DataView dv = (DataView)this.DataSource;
                if (dv.Count > 0)
                {
                    DataRow dr = dv[0].Row;
                    this.KeyValue = dr[this.valueMember];
                }
                else
                {
                    this.KeyValue = DBNull.Value;
                }
            }
            else if (this.DataSource is DataTable)
            {
                DataTable dt = (DataTable)this.DataSource;
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    this.KeyValue = dr[this.valueMember];
                }
                else
                {
                    this.KeyValue = DBNull.Value;
                }
            }
        }
        /// <summary>
        /// Selecting all the text makes the next keystroke replace it, and the popup is widened to
        /// at least the editor's width. GotoItem shows the full list with the current item focused;
        /// when that fails, the list is filtered by the text instead.
        /// </summary>
        private void PxLookupEdit_Popup(object sender, System.EventArgs e)
        {
            OwnerEdit.SelectAll();
            if (this.PopupControl.Width < OwnerEdit.Width)
            {
                this.PopupControl.Width = OwnerEdit.Width;
            }
            if (!GotoItem())
            {
                FilterItems();
            }
        }
        #endregion
        /// <summary>
        /// Empty text shows the whole cached table. In LoadAll mode, text that matches a display
        /// value shows the full table with that row focused, using LocateByDisplayText from row 0
        /// in the display column. Every other case returns false, so the caller filters instead.
        /// </summary>
        private bool GotoItem()
        {
            if (OwnerEdit.Text == string.Empty)
            {
                this.DataSource = this.dataTable;
                return true;
            }
            if (this.loadType == LoadTypes.LoadAll)
            {
                DataRow dataRow = this.GetDataRow(this.displayMember, OwnerEdit.Text);
                if (dataRow != null)
                {
                    this.DataSource = dataTable;
                    int rowHandle = gridView.LocateByDisplayText(0, this.gridView.Columns[this.DisplayMember], OwnerEdit.Text);
                    gridView.SelectRow(rowHandle);
                    gridView.FocusedRowHandle = rowHandle;
                    return true;
                }
                return false;
            }
            return false;
        }

        #region - Setup GridView -
        /// <summary>
        /// Clears and rebuilds the columns for the lookup type, then sets the popup size, panel
        /// docking, radio and label visibility, and the language-specific display member. It ends
        /// by listing the visible columns in visibleFieldNames. The hidden Id column is left out of
        /// that list because GetSQL always selects Id on its own.
        /// </summary>
        private void SetupView(LookupTypes lookupType)
        {
            this.gridView.Columns.Clear();
            // Branchs gets a narrow popup with a single name column for the current language, no
            // headers, and a bottom tool panel holding only the refresh label.
            if (lookupType == LookupTypes.Branchs)
            {
                this.popupContainerControl.Size = new System.Drawing.Size(200, 250);
                this.panelTools.Dock = DockStyle.Bottom;
                this.radioSearchType.Visible = false;
                this.labelAddNewItem.Visible = false;
                this.gridView.OptionsView.ShowColumnHeaders = false;
                DevExpress.XtraGrid.Columns.GridColumn g;
                g = this.gridView.Columns.Add();
                g.FieldName = "Id";
                g.Visible = false;
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    g = this.gridView.Columns.Add();
                    g.FieldName = "TBHName";
                    g.Visible = true;
                    g.Width = 300;
                    this.DisplayMember = "TBHName";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    g = this.gridView.Columns.Add();
                    g.FieldName = "EBHName";
                    g.Visible = true;
                    g.Width = 300;
                    this.DisplayMember = "EBHName";
                }
            }
            else if (lookupType == LookupTypes.Employees)
            {
                this.popupContainerControl.Size = new System.Drawing.Size(725, 255);
                this.panelTools.Dock = DockStyle.Top;
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    this.DisplayMember = "TSTName";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    this.DisplayMember = "ESTName";
                }
                DevExpress.XtraGrid.Columns.GridColumn g;
                g = this.gridView.Columns.Add();
                g.FieldName = "Id";
                g.Visible = false;
                g = this.gridView.Columns.Add();
                g.Caption = (Resource.PxResource.Language == Resource.PxResource.Languages.Thai) ? "รหัส" : "Code";
                g.FieldName = "STCode";
                g.Visible = true;
                g.Width = 77;
                g = this.gridView.Columns.Add();
                g.Caption = "ชื่อพนักงาน";
                g.FieldName = "TSTName";
                g.Visible = (Resource.PxResource.Language == Resource.PxResource.Languages.Thai);
                g.Width = 183;
                g = this.gridView.Columns.Add();
                g.Caption = "ชื่อเต็ม";
                g.FieldName = "TFullName";
                g.Visible = (Resource.PxResource.Language == Resource.PxResource.Languages.Thai);
                g.Width = 150;
                g = this.gridView.Columns.Add();
                g.Caption = "Name";
                g.FieldName = "ESTName";
                g.Visible = (Resource.PxResource.Language == Resource.PxResource.Languages.EnglishUS);
                g.Width = 183;
                g = this.gridView.Columns.Add();
                g.Caption = "Full Name";
                g.FieldName = "EFullName";
                g.Visible = (Resource.PxResource.Language == Resource.PxResource.Languages.EnglishUS);
                g.Width = 150;
                g = this.gridView.Columns.Add();
                g.Caption = (Resource.PxResource.Language == Resource.PxResource.Languages.Thai) ? "โทรศัพท์" : "Phone";
                g.FieldName = "Phone";
                g.Visible = true;
                g.Width = 101;
                g = this.gridView.Columns.Add();
                g.Caption = (Resource.PxResource.Language == Resource.PxResource.Languages.Thai) ? "มือถือ" : "Mobile";
                g.FieldName = "Mobile";
                g.Visible = true;
                g.Width = 101;
                g = this.gridView.Columns.Add();
                g.Caption = (Resource.PxResource.Language == Resource.PxResource.Languages.Thai) ? "อีเมล์" : "Email";
                g.FieldName = "Email";
                g.Visible = true;
                g.Width = 101;
            }
            else if (lookupType == LookupTypes.Customers)
            {
                this.popupContainerControl.Size = new System.Drawing.Size(725, 255);
                this.panelTools.Dock = DockStyle.Top;
                DevExpress.XtraGrid.Columns.GridColumn g;
                g = this.gridView.Columns.Add();
                g.FieldName = "Id";
                g.Visible = false;
                g = this.gridView.Columns.Add();
                g.Caption = "รหัส";
                g.FieldName = "CTCode";
                g.Visible = true;
                g.Width = 77;
                g = this.gridView.Columns.Add();
                g.Caption = "ชื่อลูกค้า";
                g.FieldName = "FullName";
                g.Visible = true;
                g.Width = 183;
                g = this.gridView.Columns.Add();
                g.Caption = "โทรศัพท์";
                g.FieldName = "Addr_Tel";
                g.Visible = true;
                g.Width = 101;
                g = this.gridView.Columns.Add();
                g.Caption = "แฟกซ์";
                g.FieldName = "Addr_Fax";
                g.Visible = true;
                g.Width = 101;
                g = this.gridView.Columns.Add();
                g.Caption = "มือถือ";
                g.FieldName = "Addr_Mobile";
                g.Visible = true;
                g.Width = 101;
            }
            else if (lookupType == LookupTypes.Suppliers)
            {
                this.popupContainerControl.Size = new System.Drawing.Size(725, 255);
                this.panelTools.Dock = DockStyle.Top;
                DevExpress.XtraGrid.Columns.GridColumn g;
                g = this.gridView.Columns.Add();
                g.FieldName = "Id";
                g.Visible = false;
                g = this.gridView.Columns.Add();
                g.Caption = "รหัส";
                g.FieldName = "SPCode";
                g.Visible = true;
                g.Width = 77;
                g = this.gridView.Columns.Add();
                g.Caption = "ชื่อผู้จำหน่าย";
                g.FieldName = "FullName";
                g.Visible = true;
                g.Width = 183;
                g = this.gridView.Columns.Add();
                g.Caption = "ชื่อผู้ติดต่อ";
                g.FieldName = "ContactName";
                g.Visible = true;
                g.Width = 150;
                g = this.gridView.Columns.Add();
                g.Caption = "โทรศัพท์";
                g.FieldName = "Addr_Tel";
                g.Visible = true;
                g.Width = 101;
                g = this.gridView.Columns.Add();
                g.Caption = "แฟกซ์";
                g.FieldName = "Addr_Fax";
                g.Visible = true;
                g.Width = 101;
                g = this.gridView.Columns.Add();
                g.Caption = "มือถือ";
                g.FieldName = "Addr_Mobile";
                g.Visible = true;
                g.Width = 101;
            }
            else if (lookupType == LookupTypes.BranchGroups || lookupType == LookupTypes.EmployeeGroups ||
                lookupType == LookupTypes.SupplierGroups || lookupType == LookupTypes.CustomerGroups)
            {
                this.popupContainerControl.Size = new System.Drawing.Size(200, 255);
                this.popupContainerControl.PopupContainerProperties.PopupSizeable = false;
                this.popupContainerControl.PopupContainerProperties.ShowPopupCloseButton = false;
                this.popupContainerControl.BorderStyle = BorderStyles.NoBorder;
                this.panelTools.Dock = DockStyle.Bottom;
                this.radioSearchType.Visible = false;
                this.gridView.OptionsView.ShowColumnHeaders = false;
                DevExpress.XtraGrid.Columns.GridColumn g;
                g = this.gridView.Columns.Add();
                g.FieldName = "Id";
                g.Visible = false;
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    g = this.gridView.Columns.Add();
                    g.Caption = "ชื่อกลุ่ม (ไทย)";
                    g.FieldName = "TFullName";
                    g.Visible = true;
                    g.Width = 300;
                    this.DisplayMember = "TFullName";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    g = this.gridView.Columns.Add();
                    g.Caption = "ชื่อกลุ่ม (อังกฤษ)";
                    g.FieldName = "EFullName";
                    g.Visible = true;
                    g.Width = 300;
                    this.DisplayMember = "EFullName";
                }
            }
            else if (lookupType == LookupTypes.JobTitles)
            {
                this.popupContainerControl.Size = new System.Drawing.Size(200, 150);
                this.popupContainerControl.PopupContainerProperties.PopupSizeable = false;
                this.popupContainerControl.PopupContainerProperties.ShowPopupCloseButton = false;
                this.popupContainerControl.BorderStyle = BorderStyles.NoBorder;
                this.panelTools.Dock = DockStyle.Bottom;
                this.radioSearchType.Visible = false;
                this.gridView.OptionsView.ShowColumnHeaders = false;
                DevExpress.XtraGrid.Columns.GridColumn g;
                g = this.gridView.Columns.Add();
                g.FieldName = "Id";
                g.Visible = false;
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    g = this.gridView.Columns.Add();
                    g.FieldName = "TFullName";
                    g.Visible = true;
                    g.Width = 300;
                    this.DisplayMember = "TFullName";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    g = this.gridView.Columns.Add();
                    g.FieldName = "EFullName";
                    g.Visible = true;
                    g.Width = 300;
                    this.DisplayMember = "EFullName";
                }
            }
            else if (lookupType == LookupTypes.PaymentTerms)
            {
                this.popupContainerControl.Size = new System.Drawing.Size(200, 150);
                this.popupContainerControl.PopupContainerProperties.PopupSizeable = false;
                this.popupContainerControl.PopupContainerProperties.ShowPopupCloseButton = false;
                this.popupContainerControl.BorderStyle = BorderStyles.NoBorder;
                this.panelTools.Dock = DockStyle.Bottom;
                this.radioSearchType.Visible = false;
                this.gridView.OptionsView.ShowColumnHeaders = false;
                DevExpress.XtraGrid.Columns.GridColumn g;
                g = this.gridView.Columns.Add();
                g = this.gridView.Columns.Add();
                g.FieldName = "TFullName";
                g.Visible = true;
                g.Width = 300;
                this.ValueMember = "TFullName";
                this.DisplayMember = "TFullName";
            }
            else if (lookupType == LookupTypes.CustomerClass)
            {
                this.popupContainerControl.Size = new System.Drawing.Size(200, 150);
                this.popupContainerControl.PopupContainerProperties.PopupSizeable = false;
                this.popupContainerControl.PopupContainerProperties.ShowPopupCloseButton = false;
                this.popupContainerControl.BorderStyle = BorderStyles.NoBorder;
                this.panelTools.Dock = DockStyle.Bottom;
                this.radioSearchType.Visible = false;
                this.gridView.OptionsView.ShowColumnHeaders = false;
                DevExpress.XtraGrid.Columns.GridColumn g;
                g = this.gridView.Columns.Add();
                g.FieldName = "Id";
                g.Visible = false;
                g = this.gridView.Columns.Add();
                g.FieldName = "TFullName";
                g.Visible = true;
                g.Width = 300;
                this.DisplayMember = "TFullName";
            }
            else if (lookupType == LookupTypes.UnitMeasure)
            {
                this.popupContainerControl.Size = new System.Drawing.Size(350, 220);
                this.popupContainerControl.PopupContainerProperties.PopupSizeable = true;
                this.popupContainerControl.PopupContainerProperties.ShowPopupCloseButton = false;
                this.popupContainerControl.BorderStyle = BorderStyles.NoBorder;
                this.panelTools.Dock = DockStyle.Bottom;
                this.radioSearchType.Visible = false;
                this.gridView.OptionsView.ShowColumnHeaders = false;
                this.gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
                this.gridView.OptionsView.ShowVerticalLines = DefaultBoolean.True;
                DevExpress.XtraGrid.Columns.GridColumn g;
                g = this.gridView.Columns.Add();
                g = this.gridView.Columns.Add();
                g.FieldName = "SubType";
                g.Visible = true;
                g.Width = 100;
                g.OptionsColumn.AllowMerge = DefaultBoolean.True;
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cboSubType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                if (Resource.PxResource.Language == Resource.PxResource.Languages.Thai)
                {
                    cboSubType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("หน่วยนับ", 0, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ความยาว", 1, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ปริมาตร/น้ำหนัก", 2, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("พื้นที่", 3, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("เวลา", 4, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("อื่น ๆ", 5, -1)});
                }
                else if (Resource.PxResource.Language == Resource.PxResource.Languages.EnglishUS)
                {
                    cboSubType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Unit Count", 0, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Length", 1, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Volumn/Weight", 2, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Area", 3, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Time", 4, -1),
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Other", 5, -1)});
                }
                g.ColumnEdit = cboSubType;
                g.AppearanceCell.BackColor = Color.DarkGray;
                g.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                g.AppearanceCell.Font = new Font(g.AppearanceCell.Font, FontStyle.Bold);
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    g = this.gridView.Columns.Add();
                    g.FieldName = "TLUName";
                    g.Visible = true;
                    g.OptionsColumn.AllowMerge = DefaultBoolean.False;
                    g.Width = 64;
                    g = this.gridView.Columns.Add();
                    g.FieldName = "TFullName";
                    g.Visible = true;
                    g.OptionsColumn.AllowMerge = DefaultBoolean.False;
                    g.Width = 100;
                    this.ValueMember = "Id";
                    this.DisplayMember = "TFullName";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    g = this.gridView.Columns.Add();
                    g.FieldName = "ELUName";
                    g.Visible = true;
                    g.OptionsColumn.AllowMerge = DefaultBoolean.False;
                    g.Width = 64;
                    g = this.gridView.Columns.Add();
                    g.FieldName = "EFullName";
                    g.Visible = true;
                    g.OptionsColumn.AllowMerge = DefaultBoolean.False;
                    g.Width = 100;
                    this.ValueMember = "Id";
                    this.DisplayMember = "EFullName";
                }
            }
            // This list must be rebuilt after the columns change, because the select list and the
            // filter read it rather than the grid.
            visibleFieldNames.Clear();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridView.Columns)
            {
                if (column.Visible)
                {
                    visibleFieldNames.Add(column.FieldName);
                }
            }
        }
        #endregion

        #region - SQLs -
        /// <summary>
        /// Builds the select list as Id plus every visible field; a null filter gives WHERE 1=1,
        /// and any other filter goes through GetFilterExpression. For example, JobTitles in Thai
        /// gives "SELECT  Id, TFullName FROM MAS_LU WHERE 1=1 AND LUType = 2003 ORDER BY
        /// TFullName". Customers with Contains and the text "ab" gives a TOP 100 query on MAS_CT
        /// whose WHERE clause is a single joined ISNULL LIKE '%ab%' condition.
        /// </summary>
        private string GetSQL(string filter)
        {
            string fieldNames = string.Empty;
            for (int i = 0; i < this.visibleFieldNames.Count; i++)
            {
                fieldNames += this.visibleFieldNames[i] + ((i < (this.visibleFieldNames.Count - 1)) ? ", " : "");
            }
            // SELECT [TOP 100] Id, TBHName FROM MAS_BH WHERE 
            string sql = "SELECT " + ((this.loadType == LoadTypes.LoadAll) ? "" : " TOP 100 ") + " Id, " + fieldNames + " FROM " + this.tableName;
            if (filter == null)
            {
                sql = sql + " WHERE 1=1";
            }
            else
            {
                sql = sql + " WHERE " + GetFilterExpression(filter);
            }
            if (lookupType == LookupTypes.BranchGroups || lookupType == LookupTypes.EmployeeGroups ||
                lookupType == LookupTypes.CustomerGroups || lookupType == LookupTypes.SupplierGroups ||
                lookupType == LookupTypes.PaymentTerms || lookupType == LookupTypes.JobTitles ||
                lookupType == LookupTypes.CustomerClass || lookupType == LookupTypes.UnitMeasure)
            {
                sql = sql + " AND LUType = " + (int)lookupType;
            }
            String orderby = " ORDER BY ";
            // UnitMeasure sorts by SubType to group units; every other type sorts by the display
            // member, and that order decides which row Validating picks first.
            if (lookupType == LookupTypes.UnitMeasure)
            {
                orderby += " SubType ";
            }
            else
            {
                orderby += DisplayMember;
            }
            sql = sql + orderby;
            return sql;
        }
        /// <summary>
        /// Doubles single quotes, then builds an expression that works both as a DataView RowFilter
        /// and as a SQL WHERE clause. StartsWith ORs "field LIKE 'x%'" over the visible fields, and
        /// Equals ORs exact comparisons. Contains joins all visible fields with spaces into one
        /// LIKE '%x%' test, so "001 Som" can match a code of 001 followed by a name beginning Som.
        /// </summary>
        private string GetFilterExpression(string filter)
        {
            string filterExpression = string.Empty;
            if (filter != null)
            {
                filter = filter.Replace("'", "''");
            }
            if (this.SearchType == SearchTypes.StartsWith)
            {
                filter = filter + "%";
            }
            else if (this.SearchType == SearchTypes.Contains)
            {
                filter = "%" + filter + "%";
            }
            if (this.SearchType == SearchTypes.StartsWith)
            {
                for (int i = 0; i < this.visibleFieldNames.Count; i++)
                {
                    filterExpression += "(" + this.visibleFieldNames[i] + " LIKE '" + filter + "') " + ((i < (this.visibleFieldNames.Count - 1)) ? " OR " : "");
                }
            }
            else if (this.SearchType == SearchTypes.Contains)
            {
                for (int i = 0; i < this.visibleFieldNames.Count; i++)
                {
                    filterExpression += "ISNULL(" + this.visibleFieldNames[i] + ",'') " + ((i < (this.visibleFieldNames.Count - 1)) ? " +' '+ " : "");
                }
                filterExpression = filterExpression + " LIKE '" + filter + "'";
            }
            else if (this.SearchType == SearchTypes.Equals)
            {
                for (int i = 0; i < this.visibleFieldNames.Count; i++)
                {
                    filterExpression += "(" + this.visibleFieldNames[i] + "='" + filter + "') " + ((i < (this.visibleFieldNames.Count - 1)) ? " OR " : "");
                }
            }
            return filterExpression;
        }
        #endregion

        #region - Search Type -
        /// <summary>
        /// Keeps searchType in step with the radio group and refilters the list at once with the
        /// new mode.
        /// </summary>
        private void radioSearchType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.searchType = (SearchTypes)this.radioSearchType.SelectedIndex;
            FilterItems();
        }
        private void radioSearchType_Enter(object sender, System.EventArgs e)
        {
            this.gridView.Focus();
        }
        #endregion
        #region - GridView Events -
        /// <summary>
        /// Typing while the grid has focus moves focus back to the editor and replays the key there
        /// through SendKeys, so the search text keeps growing. The characters + ^ % ~ ( ) { } [ ]
        /// have special meaning to SendKeys, so they are wrapped in braces; for example, + is sent
        /// as "{+}".
        /// </summary>
        private void gridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            OwnerEdit.Focus();
            string key = e.KeyChar.ToString();
            if ("+^%~(){}[]".IndexOf(e.KeyChar) >= 0) key = "{" + key + "}";
            System.Windows.Forms.SendKeys.Send(key);
        }
        /// <summary>
        /// Handles Enter when the grid itself has focus, the same way the editor's own KeyDown
        /// handler handles it.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SetValueFromGrid();
                OwnerEdit.ClosePopup();
            }
        }
        /// <summary>
        /// The focused and selected row follows the pointer over data cells, so a following Enter
        /// or click acts on the hovered row.
        /// </summary>
        private void gridView_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InRowCell)
            {
                gridView.SelectRow(hitInfo.RowHandle);
                gridView.FocusedRowHandle = hitInfo.RowHandle;
            }
        }
        /// <summary>
        /// The current mouse position is hit-tested in grid coordinates, and only data-row cells
        /// select. The order is key, close, clear IsModified, then validate, so validation does not
        /// search on the text again.
        /// </summary>
        private void gridView_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridView.CalcHitInfo(gridControl.PointToClient(System.Windows.Forms.Control.MousePosition));
            if (hitInfo.InRowCell)
            {
                int focusedRowHandle = hitInfo.RowHandle;
                if (gridView.IsDataRow(focusedRowHandle))
                {
                    this.KeyValue = gridView.GetRowCellValue(focusedRowHandle, this.valueMember);
                    OwnerEdit.ClosePopup();
                    OwnerEdit.IsModified = false;
                    OwnerEdit.DoValidate();
                }
            }
        }
        #endregion
        /// <summary>
        /// Raises the event with this item as sender, whereas the label's click handler passes the
        /// label.
        /// </summary>
        protected virtual void OnAddNewItemClick(System.EventArgs e)
        {
            if (AddNewItemClick != null)
            {
                AddNewItemClick(this, e);
            }
        }
    }
}
