/*
 * Keeps the line items of one point-of-sale transaction in an in-memory DataTable shaped like
 * POS_PI plus display columns, with a second table holding the serial numbers entered for those
 * items. NewItem builds a row from a product/barcode master row: it stamps the transaction key,
 * picks the name and price, and for sales checks stock and looks up a promotion discount. It then
 * computes the line total and asks the owning transaction to refresh. UpdateItemTotal derives each
 * line's Total from quantity, price and discount string, and UpdateItemNet later spreads the
 * header discount over the lines and strips inclusive VAT into Val. Events tell listeners when
 * items are loaded, cleared, added or re-totalled. SerialNoPosting writes the serial rows and
 * checks serial counts against quantities before posting serials to accounts.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Resource;
using Microsoft.PointOfService;
using Elvotor.Base.Stock;

namespace Elvotor.Base.POS
{
	public partial class PxBasePOS
	{
        #region BasePosItems

        public partial class BasePosItems
        {
            /// <summary>
            /// db is used for direct readers (pictures, remembered prices); data loads tables and
            /// copies rows. Both come from the transaction passed to the constructor.
            /// </summary>
            PxDb db;
            PxData data;
            
            BasePosTran tran;
            /// <summary>
            /// dtPI holds the live item rows. dtPI_Backup is only assigned by Backup, so Restore
            /// needs Backup to have run first.
            /// </summary>
            DataTable dtPI;
            DataTable dtPI_Backup;

            /// <summary>
            /// One row per serial number, tied to an item through ItemNo. The Message column is an
            /// extra empty text column added by the query.
            /// </summary>
            DataTable dtSN;

            #region Event Declaration

            public event ItemsEventHandler ItemsLoad;
		    public event ItemsEventHandler ItemsClear;
            /// <summary>
            /// ItemsNewItemData is raised before the new row is totalled and added, so handlers can
            /// still change its data. ItemsNewItem is raised after the row is in the table.
            /// </summary>
            public event ItemsNewItemEventHandler ItemsNewItemData;
		    public event ItemsNewItemEventHandler ItemsNewItem;
            public event ItemsEventHandler ItemsVoid;
		    public event ItemsUpdateTotalEventHandler ItemsUpdateTotal;

            public delegate void ItemsEventHandler(object sender, ItemsEventArgs e);
            public delegate void ItemsNewItemEventHandler(object sender, ItemsNewItemEventArgs e);
            public delegate void ItemsUpdateTotalEventHandler(object sender, ItemsUpdateTotalEventArgs e);
            public class ItemsEventArgs : EventArgs 
            {
                public ItemsEventArgs()
                {
                }
            }

            public class ItemsNewItemEventArgs : EventArgs 
            {
                public DataRow NewItem;
                
                public ItemsNewItemEventArgs(DataRow newItem)
                {
                    NewItem = newItem;
                }
            }
            
            /// <summary>
            /// Total is the line total of the single row just recalculated, not the transaction
            /// total.
            /// </summary>
            public class ItemsUpdateTotalEventArgs : EventArgs 
            {
                public decimal Total;
                
                public ItemsUpdateTotalEventArgs(decimal total)
                {
                    Total = total;
                }
            }

            #region Event Trigger

            protected virtual void OnItemsLoad(ItemsEventArgs e) 
            {
                if ( ItemsLoad != null ) 
                    ItemsLoad(this, e);
            }

		    protected virtual void OnItemsClear(ItemsEventArgs e) 
            {
                ItemsClear(this, e);
            }

            protected virtual void OnItemsNewItem(ItemsNewItemEventArgs e) 
            {
                ItemsNewItem(this, e);
            }

            protected virtual void OnItemsNewItemData(ItemsNewItemEventArgs e) 
            {
                ItemsNewItemData(this, e);
            }

            protected virtual void OnItemsVoid(ItemsEventArgs e) 
            {
                ItemsVoid(this, e);
            }

            protected virtual void OnItemsUpdateTotal(ItemsUpdateTotalEventArgs e) 
            {
                ItemsUpdateTotal(this, e);
            }

		    #endregion

		    #endregion

            /// <summary>
            /// Builds the empty item schema with a TOP 0 query. Extra computed columns for picture,
            /// codes, barcode DPrice flag and names are added, and AbbType and AbbStatus are
            /// dropped from the item table. LastSellingItemNo starts at -1 until a selling item is
            /// added.
            /// </summary>
            public BasePosItems(BasePosTran tran)
            {
                this.tran = tran;
                db = tran.db;
                data = tran.data;
                LastSellingItemNo = -1;

                string sql1 = @"SELECT TOP 0 *, 
                             CAST(NULL AS VARBINARY(MAX)) Picture, 
                             CAST('' AS VARCHAR(20)) MPCode, CAST('' AS VARCHAR(20)) BCCode, CAST(0 AS BIT) BC_DPrice,
                             CAST('' AS VARCHAR(100)) MPName, CAST('' AS VARCHAR(40)) AbbName 
                      FROM   POS_PI
                     ";
                // SetColumnReadOnly runs after this load so the computed columns can be assigned.
                dtPI = data.GetDataTable(sql1, "POS_PI");
                dtPI.Columns.Remove("AbbType");
                dtPI.Columns.Remove("AbbStatus");

                // The serial table starts empty but with the same columns that
                // LoadSerialNoDataTable later returns.
                dtSN = PxBasePOS.Data.GetDataTable(@"SELECT TOP 0 *, CAST('' AS VARCHAR(100)) [Message]  FROM SN_POS_I", "SN_POS_I");

                SetColumnReadOnly();
                // Defaults apply only inside the POS application, so new rows start with quantity
                // 1, zero amounts and not voided.
                if (PxShare.IsPOSApplication)
                    SetColumnDefaultValue();
            }

            public BasePosTran Tran 
            {
                get { return tran; }
            }

            /// <summary>
            /// Reloads serials for the current transaction key (branch, terminal, number, date),
            /// ordered by item then serial code. Single quotes in text keys are doubled before they
            /// go into the SQL.
            /// </summary>
            public void LoadSerialNoDataTable()
            {
                DataRow row = this.Tran.Row;
                string where = "(BH_Id = " + row["BH_Id"].ToString() + ") AND (TMCode = '" + row["TMCode"].ToString().Replace("'", "''") + @"') AND 
                      (AbbNo = '" + row["AbbNo"].ToString().Replace("'", "''") + "') AND (AbbDate = " + PxSQL.ToDate(row["AbbDate"]) + ") ";
                string sql = "SELECT *, CAST('' AS VARCHAR(100)) [Message]  FROM SN_POS_I WHERE " + where + " ORDER BY ItemNo, SNCode ";
                dtSN = PxBasePOS.Data.GetDataTable(sql, "SN_POS_I");
            }

            /// <summary>
            /// Returns false both when the item number is not present and when the item is not
            /// serial-controlled.
            /// </summary>
            public bool IsControlSN(int itemno)
            {
                DataRow row = this.GetDataRow(itemno);
                return row != null && PxConvert.ToBoolean(row["ControlSN"]);
            }

            public DataTable SerialNoDataTable
            {
                get { return this.dtSN; }
                set { this.dtSN = value; }
            }

            /// <summary>
            /// Runs in three stages. First, it posts each serial row whose item is not voided.
            /// Second, it checks that every non-voided serial-controlled item has exactly as many
            /// serial rows as its absolute quantity. Third, it posts the serials to accounts for
            /// normal transactions. A quantity of -2 with two serial rows passes the check; a
            /// quantity of 3 with two rows shows a message and returns false.
            /// </summary>
            public bool SerialNoPosting()
            {
                DataTable dt = this.SerialNoDataTable;
                foreach (DataRow rowSN in dt.Rows)
                    if (!PxConvert.ToBoolean(this.GetDataRow(PxConvert.ToInt32(rowSN["ItemNo"]))["ItemVoided"]))
                        this.Tran.data.PostDataRow(rowSN);
                
                int itemno; 
                int qtySN; int qtyItem; string abbNo; long abbkey;
                foreach (DataRow rowItem in this.Tran.items.Table.Rows)
                {
                    itemno = PxConvert.ToInt32(rowItem["ItemNo"]);
                    if (PxConvert.ToBoolean(rowItem["ControlSN"]) && !PxConvert.ToBoolean(rowItem["ItemVoided"]))
                    {
                        qtySN = dt.Select("ItemNo = " + itemno).Length;
                        qtyItem = PxConvert.ToInt32(rowItem["Qty"]);
                        if (Math.Abs(qtySN) != Math.Abs(qtyItem))
                        {
                            MessageBox.Show(PxResource.GetStringMessages("SNQtyIsNotMatch"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                }
                // The account key concatenates year, MMdd, terminal code and transaction number,
                // parses the result as Int64 and negates it. Convert.ToInt64 throws if the result
                // has non-digits or exceeds the Int64 range.
                if (dt.Rows.Count > 0 && this.Tran.AbbStatus == PxBaseMas.POS_PT_AbbStatus.Normal )
                {
                    abbNo = this.Tran.AbbDate.Year.ToString() + this.Tran.AbbDate.ToString("MMdd") + this.Tran.TMCode + this.Tran.AbbNo;
                    abbkey = -Convert.ToInt64(abbNo);
                    if (this.Tran.AbbType == PxBaseMas.POS_PT_AbbType.Sale)
                    {
                        // A non-null result from either posting call is treated as failure.
                        if (PxBaseDoc.DocItemsSerialNumber.PostAccountSN(this.Tran.db, abbkey, "POS", this.Tran.AbbDate, this.Tran.BH_Id, PxConvert.ToInt32(this.Tran.CT_Id)) != null)
                            return false;
                    }
                    else if (this.Tran.AbbType == PxBaseMas.POS_PT_AbbType.Refund)
                    {
                        if (PxBaseDoc.DocItemsSerialNumber.RefundAccountSN(abbkey, "POS") != null)
                            return false;
                    }
                }
                return true;
            }

            public void ClearItems()
            {
                dtPI.Rows.Clear();
                OnItemsClear(new ItemsEventArgs());
            }
            
            /// <summary>
            /// Joins items to their product and barcode master rows and skips rows that have
            /// ItemNo_PS set. MPName prefers the Thai name unless this is the POS application with
            /// an English printer. Rows are copied into dtPI so its extra columns and defaults are
            /// kept. AcceptChanges then leaves the loaded rows in the Unchanged state.
            /// </summary>
            public void LoadItems()
            {
                DataRow row = tran.Row;
                string where = "(PI.BH_Id = " + row["BH_Id"].ToString() + ") AND (PI.TMCode = '" + row["TMCode"].ToString().Replace("'", "''") + @"') AND 
                      (PI.AbbNo = '" + row["AbbNo"].ToString().Replace("'", "''") + "') AND (PI.AbbDate = " + PxSQL.ToDate(row["AbbDate"]) + ") ";
                string fieldName = "ISNULL(MP.TMPName,MP.EMPName) MPName";
                if (PxShare.IsPOSApplication && PxBasePOS.Terminal.PosPrinterLanguage == PxBaseDevice.PrintLanguage.EN)
                    fieldName = "ISNULL(MP.EMPName,MP.TMPName) MPName";
                string sql1 = @"SELECT PI.*,
                         MP.*, MP.Id MP_Id, MP.UM_Id_SU, " + fieldName + @",
                         BC.*, BC.Id BC_Id, BC.UM_Id, BC.DPrice BC_DPrice
                  FROM   POS_PI PI, MAS_MP MP, MAS_MP_BC BC
                  WHERE  (PI.MP_Id = MP.Id) AND (PI.BC_Id = BC.Id) AND " + where + @" AND ItemNo_PS IS NULL 
                  ORDER BY PI.ItemNo ";
                DataTable itemsTable = data.GetDataTable(sql1, "POS_PI");

                dtPI.Rows.Clear();
                foreach (DataRow rowItem in itemsTable.Rows)
                {
	                DataRow newRow = dtPI.NewRow();
                    data.CopyRowData(newRow, rowItem, null);
                    dtPI.Rows.Add(newRow);
                }
                dtPI.AcceptChanges();
                OnItemsLoad(new ItemsEventArgs());
            }
            
            /// <summary>
            /// DataTable.Copy keeps values and row states, and ImportRow in Restore keeps them too.
            /// A restored table therefore looks the same as it did at backup time.
            /// </summary>
            public void Backup()
            {
                dtPI_Backup = dtPI.Copy();
            }
            
            public void Restore()
            {
                dtPI.Rows.Clear();
                foreach (DataRow rowItem in dtPI_Backup.Rows)
                    dtPI.ImportRow(rowItem);
            }
            
            /// <summary>
            /// Clears ReadOnly on the computed columns added in the constructor query so code can
            /// assign them.
            /// </summary>
            private void SetColumnReadOnly()
            {
                dtPI.Columns["MPCode"].ReadOnly = false;
                dtPI.Columns["BCCode"].ReadOnly = false;
                dtPI.Columns["MPName"].ReadOnly = false;
                dtPI.Columns["AbbName"].ReadOnly = false;
                dtPI.Columns["BC_DPrice"].ReadOnly = false;
                dtPI.Columns["Picture"].ReadOnly = false;
            }
            
            /// <summary>
            /// Warehouse comes from the session and price level from the branch. These apply only
            /// to rows created through dtPI.NewRow.
            /// </summary>
            private void SetColumnDefaultValue()
            {
                dtPI.Columns["WH_Id"].DefaultValue = CurrentSession.DefaultWH_Id;
                dtPI.Columns["PriceNo"].DefaultValue = PxBaseMas.Company.Branch.PriceNo;
                dtPI.Columns["Qty"].DefaultValue = 1;
                dtPI.Columns["DiscountAmt"].DefaultValue = 0;
                dtPI.Columns["Total"].DefaultValue = 0;
                dtPI.Columns["Net"].DefaultValue = 0;
                dtPI.Columns["Val"].DefaultValue = 0;
                dtPI.Columns["ItemVoided"].DefaultValue = false;
                dtPI.Columns["ItemAu"].DefaultValue = false;
            }

            public DataTable Table
            {
                get { return dtPI; }
            }

            /// <summary>
            /// Returns the first row whose ItemNo matches, or null when there is none.
            /// </summary>
            public DataRow GetDataRow(int itemno)
            {
                DataRow[] rows = dtPI.Select("ItemNo = " + itemno);
                if (rows.Length > 0)
                    return rows[0];
                return null;
            }

            /// <summary>
            /// Last row by table position, or null when the table is empty.
            /// </summary>
            public DataRow GetLastRow
            {
                get
                {
                    int count = dtPI.Rows.Count;
                    if (count > 0)
                        return dtPI.Rows[count - 1];
                    return null;
                }
            }

            /// <summary>
            /// Also returns true for an empty table.
            /// </summary>
            public bool IsVoidedAllItems
            {
                get
                {
                    foreach (DataRow row in this.Table.Rows)
                        if (!PxConvert.ToBoolean(row["ItemVoided"]))
                            return false;
                    return true;
                }
            }

            /// <summary>
            /// Item numbers are the row count plus one, so three rows give 4. Void only sets a flag
            /// and leaves the row in place, which keeps the numbers dense.
            /// </summary>
            public int GetNewItemNo()
            {
                return dtPI.Rows.Count + 1;
            }

            /// <summary>
            /// Subtotal is Qty times Price, and DiscountAmt comes from the discount string or is 0
            /// when there is none. With Qty 2, Price 50 and a string worth 10, Total becomes 90.
            /// Unless Dradato_SpecialDisc is set, DPrice becomes true when the line has its own
            /// discount and otherwise falls back to the barcode's BC_DPrice. UpdateItemNet uses
            /// that flag to keep the line out of the bill discount.
            /// </summary>
            public void UpdateItemTotal(DataRow row)
            {

                decimal subtotal = Convert.ToDecimal(row["Qty"]) * Convert.ToDecimal(row["Price"]);
                if (row["DiscountStr"] != DBNull.Value && row["DiscountStr"].ToString() != "")
                    row["DiscountAmt"] = PxDiscount.GetDiscountValue(subtotal, row["DiscountStr"].ToString());
                else
                    row["DiscountAmt"] = 0;
                decimal discountAmt = Convert.ToDecimal(row["DiscountAmt"]);

                if (!Dradato_SpecialDisc)
                {
                    if (discountAmt != 0)
                        row["DPrice"] = true;
                    else
                        row["DPrice"] = row["BC_DPrice"];
                }
                
                decimal total = subtotal - discountAmt;
                row["Total"] = total;

                this.OnItemsUpdateTotal(new ItemsUpdateTotalEventArgs(total));
            }

            /// <summary>
            /// The ratio is the header DiscountAmt over Subtotal_Norm, or 0 when Subtotal_Norm is
            /// zero. DiscountAmt 50 over Subtotal_Norm 500 gives 0.1, so a plain line with Total
            /// 200 gets Net 180.
            /// </summary>
            public void UpdateItemNet()
            {
                DataRow rowPT = Tran.Row;
                decimal ratio = 0;
                decimal subtotalNorm = PxConvert.ToDecimal(rowPT["Subtotal_Norm"]);
                if (subtotalNorm != 0)
                    ratio = PxConvert.ToDecimal(rowPT["DiscountAmt"]) / subtotalNorm;
                PxBaseMas.VatTypes vatType = (PxBaseMas.VatTypes)PxConvert.ToInt32(rowPT["VatType"]);
                decimal vatRate = PxConvert.ToDecimal(rowPT["VatRate"]);

                // Group ItemsWX 
                Hashtable htWX = new Hashtable();
                // Sums Qty_Rf of the automatic rows (ItemAu) per item number they reference, so a
                // line referenced twice with 1 each maps to 2.
                DataRow[] rowWXs = dtPI.Select("ItemAu = 'True' AND ItemRf IS NOT NULL");
                for (int i = 0; i < rowWXs.Length; i++)
                {
                    int itemRf = PxConvert.ToInt32(rowWXs[i]["ItemRf"]);
                    decimal qtyRf = PxConvert.ToDecimal(rowWXs[i]["Qty_Rf"]);
                    if (htWX.ContainsKey(itemRf))
                        htWX[itemRf] = PxConvert.ToDecimal(htWX[itemRf]) + qtyRf;
                    else
                        htWX.Add(itemRf, qtyRf);
                }


                // PR_* columns are reset here so the later accumulation pass does not add onto
                // earlier runs. Automatic rows keep their existing Net. For DPrice lines only the
                // units not covered by automatic rows take the bill discount. With Qty 5, Total
                // 500, 2 covered units and ratio 0.1, Net is 500 - 100*3*0.1 = 470. If the covered
                // units reach Qty, Net stays at Total.
                foreach (DataRow row in dtPI.Rows)
                {
                    decimal total = PxConvert.ToDecimal(row["Total"]);
                    row["PR_Total"] = 0;
                    row["PR_Net"] = 0;
                    row["PR_Val"] = 0;
                    if (row["ItemAu"].Equals(false))
                    {
                        row["Net"] = total;
                        if (row["DPrice"].Equals(false))
                        {
                            row["Net"] = total - total * ratio;
                        }
                        else
                        {
                            int itemNo = PxConvert.ToInt32(row["ItemNo"]);
                            decimal qty = PxConvert.ToDecimal(row["Qty"]);
                            decimal qtyRf = PxConvert.ToDecimal(htWX[itemNo]);
                            if (qtyRf > 0 && qty - qtyRf > 0)
                            {
                                row["Net"] = total - (total / qty) * (qty - qtyRf) * ratio;
                            }
                        }
                    }
                }
                // Val is Net, except that under inclusive VAT vatable lines drop the tax. Net 107
                // at rate 7 gives Val 100.
                foreach (DataRow row in dtPI.Rows)
                {
                    decimal net = PxConvert.ToDecimal(row["Net"]);
                    row["Val"] = net;
                    if (vatType == PxBaseMas.VatTypes.Inclusive && row["Vatable"].Equals(true))
                    {
                        row["Val"] = net * 100 / (100 + vatRate);
                    }
                }
                // Adds the Total, Net and Val of promotion rows that reference another item onto
                // that item's PR_* columns. This pass must run after Net and Val are set.
                // Rows.Find needs dtPI to have a primary key of these five columns in this order.
                foreach (DataRow row in dtPI.Rows)
                {
                    if (row["PX_Id"] != DBNull.Value && row["ItemRf"] != DBNull.Value)
                    {
                        DataRow rowRf = dtPI.Rows.Find(new object[] { row["BH_Id"], row["TMCode"], row["AbbNo"], row["AbbDate"], row["ItemRf"] });
                        if (rowRf != null)
                        {
                            rowRf["PR_Total"] = PxConvert.ToDecimal(rowRf["PR_Total"]) + PxConvert.ToDecimal(row["Total"]);
                            rowRf["PR_Net"] = PxConvert.ToDecimal(rowRf["PR_Net"]) + PxConvert.ToDecimal(row["Net"]);
                            rowRf["PR_Val"] = PxConvert.ToDecimal(rowRf["PR_Val"]) + PxConvert.ToDecimal(row["Val"]);
                        }

                    }
                }
            }

            /// <summary>
            /// Takes the first stored picture for the product. If there is none, the Picture column
            /// is left as it is.
            /// </summary>
            private void InsertProductPicture(DataRow row, int mp_id)
            {
                SqlDataReader dr = db.GetSqlDataReader("SELECT * FROM MAS_MP_PX WHERE Picture IS NOT NULL AND MP_Id = " + mp_id);
                if (dr.HasRows)
                {
                    dr.Read();
                    row["Picture"] = dr["Picture"];
                }
                dr.Close();
            }

            /// <summary>
            /// Returns null without adding anything when a sale fails the stock check.
            /// </summary>
            public DataRow NewItem(DataRow masterRow)
            {
                DataRow row = dtPI.NewRow();
                data.CopyRowData(row, masterRow, null);
                int itemno = GetNewItemNo();

                row["BH_Id"] = tran.BH_Id;
                row["TMCode"] = tran.TMCode;
                row["AbbDate"] = tran.AbbDate;
                row["AbbNo"] = tran.AbbNo;
                row["ItemNo"] = itemno;
                
                // A name is chosen only when the master row has none. For printer languages other
                // than TH or EN, MPName stays unset.
                if (!masterRow.Table.Columns.Contains("MPName"))
                {
                    if (PxBasePOS.Terminal.PosPrinterLanguage == PxBaseDevice.PrintLanguage.TH)
                        row["MPName"] = masterRow["TMPName"] != DBNull.Value ? masterRow["TMPName"] : masterRow["EMPName"];
                    else if (PxBasePOS.Terminal.PosPrinterLanguage == PxBaseDevice.PrintLanguage.EN)
                        row["MPName"] = masterRow["EMPName"] != DBNull.Value ? masterRow["EMPName"] : masterRow["TMPName"];
                }
                    
                if (masterRow.Table.Columns.Contains("UM_Id"))
                    row["UM_Id"] = masterRow["UM_Id"];

                // When the transaction price level is -1, the price is the customer's last paid
                // price for this barcode, falling back to the branch price column. Otherwise the
                // "Price" column for the level is read, so level 2 reads Price2.
                if (!masterRow.Table.Columns.Contains("ListPrice"))
                    row["ListPrice"] = masterRow[PriceX];
                if (!masterRow.Table.Columns.Contains("Price"))
                    row["Price"] = tran.PriceNo == -1 
                        ? GetRememberPrice(PxConvert.ToInt32(row["BC_Id"]), PxConvert.ToDecimal(masterRow["Price" + PxBaseMas.Company.Branch.PriceNo]))
                        : masterRow["Price" + tran.PriceNo];
                
                row["PriceNo"] = tran.PriceNo;

                // Stock checks and promotion lookup happen only for sales. The promotion may set
                // DiscountStr before the total is computed below.
                if (this.Tran.AbbType == PxBaseMas.POS_PT_AbbType.Sale)
                {
                    if (!PxBasePOS.StockBalanceIsSufficient(row, dtPI, 1))
                        return null;
                    AutoDiscountWX(row);
                }
                
                OnItemsNewItemData(new ItemsNewItemEventArgs(row));
                
                // Automatic rows neither become the last selling item nor get their total
                // recomputed here.
                if (!PxConvert.ToBoolean(row["ItemAu"]))
                {
                    LastSellingItemNo = itemno;
                    UpdateItemTotal(row);
                }
                
                dtPI.Rows.Add(row);
                
                // For MPType 3, when the master row carries Qty and Total, those values overwrite
                // the row after it is added and the transaction total is not refreshed.
                if (PxConvert.ToInt32(row["MPType"]) == 3 && masterRow.Table.Columns.IndexOf("Qty") != -1 && masterRow.Table.Columns.IndexOf("Total") != -1)
                {
                    row["Qty"] = masterRow["Qty"];
                    row["Total"] = masterRow["Total"];
                }
                else
                {
                    tran.UpdateTotal(); 
                }

                this.OnItemsNewItem(new ItemsNewItemEventArgs(row));
                
                // Prints each item as it is entered unless printing is deferred to the end of the
                // transaction.
                if (!PxBasePOS.Config.PrintingOnEndTran)
                    PxBasePOS.Terminal.Ticket.PrintItem(this);

                if (PxBasePOS.Config.ShowProductPicture)
                    InsertProductPicture(row, PxConvert.ToInt32(row["MP_Id"]));

                return row;
            }
            
            /// <summary>
            /// Only looks up a remembered price when the transaction has a customer. It reads the
            /// price from that customer's most recent normal, non-voided sale line for the barcode,
            /// newest date and number first. Otherwise it returns defaultPrice.
            /// </summary>
            private decimal GetRememberPrice(int bc_id, decimal defaultPrice)
            {
                decimal price = defaultPrice;

                if (tran.CT_Id != DBNull.Value)
                {
                    string sql = @"
                    SELECT	TOP 1 PI.Price FROM POS_PT PT, POS_PI PI 
                    WHERE	PT.BH_Id = PI.BH_Id AND PT.TMCode = PI.TMCode AND PT.AbbDate = PI.AbbDate AND PT.AbbNo = PI.AbbNo AND 
		                    PT.AbbStatus = 'N' AND PT.AbbType = 'S' AND PI.ItemVoided = 'False' AND PT.CT_Id = " + PxSQL.ToValues(tran.CT_Id) + @" AND PI.BC_Id = " + bc_id + @"
                    ORDER	BY PT.AbbDate DESC, PT.AbbNo DESC ";
                    
                    SqlDataReader dr = db.GetSqlDataReader(sql);
                    if (dr.HasRows)
                    {
                        dr.Read();
                        price = PxConvert.ToDecimal(dr[0]);
                    }
                    dr.Close();
                }
                
                return price;
            }
            
            /// <summary>
            /// Voiding only sets the flag and refreshes the transaction total. The row and its
            /// Total stay in the table.
            /// </summary>
            public void Void(DataRow row)
            {
                row["ItemVoided"] = true;
                tran.UpdateTotal();
            }

            public void SetQty(DataRow row, decimal qty)
            {
                row["Qty"] = qty;
                UpdateItemTotal(row);
                tran.UpdateTotal();
            }

            /// <summary>
            /// A manually set price resets the row to the branch's default price level.
            /// </summary>
            public void SetPrice(DataRow row, decimal price)
            {
                row["Price"] = price;
                row["PriceNo"] = PxBaseMas.Company.Branch.PriceNo;
                
                UpdateItemTotal(row);
                tran.UpdateTotal();
            }

            /// <summary>
            /// A blank string clears the discount. A discount larger than the subtotal is dropped:
            /// with Qty 1, Price 100 and a string worth 120, DiscountStr becomes null and the line
            /// gets no discount. PX_Id is always cleared, which detaches any promotion from the
            /// line.
            /// </summary>
            public void SetDiscount(DataRow row, string discountStr)
            {
                if (discountStr.Trim() == string.Empty)
                {
                    row["DiscountStr"] = DBNull.Value;
                }
                else
                {
                    decimal subtotal = Convert.ToDecimal(row["Qty"]) * Convert.ToDecimal(row["Price"]);
                    decimal discountAmt = PxDiscount.GetDiscountValue(subtotal, discountStr);
                    if (discountAmt > subtotal)
                        row["DiscountStr"] = DBNull.Value;
                    else
                        row["DiscountStr"] = discountStr;
                }
                row["PX_Id"] = DBNull.Value;
                UpdateItemTotal(row);
                tran.UpdateTotal();
            }

            /// <summary>
            /// Skips the lookup without the promotion licence feature, for automatic rows, or when
            /// Dradato_NoWindows is set. The procedure gets branch, date, current time of day,
            /// barcode and MB_CD_Id. The first result row supplies PX_Id and the discount string.
            /// The line total is not recomputed here; NewItem does that afterwards.
            /// </summary>
            public void AutoDiscountWX(DataRow row)
            {
                if (!PxLicenseInfo.Features.HasPromotion ) 
                    return;
                if (PxConvert.ToBoolean(row["ItemAu"]))
                    return;
                
                if (PxBasePOS.Dradato_NoWindows)
                    return;

                string sql = "EXEC sp_PX_STD_IWX " + PxSQL.ToValues(row["BH_Id"], row["AbbDate"], DateTime.Now.TimeOfDay, row["BC_Id"], tran.MB_CD_Id);
                SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader(sql);
                if (dr.HasRows)
                {
                    dr.Read();
                    row["PX_Id"] = dr[0];
                    row["DiscountStr"] = dr[1];
                }
                dr.Close();
            }

            /// <summary>
            /// The line Total is not recomputed because VAT only affects Val, which UpdateItemNet
            /// derives.
            /// </summary>
            public void SetVatable(DataRow row, bool vatable)
            {
                row["Vatable"] = vatable;
                tran.UpdateTotal();
            }

            public void SetPriceNo(DataRow row, int priceNo, decimal price)
            {
                row["PriceNo"] = priceNo;
                row["Price"] = price;
                
                UpdateItemTotal(row);
                tran.UpdateTotal();
            }

            /// <summary>
            /// Only the warehouse changes, so no totals are refreshed.
            /// </summary>
            public void SetWarehouse(DataRow row, int wh_id)
            {
                row["WH_Id"] = wh_id;
            }
            
            /// <summary>
            /// Holds the item number of the last non-automatic row added by NewItem, or -1 when
            /// none has been added.
            /// </summary>
            public int LastSellingItemNo;

        }

        #endregion
	}
}
