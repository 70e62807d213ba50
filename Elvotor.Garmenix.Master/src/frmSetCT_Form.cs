/*
 * Holds the controls and working state of a DevExpress WinForms form for customer records, and
 * localizes its user interface. GetAppearanceLanguage sends the menu bar, the form's controls, the
 * layout items and two grids through PxAppearanceLanguage. It then relabels the command-column
 * buttons from their Tags and binds the group, branch, class, payment-term and employee lookups to
 * their master data. Next it fills the client-type, sex and price-number image combo boxes. It
 * finishes with SetClientDescription, which reads CurrentClientType and rewrites the customer
 * group's caption, so that caption shows the client type as it was at the time of the call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using static Elvotor.Base.Master.PxBaseMas;
using static Elvotor.Base.Master.PxBaseMas.Company;
using static Elvotor.Base.Master.PxBaseMas.Customer;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using static Elvotor.Forms.PxForm;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User; 

namespace Elvotor.Garmenix.Master {
    public partial class frmSetCT_Form : XtraForm {
        private MenuBar menu;
        private bool forceTerminate;
        private TitleName titleNameTH;
        private TitleName titleNameEN;
        /// <summary>
        /// Image collection that GetAppearanceLanguage assigns as the small-image source of both
        /// icbe_ClientType and icbe_Sex, so the items loaded into those combo boxes can show icons
        /// from it.
        /// </summary>
        private ImageCollection image16;
        private XtraTabPage tabPagePxType_AQ;
        private DataRow currentDataRow;
        private DataTable tableAF;
        private bool hasError;
        private DataTable dtBillingDate;
        private ContactName contactName;
        private PopupMenu contactNamePopupMenu;
        private BarButtonItem contactNameButtonDelete;
        private MemberCard memberCard;
        private bool pointAdded;
        private Branchs branchs;
        private PopupMenu branchsPopupMenu;
        private BarButtonItem branchsButtonDelete;
        private DataTable table_H_PN;
        private DataTable table_H_MP;
        private DataTable table_H_TS;
        private IContainer components;
        private BarManager barManager;
        private Bar tools;
        private Bar mainMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit te_CTCode;
        private TextEdit te_EFullName;
        private TextEdit te_TCTName;
        /// <summary>
        /// Layout group whose caption SetClientDescription replaces with the localized word for
        /// customer followed by the client type in parentheses.
        /// </summary>
        private LayoutControlGroup lcg_Customer;
        private LayoutControlItem lci_CTCode;
        private LayoutControlItem lci_EFullName;
        private LayoutControlItem lci_TCTName;
        private TextEdit te_Addr_Row1;
        private PxLookupProvince px_Addr_Province;
        private TextEdit te_Addr_Row2;
        private TextEdit te_Mobile;
        private TextEdit te_Phone;
        private LayoutControlGroup lcg_Others;
        private MemoEdit me_Memo;
        private LayoutControlItem lci_Memo;
        private TextEdit te_TFullName;
        private TextEdit te_ECTName;
        private LayoutControlItem lci_ECTName;
        private LayoutControlItem lci_TFullName;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup lcg_BranchNameThai;
        private LayoutControlGroup lcg_BranchNameEng;
        private PxDateEdit px_BirthDate;
        /// <summary>
        /// Image combo box for sex; GetAppearanceLanguage replaces its items with rxItem's sex
        /// collection and points its images at image16.
        /// </summary>
        private ImageComboBoxEdit icbe_Sex;
        private TextEdit te_Email;
        private XtraTabControl xtc_Main;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtp_PersonalData;
        private XtraTabPage xtp_PurchaseHistory;
        private DropDownButton ddb_TitleNameTH;
        private EmptySpaceItem emptySpaceItem5;
        private DropDownButton ddb_TitleNameEN;
        private LayoutControlItem lci_TitleNameTH;
        private LayoutControlItem lci_TitleNameEN;
        private EmptySpaceItem emptySpaceItem6;
        private CheckEdit ce_Addr_Trouble;
        private TabbedControlGroup tabbedControlGroup2;
        private TextEdit te_Fax;
        private TextEdit te_PeopleId;
        private TabbedControlGroup tabbedControlGroup3;
        private LayoutControlGroup lcg_MemberCard;
        private LayoutControlGroup lcg_ContactName;
        private LayoutControlGroup lcg_Address;
        private LayoutControlGroup lcg_CurrentAddress;
        private LayoutControlItem lci_Addr_Row1;
        private LayoutControlItem lci_Addr_Province;
        private LayoutControlItem lci_Addr_Row2;
        private LayoutControlItem lci_Addr_Trouble;
        private LayoutControlGroup lcg_Telephone;
        private LayoutControlItem lci_Phone;
        private LayoutControlItem lci_Mobile;
        private LayoutControlItem lci_Email;
        private LayoutControlItem lci_Fax;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup lcg_Personal_Bill_Addres;
        private LayoutControlGroup lcg_Memo;
        private LayoutControlGroup lcg_General;
        private CheckEdit ce_Foreigner;
        private TextEdit te_Discount;
        private LayoutControlItem lci_Discount;
        private TextEdit te_Bill_Row1;
        private TextEdit te_FinancialAmt;
        private TextEdit te_CreditTerm;
        private LayoutControlItem lci_Bill_Row1;
        private LayoutControlItem lci_CreditTerm;
        private LayoutControlItem lci_FinancialAmt;
        private PxLookupProvince px_Bill_Province;
        private TextEdit te_Bill_Row2;
        private LayoutControlItem lci_Bill_Province;
        private LayoutControlItem lci_Bill_Row2;
        private TextEdit te_Bill_To;
        private LayoutControlItem lci_Bill_To;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlGroup lcg_AlertMsg;
        private MemoEdit me_AlertMsg;
        private LayoutControlItem lci_AlertMsg;
        /// <summary>
        /// Image combo box whose items GetAppearanceLanguage replaces with rxItem's price-number
        /// collection; unlike the sex and client-type boxes, it gets no small-image source in that
        /// method.
        /// </summary>
        private ImageComboBoxEdit icbe_PriceNo;
        private LayoutControlItem lci_PriceNo;
        private LayoutControlGroup lcg_Person;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem lci_BirthDate;
        private LayoutControlItem lci_PeopleId;
        private LayoutControlItem lci_Sex;
        private LayoutControlItem lci_Foreigner;
        private LayoutControlItem lci_Age;
        private LayoutControlGroup lcg_General1;
        private LayoutControlGroup lcg_Organize;
        private ButtonEdit te_Age;
        /// <summary>
        /// Contact grid; its column captions are translated in GetAppearanceLanguage.
        /// </summary>
        private CustomGrid.PxGridControl gridCP;
        private CustomGrid.PxGridView viewCP;
        private GridColumn gridColumn_CP_Id;
        private GridColumn gridColumn_CP_FullName;
        private GridColumn gridColumn_CP_Functional;
        private GridColumn gridColumn_CP_Phone;
        private GridColumn gridColumn_CT_Mobile;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn_CP_Email;
        private GridColumn gridColumn_CP_CT_Id;
        private LayoutControlItem lci_ContactNameList;
        private PxDayRecureEdit px_BillingDate;
        private LayoutControlItem lci_BillingDate;
        private PxDayRecureEdit px_ReceivePaymentDate;
        private LayoutControlItem lci_ReceivePaymentDate;
        /// <summary>
        /// Card grid; its column captions are translated in GetAppearanceLanguage alongside gridCP.
        /// </summary>
        private GridControl gridCD;
        private CardView viewCD;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton sb_NewMemberCard;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem7;
        private GridColumn gridColumn_CD_Id;
        private GridColumn gridColumn_CD_DateIssue;
        private GridColumn gridColumn_CD_DateExpire;
        private GridColumn gridColumn_CD_BH_Id_Issue;
        private GridColumn gridColumn_CD_DateFirst;
        /// <summary>
        /// Column whose ColumnEdit GetAppearanceLanguage casts to RepositoryItemButtonEdit; each
        /// button's Tag, minus its first character, is used as the resource key for that button's
        /// caption.
        /// </summary>
        private GridColumn gridColumn_CommandButton;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn_CD_Status;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridColumn_CD_CardNo;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// Branch lookup; GetAppearanceLanguage configures it with Branch.ActiveViews.All.
        /// </summary>
        private PxGridLookUpEdit px_BH_Id_BL;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit3View;
        /// <summary>
        /// Customer class lookup, configured from CustomerClass in GetAppearanceLanguage.
        /// </summary>
        private PxGridLookUpEdit px_Class_Id;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
        /// <summary>
        /// Customer group lookup, configured from Customer.Group in GetAppearanceLanguage.
        /// </summary>
        private PxGridLookUpEdit px_GX_Id;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private LayoutControlItem lci_GX_Id;
        private LayoutControlItem lci_ClassId;
        private LayoutControlItem lci_BH_Id_BL;
        /// <summary>
        /// Employee lookup, configured in GetAppearanceLanguage with a two-value long array passed
        /// to Employee.SetRepositoryItemPxGridLookUpEdit.
        /// </summary>
        private PxGridLookUpEdit px_ST_Id;
        private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
        private LayoutControlItem lci_ST_Id;
        /// <summary>
        /// Payment-term lookup, configured from PaymentTerm in GetAppearanceLanguage.
        /// </summary>
        private PxGridLookUpEdit px_PaymentTerm;
        private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private LayoutControlItem lci_PaymentTerm;
        private PxHeadLine pxHeadLine1;
        private LayoutControlItem layoutControlItem3;
        private PxHeadLine pxHeadLine3;
        private PxHeadLine pxHeadLine2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem10;
        private PxHeadLine pxHeadLine4;
        private LayoutControlItem layoutControlItem6;
        private PxHeadLine pxHeadLine6;
        private PxHeadLine pxHeadLine5;
        private EmptySpaceItem emptySpaceItem13;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem14;
        private LayoutControlItem layoutControlItem7;
        private GridColumn gridColumn_CP_IsPrimary;
        private XtraTabControl xtc_PurchaseHistory;
        private XtraTabPage xtp_H_PurchaseNPoint;
        private XtraTabPage xtp_H_ProductItems;
        private Bar bar1;
        private XtraTabPage xtp_H_Transaction;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarSubItem bsi_H_Browse;
        private BarButtonItem bbi_H_All;
        private BarButtonItem bbi_H_Custom;
        private BarStaticItem bsi_H_DateRange;
        private CustomGrid.PxGridControl grid_H_PN;
        private CustomGrid.PxGridView view_H_PN;
        private GridColumn gridColumn_H_PN_Date;
        private GridColumn gridColumn_H_PN_BHName;
        private GridColumn gridColumn_H_PN_DocType;
        private GridColumn gridColumn_H_PN_Purchase;
        private GridColumn gridColumn_H_PN_Point_IN;
        private GridColumn gridColumn_H_PN_Point_OU;
        private GridColumn gridColumn_H_PN_Balance;
        private GridColumn gridColumn_H_PN_Remark;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private CustomGrid.PxGridControl grid_H_MP;
        private CustomGrid.PxGridView view_H_MP;
        private GridColumn gridColumn_H_MP_DocDate;
        private GridColumn gridColumn_H_MP_BHName;
        private GridColumn gridColumn_H_MP_MPCode;
        private GridColumn gridColumn_H_MP_MPName;
        private GridColumn gridColumn_H_MP_BCCode;
        private GridColumn gridColumn_H_MP_UMName;
        private GridColumn gridColumn_H_MP_Qty;
        private GridColumn gridColumn_H_MP_Net;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private PanelControl pc_ActivatePersonalData;
        private VGridControl vGridControl_PersonalData;
        private SimpleButton sbActivate_PersonalData;
        private CustomGrid.PxGridControl grid_H_TS;
        private CustomGrid.PxGridView view_H_TS;
        private GridColumn gridColumn_TS_AbbDate;
        private GridColumn gridColumn_TS_BHName;
        private GridColumn gridColumn_TS_MPCode;
        private GridColumn gridColumn_TS_MPName;
        private GridColumn gridColumn_TS_BCCode;
        private GridColumn gridColumn6;
        private GridColumn gridColumn_TS_Qty;
        private GridColumn gridColumn_TS_V;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private GridColumn gridColumn_TS_BillNo;
        private GridColumn gridColumn_TS_ItemNo;
        private GridColumn gridColumn_TS_Price;
        private GridColumn gridColumn_HS_Discount;
        private TextEdit te_Keyword;
        private LayoutControlItem layoutControlItem9;
        private TextEdit te_Web_Password;
        private TextEdit te_Web_UserName;
        private LayoutControlGroup lcg_WebUser;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem9;
        private TextEdit te_TaxId;
        private LayoutControlItem layoutControlItem12;
        private CustomGrid.PxGridControl gridBH;
        private CustomGrid.PxGridView viewBH;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private RepositoryItemButtonEdit rButtonBranchAddress;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private LayoutControlGroup lcg_Branchs;
        private LayoutControlItem layoutControlItem15;
        private GridColumn gridColumn13;
        private GridColumn gridColumn12;
        private GridColumn gridColumn11;
        private GridColumn gridColumn10;
        private TextEdit te_Bill_BranchNo;
        private TextEdit te_Bill_TaxId;
        private LayoutControlItem lci_Bill_TaxId;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem lci_Bill_BranchNo;
        /// <summary>
        /// Client-type combo box; GetAppearanceLanguage fills it from a newly created
        /// RepositoryItem rather than from rxItem, and points its images at image16.
        /// </summary>
        private ImageComboBoxEdit icbe_ClientType;
        private LayoutControlItem lci_ClientType;
        private PxZipCode px_Addr_ZipCode;
        private LayoutControlItem layoutControlItem13;
        private PxZipCode px_Bill_ZipCode;
        private LayoutControlItem layoutControlItem14;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem16;
        private GridColumn gridColumn_CD_CD_Id;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem15;
        private PanelControl panel_AddEditPurchaseNPoint;
        private LabelControl lc_AddPurchaseNPoint;
        private LabelControl lc_EditPurchaseNPoint;

        #region Private Method

        /// <summary>
        /// Applies the current language to the form in a fixed sequence: generic caption passes
        /// first, then the button captions, lookup bindings and combo-box items, and the customer
        /// group caption last. Because SetClientDescription runs after the layout pass, its caption
        /// for lcg_Customer is the one left in place. Each lookup and combo box has its data
        /// replaced each time, and Items.Assign overwrites rather than appends, so calling the
        /// method again reloads the combo-box items instead of duplicating them.
        /// </summary>
        public void GetAppearanceLanguage() {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(Controls);
            // Only the items under layoutControl1's root are passed, so layout text anywhere else
            // is not changed by this call.
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            // Only gridCP and gridCD have their column captions translated here; the other grids
            // on the form are not passed to this method.
            PxAppearanceLanguage.ChangeGridColumnCaption(gridCP);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridCD);

            // The `as` cast yields null if the column's editor is not a RepositoryItemButtonEdit,
            // and the foreach below would then throw a NullReferenceException, so the editor type
            // is a precondition.
            RepositoryItemButtonEdit riBE = gridColumn_CommandButton.ColumnEdit as RepositoryItemButtonEdit;
            foreach (EditorButton e in riBE.Buttons) {
                // Every button needs a non-null Tag whose text has at least one character: a null
                // Tag throws on ToString, and an empty string makes Remove(0, 1) throw
                // ArgumentOutOfRangeException. For example, a Tag of "_Edit" becomes the key
                // "Edit".
                e.Caption = PxResource.GetStringControls(e.Tag.ToString().Remove(0, 1));
            }

            // Each SetRepositoryItemPxGridLookUpEdit call receives only the editor's Properties,
            // so the data source and display setup are placed on the repository item of that
            // editor.
            Customer.Group.SetRepositoryItemPxGridLookUpEdit(px_GX_Id.Properties);
            Branch.SetRepositoryItemPxGridLookUpEdit(px_BH_Id_BL.Properties, Branch.ActiveViews.All);
            CustomerClass.SetRepositoryItemPxGridLookUpEdit(px_Class_Id.Properties);
            Elvotor.Base.Master.PxBaseMas.PaymentTerm.SetRepositoryItemPxGridLookUpEdit(px_PaymentTerm.Properties);
            // The two long values are passed through exactly as written; they only affect which
            // employees the lookup offers, as decided inside Employee.
            Elvotor.Base.Master.PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id.Properties, new long[] { 1024L, 32768L });

            // The image collection is attached before the items are assigned, so the combo box
            // already has a source to resolve their image indexes against.
            icbe_ClientType.Properties.SmallImages = image16;
            // Assign replaces whatever items the combo box held with the returned collection; the
            // true argument is passed as given.
            icbe_ClientType.Properties.Items.Assign(new Elvotor.Base.Master.PxBaseMas.RepositoryItem().GetImageComboBoxItemCollection_CustomerClientType(true));

            icbe_Sex.Properties.SmallImages = image16;
            // The sex and price-number collections come from rxItem, whereas the client-type
            // collection above is built on a fresh RepositoryItem instance.
            icbe_Sex.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_Sex(true));

            icbe_PriceNo.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_PriceNo(true, true));

            SetClientDescription();
        } 

        /// <summary>
        /// Chooses a resource key from CurrentClientType: Personal maps to "Personal" and
        /// Organization to "Organization". Any other value leaves the key empty, and that empty key
        /// is still passed to the resource lookup below.
        /// </summary>
        private void SetClientDescription() {
            string clientTypeText = string.Empty;
            if (CurrentClientType == ClientTypes.Personal) {
                clientTypeText = "Personal";
            }
            else if (CurrentClientType == ClientTypes.Organization) {
                clientTypeText = "Organization";
            }

            // Builds the caption from two localized strings joined as first + " (" + second + ")".
            // For a Personal client, this is the translation of "Customer", a space, then the
            // translation of "Personal" in parentheses. The caption only changes when this method
            // is called again.
            lcg_Customer.Text = PxResource.GetStringControls("Customer") + " (" + PxResource.GetStringControls(clientTypeText) + ")";
        } 
        #endregion
    }
}
