/*
 * Builds a customer statistics workbook in Excel from a date range and a branch choice on the
 * report toolbar. Pressing Execute runs QueryData on a worker thread while the UI thread keeps
 * pumping messages until the worker ends. QueryData runs five SQL batches, and each batch pairs a
 * date-filtered copy of a query with an all-dates copy. Each resulting DataSet goes to a writer
 * method. The writers share the xl workbook, lang and the row cursor fields; each starts at the
 * row it is given and returns the last row it wrote, so they must run in the order QueryData calls
 * them. Every section shows a Range column (within the dates) beside a Total column (branch filter
 * only).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
  public class frmCustomer_CustomerStatistic : frmReportUI
  {
    /// <summary>
    /// Resource key used both for the form caption and for the title written into row 1 of the
    /// sheet.
    /// </summary>
    readonly private string reportName = "Customer_CustomerStatistic";

    public frmCustomer_CustomerStatistic()
    {
      InitializeComponent();
      ReportKind = ReportKinds.Extra;

      CreateMenuBar();
      // The caption is set only once the form loads, through GetAppearanceLanguage.
      Load += new EventHandler(frmCustomer_CustomerStatistic_Load);
    }

    #region menu bar
    private void CreateMenuBar()
    {
      // The date editor is added first, so it is the leftmost toolbar item; it defaults to the
      // whole current month, first day to last day.
      BarEditItem editDate = CreateEditDateRange();
      tools.LinksPersistInfo.Add(new LinkPersistInfo(editDate));
      // Kept in a field so that QueryData, on the worker thread, can read the chosen dates and the
      // sheet subtitle from it.
      this.editDate = editDate;
      this.SetStartDate(editDate, PxDate.FirstDayOfMonth(DateTime.Today));
      this.SetEndDate(editDate, PxDate.LastDayOfMonth(DateTime.Today));

      BarEditItem editBranch = CreateEditGetBranch(true);
      editBranch.Tag = "%BH_Id_BL";
      tools.LinksPersistInfo.Add(new LinkPersistInfo(editBranch));
      // Kept for QueryData, which turns an empty selection into no branch filter and otherwise
      // into an IN list of the selected ids.
      this.editBranch = editBranch;

      CreateEditReportLanguage();

      BarButtonItem btnExecute = CreateButtonExecute();
      btnExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
      // The second argument starts a new link group, which sets the Execute button apart from the
      // editors before it.
      tools.LinksPersistInfo.Add(new LinkPersistInfo(btnExecute, true));
    }
    #endregion

    #region get language
    public void GetAppearanceLanguage()
    {
      // Looks up the caption with the default language overload; the sheet title instead uses the
      // report language picked on the toolbar.
      Text = PxResource.GetStringReport(reportName);
    }
    #endregion

    void frmCustomer_CustomerStatistic_Load(object sender, EventArgs e)
    {
      GetAppearanceLanguage();
    }
    
    #region query
    /// <summary>
    /// Runs one report: StartReport, then the worker thread that builds the workbook, then
    /// StopReport once that thread has finished.
    /// </summary>
    private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      #region Start Report
      StartReport();
      #endregion

      #region main process
      Thread newThread = new Thread(new ThreadStart(QueryData));
      // Copies the UI culture so that resource lookups and formatting on the worker match those on
      // the form's thread.
      newThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
      newThread.Start();

      // The loop ends, and StopReport runs, as soon as the worker has
      // ended.
      while (newThread.IsAlive)
      {
        // Keeps the form repainting and responding while the worker runs; this loop is what holds
        // StopReport back until the workbook is done.
        Application.DoEvents();
      }				
      #endregion
  		
      StopReport();
    }

    /// <summary>
    /// Returns one SELECT with a single row of six counts over MAS_CT. Each extra clause is ANDed
    /// after " 1=1 ", so no clauses still gives valid SQL; for example, ("A", "B") gives " 1=1  AND
    /// A AND B ".
    /// </summary>
    private string GetSqlGeneralStatistic(params string[] sqlWheres)
    {
      string sqlWhere = " 1=1 ";
      for (int i = 0; i < sqlWheres.Length; i++)
      {
        sqlWhere += " AND " + sqlWheres[i];
      }

      // A SELECT of scalar subqueries with no FROM always yields exactly one row, which is why the
      // writers read Rows[0] without checking.
      string sql = @"
            SELECT 
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Sex = 'M') Male,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Sex = 'F') Female,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Foreigner = 'True') Foreigner,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND ClientType = 0) Personal,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND ClientType = 1) Organization,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Addr_Trouble = 'True') Addr_Trouble ";

      return sql;
    }

    /// <summary>
    /// Same filter building as the general query, giving one row of sixteen age bucket counts.
    /// </summary>
    private string GetSqlAgeStatistic(params string[] sqlWheres)
    {
      string sqlWhere = " 1=1 ";
      for (int i = 0; i < sqlWheres.Length; i++)
      {
        sqlWhere += " AND " + sqlWheres[i];
      }

      // The buckets run 1-10, then five-year steps up to 66-70, then a ten-year 71-80 and over 80.
      // Ages below 1 or NULL go to Age_Unknown, and the AgeStatistic column names must match these
      // aliases exactly.
      string sql = @"
            SELECT 
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 01 AND 10)	Age_01_10,	
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 11 AND 15)	Age_11_15,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 16 AND 20)	Age_16_20,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 21 AND 25)	Age_21_25,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 26 AND 30)	Age_26_30,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 31 AND 35)	Age_31_35,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 36 AND 40)	Age_36_40,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 41 AND 45)	Age_41_45,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 46 AND 50)	Age_46_50,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 51 AND 55)	Age_51_55,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 56 AND 60)	Age_56_60,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 61 AND 65)	Age_61_65,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 66 AND 70)	Age_66_70,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age BETWEEN 71 AND 80)	Age_71_80,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND Age > 80)				Age_GT_80,
	            (SELECT COUNT(*) FROM MAS_CT WHERE " + sqlWhere + @" AND (Age < 1 OR Age IS NULL))	Age_Unknown ";

      return sql;
    }

    /// <summary>
    /// Counts customers per province; all rows with a NULL province form one group, labelled
    /// 'Unknown'.
    /// </summary>
    private string GetSqlProvinceStatistic(params string[] sqlWheres)
    {
      string sqlWhere = " 1=1 ";
      for (int i = 0; i < sqlWheres.Length; i++)
      {
        sqlWhere += " AND " + sqlWheres[i];
      }

      string sql = @"
            SELECT ISNULL(Addr_Province,'Unknown') Province, COUNT(*) Count
            FROM   MAS_CT WHERE  " + sqlWhere + @" GROUP BY Addr_Province ORDER BY Addr_Province ";

      return sql;
    }

    private string GetSqlNumberOfCustomerStatistic(params string[] sqlWheres)
    {
      string sqlWhere = " 1=1 ";
      for (int i = 0; i < sqlWheres.Length; i++)
      {
        sqlWhere += " AND " + sqlWheres[i];
      }

      // Per branch, Total counts customers and Member counts those whose Id has an active
      // MAS_CT_CD row. Normal is Total minus Member, so a branch with 10 customers and 3 members
      // shows Normal 7. The branch name column is chosen by prefixing BHName with
      // ReportLanguagePrefix.
      string sql = @"
            SELECT	BH." + ReportLanguagePrefix + @"BHName BHName, A.BH_Id_BL, A.Total, ISNULL(B.MemberCount,0) Member, ISNULL(A.Total,0) - ISNULL(B.MemberCount,0) Normal 
            FROM	(SELECT BH_Id_BL, COUNT(*) Total FROM MAS_CT CT WHERE  " + sqlWhere + @" GROUP BY BH_Id_BL) A	
		            LEFT OUTER JOIN
			            (SELECT BH_Id_BL, COUNT(*) MemberCount FROM MAS_CT CT WHERE  " + sqlWhere + @" AND Id IN (SELECT CT_Id FROM MAS_CT_CD WHERE Active = 'True') GROUP BY BH_Id_BL) 
					            B	ON B.BH_Id_BL = A.BH_Id_BL					
		            LEFT OUTER  JOIN MAS_BH BH ON BH.Id = A.BH_Id_BL
            ORDER   BY   BH." + ReportLanguagePrefix + "BHName ";

      return sql;
    }

    /// <summary>
    /// Yields six result sets in this order: Education, Career, Revenue, Activities, AdsMedia,
    /// ReasonToBuy. The U_NO setup statements between them return no rows, so two calls in one
    /// batch give twelve tables.
    /// </summary>
    private string GetSqlPersonalDataStatistic(params string[] sqlWheres)
    {
      string sqlWhere = " 1=1 ";
      for (int i = 0; i < sqlWheres.Length; i++)
      {
        sqlWhere += " AND " + sqlWheres[i];
      }

      // U_NO is a table of sequential integers that is kept if it has rows and rebuilt if it is
      // missing or empty. To split a comma list, a row is kept where ',' + list has a comma at
      // Number, and the text runs to the next comma. For "A, B", Numbers 1 and 3 match: 1 gives
      // "A" and 3 gives " B", which is trimmed to "B". Education, Career and Revenue map NULL to
      // -1.
      string sql = @" 

            SELECT	ISNULL(Education,-1) Value, COUNT(*) Count FROM	MAS_CT_AF AF, MAS_CT CT WHERE  " + sqlWhere + @" AND CT.Id = AF.CT_Id GROUP BY Education 
            SELECT	ISNULL(Career,-1) Value, COUNT(*) Count FROM	MAS_CT_AF AF, MAS_CT CT WHERE  " + sqlWhere + @" AND CT.Id = AF.CT_Id GROUP BY Career 
            SELECT	ISNULL(Revenue,-1) Value, COUNT(*) Count FROM	MAS_CT_AF AF, MAS_CT CT WHERE  " + sqlWhere + @" AND CT.Id = AF.CT_Id GROUP BY Revenue 

            IF OBJECT_ID('U_NO','U') IS NOT NULL   
            BEGIN 
	             EXEC(' IF NOT EXISTS(SELECT 1 FROM U_NO) DROP TABLE U_NO' )
            END
            IF OBJECT_ID('U_NO','U') IS NULL   
            BEGIN
	            -- Create Number Table
	            SELECT IDENTITY(INT) AS Number
	               INTO U_NO
	               FROM sysobjects s1
	              CROSS JOIN sysobjects s2

	            CREATE UNIQUE CLUSTERED INDEX Number_ind
	               ON U_NO(number)
	               WITH IGNORE_DUP_KEY

            END  
               
            -- Activities --
            SELECT Value, COUNT(*) [Count]
            FROM	(
	            SELECT CT_Id,LTRIM(RTRIM(
		               SUBSTRING( Activities, Number, 
		               CHARINDEX( ',', Activities + ',', Number ) - Number ) )) as Value
	              FROM MAS_CT CT, MAS_CT_AF AF
	             INNER JOIN U_NO
		            ON SUBSTRING( ',' + Activities, Number, 1 ) = ',' 
	             WHERE " + sqlWhere + @" AND CT.Id = AF.CT_Id AND Number <= Len(Activities) + 1 
	            )	P
            GROUP BY Value	
            	 
            -- AdsMedia --
            SELECT Value, COUNT(*) [Count]
            FROM	(
	            SELECT CT_Id,LTRIM(RTRIM(
		               SUBSTRING( AdsMedia, Number, 
		               CHARINDEX( ',', AdsMedia + ',', Number ) - Number ) )) as Value
	              FROM MAS_CT CT, MAS_CT_AF AF
	             INNER JOIN U_NO
		            ON SUBSTRING( ',' + AdsMedia, Number, 1 ) = ','  
	             WHERE " + sqlWhere + @" AND CT.Id = AF.CT_Id AND Number <= Len(AdsMedia) + 1 
	            )	P
            GROUP BY Value	
            	
            	
            -- ReasonToBuy --
            SELECT Value, COUNT(*) [Count]
            FROM	(
	            SELECT CT_Id,LTRIM(RTRIM(
		               SUBSTRING( ReasonToBuy, Number, 
		               CHARINDEX( ',', ReasonToBuy + ',', Number ) - Number ) )) as Value
	              FROM MAS_CT CT, MAS_CT_AF AF
	             INNER JOIN U_NO
		            ON SUBSTRING( ',' + ReasonToBuy, Number, 1 ) = ',' 
	             WHERE " + sqlWhere + @" AND CT.Id = AF.CT_Id AND Number <= Len(ReasonToBuy) + 1 
	            )	P
            GROUP BY Value	";

      return sql;
    }

    /// <summary>
    /// Date range editor from the toolbar, read by QueryData.
    /// </summary>
    BarEditItem editDate;
    /// <summary>
    /// Branch selector from the toolbar, read by QueryData.
    /// </summary>
    BarEditItem editBranch;
    /// <summary>
    /// Runs on the worker thread. It creates the workbook and writes the title rows, then runs each
    /// pair of statistics queries and writes a section. sRow moves two rows past each section's
    /// last row, leaving one blank row between sections.
    /// </summary>
    private void QueryData()
    {
      PxDb db = new PxDb();
      PxData data = new PxData(db);
      // Each run gets a new workbook object in the shared field, which every section writer then
      // draws on.
      xl = new PxExcel(false);
      // The language is captured once here, so all sections of one run use the same labels.
      lang = this.ReportLanguage;

      xl.SetText(1, 1, Elvotor.Resource.PxResource.GetStringReport(reportName, lang), 18, true);
      xl.SetText(2, 1, "Register on " + GetDateString(editDate), 14, true);
      xl.SetColumnNumberFormat(1, xl.NumberFormat_Text);
      xl.SetColumnNumberFormat(2, xl.NumberFormat_Qty);
      xl.SetColumnNumberFormat(3, xl.NumberFormat_Qty);
      xl.SetColumnWidth(1, 35);
      xl.SetColumnWidth(2, 12);
      xl.SetColumnWidth(3, 12);

      // Row 1 holds the title and row 2 the date range, so the first section header lands on row
      // 4, with row 3 left blank.
      int sRow = 4;
      // The branch filter applies to both the Range and the Total copies of every query.
      string sqlWhere1 = GetBranchIsEmpty(editBranch) ? " 1=1 " : " BH_Id_BL IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ") ";
      // Only the Range copies add this registration date filter.
      string sqlWhere2 = " RegisDate BETWEEN " + PxSQL.ToDate(GetStartDate(editDate)) + " AND " + PxSQL.ToDate(GetEndDate(editDate));

      // The date-filtered query comes first, so it becomes Tables[0] and the all-dates query
      // Tables[1]; the writers rely on this order.
      string sql = @"
              
                -- Selected Date --
                " + GetSqlGeneralStatistic(sqlWhere1, sqlWhere2) + @" 

                -- Total Database --
                " + GetSqlGeneralStatistic(sqlWhere1);

      DataSet ds = data.GetDataSet(sql);
      sRow = GeneralStatistic(ds, sRow);
      // For example, the general section starts at row 4, writes data on rows 5 to 9 and returns
      // 9, so the age section starts at row 11.
      sRow += 2;


      sql = @"
                  
                -- Selected Date --
                " + GetSqlAgeStatistic(sqlWhere1, sqlWhere2) + @" 

                -- Total Database --
                " + GetSqlAgeStatistic(sqlWhere1);

      ds = data.GetDataSet(sql);
      sRow = AgeStatistic(ds, sRow);
      sRow += 2;


      sql = @"
                  
                -- Selected Date --
                " + GetSqlProvinceStatistic(sqlWhere1, sqlWhere2) + @" 

                -- Total Database --
                " + GetSqlProvinceStatistic(sqlWhere1);

      ds = data.GetDataSet(sql);
      sRow = ProvinceStatistic(ds, sRow);
      sRow += 2;

      sql = @"
                  
                -- Selected Date --
                " + GetSqlNumberOfCustomerStatistic(sqlWhere1, sqlWhere2) + @" 

                -- Total Database --
                " + GetSqlNumberOfCustomerStatistic(sqlWhere1);

      ds = data.GetDataSet(sql);
      sRow = NumberOfCustomerStatistic(ds, sRow);
      sRow += 2;

      sql = @"
                  
                -- Selected Date --
                " + GetSqlPersonalDataStatistic(sqlWhere1, sqlWhere2) + @" 

                -- Total Database --
                " + GetSqlPersonalDataStatistic(sqlWhere1);

      ds = data.GetDataSet(sql);
      sRow = PersonalDataStatistic(ds, sRow);
      sRow += 2;

      // Borders the three-column area from the first section header down to the row after the last
      // section.
      xl.GetRange(4, 1, sRow, 3).Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
      // The workbook is shown only after all sections are written.
      xl.Show();
    }

    /// <summary>
    /// Writes a header row and then one labelled row per count, with the date-filtered value in
    /// column 2 and the all-dates value in column 3. Returns the last written row.
    /// </summary>
    private int GeneralStatistic(DataSet ds, int sRow)
    {
      // row1 comes from the date-filtered query and row2 from the all-dates one; each table has
      // exactly one row.
      DataRow row1 = ds.Tables[0].Rows[0];
      DataRow row2 = ds.Tables[1].Rows[0];

      xl.SetText(sRow, 1, PxResource.GetStringControls("General", lang), 14, true);
      xl.SetText(sRow, 2, "Range", 9, true);
      xl.SetText(sRow, 3, "Total", 9, true);
      xl.SetRangeColor(xl.GetRange(sRow, 1, sRow, 3), xl.Color_Header_BackColor);
      // xRow and xCol are fields shared by all writers, so each writer resets them at its start.
      xRow = sRow + 1;
      xCol = 1;

      xl.oWS.Cells[xRow, xCol] = PxResource.GetStringControls("Male", lang);
      xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Male"]);
      xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2["Male"]);
      xRow++;
      xl.oWS.Cells[xRow, xCol] = PxResource.GetStringControls("Female", lang);
      xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Female"]);
      xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2["Female"]);
      xRow++;
      xl.oWS.Cells[xRow, xCol] = PxResource.GetStringControls("Foreigner", lang);
      xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Foreigner"]);
      xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2["Foreigner"]);
      xRow++;
      xl.oWS.Cells[xRow, xCol] = PxResource.GetStringControls("Organization", lang);
      xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Organization"]);
      xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2["Organization"]);
      xRow++;
      xl.oWS.Cells[xRow, xCol] = PxResource.GetStringControls("Addr_Trouble", lang);
      xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Addr_Trouble"]);
      xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2["Addr_Trouble"]);

      // Indents and shades the label column of the data rows, from just below the header to the
      // last row.
      xl.oRange = xl.GetRange(sRow + 1, 1, xRow, 1);
      xl.oRange.IndentLevel = 3;
      xl.oRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(xl.Color_Header_BackColor);
      // No increment follows the final row, so this is the last written row and not the next free
      // one.
      return xRow;
    }

    /// <summary>
    /// Writes the sixteen age buckets in the order of the query's columns and returns the row of
    /// the Unknown bucket.
    /// </summary>
    private int AgeStatistic(DataSet ds, int sRow)
    {
      DataRow row1 = ds.Tables[0].Rows[0];
      DataRow row2 = ds.Tables[1].Rows[0];

      xl.SetText(sRow, 1, PxResource.GetStringControls("Age", lang), 14, true);
      xl.SetText(sRow, 2, "Range", 9, true);
      xl.SetText(sRow, 3, "Total", 9, true);
      xl.SetRangeColor(xl.GetRange(sRow, 1, sRow, 3), xl.Color_Header_BackColor);
      xRow = sRow + 1;
      xCol = 1;

      xl.oWS.Cells[xRow, xCol] = "1 - 10";
      xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Age_01_10"]);
      xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2["Age_01_10"]);
      xRow++;

      // The loop covers i = 11, 16, ..., 66, which is twelve buckets from 11-15 to 66-70. The
      // 71-80 bucket is written on its own because it is ten years wide.
      for (int i = 11; i < 70; i += 5)
      {
        // For i = 16 this gives the label "16 - 20" and the column name Age_16_20. Since i is
        // always two digits here, "##" adds no padding.
        xl.oWS.Cells[xRow, xCol] = string.Format("{0:##} - {1:##}", i, i + 4);
        xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1[string.Format("Age_{0:##}_{1:##}", i, i + 4)]);
        xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2[string.Format("Age_{0:##}_{1:##}", i, i + 4)]);
        xRow++;
      }

      xl.oWS.Cells[xRow, xCol] = "71 - 80";
      xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Age_71_80"]);
      xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2["Age_71_80"]);
      xRow++;
      xl.oWS.Cells[xRow, xCol] = "Over 80";
      xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Age_GT_80"]);
      xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2["Age_GT_80"]);
      xRow++;
      xl.oWS.Cells[xRow, xCol] = "Unknown";
      xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Age_Unknown"]);
      xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row2["Age_Unknown"]);

      // xRow ends on the Unknown row, so shading covers all sixteen bucket rows.
      xl.oRange = xl.GetRange(sRow + 1, 1, xRow, 1);
      xl.oRange.IndentLevel = 3;
      xl.oRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(xl.Color_Header_BackColor);
      return xRow;
    }

    /// <summary>
    /// Lists every province in the all-dates table, filling in the date-filtered count when that
    /// province has one.
    /// </summary>
    private int ProvinceStatistic(DataSet ds, int sRow)
    {
      DataTable dt1 = ds.Tables[0];
      DataTable dt2 = ds.Tables[1];
      // The key lets Rows.Find look up each province's date-filtered count by name.
      dt1.PrimaryKey = new DataColumn[] { dt1.Columns["Province"] };

      xl.SetText(sRow, 1, PxResource.GetStringControls("Province", lang), 14, true);
      xl.SetText(sRow, 2, "Range", 9, true);
      xl.SetText(sRow, 3, "Total", 9, true);
      xl.SetRangeColor(xl.GetRange(sRow, 1, sRow, 3), xl.Color_Header_BackColor);
      xRow = sRow + 1;
      xCol = 1;

      // Iterating the all-dates rows lists every province the branch filter has, even if none
      // registered in the range. Their rows stay in the query's province order.
      foreach (DataRow row in dt2.Rows)
      {
        xl.oWS.Cells[xRow, xCol] = PxConvert.ToString(row["Province"]);

        DataRow row1 = dt1.Rows.Find(row["Province"]);
        // A province with no customers in the date range gets an empty Range cell, not zero.
        if (row1 != null)
        {
          xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Count"]);
        }
        xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row["Count"]);
        xRow++;
      }
      // Steps back from the next free row to the last written row. With no provinces, this returns
      // sRow itself.
      xRow--;

      xl.oRange = xl.GetRange(sRow + 1, 1, xRow, 1);
      xl.oRange.IndentLevel = 3;
      xl.oRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(xl.Color_Header_BackColor);
      return xRow;
    }

    /// <summary>
    /// Writes a seven-column table per branch: a label column, then Normal, Member and Total for
    /// the date range, then the same three for all dates. The header takes two rows, so the data
    /// starts at sRow + 2.
    /// </summary>
    private int NumberOfCustomerStatistic(DataSet ds, int sRow)
    {
      DataTable dt1 = ds.Tables[0];
      DataTable dt2 = ds.Tables[1];
      // The date-filtered branch rows are keyed by branch id, so each all-dates row can find its
      // match.
      dt1.PrimaryKey = new DataColumn[] { dt1.Columns["BH_Id_BL"] };

      hRow = sRow;
      xCol = 1;

      // Row hRow holds the section and group titles; row hRow + 1 holds the Normal, Member and
      // Total sub-headers under each group.
      xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("NumberOfCustomer", lang), xl.NumberFormat_Text);
      xl.MergeRow(hRow, xCol - 1, 1);
      xl.CreateColumnHeader(hRow, xCol, "Range", xl.NumberFormat_Text); xl.MergeColumn(hRow, xCol, 2);
      xl.CreateColumnHeader(hRow + 1, xCol++, PxResource.GetStringControls("Normal", lang),        xl.NumberFormat_Qty, 12);
      xl.CreateColumnHeader(hRow + 1, xCol++, PxResource.GetStringControls("Member", lang),        xl.NumberFormat_Qty, 12);
      xl.CreateColumnHeader(hRow + 1, xCol++, PxResource.GetStringControls("Total", lang),         xl.NumberFormat_Qty, 12);

      xl.CreateColumnHeader(hRow, xCol, "Total", xl.NumberFormat_Text); xl.MergeColumn(hRow, xCol, 2);
      xl.CreateColumnHeader(hRow + 1, xCol++, PxResource.GetStringControls("Normal", lang),       xl.NumberFormat_Qty, 12);
      xl.CreateColumnHeader(hRow + 1, xCol++, PxResource.GetStringControls("Member", lang),       xl.NumberFormat_Qty, 12);
      xl.CreateColumnHeader(hRow + 1, xCol++, PxResource.GetStringControls("Total", lang),        xl.NumberFormat_Qty, 12);

      // Shades both header rows across all seven columns.
      xl.SetRangeColor(xl.GetRange(hRow, 1, hRow + 1, 7), xl.Color_Header_BackColor);
      xRow = hRow + 2;
      xCol = 1;

      // Branches come from the all-dates table; a branch with no customers in the range leaves
      // columns 2 to 4 empty.
      foreach (DataRow row in dt2.Rows)
      {
        xl.oWS.Cells[xRow, xCol] = PxConvert.ToString(row["BHName"]);

        DataRow row1 = dt1.Rows.Find(row["BH_Id_BL"]);
        if (row1 != null)
        {
          xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row1["Normal"]);
          xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row1["Member"]);
          xl.oWS.Cells[xRow, xCol + 3] = PxConvert.ToInt32(row1["Total"]);
        }
        xl.oWS.Cells[xRow, xCol + 4] = PxConvert.ToInt32(row["Normal"]);
        xl.oWS.Cells[xRow, xCol + 5] = PxConvert.ToInt32(row["Member"]);
        xl.oWS.Cells[xRow, xCol + 6] = PxConvert.ToInt32(row["Total"]);
        xRow++;
      }
      xRow--;
      // Columns 4 and 7 are the two Total columns, and they are made bold.
      xl.GetRange(sRow + 1, 4, xRow, 4).Font.Bold = true;
      xl.GetRange(sRow + 1, 7, xRow, 7).Font.Bold = true;
      xl.oRange = xl.GetRange(sRow + 1, 1, xRow, 1);
      xl.oRange.IndentLevel = 3;
      xl.oRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(xl.Color_Header_BackColor);
      // This section borders its own seven columns; the final border in QueryData covers only
      // columns 1 to 3.
      xl.GetRange(sRow, 1, xRow, 7).Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

      return xRow;
    }

    /// <summary>
    /// Writes six sub-sections: Education, Career, Revenue, Activities, AdsMedia and ReasonToBuy.
    /// Each lists the items of the matching editor repository with date-filtered and all-dates
    /// counts. Returns the last written row.
    /// </summary>
    private int PersonalDataStatistic(DataSet ds, int sRow)
    {
      // Tables 0 to 5 are the date-filtered results and 6 to 11 the all-dates results, in query
      // order. So Education pairs 0 with 6 (dt11, dt22), Career 1 with 7 (dt21, dt14), Revenue 2
      // with 8 (dt31, dt24), Activities 3 with 9 (dt12, dt33), AdsMedia 4 with 10 (dt13, dt44),
      // and ReasonToBuy 5 with 11 (dt23, dt34).
      DataTable dt11 = ds.Tables[0];
      DataTable dt21 = ds.Tables[1];
      DataTable dt31 = ds.Tables[2];
      DataTable dt12 = ds.Tables[3];
      DataTable dt13 = ds.Tables[4];
      DataTable dt23 = ds.Tables[5];
      DataTable dt22 = ds.Tables[6];
      DataTable dt14 = ds.Tables[7];
      DataTable dt24 = ds.Tables[8];
      DataTable dt33 = ds.Tables[9];
      DataTable dt44 = ds.Tables[10];
      DataTable dt34 = ds.Tables[11];

      // Keys on Value so each editor item's value can be found with Rows.Find.
      dt11.PrimaryKey = new DataColumn[] { dt11.Columns["Value"] };
      dt21.PrimaryKey = new DataColumn[] { dt21.Columns["Value"] };
      dt31.PrimaryKey = new DataColumn[] { dt31.Columns["Value"] };
      dt12.PrimaryKey = new DataColumn[] { dt12.Columns["Value"] };
      dt13.PrimaryKey = new DataColumn[] { dt13.Columns["Value"] };
      dt23.PrimaryKey = new DataColumn[] { dt23.Columns["Value"] };
      dt22.PrimaryKey = new DataColumn[] { dt22.Columns["Value"] };
      dt14.PrimaryKey = new DataColumn[] { dt14.Columns["Value"] };
      dt24.PrimaryKey = new DataColumn[] { dt24.Columns["Value"] };
      dt33.PrimaryKey = new DataColumn[] { dt33.Columns["Value"] };
      dt44.PrimaryKey = new DataColumn[] { dt44.Columns["Value"] };
      dt34.PrimaryKey = new DataColumn[] { dt34.Columns["Value"] };

      xl.SetText(sRow, 1, PxResource.GetStringControls("Education", lang), 14, true);
      xl.SetText(sRow, 2, "Range", 9, true);
      xl.SetText(sRow, 3, "Total", 9, true);
      xl.SetRangeColor(xl.GetRange(sRow, 1, sRow, 3), xl.Color_Header_BackColor);
      xRow = sRow + 1;
      xCol = 1;

      // The row labels and their order come from the editor items set up by PersonalData, not from
      // the query results. Values in the data with no matching item are not written.
      DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rep1 = new RepositoryItemImageComboBox();
      Elvotor.Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Education(rep1);
      // Matches the -1 that the query gives for a NULL Education, so customers without a value are
      // counted under Unknown.
      rep1.Items.Add(new ImageComboBoxItem("Unknown", -1));
      foreach (ImageComboBoxItem item in rep1.Items)
      {
        xl.oWS.Cells[xRow, xCol] = item.Description;

        // A value with no customers leaves its cell empty.
        DataRow row = dt11.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row["Count"]);
        }

        row = dt22.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row["Count"]);
        }
        xRow++;
      }
      // Leaves one blank row before the next sub-section header.
      xRow++;


      xl.SetText(xRow, 1, PxResource.GetStringControls("Career", lang), 14, true);
      xl.SetText(xRow, 2, "Range", 9, true);
      xl.SetText(xRow, 3, "Total", 9, true);
      xl.SetRangeColor(xl.GetRange(xRow, 1, xRow, 3), xl.Color_Header_BackColor);
      xRow++;

      rep1 = new RepositoryItemImageComboBox();
      Elvotor.Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Career(rep1);
      rep1.Items.Add(new ImageComboBoxItem("Unknown", -1));

      foreach (ImageComboBoxItem item in rep1.Items)
      {
        xl.oWS.Cells[xRow, xCol] = item.Description;

        DataRow row = dt21.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row["Count"]);
        }

        row = dt14.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row["Count"]);
        }
        xRow++;
      }
      xRow++;

      xl.SetText(xRow, 1, PxResource.GetStringControls("Revenue", lang), 14, true);
      xl.SetText(xRow, 2, "Range", 9, true);
      xl.SetText(xRow, 3, "Total", 9, true);
      xl.SetRangeColor(xl.GetRange(xRow, 1, xRow, 3), xl.Color_Header_BackColor);
      xRow++;

      rep1 = new RepositoryItemImageComboBox();
      Elvotor.Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Revenue(rep1);
      rep1.Items.Add(new ImageComboBoxItem("Unknown", -1));

      foreach (ImageComboBoxItem item in rep1.Items)
      {
        xl.oWS.Cells[xRow, xCol] = item.Description;

        DataRow row = dt31.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row["Count"]);
        }

        row = dt24.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row["Count"]);
        }
        xRow++;
      }
      xRow++;

      xl.SetText(xRow, 1, PxResource.GetStringControls("Activities", lang), 14, true);
      xl.SetText(xRow, 2, "Range", 9, true);
      xl.SetText(xRow, 3, "Total", 9, true);
      xl.SetRangeColor(xl.GetRange(xRow, 1, xRow, 3), xl.Color_Header_BackColor);
      xRow++;

      // The comma-list fields use checked-list items, and no Unknown item is added for them.
      RepositoryItemCheckedComboBoxEdit rep2 = new RepositoryItemCheckedComboBoxEdit();
      Elvotor.Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_Activities(rep2);
      foreach (CheckedListBoxItem item in rep2.Items)
      {
        xl.oWS.Cells[xRow, xCol] = item.Description;

        DataRow row = dt12.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row["Count"]);
        }

        row = dt33.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row["Count"]);
        }
        xRow++;
      }
      xRow++;

      xl.SetText(xRow, 1, PxResource.GetStringControls("AdsMedia", lang), 14, true);
      xl.SetText(xRow, 2, "Range", 9, true);
      xl.SetText(xRow, 3, "Total", 9, true);
      xl.SetRangeColor(xl.GetRange(xRow, 1, xRow, 3), xl.Color_Header_BackColor);
      xRow++;

      rep2 = new RepositoryItemCheckedComboBoxEdit();
      Elvotor.Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_AdsMedia(rep2);
      foreach (CheckedListBoxItem item in rep2.Items)
      {
        xl.oWS.Cells[xRow, xCol] = item.Description;

        DataRow row = dt13.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row["Count"]);
        }

        row = dt44.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row["Count"]);
        }
        xRow++;
      }
      xRow++;


      xl.SetText(xRow, 1, PxResource.GetStringControls("ReasonToBuy", lang), 14, true);
      xl.SetText(xRow, 2, "Range", 9, true);
      xl.SetText(xRow, 3, "Total", 9, true);
      xl.SetRangeColor(xl.GetRange(xRow, 1, xRow, 3), xl.Color_Header_BackColor);
      xRow++;

      rep2 = new RepositoryItemCheckedComboBoxEdit();
      Elvotor.Base.Master.PxBaseMas.Customer.PersonalData.SetRepositoryItem_ReasonToBuy(rep2);
      foreach (CheckedListBoxItem item in rep2.Items)
      {
        xl.oWS.Cells[xRow, xCol] = item.Description;

        DataRow row = dt23.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 1] = PxConvert.ToInt32(row["Count"]);
        }

        row = dt34.Rows.Find(item.Value);
        if (row != null)
        {
          xl.oWS.Cells[xRow, xCol + 2] = PxConvert.ToInt32(row["Count"]);
        }
        xRow++;
      }
      // Steps back from the next free row so the returned row is the last ReasonToBuy row.
      xRow--;

      // Shading starts at the Education header row plus one and runs through all six sub-sections,
      // blank rows and later headers included.
      xl.oRange = xl.GetRange(sRow + 1, 1, xRow, 1);
      xl.oRange.IndentLevel = 3;
      xl.oRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(xl.Color_Header_BackColor);
      return xRow;
    }
    #endregion

      #region Dispose
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Disposes the designer container and then lets the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }
    #endregion

    /// <summary>
    /// The workbook the current run writes to. It is set by QueryData and used by every section
    /// writer.
    /// </summary>
    Elvotor.Util.PxExcel xl;
    /// <summary>
    /// The report language captured at the start of QueryData, used for all resource labels.
    /// </summary>
    Elvotor.Resource.PxResource.Languages lang;
  }
}
