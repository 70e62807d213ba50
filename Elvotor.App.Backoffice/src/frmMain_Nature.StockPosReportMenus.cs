/*
 * Click handlers for the main back-office form's ribbon menus, grouped by store, stock, data
 * collector, product, POS, reports and help. Most handlers only pass control to a static helper or
 * open a form, sometimes passing this form so the helper has a parent window. Two handlers do
 * more: the collector read handler writes the received barcode and quantity rows to a CSV file,
 * and the point-editing handler makes sure a fixed promotion row exists, lets the user edit it and
 * then rewrites that row's branch links. Dispose releases the designer's component container.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.App.Backoffice
{
    public partial class frmMain_Nature : DevExpress.XtraEditors.XtraForm
    {
        #region ------------------ Store ------------------

        private void bei_AccountSN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The third argument passes this form to the shared form opener, unlike the handlers
            // further down that pass null or a show style.
            Elvotor.Forms.PxForm.ShowForm(typeof(Elvotor.Base.Backoffice.frmAccountSN), null, this);
        }

        #endregion



        #region ------------------ Stock ------------------

        private void bbi_ReorderPointSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.Stock.PxBaseStock.ReorderPoint.ShowReorderPointSetting();
        }

        private void bbi_BarcodeSticker_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.Master.PxBaseMas.Product.Barcode.PrintBarcodeSticker(this);
        }

        private void bbi_PrintShelfLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.Master.PxBaseMas.Product.Barcode.PrintShelfLabel(this);
        }

        private void bbi_StockReprocess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.Stock.PxBaseStock.StockReprocess();
        }

        private void bbi_OpeningBalanceSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.Stock.PxBaseStock.OpeningBalance.ShowOpeningBalanceSetting();
        }

        #endregion



        #region ------------------ Data Collector ------------------

        private void bbi_SentLookup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Called before the lookup form is created. The read-data handler below makes the same
            // call before opening its own collector form.
            Base.DataCollector.PxBaseDataCollector.RegisterOCX();

            Base.DataCollector.frmSentLookup f = new Elvotor.Base.DataCollector.frmSentLookup();
            f.ShowDialog();
        }

        private void bbi_DataCollector_ReadData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks the user where to save the CSV. A null path means the dialog was cancelled, so
            // nothing else runs.
            string path = Util.PxFile.SaveCsvFile(Environment.SpecialFolder.Desktop.ToString());
            if (path != null)
            {
                Base.DataCollector.PxBaseDataCollector.RegisterOCX();

                Base.DataCollector.frmReceiveData f = new Elvotor.Base.DataCollector.frmReceiveData(false);
                f.ShowDialog();
                // TableData stays null when the receive dialog produced nothing. The user is told
                // and no file is written.
                if (f.TableData == null)
                {
                    MessageBox.Show("No data!");
                    return;
                }

                // The output starts with a header line. Each data row then becomes one line of the
                // Barcode and Qty values as text, separated by a comma. Two rows (A1, 2) and (B7,
                // 5) give "Barcode,Qty", "A1,2", "B7,5".
                System.Text.StringBuilder content = new System.Text.StringBuilder("Barcode,Qty" + Environment.NewLine);

                DataTable data = f.TableData;
                foreach (DataRow row in data.Rows)
                {
                    content.Append(row["Barcode"].ToString() + "," + row["Qty"].ToString() + Environment.NewLine);
                }
                // WriteAllText creates the file or replaces an existing file completely.
                File.WriteAllText(path, content.ToString());
            }
        }

        private void bbi_ReceiveData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes true here, where the CSV export above passes false. No CSV is written
            // afterwards.
            Elvotor.Base.DataCollector.frmReceiveData f = new Elvotor.Base.DataCollector.frmReceiveData(true);
            f.ShowDialog();
        }

        #endregion







        #region ------------------ Product ------------------

        private void bs_ColorSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Base.Master.PxBaseMas.Product.FashionItems.Color.ManageColor();
        }

        private void bsi_SizeSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Base.Master.PxBaseMas.Product.FashionItems.Size.ManageSize();
        }

        private void bsi_ProductModel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.Master.PxBaseMas.Product.FashionItems.Model.ShowItems();
        }

        #endregion



        #region ------------------ POS ------------------

        private void bbi_POSTerminalSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.POS.PxBasePOS.ShowPOSTerminalSetting(this);
        }

        private void bbi_PromotionSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.POS.PxPromo.ShowNormalSetting(this);
        }

        private void bbi_POSFormPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.POS.PxBasePOS.ShowFormPrint(this);
        }

        private void bbi_TouchPanelThemeSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the other POS settings handlers, this one passes null rather than this form.
            Elvotor.Base.POS.PxBasePOS.ShowTouchPanelThemeSetting(null);
        }

        private void bbi_POSBrowseReceive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the first branch returned is used. If the call returns null or no rows, no view
            // opens.
            DataRow[] rows = Base.Master.PxBaseMas.Company.Branch.GetBranchs(false);
            if (rows != null && rows.Length > 0)
            {
                new Elvotor.Base.POS.frmTranView(Util.PxConvert.ToInt32(rows[0]["Id"]), "001", true).Show();
            }
        }

        private void bbi_POSBrowseFullTaxInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the invoice browser for the current user's branch and today's date.
            Elvotor.Forms.PxForm.ShowForm(typeof(Elvotor.Base.POS.frmFullTaxInvoice), new object[] { User.PxUser.CurrentUser.BH_Id, DateTime.Today }, null);
        }

        private void bbi_POSBrowseCreditNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Forms.PxForm.ShowForm(typeof(Elvotor.Base.POS.frmCreditNote), null);
        }

        private void bbi_EJournal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Forms.PxForm.ShowForm(typeof(Elvotor.Base.POS.frmEJournal), null);
        }

        private void bbi_EJournalSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void bbi_POSFunctionLockSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.POS.PxBasePOS.ShowFunctionLockSetting();
        }

        private void bbi_POSConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.POS.PxBasePOS.ShowConfigPOS(this);
        }

        #endregion



        #region ------------------ Reports ------------------

        private void bbi_GeneralReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Garmenix.Report.PxReport.ShowGeneralReportNav();
        }

        private void bbi_ExtraReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Garmenix.Report.PxReport.ShowExtraReportNav();
        }

        #endregion



        #region ------------------ Help ------------------

        private void bbi_QuickStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Forms.PxForm.ShowForm(typeof(Elvotor.Base.Backoffice.frmQuickStart), null, Elvotor.Forms.PxForm.ShowStyle.Dialog);
        }

        private void bbi_Manual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/WebHelp");
        }

        private void bbi_GotoWebSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void bbi_CheckWebUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void bbi_About_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The edition text comes from the loaded license when there is one. Otherwise it comes
            // from the trial edition name.
            Util.frmAppAbout f = new Elvotor.Util.frmAppAbout(licInfo != null ? licInfo.Edition.ToString() : PxTrialVersion.GetEditionName(), Elvotor.Util.PxShare.ApplicationVersionNumber);
            f.ShowDialog();
        }

        #endregion





        private void bbi_EditPointSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This fixed Id is used both as the promotion row's key and as the PX_Id filter for
            // its branch links. The SQL statements below must all use the same value.
            int intId = -8;

            // The batch inserts the promotion row only when no row with this Id exists. Repeated
            // clicks therefore never create a duplicate.
            string sql =
                @"
                IF NOT EXISTS(SELECT 1 FROM PX_PROMO WHERE Id = " + intId + @")
                BEGIN
                    INSERT PX_PROMO(Id,PXCode,PXName,PXType,DateLimit,S_Date,E_Date,TimeLimit,S_Time,E_Time,Forday,ActiveAll,BHLimit)
                    VALUES(" + intId + @",'','Member Point Editing','PE','True','2014.1.1','2014.12.31','False','0:0:1','23:59:0',127,'True','False')
                END ";

            var error = Elvotor.Base.POS.PxBasePOS.Db.ExecQuery(sql);

            // A failure is shown, but the handler goes on to load and edit the data anyway.
            if (error != null)
            {
                error.ShowError();
            }

            // Loads the promotion rows by type 'PE', the type the insert above uses. It does not
            // filter by Id.
            DataTable promo = Elvotor.Base.POS.PxBasePOS.Data.GetDataTable("SELECT * FROM PX_PROMO WHERE PXType = 'PE' ", "PX_PROMO");
            DataTable pxbh = Elvotor.Base.POS.PxBasePOS.Data.GetDataTable(
                @"SELECT PX_BH.PX_Id,PX_BH.BH_Id, BH.Id,BH.BHCode,BH.TBHName,BH.EBHName,BH.GX_Id FROM PX_BH LEFT OUTER JOIN MAS_BH BH ON PX_BH.BH_Id = BH.Id WHERE PX_BH.PX_Id = " + intId, "PX_BH");
            // Gives the link table a composite key. Rows can then be matched by PX_Id and BH_Id
            // together, and the DataTable rejects the same branch being added twice.
            pxbh.PrimaryKey = new DataColumn[] { pxbh.Columns["PX_Id"], pxbh.Columns["BH_Id"] };

            // The form edits the promotion row and the branch links in place. The handler reads
            // the changes back from promo and pxbh after the dialog closes.
            Elvotor.Base.POS.frmPromoSetting f = new Elvotor.Base.POS.frmPromoSetting(promo, pxbh, Base.POS.ModuleTypes.MemberPointEditing);
            f.Text = Resource.PxResource.GetStringMenu("EditPointSetting");
            f.Padding = new Padding(8);
            f.RowPromo = promo.Rows[0];
            f.HideVGrid();
            f.ShowPanelOKCancel();
            f.ShowDialog();


            if (f.DialogResult == DialogResult.OK)
            {
                DataRow row = f.RowPromo;

                // Posts the promotion row only if the dialog changed it, so an untouched row is
                // not written back.
                if (row.RowState != DataRowState.Unchanged)
                {
                    error = Elvotor.Base.POS.PxBasePOS.Data.PostDataRow(row);
                    if (error != null)
                    {
                        error.ShowError();
                    }
                }



                // Branch links are saved by deleting every link for this Id and then inserting the
                // current set, all in one batch. This avoids tracking which links were added or
                // removed.
                sql = " DELETE PX_BH WHERE PX_Id = " + intId;

                // DataTable.Select without a row-state argument returns only current rows.
                // Branches the user removed in the dialog are therefore left out and are not
                // inserted again.
                DataRow[] rows = pxbh.Select("PX_Id = " + intId);
                int count = rows.Length;

                // Each remaining link adds one INSERT to the batch. If the table holds branches 3
                // and 5, the batch becomes the DELETE, then an INSERT for 5, then one for 3. If
                // the table is empty, only the DELETE runs and the promotion ends up with no
                // branch links.
                for (int i = count - 1; i >= 0; i--)
                {
                    DataRow row1 = rows[i];

                    int BH_Id = Util.PxConvert.ToInt32(row1["BH_Id"]);

                    sql += " INSERT PX_BH(PX_Id,BH_Id) VALUES(" + Data.PxSQL.ToValues(intId, BH_Id) + ")";
                }

                error = Elvotor.Base.POS.PxBasePOS.Db.ExecQuery(sql);

                if (error != null)
                {
                    error.ShowError();
                }
            }
        }

        private void bbi_POS_DayEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Elvotor.Base.POS.frmTranChecking f = new Elvotor.Base.POS.frmTranChecking();
            // When LoadData returns true, the transaction checking form is shown and day-end is
            // not offered in this click.
            if (f.LoadData())
            {
                f.ShowDialog();
            }
            else
            {
                Elvotor.Base.POS.frmDayEnd f1 = new Elvotor.Base.POS.frmDayEnd();
                // The day-end dialog opens only when TerminalIsOpen returns false.
                if (!f1.TerminalIsOpen())
                {
                    f1.ShowDialog();
                }
            }
        }







        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here, and only on an explicit
            // Dispose call rather than finalization. The base form then releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
