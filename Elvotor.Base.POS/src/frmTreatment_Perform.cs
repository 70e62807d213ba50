/*
 * A dialog that saves one use of a purchased course, or changes the time, room and staff of a
 * saved use. Both constructors call InitializeComponent and then Initialize, which wires end-time
 * checks and the employee lookups. The Add constructor fills a checklist from tableCI. The Edit
 * constructor shows tableUS, queries the materials consumed, and loads the saved values.
 * sbOK_Click validates the inputs in order and calls AddUseRecord or EditUseRecord on
 * PxBasePOS.Treatment, selected by action. It sets DialogResult.OK and closes only when that call
 * returns true, so callers should act only on OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// This dialog records or edits one use of a purchased course. The constructor chosen sets the
    /// mode: Add shows the checklist of remaining items, and Edit shows read-only tabs of performed
    /// treatments and consumed materials.
    /// </summary>
    public class frmTreatment_Perform : DevExpress.XtraEditors.XtraForm
    {
        // ตัวแปร
        public enum ActionState { Add, Edit }
        /// <summary>
        /// The course purchase row. Its RegisDate bounds the use date in both modes, and in Add
        /// mode its Id is the course key for the default employee lookup and for AddUseRecord.
        /// </summary>
        private DataRow rowCB;
        /// <summary>
        /// The saved use row. Only the Edit constructor sets it, so it stays null in Add mode, and
        /// its Id is the key passed to EditUseRecord.
        /// </summary>
        private DataRow rowQA;
        /// <summary>
        /// Fixed by the constructor, and read only by sbOK_Click to choose between saving a new use
        /// and updating an old one.
        /// </summary>
        private ActionState action;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckedListBoxControl treatmentItems;
        private Elvotor.Controls.PxCalendar pfDate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TimeEdit endTime;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TimeEdit startTime;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.RadioGroup roomNo;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private Elvotor.Controls.PxGridLookUpEdit px_ST_Id_TS;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
        private Elvotor.Controls.PxGridLookUpEdit px_ST_Id;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridUS;
        private DevExpress.XtraGrid.Views.Grid.GridView viewUS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.GridControl gridSX;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSX;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        // เตรียมแปลภาษา
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }

        //=========== Constructor =============
        // 1. Perform
        public frmTreatment_Perform(DataRow rowCB, DataTable tableCI)
        {
            // This must come first, because every following line works on controls that
            // InitializeComponent creates.
            InitializeComponent();
            this.rowCB = rowCB;
            action = ActionState.Add;

            xtraTabControl1.Visible = false;
            treatmentItems.Visible = true;
            // Initialize runs after the visibility switch and before any editor gets a value, and
            // it applies the same layout and handlers in both modes.
            Initialize();

            int nTimes, uTimes, mp_Id; string mpName;
            foreach (DataRow r in tableCI.Rows)
            {
                nTimes = PxConvert.ToInt32(r["NTimes"]);
                uTimes = PxConvert.ToInt32(r["UTimes"]);
                mp_Id = PxConvert.ToInt32(r["MP_Id"]);
                // The display text repeats the id before the code and name. For example, mp_Id 12,
                // MPCode A01 and name Facial show as "12  A01  Facial". The item value stays the
                // bare mp_Id, which sbOK_Click collects.
                mpName = PxConvert.ToString(r["MPCode"]) + "  " + PxConvert.ToString(r["MPName"]);
                // Only course items with uses left are offered. For example, NTimes 10 and UTimes
                // 10 hides the item, while UTimes 9 shows it.
                if (uTimes < nTimes)  // มีการตัดใช้ไม่หมด
                { treatmentItems.Items.Add(mp_Id, mp_Id + "  " + mpName); }
            }

            // With a single remaining item it is pre-checked, so staff can save without ticking
            // it.
            if (treatmentItems.Items.Count == 1)
            {
                treatmentItems.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;
            }

            // Replaces the calendar date set in InitializeComponent.
            pfDate.StartDate = DateTime.Today;
            startTime.EditValue = DateTime.Now;
            // New records default to today, starting now and ending 30 minutes later.
            endTime.EditValue = DateTime.Now.AddMinutes(30);
            // Only this selector gets a default in Add mode. px_ST_Id starts empty and must be
            // picked before saving.
            px_ST_Id_TS.EditValue = PxBasePOS.Treatment.GetDefaultST_Id_TR(PxConvert.ToInt64(rowCB["Id"]));
        }

        // 2. Edit
        public frmTreatment_Perform(DataRow rowCB, DataRow rowPF, DataTable tableUS)
        {
            InitializeComponent();
            this.rowCB = rowCB;
            this.rowQA = rowPF;
            action = ActionState.Edit;

            treatmentItems.Visible = false;
            xtraTabControl1.Visible = true;
            Initialize();

            // viewUS reads the MPCode and MPName columns of tableUS.
            gridUS.DataSource = tableUS;

            // Qty is multiplied by the material's UM_Id_RW_UMRatio and rounded to two decimals.
            // For example, Qty 250 with ratio 0.01 shows 2.50.
            string sql =
                @"            
            SELECT	MP.MPCode, MP.TMPName MPName,
                    CAST((Qty * MP.UM_Id_RW_UMRatio) as decimal(15,2)) Qty_RW, -- แปลงกลับไปเป็นหน่วยของวัตถุดิบที่เป็นหน่วยบรรจุของหน่วยย่อย เพื่อให้ดูเข้าใจง่ายขึ้นในรายการ
                    UM.TFullName UMName
            FROM    DOC_SX_I I 
                    LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id) 
                    LEFT OUTER JOIN  MAS_LU UM ON (UM.Id = MP.UM_Id_RW)
            WHERE   I.DocId = " + PxConvert.ToInt64(rowPF["Id"]).ToString() +
                    " AND I.DocType = 'CB' " +   // Document มีเฉพาะ Type เดียวเท่านั้น คือ CB
                        @"
            ORDER BY MP.MPCode ";

            // The query's column aliases match the FieldName of each gridSX column, so renaming an
            // alias blanks that column.
            gridSX.DataSource = PxBasePOS.Data.GetDataTable(sql);
            pfDate.StartDate = PxConvert.ToDateTime(rowPF["PFDate"]);
            // Stored times are added to today's date because the TimeEdit holds a DateTime, and
            // later code reads only its Time part. For example, an S_Time of 14:30 shows 14:30.
            startTime.EditValue = DateTime.Today + PxConvert.ToTimeSpan(rowPF["S_Time"]);
            endTime.EditValue = DateTime.Today + PxConvert.ToTimeSpan(rowPF["E_Time"]);
            // The stored room must equal one of the radio item values 1 to 10 for a room to show
            // as selected.
            roomNo.EditValue = PxConvert.ToInt32(rowPF["RoomNo"]);
            // Edit mode expects tableUS to have at least one row. Both employee selectors take the
            // ST_Id of its first row.
            px_ST_Id_TS.EditValue = tableUS.Rows[0]["ST_Id"];
            px_ST_Id.EditValue = tableUS.Rows[0]["ST_Id"];
        }

        // 3. ฟังก์ชั่น Initialize
        private void Initialize()
        {
            this.Height = 580;
            // The tab control takes the place of the treatment list, and the form is shortened to
            // 580. The OK and Cancel buttons are anchored bottom-right, so they move up with it.
            xtraTabControl1.Location = panelControl1.Location;
            pfDate.BorderStyle = BorderStyle.None;
            // Initialize runs once per instance, so each handler is attached exactly once.
            endTime.Enter += new EventHandler(endTime_Enter);
            endTime.Validating += new System.ComponentModel.CancelEventHandler(endTime_Validating);
            // Both employee lookups are set up by the same helper, each with its own one-element
            // long array.
            PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id_TS.Properties, new long[] { 1048576L });
            PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id.Properties, new long[] { 1024L });
        }

        /// <summary>
        /// Entering the end time pulls it up to the start time, so editing begins from a value that
        /// passes validation.
        /// </summary>
        private void endTime_Enter(object sender, EventArgs e)
        {
            // Only the time parts are compared, because start and end can carry different dates.
            if (endTime.Time < startTime.Time)
            {
                endTime.Time = startTime.Time;
            }
        }
        /// <summary>
        /// Cancelling keeps focus in endTime until end is not earlier than start. Equal times are
        /// accepted.
        /// </summary>
        private void endTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (endTime.Time < startTime.Time)
            {
                // This text is fixed, while sbOK_Click shows the InvalidEndTime resource for the
                // same condition.
                endTime.ErrorText = "Invalid time!";
                e.Cancel = true;
            }
        }

        private void frmTreatment_Perform_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// The checks run in order and the first failure returns, so nothing is saved until all of
        /// them pass.
        /// </summary>
        private void sbOK_Click(object sender, EventArgs e)
        {
            // This repeats the end-time check because startTime can be changed after endTime has
            // already passed validation.
            if (endTime.Time < startTime.Time)
            { endTime.ErrorText = PxResource.GetStringMessages("InvalidEndTime"); return; }

            // px_ST_Id_TS is hidden, but saving still requires it. It is filled from
            // GetDefaultST_Id_TR in Add mode and from tableUS in Edit mode.
            if (px_ST_Id_TS.EditValue == null)
            { px_ST_Id_TS.ErrorText = PxResource.GetStringMessages("NotEmpty"); return; }

            // In Add mode this is empty until a user picks an employee.
            if (px_ST_Id.EditValue == null)
            { px_ST_Id.ErrorText = PxResource.GetStringMessages("NotEmpty"); return; }

            // Validate วันที่ใช้บริการ ต้องอยู่หลังวันที่ลูกค้าซื้อ ----------------------------
            string message;
            // The use date may not fall before the course's RegisDate.
            if (pfDate.StartDate < PxConvert.ToDateTime(rowCB["RegisDate"]))
            {
                // A use date equal to RegisDate passes, because only a strictly earlier date
                // fails.
                message = PxResource.SetText_TH_EN("วันที่ใช้บริการไม่ถูกต้อง วันที่ควรจะอยู่หลังวันที่ซื้อ", "Invalid use date! Use date should be after selling date.");
                System.Windows.Forms.MessageBox.Show(message, PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // This stays false unless a save call reports success, and then the form stays open.
            bool result = false;

            if (action == ActionState.Add) // Perform
            {
                // เช็คว่าเลือกหรือไม่
                List<int> lst = new List<int>();
                // Items are read in display order, so the array sent keeps the checklist order.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem r in treatmentItems.Items)
                {
                    if (r.CheckState == CheckState.Checked)
                    {
                        // The Value is the mp_Id that the Add constructor stored for the item.
                        lst.Add(PxConvert.ToInt32(r.Value));
                    }
                }

                // With nothing ticked, a warning is shown and nothing is saved.
                if (lst.Count == 0)
                {
                    message = PxResource.SetText_TH_EN("คุณยังไม่ได้เลือกรายการทรีทเม้นท์ที่ทำ", "You did not select any treatment!");
                    System.Windows.Forms.MessageBox.Show(message, PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // The course key under which the new use is stored.
                long id_cb = PxConvert.ToInt64(rowCB["Id"]);

                // Only the ticked course items are sent. The casts expect every EditValue to hold
                // an int, and roomNo gives 1 to 10 from its radio items.
                result = PxBasePOS.Treatment.AddUseRecord(id_cb, lst.ToArray(), pfDate.StartDate, startTime.Time, endTime.Time,
                    (int)roomNo.EditValue, (int)px_ST_Id_TS.EditValue, (int)px_ST_Id.EditValue);
            }
            else if (action == ActionState.Edit) // update 
            {
                // The saved use record is identified by its own Id, not by the course.
                long id_qa = PxConvert.ToInt64(rowQA["Id"]);
                // Edit changes only the date, times, room and employees. The recorded treatments
                // and materials are left as they are.
                result = PxBasePOS.Treatment.EditUseRecord(id_qa, pfDate.StartDate, startTime.Time, endTime.Time,
                    (int)roomNo.EditValue, (int)px_ST_Id_TS.EditValue, (int)px_ST_Id.EditValue);
            }

            // When the save reports failure, the form stays open with its inputs so it can be
            // retried.
            if (result == true)
            {
                // DialogResult is set before Close so the caller receives OK. Cancel and the Esc
                // key go through sbCancel and return Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the component container when one exists, then the base form, which also
        /// disposes its child controls.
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
        /// Builds the full layout for both modes. Initialize shrinks the 762-high client area
        /// afterwards, and the constructors replace the designer's sample dates, times and room.
        /// </summary>
        private void InitializeComponent()
        {
            this.treatmentItems = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.pfDate = new Elvotor.Controls.PxCalendar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.endTime = new DevExpress.XtraEditors.TimeEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.startTime = new DevExpress.XtraEditors.TimeEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.roomNo = new DevExpress.XtraEditors.RadioGroup();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.px_ST_Id_TS = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView1 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.px_ST_Id = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView2 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridUS = new DevExpress.XtraGrid.GridControl();
            this.viewUS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridSX = new DevExpress.XtraGrid.GridControl();
            this.viewSX = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treatmentItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id_TS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUS)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSX)).BeginInit();
            this.SuspendLayout();
            // 
            // treatmentItems
            // 
            this.treatmentItems.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.treatmentItems.Appearance.Options.UseFont = true;
            this.treatmentItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treatmentItems.CheckOnClick = true;
            this.treatmentItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treatmentItems.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.treatmentItems.HotTrackItems = true;
            this.treatmentItems.ItemHeight = 35;
            this.treatmentItems.Location = new System.Drawing.Point(3, 3);
            this.treatmentItems.LookAndFeel.SkinName = "Glass Oceans";
            this.treatmentItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treatmentItems.MultiColumn = true;
            this.treatmentItems.Name = "treatmentItems";
            this.treatmentItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.treatmentItems.Size = new System.Drawing.Size(625, 195);
            this.treatmentItems.TabIndex = 0;
            // 
            // pfDate
            // 
            this.pfDate.BackColor = System.Drawing.Color.White;
            this.pfDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pfDate.EndDate = new System.DateTime(2013, 8, 19, 0, 0, 0, 0);
            this.pfDate.HilightColor = System.Drawing.Color.FromArgb(158, 206, 214);
            this.pfDate.Language = Elvotor.Controls.PxCalendar.Languages.Thai;
            this.pfDate.Location = new System.Drawing.Point(22, 22);
            this.pfDate.Name = "pfDate";
            this.pfDate.SelectedDateRangeText = "29 กรกฏาคม  -  19 สิงหาคม 2013";
            this.pfDate.SingleDate = true;
            this.pfDate.Size = new System.Drawing.Size(246, 250);
            this.pfDate.StartDate = new System.DateTime(2013, 7, 29, 0, 0, 0, 0);
            this.pfDate.StartDateOfCalendar = false;
            this.pfDate.StartOnSunday = false;
            this.pfDate.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControl1.Controls.Add(this.treatmentItems);
            this.panelControl1.Location = new System.Drawing.Point(22, 287);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(631, 201);
            this.panelControl1.TabIndex = 2;
            // 
            // endTime
            // 
            this.endTime.EditValue = new System.DateTime(2010, 5, 21, 0, 0, 0, 0);
            this.endTime.EnterMoveNextControl = true;
            this.endTime.Location = new System.Drawing.Point(549, 35);
            this.endTime.Name = "endTime";
            this.endTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.endTime.Properties.Appearance.Options.UseFont = true;
            this.endTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.endTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.endTime.Properties.DisplayFormat.FormatString = "hh:mm";
            this.endTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endTime.Properties.EditFormat.FormatString = "hh:mm";
            this.endTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endTime.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.endTime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.endTime.Properties.Mask.EditMask = "HH:mm";
            this.endTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.endTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.endTime.Size = new System.Drawing.Size(104, 28);
            this.endTime.TabIndex = 79;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(476, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 17);
            this.label3.TabIndex = 81;
            this.label3.Tag = "%EndTime";
            this.label3.Text = "เวลาเสร็จ";
            // 
            // startTime
            // 
            this.startTime.EditValue = new System.DateTime(2010, 5, 21, 0, 0, 0, 0);
            this.startTime.EnterMoveNextControl = true;
            this.startTime.Location = new System.Drawing.Point(349, 35);
            this.startTime.Name = "startTime";
            this.startTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.startTime.Properties.Appearance.Options.UseFont = true;
            this.startTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.startTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.startTime.Properties.DisplayFormat.FormatString = "hh:mm";
            this.startTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startTime.Properties.EditFormat.FormatString = "hh:mm";
            this.startTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startTime.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.startTime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.startTime.Properties.Mask.EditMask = "HH:mm";
            this.startTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.startTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.startTime.Size = new System.Drawing.Size(104, 28);
            this.startTime.TabIndex = 78;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(286, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 80;
            this.label2.Tag = "%StartTime";
            this.label2.Text = "เวลาเริ่ม";
            // 
            // roomNo
            // 
            this.roomNo.EditValue = 1;
            this.roomNo.Location = new System.Drawing.Point(287, 91);
            this.roomNo.Name = "roomNo";
            this.roomNo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.roomNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.roomNo.Properties.Appearance.Options.UseBackColor = true;
            this.roomNo.Properties.Appearance.Options.UseFont = true;
            this.roomNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.roomNo.Properties.Columns = 5;
            this.roomNo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "ห้อง 1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "ห้อง 6"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "ห้อง 2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "ห้อง 7"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "ห้อง 3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "ห้อง 8"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "ห้อง 4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "ห้อง 9"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "ห้อง 5"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "ห้อง 10")});
            this.roomNo.Size = new System.Drawing.Size(385, 78);
            this.roomNo.TabIndex = 83;
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(283, 69);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(370, 16);
            this.pxHeadLine1.TabIndex = 84;
            this.pxHeadLine1.Text = " ";
            // 
            // px_ST_Id_TS
            // 
            this.px_ST_Id_TS.EnterMoveNextControl = true;
            this.px_ST_Id_TS.Location = new System.Drawing.Point(349, 192);
            this.px_ST_Id_TS.Name = "px_ST_Id_TS";
            this.px_ST_Id_TS.Properties.AllowAddNewItem = false;
            this.px_ST_Id_TS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_ST_Id_TS.Properties.Appearance.Options.UseFont = true;
            this.px_ST_Id_TS.Properties.AutoComplete = false;
            this.px_ST_Id_TS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.px_ST_Id_TS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_ST_Id_TS.Properties.NewItemText = "Add a new Item..";
            this.px_ST_Id_TS.Properties.PopupFormAutoWidth = false;
            this.px_ST_Id_TS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_ST_Id_TS.Properties.View = this.pxGridLookupEdit_CustomGridView1;
            this.px_ST_Id_TS.Size = new System.Drawing.Size(304, 26);
            this.px_ST_Id_TS.TabIndex = 85;
            this.px_ST_Id_TS.Visible = false;
            // 
            // pxGridLookupEdit_CustomGridView1
            // 
            this.pxGridLookupEdit_CustomGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView1.Name = "pxGridLookupEdit_CustomGridView1";
            this.pxGridLookupEdit_CustomGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // px_ST_Id
            // 
            this.px_ST_Id.EnterMoveNextControl = true;
            this.px_ST_Id.Location = new System.Drawing.Point(349, 231);
            this.px_ST_Id.Name = "px_ST_Id";
            this.px_ST_Id.Properties.AllowAddNewItem = false;
            this.px_ST_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_ST_Id.Properties.Appearance.Options.UseFont = true;
            this.px_ST_Id.Properties.AutoComplete = false;
            this.px_ST_Id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.px_ST_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_ST_Id.Properties.NewItemText = "Add a new Item..";
            this.px_ST_Id.Properties.PopupFormAutoWidth = false;
            this.px_ST_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_ST_Id.Properties.View = this.pxGridLookupEdit_CustomGridView2;
            this.px_ST_Id.Size = new System.Drawing.Size(304, 26);
            this.px_ST_Id.TabIndex = 86;
            // 
            // pxGridLookupEdit_CustomGridView2
            // 
            this.pxGridLookupEdit_CustomGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView2.Name = "pxGridLookupEdit_CustomGridView2";
            this.pxGridLookupEdit_CustomGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(288, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 17);
            this.label1.TabIndex = 87;
            this.label1.Tag = "%Examiner";
            this.label1.Text = "ผู้ตรวจ";
            this.label1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(288, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 17);
            this.label4.TabIndex = 88;
            this.label4.Tag = "%Employee";
            this.label4.Text = "พนักงาน";
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(487, 713);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(79, 37);
            this.sbOK.TabIndex = 90;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(572, 713);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(79, 37);
            this.sbCancel.TabIndex = 91;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(22, 494);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(631, 195);
            this.xtraTabControl1.TabIndex = 92;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridUS);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(625, 167);
            this.xtraTabPage1.Text = "รายการทรีทเม้นท์ที่ทำ";
            // 
            // gridUS
            // 
            this.gridUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUS.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridUS.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridUS.Location = new System.Drawing.Point(0, 0);
            this.gridUS.MainView = this.viewUS;
            this.gridUS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridUS.Name = "gridUS";
            this.gridUS.Size = new System.Drawing.Size(625, 167);
            this.gridUS.TabIndex = 7;
            this.gridUS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewUS});
            // 
            // viewUS
            // 
            this.viewUS.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewUS.Appearance.Empty.Options.UseBackColor = true;
            this.viewUS.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.viewUS.Appearance.FooterPanel.Options.UseFont = true;
            this.viewUS.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewUS.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewUS.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewUS.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewUS.Appearance.Row.Options.UseBackColor = true;
            this.viewUS.Appearance.Row.Options.UseFont = true;
            this.viewUS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewUS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn18});
            this.viewUS.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.viewUS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewUS.GridControl = this.gridUS;
            this.viewUS.Name = "viewUS";
            this.viewUS.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewUS.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewUS.OptionsBehavior.Editable = false;
            this.viewUS.OptionsFind.AllowFindPanel = false;
            this.viewUS.OptionsNavigation.AutoFocusNewRow = true;
            this.viewUS.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewUS.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewUS.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewUS.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewUS.OptionsView.ShowGroupPanel = false;
            this.viewUS.OptionsView.ShowIndicator = false;
            this.viewUS.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn17.AppearanceCell.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn17.AppearanceHeader.Options.UseFont = true;
            this.gridColumn17.Caption = "  รหัสทรีทเม้นท์";
            this.gridColumn17.DisplayFormat.FormatString = "  {0}";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn17.FieldName = "MPCode";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowFocus = false;
            this.gridColumn17.OptionsColumn.FixedWidth = true;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn17.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Tag = "";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn17.Width = 126;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn18.AppearanceCell.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.Caption = "ชื่อสินค้า";
            this.gridColumn18.DisplayFormat.FormatString = "  {0}";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn18.FieldName = "MPName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowFocus = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.OptionsColumn.ShowCaption = false;
            this.gridColumn18.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Width = 419;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridSX);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(625, 167);
            this.xtraTabPage2.Text = "วัตถุดิบที่ใช้ไป";
            // 
            // gridSX
            // 
            this.gridSX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSX.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSX.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridSX.Location = new System.Drawing.Point(0, 0);
            this.gridSX.MainView = this.viewSX;
            this.gridSX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSX.Name = "gridSX";
            this.gridSX.Size = new System.Drawing.Size(625, 167);
            this.gridSX.TabIndex = 7;
            this.gridSX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSX});
            // 
            // viewSX
            // 
            this.viewSX.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewSX.Appearance.Empty.Options.UseBackColor = true;
            this.viewSX.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.viewSX.Appearance.FooterPanel.Options.UseFont = true;
            this.viewSX.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewSX.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewSX.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewSX.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewSX.Appearance.Row.Options.UseBackColor = true;
            this.viewSX.Appearance.Row.Options.UseFont = true;
            this.viewSX.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewSX.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn20,
            this.gridColumn3});
            this.viewSX.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.viewSX.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewSX.GridControl = this.gridSX;
            this.viewSX.Name = "viewSX";
            this.viewSX.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSX.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSX.OptionsBehavior.Editable = false;
            this.viewSX.OptionsFind.AllowFindPanel = false;
            this.viewSX.OptionsNavigation.AutoFocusNewRow = true;
            this.viewSX.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewSX.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewSX.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewSX.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewSX.OptionsView.ShowGroupPanel = false;
            this.viewSX.OptionsView.ShowIndicator = false;
            this.viewSX.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = "  รหัสวัตถุดิบ";
            this.gridColumn1.DisplayFormat.FormatString = "  {0}";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn1.FieldName = "MPCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Tag = "";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 126;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.Caption = "ชื่อสินค้า";
            this.gridColumn2.DisplayFormat.FormatString = "  {0}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "MPName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 326;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn20.AppearanceCell.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.Caption = "ปริมาณที่ใช้";
            this.gridColumn20.DisplayFormat.FormatString = "#,##0.00   ";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "Qty_RW";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowFocus = false;
            this.gridColumn20.OptionsColumn.FixedWidth = true;
            this.gridColumn20.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Tag = "";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 89;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.DisplayFormat.FormatString = " {0}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3.FieldName = "UMName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ShowCaption = false;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 84;
            // 
            // frmTreatment_Perform
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(677, 762);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.px_ST_Id);
            this.Controls.Add(this.px_ST_Id_TS);
            this.Controls.Add(this.pxHeadLine1);
            this.Controls.Add(this.roomNo);
            this.Controls.Add(this.endTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pfDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmTreatment_Perform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "บันทึกการใช้บริการ";
            this.Load += new System.EventHandler(this.frmTreatment_Perform_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treatmentItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.endTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id_TS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUS)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
