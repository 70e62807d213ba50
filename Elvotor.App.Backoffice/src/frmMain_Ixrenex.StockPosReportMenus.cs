/*
 * Handles the main form's menu clicks for product, stock, data collector, POS, report, support and
 * about items. Most handlers only pass control to a static helper or open a form, modal or not. A
 * few do the work inline: the collector export writes received barcode rows to a CSV file, the
 * point-editing handler makes sure a fixed promotion row exists and then saves its edited row and
 * branch links back to the database, and the day-end handler shows transaction checking instead of
 * day end when that check loads data. The form's licInfo and components fields are read here as
 * well.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Resources;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Base.Stock;
using Elvotor.Base.DataCollector;
using Elvotor.Garmenix.Document;
using Elvotor.Garmenix.Report;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.App.Backoffice
{
    public partial class frmMain_Ixrenex : XtraForm
    {
        #region Event Control -> AddControl

        private void bbi_ChangeProductPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Product.ShowChangePrice(this);
        }

        private void bei_AccountSN_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxForm.ShowForm(typeof(frmAccountSN), null, this, PxForm.ShowStyle.Normal);
        }

        private void bbi_ReorderPointSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseStock.ReorderPoint.ShowReorderPointSetting();
        }

        private void bbi_BarcodeSticker_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Product.Barcode.PrintBarcodeSticker(this);
        }

        private void bbi_PrintShelfLabel_ItemClick(object sender, ItemClickEventArgs e)
        { 
            PxBaseMas.Product.Barcode.PrintShelfLabel(this);
        }

        private void bbi_StockReprocess_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseStock.StockReprocess();
        }

        private void bbi_OpeningBalanceSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseStock.OpeningBalance.ShowOpeningBalanceSetting();
        }

        /// <summary>
        /// Registers the collector component first, so the lookup form opened next can use it.
        /// </summary>
        private void bbi_SentLookup_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseDataCollector.RegisterOCX();
            frmSentLookup frm = new frmSentLookup();
            frm.ShowDialog();
        }

        /// <summary>
        /// Asks for a target file first; the collector dialog opens only if a path was chosen, and
        /// the received rows are written to that file as Barcode,Qty lines.
        /// </summary>
        private void bbi_DataCollector_ReadData_ItemClick(object sender, ItemClickEventArgs e)
        {
            String file = PxFile.SaveCsvFile(Environment.SpecialFolder.Desktop.ToString());
            if (file != null)
            {
                PxBaseDataCollector.RegisterOCX();
                frmReceiveData frm = new frmReceiveData(false);
                frm.ShowDialog();

                // A null table means the dialog returned no data, so a message is shown and
                // nothing is written to the chosen file.
                if (frm.TableData == null)
                {
                    MessageBox.Show("No data!");
                    return;
                }

                // The header row comes first, then one line per data row, so a row with Barcode
                // 885 and Qty 3 adds the line "885,3".
                StringBuilder result = new StringBuilder("Barcode,Qty" + Environment.NewLine);
                DataTable tbl = frm.TableData;
                foreach (DataRow row in tbl.Rows)
                {
                    result.Append(row["Barcode"].ToString() + "," + row["Qty"].ToString() + Environment.NewLine);
                }
                // The file is overwritten with the whole text at once, not appended to.
                File.WriteAllText(file, result.ToString());
            }
        }

        private void bbi_ReceiveData_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmReceiveData frm = new frmReceiveData(true);
            frm.ShowDialog();
        }

        private void bs_ColorSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Product.FashionItems.Color.ManageColor();
        }

        private void bsi_SizeSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Product.FashionItems.Size.ManageSize();
        }

        private void bsi_ProductModel_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBaseMas.Product.FashionItems.Model.ShowItems();
        }

        private void bbi_POSTerminalSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBasePOS.ShowPOSTerminalSetting(this);
        }

        private void bbi_PromotionSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxPromo.ShowNormalSetting(this);
        }

        private void bbi_POSFormPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBasePOS.ShowFormPrint(this);
        }

        private void bbi_TouchPanelThemeSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBasePOS.ShowTouchPanelThemeSetting(null);
        }

        private void bbi_POSBrowseReceive_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the first returned branch is used; when there are no branches (null or empty),
            // no view opens.
            DataRow[] bhRows = PxBaseMas.Company.Branch.GetBranchs(false);
            if (bhRows != null && bhRows.Length > 0)
            {
                new frmTranView(PxConvert.ToInt32(bhRows[0]["Id"]), "001", true).Show();
            }
        }

        /// <summary>
        /// Full Tax Invoice
        /// </summary>
        private void bbi_POSBrowseFullTaxInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the form for the current user's branch and today's date, passed as constructor
            // arguments in that order.
            PxForm.ShowForm(typeof(frmFullTaxInvoice), new object[] { PxUser.CurrentUser.BH_Id, DateTime.Today }, null, PxForm.ShowStyle.Normal);
        }

        private void bbi_POSBrowseCreditNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxForm.ShowForm(typeof(frmCreditNote), null, PxForm.ShowStyle.Normal);
        }

        private void bbi_EJournal_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxForm.ShowForm(typeof(frmEJournal), null, PxForm.ShowStyle.Normal);
        }

        private void bbi_EJournalSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbi_POSFunctionLockSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBasePOS.ShowFunctionLockSetting();
        }

        private void bbi_POSConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxBasePOS.ShowConfigPOS(this);
        }

        #endregion

        #region Event Control -> Report

        private void bbi_GeneralReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxReport.ShowGeneralReportNav();
        }

        private void bbi_ExtraReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxReport.ShowExtraReportNav();
        }

        #endregion

        #region Event Control -> Support

        private void bbi_QuickStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxForm.ShowForm(typeof(frmQuickStart), null, PxForm.ShowStyle.FillContainer);
        }

        private void bbi_Manual_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start("http://www.retail-help.example/WebHelp");
        }

        private void bbi_GotoWebSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start("http://www.retail-help.example");
        }

        private void bbi_CheckWebUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        #region Event Control -> About

        private void bbi_About_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The edition name comes from the license info when there is one; otherwise it comes
            // from the trial-version helper.
            frmAppAbout frm = new frmAppAbout(licInfo != null ? licInfo.Edition.ToString() : PxTrialVersion.GetEditionName(), PxShare.ApplicationVersionNumber);
            frm.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Sets up a dialog over one fixed promotion row and its branch links, then writes back the
        /// promotion row and the full branch list if the dialog ends with OK.
        /// </summary>
        private void bbi_EditPointSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            // The same fixed id is used in the insert, in the branch query, and in the delete and
            // insert statements built on save.
            Int32 pxId = -8;
            PxErrorMsg error;
            // The insert runs only when no row with this id exists, so repeated clicks never add a
            // second row and never overwrite settings saved earlier.
            String sql = @"
                IF NOT EXISTS(SELECT 1 FROM PX_PROMO WHERE Id = " + pxId + @")
                BEGIN
                    INSERT PX_PROMO(Id,PXCode,PXName,PXType,DateLimit,S_Date,E_Date,TimeLimit,S_Time,E_Time,Forday,ActiveAll,BHLimit)
                    VALUES(" + pxId + @",'','Member Point Editing','PE','True','2014.1.1','2014.12.31','False','0:0:1','23:59:0',127,'True','False')
                END ";
            error = PxBasePOS.Db.ExecQuery(sql);
            // A failed insert shows its error but does not stop the handler; the steps below still
            // run.
            if (error != null)
            {
                error.ShowError();
            }  
            DataTable tblPromo = PxBasePOS.Data.GetDataTable("SELECT * FROM PX_PROMO WHERE PXType = 'PE' ", "PX_PROMO");
            DataTable tblBH = PxBasePOS.Data.GetDataTable(@"SELECT PX_BH.PX_Id,PX_BH.BH_Id, BH.Id,BH.BHCode,BH.TBHName,BH.EBHName,BH.GX_Id FROM PX_BH LEFT OUTER JOIN MAS_BH BH ON PX_BH.BH_Id = BH.Id WHERE PX_BH.PX_Id = " + pxId, "PX_BH");
            // The composite key makes each promotion and branch pair unique in the local table, so
            // the same branch cannot be held twice.
            tblBH.PrimaryKey = new DataColumn[] { tblBH.Columns["PX_Id"], tblBH.Columns["BH_Id"] };
            frmPromoSetting frm = new frmPromoSetting(tblPromo, tblBH, ModuleTypes.PromoSetting);
            frm.Text = PxResource.GetStringMenu("EditPointSetting");
            frm.Padding = new Padding(8);
            // This takes the first row of the PE query, so at least one such row must exist by
            // now, which the insert above is meant to ensure.
            frm.RowPromo = tblPromo.Rows[0];
            frm.HideVGrid();
            frm.ShowPanelOKCancel();
            frm.ShowDialog();
            // Cancel or close leaves the database untouched, because all saving happens inside
            // this block.
            if (frm.DialogResult == DialogResult.OK)
            {
                DataRow rowPX = frm.RowPromo;
                // The promotion row is posted only when the dialog edited it, which avoids a
                // needless write.
                if (rowPX.RowState != DataRowState.Unchanged)
                {
                    error = PxBasePOS.Data.PostDataRow(rowPX);
                    if (error != null) { error.ShowError(); }
                }
                // The branch links are rebuilt, not merged: one batch deletes every link for this
                // promotion and then inserts one link per remaining row, so branches removed in
                // the dialog disappear.
                sql = " DELETE PX_BH WHERE PX_Id = " + pxId;
                // Select returns only current rows, so rows deleted in the dialog are left out and
                // not inserted again.
                DataRow[] rows = tblBH.Select("PX_Id = " + pxId);
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    DataRow row = rows[i];
                    Int32 bhId = PxConvert.ToInt32(row["BH_Id"]);
                    // Each branch adds its own insert to the same SQL string, so two branches give
                    // one delete followed by two inserts.
                    sql += " INSERT PX_BH(PX_Id,BH_Id) VALUES(" + PxSQL.ToValues(pxId, bhId) + ")";
                }
                error = PxBasePOS.Db.ExecQuery(sql);
                if (error != null) { error.ShowError(); }
            }
        }

        #region Event For End of day

        private void bbi_POS_DayEnd_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmTranChecking frmChecking = new frmTranChecking();
            // When the checking form loads data, only that form is shown and day end does not run
            // on this click.
            if (frmChecking.LoadData() == true)
            {
                frmChecking.ShowDialog();
            }
            else
            {
                frmDayEnd frm = new frmDayEnd();
                // Day end opens only when TerminalIsOpen returns false.
                if (!frm.TerminalIsOpen())
                {    
                    frm.ShowDialog();
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components only on an explicit dispose; the base class then
        /// releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
