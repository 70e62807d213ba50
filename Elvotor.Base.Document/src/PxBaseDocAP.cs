/*
 * Keeps one payable document in memory: a header row, an item table, and typed properties over the
 * header columns. It recalculates item totals, document totals, VAT and the AE amount whenever
 * these change. The HRow setter stores a private one-row copy of the supplied header, while ITable
 * keeps the caller's item table. UpdateDocTotal sums ITable into the header; SetAE_DocId and
 * SetAE_Amount clip the AE amount, post the header through SilentSave and then call
 * UpdateDocTotal. OpenDoc must run before the item-level methods, because it finds or creates the
 * document form by reflection and takes the grid view those methods read. Static helpers find open
 * list and document forms by reading their DocParam or DocId properties through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Controls;
using System.Drawing;

namespace Elvotor.Base.Document
{
    public partial class PxBaseDocAP : PxBaseDoc
    {
        /// <summary>
        /// Grid view over the item rows. Only OpenDoc sets it, from the form's "View" property. It
        /// stays null until then, so AlertNoItems, GetDefaultWH_Id, GetLastPurchasePrice and
        /// EditItemsRemark need OpenDoc to have run first.
        /// </summary>
        protected ColumnView viewItems;       

        /// <summary>
        /// Form already showing this document. OpenDoc reuses it on later calls instead of
        /// searching or creating again.
        /// </summary>
        protected Form formDoc;
        public bool Created { get; set; }
        /// <summary>
        /// Form type that OpenDoc and FindDocForm look for. OpenDoc creates it with this object as
        /// the single constructor argument, and reads public "DocId" and "View" properties from it
        /// through reflection.
        /// </summary>
        protected Type typeOfFormItem { get; set; }

        /// <summary>
        /// Header row that every header property reads and writes directly, so none of them may be
        /// used before HRow is set. It belongs to a private one-row table made by SetHRow, not to
        /// the caller's table.
        /// </summary>
        private DataRow hRow;
        /// <summary>
        /// Properties typed object pass DBNull through unchanged. The int, long, decimal and
        /// DateTime properties convert through PxConvert.
        /// </summary>
        public object FG_Id       { get { return hRow["FG_Id"];}        set { hRow["FG_Id"]        = value; } }
        public object FG_Color    { get { return hRow["FG_Color"];}     set { hRow["FG_Color"]     = value; } }
        public object FG_Name     { get { return hRow["FG_Name"];}      set { hRow["FG_Name"]      = value; } }
        public int BH_Id          { get { return PxConvert.ToInt32(hRow["BH_Id"]);}      set { hRow["BH_Id"]      = value; }}
        public int SP_Id          { get { return PxConvert.ToInt32(hRow["SP_Id"]);}      set { hRow["SP_Id"]      = value; }}
        public object SP_TaxId    { get { return hRow["SP_TaxId"];}     set { hRow["SP_TaxId"]     = value; }}
        public int SP_BranchId    { get { return PxConvert.ToInt32(hRow["SP_BranchId"]); }                        
            // Stores the id and keeps SP_BranchNo in step with it. An id of -1 clears the number
            // to DBNull. The default-branch item id leaves the current number untouched. Any other
            // id looks its number up in the supplier branch master.
            set 
            {
                hRow["SP_BranchId"] = value;
                int id = PxConvert.ToInt32(value);
                if (id == -1)
                {
                    SP_BranchNo = DBNull.Value;
                    return;
                }
                else if (id == PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)
                {
                    return;
                }
                SP_BranchNo = PxBaseMas.Supplier.Branchs.GetBranchNo(id);
            } 
        }
        public object SP_BranchNo { get { return hRow["SP_BranchNo"]; } set { hRow["SP_BranchNo"] = value; } }

        public long DocId         { get { return PxConvert.ToInt64(hRow["Id"]);}      set { hRow["Id"]         = value; } }
        public string DocNo       { get { return hRow["DocNo"].ToString();}            set { hRow["DocNo"]            = value; } }
        public DateTime DocDate   { get { return PxConvert.ToDateTime(hRow["DocDate"]);}  set { hRow["DocDate"]     = value; } }
        public int DocStatus      { get { return PxConvert.ToInt32(hRow["DocStatus"]); } set { hRow["DocStatus"] = value; } }
        public int VatType        { get { return PxConvert.ToInt32(hRow["VatType"]);}  
            // Choosing NonVat also zeroes VatRate, so a non-VAT header never keeps an old rate.
            // Other VAT types leave the rate as it is.
            set
            {
                hRow["VatType"] = value;
                if (value == (int)PxBaseMas.VatTypes.NonVat)
                {
                    VatRate = 0;
                }
            }
        }
        public decimal VatRate    { get { return PxConvert.ToDecimal(hRow["VatRate"]);} set { hRow["VatRate"]    = value; } }
        public decimal VatAmt     { get { return PxConvert.ToDecimal(hRow["VatAmt"]);} set { hRow["VatAmt"]    = value; } }
        public decimal Net        { get { return PxConvert.ToDecimal(hRow["Net"]);} set { hRow["Net"]    = value; } }

        /// <summary>
        /// Reads the column directly, so it matches the VatType property even if VatType was
        /// written straight into hRow.
        /// </summary>
        public bool IsNonVat      { get { return (PxConvert.ToInt32(hRow["VatType"]) == (int)PxBaseMas.VatTypes.NonVat);} }
        
        public DocParams DocParam { get; set; }

        /// <summary>
        /// Reading gives the raw column value. Writing runs SetAE_DocId, which also changes
        /// AE_DocNo, AE_Amount and the document totals.
        /// </summary>
        public object AE_DocId
        {
            get { return hRow["AE_DocId"]; }
            set { SetAE_DocId(value); }
        }
        public void SetAE_DocId(object value)
        {
            // DBNull.Value is a single instance, so clearing a link that is already DBNull returns
            // here without posting or recalculating.
            if (this.hRow["AE_DocId"] == value) return;

            long aeId = PxConvert.ToInt64(value);
            this.hRow["AE_DocId"] = value;

            // Unlinking clears the number, zeroes the amount, posts the header, and then falls
            // through to UpdateDocTotal.
            if (value == DBNull.Value)
            {
                hRow.BeginEdit();
                this.hRow["AE_DocNo"] = DBNull.Value;
                this.hRow["AE_Amount"] = 0;
                hRow.EndEdit();
                SilentSave(this.hRow);
            }
            else
            {                
                // A leftover amount from an earlier link is zeroed and posted before the balance
                // of the new link is read.
                if (PxConvert.ToDecimal(this.hRow["AE_Amount"]) != 0)
                {
                    this.hRow["AE_DocNo"] = DBNull.Value;
                    this.hRow["AE_Amount"] = 0;
                    SilentSave(this.hRow);
                }

                // The amount is the balance capped by the header's "Val" column. Balance 500 with
                // Val 300 gives 300. Balance 200 gives 200. A balance of zero or less drops the
                // link instead.
                decimal docNetValue = PxConvert.ToDecimal(this.hRow["Val"]);
                decimal bal = PxBaseDocAP_AE.GetBalanceValue(aeId);
                if (bal > 0)
                {
                    if (bal >= docNetValue) bal = docNetValue;

                    hRow.BeginEdit();
                    this.hRow["AE_Amount"] = bal;                    
                    hRow.EndEdit();
                }
                else
                {                    
                    hRow.BeginEdit();
                    this.hRow["AE_DocId"] = DBNull.Value;
                    this.hRow["AE_DocNo"] = DBNull.Value;
                    this.hRow["AE_Amount"] = 0;                    
                    hRow.EndEdit();
                }

                SilentSave(this.hRow);
            }

            UpdateDocTotal();
        }


        public decimal AE_Amount
        {
            get { return PxConvert.ToDecimal(hRow["AE_Amount"]); }
            set { SetAE_Amount(value); }
        }        
        /// <summary>
        /// Like SetAE_DocId, but keeps the current AE_DocId and applies a requested amount, clipped
        /// to the balance and to the document value.
        /// </summary>
        public void SetAE_Amount(object value)
        {
            if (this.hRow["AE_Amount"] == value) return;

            decimal aeAmt = PxConvert.ToDecimal(value);
            // A zero amount unlinks entirely: id, number and amount are all cleared.
            if (aeAmt == 0)
            {
                hRow.BeginEdit();
                this.hRow["AE_DocId"] = DBNull.Value;
                this.hRow["AE_DocNo"] = DBNull.Value;
                this.hRow["AE_Amount"] = 0;                
                hRow.EndEdit();
                SilentSave(this.hRow);
            }
            else
            {
                // Any stored amount is zeroed and posted before the balance is read, just as in
                // SetAE_DocId.
                if (PxConvert.ToDecimal(this.hRow["AE_Amount"]) != 0)
                {
                    this.hRow["AE_Amount"] = 0;
                    SilentSave(this.hRow);
                }

                // The cap here uses the header's "AfterDisc" column, while SetAE_DocId uses "Val".
                decimal docNetValue = PxConvert.ToDecimal(this.hRow["AfterDisc"]);
                decimal bal = PxBaseDocAP_AE.GetBalanceValue(PxConvert.ToInt64(this.hRow["AE_DocId"]));

                if (bal > 0)
                {
                    // The two caps apply in turn. Requesting 400 against a balance of 300 and an
                    // AfterDisc of 250 gives 250. Requesting 100 gives 100.
                    if (aeAmt > bal) aeAmt = bal;
                    if (aeAmt > docNetValue) aeAmt = docNetValue;
                    this.hRow["AE_Amount"] = aeAmt;
                }
                else
                {
                    this.hRow["AE_DocId"] = DBNull.Value;
                    this.hRow["AE_DocNo"] = DBNull.Value;
                    this.hRow["AE_Amount"] = 0;
                }
                SilentSave(this.hRow);
            }

            UpdateDocTotal();
        }

        /// <summary>
        /// ImportRow keeps the row's RowState, so a header loaded unchanged reads false here until
        /// a property writes to it. AcceptChanges in SaveDoc brings it back to false.
        /// </summary>
        public bool IsEdit { get { return (hRow.RowState == DataRowState.Added || hRow.RowState == DataRowState.Modified); } }


        public DataRow HRow
        {            
            get { return hRow; }
            set { SetHRow(value); }
        }
        private void SetHRow(DataRow row)
        {
            // Clone copies only the schema. ImportRow then adds a copy of the row with its values
            // and RowState, so later edits through this object leave the caller's table alone, and
            // hRow is always row 0 of its own table.
            DataTable tbl = row.Table.Clone(); // Copy table structure of the supplied row's table.
            tbl.ImportRow(row);
            hRow = tbl.Rows[0];
        }


        private DataTable iTable;
        public DataTable ITable
        {
            get { return iTable; }
            set { SetITable(value);  }
        }
        private void SetITable(DataTable value)
        {
            // Only the reference is kept: the item table is not copied, so item edits and
            // AcceptChanges act on the caller's table.
            iTable = value;
        }

        public PxBaseDocAP(int bh_id, DocParams docParam)
        {
        }

        public PxBaseDocAP(long docId)
        {
        }

        /// <summary>
        /// Must be set before ShowList or FindListForm run. The type needs a constructor taking a
        /// DocParams and a public "DocParam" property.
        /// </summary>
        public static Type TypeOfFormList { get; set; }
        /// <summary>
        /// Brings forward an open list form whose DocParam.DPCode equals dpcode, or else creates
        /// one for that code. A null mdiParent leaves the form outside any MDI container.
        /// </summary>
        public static void ShowList(Form mdiParent, string dpcode)
        {
            Type t = TypeOfFormList;
            Form[] forms = PxForm.GetExistFormInstance(t);
            Form form = null;
            for (int i = 0; i < forms.Length; i++)
            {
                System.Reflection.PropertyInfo pi = t.GetProperty("DocParam");
                DocParams docParam = (DocParams)pi.GetValue(forms[i], null);
                if (docParam.DPCode == dpcode)
                {
                    form = forms[i];
                    break;
                }
            }

            if (form == null)
            {
                form = (Form)Activator.CreateInstance(TypeOfFormList, new object[] { new DocParams(dpcode) });
            }
            if (mdiParent != null) form.MdiParent = mdiParent;
            form.Show();
            form.BringToFront();
        }

        /// <summary>
        /// Clears and rebuilds the list grid's columns. Id is kept as a hidden column, and DocNo
        /// and DocDate are both set to sort descending.
        /// </summary>
        protected static void CreateListGridColumn(ColumnView view)
        {
            view.Columns.Clear();
            GridColumn col = view.Columns.Add();
            col.FieldName = "Id";
            col.Visible = false;

            col = view.Columns.Add();
            col.FieldName = "DocNo";
            col.Tag = "%DocNo";
            col.Visible = true;
            col.Width = 120;
            col.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

            // **** Flag
            col = view.Columns.Add();
            // The flag column shows only its image in the header. It is fixed at 25 pixels, cannot
            // be resized and is not sorted.
            col.FieldName = "FG_Name";
            col.Caption = "Flags";
            col.Visible = true;
            col.Width = 25;
            col.Image = (new PxCollection()).ImageCollection12.Images["DocumentFlags"];
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.AllowSize = false;
            col.OptionsColumn.FixedWidth = true;
            col.SortOrder = DevExpress.Data.ColumnSortOrder.None;

            col = view.Columns.Add();
            col.FieldName = "DocDate";
            col.Tag = "%DocDate";
            col.Visible = true;
            col.Width = 100;
            col.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

            col = view.Columns.Add();
            col.FieldName = "SP_Company";
            col.Tag = "%Supplier";
            col.Visible = true;
            col.Width = 180;
            

            col = view.Columns.Add();
            col.FieldName = "SP_ContactName";
            col.Tag = "%ContactName";
            col.Visible = false;
            col.Width = 140;

            col = view.Columns.Add();
            col.FieldName = "Remark";
            col.Tag = "%Remark";
            col.VisibleIndex = 99;
            col.Visible = true;
            col.Width = 160;
        }               
        /// <summary>
        /// Same search as in ShowList. Returns the first open list form for dpcode, or null when
        /// none is open.
        /// </summary>
        protected static Form FindListForm(string dpcode)
        {
            Type t = TypeOfFormList;
            Form[] forms = PxForm.GetExistFormInstance(t);
            for (int i = 0; i < forms.Length; i++)
            {
                System.Reflection.PropertyInfo pi = t.GetProperty("DocParam");
                DocParams docParam = (DocParams)pi.GetValue(forms[i], null);
                if (docParam.DPCode == dpcode)
                {
                    return forms[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Matches open forms of the given type by their DocId property. The cast to long needs
        /// that property to be a long.
        /// </summary>
        protected static Form FindDocForm(long docId, Type typeOfFormItem)
        {
            Type t = typeOfFormItem;
            Form[] forms = PxForm.GetExistFormInstance(t);
            for (int i = 0; i < forms.Length; i++)
            {
                System.Reflection.PropertyInfo pi = t.GetProperty("DocId");
                long id = (long)pi.GetValue(forms[i], null);
                if (id == docId)
                {
                    return forms[i];
                }
            }
            return null;
        }
        
        /// <summary>
        /// Returns what PxBaseDoc.AlertNoItems reports for the item view. It needs viewItems, so it
        /// must run after OpenDoc.
        /// </summary>
        public bool AlertNoItems()
        {
            return PxBaseDoc.AlertNoItems(viewItems);            
        }

        /// <summary>
        /// Asks PxBaseDoc whether another user holds this branch, document type and id, using the
        /// header's current BH_Id and DocId.
        /// </summary>
        public bool IsEditingByAnotherUser()
        {
            return PxBaseDoc.IsEditingByAnotherUser(this.BH_Id, this.DocParam, this.DocId);
        }

        public bool AllowModify
        {
            // Decides whether this user may edit. If another user holds the document, a dialog
            // offers Retry/Cancel, or Abort/Retry/Ignore when the "AllowIgnoreShareDoc" setting is
            // on. Retry reads this property again, so the check repeats for as long as Retry is
            // chosen. Ignore removes the other user's hold and allows the edit. When no one holds
            // it, a document that no longer exists is refused with a message. Any other case
            // allows the edit.
            get
            {
                if (IsEditingByAnotherUser())
                {
                    string msg = PxResource.GetStringMessages("DocIsEditingByAnotherUser");
                    msg = string.Format(msg, PxBaseDoc.GetCurrentEditingUserName(this.BH_Id, this.DocParam, this.DocId));

                    DialogResult res;
                    if (PxConvert.ToBoolean(PxConfigDb.GetValue("AllowIgnoreShareDoc")))
                    {
                        res = MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        res = MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                    
                    if (res == DialogResult.Abort || res == DialogResult.Cancel) 
                    {
                        return false;
                    }
                    else if (res == DialogResult.Retry)
                    {
                        return AllowModify;
                    }
                    else if (res == DialogResult.Ignore)
                    {
                        PxBaseDoc.ShareObject.Kill(this.BH_Id, this.DocParam, this.DocId);
                        return true;
                    }
                }
                else if (!PxBaseDoc.IsExistDoc(this.DocParam, this.DocId))
                {
                    string msg = PxResource.GetStringMessages("DocIsDeletedByAnotherUser");
                    msg = string.Format(msg, PxBaseDoc.GetCurrentEditingUserName(this.BH_Id, this.DocParam, this.DocId));
                    MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;                                        
                }

                return true;
            }
        }

        /// <summary>
        /// Builds supplier text lines from the branch row when a branch is chosen, or else from the
        /// supplier row. Only the supplier path fills the mobile and email line. Each of the four
        /// appended lines ends in '\n', so Split returns five entries, the last one empty.
        /// </summary>
        public string[] GetSupplierInfoText()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            string bhName, phone, fax;
            string mobile = string.Empty, email = string.Empty;

            DataRow row;
            if (SP_BranchId != -1)
            {                
                row = PxBaseMas.Supplier.Branchs.GetDataRow(this.SP_BranchId);
                // An unknown branch id returns an empty array rather than partial text.
                if (row == null) return new string[] { };                

                bhName = row[PxResource.Prefix + "BHName"].ToString();
                if (bhName != string.Empty)
                {
                    bhName = PxString.AddRoundBracket(bhName);
                }                
                sb.Append(bhName + '\n');
            }
            else
            {
                row = PxBaseMas.Supplier.GetDataRow(this.SP_Id);
                bhName = row[PxResource.Prefix + "FullName"].ToString();
                if (bhName != string.Empty)
                {
                    bhName = PxString.AddRoundBracket(bhName);
                }
                sb.Append(row["ContactName"].ToString() + " " + bhName + '\n');

                mobile = row["Mobile"].ToString() == string.Empty ? "" : "Mobile: " + row["Mobile"].ToString();
                email = row["Email"].ToString() == string.Empty ? "" : "Email: " + row["Email"].ToString();
            }

            sb.Append(row["Addr_Row1"].ToString() + " " + row["Addr_Row2"].ToString() + " " + row["Addr_Province"].ToString() + " " + row["Addr_ZipCode"].ToString() + '\n');

            phone = row["Phone"].ToString() == string.Empty ? "" : "Tel: " + row["Phone"].ToString();
            fax = row["Fax"].ToString() == string.Empty ? "" : "Fax: " + row["Fax"].ToString();
            // Trim removes the two-space gap when only one side has a value: a phone with no fax
            // gives just "Tel: " plus the number. With neither, the line is empty.
            sb.Append((phone + "  " + fax).Trim() + '\n');
            sb.Append((mobile + "  " + email).Trim() + '\n');

            return sb.ToString().Split('\n');
        }

        public int GetDefaultWH_Id(int rowHandle)
        {
            return PxBaseDoc.GetDocItemsDefaultWH_Id(this.BH_Id, this.viewItems, rowHandle);
        }

        /// <summary>
        /// Price for the focused item: first the last price from this supplier, then the last price
        /// from any supplier, and 0 when there is neither.
        /// </summary>
        public decimal GetLastPurchasePrice()
        {
            int bc_id = PxConvert.ToInt32((viewItems.GetRowCellValue(viewItems.FocusedRowHandle, "BC_Id")));
            DataRow row = PxBaseMas.Supplier.GetLastPurchaseInfo(bc_id, this.SP_Id);
            if (row != null)
            {
                return PxConvert.ToDecimal(row["LastPrice"]);
            }
            row = PxBaseMas.Supplier.GetLastPurchaseInfo(bc_id);
            if (row != null)
            {
                return PxConvert.ToDecimal(row["LastPrice"]);
            }
            return 0;
        }


        /// <summary>
        /// Reads the open list form's "Table" property through reflection. Rows.Find needs that
        /// table to have a primary key that DocId can match.
        /// </summary>
        public void RemoveDocFromList()
        {
            Form frmList = FindListForm(this.DocParam.DPCode);
            if (frmList != null)
            {
                System.Reflection.PropertyInfo pi = frmList.GetType().GetProperty("Table");
                DataTable tbl = (DataTable)pi.GetValue(frmList, null);
                DataRow row = tbl.Rows.Find(this.DocId);
                if (row != null)
                {
                    tbl.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Edits the focused item's remark in a dialog. The value is written back only on OK, and
        /// UpdateCurrentRow commits it to the item row.
        /// </summary>
        public void EditItemsRemark()
        {
            object remark = viewItems.GetRowCellValue(viewItems.FocusedRowHandle, "Remark");
            frmDocRemark frm = new frmDocRemark(remark);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                viewItems.SetRowCellValue(viewItems.FocusedRowHandle, "Remark", frm.Remark);
                viewItems.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Posts one item row unless it is null or blank. After a successful post, AcceptChanges
        /// marks it unchanged so it is not posted again. On error the message is shown and the row
        /// keeps its pending changes.
        /// </summary>
        public virtual void SaveItems(DataRow row,DocParams docParam)
        {            
            if (row == null) return;

            string docType = docParam.DocType;

            if (!PxBaseDoc.IsBlankItem(row))
            {
                PxErrorMsg err = PxBaseDoc.Data.PostDataRow(row);
                if (err != null)
                {
                    err.ShowError();
                    return;
                }
                else
                {
                    row.AcceptChanges();
                }                
            }
        }

        public virtual bool DeleteItems(DataRow[] rows, bool showDialog)
        {            
            // Stops at the first row whose Description is not an empty string, so canNotDelete
            // ends true only when every row has an empty Description. A DBNull description does
            // not equal string.Empty and counts as filled. An empty array leaves it false.
            bool canNotDelete = false;
            foreach (DataRow row in rows)
            {
                canNotDelete = row["Description"].Equals(string.Empty);
                if (!canNotDelete) break;
            }

            if (canNotDelete) // Delete always possible
            {
                // Rows with no description are only removed from their table; nothing is deleted
                // from the database.
                foreach (DataRow row in rows)
                {                    
                    (row.Table).Rows.Remove(row);
                }
                return true;
            }

            if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
            {
                return false;
            }
            else
            {                
                // Stays true while every database delete succeeds. Only rows deleted without error
                // leave the table, and a single warning covers all failures.
                bool isMessageBoxShow = true;
                foreach (DataRow row in rows)
                {
                    if (PxBaseDoc.Data.DeleteDataRow(row) == null)
                    {
                        (row.Table).Rows.Remove(row);
                    }
                    else
                    {
                        isMessageBoxShow = false;
                    }
                }

                if (!isMessageBoxShow)
                {
                    MessageBox.Show(PxResource.GetStringMessages("CannotDelete"),
                       PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                return isMessageBoxShow;
            }
        }

        protected void RemoveBlankItems()
        {
            PxBaseDoc.RemoveBlankItems(iTable);
        }

        protected void UpdateItemNo()
        {
            PxBaseDoc.UpdateItemNo(iTable);
        }

        public void UpdateItemTotal(ColumnView view)
        {
            // Works on the focused row only. All five values are written back at the end, so the
            // row always leaves here with its discount, unit price and total in step.
            int focusedRow = view.FocusedRowHandle;
            decimal qty = PxConvert.ToDecimal(view.GetRowCellValue(focusedRow, "Qty"));
            decimal unitPrice = PxConvert.ToDecimal(view.GetRowCellValue(focusedRow, "UnitPrice"));
            string discStr = PxConvert.ToString(view.GetRowCellValue(focusedRow, "DiscountStr"));
            decimal discAmt = PxConvert.ToDecimal(view.GetRowCellValue(focusedRow, "DiscountAmt"));
            decimal total = PxConvert.ToDecimal(view.GetRowCellValue(focusedRow, "Total"));
                                    
            // An edit to Total is taken as fixed. It clears the discount and works back to a unit
            // price to 4 places: a Total of 100 over a Qty of 3 gives 33.3333. A Qty of zero
            // keeps the unit price.
            if (view.FocusedColumn.FieldName == "Total")
            {
                discStr = "";
                discAmt = 0;
                unitPrice = qty == 0 ? unitPrice : decimal.Round(total / qty, 4);
            }
            else
            {
                // An edit to any other column recomputes the discount on the gross amount and
                // rounds the total to 2 places. Qty 3 at 10.00 with no discount string gives a
                // discount of 0 and a total of 30.00.
                discAmt = (discStr == "") ? 0 : PxDiscount.GetDiscountValue((qty * unitPrice), discStr);
                total = decimal.Round((qty * unitPrice) - discAmt, 2);
            }
              
            view.SetRowCellValue(focusedRow, "Qty", qty);
            view.SetRowCellValue(focusedRow, "UnitPrice", unitPrice);            
            view.SetRowCellValue(focusedRow, "DiscountStr", discStr);
            view.SetRowCellValue(focusedRow, "DiscountAmt", discAmt);
            view.SetRowCellValue(focusedRow, "Total", total);
        }

        public virtual void UpdateDocTotal()
        {
            decimal qty = 0;
            decimal sumTotal = 0;
            decimal sumTotal_Vat = 0;
            decimal sumTotal_NonVat = 0;

            string discStr = hRow.Table.Columns.IndexOf("DiscountStr") != -1  ? hRow["DiscountStr"].ToString() : "";
            decimal discAmt = 0;
            decimal discAmt_Vat = 0;

            decimal afterDisc = 0;            
            decimal val_AfterDisc = 0;            

            decimal total = 0;
            decimal total_Vat = 0;
            decimal val = 0;

            decimal vatAmt = 0;
            decimal net = 0;
            decimal aeAmt = hRow.Table.Columns.IndexOf("AE_Amount") != -1 ? PxConvert.ToDecimal(hRow["AE_Amount"]) : 0;

            PxBaseMas.VatTypes vatType = (PxBaseMas.VatTypes)PxConvert.ToInt32(hRow["VatType"]);
            decimal vatRate = 0;
            // A NonVat document uses a rate of 0 whatever VatRate holds.
            if (vatType != PxBaseMas.VatTypes.NonVat)
            {
                vatRate = PxConvert.ToDecimal(hRow["VatRate"]);
            }

            decimal oldAE_Val = aeAmt;
            // For Inclusive VAT the AE amount is grossed up by the rate before it is deducted: 100
            // at 7 percent gives 107. Other VAT types deduct it as it stands.
            decimal docNetValue = vatType == PxBaseMas.VatTypes.Inclusive ? oldAE_Val + ((vatRate * oldAE_Val) / 100) : oldAE_Val;

            foreach (DataRow row in iTable.Rows)
            {
                qty += PxConvert.ToDecimal(row["Qty"]);
                sumTotal += PxConvert.ToDecimal(row["Total"]);
                // Vatable is compared with true and false exactly, so a row whose Vatable is
                // DBNull counts in sumTotal but in neither the vatable nor the non-vatable sum.
                sumTotal_Vat += row["Vatable"].Equals(true) ? PxConvert.ToDecimal(row["Total"]) : 0;
                sumTotal_NonVat += row["Vatable"].Equals(false) ? PxConvert.ToDecimal(row["Total"]) : 0;                
            }

            // The document discount is shared out in proportion: a subtotal of 1200 with 1000
            // vatable and a discount of 120 gives a vatable discount of 100. A subtotal of zero or
            // less leaves the vatable share at 0.
            discAmt = PxDiscount.GetDiscountValue(sumTotal, discStr);
            if (sumTotal > 0)
            {
                discAmt_Vat = sumTotal_Vat * (discAmt / sumTotal);
            }

            afterDisc = sumTotal - discAmt;
            // Val_AfterDisc takes away only the non-vatable share of discAmt after
            // GetVal has worked on the vatable part.
            val_AfterDisc = PxConvert.GetVal(sumTotal_Vat - discAmt_Vat, (int)vatType, vatRate) + sumTotal_NonVat - (discAmt - discAmt_Vat);
            
            // The AE deduction comes off both the overall and the vatable total, so VAT is worked
            // out on what is left after it.
            total = sumTotal - discAmt - docNetValue;
            total_Vat = sumTotal_Vat - discAmt_Vat - docNetValue;
            vatAmt = PxConvert.GetVat(total_Vat, (int)vatType, vatRate);
            // Inclusive totals already hold the VAT, so Net equals the total. Otherwise the VAT is
            // added. Val is always Net less the VAT.
            net = (vatType == PxBaseMas.VatTypes.Inclusive ? total : total + vatAmt);
            val = net - vatAmt;

            // BeginEdit and EndEdit put all twelve header writes into one edit of the row.
            hRow.BeginEdit();
            
            PxBaseDoc.SetColumnValue(hRow, "Qty",               qty);
            PxBaseDoc.SetColumnValue(hRow, "Subtotal",          sumTotal);
            PxBaseDoc.SetColumnValue(hRow, "SubTotal_Vat",      sumTotal_Vat);            
            PxBaseDoc.SetColumnValue(hRow, "DiscountAmt",       discAmt);
            PxBaseDoc.SetColumnValue(hRow, "DiscountAmt_Vat",   discAmt_Vat);

            PxBaseDoc.SetColumnValue(hRow, "AfterDisc",         afterDisc);
            PxBaseDoc.SetColumnValue(hRow, "Val_AfterDisc",     val_AfterDisc);

            PxBaseDoc.SetColumnValue(hRow, "Total",             total);
            PxBaseDoc.SetColumnValue(hRow, "Total_Vat",         total_Vat);
            PxBaseDoc.SetColumnValue(hRow, "VatAmt",            vatAmt);            
            PxBaseDoc.SetColumnValue(hRow, "Net",               net);
            PxBaseDoc.SetColumnValue(hRow, "Val",               val);

            hRow.EndEdit();
        }

        public void OpenDoc()
        {
            string docType = this.DocParam.DocType;
            if (!PxBaseDoc.CanRead(docType))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (formDoc != null)
            {                
                formDoc.Show();
                formDoc.BringToFront();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                Form frm = FindDocForm(this.DocId, this.typeOfFormItem);
                if (frm != null)
                {                    
                    frm.Show();
                    frm.BringToFront();
                    formDoc = frm;
                }
                else
                {
                    Form docForm = (Form)Activator.CreateInstance(this.typeOfFormItem, new object[] { this });                    
                    docForm.Show();
                    formDoc = docForm;
                }

                Cursor.Current = Cursors.Default;
                
            }

            // viewItems is read again from the form every time, including when the form was
            // reused.
            System.Reflection.PropertyInfo pi = formDoc.GetType().GetProperty("View");
            viewItems = (ColumnView)pi.GetValue(formDoc, null);
        }

        public virtual bool SaveDoc()
        {                                    
            RemoveBlankItems();            
            UpdateItemNo();

            PxErrorMsg err = PxBaseDoc.Data.PostDataRow(HRow);
            if (err != null)
            {
                err.ShowError();                
                return false;
            }
            PxBaseDoc.Data.PostDataTable(ITable, true, false);

            HRow.AcceptChanges();
            ITable.AcceptChanges();

            PxBaseDoc.ShareObject.Release(this.BH_Id, this.DocParam, this.DocId);

            return true;
        }

        public virtual bool DeleteDoc()
        {            
            PxErrorMsg err = PxBaseDoc.Data.DeleteDataRow(HRow);
            if (err != null)
            {
                err.ShowError();                
                return false;
            }

            int bhId = PxConvert.ToInt32(HRow["BH_Id"]);

            PxBaseDoc.ShareObject.Release(bhId, this.DocParam, this.DocId);
                        
            this.RemoveDocFromList();

            return true;
        }

        protected static bool SilentSave(DataRow row)
        {
            DataTable tbl = row.Table.Copy();
            DataRow r = tbl.Rows[row.Table.Rows.IndexOf(row)];
            PxErrorMsg err = PxBaseDoc.Data.PostDataRow(r);
            if (err != null)
            {
                err.ShowError();
                return false;
            }
            else
            {
                return true;
            }
        }
                
        public static void SetSupplierInfo_AppearanceItemCaption(DevExpress.XtraLayout.LayoutControlItem lci_SupplierInfo, bool readOnly)
        {                        
            if (readOnly)
            {
                lci_SupplierInfo.AppearanceItemCaption.Font = new Font(lci_SupplierInfo.Parent.AppearanceItemCaption.Font, FontStyle.Regular);
                lci_SupplierInfo.AppearanceItemCaption.ForeColor = lci_SupplierInfo.Parent.AppearanceItemCaption.ForeColor;
            }
            else
            {
                lci_SupplierInfo.AppearanceItemCaption.Font = new Font(lci_SupplierInfo.Parent.AppearanceItemCaption.Font, FontStyle.Underline);
                lci_SupplierInfo.AppearanceItemCaption.ForeColor = Color.DarkBlue;
            }
        }                
    }
}
