using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.Controls
{
    /* ####################################################################################################### */
    /* ####################################################################################################### */
    #region PxLookupEdit
    /* ####################################################################################################### */

    /// <summary>
    /// Represents a popup container edit control with the lookup functionality.
    /// </summary>
    public class PxLookupEdit : PopupContainerEdit
    {
        private object dataSource = null;
        private object keyValue = null;
        private LookupTypes lookupType;

        private PopupContainerControl popupContainerControl = new PopupContainerControl();
        private PanelControl panelTools = new PanelControl();
        private LabelControl labelAddNewItem = new LabelControl();
        private LabelControl labelRefresh = new LabelControl();
        private RadioGroup radioSearchType = new RadioGroup();
        private GridControl gridControl = new GridControl();
        private GridView gridView = new GridView();
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(PxLookupEdit));
        /// <summary>
        /// Both member names are plain field names with no checks, and they must match property
        /// names in the bound records; "Id" and "TFullName" apply until they are set.
        /// </summary>
        private string valueMember = "Id";
        private string displayMember = "TFullName";
        private SearchTypes searchType = SearchTypes.Contains;
        private List<string> visibleFieldNames = new List<string>();

        /// <summary>
        /// Identifies the LoadTypes enumeration.
        /// </summary>
        public enum LoadTypes
        {
            /// <summary>Retrieves the data from the server before showing the popup.</summary>
            LoadAll,
            /// <summary>Retrieves the data only when the user press the button. This could be faster on large amount of data.</summary>
            SmartLoad
        }

        /// <summary>
        /// Identifies the LookupTypes enumeration.
        /// </summary>
        public enum LookupTypes
        {
            /// <summary>
            /// None is the default value of the lookupType field until LookupType is set.
            /// </summary>
            None = 0,
            // 1XXX series - Branch
            Branchs = 1001,
            /// <summary>
            /// The thousands digit groups the values by record area, for example 1xxx for branches
            /// and 5xxx for products; a new value should stay inside its series.
            /// </summary>
            BranchGroups = 1002,
            // 2XXX series - Employee
            Employees = 2001,
            EmployeeGroups = 2002,
            JobTitles = 2003,
            // 3XXX series - Supplier
            Suppliers = 3001,
            SupplierGroups = 3002,
            // 4XXX series - Customer
            Customers = 4001,
            CustomerGroups = 4002,
            CustomerClass = 4003,
            TitleNames = 4004,
            MemberCardTypes = 4005,
            CoProCardTypes = 4006,
            // 5XXX series - Product
            Products = 5001,
            /// <summary>
            /// No 5002 value is declared, so numbering within a series does not have to be
            /// contiguous.
            /// </summary>
            UnitMeasure = 5003,
            // 9XXX series - Common
            PaymentTerms = 9001
        }

        /// <summary>
        /// Identifies the SearchTypes enumeration.
        /// </summary>
        public enum SearchTypes
        {
            /// <summary>Specifies the beginning of the field value should be the same as the conditional value.</summary>
            StartsWith,
            /// <summary>Specifies a containing value.</summary>
            Contains,
            /// <summary>Specifies all of the field value should be the same as the conditional value.</summary>
            Equals,
        }

        /// <summary>
        /// Registration runs once per type, before the first instance is created, so the editor
        /// name is known to the repository system before any control is built.
        /// </summary>
        static PxLookupEdit()
        {
            // The name registered here must match EditorTypeName, which returns "PxLookupEdit".
            RepositoryItemPxLookupEdit.RegisterPxLookupEdit();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PxLookupEdit"/> class.
        /// </summary>
        public PxLookupEdit()
            : base()
        {
        }

        /// <summary>
        /// Gets the name of the editor's type.
        /// </summary>
        public override string EditorTypeName
        {
            // This string links the control to its repository item; renaming it without changing
            // the registration breaks that link.
            get { return "PxLookupEdit"; }
        }

        /// <summary>
        /// Gets the editor's read-only repository which contains the required settings for the editor to function.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        ]
        public new RepositoryItemPxLookupEdit Properties
        {
            // The cast with 'as' yields null rather than throwing if the base repository is of
            // another type.
            get { return base.Properties as RepositoryItemPxLookupEdit; }
        }

        /// <summary>
        /// Sets the data source for the edit control.
        /// </summary>
        public object DataSource
        {
            get { return this.dataSource; }
            set { this.SetDataSource(value); }
        }

        private void SetDataSource(object value)
        {
            this.dataSource = value;
            // The grid is bound to the same object that DataSource returns, so the getter always
            // reflects what the popup shows.
            this.gridControl.DataSource = value;
            // RefreshDataSource makes the grid show the new value at once, including when the same
            // list object is assigned again after its contents change.
            this.gridControl.RefreshDataSource();
        }

        public object KeyValue
        {
            get { return this.keyValue; }
            set { this.SetKeyValue(value); }
        }

        private void SetKeyValue(object value)
        {
            // This is a reference comparison on object, so boxed value types with equal values
            // still count as different and are stored again.
            if (this.keyValue != value)
            {
                this.keyValue = value;
            }
        }

        public string ValueMember
        {
            get { return this.valueMember; }
            set { this.valueMember = value; }
        }

        public string DisplayMember
        {
            get { return this.displayMember; }
            set { this.displayMember = value; }
        }

        public string NewItemText
        {
            // The text is held only by the label, so setting it before the popup is built still
            // takes effect.
            get { return this.labelAddNewItem.Text; }
            set { this.labelAddNewItem.Text = value; }
        }

        public SearchTypes SearchType
        {
            get { return this.searchType; }
            set { this.SetSearchType(value); }
        }

        private void SetSearchType(SearchTypes value)
        {
            this.searchType = value;
            // The cast maps the value to a radio item by position, so the SearchTypes declaration
            // order (StartsWith, Contains, Equals) must match the item order in radioSearchType;
            // for example Equals sets index 2.
            this.radioSearchType.SelectedIndex = (int)value;
        }

        public LookupTypes LookupType
        {
            get { return this.lookupType; }
            set { this.lookupType = value; }
        }
    }
    /* ####################################################################################################### */
    #endregion
    /* ####################################################################################################### */
    /* ####################################################################################################### */

    // The delegate of the PropertyChanged event
    public delegate void PropertyChangedEventHandler(PropertyChangedEventArgs e);
}
