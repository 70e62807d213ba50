/*
 * Shows one lookup table in a read-only, multi-select grid with Add, Edit and Remove buttons; the
 * table is picked by the PxBaseMas.LookupTypes value given to the constructor. The constructor
 * runs the designer setup and stores the type. It then runs the matching Initialize method, which
 * sets language Tag keys, binds the grid to a PxBaseMas table and rebuilds the columns, and only
 * after that relabels everything. Enter, Delete and double-click become clicks on the Edit and
 * Remove buttons. Each button handler branches on the stored type and calls Add, Edit or Delete on
 * the same PxBaseMas class whose table the grid shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;



namespace Elvotor.Base.Master
{
    /// <summary>
    /// Form for managing lookup tables
    /// </summary>
    public class frmSetLU : DevExpress.XtraEditors.XtraForm
    {
        #region Private Fields

        /// <summary>
        /// Chosen once in the constructor; every button handler switches on it to pick which
        /// PxBaseMas table to add to, edit or delete from.
        /// </summary>
        PxBaseMas.LookupTypes lookupType;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_HeadLine;
        private System.Windows.Forms.Label title;
        /// <summary>
        /// The chosen initializer sets its DataSource. sb_Add_Click and sb_Remove_Click cast it to
        /// DataTable, so whatever an initializer binds must be a DataTable. For a lookup type with
        /// no initializer it stays unset and the grid shows no rows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// The designer makes this view non-editable, with MultiSelect on and AutoPopulateColumns
        /// off. It also hides the group panel, indicator and filter panel, and wires RowStyle,
        /// KeyDown and DoubleClick. Values are therefore never typed into cells here; every change
        /// goes through the PxBaseMas Add, Edit and Delete calls reached from the buttons.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton sb_Add;
        private DevExpress.XtraEditors.SimpleButton sb_Edit;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Remove;
        private DevExpress.XtraEditors.SimpleButton sb_Help;
        /// <summary>
        /// Each initializer sets its Tag key. After relabelling, its text becomes the argument of
        /// GetDescription, so what finally shows is the resource pattern with that text inside it,
        /// not the relabelled caption on its own.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl description;
        /// <summary>
        /// These are designer placeholders bound to TFullName and EFullName. Every initializer
        /// clears them out of gridView1, so they only show for a lookup type that matches no branch
        /// in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Public, unlike the other controls. In this file only InitializeMemberCardTypes can make
        /// it visible, set its caption and attach a Click handler. For every other lookup type it
        /// keeps the designer's hidden state.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton sb_Action;

        #endregion Private Fields

        /// <summary>
        /// Relabels the form, its controls and the grid column headers for the current language,
        /// then builds the header description from the relabelled label text.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Runs before the description label is read below, because that line reuses whatever
            // text the label holds after relabelling.
            PxAppearanceLanguage.ChangeControlText(this);
            // Works on the columns now in gridView1, which are the ones the chosen initializer put
            // there. It therefore sees the Tag keys on those columns, not on the designer's
            // placeholders.
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControl1);
            // The label's current text is lower-cased and inserted into the shared resource
            // pattern. For example, "Branch Groups" would be passed in as "branch groups".
            this.description.Text = this.GetDescription(this.description.Text.ToLower());
        }

        #region Constructor

        /// <summary>
        /// The lookup type decides the data source, the columns and the caption keys. A type not
        /// listed below keeps the designer's two placeholder columns and gets no data source.
        /// </summary>
        public frmSetLU(PxBaseMas.LookupTypes lookupType)
        {
            // Required for Windows Form Designer support
            this.InitializeComponent();

            // Nothing in this class reassigns it after this point. Every handler therefore
            // dispatches to the same PxBaseMas class whose table the grid was bound to below.
            this.lookupType = lookupType;

            // Each initializer sets the Tag keys and rebuilds the grid columns. This has to happen
            // before GetAppearanceLanguage at the end of the constructor, which relabels those
            // controls and column captions.
            if (lookupType == PxBaseMas.LookupTypes.BranchGroups)
            {
                // Each branch calls exactly one initializer. The Add, Edit and Remove handlers
                // test the same LookupTypes values in the same order. A new lookup type has to be
                // added to this chain and to all three handler chains. Otherwise the form keeps
                // the placeholder columns and its buttons do nothing.
                this.InitializeBranchGroups();
            }
            else if (lookupType == PxBaseMas.LookupTypes.EmployeeGroups)
            {
                this.InitializeEmployeeGroups();
            }
            else if (lookupType == PxBaseMas.LookupTypes.SupplierGroups)
            {
                this.InitializeSupplierGroups();
            }
            else if (lookupType == PxBaseMas.LookupTypes.CustomerGroups)
            {
                this.InitializeCustomerGroups();
            }
            else if (lookupType == PxBaseMas.LookupTypes.CustomerClass)
            {
                this.InitializeCustomerClass();
            }
            else if (lookupType == PxBaseMas.LookupTypes.JobTitles)
            {
                this.InitializeJobTitles();
            }
            else if (lookupType == PxBaseMas.LookupTypes.PaymentTerms)
            {
                this.InitializePaymentTerm();
            }
            else if (lookupType == PxBaseMas.LookupTypes.MemberCardTypes)
            {
                // Member and CoPro card types also widen the form to 580 pixels, and UnitMeasure
                // changes both width and height. Every other type keeps the designer's size.
                this.InitializeMemberCardTypes();
            }
            else if (lookupType == PxBaseMas.LookupTypes.CoProCardTypes)
            {
                this.InitializeCoProCardTypes();
            }
            else if (lookupType == PxBaseMas.LookupTypes.CreditCardTypes)
            {
                this.InitializeCreditCardTypes();
            }
            else if (lookupType == PxBaseMas.LookupTypes.IncomeGroups)
            {
                this.InitializeIncomeGroups();
            }
            else if (lookupType == PxBaseMas.LookupTypes.ExpenseGroups)
            {
                this.InitializeExpenseGroups();
            }
            else if (lookupType == PxBaseMas.LookupTypes.UnitMeasure)
            {
                this.InitializeUnitMeasure();
            }
            else if (lookupType == PxBaseMas.LookupTypes.ProductBrand)
            {
                this.InitializeProductBrand();
            }
            else if (lookupType == PxBaseMas.LookupTypes.POS_ReasonForRefund)
            {
                this.InitializePOS_ReasonForRefund();
            }
            else if (lookupType == PxBaseMas.LookupTypes.POS_ReasonForVoid)
            {
                this.InitializePOS_ReasonForVoid();
            }

            // Called last so the Tag keys and columns set by the chosen initializer are already in
            // place.
            this.GetAppearanceLanguage();
        }

        #endregion Constructor

        /// <summary>
        /// Fills the single placeholder of the "AddEditRemoveDescriptions" resource pattern with
        /// the given text. A null pattern makes String.Format throw ArgumentNullException.
        /// </summary>
        private string GetDescription(string value)
        {
            // Read on each call and used as a composite format string. If the pattern has no {0},
            // the argument is dropped and the pattern comes back unchanged. Any placeholder index
            // above 0 makes String.Format throw FormatException, because only one argument is
            // passed.
            String stringX = PxResource.GetStringControls("AddEditRemoveDescriptions");
            return (String.Format(stringX, value));
        }

        #region Private Methods

        /// <summary>
        /// Initialize the form for BranchGroups option
        /// </summary>
        private void InitializeBranchGroups()
        {
            // The "%" keys in these tags are what the language pass in GetAppearanceLanguage works
            // from. The form, title and description each take their own key.
            this.Tag = "%ManageBranchGroups";
            // Title and description share one key, so after relabelling both start with the same
            // text. The description then has that text lower-cased and wrapped in the resource
            // pattern.
            this.title.Tag = "%BranchGroups";
            this.description.Tag = "%BranchGroups";

            // The grid binds to the shared PxBaseMas table, so adds, edits and deletes made
            // through PxBaseMas show here without rebinding.
            this.gridControl1.DataSource = PxBaseMas.Company.Group.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn translationColumn = new GridColumn();
            GridColumn EnglishColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            // Clearing first drops the designer's placeholder columns. Because AutoPopulateColumns
            // is off in the designer, only the columns listed here appear.
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    translationColumn,
                                                    EnglishColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            // The hidden Id column must stay. sb_Add_Click finds a newly added row through
            // gridView1.Columns["Id"], and that indexer looks columns up by field name.
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            // Only this group initializer gives the name columns a literal Caption. The employee,
            // supplier, customer, income and expense versions set only the Tag key.
            translationColumn.Caption = "ชื่อกลุ่ม (ไทย)";
            translationColumn.FieldName = "TFullName";
            // Key for the Thai-name header. The English column below uses %EGroupName, which is
            // the same pair the designer's placeholder columns carry.
            translationColumn.Tag = "%TGroupName";
            translationColumn.Visible = true;
            // Index 0 makes this the leftmost visible column, because the Id column before it in
            // the collection is hidden.
            translationColumn.VisibleIndex = 0;
            this.SetColumnOption(translationColumn);

            EnglishColumn.Caption = "ชื่อกลุ่ม (อังกฤษ)";
            EnglishColumn.FieldName = "EFullName";
            EnglishColumn.Tag = "%EGroupName";
            EnglishColumn.Visible = true;
            // Index 1 places the English name to the right of the Thai name.
            EnglishColumn.VisibleIndex = 1;
            this.SetColumnOption(translationColumn);

            // Makes the grid apply its data source and column set now rather than waiting until it
            // is first shown.
            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for EmployeeGroups option
        /// </summary>
        private void InitializeEmployeeGroups()
        {
            this.Tag = "%ManageEmployeeGroups";
            this.title.Tag = "%EmployeeGroups";
            this.description.Tag = "%EmployeeGroups";

            // Employee group rows. The button handlers use PxBaseMas.Employee.Group for this type
            // too, so the grid and the handlers work on one table.
            this.gridControl1.DataSource = PxBaseMas.Employee.Group.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn translationColumn = new GridColumn();
            GridColumn EnglishColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    translationColumn,
                                                    EnglishColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            translationColumn.FieldName = "TFullName";
            translationColumn.Tag = "%TGroupName";
            translationColumn.Visible = true;
            translationColumn.VisibleIndex = 0;
            this.SetColumnOption(translationColumn);

            EnglishColumn.FieldName = "EFullName";
            EnglishColumn.Tag = "%EGroupName";
            EnglishColumn.Visible = true;
            EnglishColumn.VisibleIndex = 1;
            this.SetColumnOption(translationColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for SupplierGroups option
        /// </summary>
        private void InitializeSupplierGroups()
        {
            this.Tag = "%ManageSupplierGroups";
            this.title.Tag = "%SupplierGroups";
            this.description.Tag = "%SupplierGroups";

            // Supplier group rows, paired with PxBaseMas.Supplier.Group in the button handlers.
            this.gridControl1.DataSource = PxBaseMas.Supplier.Group.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn translationColumn = new GridColumn();
            GridColumn EnglishColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    translationColumn,
                                                    EnglishColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            translationColumn.FieldName = "TFullName";
            translationColumn.Tag = "%TGroupName";
            translationColumn.Visible = true;
            translationColumn.VisibleIndex = 0;
            this.SetColumnOption(translationColumn);

            EnglishColumn.FieldName = "EFullName";
            EnglishColumn.Tag = "%EGroupName";
            EnglishColumn.Visible = true;
            EnglishColumn.VisibleIndex = 1;
            this.SetColumnOption(translationColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for CustomerGroups option
        /// </summary>
        private void InitializeCustomerGroups()
        {
            this.Tag = "%ManageCustomerGroups";
            this.title.Tag = "%CustomerGroups";
            this.description.Tag = "%CustomerGroups";

            // Customer group rows, paired with PxBaseMas.Customer.Group in the button handlers.
            // Like branch, employee and supplier groups, this table can't be emptied through
            // sb_Remove_Click.
            this.gridControl1.DataSource = PxBaseMas.Customer.Group.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn translationColumn = new GridColumn();
            GridColumn EnglishColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    translationColumn,
                                                    EnglishColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            translationColumn.FieldName = "TFullName";
            translationColumn.Tag = "%TGroupName";
            translationColumn.Visible = true;
            translationColumn.VisibleIndex = 0;
            this.SetColumnOption(translationColumn);

            EnglishColumn.FieldName = "EFullName";
            EnglishColumn.Tag = "%EGroupName";
            EnglishColumn.Visible = true;
            EnglishColumn.VisibleIndex = 1;
            this.SetColumnOption(translationColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for Customer Class Options
        /// </summary>
        private void InitializeCustomerClass()
        {
            this.Tag = "%ManageCustomerClass";
            this.title.Tag = "%CustomerClass";
            this.description.Tag = "%CustomerClass";

            // Customer class rows, paired with PxBaseMas.Customer.CustomerClass in the handlers.
            // Unlike the four group types, sb_Remove_Click lets every row be removed.
            this.gridControl1.DataSource = PxBaseMas.Customer.CustomerClass.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn fullNameColumn = new GridColumn();
            GridColumn EnglishColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    fullNameColumn,
                                                    EnglishColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            // Only the Thai full name is given a field and made visible here, so the list shows a
            // single name column.
            fullNameColumn.FieldName = "TFullName";
            // Reuses the %CustomerClass key that the title and description also carry.
            fullNameColumn.Tag = "%CustomerClass";
            fullNameColumn.Visible = true;
            fullNameColumn.VisibleIndex = 0;
            this.SetColumnOption(fullNameColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for Job Titles Options
        /// </summary>
        private void InitializeJobTitles()
        {
            // The form takes %ManageJobList, while the title and description take %JobTitle. The
            // window caption and the header are therefore relabelled from different keys.
            this.Tag = "%ManageJobList";
            this.title.Tag = "%JobTitle";
            this.description.Tag = "%JobTitle";

            // Job title rows, paired with PxBaseMas.Employee.JobTitle in the button handlers.
            this.gridControl1.DataSource = PxBaseMas.Employee.JobTitle.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn fullNameColumn = new GridColumn();
            GridColumn EnglishColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    fullNameColumn,
                                                    EnglishColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            fullNameColumn.FieldName = "TFullName";
            // The Thai and English job-title columns use their own %TJobTitle and %EJobTitle keys
            // instead of the group-name keys.
            fullNameColumn.Tag = "%TJobTitle";
            fullNameColumn.Visible = true;
            fullNameColumn.VisibleIndex = 0;
            this.SetColumnOption(fullNameColumn);

            EnglishColumn.FieldName = "EFullName";
            EnglishColumn.Tag = "%EJobTitle";
            EnglishColumn.Visible = true;
            EnglishColumn.VisibleIndex = 1;
            this.SetColumnOption(fullNameColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for Payment Term Options
        /// </summary>
        private void InitializePaymentTerm()
        {
            // One key, %PaymentTerm, serves the form, the title, the description and the single
            // name column below.
            this.Tag = "%PaymentTerm";
            this.title.Tag = "%PaymentTerm";
            this.description.Tag = "%PaymentTerm";

            // Payment term rows, paired with PxBaseMas.PaymentTerm in the button handlers.
            this.gridControl1.DataSource = PxBaseMas.PaymentTerm.Table;

            GridColumn idColumn = new GridColumn();
            // Only two columns are built: the hidden Id and one visible Thai full name.
            GridColumn fullNameColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    fullNameColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            fullNameColumn.FieldName = "TFullName";
            fullNameColumn.Tag = "%PaymentTerm";
            fullNameColumn.Visible = true;
            fullNameColumn.VisibleIndex = 0;
            this.SetColumnOption(fullNameColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for MemberCard Option
        /// </summary>
        private void InitializeMemberCardTypes()
        {
            // Widened beyond the designer's 550-pixel client width to fit the extra card columns.
            this.Width = 580;

            // One key, %MemberCardTypeSetting, labels the form, the title and the description.
            this.Tag = "%MemberCardTypeSetting";
            title.Tag = "%MemberCardTypeSetting";
            description.Tag = "%MemberCardTypeSetting";

            // The extra action button only appears when the PxConfigDb.IsCustom_Dradato flag is
            // set. Its caption comes as a Thai/English pair.
            this.sb_Action.Visible = PxConfigDb.IsCustom_Dradato;
            this.sb_Action.Text = PxResource.SetText_TH_EN("คุมเลขบัตร", "Card No.");
            // The handler is attached once per form, because the constructor runs once.
            this.sb_Action.Click += delegate(object sender, EventArgs e) {
                // Opens the card-number screen for the focused row. The row can be null when no
                // data row is focused.
                frmSetLU_MemberCardNo crm = new frmSetLU_MemberCardNo(gridView1.GetDataRow(gridView1.FocusedRowHandle));
                // Show opens the card-number screen modelessly, so this form stays usable behind
                // it. Each click builds a new instance.
                crm.Show();
            };

            // Member card type rows, paired with PxBaseMas.Customer.MemberCardTypes in the button
            // handlers.
            this.gridControl1.DataSource = PxBaseMas.Customer.MemberCardTypes.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn stateColumn = new GridColumn();
            GridColumn cdNameColumn = new GridColumn();
            GridColumn descriptionColumn = new GridColumn();
            GridColumn durationColumn = new GridColumn();
            GridColumn discountColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    stateColumn,
                                                    cdNameColumn,
                                                    descriptionColumn,
                                                    durationColumn,
                                                    discountColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            //
            // isActive
            //
            stateColumn.FieldName = "Active";
            // Grouping by this column is disabled. FixedWidth keeps its 52-pixel width out of the
            // grid's automatic column resizing.
            stateColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            stateColumn.OptionsColumn.FixedWidth = true;
            stateColumn.Tag = "%Active";
            // These columns are given no VisibleIndex, so each one set visible is added after the
            // last visible column. Their display order is therefore the order of these Visible
            // assignments: Active, CDName, Duration, Discount.
            stateColumn.Visible = true;
            stateColumn.Width = 52;
            // Active values are shown through an image combo box instead of raw values.
            stateColumn.ColumnEdit = new PxBaseMas.RepositoryItem().GetRepositoryItemImageComboBox_Active();

            //
            // cdNameColumn
            //
            cdNameColumn.FieldName = "CDName";
            // The %CDName key labels the card name column. At 250 pixels it is the widest column
            // in this layout.
            cdNameColumn.Tag = "%CDName";
            cdNameColumn.Visible = true;
            cdNameColumn.Width = 250;
            this.SetColumnOption(cdNameColumn);

            //
            // descriptionColumn
            //
            descriptionColumn.FieldName = "Description";
            descriptionColumn.Tag = "%Description";
            // Description is bound but hidden. SetColumnOption also stops users from showing it
            // again through column customisation.
            descriptionColumn.Visible = false;
            this.SetColumnOption(descriptionColumn);

            // Duration is shown with a unit suffix by the format string set below.
            durationColumn.FieldName = "Duration";
            durationColumn.Tag = "%CardDuration";
            durationColumn.Visible = true;
            durationColumn.Width = 64;
            durationColumn.DisplayFormat.FormatType = FormatType.Numeric;
            // The value goes into the {0} slot with a fixed unit word after it. For example, 6
            // displays as "6 เดือน".
            durationColumn.DisplayFormat.FormatString = "{0} เดือน";
            this.SetColumnOption(durationColumn);

            // DiscountValue is displayed with two decimals and a percent suffix by the format
            // string below.
            discountColumn.FieldName = "DiscountValue";
            discountColumn.Tag = "%Discount";
            discountColumn.Visible = true;
            discountColumn.Width = 64;
            discountColumn.DisplayFormat.FormatType = FormatType.Numeric;
            // The quotes make "% " a literal suffix, so the value is not multiplied by 100 the way
            // a bare % specifier would do. For example, 12.5 displays as "12.50% ".
            discountColumn.DisplayFormat.FormatString = "##0.00'% '";
            this.SetColumnOption(discountColumn);
        }

        /// <summary>
        /// Initialize the form for CoPro Card Option
        /// </summary>
        private void InitializeCoProCardTypes()
        {
            // Same column layout and formats as the member card types, but without the extra
            // action button.
            this.Width = 580;

            // CoPro card types use %CoProCardTypeSetting for the form, the title and the
            // description.
            this.Tag = "%CoProCardTypeSetting";
            title.Tag = "%CoProCardTypeSetting";
            description.Tag = "%CoProCardTypeSetting";

            // CoPro card type rows, paired with PxBaseMas.Customer.CoProCardTypes in the button
            // handlers.
            this.gridControl1.DataSource = PxBaseMas.Customer.CoProCardTypes.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn isActive = new GridColumn();
            GridColumn cdNameColumn = new GridColumn();
            GridColumn descriptionColumn = new GridColumn();
            GridColumn durationColumn = new GridColumn();
            GridColumn discountColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    isActive,
                                                    cdNameColumn,
                                                    descriptionColumn,
                                                    durationColumn,
                                                    discountColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            //
            // isActive
            //
            isActive.FieldName = "Active";
            isActive.OptionsColumn.AllowGroup = DefaultBoolean.False;
            isActive.OptionsColumn.FixedWidth = true;
            isActive.Tag = "%Active";
            isActive.Visible = true;
            isActive.Width = 52;
            // Shows Active through the same image combo box helper that the member card layout
            // uses.
            isActive.ColumnEdit = new PxBaseMas.RepositoryItem().GetRepositoryItemImageComboBox_Active();

            //
            // cdNameColumn
            //
            cdNameColumn.FieldName = "CDName";
            cdNameColumn.Tag = "%CDName";
            cdNameColumn.Visible = true;
            cdNameColumn.Width = 250;
            this.SetColumnOption(cdNameColumn);

            //
            // descriptionColumn
            //
            descriptionColumn.FieldName = "Description";
            descriptionColumn.Tag = "%Description";
            // Hidden but still bound, as in the member card layout.
            descriptionColumn.Visible = false;
            this.SetColumnOption(descriptionColumn);

            durationColumn.FieldName = "Duration";
            durationColumn.Tag = "%CardDuration";
            durationColumn.Visible = true;
            durationColumn.Width = 64;
            durationColumn.DisplayFormat.FormatType = FormatType.Numeric;
            // Same unit-suffix format as for member cards. For example, a Duration of 12 shows as
            // "12 เดือน".
            durationColumn.DisplayFormat.FormatString = "{0} เดือน";
            this.SetColumnOption(durationColumn);

            discountColumn.FieldName = "DiscountValue";
            discountColumn.Tag = "%Discount";
            discountColumn.Visible = true;
            discountColumn.Width = 64;
            discountColumn.DisplayFormat.FormatType = FormatType.Numeric;
            // Same percent format as for member cards. For example, 7 displays as "7.00% ".
            discountColumn.DisplayFormat.FormatString = "##0.00'% '";
            this.SetColumnOption(discountColumn);
        }

        /// <summary>
        /// Initialize the form for CreditCard Option
        /// </summary>
        private void InitializeCreditCardTypes()
        {
            // The form key %CreditCardTypeSetting differs from the %CreditCard key used by the
            // title and description.
            this.Tag = "%CreditCardTypeSetting";
            title.Tag = "%CreditCard";
            description.Tag = "%CreditCard";

            // Credit card type rows, paired with PxBaseMas.CreditCardType in the button handlers.
            this.gridControl1.DataSource = PxBaseMas.CreditCardType.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn fullNameColumn = new GridColumn();
            GridColumn extraColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    fullNameColumn,
                                                    extraColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            // The Thai full name comes first and is labelled by %CreditCardType.
            fullNameColumn.FieldName = "TFullName";
            fullNameColumn.Tag = "%CreditCardType";
            fullNameColumn.Visible = true;
            fullNameColumn.VisibleIndex = 0;
            this.SetColumnOption(fullNameColumn);

            // The generic AVarchar1 field is shown under the card-number-prefix caption key.
            extraColumn.FieldName = "AVarchar1";
            extraColumn.Tag = "%CardNoPrefix";
            extraColumn.Visible = true;
            // Index 1 puts the prefix column to the right of the card type name.
            extraColumn.VisibleIndex = 1;
            this.SetColumnOption(extraColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for Income Groups Option
        /// </summary>
        private void InitializeIncomeGroups()
        {
            // Income groups use %ManageIncomeGroups for the form and %IncomeGroups for the title
            // and description.
            this.Tag = "%ManageIncomeGroups";
            this.title.Tag = "%IncomeGroups";
            this.description.Tag = "%IncomeGroups";

            // Income group rows, paired with PxBaseMas.Income.Group in the button handlers. This
            // type may be emptied through Remove.
            this.gridControl1.DataSource = PxBaseMas.Income.Group.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn translationColumn = new GridColumn();
            GridColumn EnglishColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    translationColumn,
                                                    EnglishColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            translationColumn.FieldName = "TFullName";
            translationColumn.Tag = "%TGroupName";
            translationColumn.Visible = true;
            translationColumn.VisibleIndex = 0;
            this.SetColumnOption(translationColumn);

            EnglishColumn.FieldName = "EFullName";
            EnglishColumn.Tag = "%EGroupName";
            EnglishColumn.Visible = true;
            EnglishColumn.VisibleIndex = 1;
            this.SetColumnOption(translationColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for Expense Groups Option
        /// </summary>
        private void InitializeExpenseGroups()
        {
            // Expense groups use %ManageExpenseGroups for the form and %ExpenseGroups for the
            // title and description.
            this.Tag = "%ManageExpenseGroups";
            this.title.Tag = "%ExpenseGroups";
            this.description.Tag = "%ExpenseGroups";

            // Expense group rows, paired with PxBaseMas.Expense.Group in the button handlers. This
            // type may be emptied through Remove.
            this.gridControl1.DataSource = PxBaseMas.Expense.Group.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn translationColumn = new GridColumn();
            GridColumn EnglishColumn = new GridColumn();

            //
            // gridView1
            //
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    translationColumn,
                                                    EnglishColumn});

            //
            // idColumn
            //
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            translationColumn.FieldName = "TFullName";
            translationColumn.Tag = "%TGroupName";
            translationColumn.Visible = true;
            translationColumn.VisibleIndex = 0;
            this.SetColumnOption(translationColumn);

            EnglishColumn.FieldName = "EFullName";
            EnglishColumn.Tag = "%EGroupName";
            EnglishColumn.Visible = true;
            EnglishColumn.VisibleIndex = 1;
            this.SetColumnOption(translationColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Sets up the brand list: a code column first, then the Thai and English full names.
        /// </summary>
        private void InitializeProductBrand()
        {
            // A single %ProductBrand key labels the form, the title and the description.
            this.Tag = "%ProductBrand";
            this.title.Tag = "%ProductBrand";
            this.description.Tag = "%ProductBrand";

            // set datasource
            this.gridControl1.DataSource = PxBaseMas.Product.Brand.Table;

            // create column
            GridColumn idColumn = new GridColumn();
            // Bound to LUCode below and shown first. The hidden Id column is a separate column.
            GridColumn idCode = new GridColumn();
            GridColumn nameColumn = new GridColumn();
            GridColumn enameColumn = new GridColumn();

            // clear and assign columns to grid view
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    idCode,
                                                    nameColumn,
                                                    enameColumn});

            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            idCode.FieldName = "LUCode";
            idCode.Tag = "%Code";
            idCode.DisplayFormat.FormatType = FormatType.Numeric;
            // The two spaces before the placeholder are literal text, so each code is shown
            // indented by two spaces in its cell.
            idCode.DisplayFormat.FormatString = "  {0:@}";
            idCode.Visible = true;
            idCode.VisibleIndex = 0;
            this.SetColumnOption(idCode);

            nameColumn.FieldName = "TFullName";
            // The brand name columns use the general %TFullName and %EFullName keys rather than
            // the group-name keys.
            nameColumn.Tag = "%TFullName";
            nameColumn.Visible = true;
            nameColumn.VisibleIndex = 1;
            this.SetColumnOption(nameColumn);

            enameColumn.FieldName = "EFullName";
            enameColumn.Tag = "%EFullName";
            enameColumn.Visible = true;
            enameColumn.VisibleIndex = 2;
            this.SetColumnOption(enameColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the form for Unit of Measure Options
        /// </summary>
        private void InitializeUnitMeasure()
        {
            // Made larger than the default size to fit six columns, with rows grouped by merged
            // sub-type cells.
            this.Width = 580;
            // The height grows from the designer's 337-pixel client height. The grid is anchored
            // on all four sides, so it takes the extra space, and the bottom-anchored Close and
            // Help buttons move down.
            this.Height = 540;

            // %UnitMeasure labels the form, the title and the description.
            this.Tag = "%UnitMeasure";
            this.title.Tag = "%UnitMeasure";
            this.description.Tag = "%UnitMeasure";

            // Unit of measure rows, paired with PxBaseMas.Product.UnitMeasure in the button
            // handlers.
            this.gridControl1.DataSource = PxBaseMas.Product.UnitMeasure.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn subtypeCombo = new GridColumn();
            GridColumn abbTranslationColumn = new GridColumn();
            GridColumn fullnameTranslationColumn = new GridColumn();
            GridColumn abbEnglishColumn = new GridColumn();
            GridColumn fullnameEnglishColumn = new GridColumn();

            this.gridView1.Columns.Clear();
            // None of these columns gets a VisibleIndex, so the display order follows the Visible
            // assignments below. That order is SubType, Thai abbreviation, Thai full name, English
            // abbreviation, English full name.
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    subtypeCombo,
                                                    abbTranslationColumn,
                                                    fullnameTranslationColumn,
                                                    abbEnglishColumn,
                                                    fullnameEnglishColumn});

            // gridView1
            gridView1.OptionsView.AllowCellMerge = true;
            // Grid lines are turned on here, overriding the designer's False, so cell edges are
            // drawn for this layout only.
            gridView1.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            gridView1.OptionsView.ShowVerticalLines = DefaultBoolean.True;
            // This handler is added alongside gridView1_RowStyle, which is wired in the designer,
            // and both run for every row. The designer handler sets the fore colour and this one
            // sets the back colour, so they don't overwrite each other.
            gridView1.RowStyle += new RowStyleEventHandler(this.gridView1_UnitMeasure_RowStyle);

            // idColumn
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            // subtypeCombo
            subtypeCombo.FieldName = "SubType";
            subtypeCombo.Tag = "%UMType";
            subtypeCombo.Visible = true;
            // With cell merging on, equal SubType values merge only where they sit in neighbouring
            // rows of the displayed order. A sub-type whose rows are not next to each other shows
            // as several blocks.
            subtypeCombo.OptionsColumn.AllowMerge = DefaultBoolean.True;
            // Shows SubType through the image combo box built by PxBaseMas.Product.UnitMeasure
            // instead of the raw value.
            subtypeCombo.ColumnEdit = new PxBaseMas.Product.UnitMeasure().GetRepositoryItemImageComboBox_UMType();
            // A gray background, centred text and a bold font set the sub-type column apart from
            // the name columns.
            subtypeCombo.AppearanceCell.BackColor = Color.DarkGray;
            subtypeCombo.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            // The bold font is derived from the cell appearance's current font, so it keeps that
            // font's family and size.
            subtypeCombo.AppearanceCell.Font = new Font(subtypeCombo.AppearanceCell.Font, FontStyle.Bold);
            subtypeCombo.Width = 100;
            SetColumnOption(subtypeCombo);

            // abbTranslationColumn
            abbTranslationColumn.FieldName = "TLUName";
            abbTranslationColumn.Tag = "%TAbbName";
            abbTranslationColumn.Visible = true;
            // Merging is turned off explicitly on the name columns so that equal names in
            // neighbouring rows stay in separate cells.
            abbTranslationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            abbTranslationColumn.Width = 64;
            SetColumnOption(abbTranslationColumn);

            // fullnameTranslationColumn
            fullnameTranslationColumn.FieldName = "TFullName";
            fullnameTranslationColumn.Tag = "%TFullName";
            fullnameTranslationColumn.Visible = true;
            fullnameTranslationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            fullnameTranslationColumn.Width = 100;
            SetColumnOption(fullnameTranslationColumn);

            // abbEnglishColumn
            abbEnglishColumn.FieldName = "ELUName";
            abbEnglishColumn.Tag = "%EAbbName";
            abbEnglishColumn.Visible = true;
            abbEnglishColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            abbEnglishColumn.Width = 64;
            SetColumnOption(abbEnglishColumn);

            // fullnameEnglishColumn
            fullnameEnglishColumn.FieldName = "EFullName";
            fullnameEnglishColumn.Tag = "%EFullName";
            fullnameEnglishColumn.Visible = true;
            fullnameEnglishColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            fullnameEnglishColumn.Width = 100;
            SetColumnOption(fullnameEnglishColumn);
        }

        /// <summary>
        /// Shades rows whose SubType is even so that neighbouring sub-type blocks alternate. For
        /// example, SubType 2 gets light yellow and SubType 3 keeps the default background.
        /// </summary>
        private void gridView1_UnitMeasure_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int x;
            // Any failure reading the row or converting SubType leaves the row unstyled instead of
            // interrupting painting. This includes handles with no data row behind them.
            try
            {
                x = PxConvert.ToInt32(gridView1.GetDataRow(e.RowHandle)["SubType"]);
            }
            catch
            {
                return;
            }

            // The C# remainder keeps the sign of the dividend. SubType 0 or -2 gives 0 and is
            // shaded, while -3 gives -1 and is not.
            if (x % 2 == 0)
            {
                // Only the back colour is set, and there is no else branch. Odd rows keep whatever
                // appearance the grid and gridView1_RowStyle give them.
                e.Appearance.BackColor = Color.LightYellow;
            }
        }

        /// <summary>
        /// Initialize the POS_ReasonForRefund option
        /// </summary>
        private void InitializePOS_ReasonForRefund()
        {
            // Refund reasons use %ManagePOS_ReasonForRefund for the form and %POS_ReasonForRefund
            // for the title and description.
            this.Tag = "%ManagePOS_ReasonForRefund";
            this.title.Tag = "%POS_ReasonForRefund";
            this.description.Tag = "%POS_ReasonForRefund";

            // Refund reason rows, paired with PxBaseMas.POS_ReasonForRefund in the button
            // handlers.
            this.gridControl1.DataSource = PxBaseMas.POS_ReasonForRefund.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn translationColumn = new GridColumn();
            GridColumn englishColumn = new GridColumn();

            // gridView1
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    translationColumn,
                                                    englishColumn});
            // idColumn
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            // translationColumn
            translationColumn.FieldName = "TFullName";
            // The Thai and English reason columns use the description keys %TDescription and
            // %EDescription.
            translationColumn.Tag = "%TDescription";
            translationColumn.Visible = true;
            translationColumn.VisibleIndex = 0;
            SetColumnOption(translationColumn);

            // englishColumn
            englishColumn.FieldName = "EFullName";
            englishColumn.Tag = "%EDescription";
            englishColumn.Visible = true;
            englishColumn.VisibleIndex = 1;
            SetColumnOption(translationColumn);

            gridControl1.ForceInitialize();
        }

        /// <summary>
        /// Initialize the POS_ReasonForVoid option
        /// </summary>
        private void InitializePOS_ReasonForVoid()
        {
            // Void reasons use %ManagePOS_ReasonForVoid for the form and %POS_ReasonForVoid for
            // the title and description.
            this.Tag = "%ManagePOS_ReasonForVoid";
            this.title.Tag = "%POS_ReasonForVoid";
            this.description.Tag = "%POS_ReasonForVoid";

            // Void reason rows, paired with PxBaseMas.POS_ReasonForVoid in the button handlers.
            this.gridControl1.DataSource = PxBaseMas.POS_ReasonForVoid.Table;

            GridColumn idColumn = new GridColumn();
            GridColumn translationColumn = new GridColumn();
            GridColumn englishColumn = new GridColumn();

            // gridView1
            this.gridView1.Columns.Clear();
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                    idColumn,
                                                    translationColumn,
                                                    englishColumn});
            // idColumn
            idColumn.Caption = "Id";
            idColumn.FieldName = "Id";
            idColumn.Visible = false;

            // translationColumn
            translationColumn.FieldName = "TFullName";
            translationColumn.Tag = "%TDescription";
            translationColumn.Visible = true;
            translationColumn.VisibleIndex = 0;
            SetColumnOption(translationColumn);

            // englishColumn
            englishColumn.FieldName = "EFullName";
            englishColumn.Tag = "%EDescription";
            englishColumn.Visible = true;
            englishColumn.VisibleIndex = 1;
            SetColumnOption(translationColumn);

            gridControl1.ForceInitialize();
        }


        /// <summary>
        /// Draw color to row in grid according to SystemId.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // sender is the view raising RowStyle. Cells are read through it rather than through
            // the gridView1 field.
            ColumnView view = sender as ColumnView;
            int rowhandle = e.RowHandle;

            // Group and other non-data rows are skipped, since they have no cell values to read.
            if (view.IsDataRow(rowhandle))
            {
                // Any SystemId other than DBNull, including 0 or an empty string, switches the
                // row's text to the system inactive-caption colour. A DBNull SystemId keeps the
                // default text colour.
                if (view.GetRowCellValue(rowhandle, "SystemId") != DBNull.Value)
                {
                    e.Appearance.ForeColor = Color.FromKnownColor(KnownColor.InactiveCaptionText);
                }
            }
        }

        /// <summary>
        /// Sets the column option for a grid column
        /// </summary>
        private void SetColumnOption(GridColumn gridColumn)
        {
            // Typing into the grid does not jump to a matching value in this column.
            gridColumn.OptionsColumn.AllowIncrementalSearch = false;
            // Headers can't be dragged, so the column order set by the initializer stays fixed.
            gridColumn.OptionsColumn.AllowMove = false;
            gridColumn.OptionsColumn.AllowShowHide = false;
            // Removes this column's header filter button. The designer already hides the filter
            // panel.
            gridColumn.OptionsFilter.AllowFilter = false;
        }

        /// <summary>
        /// Keyboard shortcuts go through the buttons' own Click handlers, so the same guards apply.
        /// Edit needs a focused data row, and Remove needs a selection.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter edits the focused row and Delete removes the selection. Any other key is left
            // to the grid's default handling.
            if (e.KeyCode == Keys.Enter)
            {
                this.sb_Edit.PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                this.sb_Remove.PerformClick();
            }
        }

        /// <summary>
        /// Only a double-click on a row cell opens the editor. Clicks on headers or on empty space
        /// below the rows are ignored.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates and has to be turned into grid client
            // coordinates before the hit test.
            GridHitInfo hi = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));

            if (hi.InRowCell)
            {
                this.sb_Edit.PerformClick();
            }
        }

        /// <summary>
        /// OnClick event for Add button
        /// </summary>
        private void sb_Add_Click(object sender, EventArgs e)
        {
            // Stays null when no branch matches or when Add returns no row. In that case the focus
            // and selection are left as they were.
            DataRow dr = null;

            // Nothing is checked before Add, so the button works on an empty grid too.
            if (lookupType == PxBaseMas.LookupTypes.BranchGroups)
            {
                // The result of each Add is stored in dr. A non-null row must have an Id column,
                // because dr["Id"] is read below, and the DataRow indexer throws for an unknown
                // column name.
                dr = PxBaseMas.Company.Group.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.EmployeeGroups)
            {
                dr = PxBaseMas.Employee.Group.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.SupplierGroups)
            {
                dr = PxBaseMas.Supplier.Group.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.CustomerGroups)
            {
                dr = PxBaseMas.Customer.Group.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.CustomerClass)
            {
                dr = PxBaseMas.Customer.CustomerClass.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.JobTitles)
            {
                dr = PxBaseMas.Employee.JobTitle.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.PaymentTerms)
            {
                dr = PxBaseMas.PaymentTerm.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.MemberCardTypes)
            {
                dr = PxBaseMas.Customer.MemberCardTypes.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.CoProCardTypes)
            {
                dr = PxBaseMas.Customer.CoProCardTypes.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.CreditCardTypes)
            {
                dr = PxBaseMas.CreditCardType.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.IncomeGroups)
            {
                dr = PxBaseMas.Income.Group.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.ExpenseGroups)
            {
                dr = PxBaseMas.Expense.Group.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.UnitMeasure)
            {
                dr = PxBaseMas.Product.UnitMeasure.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.ProductBrand)
            {
                dr = PxBaseMas.Product.Brand.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.POS_ReasonForRefund)
            {
                dr = PxBaseMas.POS_ReasonForRefund.Add();
            }
            else if (lookupType == PxBaseMas.LookupTypes.POS_ReasonForVoid)
            {
                dr = PxBaseMas.POS_ReasonForVoid.Add();
            }

            if (dr != null)
            {
                DataTable dataTable = (DataTable)gridControl1.DataSource;

                // Searches the Id column from row handle 0 for the new row's Id. If nothing
                // matches, the result is the grid's invalid row handle.
                int focusRowhandle = gridView1.LocateByValue(0, gridView1.Columns["Id"], dr["Id"]);

                // MultiSelect is on, so the old selection is cleared first. Otherwise a following
                // Remove would also act on rows selected earlier.
                gridView1.ClearSelection();
                gridView1.FocusedRowHandle = focusRowhandle;
                // The new row becomes the only selected row as well as the focused one. Edit,
                // which uses focus, and Remove, which uses selection, both act on it next.
                gridView1.SelectRow(focusRowhandle);
            }
        }

        /// <summary>
        /// OnClick event for Edit button
        /// </summary>
        private void sb_Edit_Click(object sender, EventArgs e)
        {
            // The focused row is what gets edited. With multi-select, any other selected rows are
            // ignored.
            int rowH = gridView1.FocusedRowHandle;
            // Rejects group rows and the invalid handle reported when the grid has no rows.
            if (!gridView1.IsDataRow(rowH)) return;

            // For a data-row handle, GetDataRow returns the DataRow behind it. That row is handed
            // to the Edit of the type's PxBaseMas class.
            DataRow dr = gridView1.GetDataRow(rowH);

            // Same branch order as in the constructor. A lookup type with no branch here makes
            // Edit do nothing.
            if (lookupType == PxBaseMas.LookupTypes.BranchGroups)
            {
                PxBaseMas.Company.Group.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.EmployeeGroups)
            {
                PxBaseMas.Employee.Group.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.SupplierGroups)
            {
                PxBaseMas.Supplier.Group.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.CustomerGroups)
            {
                PxBaseMas.Customer.Group.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.CustomerClass)
            {
                PxBaseMas.Customer.CustomerClass.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.JobTitles)
            {
                PxBaseMas.Employee.JobTitle.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.PaymentTerms)
            {
                PxBaseMas.PaymentTerm.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.MemberCardTypes)
            {
                PxBaseMas.Customer.MemberCardTypes.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.CoProCardTypes)
            {
                PxBaseMas.Customer.CoProCardTypes.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.CreditCardTypes)
            {
                PxBaseMas.CreditCardType.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.IncomeGroups)
            {
                PxBaseMas.Income.Group.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.ExpenseGroups)
            {
                PxBaseMas.Expense.Group.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.UnitMeasure)
            {
                PxBaseMas.Product.UnitMeasure.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.ProductBrand)
            {
                PxBaseMas.Product.Brand.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.POS_ReasonForRefund)
            {
                PxBaseMas.POS_ReasonForRefund.Edit(dr);
            }
            else if (lookupType == PxBaseMas.LookupTypes.POS_ReasonForVoid)
            {
                PxBaseMas.POS_ReasonForVoid.Edit(dr);
            }
        }

        /// <summary>
        /// OnClick event for Remove Button
        /// </summary>
        private void sb_Remove_Click(object sender, EventArgs e)
        {
            // Remove works on the whole multi-selection, not only the focused row.
            int rowsCount = gridView1.SelectedRowsCount;
            // With no selected rows there is nothing to delete, so none of the checks below run.
            if (rowsCount == 0) return;

            // The cast needs the DataTable bound by the initializer. Its row count feeds the
            // keep-one check below.
            DataTable dataTable = (DataTable)gridControl1.DataSource;

            // For branch, employee, supplier and customer groups, at least one entry must remain.
            // For example, in a 3-row table, selecting all 3 shows the warning, while selecting 2
            // goes ahead. The other lookup types may be emptied.
            if (rowsCount == dataTable.Rows.Count)
            {
                if (lookupType == PxBaseMas.LookupTypes.BranchGroups ||
                    lookupType == PxBaseMas.LookupTypes.EmployeeGroups ||
                    lookupType == PxBaseMas.LookupTypes.SupplierGroups ||
                    lookupType == PxBaseMas.LookupTypes.CustomerGroups)
                {
                    // Warns with the application name as the caption and stops, so none of the
                    // selected rows are deleted.
                    MessageBox.Show(PxResource.GetStringMessages("CannotDeleteMustHaveOneItem"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Row handles are positional and shift once rows are removed, so the DataRows are
            // collected first and then handed over in one call.
            int[] rowhandles = gridView1.GetSelectedRows();

            // SelectedRowsCount and GetSelectedRows describe the same selection, so the array gets
            // one DataRow per selected handle.
            DataRow[] drs = new DataRow[rowsCount];
            for (int i = 0; i < rowsCount; i++)
            {
                drs[i] = gridView1.GetDataRow(rowhandles[i]);
            }

            // All selected rows go to one Delete call on the type's PxBaseMas class. If no branch
            // matches, nothing is deleted.
            if (lookupType == PxBaseMas.LookupTypes.BranchGroups)
            {
                PxBaseMas.Company.Group.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.EmployeeGroups)
            {
                PxBaseMas.Employee.Group.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.SupplierGroups)
            {
                PxBaseMas.Supplier.Group.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.CustomerGroups)
            {
                PxBaseMas.Customer.Group.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.CustomerClass)
            {
                PxBaseMas.Customer.CustomerClass.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.JobTitles)
            {
                PxBaseMas.Employee.JobTitle.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.PaymentTerms)
            {
                PxBaseMas.PaymentTerm.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.MemberCardTypes)
            {
                PxBaseMas.Customer.MemberCardTypes.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.CoProCardTypes)
            {
                PxBaseMas.Customer.CoProCardTypes.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.CreditCardTypes)
            {
                PxBaseMas.CreditCardType.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.IncomeGroups)
            {
                PxBaseMas.Income.Group.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.ExpenseGroups)
            {
                PxBaseMas.Expense.Group.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.UnitMeasure)
            {
                PxBaseMas.Product.UnitMeasure.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.ProductBrand)
            {
                PxBaseMas.Product.Brand.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.POS_ReasonForRefund)
            {
                PxBaseMas.POS_ReasonForRefund.Delete(drs);
            }
            else if (lookupType == PxBaseMas.LookupTypes.POS_ReasonForVoid)
            {
                PxBaseMas.POS_ReasonForVoid.Delete(drs);
            }
        }

        /// <summary>
        /// OnClick event for Close Button
        /// </summary>
        private void sb_Close_Click(object sender, EventArgs e)
        {
            // Escape also ends up here, because the designer makes sb_Close the form's
            // CancelButton. The button's DialogResult of Cancel is what a modal caller receives.
            this.Close();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                // components can be null here, because InitializeComponent never creates it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called in every case, so the base form runs its own cleanup after the components
            // check.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            description = new DevExpress.XtraEditors.LabelControl();
            title = new System.Windows.Forms.Label();
            label_HeadLine = new System.Windows.Forms.Label();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            sb_Add = new DevExpress.XtraEditors.SimpleButton();
            sb_Edit = new DevExpress.XtraEditors.SimpleButton();
            sb_Close = new DevExpress.XtraEditors.SimpleButton();
            sb_Remove = new DevExpress.XtraEditors.SimpleButton();
            sb_Help = new DevExpress.XtraEditors.SimpleButton();
            sb_Action = new DevExpress.XtraEditors.SimpleButton();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(description);
            panel1.Controls.Add(title);
            panel1.Controls.Add(label_HeadLine);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(550, 60);
            panel1.TabIndex = 0;
            // 
            // description
            // 
            description.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            description.Location = new System.Drawing.Point(46, 26);
            description.Name = "description";
            description.Size = new System.Drawing.Size(487, 13);
            description.TabIndex = 3;
            description.Text = "labelControl1";
            // 
            // title
            // 
            title.AutoSize = true;
            title.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            title.Location = new System.Drawing.Point(20, 9);
            title.Name = "title";
            title.Size = new System.Drawing.Size(43, 14);
            title.TabIndex = 1;
            title.Text = "label1";
            // 
            // label_HeadLine
            // 
            label_HeadLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_HeadLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            label_HeadLine.Location = new System.Drawing.Point(0, 58);
            label_HeadLine.Name = "label_HeadLine";
            label_HeadLine.Size = new System.Drawing.Size(550, 2);
            label_HeadLine.TabIndex = 0;
            label_HeadLine.Text = "label1";
            // 
            // gridControl1
            // 
            gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            gridControl1.Location = new System.Drawing.Point(14, 75);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(429, 212);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridView1.OptionsNavigation.UseTabKey = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.UseIndicatorForSelection = false;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.RowHeight = 22;
            gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            gridView1.DoubleClick += new System.EventHandler(gridView1_DoubleClick);
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.PaleGoldenrod;
            gridColumn1.AppearanceCell.Options.UseBackColor = true;
            gridColumn1.Caption = "ชื่อกลุ่ม (ไทย)";
            gridColumn1.FieldName = "TFullName";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowIncrementalSearch = false;
            gridColumn1.OptionsColumn.AllowMove = false;
            gridColumn1.OptionsColumn.AllowShowHide = false;
            gridColumn1.Tag = "%TGroupName";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "ชื่อกลุ่ม (อังกฤษ)";
            gridColumn2.FieldName = "EFullName";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowIncrementalSearch = false;
            gridColumn2.OptionsColumn.AllowMove = false;
            gridColumn2.OptionsColumn.AllowShowHide = false;
            gridColumn2.Tag = "%EGroupName";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // sb_Add
            // 
            sb_Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sb_Add.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            sb_Add.Appearance.Options.UseFont = true;
            sb_Add.Location = new System.Drawing.Point(457, 77);
            sb_Add.Name = "sb_Add";
            sb_Add.Size = new System.Drawing.Size(81, 23);
            sb_Add.TabIndex = 1;
            sb_Add.Tag = "%Add";
            sb_Add.Text = "Add";
            sb_Add.Click += new System.EventHandler(this.sb_Add_Click);
            // 
            // sb_Edit
            // 
            sb_Edit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sb_Edit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            sb_Edit.Appearance.Options.UseFont = true;
            sb_Edit.Location = new System.Drawing.Point(457, 106);
            sb_Edit.Name = "sb_Edit";
            sb_Edit.Size = new System.Drawing.Size(81, 23);
            sb_Edit.TabIndex = 2;
            sb_Edit.Tag = "%Edit";
            sb_Edit.Text = "Edit";
            sb_Edit.Click += new System.EventHandler(this.sb_Edit_Click);
            // 
            // sb_Close
            // 
            sb_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            sb_Close.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            sb_Close.Appearance.Options.UseFont = true;
            sb_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            sb_Close.Location = new System.Drawing.Point(457, 303);
            sb_Close.Name = "sb_Close";
            sb_Close.Size = new System.Drawing.Size(81, 23);
            sb_Close.TabIndex = 4;
            sb_Close.Tag = "%Close";
            sb_Close.Text = "Close";
            sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // sb_Remove
            // 
            sb_Remove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sb_Remove.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            sb_Remove.Appearance.Options.UseFont = true;
            sb_Remove.Location = new System.Drawing.Point(457, 135);
            sb_Remove.Name = "sb_Remove";
            sb_Remove.Size = new System.Drawing.Size(81, 23);
            sb_Remove.TabIndex = 3;
            sb_Remove.Tag = "%Remove";
            sb_Remove.Text = "Remove";
            sb_Remove.Click += new System.EventHandler(this.sb_Remove_Click);
            // 
            // sb_Help
            // 
            sb_Help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            sb_Help.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            sb_Help.Appearance.Options.UseFont = true;
            sb_Help.Location = new System.Drawing.Point(18, 303);
            sb_Help.Name = "sb_Help";
            sb_Help.Size = new System.Drawing.Size(74, 23);
            sb_Help.TabIndex = 5;
            sb_Help.Tag = "%Help";
            sb_Help.Text = "Help";
            // 
            // sb_Action
            // 
            sb_Action.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sb_Action.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            sb_Action.Appearance.Options.UseFont = true;
            sb_Action.Location = new System.Drawing.Point(457, 183);
            sb_Action.Name = "sb_Action";
            sb_Action.Size = new System.Drawing.Size(81, 23);
            sb_Action.TabIndex = 6;
            sb_Action.Tag = "";
            sb_Action.Text = "Action";
            sb_Action.Visible = false;
            // 
            // frmSetLU
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = sb_Close;
            ClientSize = new System.Drawing.Size(550, 337);
            Controls.Add(sb_Action);
            Controls.Add(sb_Help);
            Controls.Add(sb_Remove);
            Controls.Add(sb_Close);
            Controls.Add(sb_Edit);
            Controls.Add(sb_Add);
            Controls.Add(gridControl1);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSetLU";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "frmSetLU";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
