/*
 * Wraps one document as a header row (HRow, a private copy made by SetHRow) and an item table
 * (ITable) for a DevExpress WinForms editor. Typed properties read and write HRow columns, and the
 * item helpers recalculate grid rows. UpdateDocTotal folds ITable and the AI_ fields into header
 * totals, and SaveDoc posts those through PxBaseDoc.Data before the items. Static helpers find or
 * open list and document forms by reflecting on their DocParam and DocId properties, so
 * TypeOfFormList and typeOfFormItem must be set first. The nested Converter runs T-SQL batches
 * that copy outstanding item quantities between stored documents in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using FastReport;
using MRG.Controls.UI;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using AMS.Profile;
using System.Data.SqlClient;

namespace Elvotor.Base.Document
{
    /// <summary>
    ///  สำหรับ CRM, Sales and Marketing, && Account Recievable (AR) Document 
    /// </summary>
    public class PxBaseDocAR : PxBaseDoc
    {
        /// <summary>
        /// Grid view of the document form, read from the form's "View" property at the end of
        /// OpenDoc. AlertNoItems, GetDefaultWH_Id, GetLastPurchasePrice and EditItemsRemark all go
        /// through it, so OpenDoc has to run before any of them is called.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Base.ColumnView viewItems;
        /// <summary>
        /// Form opened or found by OpenDoc. Later OpenDoc calls show this cached form instead of
        /// searching the open forms again.
        /// </summary>
        protected System.Windows.Forms.Form formDoc;
        /// <summary>
        /// Static, so one list-form type is shared by every document of this class and its
        /// subclasses. ShowList and FindListForm (and through it RemoveDocFromList) read it. They
        /// expect the type to expose a DocParams property named DocParam and a constructor that
        /// takes one DocParams.
        /// </summary>
        private static System.Type _typeOfFormList;
        public static System.Type TypeOfFormList
        {
            get { return _typeOfFormList; }
            set { _typeOfFormList = value; }
        }

        /// <summary>
        /// Document form type used by OpenDoc and FindDocForm. It must have a constructor that
        /// takes this document object, expose a DocId property of type long, and expose a "View"
        /// property that returns a ColumnView.
        /// </summary>
        protected System.Type typeOfFormItem { get; set; }


        /// <summary>
        /// Brings up the list form for a document code. It reuses an open instance whose
        /// DocParam.DPCode equals dpcode and creates one otherwise, so repeated calls with the same
        /// code focus one form instead of opening copies. The string comparison is ordinal and
        /// case-sensitive, so "so" and "SO" give two separate forms.
        /// </summary>
        public static void ShowList(System.Windows.Forms.Form mdiParent, string dpcode)
        {
            System.Type type = TypeOfFormList;
            Form[] forms = Elvotor.Forms.PxForm.GetExistFormInstance(type);
            Form frmListForm = null;
            for (int i = 0; i < forms.Length; i++)
            {
                PropertyInfo pif = type.GetProperty("DocParam");
                // GetValue returns the property boxed as object. The cast needs it to really be a
                // DocParams, otherwise it throws InvalidCastException.
                DocParams dp = (DocParams)pif.GetValue(forms[i], null);
                if (dp.DPCode == dpcode)
                {
                    frmListForm = forms[i];
                    break;
                }
            }
            if (frmListForm == null)
            {
                // CreateInstance picks the constructor that matches a single DocParams argument.
                // The new form gets a fresh DocParams built from dpcode alone.
                frmListForm = (Form)System.Activator.CreateInstance(TypeOfFormList, new object[] { new DocParams(dpcode) });
            }
            // Set MdiParent
            if (mdiParent != null) frmListForm.MdiParent = mdiParent;
            // A null mdiParent leaves the form's current parent as it was, so a reused form stays
            // where it was. BringToFront after Show lifts an open list form that is covered by
            // other windows.
            frmListForm.Show();
            frmListForm.BringToFront();
        }
       
        /// <summary>
        /// Rebuilds the list grid's columns from scratch. The Clear removes any earlier columns, so
        /// calling this twice still leaves eight columns, not sixteen. Id is added but hidden, so
        /// rows keep their key for lookups without showing it. DocNo and DocDate carry a descending
        /// sort, so the newest numbers and dates appear first.
        /// </summary>
        protected static void CreateListGridColumn(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            view.Columns.Clear();
            GridColumn col;
            col = view.Columns.Add(); col.FieldName = "Id"; col.Visible = false;
            col = view.Columns.Add(); col.FieldName = "DocNo"; col.Tag = "%DocNo"; col.Visible = true; col.Width = 120; col.SortOrder = ColumnSortOrder.Descending;
            // The Flags column shows an icon from a new PxCollection instead of a caption. It is
            // fixed at 25 pixels so the user cannot resize it, and SortOrder None keeps it out of
            // the sort.
            col = view.Columns.Add(); col.FieldName = "FG_Name"; col.Caption = "Flags"; col.Visible = true; col.Width = 25; col.Image = (new PxCollection()).ImageCollection12.Images["DocumentFlags"]; col.OptionsColumn.ShowCaption = false; col.OptionsColumn.AllowSize = false; col.OptionsColumn.FixedWidth = true; col.SortOrder = ColumnSortOrder.None;
            col = view.Columns.Add(); col.FieldName = "DocDate"; col.Tag = "%DocDate"; col.Visible = true; col.Width = 100; col.SortOrder = ColumnSortOrder.Descending;
            col = view.Columns.Add(); col.FieldName = "CTName"; col.Tag = "%CTName"; col.Visible = true; col.Width = 180;
            col = view.Columns.Add(); col.FieldName = "CT_Company"; col.Tag = "%Company"; col.Visible = true; col.Width = 180;
            col = view.Columns.Add(); col.FieldName = "CT_ContactName"; col.Tag = "%ContactName"; col.Visible = true; col.Width = 140;
            // VisibleIndex 99 places Remark after the other visible columns, whatever their
            // number.
            col = view.Columns.Add(); col.FieldName = "Remark"; col.Tag = "%Remark"; col.VisibleIndex = 99; col.Visible = true; col.Width = 160;

        }
        /// <summary>
        /// Runs the same search as ShowList without creating anything. It returns the open list
        /// form whose DocParam.DPCode equals dpcode, or null when none is open; RemoveDocFromList
        /// relies on that null to skip its update.
        /// </summary>
        protected static System.Windows.Forms.Form FindListForm(string dpcode)
        {
            System.Type type = TypeOfFormList;
            Form[] forms = Elvotor.Forms.PxForm.GetExistFormInstance(type);
            for (int i = 0; i < forms.Length; i++)
            {
                PropertyInfo pif = type.GetProperty("DocParam");
                DocParams dp = (DocParams)pif.GetValue(forms[i], null);
                if (dp.DPCode == dpcode)
                {
                    return forms[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the open form of typeOfFormItem that shows docId, or null. The unboxing cast to
        /// long needs the DocId property to be exactly long; an int property would throw
        /// InvalidCastException even when the values are equal.
        /// </summary>
        protected static System.Windows.Forms.Form FindDocForm(long docId, System.Type typeOfFormItem)
        {
            System.Type type = typeOfFormItem;
            Form[] forms = Elvotor.Forms.PxForm.GetExistFormInstance(type);
            for (int i = 0; i < forms.Length; i++)
            {
                PropertyInfo pif = type.GetProperty("DocId");
                long id = (long)pif.GetValue(forms[i], null);
                if (id == docId)
                {
                    return forms[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Posts a row without touching the caller's DataTable. Copy duplicates the table with its
        /// data and RowState values, the row at the same index is taken from the copy, and only
        /// that copy goes to PostDataRow. Whatever the post does to the row it receives, the
        /// original keeps its RowState, so IsEdit still reports it as changed. On an error the
        /// message is shown and false is returned.
        /// </summary>
        protected static bool SilentSave(DataRow row)
        {
            DataTable tbl = row.Table.Copy();
            // IndexOf gives -1 for a row that is not in its table, so the row must be attached.
            // For HRow this always holds, because SetHRow imports it into a one-row table, which
            // makes the index 0.
            DataRow dr = tbl.Rows[row.Table.Rows.IndexOf(row)];
            PxErrorMsg err = PxBaseDoc.Data.PostDataRow(dr);
            if (err != null)
            {
                err.ShowError();
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// When editing is allowed, styles a layout caption to look like a link: underlined and
        /// dark blue. When read-only, it returns to the parent group's regular font and colour. The
        /// new Font is derived from the parent's caption font, so the item must have a Parent.
        /// </summary>
        public static void SetCustomerInfo_AppearanceItemCaption(DevExpress.XtraLayout.LayoutControlItem lci_CustomerInfo, bool readOnly)
        {
            if (readOnly)
            {
                lci_CustomerInfo.AppearanceItemCaption.Font = new System.Drawing.Font(lci_CustomerInfo.Parent.AppearanceItemCaption.Font, FontStyle.Regular);
                lci_CustomerInfo.AppearanceItemCaption.ForeColor = lci_CustomerInfo.Parent.AppearanceItemCaption.ForeColor;
            }
            else
            {
                lci_CustomerInfo.AppearanceItemCaption.Font = new System.Drawing.Font(lci_CustomerInfo.Parent.AppearanceItemCaption.Font, FontStyle.Underline);
                lci_CustomerInfo.AppearanceItemCaption.ForeColor = Color.DarkBlue;
            }
        }
        /// <summary>
        /// Shows the customer's AlertMsg in a dedicated tab of tabControl, creating the tab when
        /// first needed and removing it when the message is empty. The tab is remembered in
        /// tabControl.Tag, which is how later calls find it, so that Tag must not hold anything
        /// else. Example: a customer whose AlertMsg is "Overdue" adds the tab once; switching to a
        /// customer with no message removes it and clears Tag; switching back creates a new tab.
        /// </summary>
        public static void CustomerAlertMessage(int ct_id, DevExpress.XtraTab.XtraTabControl tabControl)
        {
            DataRow page = Elvotor.Base.Master.PxBaseMas.Customer.GetDataRow(ct_id);
            // PxConvert.ToString turns the column into a string. Only a non-empty result keeps or
            // creates the tab.
            string txt = Elvotor.Util.PxConvert.ToString(page["AlertMsg"]);
            XtraTabPage tab = null;
            DevExpress.XtraEditors.MemoEdit memo = null;
            // A tab found through Tag is assumed to hold the memo as its first control, as built
            // further down.
            if (tabControl.Tag is XtraTabPage)
            {
                tab = (XtraTabPage)tabControl.Tag;
                memo = (DevExpress.XtraEditors.MemoEdit)tab.Controls[0];
            }
            if (txt != string.Empty)
            {
                if (tab == null)
                {
                    tab = tabControl.TabPages.Add();
                    // Tag is set right after the page is added, so the next call reuses this tab
                    // instead of adding a second one.
                    tabControl.Tag = tab;
                    tab.Name = "AlertMsg";
                    tab.Text = PxResource.GetStringControls(tab.Name);
                    memo = new DevExpress.XtraEditors.MemoEdit();
                    tab.Padding = new System.Windows.Forms.Padding(4);
                    // A new PxCollection instance is created on each call just to fetch the icon.
                    tab.Image = (new PxCollection()).ImageCollection16.Images["Info"];
                    tab.Controls.Add(memo);
                    memo.Dock = DockStyle.Fill;
                }
                // The text is rewritten on every call, so an existing tab always shows the current
                // customer's message.
                memo.Text = txt;
            }
            else
            {
                // Removing the page and clearing Tag together keeps Tag and the tab pages
                // consistent for the next call.
                if (tabControl.Tag is XtraTabPage)
                {
                    tab = (XtraTabPage)tabControl.Tag;
                    tabControl.Tag = null;
                    tabControl.TabPages.Remove(tab); tab = null;
                }
            }

        }
        public bool Created { get; set; }
        /// <summary>
        /// The flag accessors pass raw objects, so DBNull passes through unchanged in both
        /// directions.
        /// </summary>
        public object FG_Id
        {
            get { return HRow["FG_Id"]; }
            set { HRow["FG_Id"] = value; }
        }
        public object FG_Color
        {
            get { return HRow["FG_Color"]; }
            set { HRow["FG_Color"] = value; }
        }
        public object FG_Name
        {
            get { return HRow["FG_Name"]; }
            set { HRow["FG_Name"] = value; }
        }
        /// <summary>
        /// Branch key. Together with DocParam and DocId it identifies the document in the
        /// share-lock calls.
        /// </summary>
        public int BH_Id
        {
            get { return PxConvert.ToInt32(HRow["BH_Id"]); }
            set { HRow["BH_Id"] = value; }
        }
        /// <summary>
        /// Stored customer id. GetLastPurchasePrice pairs it with the focused item's BC_Id.
        /// </summary>
        public int CT_Id
        {
            get { return PxConvert.ToInt32(HRow["CT_Id"]); }
            set { HRow["CT_Id"] = value; }
        }
        public string CTName
        {
            // DBNull.ToString gives an empty string, so a null name reads as "".
            get { return HRow["CTName"].ToString(); }
            set { HRow["CTName"] = value; }
        }
        public object CT_TaxId
        {
            get { return HRow["CT_TaxId"]; }
            set { HRow["CT_TaxId"] = value; }
        }
        /// <summary>
        /// Setting the branch also keeps CT_BranchNo in step. -1 clears it to DBNull,
        /// IdForDefaultCustomerSetBranchItem leaves the current number as it is, and any other id
        /// looks the number up with GetBranchNo. Example: setting 7 stores 7 in CT_BranchId and
        /// GetBranchNo(7) in CT_BranchNo. The id is written first, so it is stored even when no
        /// lookup is done.
        /// </summary>
        public int CT_BranchId
        {
            get { return PxConvert.ToInt32(HRow["CT_BranchId"]); }
            set
            {
                HRow["CT_BranchId"] = value;
                int ctbid = PxConvert.ToInt32(value);
                if (ctbid == -1)
                {
                    CT_BranchNo = System.DBNull.Value;
                }
                else if (ctbid == PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem)
                {
                    // NOPE
                }
                else
                {
                    CT_BranchNo = Elvotor.Base.Master.PxBaseMas.Customer.Branchs.GetBranchNo(ctbid);
                }
            }
        }
       
        public object CT_BranchNo
        {
            get { return HRow["CT_BranchNo"]; }
            set { HRow["CT_BranchNo"] = value; }
        }
        public string CT_ContactName
        {
            // A DBNull contact name reads as an empty string through ToString.
            get { return HRow["CT_ContactName"].ToString(); }
            set { HRow["CT_ContactName"] = value; }
        }
        public PxBaseMas.ClientTypes ClientType
        {
            // Stored as int and cast back to the enum. A stored number with no named member still
            // casts without error.
            get { return (PxBaseMas.ClientTypes)PxConvert.ToInt32(HRow["ClientType"]); }
            set { HRow["ClientType"] = (int)value; }
        }
        /// <summary>
        /// Maps to the "Id" column. FindDocForm, RemoveDocFromList and the share-lock calls
        /// identify the document by this value.
        /// </summary>
        public long DocId
        {
            get { return PxConvert.ToInt64(HRow["Id"]); }
            set { HRow["Id"] = value; }
        }
        public string DocNo
        {
            get { return HRow["DocNo"].ToString(); }
            set { HRow["DocNo"] = value; }
        }
        public DateTime DocDate
        {
            get { return PxConvert.ToDateTime(HRow["DocDate"]); }
            set { HRow["DocDate"] = value; }
        }
        public int PriceNo
        {
            get { return PxConvert.ToInt32(HRow["PriceNo"]); }
            set { HRow["PriceNo"] = value; }
        }
        public int DocStatus
        {
            get { return PxConvert.ToInt32(HRow["DocStatus"]); }
            set { HRow["DocStatus"] = value; }
        }
        /// <summary>
        /// Writing 2 also zeroes VatRate, which matches IsNonVat's test. Changing back to another
        /// type leaves the rate at 0 until it is set again.
        /// </summary>
        public int VatType
        {
            get { return PxConvert.ToInt32(HRow["VatType"]); }
            set
            {
                HRow["VatType"] = value;
                if (value == 2) this.VatRate = 0;
            }
        }
        public decimal VatRate
        {
            get { return PxConvert.ToDecimal(HRow["VatRate"]); }
            set { HRow["VatRate"] = value; }
        }
        public decimal VatAmt
        {
            get { return PxConvert.ToDecimal(HRow["VatAmt"]); }
            set { HRow["VatAmt"] = value; }
        }
        public decimal Net
        {
            get { return PxConvert.ToDecimal(HRow["Net"]); }
            set { HRow["Net"] = value; }
        }
        public bool IsNonVat
        {
            // Reads the raw column, so it agrees with the VatType setter's special value 2.
            get { return PxConvert.ToInt32(HRow["VatType"]) == 2; }
        }
        /// <summary>
        /// Supplies DPCode for the list-form lookup and DocType for OpenDoc's read-permission
        /// check, and is part of the share-lock key.
        /// </summary>
        public DocParams DocParam { get; set; }
        #region AR
        public object AI_DocId
        {
            get { return HRow["AI_DocId"]; }
            // Assigning goes through SetAI_DocId, so every set saves the row and recalculates the
            // totals.
            set { SetAI_DocId(value); }
        }
        /// <summary>
        /// Links the document to another one by id and sets AI_Amount from that document's balance,
        /// capped by this document's Val. DBNull unlinks: AI_DocNo is cleared, AI_Amount becomes 0
        /// and the row is saved. The early return uses object reference equality, so it fires only
        /// for the very instance already stored, such as DBNull.Value. An equal number in a new box
        /// runs the whole routine again. Every other path ends in UpdateDocTotal.
        /// </summary>
        public void SetAI_DocId(object value)
        {
            if (HRow["AI_DocId"] == value) return;

            long aidid = PxConvert.ToInt64(value);
            HRow["AI_DocId"] = value;
            if (value == System.DBNull.Value)
            {
                HRow.BeginEdit();
                HRow["AI_DocNo"] = System.DBNull.Value;
                HRow["AI_Amount"] = 0;
                HRow.EndEdit();
                SilentSave(HRow);
            }
            else
            {
                // Clear AI_DocNo and AI_Amount when Select AI_DocId (for promise)
                if (PxConvert.ToDecimal(HRow["AI_Amount"]) != 0)
                {
                    // The old amount is zeroed and saved before the balance is read below.
                    HRow["AI_DocNo"] = System.DBNull.Value;
                    HRow["AI_Amount"] = 0;
                    SilentSave(HRow);
                }

                // Val comes from the last UpdateDocTotal, as net minus VAT. Example: a balance of
                // 1200 with Val 1000 gives AI_Amount 1000, and a balance of 300 gives 300. A
                // balance of 0 or less drops the link, clearing AI_DocId, AI_DocNo and the amount.
                decimal val = PxConvert.ToDecimal(HRow["Val"]);
                decimal bal = PxBaseDocAR_AI.GetBalanceValue(aidid);
                if (bal > 0)
                {
                    if (bal >= val) bal = val;
                    HRow.BeginEdit();
                    HRow["AI_Amount"] = bal;
                    HRow.EndEdit();
                }
                else
                {
                    HRow.BeginEdit();
                    HRow["AI_DocId"] = System.DBNull.Value;
                    HRow["AI_DocNo"] = System.DBNull.Value;
                    HRow["AI_Amount"] = 0;
                    HRow.EndEdit();
                }
                // One save covers both outcomes above. The totals are recalculated afterwards but
                // not saved here.
                SilentSave(HRow);
            }
            UpdateDocTotal();

        }


        public decimal AI_Amount
        {
            get { return PxConvert.ToDecimal(HRow["AI_Amount"]); }
            set { SetAI_Amount(value); }
        }
        /// <summary>
        /// Sets the amount taken from the linked document. Zero unlinks completely: AI_DocId,
        /// AI_DocNo and the amount are cleared and the row is saved. Otherwise the stored amount is
        /// first zeroed and saved, then the requested value is capped by the linked document's
        /// balance and by AfterDisc. Example: requesting 500 with a balance of 400 and AfterDisc
        /// 350 stores 350. With a balance of 0 the link is cleared. As in SetAI_DocId, the early
        /// return only matches the same object instance.
        /// </summary>
        public void SetAI_Amount(object value)
        {
            if (HRow["AI_Amount"] == value) return;

            decimal val = PxConvert.ToDecimal(value);

            if (val == 0)
            {
                HRow.BeginEdit();
                HRow["AI_DocId"] = System.DBNull.Value;
                HRow["AI_DocNo"] = System.DBNull.Value;
                HRow["AI_Amount"] = 0;
                HRow.EndEdit();
                SilentSave(HRow);
            }
            else
            {
                if (PxConvert.ToDecimal(HRow["AI_Amount"]) != 0)
                {
                    HRow["AI_Amount"] = 0;
                    SilentSave(HRow);
                }

                // AfterDisc is this document's total after discount, as last written by
                // UpdateDocTotal.
                decimal total = PxConvert.ToDecimal(HRow["AfterDisc"]);
                decimal bal = PxBaseDocAR_AI.GetBalanceValue(PxConvert.ToInt64(HRow["AI_DocId"]));
                if (bal > 0)
                {
                    if (val > bal) val = bal;
                    if (val > total) val = total;
                    HRow["AI_Amount"] = val;
                }
                else
                {
                    HRow["AI_DocId"] = System.DBNull.Value;
                    HRow["AI_DocNo"] = System.DBNull.Value;
                    HRow["AI_Amount"] = 0;
                }
                SilentSave(HRow);
            }


            UpdateDocTotal();

        } 
        #endregion
 
        /// <summary>
        /// True when the private header copy is Added or Modified. ImportRow in SetHRow keeps the
        /// source row's state, and AcceptChanges in SaveDoc resets it to Unchanged.
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return this.HRow.RowState == DataRowState.Added || this.HRow.RowState == DataRowState.Modified;
            }
        }
        private DataRow hRow;
        public DataRow HRow
        {
            get { return hRow; }
            set { SetHRow(value); }
        }
        /// <summary>
        /// Clone copies the schema without rows, and ImportRow adds a copy of the row with its
        /// values and RowState, so hRow lives alone in its own table at index 0. Changes made
        /// through the properties therefore never reach the caller's table, such as a list form's
        /// table. A null row throws when .Table is read.
        /// </summary>
        private void SetHRow(DataRow row)
        {
            DataTable tbl = row.Table.Clone();
            tbl.ImportRow(row);
            this.hRow = tbl.Rows[0];
        }
        private DataTable iTable;
        public DataTable ITable
        {
            get { return iTable; }
            set { SetITable(value); }
        }

        /// <summary>
        /// Keeps the reference, not a copy, so a grid bound to the same table and UpdateDocTotal
        /// see the same rows.
        /// </summary>
        private void SetITable(DataTable value)
        {
            this.iTable = value;
        }
        public PxBaseDocAR(int bh_id, DocParams docParam)
        {
            
        }
        public PxBaseDocAR(long docId)
        {
        }

        /// <summary>
        /// Delegates to PxBaseDoc with the form's grid view, so OpenDoc must run first.
        /// </summary>
        public bool AlertNoItems()
        {
            return PxBaseDoc.AlertNoItems(viewItems);
        }
        /// <summary>
        /// Asks PxBaseDoc whether another user holds the document identified by BH_Id, DocParam and
        /// DocId.
        /// </summary>
        public bool IsEditingByAnotherUser()
        {
            return (PxBaseDoc.IsEditingByAnotherUser(this.BH_Id, this.DocParam, this.DocId));
        }
        /// <summary>
        /// Decides whether the current user may change the document and shows dialogs while doing
        /// so, so each read can block on a message box. When another user holds the document, the
        /// config value AllowIgnoreShareDoc chooses between Abort/Retry/Ignore and Retry/Cancel.
        /// Abort or Cancel give false, Retry reads the property again, and Ignore kills the other
        /// user's hold and gives true. A document no longer found in storage gives false after a
        /// message; otherwise the result is true.
        /// </summary>
        public bool AllowModify
        {
            get
            {
                if (this.IsEditingByAnotherUser())
                {
                    string msg = string.Format(PxResource.GetStringMessages("DocIsEditingByAnotherUser"), PxBaseDoc.GetCurrentEditingUserName(this.BH_Id, this.DocParam, this.DocId));
                    DialogResult r;
		            if (PxConvert.ToBoolean(Elvotor.Data.PxConfigDb.GetValue("AllowIgnoreShareDoc")))
                        r = MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    else
                        r = MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

			        if (r == DialogResult.Abort || r == DialogResult.Cancel)
			        {
				        return false;
			        }
			        else if (r == DialogResult.Retry) 
			        {
				        // Recursive read: the check and the dialog repeat until the other user's
				        // hold is gone or the user stops retrying.
				        return AllowModify;
			        }
			        else if (r == DialogResult.Ignore)
                    {
                        // Ignore
                        PxBaseDoc.ShareObject.Kill(this.BH_Id, this.DocParam, this.DocId);
				        return true;
			        }
                }
                else if (!PxBaseDoc.IsExistDoc(this.DocParam, this.DocId))
                {
                    // The deleted-document message is formatted with the same current-editing-user
                    // lookup as the lock message.
                    string msg = string.Format(PxResource.GetStringMessages("DocIsDeletedByAnotherUser"), PxBaseDoc.GetCurrentEditingUserName(this.BH_Id, this.DocParam, this.DocId));
                    MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Opens the customer info dialog modally on the private header copy, not on any list
        /// table.
        /// </summary>
        public void EditCustomerInfo()
        {
            frmDocCustomerInfo frm = new frmDocCustomerInfo(this.HRow);
            frm.ShowDialog();
        }
        /// <summary>
        /// Returns the customer info as display lines: the company (bracketed when present), the
        /// address parts joined by single spaces, phone with fax, then mobile with email. Each
        /// labelled part is left out when empty. Every line ends with '\n', so the Split gives five
        /// elements and the last is always empty. Example: phone "123" with an empty fax gives
        /// "Tel: 123" after Trim. Empty address parts are not trimmed and leave extra spaces.
        /// </summary>
        public string[] GetCustomerInfoText()
        {
            StringBuilder str = new StringBuilder();
            string company = HRow["CT_Company"].ToString();
            if (company != string.Empty)
                company = PxString.AddRoundBracket(company);
            str.Append(company + '\n');
            str.Append(HRow["CT_Addr_Row1"].ToString() + " " + HRow["CT_Addr_Row2"].ToString() + " " + HRow["CT_Addr_Province"].ToString() + " " + HRow["CT_Addr_ZipCode"].ToString() + '\n');
            string phone = HRow["CT_Phone"].ToString() == string.Empty ? "" : "Tel: " + HRow["CT_Phone"].ToString();
            string fax = HRow["CT_Fax"].ToString() == string.Empty ? "" : "Fax: " + HRow["CT_Fax"].ToString();
            string mobile = HRow["CT_Mobile"].ToString() == string.Empty ? "" : "Mobile: " + HRow["CT_Mobile"].ToString();
            string email = HRow["CT_Email"].ToString() == string.Empty ? "" : "Email: " + HRow["CT_Email"].ToString();
            str.Append((phone + "  " + fax).Trim() + '\n');
            str.Append((mobile + "  " + email).Trim() + '\n');
            return str.ToString().Split('\n');
        }
        /// <summary>
        /// Delegates to PxBaseDoc with the branch and the grid view. rowHandle is a row handle of
        /// viewItems.
        /// </summary>
        public int GetDefaultWH_Id(int rowHandle)
        {
            return PxBaseDoc.GetDocItemsDefaultWH_Id(this.BH_Id, this.viewItems, rowHandle);
        }
        /// <summary>
        /// Takes the BC_Id of the focused row in viewItems and returns the LastPrice of the
        /// customer's last purchase of that item. It returns 0 when GetLastPurchaseInfo finds
        /// nothing.
        /// </summary>
        public decimal GetLastPurchasePrice()
        {
            int bc_id = PxConvert.ToInt32(viewItems.GetRowCellValue(viewItems.FocusedRowHandle, "BC_Id"));
            DataRow row = Elvotor.Base.Master.PxBaseMas.Customer.GetLastPurchaseInfo(bc_id, this.CT_Id);
            if (row != null)
                return PxConvert.ToDecimal(row["LastPrice"]);
            else
                return 0;
        }


        /// <summary>
        /// Chooses a unit price from a price row. PriceNo -1 means the last purchase price, with
        /// the PxBaseDoc.PriceX column as fallback when that price is 0 or less. Any other number
        /// picks the column "Price" + PriceNo, so 2 reads "Price2". The catch also returns PriceX
        /// when that column is missing or cannot be converted.
        /// </summary>
        public decimal GetCustomerPrice(DataRow row)
        {
            if (this.PriceNo == -1)
            {
                decimal val = GetLastPurchasePrice();
                if (val>0)
                    return val;
                else
                    return PxConvert.ToDecimal(row[PxBaseDoc.PriceX]);
            }
                
            try
            {
                return PxConvert.ToDecimal(row["Price" + this.PriceNo]);
            }
            catch
            {
                return PxConvert.ToDecimal(row[PxBaseDoc.PriceX]);
            }
        }

        /// <summary>
        /// Drops this document from the open list form's table, if a list form is open for DPCode.
        /// The form must expose a DataTable property named Table, and Rows.Find needs a primary key
        /// on it, matched here against DocId. Rows.Remove detaches the row instead of marking it
        /// Deleted, so the list table keeps no pending delete.
        /// </summary>
        public void RemoveDocFromList()
        {
            Form frmListForm = PxBaseDocAR.FindListForm(DocParam.DPCode);
            if (frmListForm != null)
            {
                PropertyInfo pif = frmListForm.GetType().GetProperty("Table");
                DataTable tbl = (DataTable)pif.GetValue(frmListForm, null);
                DataRow row = tbl.Rows.Find(this.DocId);
                if (row != null) tbl.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Opens a modal remark editor for the focused row. The passed view only supplies the
        /// focused row handle; the cell is read and written through viewItems, and UpdateCurrentRow
        /// commits the new value. Cancelling leaves the remark unchanged.
        /// </summary>
        public void EditItemsRemark(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            object old_Remark = viewItems.GetRowCellValue(view.FocusedRowHandle, "Remark");
            frmDocRemark frm = new frmDocRemark(old_Remark);
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                viewItems.SetRowCellValue(view.FocusedRowHandle, "Remark", frm.Remark);
                viewItems.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Uses the row's own table name as the target table.
        /// </summary>
        public virtual void SaveItems(System.Data.DataRow row, DocParams docParam)
        {
            SaveItems(row, row.Table.TableName, docParam);
        }
        /// <summary>
        /// Posts one item row unless PxBaseDoc counts it as blank; a null row does nothing. On an
        /// error the message is shown and the row keeps its pending changes. On success
        /// AcceptChanges marks it Unchanged.
        /// </summary>
        public virtual void SaveItems(System.Data.DataRow row, string tableName, DocParams docParam)
        {
            if (row == null) return;

            if (!PxBaseDoc.IsBlankItem(row))
            {
                PxErrorMsg err = PxBaseDoc.Data.PostDataRow(row, tableName, false);
                if (err != null) { err.ShowError(); return; }
                row.AcceptChanges();
            }
        }
        /// <summary>
        /// Uses the first row's table name, so the array must be non-empty and its rows should come
        /// from that table.
        /// </summary>
        public virtual bool DeleteItems(DataRow[] rows, bool showDialog)
        {
            return DeleteItems(rows, rows[0].Table.TableName, showDialog);
        }

        /// <summary>
        /// Deletes item rows. If every row has an empty-string Description, the rows count as fresh
        /// blanks and are only removed from their table, with no confirmation and no database call.
        /// Otherwise, after an optional confirmation, each row's child rows and then the row itself
        /// are deleted through PxBaseDoc.Data, and the row is removed locally on success. A DBNull
        /// Description does not equal string.Empty, so such a row counts as real. A failure does
        /// not stop the loop; one warning is shown and false is returned.
        /// </summary>
        public virtual bool DeleteItems(DataRow[] rows, string tableName, bool showDialog)
        {
            bool initRow = false;
            foreach (DataRow row in rows)
            {
                // The loop stops at the first non-blank row with initRow false. An empty array
                // also leaves it false, so the else branch deletes nothing and returns true.
                initRow = row["Description"].Equals(string.Empty);
                if (!initRow) break;
            }
            if (initRow)
            {
                foreach (DataRow row in rows)
                    row.Table.Rows.Remove(row);
                return true;
            }
            else
            {

                if (showDialog)
                    if (Elvotor.Forms.PxForm.ConfirmDelete() != System.Windows.Forms.DialogResult.Yes) return false;

                bool isOk = true;
                foreach (DataRow row in rows)
                {
                    // Child rows are deleted first, so rows that still reference the parent do not
                    // block its delete.
                    this.RemoveDetailRowsWhenExists(row);
                    if (PxBaseDoc.Data.DeleteDataRow(row, tableName) == null)
                    {
                        row.Table.Rows.Remove(row);
                    }
                    else
                    {
                        isOk = false;
                    }
                }
                if (!isOk) MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return isOk;
            }
        }
        /// <summary>
        /// Deletes masterRow's child rows through the first relation of its DataSet and removes
        /// each child locally when its delete succeeds. A child whose delete fails stays in place
        /// and no message is shown. Nothing happens when the table has no DataSet or the DataSet
        /// has no relations.
        /// </summary>
        public void RemoveDetailRowsWhenExists(DataRow masterRow)
        {
            if (masterRow.Table.DataSet != null && masterRow.Table.DataSet.Relations.Count > 0)
            {
                DataRelation relation = masterRow.Table.DataSet.Relations[0];
                DataRow[] decItemRows = masterRow.GetChildRows(relation);
                string tbl_DscItem = masterRow.Table.TableName;
                foreach (DataRow r in decItemRows)
                {
                    if (PxBaseDoc.Data.DeleteDataRow(r, tbl_DscItem) == null)
                    {
                        r.Table.Rows.Remove(r);
                    }

                }
            }
        }

        /// <summary>
        /// Both helpers work on ITable, and SaveDoc calls them before posting it.
        /// </summary>
        protected void RemoveBlankItems()
        {
            PxBaseDoc.RemoveBlankItems(iTable);
        }
        protected void UpdateItemNo()
        {
            PxBaseDoc.UpdateItemNo(iTable);
        }

        /// <summary>
        /// Recalculates the focused item row after an edit. When the user typed into Total, the
        /// discount is cleared and UnitPrice is derived from it: qty 3 with total 100 gives 33.3333
        /// (rounded to four places), and qty 0 keeps the old price. Otherwise DiscountAmt comes
        /// from DiscountStr through PxDiscount on qty × price (0 for an empty string), and Total =
        /// round(qty × price − discount, 2), so qty 2 at 150.25 with no discount gives 300.50. All
        /// five cells are written back.
        /// </summary>
        public void UpdateItemTotal(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            int rowHandle = view.FocusedRowHandle;
            
            decimal qty = PxConvert.ToDecimal(view.GetRowCellValue(rowHandle, "Qty"));
            decimal unitPrice = PxConvert.ToDecimal(view.GetRowCellValue(rowHandle, "UnitPrice"));
            string discountStr = PxConvert.ToString(view.GetRowCellValue(rowHandle, "DiscountStr"));
            decimal discountAmt = PxConvert.ToDecimal(view.GetRowCellValue(rowHandle, "DiscountAmt"));
            decimal total = PxConvert.ToDecimal(view.GetRowCellValue(rowHandle, "Total"));

            if (view.FocusedColumn.FieldName == "Total")
            {
                discountStr = "";
                discountAmt = 0;
                // Total stays as typed, so qty × UnitPrice can differ from it by rounding: 3 ×
                // 33.3333 = 99.9999 against 100.
                unitPrice = qty == 0 ? unitPrice : Math.Round(total / qty,4);
            }
            else
            {
                discountAmt = discountStr == "" ? 0 : PxDiscount.GetDiscountValue(qty * unitPrice, discountStr);
                total = Math.Round((qty * unitPrice) - discountAmt,2);
            }
            
            view.SetRowCellValue(rowHandle, "Qty", qty);
            view.SetRowCellValue(rowHandle, "UnitPrice", unitPrice);
            view.SetRowCellValue(rowHandle, "DiscountStr", discountStr);
            view.SetRowCellValue(rowHandle, "DiscountAmt", discountAmt);
            view.SetRowCellValue(rowHandle, "Total", total);
           
        }

        /// <summary>
        /// Rolls the focused parent row up from its children through the DataSet's first relation.
        /// Child UnitPrice × Qty, DiscountAmt and Total are summed, and the parent's UnitPrice
        /// becomes the summed amount divided by the parent's Qty. Example: children 2 × 50
        /// (discount 10, total 90) and 1 × 30 (total 30) under a parent Qty of 2 give UnitPrice 65,
        /// DiscountAmt 10, DiscountStr "10.00" and Total 120. The parent Qty must be non-zero,
        /// because decimal division by zero throws.
        /// </summary>
        public virtual void UpdateParentItemTotal(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            
            int rowHandle = view.FocusedRowHandle;
            /* --- For Parent-Child Items Ralationship Diff Table ---*/
            DataRow masterRow = view.GetDataRow(rowHandle);            
            DataRow[] childRows = masterRow.GetChildRows(masterRow.Table.DataSet.Relations[0]);
            decimal totalUnitPrice = 0;
            decimal totalDiscountAmt = 0;
            decimal totalTotal = 0;

            foreach (DataRow row in childRows)
            {
                totalUnitPrice += PxConvert.ToDecimal(row["UnitPrice"]) * PxConvert.ToDecimal(row["Qty"]);
                totalDiscountAmt += PxConvert.ToDecimal(row["discountAmt"]);
                totalTotal += PxConvert.ToDecimal(row["Total"]);
            }

            decimal qty = PxConvert.ToDecimal(view.GetRowCellValue(rowHandle, "Qty"));
            decimal unitPrice = totalUnitPrice / qty;
            // The format keeps two to four decimals with group separators in the current culture's
            // symbols, so 1234.5 becomes "1,234.50" and 0.125 becomes "0.125".
            string discountStr = totalDiscountAmt.ToString("#,##0.00##");
            
            view.SetRowCellValue(rowHandle, "UnitPrice", unitPrice);
            // A zero discount is stored as DBNull instead of "0.00", so the parent shows no
            // discount text.
            if (totalDiscountAmt == 0)
            {
                view.SetRowCellValue(rowHandle, "DiscountStr", System.DBNull.Value);
            }
            else
            {
                view.SetRowCellValue(rowHandle, "DiscountStr", discountStr);
            }
            
            view.SetRowCellValue(rowHandle, "DiscountAmt", totalDiscountAmt);
            view.SetRowCellValue(rowHandle, "Total", totalTotal);
            
        }

        /// <summary>
        /// Recomputes the header totals from every row of ITable and from the header's DiscountStr,
        /// VatType, VatRate and AI_Amount, then writes them into HRow in one edit. DiscountStr and
        /// AI_Amount are read only when the header has those columns. A row whose Vatable is
        /// neither true nor false, such as DBNull, counts in Subtotal but in neither the vatable
        /// sum nor the non-VAT sum.
        /// </summary>
        public virtual void UpdateDocTotal()
        {
            decimal totalQty = 0;
            decimal totalCash = 0;
            decimal totalVatable = 0;
            decimal totalNonVat = 0;

            string discountStr = hRow.Table.Columns.IndexOf("DiscountStr") != -1 ? HRow["DiscountStr"].ToString() : "";

            decimal discountAmt = 0;
            decimal discountAmt_Vat = 0;

            decimal afterDisc = 0;
            decimal val_AfterDisc = 0;

            decimal total = 0;
            decimal total_Vat = 0;

            decimal vatAmt = 0;
            decimal net = 0;
            decimal val = 0;

            // NonVat forces the rate to 0, whatever VatRate holds.
            PxBaseMas.VatTypes vatType = (PxBaseMas.VatTypes)PxConvert.ToInt32(HRow["VatType"]);
            decimal vatRate = 0;
            if (vatType != PxBaseMas.VatTypes.NonVat)
                vatRate = PxConvert.ToDecimal(HRow["VatRate"]);
            decimal ai_Amount = hRow.Table.Columns.IndexOf("AI_Amount") != -1 ? PxConvert.ToDecimal(HRow["AI_Amount"]) : 0;
            // For Inclusive, the amount taken off is grossed up by the rate, so AI_Amount 50 at
            // rate 7 gives 50 + 3.5 = 53.5. Other types use the amount unchanged.
            decimal minus_ai_Amount = vatType == PxBaseMas.VatTypes.Inclusive ? ai_Amount + ((vatRate * ai_Amount) / 100) : ai_Amount;

            // Sum all Rows
            foreach (DataRow row in iTable.Rows)
            {
                totalQty += PxConvert.ToDecimal(row["Qty"]);
                totalCash += PxConvert.ToDecimal(row["Total"]);
                totalVatable += row["Vatable"].Equals(true) ? PxConvert.ToDecimal(row["Total"]) : 0;
                totalNonVat += row["Vatable"].Equals(false) ? PxConvert.ToDecimal(row["Total"]) : 0;
            }

            // The header discount is split pro rata between vatable and non-VAT items. Example: a
            // Subtotal of 1200 with 1000 vatable and a discount of 120 gives DiscountAmt_Vat 100
            // and AfterDisc 1080, and the other 20 falls on non-VAT items. When Subtotal is 0 or
            // below, the vatable share stays 0.
            discountAmt = PxDiscount.GetDiscountValue(totalCash, discountStr);
            if (totalCash > 0)
                discountAmt_Vat = totalVatable * (discountAmt / totalCash);
            afterDisc = totalCash - discountAmt;
            // Val_AfterDisc adds the non-VAT items and GetVal's value part of the discounted
            // vatable amount, then subtracts the non-VAT share of the discount.
            val_AfterDisc = totalNonVat + PxConvert.GetVal(totalVatable - discountAmt_Vat, (int)vatType, vatRate) - (discountAmt - discountAmt_Vat);
            // Continuing the example with 53.5 to take off: Total is 1080 − 53.5 = 1026.5 and
            // Total_Vat is 1000 − 100 − 53.5 = 846.5. VAT is computed on Total_Vat only.
            total = totalCash - discountAmt - minus_ai_Amount;
            total_Vat = totalVatable - discountAmt_Vat - minus_ai_Amount;
            vatAmt = PxConvert.GetVat(total_Vat, (int)vatType, vatRate);

            // Inclusive prices already contain VAT, so Net is Total; other types add VatAmt. Val
            // is Net minus VatAmt, which SetAI_DocId later uses as its cap.
            net = vatType == PxBaseMas.VatTypes.Inclusive ? total : total + vatAmt;
            val = net - vatAmt;

            // BeginEdit and EndEdit group the twelve column writes into a single edit of the row.
            HRow.BeginEdit();
            PxBaseDoc.SetColumnValue(HRow, "Qty", totalQty);
            PxBaseDoc.SetColumnValue(HRow, "Subtotal", totalCash);
            PxBaseDoc.SetColumnValue(HRow, "SubTotal_Vat", totalVatable);
            PxBaseDoc.SetColumnValue(HRow, "DiscountAmt", discountAmt);
            PxBaseDoc.SetColumnValue(HRow, "DiscountAmt_Vat", discountAmt_Vat);
            PxBaseDoc.SetColumnValue(HRow, "AfterDisc", afterDisc);
            PxBaseDoc.SetColumnValue(HRow, "Val_AfterDisc", val_AfterDisc);
            PxBaseDoc.SetColumnValue(HRow, "Total", total);
            PxBaseDoc.SetColumnValue(HRow, "Total_Vat", total_Vat);
            PxBaseDoc.SetColumnValue(HRow, "VatAmt", vatAmt);
            PxBaseDoc.SetColumnValue(HRow, "Net", net);
            PxBaseDoc.SetColumnValue(HRow, "Val", val);
            HRow.EndEdit();
        }

        /// <summary>
        /// Opens the document form after a read-permission check on DocParam.DocType. A cached
        /// formDoc is simply shown. Otherwise an open form with the same DocId is reused, and only
        /// when none exists is a new typeOfFormItem form built with this object. Each path that
        /// passes the check ends by reading the form's "View" property into viewItems, which the
        /// item helpers need. A denied permission returns before that, leaving viewItems unset.
        /// </summary>
        public void OpenDoc()
        {
            string docType = this.DocParam.DocType;
            if (!Elvotor.Base.Document.PxBaseDoc.CanRead(docType))
            {
                Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                return;
            }
            if (formDoc != null)
            {
                formDoc.Show();
                formDoc.BringToFront();
            }
            else
            {
                // The wait cursor covers only the search and the form creation and is restored
                // afterwards.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                Form frm = FindDocForm(this.DocId, typeOfFormItem);
                if (frm != null)
                {
                    frm.Show();
                    frm.BringToFront();
                    formDoc = frm;
                }
                else
                {
                    Form frmDoc = (Form)System.Activator.CreateInstance(typeOfFormItem, new object[] { this });
                    frmDoc.Show();
                    formDoc = frmDoc;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            PropertyInfo pif = formDoc.GetType().GetProperty("View");
            viewItems = (DevExpress.XtraGrid.Views.Base.ColumnView)pif.GetValue(formDoc, null);
        }

        /// <summary>
        /// Saves in a fixed order. Blank items are removed and items renumbered, then the header is
        /// posted, then the items. A header error is shown and ends the save before the items are
        /// touched. Afterwards both the header copy and ITable accept their changes,
        /// ShareObject.Release is called with the document's key, and true is returned.
        /// </summary>
        public virtual bool SaveDoc()
        {
            RemoveBlankItems();
            UpdateItemNo();
            PxErrorMsg err = PxBaseDoc.Data.PostDataRow(this.HRow);
            if (err != null) { err.ShowError(); return false; }
            
            PxBaseDoc.Data.PostDataTable(this.ITable, true, false);

            this.HRow.AcceptChanges();
            this.ITable.AcceptChanges();
            PxBaseDoc.ShareObject.Release(this.BH_Id, this.DocParam, this.DocId);

            return true;
        }
        /// <summary>
        /// Deletes the header through PxBaseDoc.Data; on an error the message is shown and false is
        /// returned. On success ShareObject.Release is called with the branch read back from HRow,
        /// and the row is taken out of the open list form.
        /// </summary>
        public virtual bool DeleteDoc()
        {
            PxErrorMsg err = PxBaseDoc.Data.DeleteDataRow(this.HRow);
            if (err != null) { err.ShowError(); return false; }
            int bh_id = PxConvert.ToInt32(this.HRow["BH_Id"]);
            PxBaseDoc.ShareObject.Release(bh_id, this.DocParam, this.DocId);
            this.RemoveDocFromList();
            return true;
        }


        /// <summary>
        /// Runs document-to-document conversions as single T-SQL batches. Each method writes the
        /// two ids into the batch text, begins a transaction, and does its updates and inserts
        /// inside TRY/CATCH. It rolls back when an ERROR_NUMBER was caught, commits otherwise, then
        /// selects that number as Error. The caller gets 0 after a commit, the SQL error number
        /// after a rollback, or -1 when the batch returns no row.
        /// </summary>
        public class Converter
        {
            /// <summary>
            /// Keeps only the comma-separated parts that parse as long, normalised through
            /// ToString, so "3, 07,x,12" becomes "3,7,12". A null list or one with no valid part
            /// gives an empty string.
            /// </summary>
            private static string ToSafeIdList(string idList)
            {
                List<string> ids = new List<string>();
                if (idList != null)
                {
                    foreach (string part in idList.Split(','))
                    {
                        long id;
                        if (long.TryParse(part.Trim(), out id)) ids.Add(id.ToString());
                    }
                }
                return string.Join(",", ids.ToArray());
            }

            /// <summary>
            /// Copies the not-yet-ordered quantity of every line of one stored document into
            /// another. Target lines already linked through QT_DocId/QT_ItemId get the remainder
            /// added. Other source lines with a remainder are inserted after the target's highest
            /// ItemId and ItemNo, in source ItemNo order. DiscountAmt and Total are then recomputed
            /// for the target, and every source line is marked fully ordered. Example: a source
            /// line with Qty 10 and Qty_Ord 4 adds 6 to a linked line of 2, making 8, or inserts a
            /// new line of 6. If the target's highest ItemNo is 3, new lines are numbered 4, 5 and
            /// so on.
            /// </summary>
            public static int CreateSO_Items_From_QT(long qt_DocId, long so_DocId)
            {
                string sqlCmd = @"
                BEGIN TRANSACTION 
        	
                -- AR_SO --	
                DECLARE	@SO_DocId BIGINT;	
                SET		@SO_DocId = " + so_DocId + @"

                DECLARE	@SO_LastItemId INT;	
                DECLARE	@SO_LastItemNo INT;	

                SELECT	@SO_LastItemNo = ISNULL(MAX(ItemNo),0), @SO_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_AR_SO_I 
                WHERE	DocId = @SO_DocId

                -- AR_QT --
                DECLARE	@QT_DocId BIGINT;	
                SET		@QT_DocId = " + qt_DocId + @"

                DECLARE	@error INT SET @error = 0
                BEGIN TRY
                -- Update SO_I --
                UPDATE	DOC_AR_SO_I	SET Qty = SO_I.Qty + (QT_I.Qty - QT_I.Qty_Ord)
                FROM	DOC_AR_SO_I SO_I, DOC_AR_QT_I QT_I
                WHERE	QT_I.DocId = @QT_DocId AND SO_I.QT_DocId = QT_I.DocId AND SO_I.QT_ItemId = QT_I.ItemId AND
	                    SO_I.DocId = @SO_DocId AND QT_I.Qty_Ord < QT_I.Qty
            	 
                -- Insert SO_I --
                INSERT	DOC_AR_SO_I(DocId,ItemId,ItemNo,QT_DocId,QT_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,MP_Id_PS,ItemId_PS,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,DiscountStr)
                SELECT	@SO_DocId, 
		                ROW_NUMBER() OVER(ORDER BY QT_I.ItemNo) + @SO_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY QT_I.ItemNo) + @SO_LastItemNo,		
		                @QT_DocId,ItemId,MP_Id,BC_Id,[Description],Remark,MPType,MP_Id_PS,ItemId_PS,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty-Qty_Ord,DiscountStr
                FROM	DOC_AR_QT_I QT_I
                WHERE	DocId = @QT_DocId AND Qty_Ord < Qty AND 
		                (NOT EXISTS(SELECT * FROM DOC_AR_SO_I SO_I WHERE SO_I.DocId = @SO_DocId AND SO_I.QT_DocId = QT_I.DocId AND SO_I.QT_ItemId = QT_I.ItemId))
             
                -- Update SO_I (DiscountAmt) --
                UPDATE	DOC_AR_SO_I	SET	DiscountAmt = dbo.sv_GetDisc(Qty*UnitPrice, DiscountStr)
                WHERE	DocId = @SO_DocId AND DiscountStr IS NOT NULL
            	
                -- Update SO_I (Total) --
                UPDATE	DOC_AR_SO_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @SO_DocId  
    	                 
    	                  
                -- Update QT (DocStatus) --
                --UPDATE	DOC_AR_QT	SET	DocStatus = 4
                --WHERE	Id = @QT_DocId  

                -- Update QT_I (Qty_Ord) --
                UPDATE	DOC_AR_QT_I	SET	Qty_Ord = Qty
                WHERE	DocId = @QT_DocId  
                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH

                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // The batch's variable-assignment SELECTs return no rows, so the reader's first
                // result is the final SELECT @error row, which is read once and the reader closed.
                SqlDataReader row = PxBaseMas.Db.GetSqlDataReader(sqlCmd);
                if (!row.HasRows)
                {
                    row.Close();
                    return -1;
                }
                row.Read();
                int i = PxConvert.ToInt32(row["Error"]);
                row.Close();
                if (i != 0)
                    return i;
                else
                    return 0;
            }

            /// <summary>
            /// Runs the same copy into a DOC_SX_I document of type 'AR_HS'. Target lines link back
            /// through Ref_DocId/Ref_ItemId, the remainder is Qty − Qty_Inv, and ControlSN is
            /// fetched from MAS_MP for each MP_Id. New ItemIds follow source ItemId order, while
            /// ItemNos follow source ItemNo order. ItemId_PS is remapped to target ItemIds in the
            /// same way as in CreateHX_Items_From_SO.
            /// </summary>
            public static int CreateHS_Items_From_SO(long so_DocId, string so_ItemId_List, long hs_DocId)
            {
                string itemIdWhereString = string.Empty;
                // A non-empty list limits the update, the insert and the final Qty_Inv marking to
                // those source ItemIds, so unselected lines keep their remainder for a later call;
                // an empty list takes every line. Example: "4,6" adds " AND SO_I.ItemId IN ( 4,6 )
                // ".
                if (so_ItemId_List != string.Empty)
                    itemIdWhereString = " AND SO_I.ItemId IN ( " + ToSafeIdList(so_ItemId_List) + " ) ";

                string sqlCmd = @"
                BEGIN TRANSACTION 
        	
                -- AR_HS --	
                DECLARE	@HS_DocId BIGINT;	
                SET		@HS_DocId = " + hs_DocId + @"

                DECLARE	@HS_LastItemId INT;	
                DECLARE	@HS_LastItemNo INT;	

                SELECT	@HS_LastItemNo = ISNULL(MAX(ItemNo),0), @HS_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_SX_I 
                WHERE	DocId = @HS_DocId AND DocType = 'AR_HS'

                -- AR_SO --
                DECLARE	@SO_DocId BIGINT;	
                SET		@SO_DocId = " + so_DocId + @"

                DECLARE	@error INT SET @error = 0
                BEGIN TRY
                -- Update HS_I --
                UPDATE	DOC_SX_I	SET Qty = HS_I.Qty + (SO_I.Qty - SO_I.Qty_Inv)
                FROM	DOC_SX_I HS_I, DOC_AR_SO_I SO_I
                WHERE	SO_I.DocId = @SO_DocId AND HS_I.Ref_DocId = SO_I.DocId AND HS_I.Ref_ItemId = SO_I.ItemId AND
	                    HS_I.DocId = @HS_DocId AND HS_I.DocType = 'AR_HS' AND SO_I.Qty_Inv < SO_I.Qty
                        " + itemIdWhereString + @"
            	 
                -- Insert HS_I --
                INSERT	DOC_SX_I(DocId,DocType,ItemId,ItemNo,Ref_DocId,Ref_DocType,Ref_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,MP_Id_PS,ControlSN,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,DiscountStr)
                SELECT	@HS_DocId, 'AR_HS', 
		                ROW_NUMBER() OVER(ORDER BY SO_I.ItemId) + @HS_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY SO_I.ItemNo) + @HS_LastItemNo,		
		                @SO_DocId,'AR_SO',ItemId,MP_Id,BC_Id,[Description],Remark,MPType,MP_Id_PS,
                        (SELECT ControlSN FROM MAS_MP MP WHERE MP.Id = SO_I.MP_Id),
                        Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty-Qty_Inv,DiscountStr
                FROM	DOC_AR_SO_I SO_I 
                WHERE	DocId = @SO_DocId AND Qty_Inv < Qty AND 
		                (NOT EXISTS(SELECT * FROM DOC_SX_I HS_I WHERE HS_I.DocId = @HS_DocId AND HS_I.Ref_DocId = SO_I.DocId AND HS_I.Ref_ItemId = SO_I.ItemId))
                        " + itemIdWhereString + @"

                -- Update ItemId_PS --               
				UPDATE	DOC_SX_I SET ItemId_PS = P.ItemId_PS
				FROM	DOC_SX_I U,	
				(	
					SELECT	X.DocId, X.DocType, P.ItemId, X.ItemId ItemId_PS FROM DOC_SX_I X,
					(
						SELECT	I.ItemId, I.Ref_DocId, I.Ref_ItemId, SO_I.ItemId_PS
						FROM	DOC_SX_I I, DOC_AR_SO_I SO_I 
						WHERE	I.Ref_DocId = SO_I.DocId AND I.Ref_ItemId = SO_I.ItemId AND 
								I.DocId = @HS_DocId AND I.DocType = 'AR_HS'  
					)	P			
					WHERE	X.DocId = @HS_DocId AND X.DocType = 'AR_HS'  AND X.Ref_ItemId = P.ItemId_PS
				)	P	
				WHERE	P.DocId = U.DocId AND P.ItemId = U.ItemId AND P.DocType = U.DocType
    
                -- Update HS_I (DiscountAmt) --
                UPDATE	DOC_SX_I	SET	DiscountAmt = dbo.sv_GetDisc(Qty*UnitPrice, DiscountStr)
                WHERE	DocId = @HS_DocId AND DocType = 'AR_HS' AND DiscountStr IS NOT NULL
            	
                -- Update HS_I (Total) --
                UPDATE	DOC_SX_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @HS_DocId AND DocType = 'AR_HS'   
    	                  
                -- Update SO_I (Qty_Inv) --
                UPDATE	DOC_AR_SO_I	SET	Qty_Inv = Qty
                FROM    DOC_AR_SO_I SO_I
                WHERE	DocId = @SO_DocId " + itemIdWhereString + @"
                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH

                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // The result is handled the same way as in CreateSO_Items_From_QT.
                SqlDataReader row = PxBaseMas.Db.GetSqlDataReader(sqlCmd);
                if (!row.HasRows)
                {
                    row.Close();
                    return -1;
                }
                row.Read();
                int i = PxConvert.ToInt32(row["Error"]);
                row.Close();
                if (i != 0)
                    return i;
                else
                    return 0;
            }

            public static int CreateHX_Items_From_SO(long so_DocId, long hx_DocId)
            {
                string sqlCmd = @"
                BEGIN TRANSACTION 
        	
                -- AR_HX --	
                DECLARE	@HX_DocId BIGINT;	
                SET		@HX_DocId = " + hx_DocId + @"

                DECLARE	@HX_LastItemId INT;	
                DECLARE	@HX_LastItemNo INT;	

                SELECT	@HX_LastItemNo = ISNULL(MAX(ItemNo),0), @HX_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_SX_I 
                WHERE	DocId = @HX_DocId AND DocType = 'AR_HX'

                -- AR_SO --
                DECLARE	@SO_DocId BIGINT;	
                SET		@SO_DocId = " + so_DocId + @"

                DECLARE	@error INT SET @error = 0
                BEGIN TRY
                -- Update HX_I --
                UPDATE	DOC_SX_I	SET Qty = HX_I.Qty + (SO_I.Qty - SO_I.Qty_Inv)
                FROM	DOC_SX_I HX_I, DOC_AR_SO_I SO_I
                WHERE	SO_I.DocId = @SO_DocId AND HX_I.Ref_DocId = SO_I.DocId AND HX_I.Ref_ItemId = SO_I.ItemId AND
	                    HX_I.DocId = @HX_DocId AND HX_I.DocType = 'AR_HX' AND SO_I.Qty_Inv < SO_I.Qty
            	 
                -- Insert HX_I --
                INSERT	DOC_SX_I(DocId,DocType,ItemId,ItemNo,Ref_DocId,Ref_DocType,Ref_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,MP_Id_PS,ControlSN,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,DiscountStr)
                SELECT	@HX_DocId, 'AR_HX', 
		                ROW_NUMBER() OVER(ORDER BY SO_I.ItemId) + @HX_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY SO_I.ItemNo) + @HX_LastItemNo,		
		                @SO_DocId,'AR_SO',ItemId,MP_Id,BC_Id,[Description],Remark,MPType,MP_Id_PS,
                        (SELECT ControlSN FROM MAS_MP MP WHERE MP.Id = SO_I.MP_Id),
                        Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty-Qty_Inv,DiscountStr
                FROM	DOC_AR_SO_I SO_I  
                WHERE	DocId = @SO_DocId AND Qty_Inv < Qty AND 
		                (NOT EXISTS(SELECT * FROM DOC_SX_I HX_I WHERE HX_I.DocId = @HX_DocId AND HX_I.Ref_DocId = SO_I.DocId AND HX_I.Ref_ItemId = SO_I.ItemId))
             
                -- Update ItemId_PS --               
				UPDATE	DOC_SX_I SET ItemId_PS = P.ItemId_PS
				FROM	DOC_SX_I U,	
				(	
					SELECT	X.DocId, X.DocType, P.ItemId, X.ItemId ItemId_PS FROM DOC_SX_I X,
					(
						SELECT	I.ItemId, I.Ref_DocId, I.Ref_ItemId, SO_I.ItemId_PS
						FROM	DOC_SX_I I, DOC_AR_SO_I SO_I 
						WHERE	I.Ref_DocId = SO_I.DocId AND I.Ref_ItemId = SO_I.ItemId AND 
								I.DocId = @HX_DocId AND I.DocType = 'AR_HX'  
					)	P			
					WHERE	X.DocId = @HX_DocId AND X.DocType = 'AR_HX'  AND X.Ref_ItemId = P.ItemId_PS
				)	P	
				WHERE	P.DocId = U.DocId AND P.ItemId = U.ItemId AND P.DocType = U.DocType

                -- Update HX_I (DiscountAmt) --
                UPDATE	DOC_SX_I	SET	DiscountAmt = dbo.sv_GetDisc(Qty*UnitPrice, DiscountStr)
                WHERE	DocId = @HX_DocId AND DocType = 'AR_HX' AND DiscountStr IS NOT NULL
            	
                -- Update HX_I (Total) --
                UPDATE	DOC_SX_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @HX_DocId AND DocType = 'AR_HX'   
    	                  
                -- Update SO_I (Qty_Inv) --
                UPDATE	DOC_AR_SO_I	SET	Qty_Inv = Qty
                WHERE	DocId = @SO_DocId  
                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH

                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // Returns the caught SQL error number, 0 after a commit, or -1 when no row came
                // back.
                SqlDataReader row = PxBaseMas.Db.GetSqlDataReader(sqlCmd);
                if (!row.HasRows)
                {
                    row.Close();
                    return -1;
                }
                row.Read();
                int i = Elvotor.Util.PxConvert.ToInt32(row["Error"]);
                row.Close();
                if (i != 0)
                    return i;
                else
                    return 0;
            }

            /// <summary>
            /// Inserts lines into a DOC_SX_I document of type 'AR_SR' for the listed ItemIds of an
            /// 'AR_HS' source that still have Qty − Qty_Ret left. Each line gets GReturn 'True' and
            /// the remaining quantity, and DiscountAmt and Total are recomputed for the whole
            /// target. Unlike the conversions above, it neither merges into existing lines nor
            /// updates the source, so Qty_Ret stays unchanged and calling twice inserts the lines
            /// again. PxConvert.ToStringComma turns hs_ItemIds into the IN list.
            /// </summary>
            public static int CreateSR_Items_From_HS(long hs_DocId, int[] hs_ItemIds, long sr_DocId)
            {
                string sqlCmd = @"
                BEGIN TRANSACTION 
        	
                -- AR_HS --	
                DECLARE	@SR_DocId BIGINT;	
                SET		@SR_DocId = " + sr_DocId + @"

                DECLARE	@SR_LastItemId INT;	
                DECLARE	@SR_LastItemNo INT;	

                SELECT	@SR_LastItemNo = ISNULL(MAX(ItemNo),0), @SR_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_SX_I 
                WHERE	DocId = @SR_DocId AND DocType = 'AR_SR'

                -- AR_HS --
                DECLARE	@HS_DocId BIGINT;	
                SET		@HS_DocId = " + hs_DocId + @"
 
                -- Update SR_I --
                -- No Update HS_I --

                DECLARE	@error INT SET @error = 0
                BEGIN TRY
                -- Insert SR_I --
                INSERT	DOC_SX_I(DocId,DocType,ItemId,ItemNo,Ref_DocId,Ref_DocType,Ref_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,GReturn,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,DiscountStr)
                SELECT	@SR_DocId, 'AR_SR', 
		                ROW_NUMBER() OVER(ORDER BY HS_I.ItemNo) + @SR_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY HS_I.ItemNo) + @SR_LastItemNo,		
		                @HS_DocId,'AR_HS',ItemId,MP_Id,BC_Id,[Description],Remark,MPType,'True',Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty-Qty_Ret,DiscountStr
                FROM	DOC_SX_I HS_I
                WHERE	DocId = @HS_DocId AND DocType = 'AR_HS' AND ItemId IN (" + PxConvert.ToStringComma(hs_ItemIds) + @") AND
                        Qty_Ret < Qty 
             
                -- Update SR_I (DiscountAmt) --
                UPDATE	DOC_SX_I	SET	DiscountAmt = dbo.sv_GetDisc(Qty*UnitPrice, DiscountStr)
                WHERE	DocId = @SR_DocId AND DocType = 'AR_SR' AND DiscountStr IS NOT NULL
            	
                -- Update SR_I (Total) --
                UPDATE	DOC_SX_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @SR_DocId AND DocType = 'AR_SR'   
    	                   
                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH
                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // The result is handled as in the other conversions: 0 means the transaction
                // committed.
                SqlDataReader row = PxBaseMas.Db.GetSqlDataReader(sqlCmd);
                if (!row.HasRows)
                {
                    row.Close();
                    return -1;
                }
                row.Read();
                int i = Elvotor.Util.PxConvert.ToInt32(row["Error"]);
                row.Close();
                if (i != 0)
                    return i;
                else
                    return 0;
            }

            /// <summary>
            /// Works like CreateSR_Items_From_HS for an 'AR_DR' target, but each selected line is
            /// inserted with Qty 1, UnitPrice 0 and no DiscountStr, so no discount step runs. Total
            /// is then set to Qty × UnitPrice − DiscountAmt for every target line. The source is
            /// left unchanged, so repeated calls add the lines again.
            /// </summary>
            public static int CreateDR_Items_From_HS(long hs_DocId, int[] hs_ItemIds, long dr_DocId)
            {
                string sqlCmd = @"
                BEGIN TRANSACTION 
        	
                -- AR_HS --	
                DECLARE	@DR_DocId BIGINT;	
                SET		@DR_DocId = " + dr_DocId + @"

                DECLARE	@DR_LastItemId INT;	
                DECLARE	@DR_LastItemNo INT;	

                SELECT	@DR_LastItemNo = ISNULL(MAX(ItemNo),0), @DR_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_SX_I 
                WHERE	DocId = @DR_DocId AND DocType = 'AR_DR'

                -- AR_HS --
                DECLARE	@HS_DocId BIGINT;	
                SET		@HS_DocId = " + hs_DocId + @"
 
                -- Update DR_I --
                -- No Update HS_I --

                DECLARE	@error INT SET @error = 0
                BEGIN TRY
                -- Insert DR_I --
                INSERT	DOC_SX_I(DocId,DocType,ItemId,ItemNo,Ref_DocId,Ref_DocType,Ref_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,GReturn,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty)
                SELECT	@DR_DocId, 'AR_DR', 
		                ROW_NUMBER() OVER(ORDER BY HS_I.ItemNo) + @DR_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY HS_I.ItemNo) + @DR_LastItemNo,		
		                @HS_DocId,'AR_HS',ItemId,MP_Id,BC_Id,[Description],Remark,MPType,'True',Vatable,ListPrice,0,WH_Id,UM_Id,UMRatio,1
                FROM	DOC_SX_I HS_I
                WHERE	DocId = @HS_DocId AND DocType = 'AR_HS' AND ItemId IN (" + PxConvert.ToStringComma(hs_ItemIds) + @") AND
                        Qty_Ret < Qty 
             
                 -- Update DR_I (Total) --
                UPDATE	DOC_SX_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @DR_DocId AND DocType = 'AR_DR'   
    	                   
                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH
                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // Returns the caught SQL error number, 0 after a commit, or -1 when the batch
                // returned no row.
                SqlDataReader row = PxBaseMas.Db.GetSqlDataReader(sqlCmd);
                if (!row.HasRows)
                {
                    row.Close();
                    return -1;
                }
                row.Read();
                int i = Elvotor.Util.PxConvert.ToInt32(row["Error"]);
                row.Close();
                if (i != 0)
                    return i;
                else
                    return 0;
            }


        }

        
    }
}
