/*
 * Lets the user edit the roll-paper ticket layout and manage the stored page layouts of the
 * receipt, full tax invoice and credit note. The constructor builds the controls, and Initialize
 * then chooses which pages are visible from the application kind and license. It prepares data
 * through PxBasePOS.Document and loads a TicketFormat for bh_id into the editors inside a PxState
 * update block. After loading, the change handlers write each edit into the shared ticketFormat
 * field. The action buttons pick a DocParams from the selected page and hand it to Preview,
 * FormDesign, Import or Export, which read or write the FormData column of DOC_FX for that DPCode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using static Elvotor.Base.POS.PxBasePOS;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.Master;
using Elvotor.Util;
using Elvotor.Data;
using FastReport;
using FastReport.Utils;
using FastReport.Export;
using FastReport.Preview;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Settings window for the roll-paper ticket layout and the stored page layouts of the three
    /// document types. Checkbox and text edits go into ticketFormat, which is saved on close.
    /// Design and Import write straight to DOC_FX.
    /// </summary>
    public class frmFormPrint : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Receipt;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_FullTaxInvoice;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Ticket;
        private DevExpress.XtraEditors.SimpleButton sbClose;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_CreditNote;
        private DevExpress.XtraEditors.GroupControl gc_Action;
        private DevExpress.XtraEditors.SimpleButton sbImport;
        private DevExpress.XtraEditors.SimpleButton sbDesign;
        private DevExpress.XtraEditors.SimpleButton sbExport;
        /// <summary>
        /// Each stored-layout page has its own preview control, and sbPreview_Click chooses the
        /// control that belongs to the selected page.
        /// </summary>
        private PreviewControl previewControl_Receipt;
        private PreviewControl previewControl_FullTaxInvoice;
        private PreviewControl previewControl_CreditNote;
        private DevExpress.XtraEditors.SimpleButton sbPreview;
        /// <summary>
        /// Added last to the ticket page's Controls, so it sits at the back of the z-order, behind
        /// the editors laid over it.
        /// </summary>
        private PictureBox pictureBox1;
        /// <summary>
        /// Every CheckEdit on the ticket page is wired to CheckEdit_CheckStateChanged, which maps
        /// it to one boolean property of ticketFormat.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_ColumnBottomLine;
        private DevExpress.XtraEditors.CheckEdit ce_ColumnName;
        private DevExpress.XtraEditors.CheckEdit ce_ColumnTopLine;
        /// <summary>
        /// The title, header and footer editors are wired to MemoNTextEdit_Validating instead of a
        /// change event.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_Title;
        private DevExpress.XtraEditors.CheckEdit ce_DateStamp;
        private DevExpress.XtraEditors.CheckEdit ce_PosId;
        private DevExpress.XtraEditors.CheckEdit ce_TaxId;
        private DevExpress.XtraEditors.MemoEdit me_Header;
        private DevExpress.XtraEditors.LabelControl lc_ItemFormat2;
        private DevExpress.XtraEditors.LabelControl lc_ItemFormat3;
        private DevExpress.XtraEditors.LabelControl lc_ItemFormat1;
        private DevExpress.XtraEditors.CheckEdit ce_Subtotal;
        private DevExpress.XtraEditors.CheckEdit ce_ItemBottomLine;
        private DevExpress.XtraEditors.CheckEdit ce_NormalPrice;
        private DevExpress.XtraEditors.CheckEdit ce_AbbDescription;
        private DevExpress.XtraEditors.CheckEdit ce_Staff;
        private DevExpress.XtraEditors.CheckEdit ce_Cashier;
        private DevExpress.XtraEditors.CheckEdit ce_Val;
        private DevExpress.XtraEditors.CheckEdit ce_VatAmt;
        private DevExpress.XtraEditors.CheckEdit ce_TotalVatable;
        private DevExpress.XtraEditors.CheckEdit ce_TotalDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit me_Footer;
        /// <summary>
        /// Its items carry the values 1, 2 and 3 with images 0, 1 and 2 of imageCollection1, and
        /// the chosen value becomes ticketFormat.ItemFormat.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_ItemFormat;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// The editor is read-only with its menu hidden, so the logo changes only through the
        /// select and remove buttons.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pe_Logo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton sb_RemoveImage;
        private DevExpress.XtraEditors.SimpleButton sb_SelectImage;
        private DevExpress.XtraEditors.CheckEdit ce_TotalNonVatable;
        private DevExpress.XtraEditors.CheckEdit ce_ItemUMRatio;
		private IContainer components;

		/// <summary>
		/// Passed to TicketFormat, and to PrepareDOC_DR in the front application only.
		/// </summary>
		private int bh_id;
        /// <summary>
        /// Stays null until LoadTicketFormat runs, and the close handler reads it without a check,
        /// so Initialize must reach LoadTicketFormat before the form can close.
        /// </summary>
        private TicketFormat ticketFormat;
		
		/// <summary>
		/// Runs from the Load handler, after the constructor, so the texts it sets replace the
		/// designer texts.
		/// </summary>
		public void GetAppearanceLanguage()
		{
			PxAppearanceLanguage.ChangeControlText(this);
			
			// Runs after ChangeControlText, so in the front application this title replaces
			// whatever that call set.
			if(PxShare.IsFrontApplication) 
			{
				Text = PxResource.GetStringMenu("POSTicketForm");
			}
		}

        /// <summary>
        /// InitializeComponent must run first because Initialize works on the controls it creates.
        /// bh_id must be stored before Initialize, because Initialize passes it to PrepareDOC_DR
        /// and TicketFormat.
        /// </summary>
        public frmFormPrint(int bh_id)
		{
			InitializeComponent();
            this.bh_id = bh_id;
            Initialize();
		}

        /// <summary>
        /// Being public, a second call would attach the Load and FormClosed handlers again and
        /// reload ticketFormat, so it is meant to run once, from the constructor.
        /// </summary>
        public void Initialize()
        {
            // Only the back application can load or clear a logo. The front application shows the
            // stored logo without a way to change it.
            sb_SelectImage.Visible = PxShare.IsBackApplication;
            sb_RemoveImage.Visible = PxShare.IsBackApplication;

            // The three sample labels are stacked on one spot, and only the one matching the
            // selected format is shown.
            lc_ItemFormat1.Location = lc_ItemFormat2.Location;
            lc_ItemFormat3.Location = lc_ItemFormat2.Location;

            // This runs before LoadTicketFormat, while ticketFormat is still null. It only gets
            // through because the combo has no value yet and the handler returns early.
            icbe_ItemFormat_SelectedIndexChanged(this, new EventArgs());
            // The handler ignores its arguments. The designer selects the Ticket page, so this
            // hides the action group and no preview runs.
            xtraTabControl1_SelectedPageChanged(this, null);

            // Non-trial installs override these lines further down. Trial installs keep the plain
            // back-application rule.
            xtraTabPage_Receipt.PageVisible = PxShare.IsBackApplication;
            xtraTabPage_FullTaxInvoice.PageVisible = PxShare.IsBackApplication;
            xtraTabPage_CreditNote.PageVisible = PxShare.IsBackApplication;

            if (PxShare.IsFrontApplication)
            {
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                // The front application shows only the ticket page, with its tab headers hidden.
                PxBasePOS.Document.PrepareDOC_DR(bh_id);
            }

            PxBasePOS.Document.PrepareDOC_FX();
            LoadTicketFormat();
            
            if (!PxTrialVersion.IsTrialVersion)
            {
                // Outside the trial, the invoice and credit note layouts also need the standard
                // enterprise edition.
                xtraTabPage_FullTaxInvoice.PageVisible = PxShare.IsBackApplication && PxLicenseInfo.ProductEdition.IsStandardEnterprise;
                xtraTabPage_CreditNote.PageVisible     = PxShare.IsBackApplication && PxLicenseInfo.ProductEdition.IsStandardEnterprise;
            }
            
            // These handlers are attached here rather than in InitializeComponent.
            Load += new EventHandler(this.frmFormPrint_Load);
            FormClosed += new FormClosedEventHandler(this.frmFormPrint_FormClosed);
        }

        private void frmFormPrint_Load(object sender, EventArgs e)
        {
            // The bottom panel holds only Close and is shown only when the window is not an MDI
            // child.
            pc_Bottom.Visible = (MdiParent == null);
            GetAppearanceLanguage();
        }

        private void frmFormPrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every edit reaches ticketFormat through its setters, so only a modified format is
            // written back.
            if(ticketFormat.IsModified)
            {
                ticketFormat.SaveFormat();
            }
        }

        private void LoadTicketFormat()
        {
            // Between BeginUpdate and EndUpdate the change handlers see InUpdate and skip writing
            // the loaded values back into ticketFormat.
            PxState.BeginUpdate(this);
            // A new TicketFormat replaces any earlier object, so edits held in the previous one
            // would not reach SaveFormat.
            this.ticketFormat     = new TicketFormat(bh_id);

            // When there is no logo, the picture edit keeps its empty default.
            if (this.ticketFormat.Logo != null)
                pe_Logo.EditValue = this.ticketFormat.Logo;

            // Header and Footer must not be null here, because Split would throw. Each '\n' starts
            // a new memo line.
            me_Header.Lines       = this.ticketFormat.Header.Split('\n');
            ce_TaxId.Checked      = this.ticketFormat.TaxId;
            ce_PosId.Checked      = this.ticketFormat.PosId;
            ce_DateStamp.Checked  = this.ticketFormat.DateStamp;
            te_Title.Text         = this.ticketFormat.Title;
            ce_ColumnTopLine.Checked = this.ticketFormat.ColumnTopLine;
            ce_ColumnName.Checked    = this.ticketFormat.ColumnName;
            ce_ColumnBottomLine.Checked = this.ticketFormat.ColumnBottomLine;
            // Expected to be 1, 2 or 3, the values of the combo items. The change handler switches
            // the sample label but stores nothing during the update.
            icbe_ItemFormat.EditValue   = this.ticketFormat.ItemFormat;
            ce_ItemUMRatio.Checked      = this.ticketFormat.ItemUMRatio;
            ce_ItemBottomLine.Checked   = this.ticketFormat.ItemBottomLine;
            ce_Subtotal.Checked         = this.ticketFormat.Subtotal;
            ce_NormalPrice.Checked      = this.ticketFormat.SubtotalNorm;
            ce_TotalDiscount.Checked    = this.ticketFormat.TotalDiscount;
            ce_TotalNonVatable.Checked  = this.ticketFormat.TotalNonVatable;
            ce_TotalVatable.Checked     = this.ticketFormat.TotalVatable;
            ce_VatAmt.Checked           = this.ticketFormat.VatAmt;
            ce_Val.Checked              = this.ticketFormat.Val;
            ce_Cashier.Checked          = this.ticketFormat.Cashier;
            ce_Staff.Checked            = this.ticketFormat.Staff;
            ce_AbbDescription.Checked    = this.ticketFormat.AbbDescription;
            me_Footer.Lines        = this.ticketFormat.Footer.Split('\n');
            // From here on, each user edit is written into ticketFormat again.
            PxState.EndUpdate(this);
        }

        private void sb_SelectImage_Click(object sender, EventArgs e)
        {
            // The open dialog starts in the MyComputer special folder. A null path leaves the logo
            // as it was.
            string imagePath = PxFile.OpenImageFile(Environment.GetFolderPath(Environment.SpecialFolder.MyComputer));
            if (imagePath == null) return;

            if (imagePath != null)
            {
                // Image.FromFile keeps the chosen file open for as long as the image object lives.
                pe_Logo.EditValue = System.Drawing.Image.FromFile(imagePath);
                // Reads the image back from the editor, so ticketFormat holds the same object that
                // is displayed.
                this.ticketFormat.Logo = this.pe_Logo.Image;
            }
        }

        /// <summary>
        /// Clears the editor and ticketFormat.Logo together, so the two stay in step and the close
        /// handler sees the change.
        /// </summary>
        private void sb_RemoveImage_Click(object sender, EventArgs e)
        {
            pe_Logo.EditValue = null;
            this.ticketFormat.Logo = null;
        }

        /// <summary>
        /// Text is stored on Validating, that is when focus leaves the editor, not on every
        /// keystroke.
        /// </summary>
        private void MemoNTextEdit_Validating(object sender, CancelEventArgs e)
        {
            if (PxState.InUpdate(this)) { return; }
            
            // Any sender other than the three known editors falls through all branches and changes
            // nothing.
            string value = (sender as DevExpress.XtraEditors.BaseEdit).Text;

            if     (sender == this.me_Header)     { this.ticketFormat.Header = value; }
            else if(sender == this.te_Title)      { this.ticketFormat.Title = value;  }
            else if(sender == this.me_Footer)     { this.ticketFormat.Footer = value; }
        }

        private void icbe_ItemFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (icbe_ItemFormat.EditValue == null)
            {
                return;
            }

            // A value outside 1 to 3 hides all three sample labels.
            int value = Convert.ToInt32(icbe_ItemFormat.EditValue);
            lc_ItemFormat1.Visible = (value == 1);
            lc_ItemFormat2.Visible = (value == 2);
            lc_ItemFormat3.Visible = (value == 3);

            // Label visibility is updated even while loading. Only the write-back is skipped.
            if (PxState.InUpdate(this)) { return; }
            
            this.ticketFormat.ItemFormat = value;
        }

        /// <summary>
        /// Shared by every ticket CheckEdit. The sender object decides which property is set, and a
        /// sender not in the list changes nothing.
        /// </summary>
        private void CheckEdit_CheckStateChanged(object sender, EventArgs e)
        {
            if (PxState.InUpdate(this)) { return; }

            // The as-cast gives null for any sender that is not a CheckEdit, so this handler is
            // only attached to CheckEdits.
            bool isChecked = (sender as DevExpress.XtraEditors.CheckEdit).Checked;

            if     (sender == this.ce_TaxId)               { this.ticketFormat.TaxId            = isChecked;}
            else if(sender == this.ce_PosId)               { this.ticketFormat.PosId            = isChecked;}
            else if(sender == this.ce_DateStamp)           { this.ticketFormat.DateStamp        = isChecked;}
            else if(sender == this.ce_ColumnTopLine)       { this.ticketFormat.ColumnTopLine    = isChecked;}
            else if(sender == this.ce_ColumnName)          { this.ticketFormat.ColumnName       = isChecked;}
            else if(sender == this.ce_ColumnBottomLine)    { this.ticketFormat.ColumnBottomLine = isChecked;}
            else if(sender == this.ce_ItemUMRatio)         { this.ticketFormat.ItemUMRatio      = isChecked;}
            else if(sender == this.ce_ItemBottomLine)      { this.ticketFormat.ItemBottomLine   = isChecked;}
            else if(sender == this.ce_Subtotal)            { this.ticketFormat.Subtotal         = isChecked;}
            else if(sender == this.ce_NormalPrice)         { this.ticketFormat.SubtotalNorm     = isChecked;}
            else if(sender == this.ce_TotalDiscount)       { this.ticketFormat.TotalDiscount    = isChecked;}
            else if(sender == this.ce_TotalNonVatable)     { this.ticketFormat.TotalNonVatable  = isChecked;}
            else if(sender == this.ce_TotalVatable)        { this.ticketFormat.TotalVatable     = isChecked;}
            else if(sender == this.ce_VatAmt)              { this.ticketFormat.VatAmt           = isChecked;}
            else if(sender == this.ce_Val)                 { this.ticketFormat.Val              = isChecked;}
            else if(sender == this.ce_Cashier)             { this.ticketFormat.Cashier          = isChecked;}
            else if(sender == this.ce_Staff)               { this.ticketFormat.Staff            = isChecked;}
            else if(sender == this.ce_AbbDescription)      { this.ticketFormat.AbbDescription   = isChecked;}
        }

        /// <summary>
        /// Limits the sample data to the first five documents by AbbNo. Invoices and credit notes
        /// count only rows that carry that document number. Any other type gets an empty string.
        /// </summary>
        private string GetWhereCondition(Base.Document.DocParams docParam)
        {
            string strWhere = "";
            // Each subquery takes the five lowest AbbNo values in POS_PT. For invoices and credit
            // notes the rows without a document number are dropped first, so fewer than five
            // documents can match.
            if (docParam.DocType == Base.Document.DocTypes.POS_RE) strWhere = @"(H.AbbNo    IN (SELECT TOP 5 AbbNo FROM POS_PT ORDER BY AbbNo))";
            else if(docParam.DocType == Base.Document.DocTypes.POS_IV) strWhere = @"(H.IV_DocNo IN (SELECT TOP 5 IV_DocNo FROM POS_PT WHERE (IV_DocNo IS NOT NULL)  ORDER BY AbbNo))";
            else if(docParam.DocType == Base.Document.DocTypes.POS_CN) strWhere = @"(H.CN_DocNo IN (SELECT TOP 5 CN_DocNo FROM POS_PT WHERE (CN_DocNo IS NOT NULL)  ORDER BY AbbNo))";

            return strWhere;
        }

        /// <summary>
        /// Builds the report through PxBaseDoc.Printing with an empty second argument and the
        /// sample filter. Because report.Preview is set, Show draws into that control rather than a
        /// separate window.
        /// </summary>
        private void Preview(Base.Document.DocParams docParam, PreviewControl previewControl)
        {
            string whereCondition = GetWhereCondition(docParam);

            // A null report means nothing is shown and the cursor is left unchanged.
            Report report = new Base.Document.PxBaseDoc.Printing().PreparePrintDoc(docParam, "", whereCondition);
            if (report != null)
            {
                // The wait cursor covers only Show, not the PreparePrintDoc call above.
                this.Cursor = Cursors.WaitCursor;
                report.Preview = previewControl;
                report.Show();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Uses the same sample filter as Preview, so the designer opens with the same documents
        /// the preview shows.
        /// </summary>
        private void FormDesign(Base.Document.DocParams docParam)
        {
            string whereCondition = GetWhereCondition(docParam);                


            Report report = new Base.Document.PxBaseDoc.Printing().PreparePrintDoc(docParam, "", whereCondition);
            if (report != null)
            {
                this.Cursor = Cursors.WaitCursor;
                // Design() returns once the designer window closes, so the question below comes
                // after editing.
                report.Design();
                this.Cursor = Cursors.Default;

                string dpCode = docParam.DPCode;
                string question = PxResource.GetStringMessages("SaveChanges");
                // The question is asked even if nothing was changed in the designer. Yes stores
                // the whole layout for this DPCode.
                if (MessageBox.Show(question, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Single quotes are doubled for the SQL literal. For example, Mom's becomes
                    // Mom''s.
                    string sqlCommand = "UPDATE DOC_FX SET FormData = '" + SqlQuote(report.SaveToString()) + "' WHERE DPCode = '" + SqlQuote(dpCode) + "'";
                    PxErrorMsg error = Db.ExecQuery(sqlCommand);
                    if (error != null)
                    {
                        error.ShowError();
                        // When the update fails, the preview is not refreshed. Answering No still
                        // refreshes it.
                        return;
                    }
                }
                // The refresh goes through sbPreview_Click, which reads the selected page again.
                // That is the same page that chose this DocParams, so the matching control is
                // refreshed.
                sbPreview_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// Null passes through unchanged.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Stores the chosen file's text as the layout without checking it. Cancelling the dialog
        /// changes nothing, and the preview is not refreshed afterwards.
        /// </summary>
        private void Import(Base.Document.DocParams docParam)
        {
            string fileName = PxFile.OpenFrxFile("");
            if (fileName == null) return;


            string dpCode = docParam.DPCode;
            // ReadAllText takes the encoding from a byte order mark when the file has one and
            // otherwise reads UTF-8.
            string contentFile = File.ReadAllText(fileName);

            string sqlCommand = "UPDATE DOC_FX SET FormData = '" + SqlQuote(contentFile) + "' WHERE DPCode = '" + SqlQuote(dpCode) + "'";
            PxErrorMsg error = Db.ExecQuery(sqlCommand);
            // Errors are only shown to the user. The caller gets no result, and the preview is
            // left as it was.
            if (error != null) error.ShowError();
        }

        /// <summary>
        /// The reverse of Import: reads FormData for the page's DPCode and writes it unchanged to a
        /// file the user chooses.
        /// </summary>
        private void Export(Base.Document.DocParams docParam)
        {
            string dpCode = docParam.DPCode;

            string sqlCommand = "SELECT FormData FROM DOC_FX WHERE DPCode = '" + SqlQuote(dpCode) + "'";
            System.Data.SqlClient.SqlDataReader sqlDataReader = Db.GetSqlDataReader(sqlCommand);

            // No row for this DPCode means there is nothing to export. The reader is closed before
            // returning.
            if (!sqlDataReader.HasRows)
            {
                MessageBox.Show("DPCode: " + dpCode + " not found!");
                sqlDataReader.Close();
                return;
            }


            // Only the first matching row is exported.
            sqlDataReader.Read();

            string contentFile = PxConvert.ToString(sqlDataReader["FormData"]);
            // The reader is closed before the save dialog opens, so no reader stays open while the
            // user chooses a file.
            sqlDataReader.Close();


            string fileName = PxFile.SaveFrxFile("");
            // Cancelling the dialog writes nothing.
            if (fileName != null) File.WriteAllText(fileName, contentFile);
        }
        

        private void sbDesign_Click(object sender, EventArgs e)
        {
            // The Ticket page matches none of these branches, and the action group is hidden there
            // anyway.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Receipt) FormDesign(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.Receipt));
            else if(xtraTabControl1.SelectedTabPage == xtraTabPage_FullTaxInvoice) FormDesign(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.FullTaxInvoice));
            else if(xtraTabControl1.SelectedTabPage == xtraTabPage_CreditNote) FormDesign(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.CreditNote));
        }

        /// <summary>
        /// Uses the same page-to-DPCode mapping as sbDesign_Click and sbExport_Click, so a new
        /// layout page needs a branch in all three.
        /// </summary>
        private void sbImport_Click(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Receipt) Import(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.Receipt));
            else if(xtraTabControl1.SelectedTabPage == xtraTabPage_FullTaxInvoice) Import(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.FullTaxInvoice));
            else if(xtraTabControl1.SelectedTabPage == xtraTabPage_CreditNote) Import(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.CreditNote));
        }

        private void sbExport_Click(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Receipt) Export(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.Receipt));
            else if(xtraTabControl1.SelectedTabPage == xtraTabPage_FullTaxInvoice) Export(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.FullTaxInvoice));
            else if(xtraTabControl1.SelectedTabPage == xtraTabPage_CreditNote) Export(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.CreditNote));
        }

        /// <summary>
        /// On the Ticket page none of the branches match and nothing happens. Each branch pairs the
        /// page's DPCode with that page's preview control.
        /// </summary>
        private void sbPreview_Click(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Receipt)
            {
                Preview(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.Receipt), previewControl_Receipt);
                // Zoom is applied after the report is shown so the whole page fits the control.
                previewControl_Receipt.ZoomWholePage();
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage_FullTaxInvoice)
            {
                Preview(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.FullTaxInvoice), previewControl_FullTaxInvoice);
                previewControl_FullTaxInvoice.ZoomWholePage();
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage_CreditNote)
            {
                Preview(new Base.Document.DocParams(PxBaseMas.POS_DPCodes.CreditNote), previewControl_CreditNote);
                previewControl_CreditNote.ZoomWholePage();
            }
        }
        
        /// <summary>
        /// sbClose is also the form's CancelButton and has DialogResult OK, so Escape closes the
        /// form too. Either way FormClosed decides whether to save the ticket format.
        /// </summary>
        private void sbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Called both by the tab control and directly from Initialize with null arguments, so it
        /// reads only SelectedTabPage.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Action buttons apply only to the stored layouts. Switching to one of those pages
            // runs a fresh preview each time, which loads the sample documents again.
            gc_Action.Visible = (xtraTabControl1.SelectedTabPage != xtraTabPage_Ticket);
            if (gc_Action.Visible)
            {
                sbPreview.PerformClick();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components holds imageCollection1. The child controls are disposed by the base class
            // through the Controls tree.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// SelectedTabPage is set before SelectedPageChanged is attached, so no handler runs during
        /// construction, and Initialize calls it itself. The header, title and footer defaults set
        /// here are replaced when LoadTicketFormat loads the stored values.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFormPrint));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Ticket = new DevExpress.XtraTab.XtraTabPage();
            this.ce_ItemUMRatio = new DevExpress.XtraEditors.CheckEdit();
            this.ce_TotalNonVatable = new DevExpress.XtraEditors.CheckEdit();
            this.sb_RemoveImage = new DevExpress.XtraEditors.SimpleButton();
            this.sb_SelectImage = new DevExpress.XtraEditors.SimpleButton();
            this.pe_Logo = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_ItemFormat = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.me_Footer = new DevExpress.XtraEditors.MemoEdit();
            this.ce_Cashier = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ce_AbbDescription = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Staff = new DevExpress.XtraEditors.CheckEdit();
            this.lc_ItemFormat1 = new DevExpress.XtraEditors.LabelControl();
            this.lc_ItemFormat3 = new DevExpress.XtraEditors.LabelControl();
            this.ce_Val = new DevExpress.XtraEditors.CheckEdit();
            this.ce_VatAmt = new DevExpress.XtraEditors.CheckEdit();
            this.ce_TotalVatable = new DevExpress.XtraEditors.CheckEdit();
            this.ce_TotalDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.ce_NormalPrice = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Subtotal = new DevExpress.XtraEditors.CheckEdit();
            this.ce_ItemBottomLine = new DevExpress.XtraEditors.CheckEdit();
            this.lc_ItemFormat2 = new DevExpress.XtraEditors.LabelControl();
            this.ce_ColumnBottomLine = new DevExpress.XtraEditors.CheckEdit();
            this.ce_ColumnName = new DevExpress.XtraEditors.CheckEdit();
            this.ce_ColumnTopLine = new DevExpress.XtraEditors.CheckEdit();
            this.te_Title = new DevExpress.XtraEditors.TextEdit();
            this.ce_DateStamp = new DevExpress.XtraEditors.CheckEdit();
            this.ce_PosId = new DevExpress.XtraEditors.CheckEdit();
            this.ce_TaxId = new DevExpress.XtraEditors.CheckEdit();
            this.me_Header = new DevExpress.XtraEditors.MemoEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.xtraTabPage_Receipt = new DevExpress.XtraTab.XtraTabPage();
            this.previewControl_Receipt = new FastReport.Preview.PreviewControl();
            this.xtraTabPage_FullTaxInvoice = new DevExpress.XtraTab.XtraTabPage();
            this.previewControl_FullTaxInvoice = new FastReport.Preview.PreviewControl();
            this.xtraTabPage_CreditNote = new DevExpress.XtraTab.XtraTabPage();
            this.previewControl_CreditNote = new FastReport.Preview.PreviewControl();
            this.gc_Action = new DevExpress.XtraEditors.GroupControl();
            this.sbPreview = new DevExpress.XtraEditors.SimpleButton();
            this.sbExport = new DevExpress.XtraEditors.SimpleButton();
            this.sbImport = new DevExpress.XtraEditors.SimpleButton();
            this.sbDesign = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
            this.pc_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Ticket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ItemUMRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TotalNonVatable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pe_Logo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_ItemFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Footer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Cashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AbbDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Staff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Val.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_VatAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TotalVatable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TotalDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_NormalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Subtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ItemBottomLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ColumnBottomLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ColumnName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ColumnTopLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_DateStamp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PosId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TaxId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Header.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.xtraTabPage_Receipt.SuspendLayout();
            this.xtraTabPage_FullTaxInvoice.SuspendLayout();
            this.xtraTabPage_CreditNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Action)).BeginInit();
            this.gc_Action.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.sbClose);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Location = new System.Drawing.Point(0, 644);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(1061, 50);
            this.pc_Bottom.TabIndex = 1;
            // 
            // sbClose
            // 
            this.sbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbClose.Location = new System.Drawing.Point(952, 10);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(94, 28);
            this.sbClose.TabIndex = 2;
            this.sbClose.Text = "ปิด";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Ticket;
            this.xtraTabControl1.Size = new System.Drawing.Size(933, 644);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Ticket,
            this.xtraTabPage_Receipt,
            this.xtraTabPage_FullTaxInvoice,
            this.xtraTabPage_CreditNote});
            this.xtraTabControl1.Tag = "";
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage_Ticket
            // 
            this.xtraTabPage_Ticket.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabPage_Ticket.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage_Ticket.AutoScroll = true;
            this.xtraTabPage_Ticket.Controls.Add(this.ce_ItemUMRatio);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_TotalNonVatable);
            this.xtraTabPage_Ticket.Controls.Add(this.sb_RemoveImage);
            this.xtraTabPage_Ticket.Controls.Add(this.sb_SelectImage);
            this.xtraTabPage_Ticket.Controls.Add(this.pe_Logo);
            this.xtraTabPage_Ticket.Controls.Add(this.labelControl4);
            this.xtraTabPage_Ticket.Controls.Add(this.labelControl3);
            this.xtraTabPage_Ticket.Controls.Add(this.icbe_ItemFormat);
            this.xtraTabPage_Ticket.Controls.Add(this.me_Footer);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_Cashier);
            this.xtraTabPage_Ticket.Controls.Add(this.labelControl2);
            this.xtraTabPage_Ticket.Controls.Add(this.labelControl1);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_AbbDescription);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_Staff);
            this.xtraTabPage_Ticket.Controls.Add(this.lc_ItemFormat1);
            this.xtraTabPage_Ticket.Controls.Add(this.lc_ItemFormat3);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_Val);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_VatAmt);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_TotalVatable);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_TotalDiscount);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_NormalPrice);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_Subtotal);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_ItemBottomLine);
            this.xtraTabPage_Ticket.Controls.Add(this.lc_ItemFormat2);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_ColumnBottomLine);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_ColumnName);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_ColumnTopLine);
            this.xtraTabPage_Ticket.Controls.Add(this.te_Title);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_DateStamp);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_PosId);
            this.xtraTabPage_Ticket.Controls.Add(this.ce_TaxId);
            this.xtraTabPage_Ticket.Controls.Add(this.me_Header);
            this.xtraTabPage_Ticket.Controls.Add(this.pictureBox1);
            this.xtraTabPage_Ticket.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Ticket.Image")));
            this.xtraTabPage_Ticket.Name = "xtraTabPage_Ticket";
            this.xtraTabPage_Ticket.Size = new System.Drawing.Size(692, 639);
            this.xtraTabPage_Ticket.Tag = "%PosFormTicket";
            this.xtraTabPage_Ticket.Text = "ฟอร์มใบเสร็จกระดาษม้วน";
            // 
            // ce_ItemUMRatio
            // 
            this.ce_ItemUMRatio.Location = new System.Drawing.Point(58, 271);
            this.ce_ItemUMRatio.Name = "ce_ItemUMRatio";
            this.ce_ItemUMRatio.Properties.AllowFocused = false;
            this.ce_ItemUMRatio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_ItemUMRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_ItemUMRatio.Properties.Appearance.Options.UseBackColor = true;
            this.ce_ItemUMRatio.Properties.Appearance.Options.UseFont = true;
            this.ce_ItemUMRatio.Properties.Caption = " (แพ็ค 12 ขวด)";
            this.ce_ItemUMRatio.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_ItemUMRatio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_ItemUMRatio.Size = new System.Drawing.Size(282, 17);
            this.ce_ItemUMRatio.TabIndex = 62;
            this.ce_ItemUMRatio.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_TotalNonVatable
            // 
            this.ce_TotalNonVatable.Location = new System.Drawing.Point(58, 352);
            this.ce_TotalNonVatable.Name = "ce_TotalNonVatable";
            this.ce_TotalNonVatable.Properties.AllowFocused = false;
            this.ce_TotalNonVatable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_TotalNonVatable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_TotalNonVatable.Properties.Appearance.Options.UseBackColor = true;
            this.ce_TotalNonVatable.Properties.Appearance.Options.UseFont = true;
            this.ce_TotalNonVatable.Properties.Caption = " ยอดสินค้าไม่มีภาษี                                 80.00";
            this.ce_TotalNonVatable.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_TotalNonVatable.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_TotalNonVatable.Size = new System.Drawing.Size(282, 18);
            this.ce_TotalNonVatable.TabIndex = 13;
            this.ce_TotalNonVatable.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // sb_RemoveImage
            // 
            this.sb_RemoveImage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.sb_RemoveImage.Appearance.Options.UseFont = true;
            this.sb_RemoveImage.Location = new System.Drawing.Point(492, 78);
            this.sb_RemoveImage.Name = "sb_RemoveImage";
            this.sb_RemoveImage.Size = new System.Drawing.Size(53, 23);
            this.sb_RemoveImage.TabIndex = 61;
            this.sb_RemoveImage.Tag = "%Clear";
            this.sb_RemoveImage.Text = "ล้าง";
            this.sb_RemoveImage.Click += new System.EventHandler(this.sb_RemoveImage_Click);
            // 
            // sb_SelectImage
            // 
            this.sb_SelectImage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.sb_SelectImage.Appearance.Options.UseFont = true;
            this.sb_SelectImage.Location = new System.Drawing.Point(492, 51);
            this.sb_SelectImage.Name = "sb_SelectImage";
            this.sb_SelectImage.Size = new System.Drawing.Size(53, 23);
            this.sb_SelectImage.TabIndex = 60;
            this.sb_SelectImage.Tag = "%Load";
            this.sb_SelectImage.Text = "โหลด";
            this.sb_SelectImage.Click += new System.EventHandler(this.sb_SelectImage_Click);
            // 
            // pe_Logo
            // 
            this.pe_Logo.Location = new System.Drawing.Point(386, 51);
            this.pe_Logo.Name = "pe_Logo";
            this.pe_Logo.Properties.ReadOnly = true;
            this.pe_Logo.Properties.ShowMenu = false;
            this.pe_Logo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pe_Logo.Size = new System.Drawing.Size(100, 90);
            this.pe_Logo.TabIndex = 24;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.labelControl4.Location = new System.Drawing.Point(386, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 14);
            this.labelControl4.TabIndex = 36;
            this.labelControl4.Tag = "%LogoBitmap";
            this.labelControl4.Text = "โลโกบิตแมป";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(79, 528);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(261, 16);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "จุดขาย 001                                 001001188";
            // 
            // icbe_ItemFormat
            // 
            this.icbe_ItemFormat.Location = new System.Drawing.Point(368, 218);
            this.icbe_ItemFormat.Name = "icbe_ItemFormat";
            this.icbe_ItemFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_ItemFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 2)});
            this.icbe_ItemFormat.Properties.LargeImages = this.imageCollection1;
            this.icbe_ItemFormat.Properties.SmallImages = this.imageCollection1;
            this.icbe_ItemFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.icbe_ItemFormat.Size = new System.Drawing.Size(21, 67);
            this.icbe_ItemFormat.TabIndex = 33;
            this.icbe_ItemFormat.SelectedIndexChanged += new System.EventHandler(this.icbe_ItemFormat_SelectedIndexChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(265, 65);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Snap1.png");
            this.imageCollection1.Images.SetKeyName(1, "Snap2.png");
            this.imageCollection1.Images.SetKeyName(2, "Snap3.png");
            // 
            // me_Footer
            // 
            this.me_Footer.EditValue = "Thank you for shopping with us";
            this.me_Footer.Location = new System.Drawing.Point(60, 548);
            this.me_Footer.Name = "me_Footer";
            this.me_Footer.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.me_Footer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.me_Footer.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.me_Footer.Properties.Appearance.Options.UseBorderColor = true;
            this.me_Footer.Properties.Appearance.Options.UseFont = true;
            this.me_Footer.Properties.Appearance.Options.UseForeColor = true;
            this.me_Footer.Properties.Appearance.Options.UseTextOptions = true;
            this.me_Footer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.me_Footer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.me_Footer.Properties.NullValuePrompt = "ชื่อที่อยู่บนหัวใบเสร็จ";
            this.me_Footer.Size = new System.Drawing.Size(280, 50);
            this.me_Footer.TabIndex = 23;
            this.me_Footer.UseOptimizedRendering = true;
            this.me_Footer.Validating += new System.ComponentModel.CancelEventHandler(this.MemoNTextEdit_Validating);
            // 
            // ce_Cashier
            // 
            this.ce_Cashier.Location = new System.Drawing.Point(58, 474);
            this.ce_Cashier.Name = "ce_Cashier";
            this.ce_Cashier.Properties.AllowFocused = false;
            this.ce_Cashier.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_Cashier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_Cashier.Properties.Appearance.Options.UseBackColor = true;
            this.ce_Cashier.Properties.Appearance.Options.UseFont = true;
            this.ce_Cashier.Properties.Caption = " แคชเชียร์        001 - สมหญิง ตัวอย่าง";
            this.ce_Cashier.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Cashier.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Cashier.Size = new System.Drawing.Size(282, 18);
            this.ce_Cashier.TabIndex = 19;
            this.ce_Cashier.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(79, 418);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(261, 17);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "              Total           820.00";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(79, 435);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(261, 37);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "เงินสด                                              800.00\r\nเงินทอน                                             92.25";
            // 
            // ce_AbbDescription
            // 
            this.ce_AbbDescription.Location = new System.Drawing.Point(58, 507);
            this.ce_AbbDescription.Name = "ce_AbbDescription";
            this.ce_AbbDescription.Properties.AllowFocused = false;
            this.ce_AbbDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_AbbDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_AbbDescription.Properties.Appearance.Options.UseBackColor = true;
            this.ce_AbbDescription.Properties.Appearance.Options.UseFont = true;
            this.ce_AbbDescription.Properties.Caption = " D=ราคาพิเศษ  V=มีภาษี          *VAT INCLUDED*";
            this.ce_AbbDescription.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_AbbDescription.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_AbbDescription.Size = new System.Drawing.Size(282, 18);
            this.ce_AbbDescription.TabIndex = 21;
            this.ce_AbbDescription.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_Staff
            // 
            this.ce_Staff.Location = new System.Drawing.Point(58, 490);
            this.ce_Staff.Name = "ce_Staff";
            this.ce_Staff.Properties.AllowFocused = false;
            this.ce_Staff.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_Staff.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_Staff.Properties.Appearance.Options.UseBackColor = true;
            this.ce_Staff.Properties.Appearance.Options.UseFont = true;
            this.ce_Staff.Properties.Caption = " พนักงานขาย    005 - สมศักดิ์ ตัวอย่าง";
            this.ce_Staff.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Staff.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Staff.Size = new System.Drawing.Size(282, 18);
            this.ce_Staff.TabIndex = 20;
            this.ce_Staff.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // lc_ItemFormat1
            // 
            this.lc_ItemFormat1.Appearance.BackColor = System.Drawing.Color.White;
            this.lc_ItemFormat1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.lc_ItemFormat1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lc_ItemFormat1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_ItemFormat1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lc_ItemFormat1.Location = new System.Drawing.Point(79, 218);
            this.lc_ItemFormat1.Name = "lc_ItemFormat1";
            this.lc_ItemFormat1.Size = new System.Drawing.Size(261, 61);
            this.lc_ItemFormat1.TabIndex = 8;
            this.lc_ItemFormat1.Text = resources.GetString("lc_ItemFormat1.Text");
            // 
            // lc_ItemFormat3
            // 
            this.lc_ItemFormat3.Appearance.BackColor = System.Drawing.Color.White;
            this.lc_ItemFormat3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.lc_ItemFormat3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lc_ItemFormat3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_ItemFormat3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lc_ItemFormat3.Location = new System.Drawing.Point(79, 218);
            this.lc_ItemFormat3.Name = "lc_ItemFormat3";
            this.lc_ItemFormat3.Size = new System.Drawing.Size(261, 61);
            this.lc_ItemFormat3.TabIndex = 18;
            this.lc_ItemFormat3.Text = "ข้าวกล้อง 5 กก.\r\n4 x 185.00                       V                                740.00\r\nน้ำดื่มสิงห์ ขนาด 1 ลิตร\r\n1 x 15.00                         V                                  15.00\r\n";
            // 
            // ce_Val
            // 
            this.ce_Val.Location = new System.Drawing.Point(58, 400);
            this.ce_Val.Name = "ce_Val";
            this.ce_Val.Properties.AllowFocused = false;
            this.ce_Val.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_Val.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_Val.Properties.Appearance.Options.UseBackColor = true;
            this.ce_Val.Properties.Appearance.Options.UseFont = true;
            this.ce_Val.Properties.Caption = " มูลค่าสินค้า                                        771.59";
            this.ce_Val.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Val.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Val.Size = new System.Drawing.Size(282, 18);
            this.ce_Val.TabIndex = 16;
            this.ce_Val.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_VatAmt
            // 
            this.ce_VatAmt.Location = new System.Drawing.Point(58, 384);
            this.ce_VatAmt.Name = "ce_VatAmt";
            this.ce_VatAmt.Properties.AllowFocused = false;
            this.ce_VatAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_VatAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_VatAmt.Properties.Appearance.Options.UseBackColor = true;
            this.ce_VatAmt.Properties.Appearance.Options.UseFont = true;
            this.ce_VatAmt.Properties.Caption = " ภาษีมูลค่าเพิ่ม 7%                                 48.41";
            this.ce_VatAmt.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_VatAmt.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_VatAmt.Size = new System.Drawing.Size(282, 18);
            this.ce_VatAmt.TabIndex = 15;
            this.ce_VatAmt.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_TotalVatable
            // 
            this.ce_TotalVatable.Location = new System.Drawing.Point(58, 368);
            this.ce_TotalVatable.Name = "ce_TotalVatable";
            this.ce_TotalVatable.Properties.AllowFocused = false;
            this.ce_TotalVatable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_TotalVatable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_TotalVatable.Properties.Appearance.Options.UseBackColor = true;
            this.ce_TotalVatable.Properties.Appearance.Options.UseFont = true;
            this.ce_TotalVatable.Properties.Caption = " ยอดสินค้ามีภาษี                                   740.00";
            this.ce_TotalVatable.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_TotalVatable.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_TotalVatable.Size = new System.Drawing.Size(282, 18);
            this.ce_TotalVatable.TabIndex = 14;
            this.ce_TotalVatable.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_TotalDiscount
            // 
            this.ce_TotalDiscount.Location = new System.Drawing.Point(58, 336);
            this.ce_TotalDiscount.Name = "ce_TotalDiscount";
            this.ce_TotalDiscount.Properties.AllowFocused = false;
            this.ce_TotalDiscount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_TotalDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_TotalDiscount.Properties.Appearance.Options.UseBackColor = true;
            this.ce_TotalDiscount.Properties.Appearance.Options.UseFont = true;
            this.ce_TotalDiscount.Properties.Caption = " ส่วนลด 10.00+5.00%                           50.50";
            this.ce_TotalDiscount.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_TotalDiscount.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_TotalDiscount.Size = new System.Drawing.Size(282, 18);
            this.ce_TotalDiscount.TabIndex = 12;
            this.ce_TotalDiscount.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_NormalPrice
            // 
            this.ce_NormalPrice.Location = new System.Drawing.Point(58, 320);
            this.ce_NormalPrice.Name = "ce_NormalPrice";
            this.ce_NormalPrice.Properties.AllowFocused = false;
            this.ce_NormalPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_NormalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_NormalPrice.Properties.Appearance.Options.UseBackColor = true;
            this.ce_NormalPrice.Properties.Appearance.Options.UseFont = true;
            this.ce_NormalPrice.Properties.Caption = " ราคาปกติ                                          820.00";
            this.ce_NormalPrice.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_NormalPrice.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_NormalPrice.Size = new System.Drawing.Size(282, 18);
            this.ce_NormalPrice.TabIndex = 11;
            this.ce_NormalPrice.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_Subtotal
            // 
            this.ce_Subtotal.Location = new System.Drawing.Point(58, 304);
            this.ce_Subtotal.Name = "ce_Subtotal";
            this.ce_Subtotal.Properties.AllowFocused = false;
            this.ce_Subtotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_Subtotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_Subtotal.Properties.Appearance.Options.UseBackColor = true;
            this.ce_Subtotal.Properties.Appearance.Options.UseFont = true;
            this.ce_Subtotal.Properties.Caption = "              ยอดรวม                               820.00";
            this.ce_Subtotal.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Subtotal.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Subtotal.Size = new System.Drawing.Size(282, 18);
            this.ce_Subtotal.TabIndex = 10;
            this.ce_Subtotal.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_ItemBottomLine
            // 
            this.ce_ItemBottomLine.Location = new System.Drawing.Point(58, 288);
            this.ce_ItemBottomLine.Name = "ce_ItemBottomLine";
            this.ce_ItemBottomLine.Properties.AllowFocused = false;
            this.ce_ItemBottomLine.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_ItemBottomLine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_ItemBottomLine.Properties.Appearance.Options.UseBackColor = true;
            this.ce_ItemBottomLine.Properties.Appearance.Options.UseFont = true;
            this.ce_ItemBottomLine.Properties.Caption = " ----------------------------------------------------------------";
            this.ce_ItemBottomLine.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_ItemBottomLine.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_ItemBottomLine.Size = new System.Drawing.Size(282, 18);
            this.ce_ItemBottomLine.TabIndex = 9;
            this.ce_ItemBottomLine.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // lc_ItemFormat2
            // 
            this.lc_ItemFormat2.Appearance.BackColor = System.Drawing.Color.White;
            this.lc_ItemFormat2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.lc_ItemFormat2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lc_ItemFormat2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_ItemFormat2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lc_ItemFormat2.Location = new System.Drawing.Point(79, 218);
            this.lc_ItemFormat2.Name = "lc_ItemFormat2";
            this.lc_ItemFormat2.Size = new System.Drawing.Size(261, 61);
            this.lc_ItemFormat2.TabIndex = 16;
            this.lc_ItemFormat2.Text = resources.GetString("lc_ItemFormat2.Text");
            // 
            // ce_ColumnBottomLine
            // 
            this.ce_ColumnBottomLine.Location = new System.Drawing.Point(58, 203);
            this.ce_ColumnBottomLine.Name = "ce_ColumnBottomLine";
            this.ce_ColumnBottomLine.Properties.AllowFocused = false;
            this.ce_ColumnBottomLine.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_ColumnBottomLine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_ColumnBottomLine.Properties.Appearance.Options.UseBackColor = true;
            this.ce_ColumnBottomLine.Properties.Appearance.Options.UseFont = true;
            this.ce_ColumnBottomLine.Properties.Caption = " ----------------------------------------------------------------";
            this.ce_ColumnBottomLine.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_ColumnBottomLine.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_ColumnBottomLine.Size = new System.Drawing.Size(282, 18);
            this.ce_ColumnBottomLine.TabIndex = 7;
            this.ce_ColumnBottomLine.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_ColumnName
            // 
            this.ce_ColumnName.Location = new System.Drawing.Point(58, 186);
            this.ce_ColumnName.Name = "ce_ColumnName";
            this.ce_ColumnName.Properties.AllowFocused = false;
            this.ce_ColumnName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_ColumnName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_ColumnName.Properties.Appearance.Options.UseBackColor = true;
            this.ce_ColumnName.Properties.Appearance.Options.UseFont = true;
            this.ce_ColumnName.Properties.Caption = " สินค้า                    ภาษี                   จำนวนเงิน";
            this.ce_ColumnName.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_ColumnName.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_ColumnName.Size = new System.Drawing.Size(282, 18);
            this.ce_ColumnName.TabIndex = 6;
            this.ce_ColumnName.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_ColumnTopLine
            // 
            this.ce_ColumnTopLine.Location = new System.Drawing.Point(58, 170);
            this.ce_ColumnTopLine.Name = "ce_ColumnTopLine";
            this.ce_ColumnTopLine.Properties.AllowFocused = false;
            this.ce_ColumnTopLine.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_ColumnTopLine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_ColumnTopLine.Properties.Appearance.Options.UseBackColor = true;
            this.ce_ColumnTopLine.Properties.Appearance.Options.UseFont = true;
            this.ce_ColumnTopLine.Properties.Caption = " ----------------------------------------------------------------";
            this.ce_ColumnTopLine.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_ColumnTopLine.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_ColumnTopLine.Size = new System.Drawing.Size(282, 18);
            this.ce_ColumnTopLine.TabIndex = 5;
            this.ce_ColumnTopLine.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // te_Title
            // 
            this.te_Title.EditValue = "TAX INV (ABB)";
            this.te_Title.Location = new System.Drawing.Point(79, 153);
            this.te_Title.Name = "te_Title";
            this.te_Title.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.te_Title.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.te_Title.Properties.Appearance.Options.UseFont = true;
            this.te_Title.Properties.Appearance.Options.UseForeColor = true;
            this.te_Title.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Title.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.te_Title.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.te_Title.Size = new System.Drawing.Size(261, 20);
            this.te_Title.TabIndex = 4;
            this.te_Title.Validating += new System.ComponentModel.CancelEventHandler(this.MemoNTextEdit_Validating);
            // 
            // ce_DateStamp
            // 
            this.ce_DateStamp.Location = new System.Drawing.Point(58, 135);
            this.ce_DateStamp.Name = "ce_DateStamp";
            this.ce_DateStamp.Properties.AllowFocused = false;
            this.ce_DateStamp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_DateStamp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_DateStamp.Properties.Appearance.Options.UseBackColor = true;
            this.ce_DateStamp.Properties.Appearance.Options.UseFont = true;
            this.ce_DateStamp.Properties.Caption = " DATE 25/12/2010                  TIME 09:30:59";
            this.ce_DateStamp.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_DateStamp.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_DateStamp.Size = new System.Drawing.Size(282, 18);
            this.ce_DateStamp.TabIndex = 3;
            this.ce_DateStamp.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_PosId
            // 
            this.ce_PosId.Location = new System.Drawing.Point(58, 118);
            this.ce_PosId.Name = "ce_PosId";
            this.ce_PosId.Properties.AllowFocused = false;
            this.ce_PosId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_PosId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_PosId.Properties.Appearance.Options.UseBackColor = true;
            this.ce_PosId.Properties.Appearance.Options.UseFont = true;
            this.ce_PosId.Properties.Caption = " POS ID                                    I 123456789";
            this.ce_PosId.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_PosId.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_PosId.Size = new System.Drawing.Size(282, 18);
            this.ce_PosId.TabIndex = 2;
            this.ce_PosId.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // ce_TaxId
            // 
            this.ce_TaxId.Location = new System.Drawing.Point(58, 102);
            this.ce_TaxId.Name = "ce_TaxId";
            this.ce_TaxId.Properties.AllowFocused = false;
            this.ce_TaxId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ce_TaxId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.ce_TaxId.Properties.Appearance.Options.UseBackColor = true;
            this.ce_TaxId.Properties.Appearance.Options.UseFont = true;
            this.ce_TaxId.Properties.Caption = " TAX ID                                    1234567890";
            this.ce_TaxId.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_TaxId.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_TaxId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ce_TaxId.Size = new System.Drawing.Size(282, 18);
            this.ce_TaxId.TabIndex = 1;
            this.ce_TaxId.CheckStateChanged += new System.EventHandler(this.CheckEdit_CheckStateChanged);
            // 
            // me_Header
            // 
            this.me_Header.EditValue = "EXAMPLE STORE\r\n99 ถ.ตัวอย่าง \r\nเขตตัวอย่าง กทม. 10000\r\n" +
                "Tel: 02-0000000 Fax: 02-0000001";
            this.me_Header.Location = new System.Drawing.Point(60, 36);
            this.me_Header.Name = "me_Header";
            this.me_Header.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.me_Header.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.me_Header.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.me_Header.Properties.Appearance.Options.UseBorderColor = true;
            this.me_Header.Properties.Appearance.Options.UseFont = true;
            this.me_Header.Properties.Appearance.Options.UseForeColor = true;
            this.me_Header.Properties.Appearance.Options.UseTextOptions = true;
            this.me_Header.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.me_Header.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.me_Header.Properties.NullValuePrompt = "ชื่อที่อยู่บนหัวใบเสร็จ";
            this.me_Header.Size = new System.Drawing.Size(280, 66);
            this.me_Header.TabIndex = 0;
            this.me_Header.UseOptimizedRendering = true;
            this.me_Header.Validating += new System.ComponentModel.CancelEventHandler(this.MemoNTextEdit_Validating);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(36, 8);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(329, 626);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // xtraTabPage_Receipt
            // 
            this.xtraTabPage_Receipt.Controls.Add(this.previewControl_Receipt);
            this.xtraTabPage_Receipt.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Receipt.Image")));
            this.xtraTabPage_Receipt.Name = "xtraTabPage_Receipt";
            this.xtraTabPage_Receipt.Size = new System.Drawing.Size(689, 631);
            this.xtraTabPage_Receipt.Tag = "%PosFormGeneralReceipt";
            this.xtraTabPage_Receipt.Text = "ฟอร์มใบเสร็จทั่วไป";
            // 
            // previewControl_Receipt
            // 
            this.previewControl_Receipt.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl_Receipt.Buttons = FastReport.PreviewButtons.Zoom;
            this.previewControl_Receipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl_Receipt.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl_Receipt.Location = new System.Drawing.Point(0, 0);
            this.previewControl_Receipt.Name = "previewControl_Receipt";
            this.previewControl_Receipt.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl_Receipt.Size = new System.Drawing.Size(689, 631);
            this.previewControl_Receipt.TabIndex = 11;
            this.previewControl_Receipt.Tag = "";
            this.previewControl_Receipt.ToolbarVisible = false;
            this.previewControl_Receipt.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // xtraTabPage_FullTaxInvoice
            // 
            this.xtraTabPage_FullTaxInvoice.Controls.Add(this.previewControl_FullTaxInvoice);
            this.xtraTabPage_FullTaxInvoice.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_FullTaxInvoice.Image")));
            this.xtraTabPage_FullTaxInvoice.Name = "xtraTabPage_FullTaxInvoice";
            this.xtraTabPage_FullTaxInvoice.Size = new System.Drawing.Size(689, 631);
            this.xtraTabPage_FullTaxInvoice.Tag = "%PosFormFullTaxInvoice";
            this.xtraTabPage_FullTaxInvoice.Text = "ฟอร์มใบกำกับภาษีเต็มรูป";
            // 
            // previewControl_FullTaxInvoice
            // 
            this.previewControl_FullTaxInvoice.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl_FullTaxInvoice.Buttons = FastReport.PreviewButtons.Zoom;
            this.previewControl_FullTaxInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl_FullTaxInvoice.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl_FullTaxInvoice.Location = new System.Drawing.Point(0, 0);
            this.previewControl_FullTaxInvoice.Name = "previewControl_FullTaxInvoice";
            this.previewControl_FullTaxInvoice.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl_FullTaxInvoice.Size = new System.Drawing.Size(689, 631);
            this.previewControl_FullTaxInvoice.TabIndex = 11;
            this.previewControl_FullTaxInvoice.Tag = "";
            this.previewControl_FullTaxInvoice.ToolbarVisible = false;
            this.previewControl_FullTaxInvoice.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // xtraTabPage_CreditNote
            // 
            this.xtraTabPage_CreditNote.Controls.Add(this.previewControl_CreditNote);
            this.xtraTabPage_CreditNote.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_CreditNote.Image")));
            this.xtraTabPage_CreditNote.Name = "xtraTabPage_CreditNote";
            this.xtraTabPage_CreditNote.Size = new System.Drawing.Size(689, 631);
            this.xtraTabPage_CreditNote.Tag = "%PosFormCreditNote";
            this.xtraTabPage_CreditNote.Text = "ฟอร์มใบลดหนี้/รับคืนสินค้า";
            // 
            // previewControl_CreditNote
            // 
            this.previewControl_CreditNote.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl_CreditNote.Buttons = FastReport.PreviewButtons.Zoom;
            this.previewControl_CreditNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl_CreditNote.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl_CreditNote.Location = new System.Drawing.Point(0, 0);
            this.previewControl_CreditNote.Name = "previewControl_CreditNote";
            this.previewControl_CreditNote.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl_CreditNote.Size = new System.Drawing.Size(689, 631);
            this.previewControl_CreditNote.TabIndex = 8;
            this.previewControl_CreditNote.Tag = "";
            this.previewControl_CreditNote.ToolbarVisible = false;
            this.previewControl_CreditNote.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // gc_Action
            // 
            this.gc_Action.Controls.Add(this.sbPreview);
            this.gc_Action.Controls.Add(this.sbExport);
            this.gc_Action.Controls.Add(this.sbImport);
            this.gc_Action.Controls.Add(this.sbDesign);
            this.gc_Action.Dock = System.Windows.Forms.DockStyle.Right;
            this.gc_Action.Location = new System.Drawing.Point(933, 0);
            this.gc_Action.Name = "gc_Action";
            this.gc_Action.Size = new System.Drawing.Size(128, 644);
            this.gc_Action.TabIndex = 4;
            this.gc_Action.Tag = " ";
            this.gc_Action.Text = " ";
            // 
            // sbPreview
            // 
            this.sbPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPreview.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.sbPreview.Appearance.Options.UseFont = true;
            this.sbPreview.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbPreview.Location = new System.Drawing.Point(19, 40);
            this.sbPreview.Name = "sbPreview";
            this.sbPreview.Size = new System.Drawing.Size(94, 28);
            this.sbPreview.TabIndex = 0;
            this.sbPreview.Tag = "%PrintPreview";
            this.sbPreview.Text = "ภาพตัวอย่าง";
            this.sbPreview.Click += new System.EventHandler(this.sbPreview_Click);
            // 
            // sbExport
            // 
            this.sbExport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.sbExport.Appearance.Options.UseFont = true;
            this.sbExport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbExport.Location = new System.Drawing.Point(19, 174);
            this.sbExport.Name = "sbExport";
            this.sbExport.Size = new System.Drawing.Size(94, 28);
            this.sbExport.TabIndex = 3;
            this.sbExport.Tag = "%Export";
            this.sbExport.Text = "ส่งออก";
            this.sbExport.Click += new System.EventHandler(this.sbExport_Click);
            // 
            // sbImport
            // 
            this.sbImport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.sbImport.Appearance.Options.UseFont = true;
            this.sbImport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbImport.Location = new System.Drawing.Point(19, 143);
            this.sbImport.Name = "sbImport";
            this.sbImport.Size = new System.Drawing.Size(94, 28);
            this.sbImport.TabIndex = 2;
            this.sbImport.Tag = "%Import";
            this.sbImport.Text = "นำเข้า";
            this.sbImport.Click += new System.EventHandler(this.sbImport_Click);
            // 
            // sbDesign
            // 
            this.sbDesign.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.sbDesign.Appearance.Options.UseFont = true;
            this.sbDesign.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbDesign.Location = new System.Drawing.Point(19, 80);
            this.sbDesign.Name = "sbDesign";
            this.sbDesign.Size = new System.Drawing.Size(94, 47);
            this.sbDesign.TabIndex = 1;
            this.sbDesign.Tag = "%Design";
            this.sbDesign.Text = "ออกแบบ";
            this.sbDesign.Click += new System.EventHandler(this.sbDesign_Click);
            // 
            // frmFormPrint
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbClose;
            this.ClientSize = new System.Drawing.Size(1061, 694);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.gc_Action);
            this.Controls.Add(this.pc_Bottom);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmFormPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "%PosFormPrint";
            this.Text = "ฟอร์มพิมพ์เอกสาร";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
            this.pc_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Ticket.ResumeLayout(false);
            this.xtraTabPage_Ticket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ItemUMRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TotalNonVatable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pe_Logo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_ItemFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Footer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Cashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AbbDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Staff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Val.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_VatAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TotalVatable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TotalDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_NormalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Subtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ItemBottomLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ColumnBottomLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ColumnName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ColumnTopLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_DateStamp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PosId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TaxId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Header.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.xtraTabPage_Receipt.ResumeLayout(false);
            this.xtraTabPage_FullTaxInvoice.ResumeLayout(false);
            this.xtraTabPage_CreditNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Action)).EndInit();
            this.gc_Action.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
