/*
 * Looks up a sale receipt from the current POS session and prints or previews drug sticker labels
 * for the products on it. The constructor reads the branch's company name and phone and fills the
 * bill-number combo with the session's receipts. On Shown, the newest receipt is selected and
 * marked modified, so Validating loads it. Validating reads the receipt header, the customer name
 * and the item rows into tablePI, which is the grid's data source and the only state the print
 * path reads. Every print or preview handler first commits the open editor to its row; then
 * PrintLabel copies the chosen rows into a table named Data and hands it to a FastReport template
 * loaded from a string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.Document;
using Elvotor.App.Branch.Setting;
using FastReport;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Form with a bill-number combo, a read-only customer box, a card grid with one card per
    /// product row, and buttons that print or preview either the focused card or all cards.
    /// </summary>
    public class frmPrintDrugLabel : DevExpress.XtraEditors.XtraForm
    {
        #region [ Components ]
        /// <summary>
        /// Item rows of the loaded receipt, one per distinct product and BC_Id pair, with an
        /// editable DrugLabel and the repeated company and customer columns. It is null before any
        /// receipt loads and after a failed lookup, and PrintLabel returns at once while it is
        /// null.
        /// </summary>
        private DataTable tablePI;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit rPictureEdit_Picture;
        private DevExpress.Utils.ImageCollection imageCollection48;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Layout.LayoutView view;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_MPName;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_MPCode;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_MP_Id;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_BC_Id;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_AbbNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit te_CTName;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_DrugLabel;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_PrintLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rPrintLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rDrugLabel;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_EditLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rPreviewLabel;
        private DevExpress.XtraEditors.SimpleButton sbPrintAll;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_AP_DocDesc;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_AP_ICON;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2_1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraEditors.SimpleButton sbPreviewAll;
        #endregion

        #region [ Appearance ]
        /// <summary>
        /// Sets captions through the shared language helpers, then sets the first button caption of
        /// each in-card repository editor from the resource keys Preview and Print. It runs from
        /// Load, after the constructor has attached all handlers.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(grid);
            this.rPreviewLabel.Buttons[0].Caption = PxResource.GetStringControls("Preview");
            this.rPrintLabel.Buttons[0].Caption = PxResource.GetStringControls("Print");
        }
        #endregion

        /// <summary>
        /// These values stay in place when no branch row is found.
        /// </summary>
        private string companyName = "companyName";
        private string companyPhone = "companyPhone'";

        /// <summary>
        /// InitializeComponent must run first so that cb_AbbNo and the repository items exist
        /// before handlers are attached and combo items are added. The company lookup uses the
        /// logged-in user's branch, while the receipt list uses the POS session's branch.
        /// </summary>
        public frmPrintDrugLabel()
        {
            InitializeComponent();

            string SQL = @"
                SELECT  TFullName CompanyName, Phone CompanyPhone 
                FROM    MAS_BH WHERE Id = " + PxUser.CurrentUser.BH_Id;

            // Only the first row is read. With no row, the placeholder values above end up on
            // every printed label.
            DataTable t = PxBasePOS.Data.GetDataTable(SQL);
            if (t.Rows.Count > 0)
            {
                companyName = PxConvert.ToString(t.Rows[0]["CompanyName"]);
                companyPhone = PxConvert.ToString(t.Rows[0]["CompanyPhone"]);
            }

            // ValidateOnEnterKey makes Enter in the combo raise Validating, which is where a
            // receipt is loaded.
            this.cb_AbbNo.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.cb_AbbNo_Validating);
            this.cb_AbbNo.Properties.ValidateOnEnterKey = true;
            this.cb_AbbNo.EditValueChanged += new System.EventHandler(this.cb_AbbNo_EditValueChanged);

            // Only sale receipts with status N from this session's branch, terminal and work date
            // are listed, newest first.
            string strWhere = "(PT.BH_Id = " + PxBasePOS.CurrentSession.BH_Id + ") AND (PT.TMCode = " + PxSQL.ToValues(PxBasePOS.CurrentSession.TMCode) + ") AND (PT.AbbDate = " + PxSQL.ToDate(PxBasePOS.CurrentSession.WorkDate) + ")";

            // Each item is the terminal code joined to the receipt number, the same form that
            // Validating later splits after character 3.
            SQL = @" SELECT TMCode+AbbNo BillNo
                            FROM   POS_PT PT   
                            WHERE  " + strWhere + @" AND 
                                   AbbType = '" + (char)PxBaseMas.POS_PT_AbbType.Sale + @"' AND 
                                   AbbStatus = '" + (char)PxBaseMas.POS_PT_AbbStatus.Normal + @"'  
                            ORDER BY AbbNo DESC ";

            t = PxBasePOS.Data.GetDataTable(SQL, "POS_PT");
            foreach (DataRow r in t.Rows)
            {
                this.cb_AbbNo.Properties.Items.Add(PxConvert.ToString(r["BillNo"]));
            }

            // The in-card buttons are repository items, so their clicks are wired once here and
            // act on whichever card is focused.
            this.rPreviewLabel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rPreviewLabel_ButtonClick);
            this.rPrintLabel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rPrintLabel_ButtonClick);
            // Load only sets captions. No receipt is chosen until Shown, when the form is already
            // visible.
            this.Load += new System.EventHandler(this.frmPrintDrugLabel_Load);
            this.Shown += new EventHandler(frmPrintDrugLabel_Shown);
           
        }

        private void frmPrintDrugLabel_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmPrintDrugLabel_Shown(object sender, EventArgs e)
        {

            if (this.cb_AbbNo.Properties.Items.Count > 0)
            {
                // The first item is the newest receipt because of the DESC ordering.
                this.cb_AbbNo.EditValue = PxConvert.ToString(this.cb_AbbNo.Properties.Items[0]);
                // Setting EditValue from code is not counted as an edit by the user. Marking it
                // modified stops the Validating handler's early return, so the receipt loads when
                // validation runs.
                this.cb_AbbNo.IsModified = true;
            }

        }

        private void frmPrintDrugLabel_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even when a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// ComboBoxEdit derives from TextEdit, so the cast yields the combo itself and its current
        /// text.
        /// </summary>
        private void cb_AbbNo_EditValueChanged(object sender, System.EventArgs e)
        {
            TextEdit t = sender as TextEdit;
            // Bill numbers are the 3-character terminal code followed by the 6-character receipt
            // number, so 9 characters is a complete number and validation starts at once, without
            // waiting for Enter or a focus change.
            if (t.Text.Trim().Length == 9)
            {
                // DoValidate raises the Validating handler now. Typing has already set IsModified,
                // so the receipt loads as soon as the ninth character is entered.
                cb_AbbNo.DoValidate();
            }

        }

        private void cb_AbbNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skips the reload when the text has not changed, so leaving the box does not rebuild
            // the grid and discard label edits.
            if ((!(this.cb_AbbNo.IsModified)))
            {
                return;
            }
            // The typed or picked text is normalised by ConvertToAbbNo before it is split. The
            // customer box is cleared so a name from the previous receipt does not stay on screen.
            this.cb_AbbNo.Text = PxBasePOS.ConvertToAbbNo((sender as TextEdit).Text);
            this.te_CTName.Text = string.Empty;
            // Assumes the converted text has at least 9 characters: characters 0-2 are the
            // terminal code and 3-8 the receipt number.
            string tmcode = this.cb_AbbNo.Text.Substring(0, 3);
            string abbNo = this.cb_AbbNo.Text.Substring(3, 6);
            // This is only a default. It is replaced by the receipt date when a row is found, and
            // the item query that uses it runs only in that case.
            DateTime abbDate = DateTime.Today;
            // Used when the receipt has no customer or the customer row is not found. It is copied
            // onto every label row.
            string CustomerName = "ทั่วไป";
            // Unlike the filter in the constructor, this one does not limit the date, so a number
            // typed by hand can match a receipt from another work day of the same terminal.
            string strWhere = "(PT.BH_Id = " + PxBasePOS.CurrentSession.BH_Id + ") AND (PT.TMCode = " + PxSQL.ToValues(tmcode) + ") AND (PT.AbbNo = " + PxSQL.ToValues(abbNo) + ")";

            string SQL = @" SELECT TOP 1 * 
                               FROM   POS_PT PT
                               WHERE  " + strWhere + @" AND
                                      AbbType = '" + (char)PxBaseMas.POS_PT_AbbType.Sale + @"' AND 
                                      AbbStatus = '" + (char)PxBaseMas.POS_PT_AbbStatus.Normal + @"'
                               ORDER BY AbbDate DESC";

            SqlDataReader sqlDataReader = PxBasePOS.Db.GetSqlDataReader(SQL);
            // Kept in a local because the reader may be closed inside the branch below before
            // hasRows is needed again.
            bool hasRows = sqlDataReader.HasRows;
            if (hasRows)
            {
                sqlDataReader.Read();
                // TOP 1 with ORDER BY AbbDate DESC picks the newest receipt when the same terminal
                // and number occur on several dates. This date then limits the item query.
                abbDate = Convert.ToDateTime(sqlDataReader["AbbDate"]);
                // A receipt without a customer keeps the default name on the labels, and the
                // customer box stays empty.
                if ((sqlDataReader["CT_Id"] != DBNull.Value))
                {
                    Int32 Id = PxConvert.ToInt32(sqlDataReader["CT_Id"]);
                    // The reader is closed before the customer lookup. The IsClosed check below
                    // closes it only on the paths that skip this line.
                    sqlDataReader.Close();
                    DataRow drCT = PxBaseMas.Customer.GetDataRow(Id);
                    if (drCT != null)
                    {
                        CustomerName = PxConvert.ToString(drCT["TFullName"]);
                        this.te_CTName.Text = CustomerName;
                    }
                }
            }
            if (!sqlDataReader.IsClosed)
            {
                sqlDataReader.Close();
            }

            if (hasRows)
            {
                string strMPName = string.Empty;
                // The name in the printer's language comes first, and the other language is used
                // when it is NULL.
                if (PxBasePOS.Terminal.PosPrinterLanguage == PxBaseDevice.PrintLanguage.TH)
                {
                    strMPName = "ISNULL(MP.TMPName,MP.EMPName) MPName";
                }
                else if (PxBasePOS.Terminal.PosPrinterLanguage == PxBaseDevice.PrintLanguage.EN)
                {
                    strMPName = "ISNULL(MP.EMPName,MP.TMPName) MPName";
                }


                // The company and customer values are repeated as columns on every row, so the
                // report template reads everything from the one "Data" table.
                SQL = @"
                SELECT  DISTINCT PI.MP_Id, PI.BC_Id, MP.MPCode, " + strMPName + @", MP.DrugLabel, 
                        " + PxSQL.ToValues(companyName) + @" CompanyName, 
                        " + PxSQL.ToValues(companyPhone) + @" CompanyPhone, 
                        " + PxSQL.ToValues(CustomerName) + @" CustomerName
                FROM    POS_PI PI LEFT OUTER JOIN MAS_MP MP ON MP.ID = PI.MP_ID  
                WHERE   PI.BH_Id = " + PxSQL.ToValues(PxBasePOS.CurrentSession.BH_Id) + @" AND 
                        PI.TMCode = " + PxSQL.ToValues(tmcode) + @" AND 
                        PI.AbbNo = " + PxSQL.ToValues(abbNo) + @" AND 
                        PI.AbbDate = " + PxSQL.ToValues(abbDate) + @" 
                ORDER   BY MP.MPCode
                ";
                // The LEFT JOIN keeps item rows whose product is missing from MAS_MP. Their code,
                // name and label come back NULL, so they sort first under ORDER BY MP.MPCode and
                // are skipped by the print-all filter.
                tablePI = PxBasePOS.Data.GetDataTable(SQL);

                // Binding replaces the previous receipt's rows and drops any label edits made on
                // them. Edits live only in tablePI, and nothing in this form writes them back to
                // the product table.
                this.grid.DataSource = tablePI;
            }
            else
            {
                // The message goes in the customer box. Clearing tablePI makes every print and
                // preview action do nothing until a valid receipt is loaded.
                this.te_CTName.Text = PxResource.SetText_TH_EN("ไม่พบข้อมูลหรือเลขที่บิลไม่ถูกต้อง!", "Transaction Number does not found!");
                this.grid.DataSource = null;
                tablePI = null;
            }
        }


        /// <summary>
        /// A null row means every row that has a label. print=true sends the labels to the printer,
        /// and false opens a preview.
        /// </summary>
        private void PrintLabel(DataRow row, bool print)
        {
            if (this.tablePI == null)
            {
                return;
            }

            DataRow[] rs = null;

            if (row == null)
            {
                // In all-rows mode, rows whose DrugLabel is NULL are left out. A single row is
                // printed even when its label is NULL.
                rs = this.tablePI.Select("DrugLabel IS NOT NULL");
            }
            else
            {
                rs = new DataRow[] { row };
            }
            // Clone copies only the schema. ImportRow then copies the selected rows with their
            // current values, including unsaved label edits.
            DataTable t = this.tablePI.Clone();

            foreach (DataRow r in rs)
            {
                t.ImportRow(r);
            }

            // The table is wrapped in a DataSet because that is what RegisterData is given here.
            DataSet data = new DataSet();
            data.Tables.Add(t);
            // The sticker template looks up its data source by this name.
            t.TableName = "Data";

            // A new report is built and the template string is fetched again on every call, so
            // each print or preview uses the template as currently stored.
            Report report = new Report();
            string s = PxBaseMas.Product.DrugStore.GetStickerLabelFormData();
            report.LoadFromString(s);
            // The report is prepared in a single pass.
            report.DoublePass = false;
            report.RegisterData(data);
            // Registering the DataSet is not enough by itself; the source must be enabled before
            // Prepare, or the report has no rows to bind.
            report.GetDataSource(t.TableName).Enabled = true;
            report.Prepare();
            // Print sends the prepared pages to a printer, and Show opens the FastReport preview
            // window instead.
            if (print)
            {
                report.Print();
            }
            else
            {
                report.Show();
            }

        }

        private void rPrintLabel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Commits the label text still open in the memo editor to the DataRow, so the printed
            // label matches what is on screen.
            this.view.PostEditor();
            this.view.UpdateCurrentRow();
            // The row comes from the focused card. A handle with no data row gives null, and then
            // nothing is printed.
            int rowhandle = view.FocusedRowHandle;
            DataRow row = this.view.GetDataRow(rowhandle);
            if (row != null)
            {
                this.PrintLabel(row, true);
            }

        }

        /// <summary>
        /// Same steps as the print button, including committing the open memo text, but it opens a
        /// preview of the focused card.
        /// </summary>
        private void rPreviewLabel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.view.PostEditor();
            this.view.UpdateCurrentRow();
            int rowhandle = view.FocusedRowHandle;
            DataRow row = this.view.GetDataRow(rowhandle);
            if (row != null)
            {
                this.PrintLabel(row, false);
            }
        }

        /// <summary>
        /// Commits pending edits, then prints every row whose label is not NULL. Nothing happens
        /// while no receipt is loaded.
        /// </summary>
        private void sbPrintAll_Click(object sender, System.EventArgs e)
        {
            this.view.PostEditor();
            this.view.UpdateCurrentRow();
            this.PrintLabel(null, true);
        }

        /// <summary>
        /// Commits pending edits, then shows one preview containing all rows that have a label.
        /// </summary>
        private void sbPreviewAll_Click(object sender, EventArgs e)
        {
            this.view.PostEditor();
            this.view.UpdateCurrentRow();
            this.PrintLabel(null, false);
        }

        #region Windows designer code

        /// <summary>
        /// Disposes the designer container, which owns the repository and image collection created
        /// with it, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid shows one card per row in multi-column mode, with MP_Id and
        /// BC_Id as hidden fields, the code and name read-only, the label in a memo editor, and
        /// preview and print buttons on each card. KeyPreview lets the form see Escape first, and
        /// AcceptButton is set to the print-all button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintDrugLabel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.rPictureEdit_Picture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.imageCollection48 = new DevExpress.Utils.ImageCollection(this.components);
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.view = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.col_MP_Id = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_BC_Id = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_MPCode = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_AP_DocDesc = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_MPName = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_AP_ICON = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_DrugLabel = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.rDrugLabel = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField_layoutViewColumn1_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_EditLabel = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.rPreviewLabel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutViewField_layoutViewColumn1_2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_PrintLabel = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.rPrintLabel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutViewField_layoutViewColumn2_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_AbbNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.te_CTName = new DevExpress.XtraEditors.TextEdit();
            this.sbPrintAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbPreviewAll = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_AP_DocDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_AP_ICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDrugLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rPreviewLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rPrintLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AbbNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CTName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rPictureEdit_Picture});
            // 
            // rPictureEdit_Picture
            // 
            this.rPictureEdit_Picture.CustomHeight = 100;
            this.rPictureEdit_Picture.Name = "rPictureEdit_Picture";
            this.rPictureEdit_Picture.NullText = "ไม่มีรูป";
            this.rPictureEdit_Picture.ShowMenu = false;
            this.rPictureEdit_Picture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // imageCollection48
            // 
            this.imageCollection48.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection48.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection48.ImageStream")));
            this.imageCollection48.Images.SetKeyName(0, "AP_AE");
            this.imageCollection48.Images.SetKeyName(1, "AP_BR");
            this.imageCollection48.Images.SetKeyName(2, "AP_CP");
            this.imageCollection48.Images.SetKeyName(3, "AP_GR");
            this.imageCollection48.Images.SetKeyName(4, "AP_HP");
            this.imageCollection48.Images.SetKeyName(5, "AP_OE");
            this.imageCollection48.Images.SetKeyName(6, "AP_PO");
            this.imageCollection48.Images.SetKeyName(7, "AP_PR");
            this.imageCollection48.Images.SetKeyName(8, "AP_PS");
            this.imageCollection48.Images.SetKeyName(9, "AP_RR");
            this.imageCollection48.Images.SetKeyName(10, "AR_AI");
            this.imageCollection48.Images.SetKeyName(11, "AR_BI");
            this.imageCollection48.Images.SetKeyName(12, "AR_DR");
            this.imageCollection48.Images.SetKeyName(13, "AR_HS");
            this.imageCollection48.Images.SetKeyName(14, "AR_IV");
            this.imageCollection48.Images.SetKeyName(15, "AR_OI");
            this.imageCollection48.Images.SetKeyName(16, "AR_QT");
            this.imageCollection48.Images.SetKeyName(17, "AR_RE");
            this.imageCollection48.Images.SetKeyName(18, "AR_SO");
            this.imageCollection48.Images.SetKeyName(19, "AR_SR");
            this.imageCollection48.Images.SetKeyName(20, "ST_AJ");
            this.imageCollection48.Images.SetKeyName(21, "ST_RO");
            this.imageCollection48.Images.SetKeyName(22, "ST_SC");
            this.imageCollection48.Images.SetKeyName(23, "ST_SW");
            this.imageCollection48.Images.SetKeyName(24, "ST_TR");
            this.imageCollection48.Images.SetKeyName(25, "ST_XI");
            this.imageCollection48.Images.SetKeyName(26, "ST_XO");
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.ExternalRepository = this.persistentRepository1;
            this.grid.Location = new System.Drawing.Point(17, 62);
            this.grid.MainView = this.view;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rPrintLabel,
            this.rDrugLabel,
            this.rPreviewLabel});
            this.grid.Size = new System.Drawing.Size(642, 523);
            this.grid.TabIndex = 1;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
            // 
            // view
            // 
            this.view.CardMinSize = new System.Drawing.Size(270, 180);
            this.view.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.col_MP_Id,
            this.col_BC_Id,
            this.col_MPCode,
            this.col_MPName,
            this.col_DrugLabel,
            this.col_EditLabel,
            this.col_PrintLabel});
            this.view.GridControl = this.grid;
            this.view.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn1});
            this.view.Name = "view";
            this.view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.view.OptionsMultiRecordMode.MultiColumnScrollBarOrientation = DevExpress.XtraGrid.Views.Layout.ScrollBarOrientation.Auto;
            this.view.OptionsMultiRecordMode.MultiRowScrollBarOrientation = DevExpress.XtraGrid.Views.Layout.ScrollBarOrientation.Auto;
            this.view.OptionsMultiRecordMode.StretchCardToViewWidth = true;
            this.view.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.view.OptionsView.ShowCardCaption = false;
            this.view.OptionsView.ShowCardExpandButton = false;
            this.view.OptionsView.ShowCardLines = false;
            this.view.OptionsView.ShowHeaderPanel = false;
            this.view.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.view.TemplateCard = this.layoutViewCard1;
            // 
            // col_MP_Id
            // 
            this.col_MP_Id.Caption = "MP_Id";
            this.col_MP_Id.FieldName = "MP_Id";
            this.col_MP_Id.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.col_MP_Id.Name = "col_MP_Id";
            this.col_MP_Id.OptionsColumn.AllowSize = false;
            this.col_MP_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_MP_Id.OptionsFilter.AllowAutoFilter = false;
            this.col_MP_Id.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(260, 190);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(41, 13);
            this.layoutViewField_layoutViewColumn2.TextToControlDistance = 5;
            // 
            // col_BC_Id
            // 
            this.col_BC_Id.Caption = "BC_Id";
            this.col_BC_Id.FieldName = "BC_Id";
            this.col_BC_Id.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.col_BC_Id.Name = "col_BC_Id";
            this.col_BC_Id.OptionsColumn.AllowSize = false;
            this.col_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.col_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(260, 190);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(41, 13);
            this.layoutViewField_layoutViewColumn1.TextToControlDistance = 5;
            // 
            // col_MPCode
            // 
            this.col_MPCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.col_MPCode.AppearanceCell.Options.UseFont = true;
            this.col_MPCode.Caption = "MPCode";
            this.col_MPCode.FieldName = "MPCode";
            this.col_MPCode.LayoutViewField = this.layoutViewField_AP_DocDesc;
            this.col_MPCode.Name = "col_MPCode";
            this.col_MPCode.OptionsColumn.AllowEdit = false;
            this.col_MPCode.OptionsColumn.AllowMove = false;
            this.col_MPCode.OptionsColumn.AllowSize = false;
            this.col_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_MPCode.OptionsColumn.ReadOnly = true;
            this.col_MPCode.OptionsColumn.ShowCaption = false;
            this.col_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.col_MPCode.OptionsColumn.TabStop = false;
            this.col_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.col_MPCode.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_AP_DocDesc
            // 
            this.layoutViewField_AP_DocDesc.EditorPreferredWidth = 80;
            this.layoutViewField_AP_DocDesc.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_AP_DocDesc.Name = "layoutViewField_AP_DocDesc";
            this.layoutViewField_AP_DocDesc.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_AP_DocDesc.Size = new System.Drawing.Size(90, 30);
            this.layoutViewField_AP_DocDesc.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_AP_DocDesc.TextToControlDistance = 0;
            this.layoutViewField_AP_DocDesc.TextVisible = false;
            // 
            // col_MPName
            // 
            this.col_MPName.Caption = "MPName";
            this.col_MPName.FieldName = "MPName";
            this.col_MPName.LayoutViewField = this.layoutViewField_AP_ICON;
            this.col_MPName.Name = "col_MPName";
            this.col_MPName.OptionsColumn.AllowEdit = false;
            this.col_MPName.OptionsColumn.AllowMove = false;
            this.col_MPName.OptionsColumn.AllowSize = false;
            this.col_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_MPName.OptionsColumn.FixedWidth = true;
            this.col_MPName.OptionsColumn.ReadOnly = true;
            this.col_MPName.OptionsColumn.ShowCaption = false;
            this.col_MPName.OptionsColumn.ShowInCustomizationForm = false;
            this.col_MPName.OptionsColumn.TabStop = false;
            this.col_MPName.OptionsFilter.AllowAutoFilter = false;
            this.col_MPName.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_AP_ICON
            // 
            this.layoutViewField_AP_ICON.EditorPreferredWidth = 160;
            this.layoutViewField_AP_ICON.Location = new System.Drawing.Point(90, 0);
            this.layoutViewField_AP_ICON.Name = "layoutViewField_AP_ICON";
            this.layoutViewField_AP_ICON.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_AP_ICON.Size = new System.Drawing.Size(170, 30);
            this.layoutViewField_AP_ICON.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_AP_ICON.TextToControlDistance = 0;
            this.layoutViewField_AP_ICON.TextVisible = false;
            // 
            // col_DrugLabel
            // 
            this.col_DrugLabel.Caption = "DrugLabel";
            this.col_DrugLabel.ColumnEdit = this.rDrugLabel;
            this.col_DrugLabel.FieldName = "DrugLabel";
            this.col_DrugLabel.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.col_DrugLabel.Name = "col_DrugLabel";
            this.col_DrugLabel.OptionsColumn.AllowSize = false;
            this.col_DrugLabel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_DrugLabel.OptionsFilter.AllowAutoFilter = false;
            this.col_DrugLabel.OptionsFilter.AllowFilter = false;
            // 
            // rDrugLabel
            // 
            this.rDrugLabel.Name = "rDrugLabel";
            // 
            // layoutViewField_layoutViewColumn1_1
            // 
            this.layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 256;
            this.layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(0, 30);
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(260, 21);
            this.layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_1.TextToControlDistance = 0;
            this.layoutViewField_layoutViewColumn1_1.TextVisible = false;
            // 
            // col_EditLabel
            // 
            this.col_EditLabel.Caption = "PreviewLabel";
            this.col_EditLabel.ColumnEdit = this.rPreviewLabel;
            this.col_EditLabel.LayoutViewField = this.layoutViewField_layoutViewColumn1_2;
            this.col_EditLabel.Name = "col_EditLabel";
            this.col_EditLabel.OptionsColumn.AllowSize = false;
            this.col_EditLabel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_EditLabel.OptionsFilter.AllowAutoFilter = false;
            this.col_EditLabel.OptionsFilter.AllowFilter = false;
            // 
            // rPreviewLabel
            // 
            this.rPreviewLabel.AutoHeight = false;
            this.rPreviewLabel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "พรีวิว", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "%Preview", null, true)});
            this.rPreviewLabel.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rPreviewLabel.Name = "rPreviewLabel";
            this.rPreviewLabel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // layoutViewField_layoutViewColumn1_2
            // 
            this.layoutViewField_layoutViewColumn1_2.EditorPreferredWidth = 126;
            this.layoutViewField_layoutViewColumn1_2.Location = new System.Drawing.Point(0, 51);
            this.layoutViewField_layoutViewColumn1_2.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutViewField_layoutViewColumn1_2.MinSize = new System.Drawing.Size(24, 32);
            this.layoutViewField_layoutViewColumn1_2.Name = "layoutViewField_layoutViewColumn1_2";
            this.layoutViewField_layoutViewColumn1_2.Size = new System.Drawing.Size(130, 32);
            this.layoutViewField_layoutViewColumn1_2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1_2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_2.TextToControlDistance = 0;
            this.layoutViewField_layoutViewColumn1_2.TextVisible = false;
            // 
            // col_PrintLabel
            // 
            this.col_PrintLabel.Caption = "PrintLabel";
            this.col_PrintLabel.ColumnEdit = this.rPrintLabel;
            this.col_PrintLabel.LayoutViewField = this.layoutViewField_layoutViewColumn2_1;
            this.col_PrintLabel.Name = "col_PrintLabel";
            this.col_PrintLabel.OptionsColumn.AllowSize = false;
            this.col_PrintLabel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_PrintLabel.OptionsFilter.AllowAutoFilter = false;
            this.col_PrintLabel.OptionsFilter.AllowFilter = false;
            // 
            // rPrintLabel
            // 
            this.rPrintLabel.AutoHeight = false;
            this.rPrintLabel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "พิมพ์", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "%Print", null, true)});
            this.rPrintLabel.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rPrintLabel.Name = "rPrintLabel";
            this.rPrintLabel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // layoutViewField_layoutViewColumn2_1
            // 
            this.layoutViewField_layoutViewColumn2_1.EditorPreferredWidth = 126;
            this.layoutViewField_layoutViewColumn2_1.Location = new System.Drawing.Point(130, 51);
            this.layoutViewField_layoutViewColumn2_1.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutViewField_layoutViewColumn2_1.MinSize = new System.Drawing.Size(24, 32);
            this.layoutViewField_layoutViewColumn2_1.Name = "layoutViewField_layoutViewColumn2_1";
            this.layoutViewField_layoutViewColumn2_1.Size = new System.Drawing.Size(130, 32);
            this.layoutViewField_layoutViewColumn2_1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn2_1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn2_1.TextToControlDistance = 0;
            this.layoutViewField_layoutViewColumn2_1.TextVisible = false;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_AP_ICON,
            this.layoutViewField_layoutViewColumn1_1,
            this.layoutViewField_layoutViewColumn2_1,
            this.layoutViewField_layoutViewColumn1_2,
            this.layoutViewField_AP_DocDesc});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl1.Location = new System.Drawing.Point(17, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 19);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Tag = "%BillNo";
            this.labelControl1.Text = "เลขที่บิล";
            // 
            // cb_AbbNo
            // 
            this.cb_AbbNo.Location = new System.Drawing.Point(17, 29);
            this.cb_AbbNo.Name = "cb_AbbNo";
            this.cb_AbbNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cb_AbbNo.Properties.Appearance.Options.UseFont = true;
            this.cb_AbbNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_AbbNo.Size = new System.Drawing.Size(223, 26);
            this.cb_AbbNo.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl2.Location = new System.Drawing.Point(246, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 19);
            this.labelControl2.TabIndex = 137;
            this.labelControl2.Tag = "%CustomerName";
            this.labelControl2.Text = "ชื่อลูกค้า";
            // 
            // te_CTName
            // 
            this.te_CTName.Location = new System.Drawing.Point(246, 29);
            this.te_CTName.Margin = new System.Windows.Forms.Padding(4);
            this.te_CTName.Name = "te_CTName";
            this.te_CTName.Properties.AllowFocused = false;
            this.te_CTName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_CTName.Properties.Appearance.Options.UseFont = true;
            this.te_CTName.Properties.ReadOnly = true;
            this.te_CTName.Size = new System.Drawing.Size(413, 26);
            this.te_CTName.TabIndex = 138;
            this.te_CTName.TabStop = false;
            // 
            // sbPrintAll
            // 
            this.sbPrintAll.AllowFocus = false;
            this.sbPrintAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPrintAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbPrintAll.Appearance.Options.UseFont = true;
            this.sbPrintAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.sbPrintAll.Location = new System.Drawing.Point(542, 602);
            this.sbPrintAll.LookAndFeel.SkinName = "Money Twins";
            this.sbPrintAll.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbPrintAll.Name = "sbPrintAll";
            this.sbPrintAll.Size = new System.Drawing.Size(117, 37);
            this.sbPrintAll.TabIndex = 139;
            this.sbPrintAll.TabStop = false;
            this.sbPrintAll.Tag = "%PrintAll";
            this.sbPrintAll.Text = "พิมพ์";
            this.sbPrintAll.Click += new System.EventHandler(this.sbPrintAll_Click);
            // 
            // sbPreviewAll
            // 
            this.sbPreviewAll.AllowFocus = false;
            this.sbPreviewAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPreviewAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbPreviewAll.Appearance.Options.UseFont = true;
            this.sbPreviewAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.sbPreviewAll.Location = new System.Drawing.Point(419, 602);
            this.sbPreviewAll.LookAndFeel.SkinName = "Money Twins";
            this.sbPreviewAll.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbPreviewAll.Name = "sbPreviewAll";
            this.sbPreviewAll.Size = new System.Drawing.Size(117, 37);
            this.sbPreviewAll.TabIndex = 140;
            this.sbPreviewAll.TabStop = false;
            this.sbPreviewAll.Tag = "%Preview";
            this.sbPreviewAll.Text = "พรีวิว";
            this.sbPreviewAll.Click += new System.EventHandler(this.sbPreviewAll_Click);
            // 
            // frmPrintDrugLabel
            // 
            this.AcceptButton = this.sbPrintAll;
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 655);
            this.Controls.Add(this.sbPreviewAll);
            this.Controls.Add(this.sbPrintAll);
            this.Controls.Add(this.te_CTName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cb_AbbNo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.grid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintDrugLabel";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%PrintDrugLabel";
            this.Text = "พิมพ์ฉลากยา";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrintDrugLabel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_AP_DocDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_AP_ICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDrugLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rPreviewLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rPrintLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AbbNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CTName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
