/*
 * Keeps one document as a private one-row copy of its header plus a table of item rows, and ties
 * it to list and document windows that it finds or creates through reflection. The static helpers
 * match open list forms by DocParam.DPCode and open document forms by DocId. OpenDoc shows the
 * document form and takes its item grid view, and the item helpers that follow depend on that
 * view. Header edits go through properties backed by hRow, and item quantities and totals are
 * summed back into the header. SaveDoc posts the header before the items and then releases the
 * share lock; DeleteDoc deletes the header, releases the lock and drops the document's row from an
 * open list form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Reflection;

using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Resource;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace Elvotor.Base.Document
{
    public class PxBaseDocST : PxBaseDoc
    {
        /// <summary>
        /// Item grid of the open document form, taken from its "View" property in OpenDoc; it stays
        /// null until OpenDoc has run, and AlertNoItems, GetDefaultWH_Id, GetDefaultWH_Id_TR and
        /// EditItemsRemark all read it.
        /// </summary>
        protected ColumnView viewItems;
        /// <summary>
        /// Document window shown for this instance; OpenDoc reuses it instead of searching or
        /// creating a form again.
        /// </summary>
        protected Form formDoc;

        #region InstanceVariable

        /// <summary>
        /// Header row living in its own cloned one-row table (see SetHRow), so edits here do not
        /// touch the row in the table it came from.
        /// </summary>
        private DataRow hRow;
        /// <summary>
        /// Item rows of the document; it is stored as given, not copied, and it is the table that
        /// SaveDoc posts and UpdateDocQtyTotal sums.
        /// </summary>
        private DataTable iTable;

        #endregion

        #region TypeOfForm
        /// <summary>
        /// Static and so shared by every document of this class; it must be set before ShowList or
        /// FindListForm, and the type needs a DocParam property and a constructor taking a
        /// DocParams.
        /// </summary>
        public static Type TypeOfFormList { get; set; }
        #endregion

        #region Construct

        public bool Created { get; set; }

        /// <summary>
        /// Form type for a single document; OpenDoc constructs it with this instance as the only
        /// argument, and FindDocForm reads its Int64 DocId property.
        /// </summary>
        protected Type typeOfFormItem { get; set; }

        public PxBaseDocST(int bh_id, DocParams docParam)
        {
        }

        public PxBaseDocST(Int64 docId)
        {
        }

        #region ShowList, CreateListGridColumn, FindListForm, FindDocForm
        /// <summary>
        /// Reuses the first open list form whose DocParam.DPCode equals dpcode and creates one only
        /// when none matches, so each code gets a single list window. A null mdiParent leaves the
        /// form's MDI parent unchanged.
        /// </summary>
        public static void ShowList(Form mdiParent, String dpcode)
        {
            Type type = TypeOfFormList;
            Form[] frms = PxForm.GetExistFormInstance(type);
            Form frmList = null;
            for (int i = 0; i < frms.Length; i++)
            {
                PropertyInfo p = type.GetProperty("DocParam");
                DocParams docParam = (DocParams)p.GetValue(frms[i], null);
                if (docParam.DPCode == dpcode)
                {
                    frmList = frms[i];
                    break;
                }
            }
            if (frmList == null)
            {
                frmList = (Form)Activator.CreateInstance(TypeOfFormList,
                    new object[] { new DocParams(dpcode) });
            }
            if (mdiParent != null)
            {
                frmList.MdiParent = mdiParent;
            }
            frmList.Show();
            frmList.BringToFront();
        }

        protected static void CreateListGridColumn(ColumnView view)
        {
            // Create Columns
            view.Columns.Clear();

            // Hidden key column that keeps each row's Id available to the grid.
            GridColumn col = view.Columns.Add();
            col.FieldName = "Id";
            col.Visible = false;

            col = view.Columns.Add();
            col.FieldName = "DocNo";
            col.Tag = "%DocNo";
            col.Visible = true;
            col.Width = 120;
            // DocNo and DocDate are both set to sort descending, so the list opens with the
            // highest values first.
            col.SortOrder = ColumnSortOrder.Descending;

            col = view.Columns.Add();
            col.FieldName = "FG_Name";
            col.Caption = "Flags";
            col.Visible = true;
            col.Width = 25;
            // Narrow, fixed-width column that shows an icon instead of a caption.
            col.Image = new PxCollection().ImageCollection12.Images["DocumentFlags"];
            col.OptionsColumn.ShowCaption = false;
            col.OptionsColumn.AllowSize = false;
            col.OptionsColumn.FixedWidth = true;
            col.SortOrder = ColumnSortOrder.None;

            col = view.Columns.Add();
            col.FieldName = "DocDate";
            col.Tag = "%DocDate";
            col.Visible = true;
            col.Width = 100;
            col.SortOrder = ColumnSortOrder.Descending;

            col = view.Columns.Add();
            col.FieldName = "Remark";
            col.Tag = "%Remark";
            // A high VisibleIndex puts Remark after the other visible columns.
            col.VisibleIndex = 99;
            col.Visible = true;
            col.Width = 160;
        }

        /// <summary>
        /// Same DPCode match as ShowList, but it returns null instead of creating a form.
        /// </summary>
        protected static Form FindListForm(String dpcode)
        {
            Type type = TypeOfFormList;
            Form[] frms = PxForm.GetExistFormInstance(type);
            for (int i = 0; i < frms.Length; i++)
            {
                PropertyInfo p = type.GetProperty("DocParam");
                DocParams docParam = (DocParams)p.GetValue(frms[i], null);
                if (docParam.DPCode == dpcode)
                {
                    return frms[i];
                }
            }
            return null;
        }

        protected static Form FindDocForm(Int64 docId, Type typeOfFormItem)
        {
            Type type = typeOfFormItem;
            Form[] frms = PxForm.GetExistFormInstance(type);
            for (int i = 0; i < frms.Length; i++)
            {
                // The property is cast to Int64, so the form type must expose DocId as Int64 or
                // the cast throws.
                PropertyInfo p = type.GetProperty("DocId");
                Int64 docid = (Int64)p.GetValue(frms[i], null);
                if (docid == docId)
                {
                    return frms[i];
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Posts a copy of the row, found in a copied table at the same index as the original, so
        /// the caller's row and its row state stay as they were. It shows the error and returns
        /// false when Data.PostDataRow returns a message, and returns true otherwise.
        /// </summary>
        protected static bool SilentSave(DataRow row)
        {
            DataTable table = row.Table.Copy();
            DataRow tableRow = table.Rows[row.Table.Rows.IndexOf(row)];
            PxErrorMsg msg = Data.PostDataRow(tableRow);
            if (msg != null)
            {
                msg.ShowError();
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The FG_ properties pass the stored value through as object, so DBNull reaches callers
        /// unchanged, while the typed properties below convert through the ToInt32, ToInt64 and
        /// ToDateTime helpers. Every accessor needs HRow to be set first.
        /// </summary>
        public object FG_Id
        {
            get
            {
                return hRow["FG_Id"];
            }
            set
            {
                hRow["FG_Id"] = value;
            }
        }

        public object FG_Color
        {
            get
            {
                return hRow["FG_Color"];
            }
            set
            {
                hRow["FG_Color"] = value;
            }
        }

        public object FG_Name
        {
            get
            {
                return hRow["FG_Name"];
            }
            set
            {
                hRow["FG_Name"] = value;
            }
        }


        public int BH_Id
        {
            get
            {
                return hRow["BH_Id"].ToInt32();
            }
            set
            {
                hRow["BH_Id"] = value;
            }
        }

        public int BH_Id_TR
        {
            get
            {
                return hRow["BH_Id_TR"].ToInt32();
            }
            set
            {
                hRow["BH_Id_TR"] = value;
            }
        }

        public Int64 DocId
        {
            get
            {
                // The header's Id column is the document key used by FindDocForm, the share-lock
                // calls and RemoveDocFromList.
                return hRow["Id"].ToInt64();
            }
            set
            {
                hRow["Id"] = value;
            }
        }

        public String DocNo
        {
            get
            {
                return hRow["DocNo"].ToString();
            }
            set
            {
                hRow["DocNo"] = value;
            }
        }

        public DateTime DocDate
        {
            get
            {
                return hRow["DocDate"].ToDateTime();
            }
            set
            {
                hRow["DocDate"] = value;
            }
        }

        public DateTime DocDate_TR
        {
            get
            {
                return hRow["DocDate_TR"].ToDateTime();
            }
            set
            {
                hRow["DocDate_TR"] = value;
            }
        }

        public int DocStatus
        {
            get
            {
                return hRow["DocStatus"].ToInt32();
            }
            set
            {
                hRow["DocStatus"] = value;
            }
        }

        public int DocStatus_TR
        {
            get
            {
                return hRow["DocStatus_TR"].ToInt32();
            }
            set
            {
                hRow["DocStatus_TR"] = value;
            }
        }

        public DocParams DocParam { get; set; }
        #endregion

        #region Edit/View State

        /// <summary>
        /// Added means the row was never posted and Modified means there are unposted changes;
        /// after SaveDoc calls AcceptChanges this turns false again.
        /// </summary>
        public bool IsEdit
        {
            get
            {
                return HRow.RowState == DataRowState.Added || HRow.RowState == DataRowState.Modified;
            }
        }

        #endregion

        #region hRow
        public DataRow HRow
        {
            get
            {
                return hRow;
            }
            set
            {
                SetHRow(value);
            }
        }

        private void SetHRow(DataRow row)
        {
            // ImportRow copies the row together with its current values and RowState into an empty
            // clone of the schema, so the single row of that clone becomes the working header,
            // detached from the source table.
            DataTable table = row.Table.Clone();
            table.ImportRow(row);
            hRow = table.Rows[0];
        }
        #endregion

        #region iTable
        public DataTable ITable
        {
            get
            {
                return iTable;
            }
            set
            {
                SetITable(value);
            }
        }

        private void SetITable(DataTable value)
        {
            iTable = value;
        }
        #endregion

        #region Alert
        /// <summary>
        /// Delegates to the base check using the item grid taken by OpenDoc.
        /// </summary>
        public bool AlertNoItems()
        {
            return AlertNoItems(viewItems);
        }
        #endregion

        #region AllowModify
        /// <summary>
        /// Checks the share record for this BH_Id, DocParam and DocId.
        /// </summary>
        public bool IsEditingByAnotherUser()
        {
            return IsEditingByAnotherUser(BH_Id, DocParam, DocId);
        }

        /// <summary>
        /// When another user holds the document, the user gets Abort/Retry/Ignore if the
        /// AllowIgnoreShareDoc config value converts to true, and Retry/Cancel otherwise. Abort or
        /// Cancel returns false. Retry evaluates the property again, so the dialog repeats while
        /// the other user still holds the document. Ignore kills the other user's share entry and
        /// grants access. Any other result falls through to the final true. If nobody else holds
        /// the document, it must still exist, or the user is told it was deleted and false is
        /// returned.
        /// </summary>
        public bool AllowModify
        {
            get
            {
                if (IsEditingByAnotherUser())
                {
                    String msg = String.Format(PxResource.GetStringMessages("DocIsEditingByAnotherUser"),
                        GetCurrentEditingUserName(BH_Id, DocParam, DocId));
                    DialogResult result;
                    if (PxConvert.ToBoolean(PxConfigDb.GetValue("AllowIgnoreShareDoc")))
                    {
                        result = MessageBox.Show(msg, PxShare.ApplicationName,
                            MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        result = MessageBox.Show(msg, PxShare.ApplicationName,
                            MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                    if (result == DialogResult.Abort || result == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (result == DialogResult.Retry)
                    {
                        return AllowModify;
                    }
                    else if (result == DialogResult.Ignore)
                    {
                        ShareObject.Kill(BH_Id, DocParam, DocId);
                        return true;
                    }
                }
                else if (!IsExistDoc(DocParam, DocId))
                {
                    String msg = String.Format(PxResource.GetStringMessages("DocIsDeletedByAnotherUser"),
                        GetCurrentEditingUserName(BH_Id, DocParam, DocId));
                    MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Looks up the default warehouse for the given grid row through the base helper using
        /// BH_Id; the _TR variant below uses BH_Id_TR instead.
        /// </summary>
        public int GetDefaultWH_Id(int rowHandle)
        {
            return GetDocItemsDefaultWH_Id(BH_Id, viewItems, rowHandle);
        }


        public int GetDefaultWH_Id_TR(int rowHandle)
        {
            return GetDocItemsDefaultWH_Id_TR(BH_Id_TR, viewItems, rowHandle);
        }

        #region RemoveDocFromList
        /// <summary>
        /// Takes the list form's "Table" property and removes the row whose key equals DocId.
        /// Rows.Find needs that table to have a primary key, and nothing happens when no list form
        /// for this DPCode is open or the row is absent.
        /// </summary>
        public void RemoveDocFromList()
        {
            Form frmList = FindListForm(DocParam.DPCode);
            if (frmList != null)
            {
                PropertyInfo p = frmList.GetType().GetProperty("Table");
                DataTable table = (DataTable)p.GetValue(frmList, null);
                DataRow row = table.Rows.Find(DocId);
                if (row != null)
                {
                    table.Rows.Remove(row);
                }
            }
        }
        #endregion

        #region EditItemsRemark
        /// <summary>
        /// Edits the focused item's Remark in a modal dialog and writes the result back only when
        /// the dialog closes with OK, so Cancel leaves the cell untouched.
        /// </summary>
        public void EditItemsRemark()
        {
            Object remark = viewItems.GetRowCellValue(viewItems.FocusedRowHandle, "Remark");
            frmDocRemark frm = new frmDocRemark(remark);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                viewItems.SetRowCellValue(viewItems.FocusedRowHandle, "Remark", frm.Remark);
            }
        }
        #endregion

        #region SaveItems
        /// <summary>
        /// Null rows and rows that IsBlankItem reports as blank are skipped. On a post error the
        /// message is shown and the row keeps its pending changes. On success AcceptChanges marks
        /// the row as unchanged, so it is not treated as pending again.
        /// </summary>
        public virtual void SaveItems(DataRow row, DocParams docParam)
        {
            if (row == null) { return; }

            String type = docParam.DocType;
            if (!IsBlankItem(row))
            {
                PxErrorMsg msg = Data.PostDataRow(row);
                if (msg != null)
                {
                    msg.ShowError();
                    return;
                }
                row.AcceptChanges();
            }
        }

        /// <summary>
        /// Same as the overload above, but posts under the given table name with false as the third
        /// argument of Data.PostDataRow.
        /// </summary>
        public virtual void SaveItems(DataRow row, string tableName, DocParams docParam)
        {
            if (row == null) { return; }

            String type = docParam.DocType;
            if (!IsBlankItem(row))
            {
                PxErrorMsg msg = Data.PostDataRow(row, tableName, false);
                if (msg != null)
                {
                    msg.ShowError();
                    return;
                }
                row.AcceptChanges();
            }
        }
        #endregion

        #region DeleteItems
        /// <summary>
        /// If every row's Description is an empty string, the rows are only removed locally, with
        /// no database delete and no confirmation, and true is returned. An empty array leaves
        /// isEmpty false and goes on to the confirmation. Otherwise each row is deleted through
        /// Data and removed locally only when the delete returns no message. The method returns
        /// true when every delete succeeded; one failure makes it return false and show the
        /// "CannotDelete" message once.
        /// </summary>
        public virtual bool DeleteItems(DataRow[] rows, Boolean showDialog)
        {
            Boolean isEmpty = false;

            foreach (DataRow row in rows)
            {
                // A DBNull Description does not equal String.Empty, so such a row counts as
                // non-empty.
                isEmpty = row["Description"].Equals(String.Empty);
                if (!isEmpty)
                {
                    break;
                }
            }

            if (isEmpty)
            {
                foreach (DataRow row in rows)
                {
                    row.Table.Rows.Remove(row);
                }
                return true;
            }

            if (showDialog &&
                PxForm.ConfirmDelete() != DialogResult.Yes)
            {
                return false;
            }

            Boolean hasError = true;
            foreach (DataRow row in rows)
            {
                if (Data.DeleteDataRow(row) == null)
                {
                    row.Table.Rows.Remove(row);
                }
                else
                {
                    hasError = false;
                }
            }

            if (!hasError)
            {
                MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return hasError;
        }

        public virtual bool DeleteItems(DataRow[] rows, string tableName, Boolean showDialog)
        {
            Boolean isEmpty = false;

            foreach (DataRow row in rows)
            {
                isEmpty = row["Description"].Equals(String.Empty);
                if (!isEmpty)
                {
                    break;
                }
            }

            if (isEmpty)
            {
                foreach (DataRow row in rows)
                {
                    row.Table.Rows.Remove(row);
                }
                return true;
            }

            if (showDialog &&
                PxForm.ConfirmDelete() != DialogResult.Yes)
            {
                return false;
            }

            Boolean hasError = true;
            foreach (DataRow row in rows)
            {
                // Child rows are deleted before their master row, through the overload's shared
                // rules described above.
                RemoveDetailRowsWhenExists(row);

                if (Data.DeleteDataRow(row, tableName) == null)
                {
                    row.Table.Rows.Remove(row);
                }
                else
                {
                    hasError = false;
                }
            }

            if (!hasError)
            {
                MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return hasError;
        }

        /// <summary>
        /// Uses only the first relation of the row's DataSet. Each child row is deleted with the
        /// master table's name and removed locally only when Data returns no error message. Nothing
        /// happens when the table has no DataSet or the DataSet has no relations.
        /// </summary>
        public void RemoveDetailRowsWhenExists(DataRow masterRow)
        {
            if (masterRow.Table.DataSet != null &&
                masterRow.Table.DataSet.Relations.Count > 0)
            {
                DataRelation relation = masterRow.Table.DataSet.Relations[0];
                DataRow[] detailRows = masterRow.GetChildRows(relation);

                String tableName = masterRow.Table.TableName;
                foreach (DataRow detailRow in detailRows)
                {
                    if (Data.DeleteDataRow(detailRow, tableName) == null)
                    {
                        detailRow.Table.Rows.Remove(detailRow);
                    }
                }
            }
        }
        #endregion

        protected void RemoveBlankItems()
        {
            RemoveBlankItems(iTable);
        }

        protected void UpdateItemNo()
        {
            UpdateItemNo(iTable);
        }

        /// <summary>
        /// Total for the focused row is Qty × UnitPrice, for example 3 × 2.50 = 7.50, written back
        /// into the same focused row.
        /// </summary>
        public virtual void UpdateItemTotal(ColumnView view)
        {
            int handle = view.FocusedRowHandle;
            Decimal qty =
                PxConvert.ToDecimal(view.GetRowCellValue(handle, "Qty"));
            Decimal unitPrice =
                PxConvert.ToDecimal(view.GetRowCellValue(handle, "UnitPrice"));
            Decimal total = qty * unitPrice;
            view.SetRowCellValue(view.FocusedRowHandle, "Total", total);
        }

        #region UpdateDocQtyTotal
        /// <summary>
        /// Sums Qty over all item rows, and Total only when the items table has that column, then
        /// writes the sums into the header; for example, items with Qty 2 and 5 and Total 10 and 25
        /// give a header Qty of 7 and a Total of 35. BeginEdit and EndEdit group both header writes
        /// into one edit.
        /// </summary>
        public virtual void UpdateDocQtyTotal()
        {
            Decimal sumQty = 0;
            Decimal sumTotal = 0;
            Boolean hasTotal =
                (iTable.Columns.IndexOf("Total") != -1);
            foreach (DataRow row in iTable.Rows)
            {
                sumQty += PxConvert.ToDecimal(row["Qty"]);
                if (hasTotal)
                {
                    sumTotal += PxConvert.ToDecimal(row["Total"]);
                }
            }

            hRow.BeginEdit();
            SetColumnValue(hRow, "Qty", sumQty);
            if (hasTotal)
            {
                SetColumnValue(hRow, "Total", sumTotal);
            }
            hRow.EndEdit();
        }
        #endregion

        #region OpenDoc
        /// <summary>
        /// Without read permission for the document type it alerts and returns before any form is
        /// shown. Otherwise it prefers the form already held, then an open form with the same
        /// DocId, and only then constructs a new form of typeOfFormItem. In every path the form's
        /// "View" property becomes viewItems, so the item helpers work only after this call.
        /// </summary>
        public void OpenDoc()
        {
            String docType = DocParam.DocType;
            if (!CanRead(docType))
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

                Form frm = FindDocForm(this.DocId, typeOfFormItem);
                if (frm != null)
                {
                    frm.Show();
                    frm.BringToFront();
                    formDoc = frm;
                }
                else
                {
                    formDoc = (Form)Activator.CreateInstance(typeOfFormItem,
                        new object[] { this });
                    formDoc.Show();
                }

                Cursor.Current = Cursors.Default;
            }

            PropertyInfo p = formDoc.GetType().GetProperty("View");
            viewItems = (ColumnView)p.GetValue(formDoc, null);
        }
        #endregion

        #region SaveDoc
        /// <summary>
        /// Blank items are removed and items renumbered before posting. If the header post fails,
        /// the method returns false before any items are posted, and the share lock stays held.
        /// After posting, both the header and the items accept their changes, so IsEdit turns
        /// false, and the share lock is released.
        /// </summary>
        public virtual Boolean SaveDoc()
        {
            RemoveBlankItems();
            UpdateItemNo();

            PxErrorMsg msg = Data.PostDataRow(HRow);
            if (msg != null)
            {
                msg.ShowError();
                return false;
            }

            Data.PostDataTable(ITable, true, false);

            HRow.AcceptChanges();
            ITable.AcceptChanges();

            ShareObject.Release(BH_Id, DocParam, DocId);
            return true;
        }
        #endregion

        #region DeleteDoc
        /// <summary>
        /// If the header delete returns a message, it is shown and the share lock and list form are
        /// left as they were. On success the share lock is released, using BH_Id read from the
        /// header row, and the document's row is removed from any open list form.
        /// </summary>
        public virtual Boolean DeleteDoc()
        {
            PxErrorMsg mesg = Data.DeleteDataRow(HRow);
            if (mesg != null)
            {
                mesg.ShowError();
                return false;
            }
            else
            {
                Int32 tmpBH_Id = PxConvert.ToInt32(HRow["BH_Id"]);
                ShareObject.Release(tmpBH_Id, DocParam, DocId);
                RemoveDocFromList();
                return true;
            }
        }
        #endregion

        public class Converter
        {
        }
    }
}
