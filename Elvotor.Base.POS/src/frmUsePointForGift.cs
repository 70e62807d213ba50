/*
 * Lets staff spend a member's points on gifts inside a dialog that returns OK or Cancel. The
 * constructor loads the gift list with each gift's point cost into the grid and shows the numeric
 * pad in its panel. A member is found by card number, which can be typed, entered through
 * PxForm.Keyboard or picked from a customer list. SetInfo checks the card's expiry, fills in the
 * name and sets CustomerId, which reads the member's point balance. Each committed Qty edit raises
 * RowUpdated, and UpdatePoint recomputes the used and remaining points and the OK state. After OK
 * the caller reads CustomerId, the three point totals and TableUsePoint.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

using CustomGrid;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS
{
    public class frmUsePointForGift : XtraForm
    {
        /// <summary>
        /// Totals kept in step with the grid by UpdatePoint, for the caller to read after the
        /// dialog closes.
        /// </summary>
        public decimal
            ExistPoint,
            UsePoint,
            RemainPoint;

        /// <summary>
        /// Backing field for CustomerId. It is 0 until a member is set, and ClearInfo sets it to
        /// -1. It is read only through CustomerId.
        /// </summary>
        private int
            ct_id;
        /// <summary>
        /// Result of the last member lookup. rowCT reads its first row, so it must be assigned
        /// before SetInfo runs.
        /// </summary>
        private DataTable
            dtCT;

        #region GetAppearanceLanguage
        /// <summary>
        /// Runs from the Load handler, after the constructor has set up the grid and the totals.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControl);
            // Both labels show an image left of the text; the leading space keeps a gap between
            // the image and the replaced text.
            lc_Search_MemberCardNo.Text = " " + lc_Search_MemberCardNo.Text;
            lc_CustomerName.Text = " " + lc_CustomerName.Text;
            // The three point captions are set directly from a Thai/English pair rather than
            // through the generic control-text pass above.
            lci_ExistsPoint.Text = PxResource.SetText_TH_EN("คะแนนที่มีอยู่","Exist Point");
            lci_UsePoint.Text = PxResource.SetText_TH_EN("คะแนนที่ใช้","Use Point");
            lci_RemainPoint.Text= PxResource.SetText_TH_EN("คะแนนคงเหลือ","Remain Point");
        }
        #endregion

        #region TableUsePoint,CustomerId
        /// <summary>
        /// The grid's table, one row per gift with its chosen Qty (DBNull when not chosen), for the
        /// caller to read after the dialog closes.
        /// </summary>
        public DataTable TableUsePoint
        {
            // The cast yields null if DataSource is not a DataTable. LoadItems assigns the table
            // returned by its query, and UpdatePoint walks this table's rows.
            get { return gridControl.DataSource as DataTable; }
        }
        public int CustomerId
        {
            get { return ct_id; }
            set
            {
                // Points are re-read only when the id changes; totals are always recomputed, since
                // the grid may have been reloaded.
                if (ct_id != value)
                {
                    ct_id = value;
                    // Editing is turned on and focus moves into the grid on every id change, so
                    // quantities can be entered as soon as a member is loaded.
                    viewPR.OptionsBehavior.Editable = true;
                    viewPR.Focus();

                    // ExistPoint is set before the UpdatePoint call below, so RemainPoint is
                    // computed against the new member's balance.
                    ExistPoint = PxBaseMas.CRM.GetPointTotal(ct_id);
                }
                UpdatePoint();
            }
        }
        #endregion

        #region Variables
        /// <summary>
        /// Created with the form's fields, before the constructor body runs. It is later hosted in
        /// pc_NumPad.
        /// </summary>
        Forms.frmNumPad fNumPad = new Forms.frmNumPad();
        #endregion

        /// <summary>
        /// Base member query. Callers append " AND ..." clauses after the (1=1) placeholder.
        /// SetInfo and MemberCardExpired read CardNo, DateExpire, TFullName and Id from rows of
        /// this query.
        /// </summary>
        string sqlCT = @" SELECT CT_CD.CD_Id, CT_CD.CardNo, CT_CD.DateIssue, CT_CD.DateExpire, CT_CD.Active,
                    CT.*, CD.CDName
            FROM   MAS_CT CT
                    LEFT OUTER JOIN MAS_CT_CD CT_CD ON (CT_CD.CT_Id = CT.Id)
                    LEFT OUTER JOIN MAS_CD CD ON (CD.Id = CT_CD.CD_Id)
            WHERE  (1=1) ";

        #region Constructor
        public frmUsePointForGift()
        {
            InitializeComponent();
            
            #region Load
            // The grid table must exist before UpdatePoint, which walks its rows.
            LoadItems();
            UpdatePoint();
            
            // The panel takes the numpad's size before the numpad is shown inside it.
            pc_NumPad.Size = fNumPad.Size;
            // Shows the numpad form inside pc_NumPad.
            new PxForm.ShowInPanel().Show(pc_NumPad, fNumPad);
            #endregion

            #region SetColumnGrid
            // Qty gets its own text editor so that rQty_Validating can normalise each entry before
            // it reaches the row.
            RepositoryItemTextEdit rQty = new RepositoryItemTextEdit();
            rQty.Validating += new System.ComponentModel.CancelEventHandler(rQty_Validating);
            this.gridColumn_Qty.ColumnEdit = rQty;
            #endregion

            #region Clear
            // Overwrites the designer's placeholder name text.
            lc_CustomerName.Text = String.Empty;
            #endregion

            #region SetControls
            // Quantities cannot be entered until a member is selected.
            viewPR.OptionsBehavior.Editable = false;
            // RowUpdated is the hook that keeps the totals current after each committed row.
            viewPR.RowUpdated += new RowObjectEventHandler(viewPR_RowUpdated);
            #endregion
            #region Events
            this.Load += new EventHandler(frmUsePointForGift_Load);
            #endregion
        }
        #endregion

        #region frmUsePointForGift_Load
        void frmUsePointForGift_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }
        #endregion

        #region rQty_Validating
        private void rQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BaseEdit quantity = sender as BaseEdit;
            // The edited cell belongs to the focused row, so the value is written back to that row
            // handle.
            int r = viewPR.FocusedRowHandle;
            int qty = 0;
            try { qty = PxConvert.ToInt32(quantity.EditValue); }
            catch { qty = 0; }
            // Zero, negative or unreadable input is stored as DBNull, so the row reads as "not
            // chosen" rather than as a zero quantity.
            if (qty <= 0) { quantity.EditValue = DBNull.Value; }
            // Writes either the parsed entry or DBNull into the row's Qty.
            viewPR.SetRowCellValue(r, "Qty", quantity.EditValue);
            // Committing the row raises RowUpdated, which recomputes the totals and the OK state
            // right after each edit.
            viewPR.UpdateCurrentRow();
        }
        #endregion

        #region viewPR_RowUpdated
        void viewPR_RowUpdated(object sender, RowObjectEventArgs e)
        {
            UpdatePoint();
        }
        #endregion

        #region LoadItems
        private void LoadItems()
        {
            // Qty is added as a NULL decimal column, so every gift starts unchosen and the grid
            // has a column to edit. MPName is taken from a column whose name starts with
            // PxResource.Prefix and is aliased to the name the grid column binds to. Rows are
            // ordered by point cost, then product code, then unit ratio.
            string sql = @"
                SELECT  PR.*, CAST(NULL as decimal(19,6)) Qty,
                        MP.MPCode, MP." + PxResource.Prefix + @"MPName MPName,
                        BC.BCCode, BC.UM_Id, BC.UMRatio
                FROM    MAS_CT_PR PR, MAS_MP MP, MAS_MP_BC BC         
                WHERE   PR.PRType = " + 0 + @" AND
                        PR.BC_Id = BC.Id AND BC.MP_Id = MP.Id   
                ORDER   BY PR.Point, MP.MPCode, BC.UMRatio ";

            // A fresh table replaces the previous one, which discards every quantity entered so
            // far.
            DataTable dt = PxBaseMas.Data.GetDataTable(sql);
            gridControl.DataSource = dt;
            // Called by the constructor, SetInfo and ClearInfo.
            gridControl.RefreshDataSource();
        }
        #endregion

        #region UpdatePoint
        private void UpdatePoint()
        {
            // Recomputed from scratch on each call, so it always matches the grid rather than
            // accumulating across edits.
            UsePoint = 0;
            int qty;
            decimal point;

            foreach (DataRow row in TableUsePoint.Rows)
            {
                qty = PxConvert.ToInt32(row["Qty"]);
                // Only positive quantities count; empty or cleared cells add nothing.
                if (qty > 0)
                {
                    point = PxConvert.ToDecimal(row["Point"]);
                    // Example: 3 of a 150-point gift plus 1 of a 200-point gift gives 650; with
                    // 1000 existing points, 350 remain.
                    UsePoint += (qty * point);
                }
            }
            // The result can go negative. For example, choosing 650 points against a balance of
            // 600 leaves -50, and OK is then disabled below.
            RemainPoint = ExistPoint - UsePoint;

            // These three fields replace the designer's placeholder values on the constructor's
            // first call.
            te_ExistsPoint.EditValue = ExistPoint;
            te_UsePoint.EditValue = UsePoint;
            te_RemainPoint.EditValue = RemainPoint;

            // OK stays disabled until at least one gift is chosen, the balance covers the total (a
            // remainder of exactly zero is allowed), and a member is set; -1 is the "no member"
            // marker.
            sbOK.Enabled = UsePoint > 0 && RemainPoint >= 0 && CustomerId != -1;
        }
        #endregion

        #region Utils
        #region MemberCardExpired
        /// <summary>
        /// Member Card Expired
        /// </summary>
        private bool MemberCardExpired
        {
            // The card is still valid on its expiry day and counts as expired from the next day.
            // Example: expiring on the 10th, it is rejected from the 11th.
            get { return DateTime.Today > PxConvert.ToDateTime(rowCT["DateExpire"]); }
        }
        #endregion

        #region SetInfo
        /// <summary>
        /// SetInfo
        /// </summary>
        private void SetInfo(DataRow row)
        {
            // Reloading the gift list here discards any quantities entered for the previous
            // member, including when the card turns out to be expired.
            LoadItems();

            // The expiry check reads rowCT, not the row argument, so dtCT must already hold this
            // member as its first row.
            if (MemberCardExpired)
            {
                // Shown before ClearInfo, whose CustomerId change disables OK.
                MessageBox.Show(PxResource.SetText_TH_EN("ไม่สามารถดำเนินการได้ เนื่องจากบัตรสมาชิกหมดอายุ!", "Member has expired!"),
                    PxShare.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClearInfo();
                return;
            }

            // Shows the card number as stored on the matched row.
            be_CardNo.Text = PxConvert.ToString(row["CardNo"]);
            lc_CustomerName.Text = PxConvert.ToString(row["TFullName"]);

            // Set last, after the labels, because the setter reloads the member's points and
            // refreshes the totals.
            CustomerId = PxConvert.ToInt32(row["Id"]);
        }
        #endregion

        #region ClearInfo
        /// <summary>
        /// ClearInfo
        /// </summary>
        private void ClearInfo()
        {
            LoadItems();

            // Focus returns to the card box so the next number can be entered straight away.
            be_CardNo.Focus();
            lc_CustomerName.Text = String.Empty;

            // -1 marks "no member", which keeps OK disabled in UpdatePoint.
            CustomerId = -1;
        }
        #endregion

        #region rowCT
        /// <summary>
        /// ข้อมูลลูกค้า
        /// </summary>
        private DataRow rowCT
        {
            // Requires dtCT to hold at least one row.
            get { return dtCT.Rows[0]; }
        }
        #endregion
        #endregion

        #region Events
        #region MemberCardNo_KeyDown
        /// <summary>
        /// MemberCardNo_KeyDown
        /// </summary>
        private void be_MemberCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup; other keys pass through to the editor.
            if (e.KeyCode == Keys.Return)
            {
                (sender as TextEdit).Text = (sender as TextEdit).Text.Trim();
                // The trimmed text is written back into the editor first, so the box and the query
                // use the same value.
                String cardno = (sender as TextEdit).Text;
                if (cardno == "")
                {
                    // An empty entry only refocuses the box. The current member and any quantities
                    // stay as they are.
                    be_CardNo.Focus();
                    return;
                }

                // Quotes are doubled so the card number stays inside the SQL literal; only active
                // cards match.
                dtCT = PxBasePOS.Data.GetDataTable(sqlCT + @" AND (CT_CD.CardNo = '" + cardno.Replace("'", "''") + @"') AND (CT_CD.Active = 'True')", "MAS_CT");

                // Exactly one active card row: that member is loaded directly.
                if (dtCT.Rows.Count == 1)
                {
                    SetInfo(rowCT);
                }
                else
                {
                    // Several active rows share this card number, so staff pick one in the
                    // customer list, which is then reloaded by card and customer id.
                    if (dtCT.Rows.Count > 1)
                    {
                        // These locals hide the ct_id field. The field changes only through
                        // CustomerId inside SetInfo.
                        int ct_id, cd_id;
                        string filter = "CardNo=" + PxSQL.ToValues(cardno);
                        // The customer list is narrowed to rows whose CardNo matches the entered
                        // number. If nothing is picked, the member shown and the grid stay
                        // unchanged.
                        DataRow[] row = PxBaseMas.Customer.GetItems(false, PxBaseMas.Customer.MemberCardAppearances.Rows, "1=1", filter, "", true);
                        if (row != null && row.Length > 0)
                        {
                            ct_id = PxConvert.ToInt32(row[0]["Id"]);
                            cd_id = PxConvert.ToInt32(row[0]["CD_Id"]);

                            // Reloads the chosen pair by card-type id and customer id, so dtCT
                            // holds that member's row before SetInfo reads rowCT.
                            dtCT = PxBasePOS.Data.GetDataTable(sqlCT + " AND (CT_CD.CD_Id = " + cd_id + ") AND (CT.Id = '" + ct_id + "')", "MAS_CT");
                            SetInfo(rowCT);
                        }
                    }
                    else
                    {
                        // No active card matched; the warning shows the number as typed (after
                        // trimming).
                        MessageBox.Show(PxResource.Language == PxResource.Languages.Thai
                            ? "บัตรสมาชิกเลขที่: '" + cardno + "' ไม่มีในระบบหรือบัตรอาจจะถูกยกเลิก"
                            : "Member Card no: '" + cardno + "' is not found or may be canceled",
                            PxShare.ApplicationName,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Clears the previous member so the grid cannot be used for a card that
                        // was not found.
                        ClearInfo();
                    }
                }
            }
        }
        #endregion

        #region be_MemberCardNo_ButtonPressed
        private void be_MemberCardNo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The keyboard is titled with the card label's text and starts from the box's current
            // value. A null result leaves the box untouched.
            object value = PxForm.Keyboard.GetTextEditValue(this.lc_Search_MemberCardNo.Text, this.be_CardNo, true);
            if (value != null)
            {
                this.be_CardNo.Text = value.ToString();
                // Reuses the Enter path so keyboard input goes through the same lookup and checks.
                this.be_MemberCardNo_KeyDown(this.be_CardNo, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
            }
        }
        #endregion

        #region sbSearch_Click
        private void sbSearch_Click(object sender, EventArgs e)
        {
            // Opens the customer list without a card filter.
            DataRow[] row = PxBaseMas.Customer.GetItems(false, PxBaseMas.Customer.MemberCardAppearances.Rows, true);

            if (row != null && row.Length > 0)
            {
                // Both ids are converted to int before they are joined into the query text. Only
                // active cards are matched, and SetInfo uses the first row returned.
                dtCT = PxBasePOS.Data.GetDataTable(sqlCT + " AND CT.Id = " + (PxConvert.ToInt32(row[0]["Id"])) + " AND (CT_CD.CD_Id = " + PxConvert.ToInt32(row[0]["CD_Id"]) + ") AND (CT_CD.Active = 'True')", "MAS_CT");
                if (dtCT.Rows.Count > 0)
                {
                    SetInfo(rowCT);
                }
                else
                {
                    MessageBox.Show(PxResource.SetText_TH_EN("บัตรสมาชิกไม่มีในระบบหรือบัตรอาจจะถูกยกเลิก", "Member card is not found or may be canceled"),
                        PxShare.ApplicationName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClearInfo();
                }
            }
        }
        #endregion

        #region sbOK_Click
        private void sbOK_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.OK. It can only be clicked while
            // UpdatePoint keeps it enabled.
            DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region sbCancel_Click
        private void sbCancel_Click(object sender, EventArgs e)
        {
            // sbCancel is also the form's CancelButton, so Escape takes this path too.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// Lays out the card box and search button above the gift grid on the left. The member
        /// name, the three read-only point boxes, OK and Cancel sit on the right, with the numpad
        /// panel below them. The card box upper-cases typed input and routes its KeyDown and
        /// ButtonPressed events to the lookup handlers. The "99999" point values are placeholders
        /// that the constructor's UpdatePoint replaces.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsePointForGift));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.te_RemainPoint = new DevExpress.XtraEditors.TextEdit();
            this.te_UsePoint = new DevExpress.XtraEditors.TextEdit();
            this.te_ExistsPoint = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_ExistsPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_UsePoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_RemainPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            this.gridControl = new CustomGrid.PxGridControl();
            this.viewPR = new CustomGrid.PxGridView();
            this.gridColumn_I_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_PRType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Point = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UM_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UMRaio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.be_CardNo = new DevExpress.XtraEditors.ButtonEdit();
            this.sbSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lc_CustomerName = new DevExpress.XtraEditors.LabelControl();
            this.lc_Search_MemberCardNo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_RemainPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UsePoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ExistsPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ExistsPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UsePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_RemainPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CardNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(741, 152);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(121, 44);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            // 
            // sbOK
            // 
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(741, 79);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(121, 67);
            this.sbOK.TabIndex = 2;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.te_RemainPoint);
            this.layoutControl1.Controls.Add(this.te_UsePoint);
            this.layoutControl1.Controls.Add(this.te_ExistsPoint);
            this.layoutControl1.Location = new System.Drawing.Point(424, 79);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(300, 117);
            this.layoutControl1.TabIndex = 26;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // te_RemainPoint
            // 
            this.te_RemainPoint.EditValue = "99999";
            this.te_RemainPoint.Location = new System.Drawing.Point(95, 72);
            this.te_RemainPoint.Name = "te_RemainPoint";
            this.te_RemainPoint.Properties.Appearance.BackColor = System.Drawing.Color.Tan;
            this.te_RemainPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.te_RemainPoint.Properties.Appearance.Options.UseBackColor = true;
            this.te_RemainPoint.Properties.Appearance.Options.UseFont = true;
            this.te_RemainPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.te_RemainPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_RemainPoint.Properties.DisplayFormat.FormatString = "{0:#,##0.####}  ";
            this.te_RemainPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_RemainPoint.Properties.ReadOnly = true;
            this.te_RemainPoint.Size = new System.Drawing.Size(193, 26);
            this.te_RemainPoint.StyleController = this.layoutControl1;
            this.te_RemainPoint.TabIndex = 28;
            this.te_RemainPoint.TabStop = false;
            // 
            // te_UsePoint
            // 
            this.te_UsePoint.EditValue = "99999";
            this.te_UsePoint.Location = new System.Drawing.Point(95, 42);
            this.te_UsePoint.Name = "te_UsePoint";
            this.te_UsePoint.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.te_UsePoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.te_UsePoint.Properties.Appearance.Options.UseBackColor = true;
            this.te_UsePoint.Properties.Appearance.Options.UseFont = true;
            this.te_UsePoint.Properties.Appearance.Options.UseTextOptions = true;
            this.te_UsePoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_UsePoint.Properties.DisplayFormat.FormatString = "{0:#,##0.####}  ";
            this.te_UsePoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_UsePoint.Properties.ReadOnly = true;
            this.te_UsePoint.Size = new System.Drawing.Size(193, 26);
            this.te_UsePoint.StyleController = this.layoutControl1;
            this.te_UsePoint.TabIndex = 27;
            this.te_UsePoint.TabStop = false;
            // 
            // te_ExistsPoint
            // 
            this.te_ExistsPoint.EditValue = "99999";
            this.te_ExistsPoint.Location = new System.Drawing.Point(95, 12);
            this.te_ExistsPoint.Name = "te_ExistsPoint";
            this.te_ExistsPoint.Properties.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.te_ExistsPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.te_ExistsPoint.Properties.Appearance.Options.UseBackColor = true;
            this.te_ExistsPoint.Properties.Appearance.Options.UseFont = true;
            this.te_ExistsPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.te_ExistsPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_ExistsPoint.Properties.DisplayFormat.FormatString = "{0:#,##0.####}  ";
            this.te_ExistsPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_ExistsPoint.Properties.ReadOnly = true;
            this.te_ExistsPoint.Size = new System.Drawing.Size(193, 26);
            this.te_ExistsPoint.StyleController = this.layoutControl1;
            this.te_ExistsPoint.TabIndex = 4;
            this.te_ExistsPoint.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowCustomizeChildren = false;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_ExistsPoint,
            this.lci_UsePoint,
            this.lci_RemainPoint});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(300, 117);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_ExistsPoint
            // 
            this.lci_ExistsPoint.Control = this.te_ExistsPoint;
            this.lci_ExistsPoint.CustomizationFormText = "คะแนนที่มีอยู่";
            this.lci_ExistsPoint.Location = new System.Drawing.Point(0, 0);
            this.lci_ExistsPoint.Name = "lci_ExistsPoint";
            this.lci_ExistsPoint.Size = new System.Drawing.Size(280, 30);
            this.lci_ExistsPoint.Tag = "";
            this.lci_ExistsPoint.Text = "คะแนนที่มีอยู่";
            this.lci_ExistsPoint.TextSize = new System.Drawing.Size(80, 16);
            // 
            // lci_UsePoint
            // 
            this.lci_UsePoint.Control = this.te_UsePoint;
            this.lci_UsePoint.CustomizationFormText = "คะแนนที่ใช้";
            this.lci_UsePoint.Location = new System.Drawing.Point(0, 30);
            this.lci_UsePoint.Name = "lci_UsePoint";
            this.lci_UsePoint.Size = new System.Drawing.Size(280, 30);
            this.lci_UsePoint.Text = "คะแนนที่ใช้";
            this.lci_UsePoint.TextSize = new System.Drawing.Size(80, 16);
            // 
            // lci_RemainPoint
            // 
            this.lci_RemainPoint.Control = this.te_RemainPoint;
            this.lci_RemainPoint.CustomizationFormText = "คะแนนคงเหลือ";
            this.lci_RemainPoint.Location = new System.Drawing.Point(0, 60);
            this.lci_RemainPoint.Name = "lci_RemainPoint";
            this.lci_RemainPoint.Size = new System.Drawing.Size(280, 37);
            this.lci_RemainPoint.Text = "คะแนนคงเหลือ";
            this.lci_RemainPoint.TextSize = new System.Drawing.Size(80, 16);
            // 
            // pc_NumPad
            // 
            this.pc_NumPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_NumPad.Location = new System.Drawing.Point(424, 264);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(438, 233);
            this.pc_NumPad.TabIndex = 27;
            // 
            // gridControl
            // 
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl.Location = new System.Drawing.Point(7, 77);
            this.gridControl.MainView = this.viewPR;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControl.Size = new System.Drawing.Size(398, 420);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPR});
            // 
            // viewPR
            // 
            this.viewPR.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewPR.Appearance.FooterPanel.Options.UseFont = true;
            this.viewPR.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPR.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewPR.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewPR.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewPR.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPR.Appearance.Row.Options.UseFont = true;
            this.viewPR.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.viewPR.Appearance.VertLine.Options.UseBackColor = true;
            this.viewPR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_I_Id,
            this.gridColumn_I_PRType,
            this.gridColumn_I_BC_Id,
            this.gridColumn_I_Point,
            this.gridColumn_I_MPCode,
            this.gridColumn_I_BCCode,
            this.gridColumn_I_MPName,
            this.gridColumn_I_UM_Id,
            this.gridColumn_I_UMRaio,
            this.gridColumn_Qty});
            this.viewPR.GridControl = this.gridControl;
            this.viewPR.IndicatorWidth = 40;
            this.viewPR.Name = "viewPR";
            this.viewPR.NewItemRowActAsBarButton = false;
            this.viewPR.NumberRowIndicator = false;
            this.viewPR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPR.OptionsNavigation.AutoFocusNewRow = true;
            this.viewPR.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewPR.OptionsSelection.InvertSelection = true;
            this.viewPR.OptionsSelection.MultiSelect = true;
            this.viewPR.OptionsView.EnableAppearanceEvenRow = true;
            this.viewPR.OptionsView.EnableAppearanceOddRow = true;
            this.viewPR.OptionsView.ShowGroupPanel = false;
            this.viewPR.OptionsView.ShowIndicator = false;
            this.viewPR.PreviewFieldName = "Remark";
            this.viewPR.RowHeight = 25;
            // 
            // gridColumn_I_Id
            // 
            this.gridColumn_I_Id.Caption = "Id";
            this.gridColumn_I_Id.FieldName = "Id";
            this.gridColumn_I_Id.Name = "gridColumn_I_Id";
            this.gridColumn_I_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Id.Tag = "%Price3";
            this.gridColumn_I_Id.Width = 74;
            // 
            // gridColumn_I_PRType
            // 
            this.gridColumn_I_PRType.Caption = "PRType";
            this.gridColumn_I_PRType.FieldName = "PRType";
            this.gridColumn_I_PRType.Name = "gridColumn_I_PRType";
            this.gridColumn_I_PRType.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_PRType.OptionsColumn.AllowMove = false;
            this.gridColumn_I_PRType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_PRType.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_PRType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_PRType.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_PRType.Tag = "";
            this.gridColumn_I_PRType.Width = 74;
            // 
            // gridColumn_I_BC_Id
            // 
            this.gridColumn_I_BC_Id.Caption = "BC_Id";
            this.gridColumn_I_BC_Id.FieldName = "BC_Id";
            this.gridColumn_I_BC_Id.Name = "gridColumn_I_BC_Id";
            this.gridColumn_I_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_Point
            // 
            this.gridColumn_I_Point.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.gridColumn_I_Point.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn_I_Point.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_I_Point.AppearanceCell.Options.UseFont = true;
            this.gridColumn_I_Point.Caption = "คะแนนที่ใช้";
            this.gridColumn_I_Point.DisplayFormat.FormatString = "#,##0.####  PV  ";
            this.gridColumn_I_Point.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Point.FieldName = "Point";
            this.gridColumn_I_Point.Name = "gridColumn_I_Point";
            this.gridColumn_I_Point.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_Point.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_Point.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_Point.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_Point.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Point.Tag = "%UsePoint";
            this.gridColumn_I_Point.Visible = true;
            this.gridColumn_I_Point.VisibleIndex = 0;
            this.gridColumn_I_Point.Width = 93;
            // 
            // gridColumn_I_MPCode
            // 
            this.gridColumn_I_MPCode.Caption = "รหัสสินค้า";
            this.gridColumn_I_MPCode.FieldName = "MPCode";
            this.gridColumn_I_MPCode.Name = "gridColumn_I_MPCode";
            this.gridColumn_I_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_MPCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MPCode.Tag = "%MPCode";
            this.gridColumn_I_MPCode.Width = 97;
            // 
            // gridColumn_I_BCCode
            // 
            this.gridColumn_I_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_I_BCCode.FieldName = "BCCode";
            this.gridColumn_I_BCCode.Name = "gridColumn_I_BCCode";
            this.gridColumn_I_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_BCCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_BCCode.Tag = "%Barcode";
            this.gridColumn_I_BCCode.Width = 112;
            // 
            // gridColumn_I_MPName
            // 
            this.gridColumn_I_MPName.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.gridColumn_I_MPName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_I_MPName.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_I_MPName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_I_MPName.Caption = "ของสมนาคุณ";
            this.gridColumn_I_MPName.FieldName = "MPName";
            this.gridColumn_I_MPName.Name = "gridColumn_I_MPName";
            this.gridColumn_I_MPName.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_MPName.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_MPName.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MPName.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_MPName.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_MPName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MPName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MPName.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MPName.Tag = "%Gift";
            this.gridColumn_I_MPName.Visible = true;
            this.gridColumn_I_MPName.VisibleIndex = 1;
            this.gridColumn_I_MPName.Width = 226;
            // 
            // gridColumn_I_UM_Id
            // 
            this.gridColumn_I_UM_Id.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridColumn_I_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UM_Id.Caption = "หน่วยนับ";
            this.gridColumn_I_UM_Id.FieldName = "UM_Id";
            this.gridColumn_I_UM_Id.Name = "gridColumn_I_UM_Id";
            this.gridColumn_I_UM_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UM_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UM_Id.OptionsColumn.TabStop = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UM_Id.Tag = "%UM_Id";
            this.gridColumn_I_UM_Id.Width = 54;
            // 
            // gridColumn_I_UMRaio
            // 
            this.gridColumn_I_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UMRaio.Caption = "อัตรา";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UMRaio.FieldName = "UMRatio";
            this.gridColumn_I_UMRaio.Name = "gridColumn_I_UMRaio";
            this.gridColumn_I_UMRaio.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UMRaio.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UMRaio.OptionsColumn.TabStop = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UMRaio.Tag = "%UMRatio";
            this.gridColumn_I_UMRaio.Width = 41;
            // 
            // gridColumn_Qty
            // 
            this.gridColumn_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn_Qty.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Qty.Caption = "จำนวน";
            this.gridColumn_Qty.DisplayFormat.FormatString = "#,###  ";
            this.gridColumn_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Qty.FieldName = "Qty";
            this.gridColumn_Qty.Name = "gridColumn_Qty";
            this.gridColumn_Qty.Tag = "%Qty";
            this.gridColumn_Qty.Visible = true;
            this.gridColumn_Qty.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
            // 
            // be_CardNo
            // 
            this.be_CardNo.Location = new System.Drawing.Point(8, 39);
            this.be_CardNo.Margin = new System.Windows.Forms.Padding(4);
            this.be_CardNo.Name = "be_CardNo";
            this.be_CardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_CardNo.Properties.Appearance.Options.UseFont = true;
            this.be_CardNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("be_CardNo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.be_CardNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.be_CardNo.Properties.NullValuePrompt = " ป้อนหมายเลขบัตรสมาชิก";
            this.be_CardNo.Properties.NullValuePromptShowForEmptyValue = true;
            this.be_CardNo.Size = new System.Drawing.Size(316, 30);
            this.be_CardNo.TabIndex = 0;
            this.be_CardNo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_MemberCardNo_ButtonPressed);
            this.be_CardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.be_MemberCardNo_KeyDown);
            // 
            // sbSearch
            // 
            this.sbSearch.AllowFocus = false;
            this.sbSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbSearch.Appearance.Options.UseFont = true;
            this.sbSearch.Location = new System.Drawing.Point(328, 39);
            this.sbSearch.LookAndFeel.SkinName = "Money Twins";
            this.sbSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbSearch.Margin = new System.Windows.Forms.Padding(4);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new System.Drawing.Size(77, 30);
            this.sbSearch.TabIndex = 144;
            this.sbSearch.TabStop = false;
            this.sbSearch.Tag = "%Find";
            this.sbSearch.Text = "ค้นหา";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            // 
            // lc_CustomerName
            // 
            this.lc_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_CustomerName.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelFullName.Appearance.Image")));
            this.lc_CustomerName.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_CustomerName.AutoEllipsis = true;
            this.lc_CustomerName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_CustomerName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_CustomerName.Location = new System.Drawing.Point(424, 35);
            this.lc_CustomerName.Name = "lc_CustomerName";
            this.lc_CustomerName.Size = new System.Drawing.Size(438, 37);
            this.lc_CustomerName.TabIndex = 146;
            this.lc_CustomerName.Tag = "%CustomerName";
            this.lc_CustomerName.Text = " ชื่อลูกค้า";
            // 
            // lc_Search_MemberCardNo
            // 
            this.lc_Search_MemberCardNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Search_MemberCardNo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_Search_MemberCardNo.Appearance.Image")));
            this.lc_Search_MemberCardNo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_Search_MemberCardNo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Search_MemberCardNo.Location = new System.Drawing.Point(10, 4);
            this.lc_Search_MemberCardNo.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Search_MemberCardNo.Name = "lc_Search_MemberCardNo";
            this.lc_Search_MemberCardNo.Size = new System.Drawing.Size(136, 36);
            this.lc_Search_MemberCardNo.TabIndex = 147;
            this.lc_Search_MemberCardNo.Tag = "%MemberCardNo";
            this.lc_Search_MemberCardNo.Text = "เลขบัตรสมาชิก";
            // 
            // frmUsePointForGift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(872, 504);
            this.ControlBox = false;
            this.Controls.Add(this.lc_CustomerName);
            this.Controls.Add(this.be_CardNo);
            this.Controls.Add(this.sbSearch);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pc_NumPad);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.lc_Search_MemberCardNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsePointForGift";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%UsePointForGift";
            this.Text = "ใช้คะแนนแลกของสมนาคุณ";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_RemainPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UsePoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ExistsPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ExistsPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UsePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_RemainPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CardNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit te_ExistsPoint;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lci_ExistsPoint;
        private DevExpress.XtraEditors.TextEdit te_RemainPoint;
        private DevExpress.XtraEditors.TextEdit te_UsePoint;
        private DevExpress.XtraLayout.LayoutControlItem lci_UsePoint;
        private DevExpress.XtraLayout.LayoutControlItem lci_RemainPoint;
        private DevExpress.XtraEditors.PanelControl pc_NumPad;
        private CustomGrid.PxGridControl gridControl;
        /// <summary>
        /// The grid's only view. Besides the Qty cell, the visible columns (Point and MPName) are
        /// set non-editable, so Qty is the only value staff can change.
        /// </summary>
        private CustomGrid.PxGridView viewPR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_PRType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Point;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UMRaio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        /// <summary>
        /// Card number box. Its Enter key and its button both lead to the member lookup.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit be_CardNo;
        private DevExpress.XtraEditors.SimpleButton sbSearch;
        private DevExpress.XtraEditors.LabelControl lc_CustomerName;
        private DevExpress.XtraEditors.LabelControl lc_Search_MemberCardNo;
        #endregion
    }
}
