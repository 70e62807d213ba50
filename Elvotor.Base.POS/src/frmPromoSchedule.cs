/*
 * Edits a promotion schedule held in a caller-supplied DataRow: a date range, a daily time window
 * and a set of weekdays. The constructor copies the row's values into the controls, and Apply
 * copies the control values back into the same row. The OK button checks the time window before
 * calling Apply and closing with DialogResult.OK. When running as the front application, every
 * schedule input is locked so the schedule can only be viewed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Elvotor.Base.POS {
    public partial class frmPromoSchedule : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Runs on Load and replaces the designer's captions with text from the resource layer in
        /// the current language, including both radio-group item descriptions, which are indexed 0
        /// and 1 as created in the designer.
        /// </summary>
        public void GetAppearanceLanguage() {
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this);

            ce_Monday.Text = Elvotor.Resource.PxResource.GetStringControls("Monday");
            ce_Tuesday.Text = Elvotor.Resource.PxResource.GetStringControls("Tuesday");
            ce_Wednesday.Text = Elvotor.Resource.PxResource.SetText_TH_EN("พุธ", "Wed..");
            ce_Thursday.Text = Elvotor.Resource.PxResource.GetStringControls("Thursday");
            ce_Friday.Text = Elvotor.Resource.PxResource.GetStringControls("Friday");
            ce_Saturday.Text = Elvotor.Resource.PxResource.GetStringControls("Saturday");
            ce_Sunday.Text = Elvotor.Resource.PxResource.GetStringControls("Sunday");
            rg_DateLimit.Properties.Items[0].Description = Elvotor.Resource.PxResource.GetStringControls("PeriodDateSetting");
            rg_DateLimit.Properties.Items[1].Description = Elvotor.Resource.PxResource.GetStringControls("AllTimes");

            rg_TimeLimit.Properties.Items[0].Description = Elvotor.Resource.PxResource.GetStringControls("PeriodTimeSetting");
            rg_TimeLimit.Properties.Items[1].Description = Elvotor.Resource.PxResource.GetStringControls("AllTimes");
            pxCalendar1.Language = (Elvotor.Controls.PxCalendar.Languages)Elvotor.Resource.PxResource.Language;
        }

        /// <summary>
        /// The form edits this row in place, so Apply's writes are visible to the caller after the
        /// dialog closes.
        /// </summary>
        private System.Data.DataRow row = null;

        /// <summary>
        /// Initialise a new class instance.
        /// </summary>
        /// <param name="row">The row.</param>
        public frmPromoSchedule(System.Data.DataRow row) {
            // Initialize reads into controls, so it must run after InitializeComponent has created
            // them.
            InitializeComponent();
            this.row = row;
            Initialize();
            Load += new System.EventHandler(frmPromoSchedule_Load);
        }

        void frmPromoSchedule_Load(object sender, System.EventArgs e) {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Initialise Application setting.
        /// </summary>
        private void Initialize() {
           

            // date limit
            if (Elvotor.Util.PxConvert.ToBoolean(row["DateLimit"]).Equals(true)) {
                // Without a date limit the stored dates are ignored and the calendar simply shows
                // today.
                pxCalendar1.StartDate = Elvotor.Util.PxConvert.ToDateTime(row["S_Date"]);
                pxCalendar1.EndDate = Elvotor.Util.PxConvert.ToDateTime(row["E_Date"]);
            } else {
                pxCalendar1.StartDate = System.DateTime.Today;
                pxCalendar1.EndDate = System.DateTime.Today;
            }

            // Setting these values goes through the EditValueChanged handlers, which enable or
            // disable the calendar and the time panel to match the row.
            rg_DateLimit.EditValue = row["DateLimit"];
            rg_TimeLimit.EditValue = row["TimeLimit"];

            te_S_Time.EditValue = row["S_Time"];
            te_E_Time.EditValue = row["E_Time"];

            // Forday is a weekday bitmask matching the checkbox Tags: Sunday 0x01, Monday 0x02,
            // and so on up to Saturday 0x40; for example 0x22 means Monday and Friday.
            byte Days = Elvotor.Util.PxConvert.ToByte(row["Forday"]);
            ce_Monday.Checked = (Days & 0x02) > 0;
            ce_Tuesday.Checked = (Days & 0x04) > 0;
            ce_Wednesday.Checked = (Days & 0x08) > 0;
            ce_Thursday.Checked = (Days & 0x10) > 0;
            ce_Friday.Checked = (Days & 0x20) > 0;
            ce_Saturday.Checked = (Days & 0x40) > 0;
            ce_Sunday.Checked = (Days & 0x01) > 0;

            if (Elvotor.Util.PxShare.IsFrontApplication){
                SetReadOnly();
            }
        }

        /// <summary>
        /// Sets the read only.
        /// </summary>
        private void SetReadOnly() {
            // Only the CheckEdits inside panelDays are locked; other controls are handled one by
            // one below.
            foreach (Control control in panelDays.Controls){
                if (control is DevExpress.XtraEditors.CheckEdit)
                    (control as DevExpress.XtraEditors.CheckEdit).Properties.ReadOnly = true;
            }
            rg_DateLimit.Properties.ReadOnly = true;
            pxCalendar1.Enabled = false;

            rg_TimeLimit.Properties.ReadOnly = true;
            te_S_Time.Properties.ReadOnly = true;
            te_E_Time.Properties.ReadOnly = true;
            
        }

        // get edit value
        private byte GetFordayEditValue() {
            // Inverse of the decoding in Initialize; each day adds its own bit once, so the total
            // is at most 0x7F and fits in a byte.
            byte Value = 0;

            if (ce_Monday.Checked) { Value += 0x02; }
            if (ce_Tuesday.Checked) { Value += 0x04; }
            if (ce_Wednesday.Checked) { Value += 0x08; }
            if (ce_Thursday.Checked) { Value += 0x10; }
            if (ce_Friday.Checked) { Value += 0x20; }
            if (ce_Saturday.Checked) { Value += 0x40; }
            if (ce_Sunday.Checked) { Value += 0x01; }

            return Value;
        }

        private void rg_DateLimit_EditValueChanged(object sender, System.EventArgs e) {
            // Item 0 carries true, so choosing a date range enables the calendar and choosing the
            // other item disables it.
            pxCalendar1.Enabled = Convert.ToBoolean((sender as DevExpress.XtraEditors.RadioGroup).EditValue);
        }

        private void rg_TimeLimit_EditValueChanged(object sender, System.EventArgs e) {
            p_TimeSetting.Enabled = Convert.ToBoolean((sender as DevExpress.XtraEditors.RadioGroup).EditValue);
        }

        public void Apply() {
            // When a limit is off, the row still gets concrete values: today's date for both
            // dates, and a whole-day window from 00:00 to 23:59 for the times.
            row["DateLimit"] = rg_DateLimit.EditValue;
            if (Elvotor.Util.PxConvert.ToBoolean(row["DateLimit"]).Equals(true)) {
                row["S_Date"] = pxCalendar1.StartDate;
                row["E_Date"] = pxCalendar1.EndDate;
            } else {
                row["S_Date"] = System.DateTime.Today;
                row["E_Date"] = System.DateTime.Today;
            }

            row["TimeLimit"] = rg_TimeLimit.EditValue;
            if (Elvotor.Util.PxConvert.ToBoolean(row["TimeLimit"]).Equals(true)) {
                row["S_Time"] = Elvotor.Util.PxConvert.ToTimeSpan(te_S_Time.Time.TimeOfDay);
                row["E_Time"] = Elvotor.Util.PxConvert.ToTimeSpan(te_E_Time.Time.TimeOfDay);
            } else {
                row["S_Time"] = new TimeSpan(0, 0, 0);
                row["E_Time"] = new TimeSpan(23, 59, 0);
            }

            row["Forday"] = GetFordayEditValue();

            
        }

        private void sbOK_Click(object sender, System.EventArgs e) {
            // An end before the start, such as 18:00 to 09:00, shows an error on the end editor
            // and keeps the dialog open without changing the row.
            if (te_E_Time.Time < te_S_Time.Time) {
                te_E_Time.ErrorText = "Invalid value";
                return;
            } else 
                te_E_Time.ErrorText = string.Empty;
            Apply();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void sbCancel_Click(object sender, System.EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
