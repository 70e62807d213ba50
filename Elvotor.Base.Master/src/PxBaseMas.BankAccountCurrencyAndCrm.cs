/*
 * Master-data helpers for bank accounts, currencies, customer points and income/expense codes,
 * nested in the partial PxBaseMas class. Lookup editors are filled from database queries and laid
 * out with columns that switch with the UI language. Currency button layouts are stored as XML in
 * a configuration row: the first read seeds them with defaults, and later saves rewrite them one
 * button at a time. The permission classes hold bit-flag action values per module, seed default
 * rights the first time a module is set up, and test the current user's stored value with a
 * bitwise AND. Income/expense code access goes through BaseIE, whose static TableName names the
 * table for its queries and row operations, while LastSqlSelectCommand records the last SELECT run
 * by its GetDataTable overloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Zayko.Finance;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;

using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Controls;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraLayout.Utils;


namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        #region BankAccount

        /// <summary>
        /// Groups the bank-account lookup setup with the permission class for the bank-account
        /// module.
        /// </summary>
        public class BankAccount
        {
            
            /// <summary>
            /// Configures a grid lookup so that it stores the account Id and shows a combined bank,
            /// branch and account label. The data source is queried once here, so accounts added
            /// later appear only after the lookup is configured again.
            /// </summary>
            public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r)
            {

                r.NullText = "";
                // Id comes from AC.* because the bank columns are selected by explicit alias, so
                // the stored value is the account's Id, not the bank's.
                r.ValueMember = "Id";
                r.AllowAddNewItem = false;
                // Null input is allowed and NullText is empty, so clearing the editor leaves a
                // blank value rather than an error.
                r.AllowNullInput = DefaultBoolean.True;
                r.PopupFormAutoWidth = false;
                // Auto width is off above, so this fixed size governs the popup and has to fit the
                // visible columns (120 + 200 + 100 + 100).
                r.PopupFormSize = new System.Drawing.Size(600, 255);
                // The inner join through AC.BK_Id drops accounts whose bank row is missing.
                // TBKAccount and EBKAccount join abbreviation, branch and account name, for
                // example "ABC, Main, Payroll". Under SQL Server's default concatenation, a NULL
                // branch or name makes the whole label NULL.
                r.DataSource = Data.GetDataTable(
                    "SELECT    AC.*, \r\n" +
                    "                                BK.TFullName TBKName, BK.EFullName EBKName, BK.Image, \r\n" +
                    "                                BK.TAbbName+', '+AC.Branch+', '+AC.AbbName TBKAccount,\r\n" +
                    "                                BK.EAbbName+', '+AC.Branch+', '+AC.AbbName EBKAccount \r\n" +
                    "                    FROM        EAX_MAS_AC AC, EAX_MAS_BK BK \r\n" +
                    "                    WHERE       AC.BK_Id = BK.Id \r\n" +
                    "                    ORDER BY    BK.TFullName\r\n                ");

                // Clearing the columns first lets this method be called again on the same
                // repository item without duplicating columns.
                r.View.Columns.Clear();
                r.View.OptionsView.ShowColumnHeaders = true;
                r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                // The tall rows leave room for the bank logo in the Image column.
                r.View.RowHeight = 38;
                r.View.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.5f);

                // Image.
                GridColumn colImage = r.View.Columns.Add();
                colImage.OptionsColumn.ShowCaption = false;
                colImage.FieldName = "Image";
                colImage.Width = 120;
                colImage.Visible = true;
                // TBKName.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "TBKName";
                colImage.Caption = "ธนาคาร";
                // Only one of the Thai and English bank-name columns is visible, chosen by the
                // current UI language. Both stay in the view so the data source's fields remain
                // bound.
                colImage.Visible = (PxResource.Language == PxResource.Languages.Thai);
                colImage.Width = 200;
                // EBKName.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "EBKName";
                colImage.Caption = "Bank Name";
                colImage.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
                colImage.Width = 200;

                // Branch.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "Branch";
                colImage.Caption = PxResource.GetStringControls("Branch");
                colImage.Visible = true;
                colImage.Width = 100;
                // AbbName.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "AbbName";
                colImage.Caption = PxResource.GetStringControls("AccountName");
                colImage.Visible = true;
                colImage.Width = 100;
                // Account.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "BKAccount";
                colImage.Visible = false;

                // This resolves to a real field only if PxResource.Prefix yields one of the two
                // aliases built in the query, TBKAccount or EBKAccount, so the label follows the
                // UI language.
                r.DisplayMember = PxResource.Prefix + "BKAccount";


                // This runs after every column is added, so each caption set above can be replaced
                // with the language-specific text.
                PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);
            }

            /// <summary>
            /// Permission model for the bank-account module, built from two bit flags stored in one
            /// integer per user or group.
            /// </summary>
            public class UserRights : PxUser.BaseUserRight
            {
                #region Enum.

                /// <summary>
                /// Each value is a separate bit, so a stored right is the OR of the granted
                /// actions; for example Edit plus Read is 524289.
                /// </summary>
                public enum ActionValue
                {
                    Edit = 1,

                    Read = 524288,
                }

                #endregion

                #region Constructors and Destructors.

                /// <summary>
                /// Registers the module and its actions for the rights form. When the module has no
                /// stored rights yet, it seeds defaults: full control for Administrators and Users,
                /// and only Read for Everyone.
                /// </summary>
                public UserRights()
                {
                    base.ModuleId = 800551;
                    base.ModuleName = PxResource.GetStringControls("BankAccount");
                    // Each ActionTable row pairs a resource key with its flag. The rights form
                    // (frmSetUR) receives this object.
                    ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                    ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                    if (base.IsFirstSetting())
                    {
                        base.CreateDefaultUserRight(PxUser.Administrators.Id, base.GetFullControlRightValue(typeof(ActionValue)));
                        base.CreateDefaultUserRight(PxUser.Users.Id, base.GetFullControlRightValue(typeof(ActionValue)));
                        base.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                    }
                }

                #endregion
                /// <summary>
                /// The test passes when the stored value has the flag's bit set; with a stored
                /// value of 524289, Edit gives 524289 &amp; 1 = 1, which is greater than 0, so it
                /// returns true.
                /// </summary>
                public bool CurrentUserHasRight(ActionValue actionValue)
                {
                    return (base.GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
                }

                private bool HasRight(int value, ActionValue actionValue)
                {
                    return (value & (int)actionValue) > 0;
                }

                /// <summary>
                /// Keeps a right value consistent after one checkbox changes and returns the
                /// adjusted value. Clearing Read clears everything, because edit without read is
                /// not allowed. Setting Edit also sets Read, so value 1 becomes 524289. Any other
                /// changed action value returns the value untouched.
                /// </summary>
                public int AdaptRightValue(int value, int actionValueOfChanged)
                {
                    if (actionValueOfChanged == (int)ActionValue.Read)
                    {
                        if (!HasRight(value, ActionValue.Read))
                            value = 0;
                    }
                    else if (actionValueOfChanged == (int)ActionValue.Edit)
                    {
                        if (HasRight(value, ActionValue.Edit))
                            value |= (int)ActionValue.Read;
                    }
                    return value;
                }

                /// <summary>
                /// Shows the rights editor modally and reloads the stored rights only when the
                /// dialog closes with OK, so a cancelled edit keeps the cached values.
                /// </summary>
                public void OpenUserRightSettingForm()
                {
                    frmSetUR frm = new frmSetUR(this);
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                        base.RefreshUserRightValue();
                }

            }
            
        }
        #endregion

        #region Currency

        /// <summary>
        /// Currency lookups, flag images, exchange rates and the per-screen currency button
        /// layouts.
        /// </summary>
        public class Currency
        {
            #region Variables

            /// <summary>
            /// Backing cache for Table. It stays null until the first read of Table.
            /// </summary>
            private static DataTable table;

            #endregion

            #region Properties

            /// <summary>
            /// Loads the whole currency table on first access and returns the same instance
            /// afterwards, so database changes made later are not seen through this property.
            /// </summary>
            public static DataTable Table
            {
                get
                {
                    if (table == null)
                        table = Data.GetDataTable("SELECT * FROM EAX_MAS_CU", "EAX_MAS_CU");
                    return table;
                }
            }

            #endregion

            public enum CurrencyButtonTypes
            {
                POS = 0,
                DOC = 1,
                // Other names callers use: the POS receipt's buttons and the documents' cash buttons.
                Receipt = POS,
                Cash = DOC
            }

            /// <summary>
            /// Returns the currencies assigned to buttons for the POS receipt or the document cash
            /// screen, ordered by button index. The layout is an XML column in ConfigPOS (row BH_Id
            /// = -1) or in ConfigPolicy. If the column is NULL, the batch first writes a default
            /// twelve-button layout and reads it back, so the first call on a fresh database also
            /// persists the defaults.
            /// </summary>
            public static DataTable GetDataTableCurrencyButton(CurrencyButtonTypes currencyButtonType)
            {
                string tblTarget = string.Empty;

                // For DOC the read has no WHERE clause, so the scalar subquery relies on
                // ConfigPolicy having a single row. In SQL Server, a subquery that returns several
                // rows fails the batch.
                if (currencyButtonType == CurrencyButtonTypes.DOC) { tblTarget = "ConfigPolicy"; }
                else if (currencyButtonType == CurrencyButtonTypes.POS) { tblTarget = "ConfigPOS"; }

                #region query.

                // The whole sequence of seed-if-empty, reread and join runs as one SQL batch, so a
                // single round trip both initialises and returns the layout.
                string qry = @"
                DECLARE @xml XML = (SELECT CurrencyButtonIndex FROM " + tblTarget + (currencyButtonType == CurrencyButtonTypes.POS ? " WHERE BH_Id = -1" : "") + @")

                IF (@xml IS NULL)
                BEGIN
	                UPDATE " + tblTarget + @" SET CurrencyButtonIndex = ";

                if (currencyButtonType == CurrencyButtonTypes.DOC)
                {
                    // FOR XML AUTO on the derived table aliased CurrencyButtonIndex produces
                    // elements such as <CurrencyButtonIndex BtnIndex="1" Code="THB"/>. These are
                    // the nodes the final SELECT shreds with the '/CurrencyButtonIndex' path. The
                    // DOC default starts with THB at index 1 and ends with USD at 12.
                    qry +=
                            @"
	                ( SELECT * FROM (
                               SELECT 1 AS BtnIndex, 'THB' Code UNION ALL
                               SELECT 2 AS BtnIndex, 'MYR' UNION ALL
                               SELECT 3 AS BtnIndex, 'PHP' UNION ALL
                               SELECT 4 AS BtnIndex, 'SGD' UNION ALL
                               SELECT 5 AS BtnIndex, 'BND' UNION ALL
                               SELECT 6 AS BtnIndex, 'IDR' UNION ALL
                               SELECT 7 AS BtnIndex, 'MMK' UNION ALL
                               SELECT 8 AS BtnIndex, 'LAK' UNION ALL
                               SELECT 9 AS BtnIndex, 'KHR' UNION ALL
                               SELECT 10 AS BtnIndex, 'VND' UNION ALL
                               SELECT 11 AS BtnIndex, 'CNY' UNION ALL
                               SELECT 12 AS BtnIndex, 'USD'  
                               ) CurrencyButtonIndex
                               FOR XML AUTO ) ";
                }
                else if (currencyButtonType == CurrencyButtonTypes.POS)
                {
                    // The POS default has no THB. It starts with MYR at index 1 and adds EUR at
                    // index 12.
                    qry +=
                            @"
	                ( SELECT * FROM (
                               SELECT 1 AS BtnIndex, 'MYR' Code UNION ALL
                               SELECT 2 AS BtnIndex, 'PHP' UNION ALL
                               SELECT 3 AS BtnIndex, 'SGD' UNION ALL
                               SELECT 4 AS BtnIndex, 'BND' UNION ALL
                               SELECT 5 AS BtnIndex, 'IDR' UNION ALL
                               SELECT 6 AS BtnIndex, 'MMK' UNION ALL
                               SELECT 7 AS BtnIndex, 'LAK' UNION ALL
                               SELECT 8 AS BtnIndex, 'KHR' UNION ALL
                               SELECT 9 AS BtnIndex, 'VND' UNION ALL
                               SELECT 10 AS BtnIndex, 'CNY' UNION ALL
                               SELECT 11 AS BtnIndex, 'USD' UNION ALL 
                               SELECT 12 AS BtnIndex, 'EUR' 
                               ) CurrencyButtonIndex
                               FOR XML AUTO ) ";
                }

                // The shredded XML is inner-joined to EAX_MAS_CU on Code, so a button whose code
                // has no currency row is left out of the result instead of returning an empty row.
                qry += @"

                    SET @xml = (SELECT CurrencyButtonIndex FROM " + tblTarget + (currencyButtonType == CurrencyButtonTypes.POS ? " WHERE BH_Id = -1" : "") + @")
                END                    

                SELECT	CU.*, I.BtnIndex FROM EAX_MAS_CU CU,
		                (SELECT Tab.Col.value('@BtnIndex','int') AS BtnIndex, Tab.Col.value('@Code','varchar(10)') AS Code  FROM   @xml.nodes('/CurrencyButtonIndex') Tab(Col)) I
                WHERE	CU.Code = I.Code 
                ORDER	BY I.BtnIndex ";

                #endregion query.

                DataTable dataTable = Data.GetDataTable(qry);

                // Symbol is made read-only so that grids bound to this table cannot edit it.
                dataTable.Columns["Symbol"].ReadOnly = true;
                // BtnIndex becomes the key, so callers can find a button's row with
                // Rows.Find(index). ADO.NET rejects the key if the stored XML holds the same index
                // twice.
                dataTable.PrimaryKey = new DataColumn[] { dataTable.Columns["BtnIndex"] };

                return dataTable;
            }

            /// <summary>
            /// Assigns one currency code to one button index in the stored XML layout, or removes
            /// that button when code is null or empty. The existing entries are loaded into a table
            /// variable, changed there, and written back as a whole with FOR XML AUTO. For example,
            /// SaveCurrencyButton(POS, 3, "EUR") changes POS button 3 from SGD to EUR in the
            /// default layout.
            /// </summary>
            public static void SaveCurrencyButton(CurrencyButtonTypes currencyButtonType, int buttonIndex, string code)
            {
                string tblTarget = string.Empty;

                if (currencyButtonType == CurrencyButtonTypes.DOC) { tblTarget = "ConfigPolicy"; }
                else if (currencyButtonType == CurrencyButtonTypes.POS) { tblTarget = "ConfigPOS"; }

                #region query.

                // A null code becomes '' and single quotes are doubled, so the value is embedded
                // as one SQL string literal. An empty code selects the delete branch of the batch.
                string qry = @"

                DECLARE @BtnIndex int = " + buttonIndex + @"
                DECLARE @Code varchar(10) = '" + (code ?? string.Empty).Replace("'", "''") + @"'

                DECLARE @xml XML = (SELECT CurrencyButtonIndex FROM " + tblTarget + (currencyButtonType == CurrencyButtonTypes.POS ? " WHERE BH_Id = -1" : "") + @")
                DECLARE	@table TABLE(BtnIndex int, Code varchar(10))
                INSERT	@table 
                SELECT  Tab.Col.value('@BtnIndex','int') AS BtnIndex, Tab.Col.value('@Code','varchar(10)') AS Code  FROM   @xml.nodes('/CurrencyButtonIndex') Tab(Col)

                IF @Code = ''
                BEGIN
                   DELETE @table WHERE BtnIndex = @BtnIndex 
                END 
                ELSE 
                    BEGIN
                        IF EXISTS(SELECT 1 FROM @table WHERE BtnIndex = @BtnIndex)
                        BEGIN
	                        UPDATE @table SET Code = @Code WHERE BtnIndex = @BtnIndex
                        END ELSE BEGIN
	                        INSERT @table VALUES(@BtnIndex,@Code)
                        END 
                    END

                UPDATE  " + tblTarget + " SET CurrencyButtonIndex = (SELECT * FROM @table CurrencyButtonIndex FOR XML AUTO) " + (currencyButtonType == CurrencyButtonTypes.POS ? " WHERE BH_Id = -1" : "");

                #endregion query.

                // A non-null result carries the database error. It is shown to the user here, and
                // the caller gets no return value or exception to tell that the save failed.
                PxErrorMsg errorMsg = Db.ExecQuery(qry);

                if (errorMsg != null)
                {
                    errorMsg.ShowError();
                }
            }

            /// <summary>
            /// Builds a request for the currency pair and passes it by reference to the converter,
            /// which fills in the Rate that is returned. Each call creates a new converter, so
            /// nothing is cached between calls.
            /// </summary>
            public static double GetExchangeRate(string curFrom, string curTo)
            {
                CurrencyData cd = new CurrencyData(curFrom, curTo);
                CurrencyConverter cc = new CurrencyConverter();
                cc.GetCurrencyData(ref cd);

                return cd.Rate;
            }

            /// <summary>
            /// Builds one 20 by 15 image entry per currency, keyed by currency code and in
            /// continent-then-code order. That order sets the index used by
            /// SetRepositoryItemImageComboBox. A row with no stored image passes a null image with
            /// its code.
            /// </summary>
            public static ImageCollection GetImageCollection()
            {
                ImageCollection imageCollection = new ImageCollection();
                imageCollection.ImageSize = new Size(20, 15);

                DataTable dt = Data.GetDataTable("SELECT * FROM EAX_MAS_CU ORDER BY TContinent, Code");
                Image image;
                foreach (DataRow row in dt.Rows)
                {
                    image = null;
                    if (row["Image"] != DBNull.Value)
                    {
                        image = PxConvert.ByteArrayToImage((byte[])row["Image"]);
                    }
                    imageCollection.Images.Add(image, row["Code"].ToString());
                }

                return imageCollection;
            }

            /// <summary>
            /// Fills an image combo box with one item per currency. Item i has the currency code as
            /// its value and image index i, which points to the same position in SmallImages
            /// because both come from one collection.
            /// </summary>
            public static void SetRepositoryItemImageComboBox(RepositoryItemImageComboBox r)
            {
                if (r == null)
                    r = new RepositoryItemImageComboBox();

                ImageCollection ic = GetImageCollection();
                r.SmallImages = ic;

                for (int i = 0; i < ic.Images.Count; i++)
                {
                    r.Items.Add(new ImageComboBoxItem(ic.Images.Keys[i], i));
                }
            }

            /// <summary>
            /// Configures a grid lookup that both stores and shows the currency code. The name and
            /// continent columns switch between Thai and English with the current language.
            /// </summary>
            public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r)
            {
                r.NullText = "";
                r.ValueMember = "Code";
                r.AllowAddNewItem = false;
                r.AllowNullInput = DefaultBoolean.True;
                r.PopupFormAutoWidth = false;
                r.PopupFormSize = new Size(650, 255);
                // The same ordering as GetImageCollection is used, so the popup lists currencies
                // grouped by continent and then by code.
                r.DataSource = Data.GetDataTable("SELECT * FROM EAX_MAS_CU ORDER BY TContinent, Code");

                // Clearing first makes a second call on the same repository item rebuild the
                // columns instead of adding to them.
                r.View.Columns.Clear();
                r.View.OptionsView.ShowColumnHeaders = true;
                r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

                // Image.
                GridColumn colImage = r.View.Columns.Add();
                colImage.OptionsColumn.ShowCaption = false;
                colImage.FieldName = "Image";
                colImage.Visible = true;
                // Code.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "Code";
                colImage.Caption = "Code";
                colImage.Visible = true;
                colImage.Width = 48;
                // TCurName.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "TCurName";
                // Name and continent headers are hidden while the column header row stays on, so
                // only Code (and Image, which has no caption) defines the header text.
                colImage.OptionsColumn.ShowCaption = false;
                colImage.Visible = (PxResource.Language == PxResource.Languages.Thai);
                colImage.Width = 150;
                // ECurName.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "ECurName";
                colImage.OptionsColumn.ShowCaption = false;
                colImage.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
                colImage.Width = 150;
                // TContinent.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "TContinent";
                colImage.OptionsColumn.ShowCaption = false;
                colImage.Visible = (PxResource.Language == PxResource.Languages.Thai);
                colImage.Width = 183;
                // EContinent.
                colImage = r.View.Columns.Add();
                colImage.FieldName = "EContinent";
                colImage.OptionsColumn.ShowCaption = false;
                colImage.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
                colImage.Width = 183;

                r.DisplayMember = "Code";
                PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);
            }
        }

        #endregion

        #region Customer Relationship Management

        /// <summary>
        /// Customer point features: permission checks for the point settings screens, and point
        /// totals over the latest point period.
        /// </summary>
        public class CRM
        {
            #region Rights

            /// <summary>
            /// A new Customer.UserRights is created on every read, so each check uses freshly
            /// loaded rights, at the cost of one object per call.
            /// </summary>
            public static bool CanReadPointPeriodSetting
            {
                get
                {
                    return (new Customer.UserRights()).CurrentUserHasRight(Customer.UserRights.ActionValue.PointPeriodSetting);
                }
            }

            public static bool CanReadPointForGiftNDiscountSetting
            {
                get
                {
                    return (new Customer.UserRights()).CurrentUserHasRight(Customer.UserRights.ActionValue.PointForGiftNDiscountSetting);
                }
            }
            #endregion

            /// <summary>
            /// Opens the point period settings dialog modally, or shows the no-permission alert and
            /// returns without opening it.
            /// </summary>
            public static void ShowPointPeriodSetting()
            {
                if (!CanReadPointPeriodSetting)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                frmSetCT_DT f = new frmSetCT_DT();
                f.ShowDialog();
            }

            /// <summary>
            /// Gift and discount point settings share one right,
            /// CanReadPointForGiftNDiscountSetting, so this method and ShowPointForDiscountSetting
            /// are granted together.
            /// </summary>
            public static void ShowPointForGiftSetting()
            {
                if (!CanReadPointForGiftNDiscountSetting)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                frmSetPointForGift f = new frmSetPointForGift();
                f.ShowDialog();
            }

            public static void ShowPointForDiscountSetting()
            {
                if (!CanReadPointForGiftNDiscountSetting)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                frmSetPointForDiscount f = new frmSetPointForDiscount();
                f.ShowDialog();
            }

            /// <summary>
            /// Takes the period with the latest start date as the active one. If several rows share
            /// that date, the first row returned is used.
            /// </summary>
            public static void GetActivePointPeriod(out DateTime startDate, out DateTime endDate)
            {
                string qryText = "SELECT * FROM MAS_CT_DT WHERE S_Date = (SELECT MAX(S_Date) FROM MAS_CT_DT)";
                DataTable dt = PxBaseMas.Data.GetDataTable(qryText);
                if (dt.Rows.Count > 0)
                {
                    startDate = PxConvert.ToDateTime(dt.Rows[0]["S_Date"]);
                    endDate = PxConvert.ToDateTime(dt.Rows[0]["E_Date"]);
                }
                else
                {
                    // With no period defined, the range becomes unbounded, so GetPointTotal then
                    // sums every point entry of the customer.
                    startDate = DateTime.MinValue;
                    endDate = DateTime.MaxValue;
                }
            }

            /// <summary>
            /// Sums the customer's points inside the active period. BETWEEN includes both the start
            /// and the end date, and ISNULL turns "no entries" into 0.
            /// </summary>
            public static decimal GetPointTotal(int ct_id)
            {
                DateTime startDate;
                DateTime endDate;

                GetActivePointPeriod(out startDate, out endDate);

                string qryText = "SELECT ISNULL(SUM(Point),0) Point FROM MAS_CT_PN WHERE CT_Id = " + ct_id + " AND ADate BETWEEN " + PxSQL.ToDate(startDate) + " AND " + PxSQL.ToDate(endDate);
                // This unboxing cast works only if the scalar comes back as a decimal, which
                // depends on the SQL type of the summed Point column.
                decimal total = (decimal)db.GetScalar(qryText);
                return total;
            }

            /// <summary>
            /// Same sum as the overload above, but over a range given by the caller instead of the
            /// active period.
            /// </summary>
            public static decimal GetPointTotal(int ct_id, DateTime startDate, DateTime endDate)
            {
                string qryText = "SELECT ISNULL(SUM(Point),0) Point FROM MAS_CT_PN WHERE CT_Id = " + ct_id + " AND ADate BETWEEN " + PxSQL.ToDate(startDate) + " AND " + PxSQL.ToDate(endDate);
                decimal total = (decimal)db.GetScalar(qryText);
                return total;
            }


        }

        #endregion


        #region BaseIE

        /// <summary>
        /// Shared data access, rights and active/inactive handling for income/expense codes stored
        /// in one table, told apart by IEType. Subclasses such as Income reuse these static
        /// members.
        /// </summary>
        public class BaseIE
        {
            # region Datamember.
            /// <summary>
            /// This public static field names the table for every query and row operation in
            /// BaseIE. Changing it affects all callers, including subclasses.
            /// </summary>
            public static string TableName = "MAS_IE";
            #endregion

            #region Helper.
            /// <summary>
            /// Returns the open frmSetIE_Form whose IE_Id property equals ie_id, or null if no such
            /// form is open. The property is read through reflection, and the (int) cast expects
            /// IE_Id to be an int.
            /// </summary>
            public static Form FindForm(int ie_id)
            {
                Form[] forms = PxForm.GetExistFormInstance(typeof(frmSetIE_Form));
                for (int i = 0; i < forms.Length; i++)
                {
                    PropertyInfo pi = typeof(frmSetIE_Form).GetProperty("IE_Id");
                    int id = (int)pi.GetValue(forms[i], null);
                    if (ie_id == id)
                        return forms[i];
                }
                return null;
            }
            #endregion

            #region Properties

            /// <summary>
            /// Set by both GetDataTable overloads before they query. Because it is static, it holds
            /// the last SELECT run by any caller.
            /// </summary>
            public static string LastSqlSelectCommand { get; set; }

            #endregion

            #region BaseOperations.

            /// <summary>
            /// Runs the caller's SELECT with a wait cursor and returns a copy of the result. Edits
            /// to the returned table do not affect the table returned by PxBaseMas.Data.
            /// </summary>
            protected static DataTable GetDataTable(string sqlSelectCommand)
            {
                PxBaseMas.BaseIE.LastSqlSelectCommand = sqlSelectCommand;
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = PxBaseMas.Data.GetDataTable(PxBaseMas.BaseIE.LastSqlSelectCommand, TableName).Copy();
                Cursor.Current = Cursors.Default;

                return dt;
            }

            /// <summary>
            /// Builds and runs a filtered SELECT on TableName. The view picks the Active filter,
            /// criteria is appended as a raw SQL fragment, and the IE type is always added. For
            /// example, Active with criteria "Code LIKE 'A%'" and an ieType of 1 gives "SELECT *
            /// FROM MAS_IE WHERE Active = 'True' AND Code LIKE 'A%' AND IEType=1".
            /// </summary>
            protected static DataTable GetDataTable(PxBaseMas.IETypes ieType, ActiveViews view, string criteria)
            {
                // Construct where clause.
                string where = "";
                if (view == ActiveViews.Active)
                {
                    where = "WHERE Active = 'True'";
                }
                else if (view == ActiveViews.Inactive)
                {
                    where = "WHERE Active = 'False'";
                }
                else if (view == ActiveViews.All)
                {
                    where = "WHERE 1=1";
                }
                // Modify where-clause by searter's settings.
                if (criteria != null && criteria != string.Empty)
                {
                    where += (" AND " + criteria);
                }
                // Update LastSqlSelectCommand for showing in query-debug-printing,
                // and create sql command.
                PxBaseMas.BaseIE.LastSqlSelectCommand = "SELECT * FROM " + TableName + " " + where + " AND IEType=" + (int)ieType;

                Cursor.Current = Cursors.WaitCursor;
                // Copy() detaches the result so the caller can edit or filter it freely.
                // LastSqlSelectCommand keeps the exact text that was run.
                DataTable dt = PxBaseMas.Data.GetDataTable(PxBaseMas.BaseIE.LastSqlSelectCommand, TableName).Copy();
                Cursor.Current = Cursors.Default;

                return dt;
            }

            /// <summary>
            /// Returns the first row with the given Id, or null when none exists.
            /// </summary>
            public static DataRow GetDataRow(int id)
            {
                DataTable dt = data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id = '" + id + "'", TableName);
                if (dt.Rows.Count == 0)
                    return null;
                return dt.Rows[0];
            }

            /// <summary>
            /// Looks up a row by IECode. A null code is searched as an empty string, and single
            /// quotes are doubled so the code stays one SQL literal.
            /// </summary>
            public static DataRow GetDataRow(string iecode)
            {
                DataTable dt = data.GetDataTable("SELECT * FROM " + TableName + " WHERE IECode = '" + (iecode ?? string.Empty).Replace("'", "''") + "'", TableName);
                if (dt.Rows.Count == 0)
                    return null;
                return dt.Rows[0];
            }

            /// <summary>
            /// The new Id is generated for TableName by PxBaseMas.GetNewId, with the given BH_Id
            /// passed along.
            /// </summary>
            public static int GetNewId(int currentBH_Id)
            {
                return PxBaseMas.GetNewId(TableName, currentBH_Id);
            }

            #endregion

            #region DataOperations.

            /// <summary>
            /// Deletes the rows after checking the Delete right and, when showDialog is true, the
            /// user's confirmation. Rows the database deletes are also removed from their
            /// DataTable. Rows it refuses stay in place, and a single warning then suggests making
            /// them inactive. Returns true only if every row was deleted; an empty array returns
            /// true.
            /// </summary>
            public static bool Delete(DataRow[] rows, bool showDialog)
            {
                if (!(new UserRights()).CurrentUserHasRight(UserRights.ActionValue.Delete))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return false;
                }

                if (showDialog && PxForm.ConfirmDelete() != System.Windows.Forms.DialogResult.Yes)
                    return false;

                bool allDeleted = true;
                // The loop walks the caller's array, not dr.Table.Rows, so removing rows from
                // their table does not change what is being iterated.
                foreach (DataRow dr in rows)
                {
                    // A null result from DeleteDataRow means success. Any other result marks this
                    // row as failed without stopping the loop.
                    if (PxBaseMas.Data.DeleteDataRow(dr) == null)
                    {
                        dr.Table.Rows.Remove(dr);
                    }
                    else
                    {
                        allDeleted = false;
                    }
                }
                if (!allDeleted)
                    MessageBox.Show(PxResource.GetStringMessages("CannotDeleteShouldBeInactive"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return allDeleted;
            }

            /// <summary>
            /// Delegates the active flag update to MasterItems for TableName. No right is checked
            /// here.
            /// </summary>
            public static void MakeActive(DataRow[] rows)
            {
                PxBaseMas.MasterItems.MakeActive(rows, TableName);
            }

            public static void MakeInactive(DataRow[] rows)
            {
                PxBaseMas.MasterItems.MakeInactive(rows, TableName);
            }

            /// <summary>
            /// Requires the Edit right, not GroupSetting, before moving the rows to another group.
            /// </summary>
            public static void MoveToGroup(DataRow[] rows, int newGroupId)
            {
                if (!(new UserRights()).CurrentUserHasRight(UserRights.ActionValue.Edit))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                PxBaseMas.MasterItems.MoveToGroup(rows, TableName, newGroupId);
            }
            #endregion



            #region UserRights.

            /// <summary>
            /// Permission model for the income/expense code module, with one bit flag per action.
            /// </summary>
            public class UserRights : PxUser.BaseUserRight
            {
                #region Enum.

                /// <summary>
                /// These are single-bit flags. For example, Add, Edit and Read together are 1 | 2 |
                /// 2048 = 2051.
                /// </summary>
                public enum ActionValue
                {
                    Add = 1,
                    Edit = 2,
                    Delete = 4,
                    GroupSetting = 8,

                    Read = 2048,
                }

                #endregion

                #region Constructors and Destructors.

                /// <summary>
                /// Registers the module under a name joined from the income and expense menu
                /// captions. The "&amp;" accelerator markers are removed. Defaults are seeded only
                /// on first setup.
                /// </summary>
                public UserRights()
                {
                    base.ModuleId = 986398;
                    base.ModuleName = PxResource.GetStringMenu("IncomeCode").Replace("&", "") + "/" + PxResource.GetStringMenu("ExpenseCode").Replace("&", "");
                    ActionTable.Rows.Add(new object[] { "Add", ActionValue.Add });
                    ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                    ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                    ActionTable.Rows.Add(new object[] { "ManageGroups", ActionValue.GroupSetting });
                    ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                    if (base.IsFirstSetting())
                    {
                        base.CreateDefaultUserRight(PxUser.Administrators.Id, base.GetFullControlRightValue(typeof(ActionValue)));
                        base.CreateDefaultUserRight(PxUser.Users.Id, base.GetFullControlRightValue(typeof(ActionValue)));
                        base.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                    }
                }

                #endregion
                public bool CurrentUserHasRight(ActionValue actionValue)
                {
                    return (base.GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
                }

                private bool HasRight(int value, ActionValue actionValue)
                {
                    return (value & (int)actionValue) > 0;
                }

                /// <summary>
                /// Keeps rights consistent after one action changes and returns the adjusted value.
                /// Clearing Read clears every right. Setting Add also grants Edit. Any remaining
                /// Add, Edit, Delete or GroupSetting grants Read. For example, 1 after Add becomes
                /// 3 and then 2051. Clearing Edit from 2051 leaves 2049, because Add is kept and
                /// still implies Read.
                /// </summary>
                public int AdaptRightValue(int value, int actionValueOfChanged)
                {
                    if (actionValueOfChanged == (int)ActionValue.Read)
                    {
                        if (!HasRight(value, ActionValue.Read))
                            value = 0;
                    }
                    else if ((actionValueOfChanged == (int)ActionValue.Add)
                                || (actionValueOfChanged == (int)ActionValue.Edit)
                                || (actionValueOfChanged == (int)ActionValue.Delete)
                                || (actionValueOfChanged == (int)ActionValue.GroupSetting))
                    {
                        // Add implies Edit only when Add itself is the changed action. Clearing
                        // Edit while Add is set therefore keeps Edit cleared.
                        if ((actionValueOfChanged == (int)ActionValue.Add) && HasRight(value, ActionValue.Add))
                            value |= (int)ActionValue.Edit;

                        if (HasRight(value, ActionValue.Add)
                            || HasRight(value, ActionValue.Edit)
                            || HasRight(value, ActionValue.Delete)
                            || HasRight(value, ActionValue.GroupSetting))
                        {
                            value |= (int)ActionValue.Read;
                        }
                    }
                    return value;
                }

                /// <summary>
                /// Shows the rights editor modally and reloads stored rights only when it closes
                /// with OK.
                /// </summary>
                public void OpenUserRightSettingForm()
                {
                    frmSetUR frm = new frmSetUR(this);
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                        base.RefreshUserRightValue();
                }

            }
            #endregion

            /// <summary>
            /// Filter choices for GetDataTable: Active adds Active = 'True', Inactive adds 'False',
            /// and All adds the always-true 1=1. Because each choice starts a WHERE clause, the
            /// criteria and IEType conditions can always follow with AND.
            /// </summary>
            public enum ActiveViews { Active, Inactive, All };
            
        }

        #endregion
        #region Income

        public partial class Income : BaseIE
        {

            /// <summary>
            /// Static handler slot, so at most one handler is held for all Income lookups.
            /// </summary>
            private static RepositoryItemPxGridLookUpEdit.EventHandler evtEditValueSelected;

            private static RepositoryItemPxGridLookUpEdit.EventHandler evtEditValueChanged;

            /// <summary>
            /// Returns the cached items form only while it is still alive. A disposed form reads as
            /// null, so callers can test for null and create a new one. The setter stores any
            /// value, including a form that is disposed later.
            /// </summary>
            public static Form FormItems
            {
                get
                {
                    if (formItems == null || formItems.IsDisposed)
                        return null;
                    else
                        return formItems;
                }
                set
                {
                    formItems = value;
                }
            }

        }

        #endregion

    }
}
