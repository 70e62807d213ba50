using System;
using System.Collections.Generic;
using System.Data;

using DevExpress.XtraGrid.Views.Base;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    /// <summary>
    /// Product-set lines of the customer documents (quotation, sale order, sales invoices): a set
    /// is one line of the item grid, its members are lines of the same detail table that carry
    /// the set's MP_Id and ItemId in MP_Id_PS and ItemId_PS, and are shown in the detail grid.
    /// </summary>
    internal static class PxDocItemsSet
    {
        public const string RelationName = "ProductSetItems";

        /// <summary>True for a fixed or non-fixed product set.</summary>
        public static bool IsSet(object mpType)
        {
            int t = PxConvert.ToInt32(mpType);
            return t == (int)PxBaseMas.Product.MPTypes.FixedSet || t == (int)PxBaseMas.Product.MPTypes.NonFixedSet;
        }

        /// <summary>
        /// The product type of the set whose members the view shows, or -1 when the view is the
        /// item grid itself or shows no set's members.
        /// </summary>
        public static int GetSetType(ColumnView view, ColumnView itemsView)
        {
            if (view == null || itemsView == null || view.Name == itemsView.Name)
                return -1;

            DataRow parent = null;
            if (view.IsDataRow(view.FocusedRowHandle))
            {
                DataRow row = view.GetDataRow(view.FocusedRowHandle);
                if (row != null && row.Table.DataSet != null && row.Table.DataSet.Relations.Contains(RelationName))
                    parent = row.GetParentRow(RelationName);
            }
            ColumnView parentView = view.ParentView as ColumnView;
            if (parent == null && parentView != null && parentView.IsDataRow(parentView.FocusedRowHandle))
                parent = parentView.GetDataRow(parentView.FocusedRowHandle);

            return parent == null ? -1 : PxConvert.ToInt32(parent["MPType"]);
        }

        /// <summary>
        /// The picked barcode rows that may go into the view: none into a fixed set (its members
        /// come from the product master), and no set into another set's members.
        /// </summary>
        public static DataRow[] GetValidRows(DataRow[] rows, ColumnView view, ColumnView itemsView)
        {
            if (rows == null)
                return null;

            int setType = GetSetType(view, itemsView);
            if (setType == (int)PxBaseMas.Product.MPTypes.FixedSet)
                return new DataRow[0];
            if (view == null || view.Name == itemsView.Name)
                return rows;

            List<DataRow> valid = new List<DataRow>();
            foreach (DataRow row in rows)
            {
                if (!IsSet(row["MPType"]))
                    valid.Add(row);
            }
            return valid.ToArray();
        }

        /// <summary>A new ItemId, above those of the set lines and of their members.</summary>
        public static int GetNewItemId(DataTable iTable, DataTable dTable)
        {
            int id = 0;
            foreach (DataTable table in new DataTable[] { iTable, dTable })
            {
                if (table == null) continue;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                        id = Math.Max(id, PxConvert.ToInt32(row["ItemId"]));
                }
            }
            return id + 1;
        }

        /// <summary>
        /// Joins the member lines to their set lines and shows them as the grid's detail level,
        /// once the members table has rows (a relation on an empty table is added later, on the
        /// first member row).
        /// </summary>
        public static void AddRelation(DataTable iTable, DataTable dTable, DevExpress.XtraGrid.GridControl grid, ColumnView detailView)
        {
            DataSet ds = iTable.DataSet;
            if (ds == null || dTable.Rows.Count == 0 || ds.Relations.Contains(RelationName))
                return;
            ds.Relations.Add(RelationName,
                new DataColumn[] { iTable.Columns["DocId"], iTable.Columns["MP_Id"], iTable.Columns["ItemId"] },
                new DataColumn[] { dTable.Columns["DocId"], dTable.Columns["MP_Id_PS"], dTable.Columns["ItemId_PS"] });
            grid.LevelTree.Nodes.Add(RelationName, detailView);
        }

        /// <summary>
        /// Puts the two result sets of an item query (set lines and other lines first, set members
        /// second) into one data set, keyed like the detail table.
        /// </summary>
        public static void SplitItems(DataSet ds, string tableName, out DataTable iTable, out DataTable dTable)
        {
            iTable = ds.Tables[0];
            iTable.TableName = tableName;
            dTable = ds.Tables[1];
            dTable.TableName = tableName + "_D";

            List<DataColumn> keys = new List<DataColumn>();
            List<DataColumn> dKeys = new List<DataColumn>();
            foreach (string name in new string[] { "DocId", "DocType", "ItemId" })
            {
                if (!iTable.Columns.Contains(name)) continue;
                keys.Add(iTable.Columns[name]);
                dKeys.Add(dTable.Columns[name]);
            }
            iTable.PrimaryKey = keys.ToArray();
            dTable.PrimaryKey = dKeys.ToArray();
        }

        /// <summary>
        /// Writes the members of the set on the master row again: the old member lines are
        /// deleted and one line per barcode of the set is added and saved, at the set's quantity
        /// times the member's quantity and warehouse of the set line. Members of a non-fixed set
        /// are priced at their set price; those of a fixed set carry no value of their own (the
        /// set line holds it).
        /// </summary>
        public static void CreateSetDetail(PxBaseDocAR doc, DataTable iTable, DataTable dTable, DataRow master)
        {
            string tableName = doc.DocParam.DetailTableName;
            int mpId = PxConvert.ToInt32(master["MP_Id"]);
            int itemId = PxConvert.ToInt32(master["ItemId"]);

            foreach (DataRow old in dTable.Select("MP_Id_PS = " + mpId + " AND ItemId_PS = " + itemId))
            {
                if (old.RowState != DataRowState.Added)
                {
                    PxErrorMsg err = PxBaseDoc.Data.DeleteDataRow(old, tableName);
                    if (err != null) { err.ShowError(); return; }
                }
                dTable.Rows.Remove(old);
            }

            int mpType = PxConvert.ToInt32(master["MPType"]);
            if (!IsSet(mpType))
                return;

            PxBaseMas.Product.ProductSet set = new PxBaseMas.Product.ProductSet(mpId, (PxBaseMas.Product.MPTypes)mpType);
            DataTable barcodes = PxBaseMas.Product.Barcode.GetDataTable(PxBaseMas.Product.ActiveViews.All,
                "BC.Id IN (SELECT BC_Id FROM MAS_MP_PS WHERE MP_Id = " + mpId + ")");
            decimal setQty = PxConvert.ToDecimal(master["Qty"]);

            foreach (DataRow member in set.Table.Rows)
            {
                DataRow[] found = barcodes.Select("BC_Id = " + PxConvert.ToInt32(member["BC_Id"]));
                if (found.Length == 0) continue;
                DataRow bc = found[0];

                DataRow row = dTable.NewRow();
                row["DocId"] = master["DocId"];
                if (dTable.Columns.Contains("DocType")) row["DocType"] = master["DocType"];
                row["ItemId"] = GetNewItemId(iTable, dTable);
                row["ItemNo"] = master["ItemNo"];
                row["MP_Id_PS"] = mpId;
                row["ItemId_PS"] = itemId;
                row["BC_Id"] = bc["BC_Id"];
                row["MP_Id"] = bc["MP_Id"];
                row["MPCode"] = bc["MPCode"];
                row["BCCode"] = bc["BCCode"];
                row["Description"] = bc[PxResource.Prefix + "MPName"];
                row["MPType"] = bc["MPType"];
                if (dTable.Columns.Contains("ControlSN")) row["ControlSN"] = bc["ControlSN"];
                row["Vatable"] = bc["Vatable"];
                row["UM_Id"] = bc["UM_Id"];
                row["UMRatio"] = bc["UMRatio"];
                row["WH_Id"] = master["WH_Id"];
                row["ListPrice"] = bc[PxBaseDoc.PriceX];

                decimal qty = PxConvert.ToDecimal(member["Qty"]) * setQty;
                decimal unitPrice = mpType == (int)PxBaseMas.Product.MPTypes.NonFixedSet ? PxConvert.ToDecimal(member["DiscountPrice"]) : 0;
                row["Qty"] = qty;
                row["UnitPrice"] = unitPrice;
                row["DiscountAmt"] = 0;
                row["Total"] = Math.Round(qty * unitPrice, 2);

                dTable.Rows.Add(row);
                doc.SaveItems(row, tableName, doc.DocParam);
            }
        }
    }
}
