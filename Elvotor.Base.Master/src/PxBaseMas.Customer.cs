/*
 * Static helpers for customer master records: creating, opening and bulk-importing customers. New
 * customers start as a DataRow with default values and are edited in a form built by reflection
 * from TypeOfFormItem. Import builds a template DataTable whose member-card columns follow the
 * rows of MemberCardTypes.Table, fills it from an Excel file, and then runs one SQL batch per row
 * inside a single transaction. The batch upserts the customer and its member cards. The shared
 * static controlPressed flag is set by the import dialog's key events and decides how many
 * existing rows the template query returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout.Utils;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Data;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        #region PxBaseMas.Customer
        public partial class Customer
        {
            /// <summary>
            /// Fills a new customer row with starting values and calls EndEdit so they are
            /// committed. CTCode comes from a database lookup, so each call runs a query. The
            /// branch fields and the code prefix all use the current user's branch.
            /// </summary>
            public static void SetDefaultRowColumnValue(DataRow row)
            {
                // The row gets Id -1 before it is saved; the real Id is not assigned here.
                row["Id"] = -1;
                row["CTCode"] = GetNewCode(Elvotor.User.PxUser.CurrentUser.BH_Id);
                row["TCTName"] = string.Empty;
                row["TFullName"] = string.Empty;
                row["ECTName"] = string.Empty;
                row["EFullName"] = string.Empty;
                row["Addr_Trouble"] = false;
                row["ClientType"] = ClientTypes.Personal;
                row["BH_Id_ET"] = Elvotor.User.PxUser.CurrentUser.BH_Id;
                row["BH_Id_BL"] = Elvotor.User.PxUser.CurrentUser.BH_Id;
                row["RegisDate"] = DateTime.Today;
                row["Active"] = true;
                // Preselects the customer group remembered in LastSelectedGroupId, so a run of new
                // customers lands in the same group.
                row["GX_Id"] = LastSelectedGroupId;
                row["CTStatus"] = 0;
                row["PriceNo"] = 1;
                row["FinancialAmt"] = 0;
                row.EndEdit();
            }

            /// <summary>
            /// Builds the next customer code for a branch: the branch id followed by a 10-digit
            /// running number. Only 13-character numeric codes that start with the branch id are
            /// counted. Example: for bh_id 101 and current maximum "1010000000042", Substring(3,
            /// 10) gives "0000000042", plus one is 43, padded to "0000000043", and the result is
            /// "1010000000043".
            /// </summary>
            public static string GetNewCode(int bh_id)
            {
                string lastmax = string.Empty;
                // ISNULL turns "no matching codes" into 0, so the query returns a row even for a
                // branch with no customers yet.
                string query = @"SELECT ISNULL(MAX(CTCode),0) Id FROM MAS_CT
                      WHERE  LEFT(CTCode,3) = '" + bh_id + @"' AND LEN(CTCode) = 13 AND ISNUMERIC(CTCode) = 1 ";
                SqlDataReader dr = Db.GetSqlDataReader(query);
                if (dr.HasRows)
                {
                    dr.Read();
                    lastmax = dr["Id"].ToString();
                }
                dr.Close();

                // Covers both the empty-reader case and the ISNULL zero: the first code for branch
                // 101 is "1010000000001".
                if (lastmax == string.Empty || lastmax == "0")
                    return bh_id.ToString() + "0000000001";

                // The fixed Substring(3, 10) reads the running part as the last 10 characters,
                // which matches the 13-character filter only when the branch id is three digits.
                var code = (Convert.ToInt64(lastmax.ToString().Substring(3, 10)) + 1).ToString().PadLeft(10, '0');
                return bh_id.ToString() + code;
            }

            /// <summary>
            /// Asks the user whether the new customer is a person or an organisation. The radio
            /// values 0 and 1 are cast straight to ClientTypes, so they must match that enum's
            /// numbering. Returns ClientTypes.Unknown when the dialog is not confirmed.
            /// </summary>
            public static ClientTypes GetNewItemType()
            {
                RadioGroupItem[] items = new RadioGroupItem[] {
                    new RadioGroupItem(0,      PxResource.GetStringControls("Personal")),
                    new RadioGroupItem(1,      PxResource.GetStringControls("Organization"))};

                RadioGroup rbg = new RadioGroup();
                rbg.Properties.Items.AddRange(items);
                // The last chosen type (defaultClientType) is preselected, so the previous choice
                // is offered again.
                rbg.SelectedIndex = (int)defaultClientType;
                frmItemType frm = new frmItemType(PxResource.GetStringControls("SelectCustomerClientType"), PxResource.GetStringControls("CustomerClientType"), rbg);
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK)
                    return ClientTypes.Unknown;

                return (ClientTypes)(int)frm.SelectedValue;
            }

            /// <summary>
            /// Read each time; builds a fresh UserRights object and checks the Add right for the
            /// current user.
            /// </summary>
            public static bool CanNewCustomer
            {
                get
                {
                    var u = new Elvotor.Base.Master.PxBaseMas.Customer.UserRights();
                    return u.CurrentUserHasRight(UserRights.ActionValue.Add);
                }
            }

            /// <summary>
            /// Opens a blank new-customer form without a modal wait; its result is discarded.
            /// </summary>
            public static void NewItem()
            {
                NewItem(null, false);
            }

            /// <summary>
            /// Create New Customer
            /// </summary>
            /// <param name="adhoc">เป็น true ถ้าต้องการเลือกลูกค้าที่สร้างขึ้นใหม่นี้ให้กับการขาย</param>
            public static DataRow NewItem(DataRow row, bool adhoc)
            {
                // The permission check differs by application: the POS build asks for a
                // function-lock verification, other builds check the user's Add right and show a
                // no-permission alert.
                if (PxShare.IsPOSApplication)
                {
                    if (!POSFunctionLock.Verify(POSFunctionLock.Functions.CustomerAddNew))
                        return null;
                }
                else
                {
                    if (!CanNewCustomer)
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return null;
                    }
                }

                ClientTypes clientType;
                // POS skips the type dialog and uses Personal; elsewhere, cancelling the dialog
                // ends the whole operation with null.
                if (PxShare.IsPOSApplication)
                    clientType = ClientTypes.Personal;
                else
                {
                    clientType = GetNewItemType();
                    if (clientType == ClientTypes.Unknown)
                        return null;
                }
                // Stored so the next GetNewItemType call preselects this type.
                defaultClientType = clientType;

                Cursor.Current = Cursors.WaitCursor;
                DataTable table;
                // A caller-supplied row is used as-is, with no defaults applied; only ClientType
                // is overwritten below. A null row gets a fresh row in a copy of the meta table,
                // so the shared meta table is not changed.
                if (row == null)
                {
                    table = Data.GetMetaTable(TableName).Copy();
                    row = table.NewRow();
                    SetDefaultRowColumnValue(row);
                    table.Rows.Add(row);
                }
                row["ClientType"] = PxConvert.ToInt32(clientType);

                // TypeOfFormItem must have a constructor taking the DataRow; the form edits that
                // row.
                Form form = (Form)Activator.CreateInstance(TypeOfFormItem, row);
                Cursor.Current = Cursors.Default;
                // In adhoc mode the form is modal, and the row is read back afterwards through the
                // form's CurrentDataRow property so the caller can use the saved customer.
                // Otherwise the form is modeless and the method returns null at once.
                if (adhoc)
                {
                    form.ShowDialog();
                    var property1 = TypeOfFormItem.GetProperty("CurrentDataRow");
                    DataRow row1 = (DataRow)property1.GetValue(form, null);
                    return row1;
                }
                else
                {
                    form.Show();
                    return null;
                }
            }

            /// <summary>
            /// Opens the edit form for an existing customer row. Non-POS users need the Read right.
            /// If a form for the same Id is already open, it is shown and raised instead of opening
            /// a second one.
            /// </summary>
            public static void OpenItem(DataRow row)
            {
                if (!PxShare.IsPOSApplication)
                {
                    var u = new Elvotor.Base.Master.PxBaseMas.Customer.UserRights();
                    if (!u.CurrentUserHasRight(UserRights.ActionValue.Read))
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                Form form = FindForm(PxConvert.ToInt32(row["Id"]));
                if (form != null)
                {
                    form.Show();
                    form.BringToFront();
                }
                else
                {
                    Form form1 = (Form)Activator.CreateInstance(TypeOfFormItem, row);
                    form1.Show();
                }
                Cursor.Current = Cursors.Default;
            }

            /// <summary>
            /// Same as OpenItem(DataRow), but a newly created form is also switched to member-card
            /// management. The form's ManageMemberCard method is called with true through
            /// reflection after Show. An already open form is only brought to front, without that
            /// call.
            /// </summary>
            public static void OpenItemForManageMemberCard(DataRow row)
            {
                if (!PxShare.IsPOSApplication)
                {
                    var u = new Elvotor.Base.Master.PxBaseMas.Customer.UserRights();
                    if (!u.CurrentUserHasRight(UserRights.ActionValue.Read))
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                Form form = FindForm(PxConvert.ToInt32(row["Id"]));
                if (form != null)
                {
                    form.Show();
                    form.BringToFront();
                }
                else
                {
                    Form form1 = (Form)Activator.CreateInstance(TypeOfFormItem, row);
                    form1.Show();
                    System.Reflection.MethodInfo info = form1.GetType().GetMethod("ManageMemberCard");
                    info.Invoke(form1, new object[] { true });
                }
                Cursor.Current = Cursors.Default;
            }

            /// <summary>
            /// Opens a customer by Id. The row is loaded with GetDataRow only when no form for that
            /// Id is already open, so reusing a form costs no query.
            /// </summary>
            public static void OpenItem(int ct_id)
            {
                if (!PxShare.IsPOSApplication)
                {
                    var u = new Elvotor.Base.Master.PxBaseMas.Customer.UserRights();
                    if (!u.CurrentUserHasRight(UserRights.ActionValue.Read))
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                Form form = FindForm(ct_id);
                if (form != null)
                {
                    form.Show();
                    form.BringToFront();
                }
                else
                {
                    DataRow row = GetDataRow(ct_id);
                    Form form1 = (Form)Activator.CreateInstance(TypeOfFormItem, row);
                    form1.Show();
                }
                Cursor.Current = Cursors.Default;
            }

            /// <summary>
            /// Builds the DataTable used as both the Excel template and the import buffer. The
            /// columns are the customer fields plus three columns (number, issue date, expiry date)
            /// per member-card type, numbered 1, 2, 3… in the row order of MemberCardTypes.Table.
            /// The import step rebuilds those names from the same order, so the two loops must stay
            /// in step.
            /// </summary>
            private static DataTable GetImportDataTable(bool createSampleData)
            {
                var cdTable = MemberCardTypes.Table;
                int i = 1;

                string tbustomerCard;
                int idMemberCard;
                string fieldLU = "";
                string join = "";
                // Each card type gets its own LEFT OUTER JOIN alias (MemberCardNo_1,
                // MemberCardNo_2, …) filtered on that type's CD_Id and Active = 'True'. A customer
                // without a card of that type still appears, with null card columns.
                foreach (DataRow row in cdTable.Rows)
                {
                    tbustomerCard = "MemberCardNo_" + i;
                    idMemberCard = PxConvert.ToInt32(row["Id"]);
                    fieldLU = fieldLU + "," + tbustomerCard + ".CardNo AS MemberCardNo_" + i;
                    fieldLU = fieldLU + "," + tbustomerCard + ".DateIssue AS MemberCardDateIssue_" + i;
                    fieldLU = fieldLU + "," + tbustomerCard + ".DateExpire AS MemberCardDateExpire_" + i;
                    join = join + @" LEFT OUTER JOIN MAS_CT_CD " + tbustomerCard + @" ON (" + tbustomerCard + @".CD_Id = " + idMemberCard + @") AND (" + tbustomerCard + @".CT_Id = CT.Id) AND (" + tbustomerCard + @".Active = 'True') 
                               ";
                    i++;
                }


                string top;
                // Holding Ctrl in the import dialog drops the TOP clause, so every customer is
                // exported. Otherwise the sample gets 50 rows and the import template gets TOP 0:
                // the columns only, with no rows.
                if (controlPressed)
                    top = "";
                else
                    top = "TOP " + (createSampleData ? " 50 " : " 0 ");

                // The default customer (DefaultCustomerId) is left out of both the sample and the
                // template. The branch is exported by its code, BHCode, not its Id, and mapped
                // back to an Id on import.
                string query = @"                        
                        SELECT	" + top + @"
                                BH.BHCode               BranchCode_Customer,
		                        CT.ClientType           CustomerType,
		                        ISNULL(CT.TCTName,'')	ThaiCustomerName,
		                        ISNULL(CT.TFullName,'')	ThaiCustomerFullName,
		                        CT.ECTName		        EngCustomerName,
		                        CT.EFullName	        EngCustomerFullName,
		                        CT.Addr_Row1,	
		                        CT.Addr_Row2,	
		                        CT.Addr_Province,
		                        CT.Addr_ZipCode,
		                        CT.Phone,	
                                CT.Fax, 	
		                        CT.Mobile,
		                        CT.Email,
                                CT.PeopleId,
                                CT.BirthDate,
                                CT.Sex
                                " + fieldLU + @" 

                        FROM	MAS_CT CT LEFT OUTER JOIN MAS_BH BH ON BH.Id = CT.BH_Id_BL " + join + @"
                        WHERE   CT.Id <> " + DefaultCustomerId;

                var table = Data.GetDataTable(query, "MAS_CT", true, false);
                
                // Second pass over the card types, in the same order, to set each card column's
                // caption. Each caption starts with the card type name (CDName) and ends with a
                // format hint. The columns are made writable so values from the Excel file can be
                // stored in them.
                i = 1;
                foreach (DataRow row in cdTable.Rows)
                {
                    var column = table.Columns["MemberCardNo_" + i];
                    column.Caption = row["CDName"].ToString() + "\nหมายเลขบัตรสมาชิก\nไม่เกิน 20 ตัวอักษร";
                    column.ReadOnly = false;

                    column = table.Columns["MemberCardDateIssue_" + i];
                    column.Caption = row["CDName"].ToString() + "\nวันที่ออกบัตรสมาชิก\nใช้รูปแบบ  วัน/เดือน/ปี (d/m/yyyy)";
                    column.ReadOnly = false;

                    column = table.Columns["MemberCardDateExpire_" + i];
                    column.Caption = row["CDName"].ToString() + "\nวันที่หมดอายุบัตรสมาชิก\nใช้รูปแบบ  วัน/เดือน/ปี (d/m/yyyy)";
                    column.ReadOnly = false;

                    i++;
                }

                // These two columns are made required. The Thai full name is also the key the
                // import uses to find an existing customer.
                table.Columns["ThaiCustomerName"].AllowDBNull = false;
                table.Columns["ThaiCustomerFullName"].AllowDBNull = false;

                // The captions become the column headers the user sees in the Excel template. Each
                // one names the field and gives its length or format limit, for example the
                // d/m/yyyy date format and the 0/1 customer-type codes.
                table.Columns["BranchCode_Customer"].Caption = "รหัสสาขาที่เป็นลูกค้าประจำ\nไม่เกิน 10 ตัวอักษร";
                table.Columns["CustomerType"].Caption = "ประเภทลูกค้า\n0 บุคคลธรรมดา\n1 นิติบุคคล";
                table.Columns["ThaiCustomerName"].Caption = "ชื่อย่อลูกค้าภาษาไทย\nไม่เกิน 100 ตัวอักษร";
                table.Columns["ThaiCustomerFullName"].Caption = "ชื่อเต็มลูกค้าภาษาไทย\nไม่เกิน 100 ตัวอักษร";
                table.Columns["EngCustomerName"].Caption = "ชื่อย่อลูกค้าภาษาอังกฤษ\nไม่เกิน 100 ตัวอักษร";
                table.Columns["EngCustomerFullName"].Caption = "ชื่อเต็มลูกค้าภาษาอังกฤษ\nไม่เกิน 100 ตัวอักษร";
                table.Columns["Addr_Row1"].Caption = "ที่อยู่: เลขที่ ถนน ซอย\nตัวเลข\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Addr_Row2"].Caption = "ที่อยู่: แขวง/เขต ตำบล/อำเภอ\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Addr_Province"].Caption = "ที่อยู่: จังหวัด\nไม่เกิน 30 ตัวอักษร";
                table.Columns["Addr_ZipCode"].Caption = "ที่อยู่: รหัสไปรษณีย์\n5 ตัวอักษร";
                table.Columns["Phone"].Caption = "โทรศัพท์\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Fax"].Caption = "แฟกซ์\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Mobile"].Caption = "มือถือ\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Email"].Caption = "อีเมล์\nไม่เกิน 80 ตัวอักษร";
                table.Columns["PeopleId"].Caption = "หมายเลขบัตรประชาชน\n13 ตัวอักษร";
                table.Columns["BirthDate"].Caption = "วันเกิด\nใช้รูปแบบ  วัน/เดือน/ปี (d/m/yyyy)";
                table.Columns["Sex"].Caption = "เพศ\n1 ตัวอักษร\nM = ผู้ชาย\nF = ผู้หญิง";
                return table;
            }

            /// <summary>
            /// Full import flow: permission check, choice of source type, optional sample download,
            /// file load into the template table, preview, and then the database write when the
            /// preview's Import button is clicked.
            /// </summary>
            [STAThread]
            public static void Import()
            {
                // Import is refused outright in the POS build; elsewhere the user needs the Import
                // right.
                if (PxShare.IsPOSApplication)
                {
                    Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                    return;
                }
                else
                {
                    var u = new Elvotor.Base.Master.PxBaseMas.Customer.UserRights();
                    if (!u.CurrentUserHasRight(UserRights.ActionValue.Import))
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return;
                    }
                }

                var radios = PxImport.CreateRadioGroupItemImportFroms(PxFile.FileTypes.Excel);
                string text = PxResource.GetStringControls("ImportCustomer");
                frmImportFrom fimport = new frmImportFrom(text, radios, 0);

                // KeyPreview lets the dialog see Ctrl before its child controls. The flag is
                // cleared on any key release.
                fimport.KeyPreview = true;
                fimport.KeyDown += (sender, e) => { controlPressed = e.Control; };
                fimport.KeyUp += (sender, e) => { controlPressed = false; };

                // The sample button exports up to 50 existing customers, or all of them with Ctrl
                // held, to an .xls file in the personal folder and opens it. The result of the
                // main dialog is not affected.
                fimport.sbSample.Click += (sender, e) =>
                {
                    var table1 = GetImportDataTable(true);
                    PxFile.FileTypes fileType = (PxFile.FileTypes)(int)fimport.SelectedValue;
                    if (fileType == PxFile.FileTypes.Excel)
                    {
                        string fileName = PxFile.Directories.PersonalFolder + @"\Master Customer.xls";

                        var ex = PxExport.CreateExcelFile(table1, fileName);
                        ex.Show();
                    }
                };

                fimport.ShowDialog();

                // Only the Excel source type fills the table. Cancelling the file picker, or a
                // failed fill, ends the import before the preview opens.
                if (fimport.DialogResult == DialogResult.OK)
                {
                    DataTable table = null;

                    var fileType =  (PxFile.FileTypes)(int)fimport.SelectedValue;
                    if (fileType == PxFile.FileTypes.Excel)
                    {
                        string fileName = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                        if (fileName == null)
                            return;

                        table = GetImportDataTable(false);
                        if (!PxImport.ImportExcel.FillDataTable(table, fileName))
                            return;
                    }

                    // The preview is modeless, so the database work runs later inside the Import
                    // click handler below, using the table and the preview captured here.
                    frmImportData fdata = new frmImportData(text, table);
                    fdata.Show();

                    fdata.Import.Click += (sender, e) =>
                    {
                        PxDb db = new PxDb();
                        PxData pData = new PxData(db);
                        // All rows share one transaction. Rows that fail are marked but the loop
                        // keeps going, and the decision to commit or roll back is made once at the
                        // end.
                        db.BeginTransaction();
                        // id and code are read once and then increased in memory by code++ and
                        // id++ inside the query text. They advance for each row that reaches the
                        // SQL step, whether the server then takes the UPDATE or the INSERT branch.
                        int id = GetNewId(Elvotor.User.PxUser.CurrentUser.BH_Id);
                        var cdTable = MemberCardTypes.Table;
                        int i = 0;
                        int count = table.Rows.Count;
                        fdata.Progress.Visible = true;
                        fdata.Progress.Enabled = true;
                        fdata.Update();
                        int code = PxConvert.ToInt32(PxBaseMas.GetNewCode(TableName, "CTCode"));
                        foreach (DataRow row in table.Rows)
                        {
                            fdata.Progress.Text = ++i + "/" + count;
                            fdata.Progress.Update();

                            // Every 300 rows the message queue is pumped so the window repaints
                            // and stays responsive, for example at rows 300, 600 and 900.
                            if ((i % 300) == 0)
                                Application.DoEvents();

                            string message = PxResource.GetStringMessages("ImportErrorFound") + "\n" + PxResource.GetStringControls("TCTName") + " " + row["ThaiCustomerFullName"].ToString();

                            // A row with an empty required column gets a RowError naming that
                            // column's caption and is skipped; no SQL is run for it.
                            var colError = GetInvalidNotAllowDBNull(row);
                            if (colError != null)
                            {
                                row.RowError = colError.Caption + "\n" + PxResource.GetStringMessages("NotEmpty");
                                continue;
                            }
                            // Per-row batch. The branch code is looked up, and ISNULL(MAX(Id),
                            // head office Id) falls back to the head office when the code matches
                            // no branch. The first customer-group lookup row becomes the group for
                            // inserts. A customer whose TFullName already exists is updated in
                            // place; otherwise a new row is inserted with the in-memory id and
                            // code.
                            string query =
                            @"

                            DECLARE @BH_Id_BL int = (SELECT ISNULL(MAX(Id)," + PxBaseMas.Company.HeadOffice.Id + @") FROM MAS_BH WHERE BHCode = " + PxSQL.ToValues(row["BranchCode_Customer"]) + @")
                            DECLARE @GX_Id int = (SELECT TOP 1 Id FROM MAS_LU WHERE LUType=" + (int)PxBaseMas.LookupTypes.CustomerGroups + @") 
           
                            IF  EXISTS(SELECT 1 FROM MAS_CT WHERE TFullName = " + PxSQL.ToValues(row["ThaiCustomerFullName"]) + @")
                            BEGIN
                                UPDATE  MAS_CT  SET         
                                        IsImport        =   'True',    
		                                BH_Id_BL        =   @BH_Id_BL,
		                                TCTName		    =	" + PxSQL.ToValues(row["ThaiCustomerName"]) + @",
		                                TFullName		=	" + PxSQL.ToValues(row["ThaiCustomerFullName"]) + @",
		                                ECTName		    =	" + PxSQL.ToValues(row["EngCustomerName"]) + @",
		                                EFullName		=   " + PxSQL.ToValues(row["EngCustomerFullName"]) + @",
		                                Addr_Row1		=   " + PxSQL.ToValues(row["Addr_Row1"]) + @",
                                        Addr_Row2       =   " + PxSQL.ToValues(row["Addr_Row2"]) + @",
                                        Addr_Province   =   " + PxSQL.ToValues(row["Addr_Province"]) + @",
                                        Addr_ZipCode    =   " + PxSQL.ToValues(row["Addr_ZipCode"]) + @",
		                                Phone           =	" + PxSQL.ToValues(row["Phone"]) + @", 
		                                Fax             =	" + PxSQL.ToValues(row["Fax"]) + @", 
		                                Mobile          =   " + PxSQL.ToValues(row["Mobile"]) + @",
		                                Email           =   " + PxSQL.ToValues(row["Email"]) + @",
                                        ClientType      =   " + PxSQL.ToValues(row["CustomerType"]) + @",
		                                PeopleId        =   " + PxSQL.ToValues(row["PeopleId"]) + @",
		                                BirthDate       =   " + PxSQL.ToValues(row["BirthDate"]) + @",
		                                Sex             =   " + PxSQL.ToValues(row["Sex"]) + @",
                                        UpdateBy        =   " + PxSQL.ToValues(Elvotor.User.PxUser.CurrentUser.BH_Id) + @"

                                FROM	MAS_CT		

                                WHERE   TFullName = " + PxSQL.ToValues(row["ThaiCustomerFullName"]) + @"

                            END ELSE    BEGIN

                                INSERT  MAS_CT(Id,CTCode,IsImport,GX_Id,BH_Id_BL,BH_Id_ET,RegisDate,UpdateBy,
                                               TCTName,TFullName,ECTName,EFullName,Addr_Row1,Addr_Row2,Addr_Province,Addr_ZipCode,Phone,Fax,Mobile,Email,ClientType,PeopleId,BirthDate,Sex)
		                                
                                VALUES  (" + id++ + "," + code++ + @",'True',@GX_Id,@BH_Id_BL," + PxSQL.ToValues(Elvotor.User.PxUser.CurrentUser.BH_Id, DateTime.Today, Elvotor.User.PxUser.CurrentUser.BH_Id) + "," +
                                        "" + PxSQL.ToValues(row["ThaiCustomerName"], row["ThaiCustomerFullName"], row["EngCustomerName"], row["EngCustomerFullName"], row["Addr_Row1"], row["Addr_Row2"], row["Addr_Province"],
                                        row["Addr_ZipCode"], row["Phone"], row["Fax"], row["Mobile"], row["Email"], row["CustomerType"], row["PeopleId"], row["BirthDate"], row["Sex"]) + @") 
                            END ";

                            // Builds the member-card SQL for this row, using the same numbered
                            // column names that GetImportDataTable created.
                            int cardIndex = 1;
                            string queryInsert = string.Empty;
                            string queryDetail = string.Empty;

                            foreach (DataRow row1 in cdTable.Rows)
                            {
                                string cardNoColumnName = "MemberCardNo_" + cardIndex;
                                string dateIssueColumnName = "MemberCardDateIssue_" + cardIndex;
                                string dateExpireColumnName = "MemberCardDateExpire_" + cardIndex;
                                if (PxConvert.ToString(row[cardNoColumnName]) != string.Empty)
                                {
                                    // The DECLARE block is added only once per customer, before
                                    // its first non-empty card. It looks up @CT_Id by TFullName,
                                    // so it must follow the upsert in the same batch to see a
                                    // newly inserted customer.
                                    if (queryInsert == string.Empty)
                                        queryInsert = @" 
                                        -- Import Only New Card (no update) --
                                            DECLARE	 @id int 
                                            EXEC dbo.sp_GetNewId32 'MAS_CT_CD', @BH_Id_BL, @id OUTPUT
                           
                                            DECLARE	@CT_Id int = (SELECT Id FROM MAS_CT WHERE TFullName = " + PxSQL.ToValues(row["ThaiCustomerFullName"]) + ") ";

                                    // A card with a number but no issue date is given today's
                                    // date.
                                    if (row[dateIssueColumnName] == DBNull.Value)
                                        row[dateIssueColumnName] = DateTime.Today;

                                    // A missing expiry is set to two years after the issue date,
                                    // which may itself have just been defaulted to today.
                                    if (row[dateExpireColumnName] == DBNull.Value)
                                        row[dateExpireColumnName] = PxConvert.ToDateTime(row[dateIssueColumnName]).AddYears(2);

                                    int idCD = PxConvert.ToInt32(row1["Id"]);

                                    // A card type the customer does not yet have gets a new
                                    // MAS_CT_CD row. Its Id comes from sp_GetNewId32 and DateFirst
                                    // equals the issue date. An existing card of that type has its
                                    // number and dates overwritten.
                                    queryDetail += @"
                                        IF  NOT EXISTS(SELECT 1 FROM MAS_CT_CD WHERE CT_Id = @CT_Id AND CD_Id = " + idCD + @")
                                        BEGIN

                                            EXEC dbo.sp_GetNewId32 'MAS_CT_CD', @BH_Id_BL, @id OUTPUT
                                            INSERT  MAS_CT_CD(Id,CT_Id,CD_Id,CardNo,DateIssue,DateExpire,BH_Id_Issue,DateFirst)
                                            VALUES  (@id,@CT_Id," + PxSQL.ToValues(idCD, row[cardNoColumnName], row[dateIssueColumnName], row[dateExpireColumnName]) + @",@BH_Id_BL," + PxSQL.ToValues(row[dateIssueColumnName]) + @")

                                        END  ELSE BEGIN
                                            
                                            UPDATE  MAS_CT_CD SET CardNo = " + PxSQL.ToValues(row[cardNoColumnName]) + @" , DateIssue = "
                                             + PxSQL.ToValues(row[dateIssueColumnName]) + @", DateExpire = " + PxSQL.ToValues(row[dateExpireColumnName]) + @"
                                            WHERE   CT_Id = @CT_Id AND CD_Id = " + idCD + @"

                                        END";
                                }
                                cardIndex++;
                            }
                            // Customer upsert first, then the card declarations, then the card
                            // statements, all as one batch.
                            query = query + queryInsert + queryDetail;
                            var err = db.ExecQuery(query);

                            // A database error is kept on the row, not thrown, so the preview can
                            // show which rows failed.
                            if (err != null)
                                row.RowError = err.ErrorMessage;

                        }

                        fdata.Progress.Visible = false;
                        fdata.Progress.Enabled = false;

                        // One failed row rolls back every row in the batch; the preview is flagged
                        // and left open so the user can see the errors.
                        if (table.HasErrors)
                        {
                            db.RollbackTransaction();
                            fdata.HasError = true;
                            return;
                        }

                        // Only reached when no row has an error. The reported total is all rows in
                        // the table.
                        db.CommitTransaction();
                        db.Connection.Close();
                        string message1 = string.Format(PxResource.GetStringMessages("TotalImport"), table.Rows.Count);
                        MessageBox.Show(message1, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        fdata.Close();

                        // The customer list form, if it is open and visible, is reloaded by
                        // calling its RefreshData method through reflection.
                        if (FormItems != null && FormItems.Visible)
                        {
                            System.Reflection.MethodInfo info = FormItems.GetType().GetMethod("RefreshData");
                            info.Invoke(FormItems, null);
                        }
                    };
                }
            }


            /// <summary>
            /// Holds the last query passed to GetDataTable(string), so callers can run the same
            /// select again.
            /// </summary>
            public static string LastSqlSelectCommand { get; set; }


            /// <summary>
            /// Runs the given select against the customer table and returns a copy of the result,
            /// so editing the returned table leaves the data layer's table unchanged.
            /// </summary>
            public static DataTable GetDataTable(string sqlSelectCommand)
            {
                LastSqlSelectCommand = sqlSelectCommand;
                Cursor.Current = Cursors.WaitCursor;
                var table = Data.GetDataTable(LastSqlSelectCommand, TableName).Copy();
                Cursor.Current = Cursors.Default;
                return table;
            }

            /// <summary>
            /// Delegates to the three-argument overload with a null first argument.
            /// </summary>
            public static DataTable GetDataTable(int top, MemberCardAppearances memberCardAppearance)
            {
                return GetDataTable(null, top, memberCardAppearance);
            }
        }
        #endregion
    }
}
