/*
 * Lets the user pick a date range and which money reports to print, then prints them on the
 * terminal's roll-paper POS printer. On load the form translates its captions, fills the option
 * combos and restores the last choices from the client XML profile. Pressing Print saves those
 * choices, then prints the terminal report and the cashier report in turn, each with its own
 * header and paper cut. Each report runs several SQL batches for the current branch and date
 * range, links the result tables in a DataSet by the grouping column, and walks the sales rows to
 * print totals, payments, actions and, optionally, sales by product group. Electronic journal
 * logging is switched off while the form is open and back on when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using AMS.Profile;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Controls;

using Elvotor.Base.POS;



namespace Elvotor.Base.POS
{
    public partial class frmPrintReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets captions in Thai or English through SetText_TH_EN and builds the combo lists whose
        /// item values the print code reads back. The terminal and cashier combos share the list 0
        /// = All, 1 = Current. The category combo gets 0 = All, 1 = By Terminal, 2 = By Cashier.
        /// Runs from Load, before LoadProfile applies the saved values.
        /// </summary>
        public void GetAppearanceLanguage()
        {

            // Applies the shared text translation to the whole form first; the lines below then
            // overwrite the captions that get their own wording here.
            PxAppearanceLanguage.ChangeControlText(this);


            this.remark.Text = PxResource.SetText_TH_EN("*รายงานนี้ จะพิมพ์บนเครื่องพิมพ์ใบเสร็จกระดาษม้วนเท่านั้น", "*This report is print to roll-paper receipt printer only.");
            this.ce_PrintTerminalReport.Text = PxResource.SetText_TH_EN("พิมพ์รายงานการเงินตามจุดขาย", "Print Terminal Report");
            this.ce_PrintCashierReport.Text = PxResource.SetText_TH_EN("พิมพ์รายงานการเงินตามแคชเชียร์", "Print Cashier Report");
            this.ce_PrintCategorySoldReport.Text = PxResource.SetText_TH_EN("พิมพ์รายงานยอดขายตามกลุ่มสินค้า", "Print Categories Sold Report");

            // One repository item feeds both the terminal and cashier combos, so in both of them
            // value 1 makes PrintReport(ReportType) filter to the current session's terminal or
            // cashier.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riIcb = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            riIcb.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("All"), 0, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Current"), 1, -1)});

            this.icbe_PrintTerminalReport.Properties.Assign(riIcb);
            this.icbe_PrintCashierReport.Properties.Assign(riIcb);


            // The category list adds a third value. PrintReport(ReportType) prints the category
            // section for value 0 under every report, for 1 only under the terminal report, and
            // for 2 only under the cashier report.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riIcb2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            riIcb2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("All"), 0, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.SetText_TH_EN("ตามจุดขาย", "By Terminal"), 1, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.SetText_TH_EN("ตามแคชเชียร์", "By Cashier"), 2, -1)});
            this.icbe_PrintCategorySoldReport.Properties.Assign(riIcb2);

        }



        /// <summary>
        /// Picks the grouping column, the temp-table column definition and the two-letter code sent
        /// to the report stored procedures. PrintReport() only ever passes TerminalReport and
        /// CashierReport.
        /// </summary>
        private enum ReportType
        {
            TerminalReport,
            CashierReport,
            SalesReport,
            ShiftReport,
        }

        public frmPrintReport()
        {
            InitializeComponent();

            // Both report check boxes drive the same handler, because the category option depends
            // on either of them being checked.
            this.ce_PrintTerminalReport.CheckedChanged += new EventHandler(CheckedChanged);
            this.ce_PrintCashierReport.CheckedChanged += new EventHandler(CheckedChanged);

            // Runs the handler once by hand so the enabled state matches the designer's initial
            // check values before any click.
            CheckedChanged(this.ce_PrintTerminalReport, null);

            // Journal logging stays off while this form is open; FormClosing turns it back on.
            PxBasePOS.ElectronicJournals.Active = false;

            this.Load += new EventHandler(frmPrintReport_Load);
            this.FormClosing += new FormClosingEventHandler(frmPrintReport_FormClosing);
        }

        private void frmPrintReport_Load(object sender, EventArgs e)
        {
            // Captions and combo items are set before the profile values are applied to the
            // editors.
            GetAppearanceLanguage();
            LoadProfile();
        }

        private void frmPrintReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            PxBasePOS.ElectronicJournals.Active = true;
        }

        /// <summary>
        /// The category report is printed inside a terminal or cashier report. Its check box and
        /// combo are therefore enabled only while at least one of those two is checked; with both
        /// unchecked they are disabled together.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            this.ce_PrintCategorySoldReport.Enabled = this.ce_PrintTerminalReport.Checked || this.ce_PrintCashierReport.Checked;
            this.icbe_PrintCategorySoldReport.Enabled = this.ce_PrintCategorySoldReport.Enabled;
        }


        /// <summary>
        /// Reads the last choices from the client profile section "Form_" plus the form name.
        /// Missing keys fall back to every report checked and option 0 (All).
        /// </summary>
        private void LoadProfile()
        {
            Xml profile = new Xml(PxFile.File.ClientProfile);
            string sectionName = "Form_" + this.Name;

          

            this.ce_PrintTerminalReport.EditValue = profile.GetValue(sectionName, "PrintTerminalReport", true);
            this.ce_PrintCashierReport.EditValue = profile.GetValue(sectionName, "PrintCashierReport", true);
            this.ce_PrintCategorySoldReport.EditValue = profile.GetValue(sectionName, "PrintCategorySoldReport", true);

            this.icbe_PrintTerminalReport.EditValue = profile.GetValue(sectionName, "PrintTerminalReport_Option", 0);
            this.icbe_PrintCashierReport.EditValue = profile.GetValue(sectionName, "PrintCashierReport_Option", 0);
            this.icbe_PrintCategorySoldReport.EditValue = profile.GetValue(sectionName, "PrintCategorySoldReport_Option", 0);

        }

        /// <summary>
        /// Writes the same six keys that LoadProfile reads. The combo values are cast to int,
        /// matching the 0/1/2 item values set in GetAppearanceLanguage.
        /// </summary>
        private void SaveProfile()
        {
            Xml profile = new Xml(PxFile.File.ClientProfile);
            string sectionName = "Form_" + this.Name;

            profile.SetValue(sectionName, "PrintTerminalReport", this.ce_PrintTerminalReport.Checked);
            profile.SetValue(sectionName, "PrintCashierReport", this.ce_PrintCashierReport.Checked);
            profile.SetValue(sectionName, "PrintCategorySoldReport", this.ce_PrintCategorySoldReport.Checked);

            profile.SetValue(sectionName, "PrintTerminalReport_Option", (int)this.icbe_PrintTerminalReport.EditValue);
            profile.SetValue(sectionName, "PrintCashierReport_Option", (int)this.icbe_PrintCashierReport.EditValue);
            profile.SetValue(sectionName, "PrintCategorySoldReport_Option", (int)this.icbe_PrintCategorySoldReport.EditValue);
        }

        /// <summary>
        /// Prints the terminal report first, then the cashier report. Each call queries, prints and
        /// cuts the paper on its own, so checking both gives two separate slips.
        /// </summary>
        private void PrintReport()
        {
            if (this.ce_PrintTerminalReport.Checked)
            {
                PrintReport(ReportType.TerminalReport);
            }

            if (this.ce_PrintCashierReport.Checked)
            {
                PrintReport(ReportType.CashierReport);
            }
        }

        /// <summary>
        /// TM OR CASHIER
        /// </summary>
        /// <param name="reportType"></param>
        private void PrintReport(ReportType reportType)
        {
            // Builds and runs every query for one report type, then prints it. All queries group
            // by the same key column, which is what links their tables in one DataSet.
            PxDb db = new PxDb();
            PxData data = new PxData(db);

            // dbField names the key column in every result table. dbFieldType is spliced into each
            // table-variable definition together with its trailing comma. sqlReportType is the
            // code handed to the stored procedures.
            string dbField = "";
            string dbFieldType = "";
            string sqlReportType = "";

            

            // For example, the terminal report groups by TMCode varchar(6) and sends 'TM'; the
            // cashier report groups by CashierId int and sends 'CS'.
            if (reportType == ReportType.TerminalReport)
            {
                dbField = "TMCode";
                dbFieldType = "TMCode varchar(6),";
                sqlReportType = "TM";

            }
            else if (reportType == ReportType.CashierReport)
            {
                dbField = "CashierId";
                dbFieldType = "CashierId int,";
                sqlReportType = "CS";

            }
            else if (reportType == ReportType.SalesReport)
            {
                dbField = "ST_Id";
                dbFieldType = "ST_Id int,";
                sqlReportType = "ST";

            }

            else if (reportType == ReportType.ShiftReport)
            {
                dbField = "ShiftNo";
                dbFieldType = "ShiftNo int,";
                sqlReportType = "SF";
            }

          
            
            // Common preamble reused by every batch: the session's branch id, a one-row table of
            // branch ids for the procedures, and the calendar's start and end dates as Date
            // values.
            string sql = @"
                DECLARE @BH_Id int = " + PxBasePOS.CurrentSession.BH_Id + @"      
 
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id VALUES(@BH_Id)
                            
                DECLARE @SDate Date = " + PxSQL.ToDate(this.pxCalendar1.StartDate) + @"
                DECLARE @EDate Date = " + PxSQL.ToDate(this.pxCalendar1.EndDate) + @"

            ";

            string sqlJoin = "";
            string sqlCondition = "";

            // lstSelect holds the key column and, for the cashier and sales types, the staff name
            // from MAS_ST in the current language's prefix column. sqlCondition narrows the
            // results to the current terminal or cashier when that combo is set to 1.
            List<string> lstSelect = new List<string>();
            
            if (reportType == ReportType.TerminalReport)
            {
                lstSelect.Add("P.TMCode");

                if((int)this.icbe_PrintTerminalReport.EditValue == 1)
                {
                    // This condition is appended to every later batch, so sales, payments, actions
                    // and categories all cover the same terminal.
                    sqlCondition = " AND P.TMCode = " + PxSQL.ToValues(PxBasePOS.CurrentSession.TMCode);
                }

            }
            else if (reportType == ReportType.CashierReport)
            {
                lstSelect.Add("P.CashierId, ST." + PxResource.Prefix + "FullName CashierName");
                sqlJoin = " LEFT OUTER JOIN MAS_ST ST ON ST.Id = P.CashierId ";

                if ((int)this.icbe_PrintCashierReport.EditValue == 1)
                {
                    sqlCondition = " AND P.CashierId = " + PxSQL.ToValues(PxBasePOS.CurrentSession.CashierId);
                }


            }
            else if (reportType == ReportType.SalesReport)
            {
                lstSelect.Add("P.ST_Id, ST." + PxResource.Prefix + "FullName SalesName");
                sqlJoin = " LEFT OUTER JOIN MAS_ST ST ON ST.Id = P.ST_Id ";

            }
            else if (reportType == ReportType.ShiftReport)
            {
                lstSelect.Add("ShiftNo");
            }
            // Strips the name aliases so the same text can serve as GROUP BY and ORDER BY. For the
            // cashier report, "P.CashierId, ST.<prefix>FullName CashierName" becomes "P.CashierId,
            // ST.<prefix>FullName ", which groups by the name expression rather than its alias.
            string dbFieldIntComma = PxConvert.ToStringComma(lstSelect).Replace("BranchName", "").Replace("CashierName", "").Replace("SalesName", "");
            string dbFieldIntCommaOrderBy = dbFieldIntComma;



            // Sales totals: the procedure's rows are summed per key. SummaryWithOutReturn is
            // Summary minus ValReturn, and GrandTotal is Net plus ChargeAmt plus RoundAmt. For
            // example, Net 100.00 with charge 10.00 and rounding -0.25 gives 109.75. ISNULL around
            // SUM turns a group of only null amounts into 0.
            string sql2 = sql + @"
                DECLARE @TablePOS_Sales 
                TABLE  (
                        BH_Id			int, 
                        AbbDate			datetime, 
                        " + dbFieldType + @"
                        Qty				decimal(19,6), 
                        QtySale			decimal(19,6), 
                        Summary			decimal(19,6), 
                        ItemDiscount	decimal(19,6), 
                        Subtotal		decimal(19,6), 
                        Subtotal_Norm	decimal(19,6), 
                        DiscountAmt		decimal(19,6), 
                        DiscountAmt_Vat	decimal(19,6), 
                        Total			decimal(19,6), 
                        Total_Vat		decimal(19,6), 
                        VatAmt			decimal(19,6), 
                        Net				decimal(19,6), 
                        Val				decimal(19,6), 
                        RoundAmt		decimal(19,6), 
                        ChargeAmt		decimal(19,6), 
                        ValReturn		decimal(19,6))  
            
                INSERT  @TablePOS_Sales EXEC sp_Rep_POS_Sales @SDate, @EDate, @TableBH_Id, " + PxSQL.ToVarchar(sqlReportType) + @", 'True' 

                SELECT " + PxConvert.ToStringComma(lstSelect) + @",
                        ISNULL(SUM(P.Qty),0)				Qty, 
				        ISNULL(SUM(P.QtySale),0)			QtySale, 
				        ISNULL(SUM(P.Summary),0)			Summary, 
				        ISNULL(SUM(P.ItemDiscount),0)	    ItemDiscount, 
				        ISNULL(SUM(P.Subtotal),0)		    Subtotal, 
				        ISNULL(SUM(P.Subtotal_Norm),0)  	Subtotal_Norm, 
				        ISNULL(SUM(P.DiscountAmt),0)		DiscountAmt, 
				        ISNULL(SUM(P.DiscountAmt_Vat),0)	DiscountAmt_Vat, 
				        ISNULL(SUM(P.Total),0)			    Total, 
				        ISNULL(SUM(P.Total_Vat),0)		    Total_Vat, 
				        ISNULL(SUM(P.VatAmt),0)			    VatAmt, 
				        ISNULL(SUM(P.Net),0)				Net, 
				        ISNULL(SUM(P.Val),0)				Val, 
				        ISNULL(SUM(P.RoundAmt),0)		    RoundAmt,
				        ISNULL(SUM(P.ChargeAmt),0)		    ChargeAmt,
				        ISNULL(SUM(P.ValReturn),0)		    ValReturn,

                        SUM(ISNULL(P.Summary,0)-ISNULL(P.ValReturn,0)) SummaryWithOutReturn, 
                        SUM(ISNULL(P.Net,0)+ISNULL(P.ChargeAmt,0)+ISNULL(P.RoundAmt,0)) GrandTotal

                FROM	@TablePOS_Sales P " + sqlJoin + @" 
                WHERE   (1=1) " + sqlCondition + @"
                GROUP BY " + dbFieldIntComma + " ORDER BY " + dbFieldIntCommaOrderBy;


            DataTable dtSales = data.GetDataTable(sql2, "POS_SALES");

            // Payments per key and pay type, with the description that is printed on the slip and
            // the summed amount.
            string sql3 = sql + @"         
                DECLARE @TablePOS_Payment 
                TABLE  ( 
        	            BH_Id			int, 
                        AbbDate			datetime, 
                        " + dbFieldType + @"
                        PayType			varchar(1),
                        TypeDescription varchar(40),
                        Cash_Tender		decimal(19,6), 
                        PayAmount   	decimal(19,6))  
             
                INSERT  @TablePOS_Payment EXEC sp_Rep_POS_Payment  @SDate, @EDate, @TableBH_Id, " + PxSQL.ToVarchar(sqlReportType) + @"

                SELECT " + PxConvert.ToStringComma(lstSelect) + @", 
                        P.PayType, P.TypeDescription,
                        ISNULL(SUM(P.Cash_Tender),0)    Cash_Tender, 
				        ISNULL(SUM(P.PayAmount),0)		PayAmount				       

                FROM	@TablePOS_Payment P " + sqlJoin + @" 
                WHERE   (1=1) " + sqlCondition + @"
                GROUP BY " + dbFieldIntComma + @",P.PayType, P.TypeDescription  
                ORDER BY " + dbFieldIntCommaOrderBy;


            DataTable dtPayment = data.GetDataTable(sql3, "POS_PAYMENT");

            // Card payments per key and card, each tagged with PayType 'D'. The print loop lists
            // these under every payment row whose type is 'D'.
            string sql4 = sql + @"                                  
                DECLARE @TablePOS_Payment_CR 
                TABLE  ( 
                        BH_Id			int, 
	                    AbbDate			datetime, 
	                    " + dbFieldType + @"
	                    CreditCard_CR_Id    int,
                        CreditCard_Name varchar(50),
	                    PayAmount   	decimal(19,6))                  

                INSERT  @TablePOS_Payment_CR EXEC sp_Rep_POS_Payment_CR  @SDate, @EDate, @TableBH_Id, " + PxSQL.ToVarchar(sqlReportType) + @"                  

                SELECT " + PxConvert.ToStringComma(lstSelect) + @", 
                        'D' PayType, P.CreditCard_CR_Id, P.CreditCard_Name, 
				        ISNULL(SUM(P.PayAmount),0)	PayAmount				       

                FROM	@TablePOS_Payment_CR P " + sqlJoin + @" 
                WHERE   (1=1) " + sqlCondition + @"
                GROUP BY " + dbFieldIntComma + @", P.CreditCard_CR_Id, P.CreditCard_Name
                ORDER BY " + dbFieldIntCommaOrderBy;


            DataTable dtPaymentCR = data.GetDataTable(sql4, "POS_PAYMENT_CR");


            // Counts and values per key and action code, printed in the Action block.
            string sql9 = sql + @" 
                DECLARE @TablePOS_Action
                TABLE  ( 
        	            BH_Id			int, 
                        WorkDate		datetime, 
                        " + dbFieldType + @" 
                        Action          varchar(10),
                        Qty		        decimal(19,6), 
                        Val             decimal(19,6))  

                INSERT  @TablePOS_Action EXEC sp_Rep_POS_Action @SDate, @EDate, @TableBH_Id, " + PxSQL.ToVarchar(sqlReportType) + @"                  

                SELECT " + PxConvert.ToStringComma(lstSelect) + @", 
                        P.Action, 
                        ISNULL(SUM(P.Qty),0)    Qty, 
				        ISNULL(SUM(P.Val),0)	Val

                FROM	@TablePOS_Action P " + sqlJoin + @" 
                WHERE   (1=1) " + sqlCondition + @"
                GROUP BY " + dbFieldIntComma + @",P.Action
                ORDER BY " + dbFieldIntCommaOrderBy;

            DataTable dtPOS_Action = data.GetDataTable(sql9, "POS_ACTION");



            // Starts empty with no columns. When the category query is skipped, the table is still
            // added to the DataSet, but no relation is made to it.
            DataTable dtCategorySold = new DataTable();
            // Runs the category query only when its box is checked and its option fits this
            // report: option 0 always, 1 only for the terminal report, 2 only for the cashier
            // report. With option 1 and both reports checked, only the terminal slip gets a
            // category section.
            if (this.ce_PrintCategorySoldReport.Checked && ((int)this.icbe_PrintCategorySoldReport.EditValue == 0 || (reportType == ReportType.TerminalReport && (int)this.icbe_PrintCategorySoldReport.EditValue == 1) || (reportType == ReportType.CashierReport && (int)this.icbe_PrintCategorySoldReport.EditValue == 2)))
            {
                // Reads receipt headers and items directly. Sale items add their quantity, their
                // net plus PR_Net, and a distinct bill count. Return items subtract their absolute
                // quantity and net, with a bill count of 0. Set types are left out, and raw
                // materials count only when ItemNo_PS is null. Items with no group under @rootId
                // fall into group @rootId+2. The path is cut after its second slash, and rows
                // follow the tree's RowNo. Replace("P.", "PT.") points the inner key and join at
                // the header alias PT.
                string sql10 = sql + @"        
                DECLARE @TableCT_Id TableTypeCT_Id 
                DECLARE @TableU_MP TableTypeU_MP  

	            DECLARE	@PT_AbbStatus_Normal varchar(1)
	            SET	@PT_AbbStatus_Normal = 'N'
	
	            DECLARE	@PT_AbbStatus_Return varchar(1)
	            SET	@PT_AbbStatus_Return = 'R'

	            DECLARE	@MPType_FixedSet int = 102
	            DECLARE	@MPType_NonFixedSet int = 103
	            DECLARE	@MPType_BOM int = 104
	            DECLARE	@MPType_RawMaterial int = 4

                DECLARE	@rootId INT = 10000  
           
	            SELECT	" + PxConvert.ToStringComma(lstSelect) + @", SubString(GX.nPath, CharIndex('/',GX.nPath,2)+1,255) nPath,
                        SUM(P.Trn)  Trn,
			            SUM(P.Qty)	Qty, 
			            SUM(P.Net)	Net			
	            FROM	  	
	            (	 
	                SELECT	" + PxConvert.ToStringComma(lstSelect).Replace("P.", "PT.") + @", ISNULL(GM.GX_Id,@rootId+2) GX_Id,
			                SUM(PI.Qty) Qty, SUM(PI.Net+ISNULL(PI.PR_Net,0)) Net, Count(DISTINCT PT.AbbNo) Trn
                    FROM	POS_PT PT " + sqlJoin.Replace("P.", "PT.") + @" , 
                            POS_PI PI LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = PI.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId)
	                WHERE	(PT.BH_Id = PI.BH_Id AND PT.TMCode = PI.TMCode AND PT.AbbNo = PI.AbbNo AND PT.AbbDate = PI.AbbDate) AND
							(PI.AbbType = 'S' AND PI.AbbStatus = 'N' AND PI.ItemVoided = 'False') AND  
			                (PI.AbbDate	BETWEEN @SDate AND @EDate) AND 
			                (PI.BH_Id = @BH_Id) AND
			                (PI.MPType NOT IN (@MPType_FixedSet,@MPType_NonFixedSet))				
			                AND	-- RawMaterial 
			                (
				                (PI.MPType <> @MPType_RawMaterial) -- วัตถุดิบที่ประกอบในปรุงสด จะไม่แสดงในรายงานขาย  แต่ถ้า ขายวัตถุดิบโดยตรง ไม่ได้เป็นส่วนประกอบของปรุงสด ให้แสดงในรายงานขาย
				                OR
				                (PI.MPType = @MPType_RawMaterial AND PI.ItemNo_PS IS NULL)			
			                )						
                    GROUP BY " + dbFieldIntComma.Replace("P.", "PT.") + @", ISNULL(GM.GX_Id,@rootId+2)
	
	                UNION ALL	-------		   
	 
	                SELECT	" + PxConvert.ToStringComma(lstSelect).Replace("P.", "PT.") + @", ISNULL(GM.GX_Id,@rootId+2) GX_Id,
			                -SUM(abs(PI.Qty)) Qty, -SUM(abs(PI.Net)) Net, 0 Trn
                    FROM	POS_PT PT " + sqlJoin.Replace("P.", "PT.") + @" , 
                            POS_PI PI LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = PI.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId)
	                WHERE	(PT.BH_Id = PI.BH_Id AND PT.TMCode = PI.TMCode AND PT.AbbNo = PI.AbbNo AND PT.AbbDate = PI.AbbDate) AND
							(PI.AbbType = 'R' AND PI.AbbStatus = 'N' AND PI.ItemVoided = 'False') AND 
			                (PI.AbbDate	BETWEEN @SDate AND @EDate) AND
			                (PI.BH_Id = @BH_Id) AND
			                (PI.MPType NOT IN (@MPType_FixedSet,@MPType_NonFixedSet))		
			                AND	-- RawMaterial 
			                (
				                (PI.MPType <> @MPType_RawMaterial) -- วัตถุดิบที่ประกอบในปรุงสด จะไม่แสดงในรายงานขาย  แต่ถ้า ขายวัตถุดิบโดยตรง ไม่ได้เป็นส่วนประกอบของปรุงสด ให้แสดงในรายงานขาย
				                OR
				                (PI.MPType = @MPType_RawMaterial AND PI.ItemNo_PS IS NULL)			
			                )																 							
                    GROUP BY " + dbFieldIntComma.Replace("P.", "PT.") + @", ISNULL(GM.GX_Id,@rootId+2)

                )	P " + sqlJoin + @" 
                    LEFT OUTER JOIN 
                    (                                
				        SELECT	RowNo, GX_Id, nPath
                        FROM    dbo.tv_GetDP(@rootId,'F')  
	                    WHERE   GX_Id <> @rootId+1
                    )   GX  ON GX.GX_Id = P.GX_Id
               
                WHERE   (1=1) " + sqlCondition + @"
                GROUP   BY  " + dbFieldIntComma + @", GX.RowNo, GX.nPath
                ORDER   BY  GX.RowNo           

                ";

                dtCategorySold = data.GetDataTable(sql10, "POS_CATEGORYSOLD");
            }

            // Relations on dbField let each sales row fetch its own payment and card rows with
            // GetChildRows. These two relations are always added.
            DataSet dsData = new DataSet();
            dsData.Tables.Add(dtSales);
            dsData.Tables.Add(dtPayment);
            dsData.Tables.Add(dtPaymentCR);
            dsData.Tables.Add(dtPOS_Action);
            dsData.Tables.Add(dtCategorySold);
            dsData.Relations.Add("Sale_Payment", dtSales.Columns[dbField], dtPayment.Columns[dbField]);
            dsData.Relations.Add("Sale_Payment_CR", dtSales.Columns[dbField], dtPaymentCR.Columns[dbField]);

            // Sale_Action and Sale_CategorySold are added only when their tables have rows. The
            // print loop repeats these tests before looking the relations up, because Relations by
            // name returns null for a relation that was never added.
            if (dtSales.Rows.Count > 0 && dtPOS_Action.Rows.Count > 0)
            {
                dsData.Relations.Add("Sale_Action", dtSales.Columns[dbField], dtPOS_Action.Columns[dbField]);
            }

            if (dtCategorySold.Rows.Count > 0)
            {
                dsData.Relations.Add("Sale_CategorySold", dtSales.Columns[dbField], dtCategorySold.Columns[dbField]);
            }





            /******************************************************************/
            PxBaseDevice.PosPrinter printer = PxBasePOS.Terminal.PosPrinter;
            // digit prints negatives with a minus sign. digitNegative has a single section with a
            // literal minus, so a positive 12.5 prints as "-12.50"; it is used for the two
            // discount lines.
            string digit = "#,##0.00;-#,##0.00";
            string digitNegative = "-#,##0.00";

            // Slip header: a rule, the branch name, the selected date range and the current time.
            printer.PrintLine();
            printer.Print(PxBasePOS.CurrentSession.BHName, PxBaseDevice.PrintAlignment.Center);
            printer.Print("Report", PxDate.GetDateRangeText(this.pxCalendar1.StartDate, this.pxCalendar1.EndDate, PxResource.Language));
            printer.Print("Print At", DateTime.Now.ToString("dd MMM yyyy hh:mm"));
            printer.PrintLine();

            // One block per key value, that is per terminal or per cashier, in the query's ORDER
            // BY order.
            foreach (DataRow dr in dtSales.Rows)
            {
                printer.PrintLineSpace();

                // The heading and name line depend on the report type: the terminal report shows
                // the code, the cashier report the staff name from the join.
                if (reportType == ReportType.TerminalReport)
                {
                    printer.Print("Terminal Report", PxBaseDevice.PrintAlignment.Center);
                    printer.Print("Terminal", PxConvert.ToString(dr["TMCode"]));
                }
                else if (reportType == ReportType.CashierReport)
                {
                    printer.Print("Cashier Report", PxBaseDevice.PrintAlignment.Center);
                    printer.Print("Cashier", PxConvert.ToString(dr["CashierName"]));
                }

                printer.PrintLineSpace();
                printer.Print("Summary", PxConvert.ToDecimal(dr["SummaryWithOutReturn"]).ToString(digit));
                // Math.Abs followed by a literal minus means the refund always prints as a
                // deduction: a ValReturn of 30 or -30 both print "-30.00".
                printer.Print("-Sale Refund", "-" + Math.Abs(PxConvert.ToDecimal(dr["ValReturn"])).ToString(digit));
                printer.Print("After Discount", PxConvert.ToDecimal(dr["Summary"]).ToString(digit));
                printer.Print("-Item Discount", PxConvert.ToDecimal(dr["ItemDiscount"]).ToString(digitNegative));
                printer.Print("-Sub. Discount", PxConvert.ToDecimal(dr["DiscountAmt"]).ToString(digitNegative));
                printer.Print("Price Value", PxConvert.ToDecimal(dr["Val"]).ToString(digit));
                printer.Print("Vat Amount", PxConvert.ToDecimal(dr["VatAmt"]).ToString(digit));
                printer.Print("Net Amount", PxConvert.ToDecimal(dr["Net"]).ToString(digit));
                printer.Print("Service Charge", PxConvert.ToDecimal(dr["ChargeAmt"]).ToString(digit));
                printer.Print("Rounding Off", PxConvert.ToDecimal(dr["RoundAmt"]).ToString(digit));
                // These are UnifiedPOS escape sequences for bold, double width and right
                // alignment. The closing ESC|N resets the style so the lines after it print
                // normally.
                // Print sends them only to an installed device and writes the line to the EJ too.
                string total = "Total  " + PxConvert.ToDecimal(dr["GrandTotal"]).ToString(digit);
                printer.Print(total, total, "\x1B|bC\x1B|2C\x1B|rA\n", "\x1B|N\n");

                printer.PrintLineSpace();
                printer.Print("Received a Payment:");

                // The child rows come from the relations built above, so each block lists only its
                // own terminal's or cashier's payments.
                DataRow[] drPayments = dr.GetChildRows(dsData.Relations["Sale_Payment"]);
                DataRow[] drPaymentCRs = dr.GetChildRows(dsData.Relations["Sale_Payment_CR"]);

                foreach (DataRow dr2 in drPayments)
                {
                    printer.Print(PxConvert.ToString(dr2["TypeDescription"]), PxConvert.ToDecimal(dr2["PayAmount"]).ToString(digit));

                    // Card rows print under the pay type 'D' row, indented by two spaces, as a
                    // breakdown of that payment line.
                    if (PxConvert.ToString(dr2["PayType"]) == "D")
                    {
                        foreach (DataRow drPaymentCR in drPaymentCRs)
                        {
                            printer.Print("  " + PxConvert.ToString(drPaymentCR["CreditCard_Name"]), PxConvert.ToDecimal(drPaymentCR["PayAmount"]).ToString(digit));
                        }
                    }
                }

                if (dtSales.Rows.Count > 0 && dtPOS_Action.Rows.Count > 0)
                {
                    DataRow[] drActions = dr.GetChildRows(dsData.Relations["Sale_Action"]);

                    if (drActions.Length > 0)
                    {
                        printer.PrintLineSpace();
                        printer.Print("Action:");

                        foreach (DataRow dr2 in drActions)
                        {
                            // The action name and its count go through MakePrintString with width
                            // 21 to form the left part; the value is printed as the right part.
                            string val = printer.MakePrintString(21, PxConvert.ToString(dr2["Action"]), PxConvert.ToInt32(dr2["Qty"]).ToString());
                            printer.Print(val, PxConvert.ToDecimal(dr2["Val"]).ToString(digit));
                        }
                    }
                }

                // The check box test and the row count mirror the conditions under which
                // Sale_CategorySold was added.
                if (this.ce_PrintCategorySoldReport.Checked && dtCategorySold.Rows.Count > 0)
                {
                    DataRow[] drCategorySolds = dr.GetChildRows(dsData.Relations["Sale_CategorySold"]);

                    if (drCategorySolds.Length > 0)
                    {
                        printer.PrintLineSpace();
                        printer.PrintLine('.');
                        printer.Print("Category Sold:");
                        printer.PrintLine('.');
                        printer.PrintLineSpace();

                        foreach (DataRow dr2 in drCategorySolds)
                        {
                            string ctName = PxConvert.ToString(dr2["nPath"]);
                            ctName = ctName.Remove(ctName.Length - 1, 1); // ตัดสแลท ท้ายสุดออก
                            printer.Print(ctName);

                            int trn = PxConvert.ToInt32(dr2["Trn"]);
                            printer.Print("Bill", trn.ToString());

                            string val = printer.MakePrintString(21, "Qty | Amount", PxConvert.ToDecimal(dr2["Qty"]).ToString(digit));
                            printer.Print(val, PxConvert.ToDecimal(dr2["Net"]).ToString(digit));

                            // The first figure is net per bill and the second is quantity per
                            // bill. The trn > 0 test keeps the decimal division away from zero,
                            // which occurs for a group that has only returns. For example, Net
                            // 300.00, Qty 10 and 4 bills print 75.00 and 2.50.
                            if (trn > 0)
                            {
                                string val2 = printer.MakePrintString(21, "AUS | IPT", (PxConvert.ToDecimal(dr2["Net"]) / trn).ToString(digit));
                                printer.Print(val2, (PxConvert.ToDecimal(dr2["Qty"]) / trn).ToString(digit));
                            }

                            printer.PrintLine('.');
                            printer.PrintLineSpace();
                        }
                    }
                }

                // Draws a rule between blocks but not after the last one. With three rows, rules
                // follow the first and the second.
                if (dtSales.Rows.Count - 1 != dtSales.Rows.IndexOf(dr))
                {
                    printer.PrintLine();
                }
            }
            // One paper cut per report call, after the last block.
            printer.CutPaper();
        }

        
      

        /// <summary>
        /// Saves the options before printing, so they are kept even when printing fails.
        /// </summary>
        private void sbPrint_Click(object sender, EventArgs e)
        {
            SaveProfile();
            PrintReport();
        }


        /// <summary>
        /// Closing runs FormClosing, which turns journal logging back on.
        /// </summary>
        private void sbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       
    }
}
