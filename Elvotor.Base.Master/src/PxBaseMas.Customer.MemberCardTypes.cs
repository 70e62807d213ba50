/*
 * Holds static helpers for member card types, co-pro card types and suppliers, built on DataTables
 * loaded by SQL through PxBaseMas.Data and on DevExpress lookup editors. Member card expiry is
 * worked out from a card type's Duration and ExpiredMethod columns. Card numbers are checked
 * against the prefix ranges in MAS_CD_PF and MAS_CD_NO before they can be used. Co-pro card types
 * are cached in one static table that is dropped and reloaded whenever the modified timestamp of
 * MAS_CD changes. Supplier windows are created by reflection from TypeOfFormItem and
 * TypeOfFormItems, so both must be set before any Supplier method opens a form, and every opening
 * path first checks the current user's rights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors.Repository;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            public partial class MemberCardTypes
            {
                public enum ActiveViews { Active, Inactive, All, /* other name callers use */ OnlyActive = Active }
                /// <summary>
                /// Stored as integers in the ExpiredMethod column of a card type row: ToDate is 0
                /// and ToEndOfMonth is 1.
                /// </summary>
                public enum ExpiredMethods { ToDate, ToEndOfMonth }

                private static DateTime mDateTime = DateTime.MinValue;
                private static DataTable table = null;

                /// <summary>
                /// Reads the card type's row through GetDataRow and adds Duration months to the
                /// issue date. Only the two ExpiredMethods values are handled; any other stored
                /// value throws.
                /// </summary>
                public static DateTime GetExpiredDate(int cardTypeId, DateTime dateIssue)
                {
                    DataRow row = GetDataRow(cardTypeId);

                    int duration = PxConvert.ToInt32(row["Duration"]);
                    int expiredMethod = PxConvert.ToInt32(row["ExpiredMethod"]);

                    if (expiredMethod == (int)ExpiredMethods.ToDate)
                    {
                        // ToDate ends the day before the same day of the month, Duration months
                        // later. With Duration 12 and an issue on the 15th, the card ends on the
                        // 14th a year on. AddMonths clamps to the month's last day, so an issue on
                        // the 31st with Duration 1 into a 30-day month gives the 30th, minus one
                        // day, the 29th. Duration 0 gives the day before issue.
                        return dateIssue.AddMonths(duration).AddDays(-1);
                    }
                    else if (expiredMethod == (int)ExpiredMethods.ToEndOfMonth)
                    {
                        // ToEndOfMonth moves Duration months ahead and hands that date to
                        // PxDate.LastDayOfMonth, so the day of issue within the month does not
                        // change the month the card ends in.
                        return PxDate.LastDayOfMonth(dateIssue.AddMonths(duration));
                    }

                    throw new NotImplementedException("Error in MemberCardTypes.GetExpiredDate()!");
                }
                /// <summary>
                /// The editor's DataSource holds the table Table returns at the moment of the call.
                /// Dropdowns list the CDName text and store the Id.
                /// </summary>
                public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_MemberCardTypes()
                {
                    RepositoryItemLookUpEdit r = new RepositoryItemLookUpEdit();
                    r.ShowHeader = false;
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.DisplayMember = "CDName";
                    r.DataSource = Table;
                    return r;
                }
                public static class CardPrefix
                {
                    /// <summary>
                    /// Sets up a grid lookup editor that lists the prefixes of one card type,
                    /// cd_id. It can also add Add and Edit buttons that open
                    /// frmSetLU_MemberCardPrefix on the same DataTable, so changes made in that
                    /// form show up in the dropdown's list.
                    /// </summary>
                    public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, int cd_id, bool showButtonAddEditDelete)
                    {
                        //-- Design Interface

                        r.NullText = "";
                        r.ValueMember = "Id";
                        r.AllowAddNewItem = false;
                        r.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                        r.PopupFormAutoWidth = false;
                        // Typed text is forced to upper case. The text box is hidden, so a value
                        // can only be picked from the popup.
                        r.CharacterCasing = CharacterCasing.Upper;
                        r.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                        r.PopupFormSize = new System.Drawing.Size(350, 200);

                        //-- Add Button

                        DevExpress.Utils.ImageCollection imgCollection;
                        imgCollection = new Elvotor.Resource.PxCollection().ImageCollection16;

                        // When the flag is false no buttons or click handler are added, and the
                        // editor only lets the user pick.
                        if (showButtonAddEditDelete)
                        {
                            DevExpress.XtraEditors.Controls.EditorButton btn;
                            btn = new DevExpress.XtraEditors.Controls.EditorButton(
                                DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1,
                                true, true, false, DevExpress.Utils.HorzAlignment.Default, imgCollection.Images["Add"]);
                            r.Buttons.Add(btn);

                            btn = new DevExpress.XtraEditors.Controls.EditorButton(
                                DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1,
                                true, true, false, DevExpress.Utils.HorzAlignment.Default, imgCollection.Images["Edit"]);
                            r.Buttons.Add(btn);

                            // The handler looks at the button index. The two buttons added above
                            // are tested as 1 and 2, which relies on one button already standing
                            // ahead of them in r.Buttons. Any other index, such as that first
                            // button, does nothing here.
                            r.ButtonClick += (sender, e) =>
                            {
                                // DataSource is read at click time, not when the handler is
                                // attached, so it sees the prefix table assigned further down in
                                // this method.
                                DataTable dt = r.DataSource as DataTable;

                                if (e.Button.Index == 1)
                                {
                                    frmSetLU_MemberCardPrefix f = new frmSetLU_MemberCardPrefix(dt, cd_id);
                                    f.Add();
                                }
                                else if (e.Button.Index == 2)
                                {
                                    // Edit does nothing when no value is selected or when the
                                    // selected Id is not in the table. Rows.Find needs a primary
                                    // key on the loaded table.
                                    object editValue = (sender as PxGridLookUpEdit).EditValue;
                                    if (editValue != null)
                                    {
                                        DataRow row = dt.Rows.Find(editValue);
                                        if (row != null)
                                        {
                                            frmSetLU_MemberCardPrefix f = new frmSetLU_MemberCardPrefix(dt, cd_id);
                                            f.Edit(row);
                                        }
                                    }
                                }
                            };
                        }

                        // Loads every prefix row of this card type, newest S_Date first. Mask
                        // joins Prefix with RunDigit nines; for Prefix AB and RunDigit 4 it is
                        // AB9999. ISNULL turns a NULL REPLICATE result into an empty string, so
                        // Mask then equals the bare prefix.
                        DataTable dtMemberPrefix = PxBaseMas.Data.GetDataTable(
                            @"SELECT *, Prefix+ISNULL(REPLICATE('9', RunDigit),'') Mask FROM MAS_CD_PF WHERE CD_Id = " + cd_id +
                            " ORDER BY S_Date DESC", "MAS_CD_PF");

                        //-- for show all XE
                        r.DataSource = dtMemberPrefix;
                        // Mask is computed in the query, and the column is made writable so rows
                        // of this table can still set it.
                        dtMemberPrefix.Columns["Mask"].ReadOnly = false;
                        // Columns are cleared before they are added, so only the five columns
                        // below appear in the popup. Id and CD_Id are loaded but hidden.
                        r.View.Columns.Clear();
                        r.View.OptionsView.ShowColumnHeaders = false;
                        r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
                        r.View.RowHeight = 32;
                        r.View.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.5f);

                        GridColumn col;

                        col = r.View.Columns.Add();
                        col.OptionsColumn.ShowCaption = false;
                        col.FieldName = "Id";
                        col.Visible = false;                        

                        col = r.View.Columns.Add();
                        col.OptionsColumn.ShowCaption = false;
                        col.FieldName = "CD_Id";
                        col.Visible = false;                        

                        col = r.View.Columns.Add();
                        col.FieldName = "Mask";
                        col.Caption = "Mask";
                        col.Visible = true;
                        col.Width = 48;

                        col = r.View.Columns.Add();
                        col.FieldName = "S_Date";
                        col.OptionsColumn.ShowCaption = false;
                        // Start and end dates share the same day-month-year format, so each popup
                        // row reads as a mask followed by its valid date range.
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.DisplayFormat.FormatString = "dd MMM yy";
                        col.Visible = true;
                        col.Width = 100;

                        col = r.View.Columns.Add();
                        col.FieldName = "E_Date";
                        col.OptionsColumn.ShowCaption = false;
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.DisplayFormat.FormatString = "dd MMM yy";
                        col.Visible = true;
                        col.Width = 100; 

                        //-- for show checked XE
                        r.DisplayMember = "Mask";

                        PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);
                    }
                    /// <summary>
                    /// Returns true when cardNo falls inside a number range of card type cd_id, set
                    /// for the current user's branch and valid today. Otherwise it shows one error
                    /// message box and returns false, so callers only need the result.
                    /// </summary>
                    public static bool IsAvailableForUse(int cd_id, string cardNo)
                    {
                        string strError = string.Empty;
                        // The card number goes into a varchar(20) variable through PxSQL.ToValues.
                        // A range row matches when the card starts with Prefix, its length equals
                        // the prefix length plus RunDigit, and its numeric part lies between those
                        // of S_CardNo and E_CardNo. With Prefix AB and RunDigit 4, card AB0150 has
                        // length 6 and number 150, so it matches a range running from AB0100 to
                        // AB0200.
                        string strSQL = @"

                            DECLARE @CardNo varchar(20) = " + PxSQL.ToValues(cardNo) + @"

                            SELECT  * FROM MAS_CD_PF PF, MAS_CD_NO NO 

                            WHERE   PF.Id = NO.PF_Id 

                                    AND @CardNo LIKE Prefix+'%'                 -- ขึ้นต้นด้วย Prefix
                                    AND	LEN(@CardNo) = LEN(Prefix)+RunDigit     -- จำนวน Digit ต้องเท่ากัน
                                    AND	CAST(REPLACE( @CardNo,Prefix,'') as int) BETWEEN    
		                                CAST(REPLACE(S_CardNo,Prefix,'') as int) AND 
		                                CAST(REPLACE(E_CardNo,Prefix,'') as int)

                            ORDER   BY S_Date DESC ";
                        DataTable dt = PxBaseMas.Data.GetDataTable(strSQL);

                        // No matching range at all gives the first error, whatever the branch,
                        // card type or date.
                        if (dt.Rows.Count == 0)
                        {
                            strError = "หมายเลข: " + cardNo + " ไม่สามารถเปิดใช้! \n" +
                                "เนื่องจากไม่มีในฐานข้อมูลเลขที่บัตรสมาชิก หรือ คุณอาจจะป้อนข้อมูลผิดพลาด";
                        }
                        else
                        {
                            // Only the first row is checked, the range whose prefix has the latest
                            // S_Date. Other matching rows are not looked at even if they would
                            // pass.
                            DataRow row = dt.Rows[0];

                            int bh_id = PxConvert.ToInt32(row["BH_Id"]);
                            int cd_id_detail = PxConvert.ToInt32(row["CD_Id"]);
                            DateTime s_Date = PxConvert.ToDateTime(row["S_Date"]);
                            DateTime e_Date = PxConvert.ToDateTime(row["E_Date"]);
                            DateTime currentDate = DateTime.Today;

                            // Branch is tested first, then card type, then date, so only the first
                            // failing reason is reported. Each message names the branch, the card
                            // type name or the date range involved.
                            if(bh_id != PxUser.CurrentUser.BH_Id)
                            {
                                strError = "หมายเลข: " + cardNo + " ไม่สามารถเปิดใช้! \n" + 
                                    "เนื่องจากกำหนดให้ใช้กับสาขาอื่น (สาขา" + PxBaseMas.Company.Branch.GetBranchName(bh_id) + ")";
                            }
                            else if (cd_id_detail != cd_id)
                            {
                                strError = "หมายเลข: " + cardNo + " ไม่สามารถเปิดใช้! \n" +
                                    "เนื่องจากกำหนดให้ใช้กับบัตรประเภทอื่น (ประเภท:" + PxBaseMas.Customer.MemberCardTypes.GetCardName(cd_id_detail) + ")";
                            }
                            else if (currentDate < s_Date || currentDate > e_Date)
                            {
                                strError = "หมายเลข: " + cardNo + " ไม่สามารถเปิดใช้! \n" +
                                    "เนื่องจากกำหนดให้ใช้ภายในวันที่ " + PxDate.GetDateRangeText(s_Date, e_Date, PxResource.Language) + " เท่านั้น ";
                            }
                        }

                        // An empty strError means every check passed.
                        if(strError != string.Empty)
                        {
                            System.Windows.Forms.MessageBox.Show(strError, PxShare.ApplicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        return true;
                    }
                }
            }
            public class CoProCardTypes
            {
                /// <summary>
                /// Builds a new UserRights object and asks for the CoProCardTypeSetting right on
                /// each read, so a change of user or rights takes effect at the next check.
                /// </summary>
                public static bool CanReadCoProCardTypesSetting { get { return new Customer.UserRights().CurrentUserHasRight(Customer.UserRights.ActionValue.CoProCardTypeSetting); } }
                /// <summary>
                /// Without the right an alert is shown and no form opens. With it, the lookup setup
                /// form for co-pro card types opens modally.
                /// </summary>
                public static void ShowCoProCardTypesSetting()
                {
                    if (!CanReadCoProCardTypesSetting)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }

                    frmSetLU f = new frmSetLU(LookupTypes.CoProCardTypes);
                    f.ShowDialog();
                }

                private static DateTime mDateTime = DateTime.MinValue;
                private static DataTable table = null;

                /// <summary>
                /// Holds the MAS_CD timestamp seen at the last Table read. It stays
                /// DateTime.MinValue until Table is first read.
                /// </summary>
                public static DateTime ModifiedDateTime { get { return mDateTime; } }
                /// <summary>
                /// Every read asks the database for the modified time of MAS_CD. When that differs
                /// from the last one seen, the cached table is dropped and reloaded with only rows
                /// whose CDType is CardTypes.CoProCard (1). The setter replaces the cached table,
                /// and that table is kept until the timestamp next changes.
                /// </summary>
                public static DataTable Table
                {
                    get
                    {
                        DateTime dtModified = PxBaseMas.Data.GetModifedDateTime("MAS_CD");
                        if (dtModified != mDateTime)
                        {
                            mDateTime = dtModified;
                            table = null;
                        }

                        if (table == null)
                        {
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CD WHERE CDType=" + (int)Customer.CardTypes.CoProCard, "MAS_CD");
                        }

                        return table;
                    }
                    set { table = value; }
                }
                /// <summary>
                /// Opens frmSetLU_CoProCard on the cached table field as it stands and returns
                /// whatever its Add gives back.
                /// </summary>
                public static DataRow Add()
                {
                    frmSetLU_CoProCard f = new frmSetLU_CoProCard(table);
                    return f.Add();
                }
                /// <summary>
                /// Edits in the table that owns the row, so the change lands in whichever table the
                /// row was loaded into.
                /// </summary>
                public static bool Edit(DataRow row)
                {
                    frmSetLU_CoProCard f = new frmSetLU_CoProCard(row.Table);
                    return f.Edit(row);
                }
                /// <summary>
                /// Each row is deleted in the database on its own. A null result from DeleteDataRow
                /// means success, and the row is then removed from its local table. Failed rows
                /// stay and the loop goes on, so one failure does not stop the rest. A single
                /// message follows the loop if anything failed. An empty array returns true with no
                /// message.
                /// </summary>
                public static bool Delete(DataRow[] rows)
                {
                    bool b = true;
                    foreach (DataRow row in rows)
                    {
                        if (PxBaseMas.Data.DeleteDataRow(row) == null)
                        {
                            row.Table.Rows.Remove(row);
                        }
                        else
                        {
                            b = false;
                        }
                    }

                    if (!b)
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return b;
                }
                /// <summary>
                /// Deletes every listed Id with one DELETE statement built from
                /// PxConvert.ToStringComma. On error the message is shown and false is returned.
                /// Local tables are not changed here.
                /// </summary>
                public static bool Remove(int[] cardTypeIds)
                {
                    string strSQL = "DELETE MAS_CD WHERE Id IN (" + PxConvert.ToStringComma(cardTypeIds) + ")";
                    PxErrorMsg error = PxBaseMas.Db.ExecQuery(strSQL);
                    if (error != null)
                    {
                        error.ShowError();
                        return false;
                    }
                    return true;
                }
                /// <summary>
                /// Binds to the table Table returns at this moment. A later reload puts a new
                /// DataTable into the cache, and this editor keeps the older one.
                /// </summary>
                public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_CoProCardTypes()
                {
                    RepositoryItemLookUpEdit r = new RepositoryItemLookUpEdit();
                    r.ShowHeader = false;
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.DisplayMember = "CDName";
                    r.DataSource = Table;
                    return r;
                }
            }
            public enum ActiveViews { Active, Inactive, All }
            /// <summary>
            /// Yes is only another name for Exists and shares its value.
            /// </summary>
            public enum CTStatus { New, Exists, Tourist, /* other name callers use */ Yes = Exists }
            /// <summary>
            /// CoProCard has the value 1, the CDType filter used by CoProCardTypes.Table.
            /// </summary>
            public enum CardTypes { MemberCard, CoProCard }
            public enum MemberCardAppearances
            {
                None, Columns, Rows,
                // Other names callers use: no card columns; one column per card type; one row per card.
                NotMember = None, WithoutMemberCard = None, NonMemberCrad = None, NeverAppears = None, NotCare = None,
                SeparateColumn = Columns, CutOffFrontChar = Columns, Show = Columns, First = Columns, FirstAppearance = Columns,
                All = Columns, AllCustomers = Columns,
                Multiple = Rows, CardNo = Rows, PhoneNo = Rows, Partial = Rows
            }
        }
        public partial class Supplier
        {
            /// <summary>
            /// When set, GetImportDataTable drops its TOP clause and returns every supplier row.
            /// </summary>
            private static bool controlPressed;
            private static KeyEventHandler keyDown_ControlKeyState;
            private static KeyEventHandler keyUp_ControlKeyState;

            /// <summary>
            /// Supplier Id 1 is the default supplier, and IsDefaultSupplierId is only an equality
            /// test against it.
            /// </summary>
            public static int DefaultSupplierId { get { return 1; } }
            public static bool IsDefaultSupplierId(int sp_id) { return sp_id == DefaultSupplierId; }            

            public static Type TypeOfFormItem { get; set; }
            public static Type TypeOfFormItems { get; set; }

            /// <summary>
            /// A form that has been closed and disposed reads as null, so ShowSuppliers creates a
            /// new one instead of showing a dead form.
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

            public static bool CanReadSuppliers { get { return new Supplier.UserRights().CurrentUserHasRight(Supplier.UserRights.ActionValue.Read); } }
            /// <summary>
            /// Keeps a single supplier list window. It is created through TypeOfFormItems'
            /// parameterless constructor when none is alive, put under mdiParent when one is given,
            /// then shown and brought to front.
            /// </summary>
            public static void ShowSuppliers(Form mdiParent)
            {
                if (!CanReadSuppliers)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                if (FormItems == null)
                {
                    FormItems = (Form)Activator.CreateInstance(TypeOfFormItems);
                }

                if (mdiParent != null)
                {
                    FormItems.MdiParent = mdiParent;
                }

                FormItems.Show();
                FormItems.BringToFront();
            }
            /// <summary>
            /// Scans the open instances of TypeOfFormItem and reads each one's SupplierId property
            /// by reflection. It returns the first form whose value equals branchId, or null when
            /// none does or none is open. The form type must expose an int SupplierId property for
            /// the cast to work.
            /// </summary>
            public static Form FindForm(int branchId)
            {
                Type typeOfFormWorkFlow = TypeOfFormItem;
                Form[] forms = Forms.PxForm.GetExistFormInstance(typeOfFormWorkFlow);
                for (int i = 0; i < forms.Length; i++)
                {
                    PropertyInfo propertyInfo = typeOfFormWorkFlow.GetProperty("SupplierId");
                    int existBranchId = (int)propertyInfo.GetValue(forms[i], null);

                    if (branchId == existBranchId)
                    {
                        return forms[i];
                    }
                }

                return null;
            }
            /// <summary>
            /// Fills a new supplier row with defaults. Id -1 marks a row not yet saved. SPCode is
            /// the next code from GetNewCode. Names are empty strings, and the row is active in the
            /// last selected group. ClientType is 1, which is the second of the two values listed
            /// in the import caption for SupplierType, and the credit fields are 0.
            /// </summary>
            public static void SetDefaultRowColumnValue(DataRow row)
            {
                row["Id"] = -1;
                row["SPCode"] = PxBaseMas.GetNewCode(TableName, "SPCode");                    
                row["TSPName"] = string.Empty;
                row["TFullName"] = string.Empty;
                row["ESPName"] = string.Empty;
                row["EFullName"] = string.Empty;
                row["Active"] = true;
                row["GX_Id"] = LastSelectedGroupId;
                row["ClientType"] = 1;
                row["CreditTerm"] = 0;
                row["FinancialAmt"] = 0;

                // EndEdit ends the edit of the row so the default values are committed.
                row.EndEdit();
            }
            public static bool CanNewSupplier { get { return new Supplier.UserRights().CurrentUserHasRight(Supplier.UserRights.ActionValue.Add); } }
            /// <summary>
            /// Opens a blank supplier modelessly, with no row passed in and not ad hoc.
            /// </summary>
            public static void NewItem()
            {
                PxBaseMas.Supplier.NewItem(null, false);
            }
            /// <summary>
            /// Checks the Add right, then builds a row when none is passed in. That row comes from
            /// a copy of the meta table, so the shared meta table is not changed, and it is added
            /// to the copy. The form type needs a constructor that takes a DataRow and a bool.
            /// </summary>
            public static DataRow NewItem(DataRow row, bool adhoc)
            {
                if (!CanNewSupplier)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return null;
                }

                Cursor.Current = Cursors.WaitCursor;

                if (row == null)
                {
                    DataTable dt = PxBaseMas.Data.GetMetaTable(TableName).Copy();

                    row = dt.NewRow();
                    SetDefaultRowColumnValue(row);

                    dt.Rows.Add(row);
                }

                Form f = (Form)Activator.CreateInstance(TypeOfFormItem, new object[] { row, adhoc });

                // The cursor is reset before the form is shown, so it is not left as a wait cursor
                // while a modal dialog is open.
                Cursor.Current = Cursors.Default;

                // Ad hoc mode blocks until the dialog closes, then returns the form's
                // CurrentDataRow, read by reflection. Otherwise the form is shown modelessly and
                // null is returned.
                if (adhoc)
                {
                    f.ShowDialog();

                    PropertyInfo propertyInfo = TypeOfFormItem.GetProperty("CurrentDataRow");
                    DataRow rowx = (DataRow)propertyInfo.GetValue(f, null);
                    return rowx;
                }
                else
                {
                    f.Show();
                    return null;
                }
            }
            public static void OpenItem(DataRow row)
            {
                Supplier.UserRights userRights = new Supplier.UserRights();
                if (!userRights.CurrentUserHasRight(Supplier.UserRights.ActionValue.Read))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Reuses an open form for this supplier's Id when there is one. Otherwise a new
                // form is built from the passed row through a constructor that takes one DataRow.
                Form f = FindForm(PxConvert.ToInt32(row["Id"]));
                if (f != null)
                {
                    f.Show();
                    f.BringToFront();
                }
                else
                {
                    f = (Form)Activator.CreateInstance(TypeOfFormItem, new object[] { row });
                    f.Show();
                }

                Cursor.Current = Cursors.Default;
            }
            /// <summary>
            /// Does the same as the DataRow overload but starts from an Id. GetDataRow is only
            /// called when no open form already shows this supplier.
            /// </summary>
            public static void OpenItem(int sp_id)
            {
                Supplier.UserRights userRights = new Supplier.UserRights();
                if (!userRights.CurrentUserHasRight(Supplier.UserRights.ActionValue.Read))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                Form f = FindForm(sp_id);
                if (f != null)
                {
                    f.Show();
                    f.BringToFront();
                }
                else
                {
                    DataRow row = GetDataRow(sp_id);
                    f = (Form)Activator.CreateInstance(TypeOfFormItem, new object[] { row });
                    f.Show();
                }

                Cursor.Current = Cursors.Default;
            }
            /// <summary>
            /// Gives a supplier table with import-friendly column names. TOP 0 when no sample is
            /// wanted returns just the columns as an empty template. TOP 50 gives sample rows, and
            /// no TOP clause at all while controlPressed is set gives every row.
            /// </summary>
            private static DataTable GetImportDataTable(bool createSampleData)
            {
                string top = (controlPressed == true) ? "" : "TOP " + ((createSampleData == true) ? " 50 " : " 0 ");

                // Each MAS_SP column is aliased to the header used in the import sheet, such as
                // SPCode as SupplierCode and ClientType as SupplierType.
                string sql = @"                        
                        SELECT	" + top + @"
		                        SPCode		SupplierCode,
		                        ClientType  SupplierType,
                                TSPName		ThaiSupplierName,
		                        TFullName	ThaiSupplierFullName,
		                        ESPName		EngSupplierName,
		                        EFullName	EngSupplierFullName,
		                        Addr_Row1,	
		                        Addr_Row2,	
		                        Addr_Province,
		                        Addr_ZipCode,
		                        Phone,		
		                        Fax,			
		                        Mobile,
		                        Email,
		                        ContactName,
		                        TaxId
                        FROM	MAS_SP		 
                        ";
                DataTable dt = PxBaseMas.Data.GetDataTable(sql, "MAS_SP", true, false);

                // Each caption is a Thai header followed by lines giving the allowed values or
                // length. SupplierCode allows at most 10 characters, SupplierType lists the codes
                // 0 and 1, and the zip code and tax id take 5 and 13 characters.
                dt.Columns["SupplierCode"].Caption = "รหัสผู้จำหน่าย\n" +
                    "ไม่เกิน 10 ตัวอักษร";
                dt.Columns["SupplierType"].Caption = "ประเภทผู้จำหน่าย\n" +
                    "0 บุคคลธรรมดา\n" +
                    "1 นิติบุคคล";
                dt.Columns["ThaiSupplierName"].Caption = "ชื่อย่อผู้จำหน่ายภาษาไทย\n" +
                    "ไม่เกิน 60 ตัวอักษร";
                dt.Columns["ThaiSupplierFullName"].Caption = "ชื่อผู้จำหน่ายภาษาไทย\n" +
                    "ไม่เกิน 100 ตัวอักษร";
                dt.Columns["EngSupplierName"].Caption = "ชื่อย่อผู้จำหน่ายภาษาอังกฤษ\n" +
                    "ไม่เกิน 60 ตัวอักษร";
                dt.Columns["EngSupplierFullName"].Caption = "ชื่อผู้จำหน่ายภาษาอังกฤษ\n" +
                    "ไม่เกิน 100 ตัวอักษร";
                dt.Columns["Addr_Row1"].Caption = "ที่อยู่: เลขที่ ถนน ซอย\n" +
                    "ตัวเลข\n" +
                    "ไม่เกิน 80 ตัวอักษร";
                dt.Columns["Addr_Row2"].Caption = "ที่อยู่: แขวง/เขต ตำบล/อำเภอ\n" +
                    "ไม่เกิน 80 ตัวอักษร";
                dt.Columns["Addr_Province"].Caption = "ที่อยู่: จังหวัด\n" +
                    "ไม่เกิน 30 ตัวอักษร";
                dt.Columns["Addr_ZipCode"].Caption = "ที่อยู่: รหัสไปรษณีย์\n" +
                    "5 ตัวอักษร";
                dt.Columns["Phone"].Caption = "โทรศัพท์\n" +
                    "ไม่เกิน 80 ตัวอักษร";
                dt.Columns["Fax"].Caption = "แฟกซ์\n" +
                    "ไม่เกิน 80 ตัวอักษร";
                dt.Columns["Mobile"].Caption = "มือถือ\n" +
                    "ไม่เกิน 80 ตัวอักษร";
                dt.Columns["Email"].Caption = "อีเมล์\n" +
                    "ไม่เกิน 80 ตัวอักษร";
                dt.Columns["ContactName"].Caption = "ชื่อผู้ติดต่อ\n" +
                    "ไม่เกิน 100 ตัวอักษร";
                dt.Columns["TaxId"].Caption = "เลขประจำตัวผู้เสียภาษี\n" +
                    "13 ตัวอักษร";

                return dt;
            }
        }
    }
}
