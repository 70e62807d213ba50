/*
 * Lets the user pick a branch, one or more of its terminals and a date range, loads journal rows
 * for them on a worker thread, and shows the rows in the docked FastReport preview, with PDF
 * export and a host settings dialog. Choosing a branch fills the terminal list, and checking a
 * terminal enables the Load button. The Load button runs Execute, which starts DoExecute on a
 * thread to fill the shared table field and then builds the report field from it. The two flags
 * pass cancel requests between the button handler and the waiting loop in Execute. Export works
 * only on a report that a load has already built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Controls;
using System.IO;
using System.Threading;
using Elvotor.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Export.Pdf;
using System.Diagnostics;

namespace Elvotor.Base.POS
{
    public partial class frmEJournal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True between the start and end of a load; it decides whether a click on the Load button
        /// starts a load or cancels one.
        /// </summary>
        bool executing = false;
        /// <summary>
        /// Set by the cancel click and read by the waiting loop in Execute.
        /// </summary>
        bool userRequestStop = false;
        /// <summary>
        /// Filled by DoExecute on the worker thread; report is built from it and reused by PDF
        /// export.
        /// </summary>
        System.Data.DataTable table; FastReport.Report report;

        #region Function
        public void GetAppearanceLanguage()//เรียกภาษาในการแสดงผล
        {
            PxAppearanceLanguage.ChangeControlText(this);
            // The calendar's language enum is cast straight from the resource language value, so
            // both must keep the same numbering.
            pxCalendar1.Language = (PxCalendar.Languages)PxResource.Language;
            rbAllTran.Text = PxResource.SetText_TH_EN("สำเนาทั้งหมด", "All transactions");
            rbSaleTran.Text = PxResource.SetText_TH_EN("เฉพาะสำเนาบิลขาย", "Sale transactions");
        }
        #endregion

        #region Constructor
        public frmEJournal()
        {
            InitializeComponent();
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(
                branchEdit.Properties, PxBaseMas.Company.Branch.ActiveViews.Active);
            this.branchEdit.EditValueChanged += new EventHandler(branchEdit_EditValueChanged);
            // The handler is attached before the user's branch is assigned, so that this
            // assignment can fill the terminal list.
            this.branchEdit.EditValue = PxUser.CurrentUser.BH_Id;
            // Keeps the Load button disabled whenever no terminal is checked.
            this.terminalList.ItemCheck += 
                (object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) => { this.sbExecute.Enabled = terminalList.CheckedIndices.Count > 0; };
            string journalPath = PxBasePOS.ElectronicJournals.RootPath;
            // Both checks only warn; the form still opens when the folder is unset or missing.
            if (journalPath == string.Empty)
            {
                string message = "E-Journal storage folder is not setup!";
                MessageBox.Show(message, PxShare.ApplicationName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!Directory.Exists(journalPath))
            {
                string message = "E-Journal storage folder: " 
                    + journalPath + "\n" + " does not exits!";
                MessageBox.Show(message, PxShare.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            sbExecute.Click += new EventHandler(sbExecute_Click);
            this.Load += new EventHandler(frmEJournal_Load);
        }

        void frmEJournal_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        void branchEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Terminals are bound with TMCode as both value and display text, and the first one is
            // checked so a load can run at once.
            System.Data.DataTable tableTM = PxBasePOS.GetTableTM(PxConvert.ToInt32(this.branchEdit.EditValue));
            terminalList.DataSource = tableTM;
            terminalList.ValueMember = "TMCode";
            terminalList.DisplayMember = "TMCode";
            if (terminalList.ItemCount > 0)
            {
                this.terminalList.SetItemChecked(0, true);
            }
        }
        #endregion

        //Excution
        void DoExecute()
        {
            List<string> arrayTMCode = new List<string>();
            foreach (System.Data.DataRowView dr in terminalList.CheckedItems)
            {
                // Checked items come back as DataRowView because the list is bound to a DataTable.
                arrayTMCode.Add(PxConvert.ToString(dr["TMCode"]));
            }
            // The radio button picks the query: ReportEJA when all transactions is chosen,
            // ReportEJR when only sale bills are.
            if (rbAllTran.Checked)
            {
                table = PxBasePOS.ElectronicJournals.ReportEJA(
                    PxConvert.ToInt32(this.branchEdit.EditValue), arrayTMCode,
                    pxCalendar1.StartDate, pxCalendar1.EndDate);
            }
            else if (rbSaleTran.Checked)
            {
                table = PxBasePOS.ElectronicJournals.ReportEJR(
                    PxConvert.ToInt32(this.branchEdit.EditValue), arrayTMCode,
                    pxCalendar1.StartDate, pxCalendar1.EndDate);
            }
            // The name must match ReportHeaderDataName in Execute, which the data source lookup
            // and the "[Table1.Journal]" text expression both use.
            table.TableName = "Table1";
        }

        void Execute()
        {
            this.sbExecute.Text = "Cancel";
            Thread ExecuteThread = new Thread(new ThreadStart(DoExecute));
            ExecuteThread.Start();
            // Pumps UI messages while the worker runs, so a second click on the button, now
            // labelled Cancel, can enter sbExecute_Click and set userRequestStop.
            while (ExecuteThread != null && ((!userRequestStop) && ExecuteThread.ThreadState != System.Threading.ThreadState.Stopped))
            {
                Application.DoEvents();
            }
            // On cancel the worker is stopped, the caption is restored and no report is built.
            if (userRequestStop && ExecuteThread.IsAlive)
            {
                ExecuteThread.Abort();
                this.sbExecute.Text = "&Load Journal";
                return;
            }
            this.sbExecute.Enabled = false;

            #region FastReport
            report = new Report();
            string ReportHeaderDataName = "Table1";
            ReportPage page = new ReportPage();
            // RegisterData is given a DataSet, so a table that has none is added to a new one,
            // which sets table.DataSet.
            if (table.DataSet == null)
            {
                System.Data.DataSet set = new System.Data.DataSet();
                set.Tables.Add(table);
            }
            report.RegisterData(table.DataSet);
            report.GetDataSource(table.TableName).Enabled = true;
            page.CreateUniqueName();
            page.TopMargin = 1F;
            page.LeftMargin = 1F;
            page.RightMargin = 1F;
            page.BottomMargin = 1F;
            // Units are millimetres: a 112 mm page less 1 mm margins on each side leaves 110 mm,
            // matching the 11 cm width of Text1.
            page.PaperWidth = 112E0f;
            report.Pages.Add(page);

            DataBand DataBand1 = new FastReport.DataBand();
            page.Bands.Add(DataBand1);
            DataBand1.CreateUniqueName();
            DataBand1.Columns.Layout = ColumnLayout.AcrossThenDown;
            DataBand1.DataSource = report.GetDataSource(table.TableName);
            DataBand1.Height = 10f * FastReport.Utils.Units.Centimeters;
            DataBand1.CanGrow = true;
            DataBand1.CanBreak = true;
            // With StartNewPage set, each journal row starts its own page, and CanGrow and
            // CanBreak let a long row grow past 10 cm and run onto further pages.
            DataBand1.StartNewPage = true;

            TextObject Text1 = new FastReport.TextObject();
            Text1.Name = "Text1";
            Text1.Font = new System.Drawing.Font("Courier ProportionalThai", 10F);
            Text1.Text = "[" + ReportHeaderDataName + ".Journal]";
            Text1.Bounds = new System.Drawing.RectangleF(0 * FastReport.Utils.Units.Centimeters, 
                0f, 11f * FastReport.Utils.Units.Centimeters, 10f * FastReport.Utils.Units.Centimeters);
            Text1.Top = 0f;
            Text1.Left = 0f;
            Text1.CanGrow = true;
            Text1.CanBreak = true;
            DataBand1.AddChild(Text1);

            // Only one page was added above, so this sets the watermark on that page.
            foreach (ReportPage resport in report.Pages)
            {
                Watermark watermark = ((ReportPage)resport.Page).Watermark;
                watermark.Enabled = true;
                watermark.Text = "E-Journal";
                watermark.Font = new System.Drawing.Font("Arial", 40F, System.Drawing.FontStyle.Bold);
            }

            // The report renders into the embedded preview rather than a separate window.
            report.Preview = this.previewControl;
            report.Show();
            previewControl.Focus();
            SendKeys.Send("{DOWN}");
            #endregion

            this.sbExecute.Enabled = true;
            this.sbExecute.Text = "&Load Journal";
        }

        void sbExecute_Click(object sender, EventArgs e)
        {
            // Execute returns only after the load finishes or is cancelled, so the progress panel
            // and flag are reset right after it.
            if (!executing)
            {
                userRequestStop = false;
                executing = true;
                this.progress.Visible = true;
                Execute();
                this.progress.Visible = false;
                executing = false;
            }
            else
            {
                // Reached only from a click during the waiting loop; Execute sees the flag and
                // stops the worker.
                userRequestStop = true;
                executing = false;
                this.progress.Visible = false;
            }
        }

        void sbExport_Click(object sender, EventArgs e)
        {
            // Nothing is exported until a load has built a report.
            if (report == null) return;
            string folderName = PxFile.SelectFolder();
            // A null or empty folder is taken as the user cancelling the folder choice.
            if ((folderName != null) && !(folderName == string.Empty))
            {
                PDFExport export = new PDFExport();
                export.ShowProgress = true;
                export.Subject = "ELVOTOR.net";
                export.Title = "E-Journal";
                export.Compressed = false;
                export.AllowPrint = true;
                export.EmbeddingFonts = true;
                // The file name is fixed, and Process.Start opens the finished PDF in the
                // application associated with it.
                string fileName = Path.Combine(folderName, @"EJournal.pdf");
                export.Export(report, fileName);
                Process.Start(fileName);
            }
        }

        private void sbHostSetting_Click(object sender, EventArgs e)
        {
            // Shown modally, so this form waits until the settings dialog closes.
            frmEJournalHostConfig frmEJournalHostConfig = new frmEJournalHostConfig();
            frmEJournalHostConfig.ShowDialog();
        }
    }
}
