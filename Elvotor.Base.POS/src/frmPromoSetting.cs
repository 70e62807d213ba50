/*
 * Edits one promotion or offer row of dtPROMO in a single-record vertical grid, keeping its
 * schedule label and, for promotions, its branch rows in dtBH in step with the edits. The
 * three-argument constructor sets up promotion mode with the branch panel, and the two-argument
 * one sets up offer mode, where the schedule button opens a popup and some modules get
 * customer-targeting rows. Callers must assign RowPromo before the user edits anything, because
 * the editor, radio and list handlers all read rowPromo. Edits flag rowPromo as Modified while it
 * is still Unchanged, and each chosen branch is mirrored as a dtBH row found by promotion Id and
 * branch Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Elvotor.Util;
using Elvotor.Resource;
using DevExpress.XtraVerticalGrid.Rows;
using Elvotor.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using Elvotor.Base.Master;
using DevExpress.XtraEditors.Controls;
using System.Drawing;

namespace Elvotor.Base.POS
{
    public partial class frmPromoSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fixed by the chosen constructor: Promotion when a branch table is passed, Offer
        /// otherwise; Initialize, CreateEditor and RowPromo all branch on it.
        /// </summary>
        private PxPromo.PxRowTypes pxRowType;
        /// <summary>
        /// Read only in CreateEditor, where POS, MemberPoint and FootPrint get the ActiveAll and
        /// ActiveFor rows, and MemberPoint changes their captions and drops the normal-customer
        /// choice.
        /// </summary>
        private ModuleTypes moduleType;

        private DataTable dtPROMO;
        /// <summary>
        /// Holds the promotion-to-branch rows; it is null in offer mode, so the branch handlers
        /// only work for promotions.
        /// </summary>
        private DataTable dtBH;

        /// <summary>
        /// Starts as a detached item; in offer mode CreatePopupScheduleSetting swaps in the popup
        /// item, but in either mode its Caption is set on Load and shown by SetScheduleText when
        /// the parent schedule is used.
        /// </summary>
        private BarButtonItem buttonUseScheduleFromPromotion = new BarButtonItem();
        private BarButtonItem buttonUsePrivateSchedule = new BarButtonItem();

        private PopupMenu popupSchedule = new PopupMenu();

        /// <summary>
        /// The row being edited; null until RowPromo is set, and every edit handler dereferences
        /// it.
        /// </summary>
        private DataRow rowPromo;

        /// <summary>
        /// Created eagerly so VisibleRowEditorActiveFor can always touch it, but it is only added
        /// to the grid in offer mode for the three modules handled in CreateEditor.
        /// </summary>
        DevExpress.XtraVerticalGrid.Rows.EditorRow er_ActiveFor = new EditorRow();

        public frmPromoSetting(DataTable dtPROMO, DataTable dtBH, ModuleTypes moduleType)
        {
            // Runs first so the designer controls exist before Initialize wires handlers to them.
            InitializeComponent();
            this.dtPROMO = dtPROMO;
            this.dtBH = dtBH;
            // Passing dtBH is what selects promotion mode; this constructor leaves dtBH null.
            this.pxRowType = PxPromo.PxRowTypes.Promotion;
            this.moduleType = moduleType;
            Initialize();
        }

        public frmPromoSetting(DataTable dtPROMO, ModuleTypes moduleType)
        {
            InitializeComponent();
            this.dtPROMO = dtPROMO;
            this.pxRowType = PxPromo.PxRowTypes.Offer;
            this.moduleType = moduleType;
            Initialize();
        }

        private void Initialize()
        {
            // Grid rows are created before DataSource is assigned below, so each row's FieldName
            // is bound when the table arrives.
            CreateEditor();
            panelBranch.Visible = pxRowType == PxPromo.PxRowTypes.Promotion;
            if (pxRowType == PxPromo.PxRowTypes.Promotion)
            {
                // Writes the radio choice back only when it differs from BHLimit, so SetBranch
                // pushing the stored value into the radio leaves rowPromo untouched, then enables
                // the branch list only when the form is editable and the radio holds true.
                rg_BHLimit.EditValueChanged += (sender, e) =>
                    {
                        if (PxConvert.ToBoolean(rowPromo["BHLimit"]) != PxConvert.ToBoolean(rg_BHLimit.EditValue))
                        {
                            rowPromo["BHLimit"] = rg_BHLimit.EditValue;
                        }
                        pxSelectList1.Enabled = !rg_BHLimit.Properties.ReadOnly && System.Convert.ToBoolean((sender as DevExpress.XtraEditors.RadioGroup).EditValue);
                    };
                pxSelectList1.SelectButtonClick += new EventHandler(pxSelectList1_SelectButtonClick);
                pxSelectList1.ListViewItemCountChanged += new EventHandler(pxSelectList1_ListViewItemCountChanged);
                // The list's branch source and group lookup are loaded from the database once,
                // when the form is built.
                pxSelectList1.Data.Table = PxBasePOS.Data.GetDataTable("SELECT * FROM MAS_BH ", "MAS_BH");
                pxSelectList1.Data.FileldName_Name = PxResource.Prefix + "BHName";
                pxSelectList1.Group.Table = PxBasePOS.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 1002, "MAS_LU");
                // In promotion mode the schedule button has no popup; a click goes straight to the
                // private-schedule dialog, whose handler ignores its null arguments.
                dropDownButton1.Click += (sender, e) => { buttonUsePrivateSchedule_ItemClick(null, null); };
            }
            else if (pxRowType == PxPromo.PxRowTypes.Offer)
            {
                // Without the branch panel the grid takes the whole client area instead of its
                // fixed top height.
                vGrid.Dock = DockStyle.Fill;
                CreatePopupScheduleSetting();
            }
            vGrid.DataSource = dtPROMO;
            this.Load += new EventHandler(frmPromoSetting_Load);
        }

        /// <summary>
        /// สร้าง popup ให้เป็นตัวเลือก ใช้ตามโปรโมชั่น หรือกำหนดเอง
        /// </summary>
        private void CreatePopupScheduleSetting()
        {
            // The popup needs the form's bar manager to host its items; the two new items replace
            // the field items so later caption updates reach the items on screen.
            popupSchedule.Manager = barManager;

            BarButtonItem bi = new BarButtonItem(barManager, PxResource.SetText_TH_EN("ใช้การตั้งค่าโปรโมชั่น", "Use Promotion Setting"));
            bi.ItemClick += new ItemClickEventHandler(buttonUseScheduleFromPromotion_ItemClick);
            popupSchedule.LinksPersistInfo.Add(new LinkPersistInfo(bi));
            buttonUseScheduleFromPromotion = bi;

            bi = new BarButtonItem(barManager, PxResource.SetText_TH_EN("ใช้การตั้งค่าแยกเฉพาะ", "Use Private Setting"));
            bi.ItemClick += new ItemClickEventHandler(buttonUsePrivateSchedule_ItemClick);
            popupSchedule.LinksPersistInfo.Add(new LinkPersistInfo(bi));
            buttonUsePrivateSchedule = bi;

            dropDownButton1.DropDownControl = popupSchedule;
        }

        private void buttonUseScheduleFromPromotion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only sets the flag; any date and time values already on the row are left as they
            // are.
            rowPromo["UseParentSchedule"] = true;
            SetScheduleText();
        }

        private void buttonUsePrivateSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The schedule dialog gets the row itself; UseParentSchedule is cleared only when it
            // closes with OK, so Cancel keeps the prior choice.
            frmPromoSchedule ds = new frmPromoSchedule(rowPromo);
            ds.ShowDialog();
            if (ds.DialogResult == DialogResult.OK)
            {
                rowPromo["UseParentSchedule"] = false;
                SetScheduleText();
            }
        }

        public DataRow RowPromo
        {
            get { return rowPromo; }
            set
            {
                // Refreshes the label, focus and ActiveFor row only when a different row is
                // assigned, by reference; in promotion mode the branch list is reloaded on every
                // assignment, even of the same row.
                if (rowPromo != value)
                {
                    rowPromo = value;
                    SetScheduleText();
                    // IndexOf gives -1 when the row is not in dtPROMO.
                    vGrid.FocusedRecord = dtPROMO.Rows.IndexOf(rowPromo);
                    if (pxRowType == PxPromo.PxRowTypes.Offer)
                    {
                        // ActiveFor is shown only when ActiveAll is false, that is, when the offer
                        // targets specific customer types.
                        VisibleRowEditorActiveFor(!PxConvert.ToBoolean(rowPromo["ActiveAll"]));
                    }
                }
                if (pxRowType == PxPromo.PxRowTypes.Promotion)
                {
                    SetBranch();
                }
            }
        }

        public void HideVGrid()
        {
            vGrid.Visible = false;
        }

        /// <summary>
        /// The OK and Cancel buttons carry DialogResult values, so in a form shown with ShowDialog
        /// a click closes it with that result.
        /// </summary>
        public void ShowPanelOKCancel()
        {
            panel_OK_Cancel.Visible = true;
        }

        private void frmPromoSetting_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Public so the captions can be re-applied after a language switch; Items[0] is the true
        /// value, meaning selected branches only, and Items[1] the false value, all branches.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            buttonUseScheduleFromPromotion.Caption = PxResource.SetText_TH_EN("ใช้การตั้งค่าโปรโมชั่น", "Use Promotion Setting");
            buttonUsePrivateSchedule.Caption = PxResource.SetText_TH_EN("ใช้การตั้งค่าแยกเฉพาะ", "Use Private Setting");
            rg_BHLimit.Properties.Items[0].Description = PxResource.GetStringControls("SelectedBranchs");
            rg_BHLimit.Properties.Items[1].Description = PxResource.GetStringControls("AllBranchs");
            pxSelectList1.LabelText = PxResource.GetStringControls("Branch");
            // Casts the resource language enum value directly to the list's language enum.
            pxSelectList1.Language = (Elvotor.Controls.PxSelectList.Languages)PxResource.Language;
        }

        private void VisibleRowEditorActiveFor(bool visible)
        {
            if (er_ActiveFor != null)
            {
                // Acts only on an actual change, so the Tab keystroke is sent once per toggle and
                // not on every ActiveAll edit.
                if (er_ActiveFor.Visible != visible)
                {
                    er_ActiveFor.Visible = visible;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// The branch list uses the same rule as the radio handler: enabled only when editable and
        /// limited to selected branches.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            dropDownButton1.Enabled = !readOnly;
            vGrid.OptionsBehavior.Editable = !readOnly;
            rg_BHLimit.Properties.ReadOnly = readOnly;
            pxSelectList1.Enabled = !readOnly && PxConvert.ToBoolean(rg_BHLimit.EditValue);
        }

        private void CreateEditor()
        {
            //Editor PxName
            EditorRow er = new EditorRow();
            er.Height = 30;
            vGrid.Rows.AddRange(new BaseRow[] { er });

            RepositoryItemTextEdit editTextName = new RepositoryItemTextEdit();

            er.Properties.Caption = pxRowType == PxPromo.PxRowTypes.Promotion ? PxResource.GetStringControls("PromotionName") : PxResource.GetStringControls("OfferName");
            er.Properties.FieldName = "PXName";
            er.Properties.RowEdit = editTextName;

            // Flags the row as modified as soon as the editor changes; the Unchanged guard matters
            // because DataRow.SetModified throws for rows in any other state, such as Added or
            // already Modified.
            editTextName.EditValueChanged += (sender, e) =>
                {
                    if (rowPromo.RowState == DataRowState.Unchanged)
                    {
                        rowPromo.SetModified();
                    }
                };

            if (pxRowType == PxPromo.PxRowTypes.Offer)
            {
                # region ActiveAll

                if (moduleType == ModuleTypes.POS || moduleType == ModuleTypes.MemberPoint || moduleType == ModuleTypes.FootPrint)
                {
                    EditorRow er2 = new EditorRow();
                    er2.Height = 30;
                    DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox editActiveAll = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();

                    vGrid.Rows.AddRange(new BaseRow[] { er2 });

                    er2.Properties.Caption = PxResource.GetStringControls(moduleType == ModuleTypes.MemberPoint ? "ForMember" : "ForCustomer");
                    er2.Properties.FieldName = "ActiveAll";
                    er2.Properties.RowEdit = editActiveAll;

                    editActiveAll.AppearanceDropDown.Font = new System.Drawing.Font(vGrid.Appearance.FocusedRecord.Font, FontStyle.Bold);

                    // True means all customers and false means specific ones; this is the value
                    // the ActiveAll handler and the RowPromo setter test.
                    editActiveAll.Items.AddRange(new ImageComboBoxItem[] { 
	                    new ImageComboBoxItem(PxResource.GetStringControls("All"), true), 
	                    new ImageComboBoxItem(PxResource.GetStringControls("Specific"), false) 
	                });

                    editActiveAll.EditValueChanged += (sender, e) =>
                        {
                            VisibleRowEditorActiveFor(!PxConvert.ToBoolean((sender as DevExpress.XtraEditors.TextEdit).EditValue));

                            if (rowPromo.RowState == DataRowState.Unchanged)
                            {
                                rowPromo.SetModified();
                            }
                        };

                    RepositoryItemCheckedComboBoxEdit editActiveFor = new RepositoryItemCheckedComboBoxEdit();
                    editActiveFor.AppearanceDropDown.Font = new System.Drawing.Font(vGrid.Appearance.FocusedRecord.Font, FontStyle.Regular);
                    er_ActiveFor.Height = 30;
                    er_ActiveFor.Properties.Caption = PxResource.GetStringControls(moduleType == ModuleTypes.MemberPoint ? "ForMember" : "ForCustomer") + PxResource.GetStringControls("Specific");
                    er_ActiveFor.Properties.FieldName = "ActiveFor";
                    er_ActiveFor.Properties.RowEdit = editActiveFor;
                    vGrid.Rows.AddRange(new BaseRow[] { er_ActiveFor });

                    // Value -1 stands for normal customers, placed before member card types, which
                    // use their table Id as value.
                    if (moduleType != ModuleTypes.MemberPoint)
                    {
                        editActiveFor.Items.Add(new CheckedListBoxItem(-1), PxResource.GetStringControls("NormalCustomer"));
                    }
                    DataTable dtMember = Elvotor.Base.Master.PxBaseMas.Customer.MemberCardTypes.Table;
                    foreach (DataRow row in dtMember.Rows)
                    {
                        editActiveFor.Items.Add(new CheckedListBoxItem(Elvotor.Util.PxConvert.ToInt32(row["Id"]), Elvotor.Util.PxConvert.ToString(row["Description"])));
                    }

                    editActiveFor.EditValueChanged += (sender, e) =>
                    {
                        if (rowPromo.RowState == DataRowState.Unchanged)
                        {
                            rowPromo.SetModified();
                        }
                    };

                    editActiveFor.SelectAllItemCaption = "(" + PxResource.GetStringControls("SelectAll") + ")";
                    editActiveFor.SelectAllItemVisible = true;
                    // One extra row leaves room for the select-all entry so the whole list shows
                    // without scrolling.
                    editActiveFor.DropDownRows = editActiveFor.Items.Count + 1;
                    editActiveFor.ShowButtons = false;
                    editActiveFor.ShowPopupCloseButton = false;
                    editActiveFor.PopupSizeable = false;
                }
                # endregion
            }
        }

        /// <summary>
        /// Bit 1 is Sunday and bits 2 through 64 are Monday through Saturday, but Sunday is
        /// appended last; for example 65 is 64 plus 1 and gives "Sat Sun ". The Thai branch emits
        /// Thai abbreviations in the same order, each followed by a space.
        /// </summary>
        private string GetFordayString(int forday)
        {
            string strResult = "";
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                if ((forday & 2) > 0)
                    strResult += "จ ";

                if ((forday & 4) > 0)
                    strResult += "อ ";

                if ((forday & 8) > 0)
                    strResult += "พ ";

                if ((forday & 16) > 0)
                    strResult += "พฤ ";

                if ((forday & 32) > 0)
                    strResult += "ศ ";

                if ((forday & 64) > 0)
                    strResult += "ส ";

                if ((forday & 1) > 0)
                    strResult += "อา ";
            }
            else
            {
                if ((forday & 2) > 0)
                    strResult += "Mon ";

                if ((forday & 4) > 0)
                    strResult += "Tue ";

                if ((forday & 8) > 0)
                    strResult += "Wed ";

                if ((forday & 16) > 0)
                    strResult += "Thu ";

                if ((forday & 32) > 0)
                    strResult += "Fri ";

                if ((forday & 64) > 0)
                    strResult += "Sat ";

                if ((forday & 1) > 0)
                    strResult += "Sun ";
            }
            return strResult;
        }

        private void SetScheduleText()
        {
            // With the parent schedule the label just shows the popup caption; otherwise it is
            // built from the row's own date, day and time columns.
            if (PxConvert.ToBoolean(rowPromo["UseParentSchedule"]))
            {
                labelSetSchedule.Text = buttonUseScheduleFromPromotion.Caption;
            }
            else
            {
                bool dateLimit = PxConvert.ToBoolean(rowPromo["DateLimit"]);
                DateTime s_date = PxConvert.ToDateTime(rowPromo["S_Date"]);
                DateTime e_date = PxConvert.ToDateTime(rowPromo["E_Date"]);
                int forDay = PxConvert.ToInt32(rowPromo["Forday"]);
                bool timeLimit = PxConvert.ToBoolean(rowPromo["TimeLimit"]);
                TimeSpan s_time = PxConvert.ToTimeSpan(rowPromo["S_Time"]);
                TimeSpan e_time = PxConvert.ToTimeSpan(rowPromo["E_Time"]);

                string strDate = string.Empty;
                string strTime = "  ";
                // 127 sets all seven day bits, so the day text is dropped; for example 62 gives
                // the ForDay caption followed by "Mon Tue Wed Thu Fri ".
                string strWeek = (forDay == 127) ? "" : PxResource.GetStringControls("ForDay") + " " + GetFordayString(forDay);
                // Time text appears only when TimeLimit is set and both times are present;
                // otherwise strTime stays two spaces, which Trim removes at the end of the label.
                if (timeLimit && rowPromo["S_Time"] != DBNull.Value && rowPromo["E_Time"] != DBNull.Value)
                {
                    // The hh\:mm format prints the TimeSpan's hours and minutes, so 9:05 shows as
                    // 09:05 and any whole days are not shown.
                    strTime = " ( เวลา " + s_time.ToString(@"hh\:mm") + " - " + e_time.ToString(@"hh\:mm") + " )  ";
                }

                if (dateLimit)
                {
                    strDate = PxDate.GetDateRangeText(s_date, e_date, PxResource.Language) + strTime + strWeek;
                }
                else
                {
                    strDate = (PxResource.Language == PxResource.Languages.Thai ? "ตลอดเวลา  " : "All Time  ") + strTime + strWeek;
                }

                labelSetSchedule.Text = strDate.Trim();
            }
        }

        private void OpenScheduleForm()
        {

        }

        void pxSelectList1_ListViewItemCountChanged(object sender, EventArgs e)
        {
            // Brings dtBH in line with the list in two passes: add rows for listed branches that
            // lack one, then remove this promotion's rows whose branch is no longer listed.
            PxSelectList list = sender as PxSelectList;
            int PX_Id = PxConvert.ToInt32(RowPromo["Id"]);
            foreach (var item in list.Items)
            {
                int id = item.Id;
                // Find matches dtBH's primary key, given here as promotion Id then branch Id, so
                // dtBH must define a two-column key.
                DataRow rowBH = dtBH.Rows.Find(new object[] { PX_Id, id });
                if (rowBH == null)
                {
                    DataRow r = dtBH.NewRow();
                    r["PX_Id"] = PX_Id;
                    r["BH_Id"] = id;
                    r["Id"] = id;
                    r["BHCode"] = item.Code;
                    // The list item holds only one name, so both language name columns receive the
                    // same text.
                    r["TBHName"] = item.Name;
                    r["EBHName"] = item.Name;
                    r["GX_Id"] = item.GroupId;
                    dtBH.Rows.Add(r);
                }
            }
            // Select returns an array separate from the row collection, so removing rows inside
            // the loop leaves the array intact.
            DataRow[] rows = dtBH.Select("PX_Id = " + PX_Id);
            int j = rows.Length - 1;
            for (int i = j; i >= 0; i--)
            {
                DataRow r = rows[i];
                int bhid = PxConvert.ToInt32(r["Id"]);
                if (list.Items.Find(bhid) == null)
                {
                    // Remove takes the row out of dtBH instead of marking it Deleted, so no
                    // Deleted entry for it stays in the table.
                    r.Table.Rows.Remove(r);
                }
            }
            if (rowPromo.RowState == DataRowState.Unchanged)
            {
                rowPromo.SetModified();
            }
        }

        void pxSelectList1_SelectButtonClick(object sender, EventArgs e)
        {
            // Each returned branch row is added to the list and gets a dtBH row unless one with
            // the same key already exists, which keeps Rows.Add from hitting a duplicate key.
            DataRow[] rows = PxBaseMas.Company.Branch.GetBranchs(true, pxSelectList1.GetIds());
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    pxSelectList1.Items.Add(new PxSelectList.SelectListItem(
                    PxConvert.ToInt32(row["Id"]), PxConvert.ToString(row["BHCode"]),
                    PxConvert.ToString(row[PxResource.Prefix + "BHName"]), PxConvert.ToInt32(row["GX_Id"])));
                    int id = PxConvert.ToInt32(RowPromo["Id"]);
                    int bhId = PxConvert.ToInt32(row["Id"]);
                    DataRow rowBH = dtBH.Rows.Find(new object[] { id, bhId });
                    if (rowBH == null)
                    {
                        DataRow r = dtBH.NewRow();
                        r["PX_Id"] = id;
                        r["BH_Id"] = bhId;
                        r["Id"] = bhId;
                        r["BHCode"] = row["BHCode"];
                        r["TBHName"] = row["TBHName"];
                        r["EBHName"] = row["EBHName"];
                        r["GX_Id"] = row["GX_Id"];
                        dtBH.Rows.Add(r);
                    }
                }
            }
        }

        private void SetBranch()
        {
            // The radio is set first so its handler enables or disables the list before the list
            // is refilled.
            bool limit = PxConvert.ToBoolean(RowPromo["BHLimit"]);
            rg_BHLimit.EditValue = limit;
            // The list is cleared every time, and refilled from dtBH only when the promotion is
            // limited to selected branches; with no limit it stays empty while dtBH keeps its
            // rows.
            pxSelectList1.Items.Clear();
            if (limit)
            {
                DataRow[] values = dtBH.Select("PX_Id = " + PxConvert.ToInt32(RowPromo["Id"]));
                foreach (DataRow row in values)
                {
                    pxSelectList1.Items.Add(new PxSelectList.SelectListItem(
                    PxConvert.ToInt32(row["Id"]), PxConvert.ToString(row["BHCode"]),
                    PxConvert.ToString(row[PxResource.Prefix + "BHName"]), PxConvert.ToInt32(row["GX_Id"])));
                }
            }
        }
    }
}
