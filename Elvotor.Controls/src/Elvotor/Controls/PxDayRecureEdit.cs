/*
 * A popup editor that holds four recurrence values (days, dates, weeks and time) as untyped
 * objects, each DBNull when unset. Opening the popup pushes the four values into the popup form.
 * Closing it with an accepted value reads them back, and QueryDisplayText then builds the editor's
 * text from whichever values are set. The labels and day names are in Thai or English, chosen by
 * PxResource.Language each time the text is built.
 */
namespace Elvotor.Controls
{
    public class PxDayRecureEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        /// <summary>
        /// Created once per editor; its PopupControl becomes the dropdown content, and the popup
        /// form is where the four values are edited.
        /// </summary>
        private PxDayRecureEditPopup popupForm = new PxDayRecureEditPopup();
        private DevExpress.XtraEditors.PopupContainerControl popupControl;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// DBNull marks an unset value; the display code treats null the same way.
        /// </summary>
        private object dayValue = System.DBNull.Value;
        private object dateValue = System.DBNull.Value;
        private object weekValue = System.DBNull.Value;
        private object timeValue = System.DBNull.Value;
        [System.ComponentModel.Bindable(true)]
        public object DayValue { get { return this.dayValue; } set { this.SetDayValue(value); } }
        [System.ComponentModel.Bindable(true)]
        public object DateValue { get { return this.dateValue; } set { this.SetDateValue(value); } }
        [System.ComponentModel.Bindable(true)]
        public object WeekValue { get { return this.weekValue; } set { this.SetWeekValue(value); } }
        [System.ComponentModel.Bindable(true)]
        public object TimeValue { get { return this.timeValue; } set { this.SetTimeValue(value); } }
        /// <summary>
        /// Each setter assigns only when the reference differs and raises no change notification.
        /// </summary>
        private void SetDayValue(object value) { if (this.dayValue != value) { this.dayValue = value; } }
        private void SetDateValue(object value) { if (this.dateValue != value) { this.dateValue = value; } }
        private void SetWeekValue(object value) { if (this.weekValue != value) { this.weekValue = value; } }
        private void SetTimeValue(object value) { if (this.timeValue != value) { this.timeValue = value; } }

        public PxDayRecureEdit()
        {
            this.InitializeComponent();
            
            this.popupControl = this.popupForm.PopupControl;
            // Without a close button, the popup closes when it loses focus, as set on the next
            // lines.
            this.Properties.PopupControl = this.popupControl;
            this.popupControl.PopupContainerProperties.ShowPopupCloseButton = false;
            this.popupControl.PopupContainerProperties.PopupSizeable = false;
            this.popupControl.PopupContainerProperties.CloseOnLostFocus = true;

            this.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(PxDayRecureEdit_QueryDisplayText);
            this.Popup += new System.EventHandler(PxDayRecureEdit_Popup);
            this.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(PxDayRecureEdit_CloseUp);
        }


        private void PxDayRecureEdit_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            string str = string.Empty;

            // Days come first and are turned into names. A dayValue of "1,3" gives "Days: Mon Wed
            // " with a trailing space, so the "/ " added before the dates still reads "Wed /
            // Dates: ".
            if (this.dayValue != System.DBNull.Value && this.dayValue != null) str = str + this.GetDayTitle() + this.GetDayText(this.dayValue.ToString());
            if (this.dateValue != System.DBNull.Value && this.dateValue != null) { if (str != string.Empty) str = str + "/ "; str = str + this.GetDateTitle() + this.dateValue.ToString(); }
            // Weeks and time are shown through ToString as stored, each preceded by " / " when
            // earlier text exists.
            if (this.weekValue != System.DBNull.Value && this.weekValue != null) { if (str != string.Empty) str = str + " / "; str = str + this.GetWeekTitle() + this.weekValue.ToString(); }
            if (this.timeValue != System.DBNull.Value && this.timeValue != null) { if (str != string.Empty) str = str + " / "; str = str + this.GetTimeTitle() + this.timeValue.ToString(); }
            e.DisplayText = str;
            // Repaints the editor so the newly built text is shown.
            this.Invalidate();
        }

        private void PxDayRecureEdit_Popup(object sender, System.EventArgs e)
        {
            // Loads the current field values into the popup each time it opens, so edits start
            // from what the editor holds.
            this.popupForm.SetValue(this.dayValue, this.dateValue, this.weekValue, this.timeValue);
        }

        private void PxDayRecureEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.AcceptValue) 
            {
                // The out arguments write straight into the fields. The property assignments that
                // follow then find equal references, so their setters assign nothing more.
                this.popupForm.GetValue(out this.dayValue, out this.dateValue, out this.weekValue, out this.timeValue);

                this.DayValue = this.dayValue;
                this.DateValue = this.dateValue;
                this.WeekValue = this.weekValue;
                this.TimeValue = this.timeValue;
            }
        }

        /// <summary>
        /// Returns the Thai or the English label, depending on the language currently set.
        /// </summary>
        private string GetDayTitle()
        {
            if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                return "เฉพาะวัน: ";
            else
                return "Days: "; 
        }

        private string GetDateTitle()
        {
            if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                return "เฉพาะวันที่: ";
            else
                return "Dates: "; 
        }

        private string GetWeekTitle()
        {
            if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                return "เฉพาะสัปดาห์ที่: ";
            else
                return "Weeks: "; 
        }

        private string GetTimeTitle()
        {
            if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                return "เวลาทำการ: ";
            else
                return "Time: "; 
        }

        private string GetDayText(string str)
        {
            string text = string.Empty;
            // Expects a comma-separated list of day numbers, such as "1,3,5", with spaces around
            // entries allowed.
            string[] days = str.Split(',');
            string[] daysTH = { "", "จ. ", "อ. ", "พ. ", "พฤ. ", "ศ. ", "ส. ", "อา. " };
            string[] daysEN = { "", "Mon ", "Tue ", "Wed ", "Thu ", "Fri ", "Sat ", "Sun " };

            // Each trimmed entry is parsed and used as an index into the name arrays. Index 0 is
            // empty and 1 to 7 run from Monday to Sunday. An entry that is not a number, including
            // an empty input, makes Convert.ToInt32 throw, and an entry outside 0–7 throws an
            // index error.
            for (int i = 0;  i < days.Length; i++)
            {
                if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                    text = text + daysTH[System.Convert.ToInt32(days[i].Trim())];
                else
                    text = text + daysEN[System.Convert.ToInt32(days[i].Trim())];
            }
            return text;
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base editor
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PxDayRecureEdit
            // 
            this.ResumeLayout(false);

        }
    }
}
