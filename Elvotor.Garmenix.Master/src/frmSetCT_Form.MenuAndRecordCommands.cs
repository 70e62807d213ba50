/*
 * Builds the customer editing form's menu and toolbar and carries out its record commands: new,
 * edit, save, delete, close, and stepping to the previous or next customer in the list form's
 * grid. The form edits a one-row copy of the chosen customer, installed through CurrentDataRow,
 * whose setter rebinds the controls, retitles the window and reloads the child lists. Save checks
 * the input, opens a transaction, and posts the customer row and then its child rows. Any failure
 * rolls back through HasErrorResult; otherwise it commits, accepts the changes and pushes the row
 * back to the list. Moving and closing pass through AllowMoveRecord or AllowClose, which offer to
 * save unsaved edits first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using static Elvotor.Forms.PxForm;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Controls;
using Elvotor.Data;
using static Elvotor.Base.Master.PxBaseMas;
using pb = Elvotor.Base.Master.PxBaseMas;
using de = DevExpress.XtraEditors;
using dl = DevExpress.XtraLayout;

namespace Elvotor.Garmenix.Master
{
    public partial class frmSetCT_Form
    {
        #region Menu Bar
        /// <summary>
        /// Must run before anything reads the button fields, since it is what assigns them;
        /// buttonDelete is only assigned in the back application. Links appear in the order they
        /// are added, and a LinkPersistInfo built with true starts a new group with a separator
        /// before that item.
        /// </summary>
        public void CreateMenuBar()
        {
            this.menu = new MenuBar(this.barManager, this.mainMenu, this.tools);
            this.menu.CreateMenuFileEditViewAction();

            DevExpress.XtraBars.BarButtonItem button;

            // File menu
            button = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "New Customer");
            button.Tag = "%AddNewCustomer";
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // Ctrl+N starts a new customer from anywhere on the form.
            button.ItemShortcut = new DevExpress.XtraBars.BarShortcut(
                System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N);
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.New_ItemClick);
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            this.buttonNew = button;

            // Save only goes in the File menu; Save and New, Save and Close and Edit also go on
            // the toolbar.
            button = this.menu.CreateButtonSave();
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Save_ItemClick);
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
            this.buttonSave = button;

            button = this.menu.CreateButtonSaveAndNew();
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveAndNew_ItemClick);
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
            this.buttonSaveAndNew = button;

            button = this.menu.CreateButtonSaveAndClose();
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveAndClose_ItemClick);
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            this.buttonSaveAndClose = button;

            button = this.menu.CreateButtonEdit();
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Edit_ItemClick);
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            this.buttonEdit = button;

            // Delete is offered only in the back application; outside it, no menu item or toolbar
            // button reaches Delete_ItemClick.
            if (PxShare.IsBackApplication)
            {
                button = this.menu.CreateButtonDelete();
                // The shortcut that CreateButtonDelete may set is cleared, so a key press cannot
                // delete a customer; only a click can.
                button.ItemShortcut = null;
                button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Delete_ItemClick);
                this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
                this.buttonDelete = button;
            }

            // Close is added to the File menu only, not to the toolbar, and no field keeps it.
            button = this.menu.CreateButtonClose();
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Close_ItemClick);
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));

            // View menu
            button = this.menu.CreateButtonPreviousRecord();
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PreviousRecord_ItemClick);
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Standard;
            this.menu.MenuView.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
            this.buttonPreviousRecord = button;

            button = this.menu.CreateButtonNextRecord();
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NextRecord_ItemClick);
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Standard;
            this.menu.MenuView.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            this.buttonNextRecord = button;

            // Main menu
            this.mainMenu.ItemLinks.Add(menu.MenuFile); // File
            this.mainMenu.ItemLinks.Add(menu.MenuView); // View
            this.mainMenu.ItemLinks.Add(menu.MenuAction); // Action
        }
        #endregion
        #region Menu Bar - Event Handled
        /// <summary>
        /// The click handlers only forward to the action methods, so SaveAndNew, SaveAndClose and
        /// other code can run the same actions without a bar event.
        /// </summary>
        private void New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.New();
        }

        private void Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Edit();
        }

        private void Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Save();
        }

        private void SaveAndNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SaveAndNew();
        }

        private void SaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SaveAndClose();
        }

        private void Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Delete();
        }

        private void Close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void PreviousRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PreviousRecord();
        }

        private void NextRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NextRecord();
        }
        #endregion

        #region Action - New
        /// <summary>
        /// Checks permission first: in the POS application the POS function lock decides, elsewhere
        /// the user rights for Add. A refused check stops here.
        /// </summary>
        private void New()
        {
            // Security
            if (PxShare.IsPOSApplication)
            {
                if (!POSFunctionLock.Verify(POSFunctionLock.Functions.CustomerAddNew))
                    return;
            }
            else
            {
                if (!new Customer.UserRights().CurrentUserHasRight(Customer.UserRights.ActionValue.Add))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
            }

            // Execute
            if (editMode == true)
            {
                Customer.NewItem(); return;
            }

            this.te_TCTName.Focus();

            // Get new customer type
            ClientTypes type = Customer.GetNewItemType();
            // A client type whose int value is -1 ends the command before any row is created.
            if ((int)type == -1) return;

            Customer.DefaultClientType = type;

            // The new row is built from the current row's table so it has the same columns.
            // Setting CurrentDataRow then imports it into a fresh copy; ImportRow keeps the Added
            // state, so the title shows Untitled and Save will give it a new Id.
            DataRow row = this.currentDataRow.Table.NewRow();
            Customer.SetDefaultRowColumnValue(row);
            row["ClientType"] = (int)type;
            this.currentDataRow.Table.Rows.Add(row);
            this.CurrentDataRow = row;
        }
        #endregion
        #region Action - Edit
        /// <summary>
        /// Edit only changes the row state. An Unchanged row becomes Modified, so Save will post it
        /// and AllowClose will ask about saving it. Added or already Modified rows are left as they
        /// are.
        /// </summary>
        private void Edit()
        {
            // Security
            if (PxShare.IsPOSApplication)
            {
                if (!POSFunctionLock.Verify(POSFunctionLock.Functions.CustomerEditing)) return;
            }
            else
            {
                if (!new pb.Customer.UserRights().
                    CurrentUserHasRight(pb.Customer.UserRights.ActionValue.Edit))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
            }

            // Execute
            if (currentDataRow.RowState == DataRowState.Unchanged)
                currentDataRow.SetModified();
        }
        #endregion
        #region Action - Save
        /// <summary>
        /// Returns true only after the transaction is committed. SaveAndNew, SaveAndClose,
        /// AllowMoveRecord and AllowClose use that result to decide whether to go on.
        /// </summary>
        private bool Save()
        {
            // Validate
            this.Validate();
            // The three checks are combined with short-circuit OR, so the later ones do not run
            // once one fails. Nothing has been written and no transaction is open at this point.
            if (!this.ValidateAll() || !this.ValidateContactName() || !this.ValidateBranchs())
            {
                MessageBox.Show(PxResource.GetStringMessages("CannotSave"),
                    PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Begin transaction
            Db.BeginTransaction();

            // Reserve new id for Customer
            if (currentDataRow.RowState == DataRowState.Added)
                currentDataRow["Id"] = Customer.GetNewId(PxUser.CurrentUser.BH_Id);

            // Set primary contact
            if (CurrentClientType == ClientTypes.Organization)
            {
                // The primary contact is written before the customer row is posted so it goes out
                // in the same statement. A contact added in the list has its stored id only once the
                // contacts are saved, so it is set and written again before the billing date is saved.
                currentDataRow["CP_Id"] = GetIsPrimaryContactName();
            }

            // Save Customer
            if (HasErrorResult(pb.Data.PostDataRow(currentDataRow))) return false;
            // The Id is read back after posting, and every child row below is tied to the customer
            // through this CustomerId in CT_Id.
            this.CustomerId = PxConvert.ToInt32(currentDataRow["Id"]);

            // Save personal data
            if (CurrentClientType == ClientTypes.Personal)
            {
                // tableAF is null unless SetClientUI loaded personal data, which it does only for
                // personal customers. Only its first row is saved, and it takes the customer Id
                // only when it is new.
                if (tableAF != null)
                    if (tableAF.Rows[0].RowState != DataRowState.Unchanged)
                    {
                        if (tableAF.Rows[0].RowState == DataRowState.Added)
                            tableAF.Rows[0]["CT_Id"] = CustomerId;
                        if (HasErrorResult(pb.Data.PostDataRow(tableAF.Rows[0]))) return false;
                    }
            }

            // Save ContactName
            int newid = pb.Customer.ContactName.GetNewId(PxUser.CurrentUser.BH_Id);
            foreach (DataRow row in dtContactName.Rows)
            {
                if (row.RowState == DataRowState.Added ||
                    row.RowState == DataRowState.Modified)
                {
                    if (row.RowState == DataRowState.Added) row["Id"] = newid++;
                    row["CT_Id"] = this.CustomerId;
                    if (HasErrorResult(pb.Data.PostDataRow(row))) return false;
                }
            }

            // Save Branchs
            newid = pb.Customer.Branchs.GetNewId(PxUser.CurrentUser.BH_Id);
            foreach (DataRow row in dtBranchs.Rows)
            {
                if (row.RowState == DataRowState.Added ||
                    row.RowState == DataRowState.Modified)
                {
                    if (row.RowState == DataRowState.Added) row["Id"] = newid++;
                    row["CT_Id"] = this.CustomerId;
                    if (HasErrorResult(pb.Data.PostDataRow(row))) return false;
                }
            }

            // Save BillingDate
            if (CurrentClientType == ClientTypes.Organization)
            {
                currentDataRow["CP_Id"] = this.GetIsPrimaryContactName();
                // The primary contact is written with a parameterised UPDATE on the already-posted
                // customer row instead of posting the whole row again; the in-memory row gets the
                // same value.
                if (HasErrorResult(Db.ExecQuery("UPDATE " + pb.Customer.TableName + " SET CP_Id = @CP_Id WHERE Id = @Id", new System.Data.SqlClient.SqlParameter[] {
                    new System.Data.SqlClient.SqlParameter("@CP_Id", currentDataRow["CP_Id"]), new System.Data.SqlClient.SqlParameter("@Id", this.CustomerId) }))) return false;

                // Only the first billing-date row is saved, and only if it is new or changed. An
                // empty table skips this step.
                if (dtBillingDate.Rows.Count > 0)
                {
                    DataRow row = dtBillingDate.Rows[0];
                    if (row.RowState == DataRowState.Added ||
                        row.RowState == DataRowState.Modified)
                    {
                        row["CT_Id"] = this.CustomerId;
                        if (HasErrorResult(pb.Data.PostDataRow(row))) return false;
                    }
                }
            }

            // Save MemberCard
            newid = pb.Customer.MemberCard.GetNewId(PxUser.CurrentUser.BH_Id);
            foreach (DataRow row in dtMemberCard.Rows)
            {
                if (row.RowState == DataRowState.Added ||
                    row.RowState == DataRowState.Modified)
                {
                    if (row.RowState == DataRowState.Added) row["Id"] = newid++;
                    row["CT_Id"] = this.CustomerId;

                    if (HasErrorResult(pb.Data.PostDataRow(row))) return false;
                }
            }

            // In this custom configuration, adding points writes one '*ADD' row for this customer,
            // branch and today's date. The DELETE first removes any earlier row with that key, so
            // saving twice on one day still leaves a single row. Its Point is computed from
            // GetPointTotal at save time, and Purchase is 0.
            if (PxConfigDb.IsCustom_Ixrenex)
            {
                if (this.pointAdded == true)
                {
                    string query = @"
                            DECLARE	@DocType varchar(10) = '*ADD'
                            DECLARE	@CT_Id int = " + this.CustomerId + @"
                            DECLARE	@BH_Id int = " + PxUser.CurrentUser.BH_Id + @"
                            DECLARE	@ADate date = " + PxSQL.ToValues(DateTime.Today) + @"
                            DECLARE @Point decimal(15,2) = " + pb.CRM.GetPointTotal(this.CustomerId) + @"

                            DELETE	MAS_CT_PN WHERE CT_Id = @CT_Id AND BH_Id = @BH_Id AND ADate = @ADate AND DocType = @DocType
                            INSERT	MAS_CT_PN (CT_Id,BH_Id,ADate,DocType,Purchase,Point,Remark)
                            VALUES	(@CT_Id, @BH_Id, @ADate, @DocType, 0, @Point * 9, 'ADD POINT NEW MEMBERCARD') ";
                    if (HasErrorResult(Db.ExecQuery(query))) return false;
                }
            }

            // Commit transaction
            Db.CommitTransaction();

            #region Accept Change
            // Changes are accepted only after the commit. After a failed save the rows keep their
            // Added or Modified state, so the next attempt posts them again.
            currentDataRow.AcceptChanges();

            if (CurrentClientType == ClientTypes.Personal)
            {
                if (tableAF != null)
                    if (tableAF.Rows[0].RowState == DataRowState.Added ||
                        tableAF.Rows[0].RowState == DataRowState.Modified)
                        tableAF.Rows[0].AcceptChanges();
            }

            // Each contact row saved in this pass is accepted and, on this database type, also
            // sent to the web database; rows that were not saved are not sent.
            foreach (DataRow row in dtContactName.Rows)
            {
                if (row.RowState == DataRowState.Added ||
                    row.RowState == DataRowState.Modified)
                {
                    row.AcceptChanges();
                    if (Db.IsCleverRouteDB) Db.UpdateWebDb.UpdateContacts(row);
                }
            }

            foreach (DataRow row in dtBranchs.Rows)
            {
                if (row.RowState == DataRowState.Added ||
                    row.RowState == DataRowState.Modified)
                    row.AcceptChanges();
            }

            // The billing-date table is accepted as a whole, which matches saving only its first
            // row.
            if (CurrentClientType == ClientTypes.Organization)
                dtBillingDate.AcceptChanges();

            foreach (DataRow row in dtMemberCard.Rows)
            {
                if (row.RowState == DataRowState.Added ||
                    row.RowState == DataRowState.Modified)
                    row.AcceptChanges();
            }
            #endregion

            // The customer's GX_Id is stored in Customer.LastSelectedGroupId.
            this.UpdateLastSelectedValue(); // Update Last Input value

            // Update GridControl
            this.UpdateGridView();
            if (Db.IsCleverRouteDB) Db.UpdateWebDb.UpdateCustomers(this.currentDataRow);

            return true;
        }

        /// <summary>
        /// Fills the web login only while Web_UserName is DBNull, so an existing login is never
        /// overwritten. It strips -, space, +, comma, / and # from Phone, then keeps 9 characters
        /// if the result starts with "02" and 10 otherwise. For example, "02-123-4567 #8" becomes
        /// "0212345678" and is cut to "021234567", while "+66 81 234 5678" becomes "6681234567".
        /// The same text is used as both the user name and the password.
        /// </summary>
        private void UpdateWeb_UserPassword()
        {
            var dr = this.CurrentDataRow;
            if (dr["Web_UserName"] == DBNull.Value)
            {
                string tmp = PxConvert.ToString(dr["Phone"]);

                tmp = tmp.Replace("-", "").Replace(" ", "").Replace("+", "").Replace(",", "").Replace("/", "").Replace("#", "");
                if (tmp.StartsWith("02")) tmp = tmp.Substring(0, Math.Min(tmp.Length, 9)); else tmp = tmp.Substring(0, Math.Min(tmp.Length, 10));

                dr["Web_UserName"] = tmp;
                dr["Web_Password"] = tmp;
            }
        }

        private void UpdateLastSelectedValue()
        {
            pb.Customer.LastSelectedGroupId = currentDataRow["GX_Id"];
        }

        /// <summary>
        /// A null PxErrorMsg means the step succeeded. Anything else rolls back the open
        /// transaction before showing the error, so callers must only use this while a transaction
        /// is open and must return as soon as it gives true.
        /// </summary>
        private bool HasErrorResult(PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }

            return false;
        }
        #endregion
        #region Action - Save And New
        /// <summary>
        /// New runs only after a successful save, so a failed save keeps the current record on
        /// screen for correction. New also checks permission again.
        /// </summary>
        private void SaveAndNew()
        {
            if (this.Save()) this.New();
        }
        #endregion
        #region Action - Save And Close
        /// <summary>
        /// The form closes only after a successful save. Close still goes through the form's
        /// closing logic, where the now-Unchanged row raises no prompt.
        /// </summary>
        private void SaveAndClose()
        {
            if (this.Save()) this.Close();
        }
        #endregion
        #region Action - Delete
        /// <summary>
        /// Permission is checked with the POS function lock or the Delete right, the same way as
        /// New and Edit.
        /// </summary>
        private void Delete()
        {
            // Security
            if (PxShare.IsPOSApplication)
            {
                if (!POSFunctionLock.Verify(POSFunctionLock.Functions.CustomerDelete)) return;
            }
            else
            {
                if (!new Customer.UserRights().
                    CurrentUserHasRight(Customer.UserRights.ActionValue.Delete))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
            }

            // Execute
            if (currentDataRow.RowState == DataRowState.Added)
            {
                currentDataRow.Table.Rows.Remove(currentDataRow);
                this.Close();
                return;
            }

            // The list is refreshed and the form closed only when Customer.Delete reports success;
            // otherwise the form stays open on the record. UpdateGridView removes the list item if
            // the row is now Detached and updates it otherwise.
            if (Customer.Delete(new DataRow[] { currentDataRow }, true))
            {
                this.UpdateGridView();
                this.Close();
            }
        }
        #endregion
        #region Action - Navigate Record
        /// <summary>
        /// Needs the list form to be open. AllowMoveRecord may save first, and cancelling or a
        /// failed save stops the move.
        /// </summary>
        private void PreviousRecord()
        {
            if (Customer.FormItems == null) return;
            if (!this.AllowMoveRecord()) return;

            // Move record...
            GridView view = (Customer.FormItems as frmSetCT).GridView;
            // The list's focus is first put back on this customer's row, found by Id, so the step
            // starts from the record being edited even if the list's focus moved elsewhere. If the
            // Id is not found, the step starts from the grid's current focus.
            int row = view.LocateByValue(0, view.Columns["Id"], CustomerId);
            if (view.IsDataRow(row))
            {
                view.FocusedRowHandle = row;
            }
            view.MovePrev();
            view.ClearSelection();

            // View record...
            row = view.FocusedRowHandle;
            // Landing on a group row only expands it, so the user must step again to reach a
            // customer.
            if (view.IsGroupRow(row))
            {
                view.ExpandGroupRow(row);
            }
            else if (view.IsDataRow(row))
            {
                DataRow dr = view.GetDataRow(row);
                // If another form already shows that customer, this form closes and the item is
                // opened through Customer.OpenItem. Otherwise the row is loaded into this form,
                // which makes a fresh copy of it.
                if (Customer.FindForm(PxConvert.ToInt32(dr["Id"])) != null)
                {
                    this.Close();
                    Customer.OpenItem(dr);
                }
                else
                {
                    view.SelectRow(row);
                    this.CurrentDataRow = dr;
                }
            }

            // Update enable/disable state of toolbar
            this.UpdateNavButtonState();
        }

        /// <summary>
        /// Works the same way as PreviousRecord but steps with MoveNext; keep the two methods alike
        /// when changing either one.
        /// </summary>
        private void NextRecord()
        {
            if (Customer.FormItems == null) return;
            if (!this.AllowMoveRecord()) return;

            // Move record...
            GridView view = (Customer.FormItems as frmSetCT).GridView;
            int row = view.LocateByValue(0, view.Columns["Id"], CustomerId);
            if (view.IsDataRow(row))
            {
                view.FocusedRowHandle = row;
            }
            view.MoveNext();
            view.ClearSelection();

            // View record...
            row = view.FocusedRowHandle;
            if (view.IsGroupRow(row))
            {
                view.ExpandGroupRow(row);
            }
            else if (view.IsDataRow(row))
            {
                DataRow dr = view.GetDataRow(row);
                if (Customer.FindForm(PxConvert.ToInt32(dr["Id"])) != null)
                {
                    this.Close();
                    Customer.OpenItem(dr);
                }
                else
                {
                    view.SelectRow(row);
                    this.CurrentDataRow = dr;
                }
            }

            // Update enable/disable state of toolbar
            this.UpdateNavButtonState();
        }

        /// <summary>
        /// With no list form both buttons are disabled. Otherwise Previous is disabled on the first
        /// row or the new-item row, and Next on the last row, judged from the list grid's current
        /// focus.
        /// </summary>
        private void UpdateNavButtonState()
        {
            if (Customer.FormItems == null)
            {
                buttonPreviousRecord.Enabled = false;
                buttonNextRecord.Enabled = false;
                return;
            }

            GridView grid = (Customer.FormItems as frmSetCT).GridView;

            int row = grid.FocusedRowHandle;
            buttonPreviousRecord.Enabled = !(grid.IsFirstRow || grid.IsNewItemRow(row));
            buttonNextRecord.Enabled = !grid.IsLastRow;
        }
        #endregion
        #region Update GridView
        /// <summary>
        /// The else belongs to the inner if. A Detached row is removed from the list by CustomerId,
        /// so CustomerId must still hold its Id; any other state sends the row to UpdateItem.
        /// Nothing happens without a list form.
        /// </summary>
        private void UpdateGridView()
        {
            if (Customer.FormItems != null)
                if (currentDataRow.RowState == DataRowState.Detached)
                    (Customer.FormItems as frmSetCT).RemoveItem(this.CustomerId);
                else
                    (Customer.FormItems as frmSetCT).UpdateItem(currentDataRow);
        }
        #endregion
        #region Terminate
        /// <summary>
        /// forceTerminate is set before Close so the closing logic can tell this shutdown apart
        /// from a user closing the form.
        /// </summary>
        public void Terminate()
        {
            forceTerminate = true;
            this.Close();
        }
        #endregion
        #region UI Checking on Before Close form
        /// <summary>
        /// Any state other than Unchanged prompts, including Added and Modified. OK saves and lets
        /// the move go on only if the save worked; Cancel blocks the move.
        /// </summary>
        private bool AllowMoveRecord()
        {
            // Validate
            this.Validate();

            // Check unsaved record
            if (currentDataRow.RowState != DataRowState.Unchanged)
            {
                DialogResult result = MessageBox.Show(PxResource.GetStringMessages("UnSaveMove"), PxShare.ApplicationName,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK) return this.Save();
                if (result == DialogResult.Cancel) return false;
            }

            return true;
        }

        /// <summary>
        /// Only Added or Modified rows prompt. Yes saves and closes only if the save worked, No
        /// closes and drops the edits, and Cancel keeps the form open.
        /// </summary>
        private bool AllowClose()
        {
            // Validate
            this.Validate();

            // Check unsaved record
            if (currentDataRow.RowState == DataRowState.Added ||
                currentDataRow.RowState == DataRowState.Modified)
            {
                DialogResult result = MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes) return this.Save();
                if (result == DialogResult.No) return true;
                if (result == DialogResult.Cancel) return false;
            }

            return true;
        }
        #endregion

        #region Datarow
        /// <summary>
        /// Setting a row never edits it in place; the setter loads a private copy and rebuilds the
        /// form around it.
        /// </summary>
        public DataRow CurrentDataRow
        {
            get { return currentDataRow; }
            set { this.SetCurrentDataRow(value); }
        }

        /// <summary>
        /// The schema is cloned into a new table, the RowChanged handler is attached, and the row
        /// is imported, so edits go to a copy while the list's own row changes only through
        /// UpdateGridView. The argument must not be null. The title is the menu text for this
        /// form's Tag, minus its first character and any &amp;, plus Untitled for new rows or
        /// TCTName otherwise.
        /// </summary>
        private void SetCurrentDataRow(DataRow row)
        {
            DataTable table = row.Table.Clone();
            table.RowChanged += new DataRowChangeEventHandler(this.Table_RowChanged);
            table.ImportRow(row);
            currentDataRow = table.Rows[0];

            CustomerId = PxConvert.ToInt32(currentDataRow["Id"]);
            this.SetControlsBinding();

            this.Text = PxResource.GetStringMenu(Tag.ToString().Remove(0, 1)).Replace("&", "");

            if (currentDataRow.RowState == DataRowState.Added)
                this.Text += " - *" + PxResource.GetStringControls("Untitled") + " -";
            else
                this.Text += " - " + currentDataRow["TCTName"].ToString() + " -";

            // The Thai and English title-name helpers are rebuilt for each record because they
            // depend on the client type.
            titleNameTH = new Customer.TitleName(te_TFullName, CurrentClientType, PxResource.Languages.Thai);
            titleNameEN = new Customer.TitleName(te_EFullName, CurrentClientType, PxResource.Languages.EnglishUS);

            this.SetClientUI();

            this.LoadDataContactName();
            this.LoadDataBranchs();
            this.LoadDataMemberCard();

            // Purchase history and PxType_AQ data are loaded only if their tab is selected.
            if (xtc_Main.SelectedTabPage == xtp_PurchaseHistory) this.LoadDataPurchaseHistory();
            else if (xtc_Main.SelectedTabPage == tabPagePxType_AQ) this.LoadDataPxType_AQ();
        }
        #endregion

        #region Customer Function
        /// <summary>
        /// Switches to the member-card tab. When not in edit mode and autoEdit is true, the row is
        /// marked Modified so Save will post it.
        /// </summary>
        public void ManageMemberCard(Boolean autoEdit)
        {
            this.tabbedControlGroup2.SelectedTabPage = this.lcg_MemberCard;
            if (editMode == false)
            {
                if (autoEdit == true) this.CurrentDataRow.SetModified();
            }
        }
        #endregion
        #region SetCT Form - Client UI
        /// <summary>
        /// BeginUpdate and EndUpdate group the layout changes so they are applied together.
        /// </summary>
        private void SetClientUI()
        {
            layoutControl1.BeginUpdate();

            this.SetClientDescription();

            // Personal data from the previous record is cleared; it is reloaded only for personal
            // customers, so Save cannot post the last customer's data under this one.
            tableAF = null;

            xtp_PersonalData.PageVisible = (this.CurrentClientType == ClientTypes.Personal);
            if (xtp_PersonalData.PageVisible) this.LoadPersonalData();

            // Personal and Organization customers swap the address, person, organisation and
            // branch groups. Any other client type leaves the groups and the selected tab as they
            // were.
            if (this.CurrentClientType == ClientTypes.Personal)
            {
                this.tabbedControlGroup2.SelectedTabPage = this.lcg_Address;

                this.lcg_Personal_Bill_Addres.Visibility = dl.Utils.LayoutVisibility.Always;
                this.lcg_Person.Visibility = dl.Utils.LayoutVisibility.Always;
                this.lcg_Organize.Visibility = dl.Utils.LayoutVisibility.Never;
                this.lcg_Branchs.Visibility = dl.Utils.LayoutVisibility.Never;
            }
            else if (this.CurrentClientType == ClientTypes.Organization)
            {
                this.tabbedControlGroup2.SelectedTabPage = this.lcg_General;

                this.lcg_Personal_Bill_Addres.Visibility = dl.Utils.LayoutVisibility.Never;
                this.lcg_Person.Visibility = dl.Utils.LayoutVisibility.Never;
                this.lcg_Organize.Visibility = dl.Utils.LayoutVisibility.Always;
                this.lcg_Branchs.Visibility = dl.Utils.LayoutVisibility.Always;
            }

            // Load data 
            if (this.CurrentClientType == ClientTypes.Organization) this.LoadDataBillingDate();

            layoutControl1.EndUpdate();
        }
        #endregion
    }
}
