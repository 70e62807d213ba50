/*
 * Prints a list of documents of one document type, described by DocParam, for one branch and an
 * optional period, with their items when asked. The constructor stores DocParam before calling
 * CreateMenuBar, because the partner list, the product list, the report types and the cash/credit
 * option all depend on the document type. ExecuteReport fills in a missing branch, runs QueryData
 * on a worker thread while pumping UI messages, and shows the report once queryOk is set.
 * QueryData builds one SQL batch from the editor values and registers MASTER and DETAIL tables. It
 * loads the shared DocumentReport.frx layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FastReport;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
	public partial class frmRepDocumentReport : frmReportUI_Fx
	{
		string reportName = string.Empty;

		private BarEditItem editBranch;
		private BarEditItem editDate;
		private BarEditItem editDocNo;
		/// <summary>
		/// Null unless the document type gets a product list; QueryData then passes null to
		/// ProductListSql.
		/// </summary>
		private BarEditItem editProductList;
		private BarEditItem editPrintDocItems;
		private BarEditItem editReportType;
		/// <summary>
		/// Created only for AR_HS documents; it is null for every other type.
		/// </summary>
		private BarEditItem editHSReportOption;
		/// <summary>
		/// At most one of these two editors exists: the supplier list for AP types and the customer
		/// list for AR types. Both are null for any other type.
		/// </summary>
		private BarEditItem editSupplierList;
		private BarEditItem editCustomerList;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The values are stored as the report-type combo's item values. SortByDocNo and SortByDate
		/// are always offered; one separate-by-partner value is added for AP or AR types.
		/// </summary>
		enum ReportType
		{
			SortByDocNo = 0,
			SortByDate = 1,
			SeparateBySupplier = 2,
			SeparateByCustomer = 3,
			GroupByEmployee = 4,
		}

		/// <summary>
		/// Casts the boxed combo value; the constructor sets SortByDocNo, so the value is set
		/// before the first read.
		/// </summary>
		private ReportType reportType
		{
			get { return (ReportType)editReportType.EditValue; }
		}

		/// <summary>
		/// Read by almost every step, so it must be assigned before CreateMenuBar runs, as the
		/// constructor does.
		/// </summary>
		public DocParams DocParam { get; set; }

		public void GetAppearanceLanguage()
		{
			this.Text = DocParam.GetDocDescByCurrentLanguage();
		}

		private void CreateMenuBar()
		{
			// A single-value lookup of active branches, preset to the current user's branch;
			// QueryData filters on exactly this one id.
			var editBranch = new BarEditItem(barManager);
			Elvotor.Controls.RepositoryItemPxGridLookUpEdit repo = new RepositoryItemPxGridLookUpEdit();
			PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(repo, PxBaseMas.Company.Branch.ActiveViews.Active);
			editBranch.Edit = repo;
			editBranch.Tag = "%Branch";
			editBranch.PaintStyle = BarItemPaintStyle.Caption;
			editBranch.Width = 150;
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editBranch));
			this.editBranch = editBranch;
			this.editBranch.EditValue = PxUser.CurrentUser.BH_Id;

			var editReportRange = CreateEditDateRange();
			var rep = editReportRange.Edit as RepositoryItemPxDateRangeEdit;
			// The delete button lets the user clear the period, which QueryData treats as no date
			// filter. The period starts as the current month, from its first to its last day.
			rep.ShowDeleteButton = true;
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editReportRange));
			this.editDate = editReportRange;
			this.SetStartDate(editReportRange, PxDate.FirstDayOfMonth(DateTime.Today));
			this.SetEndDate(editReportRange, PxDate.LastDayOfMonth(DateTime.Today));

			var editDocNoRange = CreateEditDocNoRange();
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editDocNoRange));
			this.editDocNo = editDocNoRange;

			// Only document types starting with AP or AR get a partner list, and QueryData filters
			// on that partner.
			if (DocParam.DocType.StartsWith("AP"))
			{
				var editSupplierList = this.CreateEditSupplierList(this.GetDataTableTypeU_SP());
				tools.LinksPersistInfo.Add(new LinkPersistInfo(editSupplierList, true));
				this.editSupplierList = editSupplierList;
			}
			else if (DocParam.DocType.StartsWith("AR"))
			{
				var editCustomerList = this.CreateEditCustomerList(this.GetDataTableTypeU_CT());
				tools.LinksPersistInfo.Add(new LinkPersistInfo(editCustomerList, true));
				this.editCustomerList = editCustomerList;
			}

			// Items can be filtered by product only for these document types, or when the items
			// live in DOC_SX_I.
			if (DocParam.DocType == DocTypes.AP_PO || DocParam.DocType == DocTypes.AP_PR || DocParam.DocType == DocTypes.AR_SO || DocParam.DocType == DocTypes.AR_QT || DocParam.DocType == DocTypes.ST_RO || DocParam.DetailTableName == "DOC_SX_I")
			{
				var editProductList = CreateEditProductList(GetDataTableTypeU_MP(false));
				tools.LinksPersistInfo.Add(new LinkPersistInfo(editProductList));
				this.editProductList = editProductList;
			}

			// The item values are booleans; QueryData prints items only when the chosen value
			// equals true.
			RepositoryItemImageComboBox repoImageCbbPrintDocItems = new RepositoryItemImageComboBox();
			repoImageCbbPrintDocItems.Items.AddRange(new ImageComboBoxItem[] { 
					new ImageComboBoxItem(PxResource.SetText_TH_EN("พิมพ์รายการในเอกสาร", "Print items in document"), true),  
                    new ImageComboBoxItem(PxResource.SetText_TH_EN("ไม่ต้องพิมพ์รายการในเอกสาร", "Not Print items in document"), false)  }); 
			var editPrintDocItems = new BarEditItem(barManager, repoImageCbbPrintDocItems);
			editPrintDocItems.Width = 180;
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editPrintDocItems));
			this.editPrintDocItems = editPrintDocItems;

			RepositoryItemImageComboBox repoImageCbbReportType = new RepositoryItemImageComboBox();
			repoImageCbbReportType.Items.AddRange(new ImageComboBoxItem[] 
				{                     
                    new ImageComboBoxItem(PxResource.GetStringReport("SortByDocNo"), ReportType.SortByDocNo), 
                    new ImageComboBoxItem(PxResource.GetStringReport("SortByDate"), ReportType.SortByDate)
				});
			var editReportType = new BarEditItem(barManager, repoImageCbbReportType);
			editReportType.Width = 160;
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editReportType));
			this.editReportType = editReportType;

			// Only the separation that matches the document side is offered; other types keep the
			// two sort orders.
			if (DocParam.DocType.StartsWith("AP"))
				repoImageCbbReportType.Items.Add(new ImageComboBoxItem(PxResource.GetStringReport("SeparateBySupplier"), ReportType.SeparateBySupplier));
            else if (DocParam.DocType.StartsWith("AR"))
				repoImageCbbReportType.Items.Add(new ImageComboBoxItem(PxResource.GetStringReport("SeparateByCustomer"), ReportType.SeparateByCustomer));

			if (DocParam.DocType == DocTypes.AR_HS)
			{
				var editHSReportOption = new BarEditItem(barManager);
				RepositoryItemCheckedComboBoxEdit p2 = new RepositoryItemCheckedComboBoxEdit();
				// The checked values are 0 for cash and 1 for credit; the edit value is those
				// values as text, which QueryData compares with the spaces removed.
				p2.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { 
                        new DevExpress.XtraEditors.Controls.CheckedListBoxItem( 0, PxResource.SetText_TH_EN("ขายสด", "Cash Selling")) ,
                        new DevExpress.XtraEditors.Controls.CheckedListBoxItem( 1, PxResource.SetText_TH_EN("ขายเชื่อ (เครดิต)", "Credit Selling") )  }); 
				p2.ShowButtons = false;
				p2.ShowPopupCloseButton = false;
				p2.SelectAllItemVisible = true;
				p2.SelectAllItemCaption = PxResource.GetStringControls("All");
				editHSReportOption.Edit = p2;
				editHSReportOption.Tag = "%Option";
				editHSReportOption.PaintStyle = BarItemPaintStyle.Caption;
				editHSReportOption.Width = 200;
				tools.LinksPersistInfo.Add(new LinkPersistInfo(editHSReportOption));
				this.editHSReportOption = editHSReportOption;
			}

			CreateEditReportLanguage();
			// Clears BeginGroup on whichever link is last after CreateEditReportLanguage, so no
			// new group starts there.
			tools.LinksPersistInfo[tools.LinksPersistInfo.Count - 1].BeginGroup = false;

			BarButtonItem buttonExecute = CreateButtonExecute();
			buttonExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonExecute));
			this.ExucuteBarItem = buttonExecute;
		}

		public frmRepDocumentReport(DocParams docParam)
		{
			InitializeComponent();

			this.ReportKind = ReportKinds.General;
			// Assigned before CreateMenuBar, which reads DocType and DetailTableName.
			this.DocParam = docParam;
			CreateMenuBar();
			// Gives reportType a value before any read.
			editReportType.EditValue = ReportType.SortByDocNo;
			this.Load += new EventHandler(frmRepDocumentReport_Load);
		}

		void frmRepDocumentReport_Load(object sender, EventArgs e)
		{
			GetAppearanceLanguage();
			// Item printing is switched back on at each load.
			editPrintDocItems.EditValue = true;

			if (this.IsFront)
			{
				editBranch.EditValue = PxUser.CurrentUser.BH_Id;
				editBranch.Enabled = false;
				editBranch.Visibility = BarItemVisibility.Never;
			}

			if (DocParam.DocType == DocTypes.AR_HS)
			{
				// Checking both cash and credit means no cash/credit filter in QueryData.
				editHSReportOption.EditValue = "0, 1";
			}
		}

		private void ExecuteReport(object sender, ItemClickEventArgs e)
		{
			// A cleared branch falls back to the user's own branch, since the query needs exactly
			// one branch id.
			if (editBranch.EditValue == null)
			{
				editBranch.EditValue = PxUser.CurrentUser.BH_Id;
			}

			StartReport();
			System.Threading.Thread t = new System.Threading.Thread(QueryData);
			t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			t.Start();
			while (t.IsAlive)
			{
				Application.DoEvents();
			}
			StopReport();
			if (!this.queryOk) return;
			try
			{
				if (!this.AutoShrink)
				{
					PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
					report.Prepare();
				}
				report.Preview = previewControl;
				report.Show();
				previewControl.Focus();
				SendKeys.Send("{DOWN}");
			}
			catch (Exception ex)
			{
				// On a machine with this one name the error is shown and the designer opens;
				// everywhere else the exception is rethrown.
				if (Environment.MachineName.ToUpper().Equals("DEVBOX"))
				{
					MessageBox.Show(ex.Message);
					report.Load(FR_ReportFormFileName);
					report.Design();
				}
				else
				{
					throw ex;
				}
			}
		}

		#region QueryData

		/// <summary>
		/// Runs on the worker thread. The documents of the node's format (DocType and DPCode) of
		/// the chosen branch in the period (no period when the dates are cleared), of the listed
		/// suppliers or customers, sorted by number or date or separated by partner, go to MASTER;
		/// when items are printed, their items (of the listed products) go to DETAIL, related by
		/// the document Id. The layout is DocumentReport.frx in FR_ReportFormFolder.
		/// </summary>
		private void QueryData()
		{
			string headerTable = DocParam.TableName;
			string detailTable = DocParam.DetailTableName;
			bool isAP = DocParam.DocType.StartsWith("AP");
			bool isAR = DocParam.DocType.StartsWith("AR");
			// Anything other than a boxed true, including null, means no items are printed.
			bool printItems = editPrintDocItems.EditValue != null && editPrintDocItems.EditValue.Equals(true);
			// A start date of DateTime.MinValue is treated as a cleared period.
			DateTime startDate = GetStartDate(editDate);
			DateTime endDate = GetEndDate(editDate);

			string sql = @"
				DECLARE @TableU_SP TableTypeU_SP
				DECLARE @TableU_CT TableTypeU_CT
				";
			if (editSupplierList != null)
			{
				// One INSERT per row of the supplier list; with no rows the table stays empty and
				// the supplier filter is skipped.
				foreach (System.Data.DataRow dr in ((System.Data.DataTable)((RepositoryItemPxSupplierListEdit)editSupplierList.Edit).SupplierList.DataSource).Rows)
					sql += "INSERT @TableU_SP(GX_Id,SP_Id,UseField) VALUES(" + PxSQL.ToValues(dr["GX_Id"], dr["SP_Id"], dr["UseField"]) + ")\r\n";
			}
			if (editCustomerList != null)
			{
				foreach (System.Data.DataRow dr in ((System.Data.DataTable)((RepositoryItemPxCustomerListEdit)editCustomerList.Edit).CustomerList.DataSource).Rows)
					sql += "INSERT @TableU_CT(GX_Id,CT_Id,UseField) VALUES(" + PxSQL.ToValues(dr["GX_Id"], dr["CT_Id"], dr["UseField"]) + ")\r\n";
			}
			// The appended text must declare @TableU_MP, because the item query reads that table
			// even when null is passed for a missing product list.
			sql += PxReportSheet.ProductListSql(editProductList == null ? null : (System.Data.DataTable)((RepositoryItemPxProductListEdit)editProductList.Edit).ProductList.DataSource);

			// PartnerCode and PartnerName exist for every type, as empty strings when the type is
			// neither AP nor AR, so the layout and the partner sort always find them.
			string partnerSelect = isAP ? ", SP.SPCode PartnerCode, SP." + ReportLanguagePrefix + "SPName PartnerName"
								 : isAR ? ", CT.CTCode PartnerCode, CT." + ReportLanguagePrefix + "CTName PartnerName" : ", '' PartnerCode, '' PartnerName";
			string partnerJoin = isAP ? " LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id" : isAR ? " LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id" : "";
			// Example: SortByDate orders by H.DocDate, H.DocNo; either separate option orders by
			// PartnerCode, H.DocNo; any other value orders by H.DocNo.
			string order = reportType == ReportType.SortByDate ? "H.DocDate, H.DocNo"
						 : reportType == ReportType.SeparateBySupplier || reportType == ReportType.SeparateByCustomer ? "PartnerCode, H.DocNo" : "H.DocNo";

			// The period ends before the day after the end date, so a document timed late on the
			// last day still counts. An empty partner table keeps every partner. The AR_HS option
			// text "0" keeps cash sales only (IsCredit null or 0), "1" keeps credit only, and
			// "0,1" adds no filter.
			sql += @"
				SELECT	H.*, BH." + ReportLanguagePrefix + @"BHName BHName" + partnerSelect + @"
				FROM	" + headerTable + @" H LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id" + partnerJoin + @"
				WHERE	H.DocType = " + PxSQL.ToValues(DocParam.DocType) + @" AND H.DPCode = " + PxSQL.ToValues(DocParam.DPCode) + @" AND
						H.BH_Id = " + PxConvert.ToInt32(editBranch.EditValue) +
						(startDate == DateTime.MinValue ? "" : " AND H.DocDate >= " + PxSQL.ToDate(startDate) + " AND H.DocDate < DATEADD(day, 1, " + PxSQL.ToDate(endDate) + ")") +
						(isAP ? " AND (NOT EXISTS(SELECT 1 FROM @TableU_SP) OR H.SP_Id IN (SELECT SP_Id FROM dbo.tv_TTU_SP2SP(@TableU_SP)))" : "") +
						(isAR ? " AND (NOT EXISTS(SELECT 1 FROM @TableU_CT) OR H.CT_Id IN (SELECT CT_Id FROM dbo.tv_TTU_CT2CT(@TableU_CT)))" : "") +
						(DocParam.DocType == DocTypes.AR_HS && editHSReportOption != null && Convert.ToString(editHSReportOption.EditValue).Replace(" ", "") == "0" ? " AND ISNULL(H.IsCredit, 0) = 0" : "") +
						(DocParam.DocType == DocTypes.AR_HS && editHSReportOption != null && Convert.ToString(editHSReportOption.EditValue).Replace(" ", "") == "1" ? " AND ISNULL(H.IsCredit, 0) = 1" : "") + @"
				ORDER	BY " + order;

			if (printItems)
			{
				// Items get the same type, code, branch and period filters through their header.
				// DOC_SX_I items must also match the header's DocType, and an empty product table
				// keeps every product. Ordering by DocId and ItemNo lists each document's items in
				// item order.
				sql += @"

				SELECT	I.*, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName
				FROM	" + detailTable + @" I INNER JOIN " + headerTable + @" H ON H.Id = I.DocId" + (detailTable == "DOC_SX_I" ? " AND I.DocType = H.DocType" : "") + @"
						LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id
				WHERE	H.DocType = " + PxSQL.ToValues(DocParam.DocType) + @" AND H.DPCode = " + PxSQL.ToValues(DocParam.DPCode) + @" AND
						H.BH_Id = " + PxConvert.ToInt32(editBranch.EditValue) +
						(startDate == DateTime.MinValue ? "" : " AND H.DocDate >= " + PxSQL.ToDate(startDate) + " AND H.DocDate < DATEADD(day, 1, " + PxSQL.ToDate(endDate) + ")") + @" AND
						(NOT EXISTS(SELECT 1 FROM @TableU_MP) OR I.MP_Id IN (SELECT MP_Id FROM dbo.tv_TTU_MP2MP(@TableU_MP)))
				ORDER	BY I.DocId, I.ItemNo";
			}

			PxDb db = new PxDb();
			PxData data = new PxData(db);
			System.Data.DataSet ds = data.GetDataSet(sql);
			// A null dataset, or an empty MASTER that AlertNoReportData reports, aborts the
			// worker, so queryOk stays unset.
			if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) { System.Threading.Thread.CurrentThread.Abort(); return; }

			// Every document type shares this one layout, and the path is set here rather than in
			// the constructor.
			FR_ReportFormFileName = FR_ReportFormFolder + @"\DocumentReport.frx";
			if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

			System.Data.DataTable master = ds.Tables[0];
			master.TableName = "MASTER";
			// Without items, an empty copy of MASTER's columns stands in as DETAIL so the layout's
			// DETAIL source still exists.
			System.Data.DataTable detail = printItems ? ds.Tables[1] : master.Clone();
			detail.TableName = "DETAIL";
			if (!printItems) ds.Tables.Add(detail);
			// The false argument creates no constraints, so DETAIL rows whose DocId matches no
			// MASTER Id remain without error. The relation is added only when DETAIL has a DocId
			// column.
			if (detail.Columns.Contains("DocId"))
				ds.Relations.Add("MASTER_DETAIL", master.Columns["Id"], detail.Columns["DocId"], false);

			report.RegisterData(ds);
			report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
			report.SetParameterValue("ReportName", DocParam.GetDocDescByCurrentLanguage());
			// With a cleared period the report prints no date text.
			report.SetParameterValue("ReportDate", startDate == DateTime.MinValue ? "" : GetDateString(editDate));
			SetReportElementText(report.ChildObjects, ReportLanguage);
			report.GetDataSource("MASTER").Enabled = true;
			// DETAIL is enabled only when items were queried.
			report.GetDataSource("DETAIL").Enabled = printItems;
			// Set last; ExecuteReport shows the report only after this line runs.
			this.queryOk = true;
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
