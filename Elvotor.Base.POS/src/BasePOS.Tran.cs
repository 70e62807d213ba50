/*
 * Handles the transaction side of a point-of-sale bill. It fills the header row drPT with customer
 * data, runs stored procedures for promotions and loyalty points, recomputes header totals from
 * the item table, posts the bill, then finishes the sale with printing and cleanup. The procedure
 * calls are fed by GetSQLStringTableTypePOS_PI, which turns the current items into a table
 * variable. TakePromotion calls UpdateTotal after it changes items or promotion rows, and
 * UpdateTotal raises the update-total event for listeners. EndTran must call PostTran first and
 * stops if it returns false. drPT, items, dtPY and dtPR are state shared by these methods, and
 * EndTran clears them only after printing.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Base.Stock;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.PointOfService;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        public partial class BasePosTran
        {
            #region EventArgs

            /// <summary>
            /// Lets handlers veto a step. PostTran checks Cancel only for the after-post event,
            /// where a cancel turns into a failure that deletes the posted bill and shows
            /// ErrorMessage.
            /// </summary>
            public class TranEventArgs : System.EventArgs
            {
                public bool Cancel { get; set; }
                public string ErrorMessage { get; set; }
                public TranEventArgs()
                {
                    // Cancel starts false, so a handler that sets nothing lets the step go on.
                    Cancel = false;
                }
            }

            /// <summary>
            /// Sent after each recalculation with the header Total (item totals less bill discount)
            /// and Net (Total, plus VAT when VAT is not inclusive).
            /// </summary>
            public class TranUpdateTotalEventArgs : System.EventArgs
            {
                public decimal Total, Net;

                public TranUpdateTotalEventArgs(decimal total, decimal net)
                {
                    this.Total = total;
                    this.Net = net;
                }
            }

            public delegate void TranEventHandler(object sender, TranEventArgs e);
            public delegate void TranUpdateTotalEventHandler(object sender, TranUpdateTotalEventArgs e);
            #endregion EventArgs

            #region POS Data
            /// <summary>
            /// Copies a customer into the header. The passed row supplies only Id, CTStatus and the
            /// optional CD_Id/CardNo columns; name, address and price list come from the customer
            /// master row read again by that Id. A null row clears the customer and falls back to
            /// the branch price list.
            /// </summary>
            public void SetCT(DataRow row)
            {
                if (row == null)
                {
                    ClearCT();
                    PriceNo = PxBaseMas.Company.Branch.PriceNo;
                    return;
                }

                // CT_Id is stored as a string and converted back to int for each lookup below.
                drPT["CT_Id"] = PxConvert.ToString(row["Id"]);
                drPT["CTStatus"] = PxConvert.ToInt32(row["CTStatus"]);
                PxBaseMas.Customer.GetClientType(PxConvert.ToInt32(drPT["CT_Id"]));

                DataRow rowCT = PxBaseMas.Customer.GetDataRow(PxConvert.ToInt32(drPT["CT_Id"]));
                // When the master row is missing, CT_Id and CTStatus are already set but the price
                // list, address and card columns keep whatever values they had before.
                if (rowCT == null)
                {
                    return;
                }

                //Set PriceNo
                if (PxConvert.ToInt32(rowCT["PriceNo"]) != 0)
                {
                    // A zero customer price list falls back to the branch price list. For example,
                    // customer PriceNo 3 is used as it is, while 0 takes the branch value.
                    PriceNo = PxConvert.ToInt32(rowCT["PriceNo"]);
                }
                else
                {
                    PriceNo = PxBaseMas.Company.Branch.PriceNo;
                }

                // Billing details are used only when ClientType is 0 and Bill_To is neither null
                // nor empty. In every other case the full name and the ordinary address are
                // copied, and tax id and branch number are left empty.
                bool blBill = (PxConvert.ToInt32(rowCT["ClientType"]) == 0 && //Corporate
                        (rowCT["Bill_To"] != DBNull.Value && rowCT["Bill_To"].ToString() != string.Empty));

                //Copy Customer to POS_PT
                drPT["CT_Company"] = blBill ? PxConvert.ToString(rowCT["Bill_To"]) : PxConvert.ToString(rowCT[PxResource.Prefix + "FullName"]);
                drPT["CT_Addr_Row1"] = blBill ? PxConvert.ToString(rowCT["Bill_Row1"]) : PxConvert.ToString(rowCT["Addr_Row1"]);
                drPT["CT_Addr_Row2"] = blBill ? PxConvert.ToString(rowCT["Bill_Row2"]) : PxConvert.ToString(rowCT["Addr_Row2"]);
                drPT["CT_Addr_Province"] = blBill ? PxConvert.ToString(rowCT["Bill_Province"]) : PxConvert.ToString(rowCT["Addr_Province"]);
                drPT["CT_Addr_ZipCode"] = blBill ? PxConvert.ToString(rowCT["Bill_ZipCode"]) : PxConvert.ToString(rowCT["Addr_ZipCode"]);
                drPT["CT_TaxId"] = blBill ? PxConvert.ToString(rowCT["Bill_TaxId"]) : string.Empty;
                drPT["CT_BranchNo"] = blBill ? PxConvert.ToString(rowCT["Bill_BranchNo"]) : string.Empty;
                // Card columns are copied only when the passed row has a CardNo column holding a
                // value. Otherwise both are set to DBNull, so a card left from an earlier customer
                // is cleared.
                if (row.Table.Columns.IndexOf("CardNo") != -1 && row["CardNo"] != DBNull.Value)
                {
                    drPT["MB_CD_Id"] = PxConvert.ToInt32(row["CD_Id"]);
                    drPT["MB_CardNo"] = PxConvert.ToString(row["CardNo"]);
                }
                else
                {
                    drPT["MB_CD_Id"] = DBNull.Value;
                    drPT["MB_CardNo"] = DBNull.Value;
                }
            }

            /// <summary>
            /// Sets the same header fields straight from the given values. It reads no customer
            /// master row and leaves PriceNo unchanged.
            /// </summary>
            public void SetCT(string ct_id, string ct_Company, string ct_Addr_Row1, string ct_Addr_Row2,
                        string ct_Addr_Province, string ct_Addr_ZipCode, string ct_TaxId, string ct_BranchNo, int mb_cd_id, string mb_cardid, int ctStatus)
            {
                drPT["CT_Id"] = ct_id;
                drPT["CT_Company"] = ct_Company;
                drPT["CT_Addr_Row1"] = ct_Addr_Row1;
                drPT["CT_Addr_Row2"] = ct_Addr_Row2;
                drPT["CT_Addr_Province"] = ct_Addr_Province;
                drPT["CT_Addr_ZipCode"] = ct_Addr_ZipCode;
                drPT["CT_TaxId"] = ct_TaxId;
                drPT["CT_BranchNo"] = ct_BranchNo;
                drPT["CTStatus"] = ctStatus;
                // A null or empty card number stores DBNull in both card columns, and mb_cd_id is
                // then ignored.
                if (mb_cardid != null && mb_cardid != string.Empty)
                {
                    drPT["MB_CD_Id"] = mb_cd_id;
                    drPT["MB_CardNo"] = mb_cardid;
                }
                else
                {
                    drPT["MB_CD_Id"] = DBNull.Value;
                    drPT["MB_CardNo"] = DBNull.Value;
                }
            }
            #endregion POS Data
            public string GetSQLStringTableTypePOS_PI()
            {
                string strSQL =
                    " DECLARE @TablePOS_PI TableTypePOS_PI ";
                DataTable tablePI = items.Table;
                foreach (DataRow newPI in tablePI.Rows)
                {
                    if (!PxConvert.ToBoolean(newPI["ItemVoided"]) && !PxConvert.ToBoolean(newPI["ItemAu"]))//no need on ItemAu because free item has no pro
                    {
                        // PxSQL.ToValues formats the values in the same order as the column list,
                        // so any added column must go into both lists at the same position.
                        strSQL +=
                         @"
                         INSERT  @TablePOS_PI
                                 (BH_Id,TMCode,AbbNo,AbbDate,ItemNo,ItemVoided,MP_Id,BC_Id,MPType,Vatable,WH_Id,ListPrice,PriceNo,
                                  DPrice,Price,UM_Id,UMRatio,Qty,DiscountStr,DiscountAmt,Total,Net,Val,PX_Id,ItemAu,ItemRf,Qty_Rf,
	                              PR_Total,PR_Net,PR_Val)
                         VALUES  (" + PxSQL.ToValues(newPI["BH_Id"], newPI["TMCode"], newPI["AbbNo"], newPI["AbbDate"],
                          newPI["ItemNo"], newPI["ItemVoided"], newPI["MP_Id"], newPI["BC_Id"], newPI["MPType"], newPI["Vatable"],
                          newPI["WH_Id"], newPI["ListPrice"], newPI["PriceNo"], newPI["DPrice"], newPI["Price"], newPI["UM_Id"],
                          newPI["UMRatio"],newPI["Qty"], newPI["DiscountStr"], newPI["DiscountAmt"], newPI["Total"], newPI["Net"], 
                          newPI["Val"],newPI["PX_Id"], newPI["ItemAu"], newPI["ItemRf"], newPI["Qty_Rf"], newPI["PR_Total"], 
                          newPI["PR_Net"], newPI["PR_Val"]) + @") 
                         ";
                    }
                }
                return strSQL;
            }

            /// <summary>
            /// Applies promotions and returns false only when the cashier cancels the offer dialog.
            /// Phase one asks sp_PX_STD_IDC which offers apply; if any remain after the filter, the
            /// cashier picks some, a second IDC call returns changed or new item rows, and these
            /// are merged into items. Phase two empties dtPR and fills it from sp_PX_STD_SDC.
            /// </summary>
            public bool TakePromotion()
            {
                // Without the promotion licence feature nothing is changed and the sale may go on.
                if (!Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasPromotion)
                {
                    return true;
                }
                // A one-row TableTypePOS_PT variable built from header fields. It is used only in
                // phase two.
                string strSQLPT = @" 
                          DECLARE @TablePOS_PT TableTypePOS_PT
                          INSERT  @TablePOS_PT
                                  (BH_Id,TMCode,AbbNo,AbbDate,AbbType,AbbStatus,TimeStamp,CT_Id,MB_CD_Id,MB_CardNo)
                          VALUES  (" + PxSQL.ToValues(drPT["BH_Id"], drPT["TMCode"], drPT["AbbNo"], drPT["AbbDate"], drPT["AbbType"], drPT["AbbStatus"], drPT["TimeStamp"], drPT["CT_Id"], drPT["MB_CD_Id"], drPT["MB_CardNo"]) + @") 
                          ";
                string strSQLPI = GetSQLStringTableTypePOS_PI();

                // The first call passes DBNull for the offer list and true as the last flag. Its
                // rows are used only to collect offer ids for the dialog.
                string strSQL =
                strSQLPI +
                "EXEC sp_PX_STD_IDC @TablePOS_PI, " + 
                PxSQL.ToValues(drPT["TimeStamp"], drPT["MB_CD_Id"], DBNull.Value, true);
                DataTable dtPro = PxBasePOS.Data.GetDataTable(strSQL, "POS_PI");

                if (dtPro.Rows.Count > 0)//Combine, Select One Offer, Offer has Required item
                {
                    // Offers of type WX are left out. If none remain, no dialog is shown and phase
                    // one changes nothing.
                    strSQL = "SELECT Id PX_Id, PXName FROM PX_PROMO WHERE Id IN (" + PxConvert.ToStringComma(dtPro, "PX_Id") + ") AND PXType <> 'WX' ";
                    DataTable dtPX = PxBasePOS.Data.GetDataTable(strSQL);
                    if (dtPX.Rows.Count > 0)
                    {
                        frmPromoSelectOffer dlg = new frmPromoSelectOffer(dtPX);
                        dlg.ShowDialog();
                        // A cancel returns before dtPR is touched. An OK with an empty selection
                        // skips the second IDC call but still runs phase two.
                        if (dlg.DialogResult == DialogResult.Cancel)
                        {
                            return false;
                        }
                        if (dlg.Selected_PX_Id_List != string.Empty)
                        {
                            // The second call passes the chosen id list and false. Each returned
                            // row is matched to an existing item by its five-part key; matched
                            // rows are copied into that item, and unmatched rows become new items.
                            strSQL =
                            strSQLPI +
                            "EXEC sp_PX_STD_IDC @TablePOS_PI, " + 
                            PxSQL.ToValues(drPT["TimeStamp"], drPT["MB_CD_Id"], dlg.Selected_PX_Id_List, false);
                            dtPro = PxBasePOS.Data.GetDataTable(strSQL, "POS_PI");
                            if (dtPro.Rows.Count > 0)
                            {
                                DataTable tablePI = items.Table;
                                foreach (DataRow proPI in dtPro.Rows)
                                {
                                    // Rows.Find needs the item table's primary key to be exactly
                                    // these five columns, in this order.
                                    DataRow newPI = tablePI.Rows.Find(new object[] { proPI["BH_Id"], proPI["TMCode"], proPI["AbbNo"], proPI["AbbDate"], proPI["ItemNo"] });
                                    if (newPI != null)
                                    {
                                        if (PxBasePOS.Dradato_SpecialDisc)
                                        {
                                            data.CopyRowData(newPI, proPI, "DPrice", "BC_DPrice");
                                        }
                                        else
                                        {
                                            data.CopyRowData(newPI, proPI);
                                        }
                                    }
                                    else
                                    {
                                        items.NewItem(proPI);
                                    }
                                }
                                // Totals are recomputed once, after all returned rows are merged.
                                UpdateTotal();
                            }
                        }
                    }
                }
                
                // dtPR is emptied on every run that gets this far, so promotion rows from an
                // earlier run never pile up.
                dtPR.Rows.Clear();
                // The same strSQLPT and strSQLPI strings built at the start of the method are
                // reused here.
                strSQL = strSQLPT + strSQLPI +
                "EXEC sp_PX_STD_SDC @TablePOS_PT, @TablePOS_PI";
                dtPro = PxBasePOS.Data.GetDataTable(strSQL, "POS_PR");
                if (dtPro.Rows.Count > 0)
                {
                    foreach (DataRow proPR in dtPro.Rows)
                    {
                        DataRow newPR = dtPR.NewRow();
                        PxBasePOS.Data.CopyRowData(newPR, proPR);
                        newPR["PX_Id"] = proPR["PX_Id"];
                        dtPR.Rows.Add(newPR);
                    }
                    // UpdateTotal runs only when SDC returned rows. With none, dtPR stays empty
                    // and the totals are left as they were.
                    UpdateTotal();
                }

                return true;
            }

            /// <summary>
            /// Works out loyalty points into the header's Point, Point_Multiply, Point_Total and
            /// ActualPoint. All four are zeroed first, so they stay zero for a bill without both
            /// customer and card number, or whose card type does not earn points.
            /// </summary>
            public void KeepPoints()
            {
                // Item nets are refreshed first, because the Net values go into the item table
                // sent to sp_PX_STD_PNT.
                items.UpdateItemNet();
                drPT["Point"] = 0;
                drPT["Point_Multiply"] = 0;
                drPT["Point_Total"] = 0;
                drPT["ActualPoint"] = 0;
                if (drPT["CT_Id"] != DBNull.Value &&
                    drPT["MB_CardNo"] != DBNull.Value)
                {
                    int ctId = PxConvert.ToInt32(drPT["CT_Id"]);
                    int mbcdId = PxConvert.ToInt32(drPT["MB_CD_Id"]);
                    bool earnPoint = PxBaseMas.Customer.MemberCardTypes.GetEarnPoint(mbcdId);
                    if (earnPoint)
                    {
                        // Under one custom configuration, and before a fixed cutoff, a member with
                        // no first-bill record gets no points. EndTran writes that record after
                        // the first posted bill.
                        bool noAction = PxConfigDb.IsCustom_Ixrenex && DateTime.Today < new DateTime(2015, 11, 1);
                        if (noAction && PxBaseMas.Customer.MemberFirstAbbData.GetValue(ctId) == string.Empty)
                        {
                            return;
                        }
                        string strSQLPI = GetSQLStringTableTypePOS_PI();

                        // The procedure gets the customer, MB_CD_Id, the item table and the
                        // timestamp. Its first row must hold Point, Multiply and PointLimit, since
                        // Rows[0] is read without checking the row count.
                        string strSQL = strSQLPI + 
                        "EXEC sp_PX_STD_PNT " + ctId + ", " + mbcdId + @", @TablePOS_PI, " +
                        PxSQL.ToValues(drPT["TimeStamp"]);
                        DataTable dtPnt = PxBasePOS.Data.GetDataTable(strSQL);
                        decimal accumPoint = PxConvert.ToDecimal(dtPnt.Rows[0]["Point"]);
                        decimal pointMultiply = PxConvert.ToDecimal(dtPnt.Rows[0]["Multiply"]);

                        // Under another custom configuration, a card whose DateExpire is before
                        // the session work date earns nothing for this bill.
                        if (PxConfigDb.IsCustom_Dradato)
                        {
                            //Not earn point after expired date
                            DataRow rowMB = PxBaseMas.Customer.MemberCard.GetDataRow(ctId, mbcdId, PxConvert.ToString(drPT["MB_CardNo"]));
                            bool expired = (PxBasePOS.CurrentSession.WorkDate > PxConvert.ToDateTime(rowMB["DateExpire"]));
                            if (expired)
                            {
                                accumPoint = 0;
                                pointMultiply = 0;
                            }
                        }

                        // Point_Total is the customer's existing CRM total plus this bill's
                        // points.
                        decimal point_total = accumPoint + PxBaseMas.CRM.GetPointTotal(ctId);
                        //Limit Point
                        decimal pointLimit = PxConvert.ToDecimal(dtPnt.Rows[0]["PointLimit"]);
                        // A positive limit caps the running total and cuts this bill's points by
                        // the overflow. With limit 1000, existing 980 and earned 50, the total is
                        // 1030, so points become 50 - 30 = 20 and the total 1000. With existing
                        // 1010 and earned 5, points become -10. A limit of 0 or less means no cap.
                        if (pointLimit > 0 && point_total > pointLimit)
                        {
                            accumPoint = accumPoint - (point_total - pointLimit);
                            point_total = pointLimit;
                        }

                        //Update Values
                        drPT["Point"] = accumPoint;
                        drPT["Point_Multiply"] = pointMultiply;
                        drPT["Point_Total"] = point_total;
                        drPT["ActualPoint"] = accumPoint;
                    }
                }
            }

            /// <summary>
            /// Recomputes every header total from the item table and the header's discount string,
            /// VAT type, VAT rate and charge rate. It writes them to drPT, refreshes the display
            /// and raises the update-total event. Voided items are skipped throughout.
            /// UpdateItemNet is called after the new header DiscountAmt is stored and before item
            /// Net values are summed for the VAT base.
            /// </summary>
            public void UpdateTotal()
            {
                DataTable tablePI = items.Table;
                decimal Qty = 0;
                decimal QtySale = 0;
                decimal Summary = 0;
                decimal ItemDiscount = 0;
                decimal Subtotal = 0;
                decimal Subtotal_Sale = 0;
                decimal Subtotal_Norm = 0;
                // The discount string is kept as read and written back at the end, with an empty
                // string stored as null.
                string shBackupDiscString = PxConvert.ToString(drPT["DiscountStr"]);
                decimal shBackupDiscAmt = 0;
                decimal shDiscAmtVAT = 0;
                decimal shTotal = 0;
                decimal shTotalVAT = 0;
                decimal shVATAmt = 0;
                decimal shNet = 0;
                decimal shVal = 0;

                PxBaseMas.VatTypes vatType = (PxBaseMas.VatTypes)PxConvert.ToInt32(drPT["VatType"]);
                decimal vatRate = PxConvert.ToDecimal(drPT["VatRate"]);

                // Maps each referenced item number to the sum of Qty_Rf over the auto-added items
                // pointing at it. For example, two auto items with ItemRf 3 and Qty_Rf 1 and 2 map
                // item 3 to 3.
                Hashtable hsQtyRf = new Hashtable();
                DataRow[] rowSubItems = tablePI.Select("ItemAu = 'True' AND ItemRf IS NOT NULL");
                for (int i = 0; i < rowSubItems.Length; i++)
                {
                    int itemRf = PxConvert.ToInt32(rowSubItems[i]["ItemRf"]);
                    decimal itemQty_Rf = PxConvert.ToDecimal(rowSubItems[i]["Qty_Rf"]);
                    if (hsQtyRf.ContainsKey(itemRf))
                    {
                        hsQtyRf[itemRf] = PxConvert.ToDecimal(hsQtyRf[itemRf]) + itemQty_Rf;
                    }
                    else
                    {
                        hsQtyRf.Add(itemRf, itemQty_Rf);
                    }
                }
                foreach (DataRow newPI in tablePI.Rows)
                {
                    if (!PxConvert.ToBoolean(newPI["ItemVoided"]))
                    {
                        // Qty counts every non-voided quantity. Summary is quantity times price,
                        // before item discounts.
                        Qty = Qty + PxConvert.ToDecimal(newPI["Qty"]);
                        Summary = Summary + (PxConvert.ToDecimal(newPI["Qty"]) * PxConvert.ToDecimal(newPI["Price"]));
                        ItemDiscount = ItemDiscount + PxConvert.ToDecimal(newPI["DiscountAmt"]);
                        Subtotal = Subtotal + PxConvert.ToDecimal(newPI["Total"]);
                        Subtotal_Sale +=
                            PxConvert.ToDecimal(newPI["Vatable"].Equals(true) ? PxConvert.ToDecimal(newPI["Total"]) : 0);
                        decimal total = PxConvert.ToDecimal(newPI["Total"]);
                        // Subtotal_Norm is the base for the bill discount. Items whose DPrice is
                        // false count in full. Any other item counts only for the quantity its
                        // auto items do not cover: Total 300, Qty 3 and covered 1 add 300 / 3 × 2
                        // = 200. If the covered quantity is 0 or reaches Qty, the item adds
                        // nothing.
                        if (newPI["DPrice"].Equals(false))
                        {
                            Subtotal_Norm += total;
                        }
                        else
                        {
                            int itemNo = PxConvert.ToInt32(newPI["ItemNo"]);
                            decimal itemQty = PxConvert.ToDecimal(newPI["Qty"]);
                            decimal itemQty_Rf = PxConvert.ToDecimal(hsQtyRf[itemNo]);
                            if (itemQty_Rf > 0 && itemQty - itemQty_Rf > 0)
                            {
                                Subtotal_Norm += ((total / itemQty) * (itemQty - itemQty_Rf));
                            }
                        }
                        // Zero-priced items count in Qty but not in QtySale.
                        if (PxConvert.ToDecimal(newPI["Price"]) != 0)
                        {
                            QtySale = QtySale + PxConvert.ToDecimal(newPI["Qty"]);
                        }
                    }
                }

                //Discount (String may be null)
                shBackupDiscAmt = decimal.Round(PxDiscount.GetDiscountValue(Subtotal_Norm, PxConvert.ToString(drPT["DiscountStr"])), 2);
                // The bill discount is computed on Subtotal_Norm and rounded to 2 places. If its
                // size exceeds the base, it is set to Subtotal_Norm: a 150 discount on a 100 base
                // becomes 100.
                if (Math.Abs(shBackupDiscAmt) > Math.Abs(Subtotal_Norm))
                {
                    shBackupDiscAmt = Subtotal_Norm;//Not too much
                }
                

                // Stored here, ahead of UpdateItemNet and the VAT-base pass, and again with the
                // other totals below.
                drPT["DiscountAmt"] = shBackupDiscAmt;
                items.UpdateItemNet();

                shTotalVAT = 0;
                // The VAT base is the sum of Net over non-voided vatable items, read after
                // UpdateItemNet has run.
                foreach (DataRow newPI in tablePI.Rows)
                {
                    if (!PxConvert.ToBoolean(newPI["ItemVoided"]) &&
                        PxConvert.ToBoolean(newPI["Vatable"]))
                    {
                        shTotalVAT += PxConvert.ToDecimal(newPI["Net"]);
                    }
                }

                // Total is the item Totals less the bill discount: Subtotal 500 and discount 50
                // give 450. VAT is based on the vatable item Nets, not on this figure.
                shTotal = Subtotal - shBackupDiscAmt;
                // When VatType is Inclusive, VAT is taken out of the VAT-able net: at rate 7 and
                // Total_Vat 107.00 that is 7 * 107 / 107 = 7.00. Otherwise it is added on top: at
                // rate 7 and 100.00 it is 7 * 100 / 100 = 7.00. Either way it is rounded to 2
                // places.
                shVATAmt = decimal.Round(vatRate * shTotalVAT / (vatType == PxBaseMas.VatTypes.Inclusive ? 100 + vatRate : 100), 2);
                // With Inclusive, Net stays equal to Total and Val is Total less VAT. Otherwise
                // Net is Total plus VAT and Val equals Total. Total 107.00 and VAT 7.00 therefore
                // give Net 107.00 and Val 100.00.
                shNet = vatType == PxBaseMas.VatTypes.Inclusive ? shTotal : shTotal + shVATAmt;
                shVal = vatType == PxBaseMas.VatTypes.Inclusive ? shTotal - shVATAmt : shTotal;

                drPT["Qty"] = Qty;
                drPT["QtySale"] = QtySale;
                drPT["Summary"] = Summary;
                drPT["ItemDiscount"] = ItemDiscount;
                drPT["Subtotal"] = Subtotal;
                drPT["Subtotal_Norm"] = Subtotal_Norm;
                drPT["DiscountStr"] = shBackupDiscString == "" ? null : shBackupDiscString;
                drPT["DiscountAmt"] = shBackupDiscAmt;
                drPT["DiscountAmt_Vat"] = shDiscAmtVAT;
                drPT["Total"] = shTotal;
                drPT["Total_Vat"] = shTotalVAT;
                drPT["VatAmt"] = shVATAmt;
                drPT["Net"] = shNet;
                drPT["Val"] = shVal;

                // The charge is a percentage of Net and is not rounded: rate 2.5 on Net 107.00
                // gives 2.675.
                decimal chargeRate = PxConvert.ToDecimal(drPT["ChargeRate"]);
                decimal chargeAmt = (chargeRate / 100) * shNet;
                drPT["ChargeAmt"] = chargeAmt;

                // The display is refreshed before listeners get the event with the new Total and
                // Net.
                UpdateDisplayValue();
                OnTranUpdateTotal(new TranUpdateTotalEventArgs(shTotal, shNet));
            }

            /// <summary>
            /// Writes the bill in a fixed order: the header, then every item row including voided
            /// ones, then set and BOM break-up for Normal bills, then the post event. Next come
            /// payments unless the bill is on Hold, promotion rows for Normal bills, a header
            /// touch, the document number, customer purchase data and stock cleanup. The after-post
            /// event comes last. Any failure, or an after-post cancel, sends control to the catch,
            /// which deletes the bill and returns false.
            /// </summary>
            private bool PostTran()
            {
                PxErrorMsg err = null;
                string code;
                // The WHERE clause on the four-part key BH_Id, TMCode, AbbNo and AbbDate is built
                // before the try so the catch can use it for its deletes.
                string refwherePT = @"
                    (BH_Id = " + drPT["BH_Id"].ToString() + @") AND (TMCode = '" + drPT["TMCode"].ToString().Replace("'", "''") + @"') AND 
                    (AbbNo = '" + drPT["AbbNo"].ToString().Replace("'", "''") + @"') AND (AbbDate = " + PxSQL.ToDate(drPT["AbbDate"]) + @") ";

                try
                {
                    //Writing record
                    err = data.PostDataRow(drPT);
                    // A PostDataRow error becomes an exception so the shared catch runs. err stays
                    // set, so the catch shows that error instead of the exception's empty message.
                    if (err != null)
                        throw new ArgumentException("");

                    //Writing items
                    DataTable tablePI = items.Table;
                    foreach (DataRow newPI in tablePI.Rows)
                    {
                        err = data.PostDataRow(newPI);
                        if (err != null)
                            throw new ArgumentException("");

                    }

                    //Writing auto break-up sets and custom bom
                    if (AbbStatus == PxBaseMas.POS_PT_AbbStatus.Normal)
                    {
                        // Both break-up procedures run in one batch for the same bill key, and a
                        // single error check covers the batch.
                        code =
                            @"
                            EXEC sp_POS_BreakUpSetItems " + drPT["BH_Id"].ToString() + ",'" + drPT["TMCode"].ToString().Replace("'", "''") + "', '" + drPT["AbbNo"].ToString().Replace("'", "''") + "'," + PxSQL.ToDate(drPT["AbbDate"]) + @"
                            EXEC sp_POS_BreakUpBOMItems " + drPT["BH_Id"].ToString() + ",'" + drPT["TMCode"].ToString().Replace("'", "''") + "', '" + drPT["AbbNo"].ToString().Replace("'", "''") + "'," + PxSQL.ToDate(drPT["AbbDate"]);
                        err = db.ExecQuery(code);
                        if (err != null)
                            throw new ArgumentException("");
                    }

                    // The Cancel flag of this event is never read; only the after-post event can
                    // fail the posting.
                    TranEventArgs afterPostEventArgs = new TranEventArgs();
                    OnTranPost(afterPostEventArgs);

                    if (AbbStatus != PxBaseMas.POS_PT_AbbStatus.Hold)
                    {//Posting Payments
                        // Payment rows with a zero amount are neither posted nor used against a
                        // prepaid card.
                        foreach (DataRow newPY in dtPY.Rows)
                        {
                            if (PxConvert.ToDecimal(newPY["PayAmount"]) != 0)
                            {
                                if (PxConvert.ToChar(newPY["PayType"]) == 'P')
                                {
                                    // Prepaid usage is recorded before the payment row is posted;
                                    // a later failure deletes it with the bill.
                                    PxBasePOS.PrepaidCard.PostUseCard(PxConvert.ToDecimal(newPY["PayAmount"]), PxConvert.ToString(newPY["PrepaidCard_CardNo"]), TMCode, AbbNo, AbbDate);
                                }

                                if (PxConvert.ToChar(newPY["PayType"]) == 'C')
                                {//Cash only
                                    // For cash rows, PayAmount is reduced by Cash_Tender in the
                                    // dtPY row itself before posting, so 500 and 50 post 450. The
                                    // row keeps the reduced value afterwards.
                                    newPY["PayAmount"] = PxConvert.ToDecimal(newPY["PayAmount"]) - PxConvert.ToDecimal(newPY["Cash_Tender"]);
                                }
                                
                                err = data.PostDataRow(newPY);
                                if (err != null)
                                    throw new ArgumentException("");
                            }
                        }
                    }

                    //Writing Promotions Relations
                    if (AbbStatus == PxBaseMas.POS_PT_AbbStatus.Normal &&
                        dtPR != null)
                    {
                        // Promotion relation rows are written only for Normal bills, even when
                        // dtPR holds rows for others.
                        foreach (DataRow newPR in dtPR.Rows)
                        {
                            err = data.PostDataRow(newPR);
                            if (err != null)
                                throw new ArgumentException("");
                        }
                    }

                    //Writing updated record (because of recalc flags)
                    code = "UPDATE POS_PT SET TimeStamp = TimeStamp WHERE " + refwherePT;
                    // Sets TimeStamp to itself, so the header row is touched again after all child
                    // rows exist and no value changes.
                    err = db.ExecQuery(code);
                    if (err != null)
                        throw new ArgumentException("");

                    //Update PT Doc NextNo
                    if (drPT.RowState == DataRowState.Added)
                    {
                        // The document number advances only while drPT's RowState is still Added
                        // at this point.
                        SetDocNextNo();
                    }

                    //Update Last No Purchase Days
                    if (CT_Id != DBNull.Value)
                    {
                        PxBaseMas.Customer.UpdatePurchaseNPoint(PxConvert.ToInt32(CT_Id), BH_Id);
                    }

                    //Cleanup Stock CheckOut Registrations
                    PxBaseStock.StockCardPendingProcess(BH_Id, TMCode, AbbNo, AbbDate);

                    //Check AfterPost Cancel
                    afterPostEventArgs = new TranEventArgs();
                    OnTranAfterPost(afterPostEventArgs);
                    if (afterPostEventArgs.Cancel)
                    {
                        // The cancel becomes an exception carrying the handler's ErrorMessage. err
                        // is null by now, so the catch shows that message in a message box.
                        throw new System.InvalidOperationException(afterPostEventArgs.ErrorMessage);
                    }

                    return true;
                }
                catch (Exception Ex)
                {
                    // On any failure, the header, its lines, payments, promotion rows and prepaid
                    // use are deleted by the bill's four-part key, and the method returns false.
                    code = "DELETE POS_PI WHERE " + refwherePT + " DELETE POS_PY WHERE " + refwherePT +
                           " DELETE POS_PR WHERE " + refwherePT + " DELETE POS_PC WHERE " + refwherePT +
                           " DELETE POS_PT WHERE " + refwherePT;                   

                    // The result of the delete batch is not checked. The error shown is always the
                    // one that caused the rollback, or the exception message when err is null.
                    db.ExecQuery(code);
                    if (err != null)
                    {
                        err.ShowError();
                    }
                    else
                    {
                        MessageBox.Show(Ex.Message.ToString(), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                
                return false;
            }

            /// <summary>
            /// Completes the sale. If posting fails it returns at once, leaving items, header and
            /// payments as they were and the transaction still open.
            /// </summary>
            public void EndTran()
            {
                //Atomic Transaction
                if (!PostTran())
                {
                    return;
                }

                //Keep Lots on Safekeeping
                if (PxLicenseInfo.Features.HasTreatment
                    && PxBasePOS.Treatment.HasTreatmentItems(items.Table))
                {
                    // Treatment items are registered for a Sale and handled as refunded for a
                    // Refund. Other bill types with treatment items do nothing here.
                    if (AbbType == PxBaseMas.POS_PT_AbbType.Sale)
                    {//Register           
                        PxBasePOS.Treatment.Register(drPT);
                    }
                    else if (AbbType == PxBaseMas.POS_PT_AbbType.Refund)
                    {//Refunded
                        PxBasePOS.Treatment.Refunded(items.Table);
                    }
                }

                // Records the first posted bill of a member who has no first-bill value yet. The
                // value is a key string of BH_Id, TMCode, AbbNo and the date as year followed by
                // .MM.dd. KeepPoints tests whether this same value is empty.
                if (CT_Id != DBNull.Value && MB_CD_Id != DBNull.Value)
                {
                    int ctId = PxConvert.ToInt32(CT_Id);
                    if (PxBaseMas.Customer.MemberFirstAbbData.GetValue(ctId) == string.Empty)
                    {
                        PxBaseMas.Customer.MemberFirstAbbData.SetValue(ctId,
                            "BH_Id=" + BH_Id + ",TMCode=" + TMCode + ",AbbNo=" + AbbNo +
                            ",AbbDate=" + AbbDate.Year + AbbDate.ToString(".MM.dd"));
                    }
                }

                //Open POS Drawer
                PxBasePOS.Terminal.OpenDrawer();

                //Print Ticket
                if (!PxBasePOS.Config.PrintingOnEndTran)
                {
                    // When PrintingOnEndTran is false, items, voided items and the sale footer are
                    // printed here as three calls. Otherwise the whole ticket comes from
                    // PrintEndTran.
                    PxBasePOS.Terminal.Ticket.PrintItem(items, true);
                    PxBasePOS.Terminal.Ticket.PrintVoidedItem(items);
                    PxBasePOS.Terminal.Ticket.PrintSaleFooter(this);
                }
                else
                {
                    PxBasePOS.Terminal.Ticket.PrintEndTran(this);
                }

                // A general printer gets a FastReport receipt built from the rows just posted,
                // filtered by the bill key. That report can only be built after PostTran has
                // succeeded.
                if (PxBasePOS.Terminal.PosPrinterInstalled && PxBasePOS.Terminal.PosPrinterType == PxBaseDevice.PrinterType.General)
                {
                    //Standard Printing POS Receipt
                    string printWhere =
                    "(H.BH_Id = " + BH_Id + ") AND (H.TMCode = '" + (TMCode ?? string.Empty).Replace("'", "''") + "') AND (H.AbbNo = '" + (AbbNo ?? string.Empty).Replace("'", "''") + "') AND (H.AbbDate = " + PxSQL.ToDate(AbbDate) + ") ";

                    FastReport.Report rpt = null;
                    if (!PxBasePOS.Config.PrintingOnEndTran)
                    {
                        rpt = new PxBaseDoc.Printing().PreparePrintDoc(new DocParams(PxBaseMas.POS_DPCodes.Receipt), "", printWhere);
                    }
                    else
                    {
                        // The combined-items receipt is requested by key directly, so printWhere
                        // is used only in the other branch.
                        rpt = new PxBaseDoc.Printing().PreparePrintPOS_ReceiptWithCombindItems(BH_Id, TMCode, AbbNo, AbbDate, "");
                    }
                    rpt.Show();
                }

                //Clear all values
                items.ClearItems();
                // Clearing comes after printing because the printing calls read items and header
                // fields from this object.
                dtPT.Rows.Clear();
                dtPY.Rows.Clear();
                dtPR.Rows.Clear();
                // opened is cleared before the closed event is raised, so handlers run with the
                // transaction already marked closed.
                opened = false;

                //Closed
                OnTranClosed(new TranEventArgs());

                UpdateDisplayValue();
                // The Printable control is shown exactly when a POS printer is installed.
                PxBasePOS.Printable.Visible = PxBasePOS.Terminal.PosPrinterInstalled;
            }


            /// <summary>
            /// Prints footer content for the active FX offers that match the bill's branch, date
            /// and MB_CD_Id. Offers are handled one after another, and each offer's PX_FPRINT rows
            /// in ItemNo order. ItemType picks the form: 0 picture, 1 text, 2 barcode, 3 separator
            /// line. Any other value prints nothing.
            /// </summary>
            public void FootPrint()
            {
                // The promotional footer prints only on an installed POS printer (a general printer has no device).
                if (!PxBasePOS.Terminal.PosPrinterInstalled || PxBasePOS.Terminal.PosPrinterType == PxBaseDevice.PrinterType.General)
                {
                    return;
                }
                
                DataTable dtX_Offer = PxPromo.GetActiveOffer("FX",
                                            BH_Id, PxConvert.ToDateTime(AbbDate), PxConvert.ToInt32(MB_CD_Id));
                foreach (DataRow rowX_Offer in dtX_Offer.Rows)
                {
                    int pxId = PxConvert.ToInt32(rowX_Offer["Id"]);
                    string strSQL = @" SELECT * FROM PX_FPRINT WHERE PX_Id = " + pxId + " ORDER BY ItemNo";
                    DataTable dtPR_FPRINT = PxBasePOS.Data.GetDataTable(strSQL, "PX_FPRINT");
                    foreach (DataRow rowPX_FPrint in dtPR_FPRINT.Rows)
                    {
                        int itemType = PxConvert.ToInt32(rowPX_FPrint["ItemType"]);
                        if (itemType == 0)
                        {//Image, noted that it requires some time when image is complicated
                            // A picture prints only when present and printing is enabled. A
                            // printer without receipt bitmap support skips it and moves on to the
                            // next footer row.
                            if (rowPX_FPrint["Picture"] != DBNull.Value && PxBasePOS.Printable.EnablePrinting)
                            {
                                Microsoft.PointOfService.PosPrinter printer = PxBasePOS.Terminal.PosPrinter.Device;
                                if (printer.CapRecBitmap == false)
                                {
                                    continue;
                                }
                                Image img = PxConvert.ObjectToImage(rowPX_FPrint["Picture"]);
                                using (MemoryStream stream = new MemoryStream())
                                {
                                    // The image is saved as BMP into memory and loaded back as a
                                    // Bitmap for PrintMemoryBitmap. The stream and the bitmap are
                                    // disposed after printing.
                                    img.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                                    stream.Seek(0, SeekOrigin.Begin);
                                    using (Bitmap bitmap = (Bitmap)Image.FromStream(stream))
                                    {
                                        printer.PrintMemoryBitmap(PrinterStation.Receipt, bitmap, -11, -2);
                                    }
                                }
                            }
                        }
                        else if (itemType == 1)
                        {
                            //Text
                            string text = PxConvert.ToString(rowPX_FPrint["Text"]);
                            // Text is split on '\n' only, so with CR LF text each line keeps its
                            // trailing '\r'. Each line is centred, and one line space follows the
                            // whole block.
                            string[] lines = text.Split(new char[] { '\n' });
                            foreach (string line in lines)
                            {
                                PxBasePOS.Terminal.PosPrinter.Print(line, PxBaseDevice.PrintAlignment.Center);
                            }
                            PxBasePOS.Terminal.PosPrinter.PrintLineSpace();//Adds due to new printer
                        }
                        else if (itemType == 2)
                        {
                            //Barcode EAN128
                            string barcode = PxConvert.ToString(rowPX_FPrint["Barcode"]);
                            Microsoft.PointOfService.PosPrinter printer = PxBasePOS.Terminal.PosPrinter.Device;
                            // Printers able to print receipt barcodes get a Code128 barcode with
                            // its text below. Others print the value as centred text between
                            // dashed rules.
                            if (printer.CapRecBarCode)
                            {
                                printer.PrintBarCode(PrinterStation.Receipt, barcode,
                                    BarCodeSymbology.Code128, 80, 36,
                                    Microsoft.PointOfService.PosPrinter.PrinterBarCodeCenter, BarCodeTextPosition.Below);
                            }
                            else
                            {
                                PxBasePOS.Terminal.PosPrinter.Print("------ Barcode ------", PxBaseDevice.PrintAlignment.Center);
                                PxBasePOS.Terminal.PosPrinter.PrintLineSpace();
                                PxBasePOS.Terminal.PosPrinter.Print(barcode, PxBaseDevice.PrintAlignment.Center);
                                PxBasePOS.Terminal.PosPrinter.PrintLineSpace();
                                PxBasePOS.Terminal.PosPrinter.Print("---------------------", PxBaseDevice.PrintAlignment.Center);
                                PxBasePOS.Terminal.PosPrinter.PrintLineSpace();
                            }
                        }
                        else if (itemType == 3)
                        {
                            // Prints a separator line with a line space above and below.
                            PxBasePOS.Terminal.PosPrinter.PrintLineSpace();
                            PxBasePOS.Terminal.PosPrinter.PrintLine();
                            PxBasePOS.Terminal.PosPrinter.PrintLineSpace();
                        }
                    }
                }
            }
            #region Collection
            /// <summary>
            /// A single static PxCollection shared by all BasePosTran instances and created once
            /// for the class.
            /// </summary>
            private static PxCollection collection = new PxCollection();

            #endregion Collection
        }
    }
}
