/*
 * A DevExpress popup-container editor item for picking a date range. Its popup holds a PxCalendar
 * docked on the left and, beside it, a column of clickable labels that fill in common ranges.
 * StartDate, EndDate and SingleDate read and write that calendar, and the date setters call
 * BeginUpdate/EndUpdate so bound editors refresh. Both the displayed text and the result value
 * come from the calendar's SelectedDateRangeText. A second editor button clears the range. The
 * static constructor registers the editor under CustomDateEditName before any instance is used.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Elvotor.Resource;

namespace Elvotor.Controls
{
    [UserRepositoryItem("RegisterCustomDateEdit")]
    public class RepositoryItemPxDateRangeEdit : RepositoryItemPopupContainerEdit
    {
        public enum Languages
        {
            Thai,
            English
        }

        public const string CustomDateEditName = "PxDateRangeEdit";

        /// <summary>
        /// Runs once, before the type is first used, so the registration exists before any editor
        /// asks for "PxDateRangeEdit".
        /// </summary>
        static RepositoryItemPxDateRangeEdit() {
            RegisterCustomDateEdit();
        }

        bool useDefaultMode;
        private bool showDeleteButton;
        /// <summary>
        /// Each repository item owns one calendar. All date properties delegate to it, and
        /// BuildControl places it inside the popup.
        /// </summary>
        PxCalendar calendar = new PxCalendar();

        /// <summary>
        /// BuildControl runs before the event subscriptions. From then on, the text shown and the
        /// value returned both come from the calendar text rather than from the edit value.
        /// </summary>
        public RepositoryItemPxDateRangeEdit() {
            useDefaultMode = true;
            ShowPopupShadow = true;          
            BuildControl();

            // subscribe event handles
            this.QueryResultValue += RepositoryItemPxDateRangeEdit_QueryResultValue;
            this.QueryDisplayText += RepositoryItemPxDateRangeEdit_QueryDisplayText;
        }

        public override string EditorTypeName { get { return CustomDateEditName; } }

        /// <summary>
        /// Pairs the editor name with the PxDateRangeEdit control, this repository item, the
        /// popup-container view info and a button-edit painter.
        /// </summary>
        public static void RegisterCustomDateEdit() {
            EditorRegistrationInfo.Default.Editors.
                Add(new EditorClassInfo(CustomDateEditName,
                typeof(PxDateRangeEdit), typeof(RepositoryItemPxDateRangeEdit),
                typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public bool UseDefaultMode {
            get { return useDefaultMode; }
            set {
                if (useDefaultMode == value) return;
                useDefaultMode = value;
            }
        }

        /// <summary>
        /// Beyond the base properties, only UseDefaultMode is copied. When the source is another
        /// repository item type, only the base copy happens. EndUpdate in finally still runs on
        /// that early return.
        /// </summary>
        public override void Assign(RepositoryItem item) {
            BeginUpdate();
            try {
                base.Assign(item);
                RepositoryItemPxDateRangeEdit source = item as RepositoryItemPxDateRangeEdit;
                if (source == null) return;
                useDefaultMode = source.UseDefaultMode;
            }
            finally {
                EndUpdate();
            }
        }

        public new PxCalendar Calendar { get { return calendar; } set { calendar = value; } }

        public DateTime StartDate {
            get { return calendar.StartDate; }
            set { SetStartDate(value); }
        }

        public DateTime EndDate {
            get { return calendar.EndDate; }
            set { SetEndDate(value); }
        }

        public new bool SingleDate {
            get { return calendar.SingleDate; }
            set { SetSingleDate(value); }
        }

        /// <summary>
        /// Emptiness depends on StartDate alone: it is empty when StartDate equals
        /// DateTime.MinValue, which is the value ClearDate writes.
        /// </summary>
        public bool IsEmpty {
            get { return StartDate == DateTime.MinValue; }
        }

        public bool ShowDeleteButton {
            get { return showDeleteButton; }
            set { SetShowDeleteButton(value); }
        }

        /// <summary>
        /// Index 1 is the delete button that BuildControl appends after the single default button.
        /// </summary>
        private void SetShowDeleteButton(bool value) {
            showDeleteButton = value;
            Buttons[1].Visible = value;
        }

        /// <summary>
        /// The BeginUpdate/EndUpdate pair raises a change notification after both dates and the
        /// text are reset. SendKeys then sends a Tab to whichever window is active, so focus moves
        /// off the editor.
        /// </summary>
        public void ClearDate() {
            StartDate = DateTime.MinValue;
            EndDate = DateTime.MinValue;
            calendar.SelectedDateRangeText = string.Empty;
            BeginUpdate();
            EndUpdate();
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// When the value is unchanged, it returns early and no refresh is raised.
        /// </summary>
        void SetStartDate(DateTime value) {
            if (calendar.StartDate == value) return;
            calendar.StartDate = value;
            BeginUpdate();
            EndUpdate();
        }

        void SetEndDate(DateTime value) {
            if (calendar.EndDate == value) return;
            calendar.EndDate = value;
            BeginUpdate();
            EndUpdate();
        }

        /// <summary>
        /// PopupControl must already exist; the constructor sets it. Range mode adds 200 pixels to
        /// make room for the preset label column, while single-date mode shrinks the popup to the
        /// calendar's width.
        /// </summary>
        void SetSingleDate(bool value) {
            if (calendar.SingleDate == value) return;
            calendar.SingleDate = value;
            if (value) PopupControl.Width = calendar.Width;
            else PopupControl.Width = calendar.Width + 200;
        }

        protected override void OnLoaded() {
            base.OnLoaded();
        }

        private void BuildControl() {
            // The delete button and its handler are added only when exactly the default button
            // exists, so index 1 refers to that delete button.
            if (Buttons.Count == 1)
            {
                // add delete button
                this.Buttons.Add(new EditorButton(ButtonPredefines.Delete, String.Empty));

                // handle delete button click
                this.ButtonClick += delegate(object sender, ButtonPressedEventArgs e)
                {
                    if (e.Button.Index == 1)
                    {
                        this.ClearDate();
                    }
                };
            }

            calendar.Dock = DockStyle.Left;
            // The cast between the two enums depends on PxResource.Language using the same numeric
            // values as PxCalendar.Languages.
            calendar.Language = (PxCalendar.Languages)PxResource.Language;

            PopupContainerControl popup = new PopupContainerControl();
            popup.Height = calendar.Height;
            popup.Width = calendar.Width + 200;
            popup.Controls.Add(calendar);
            PopupControl = popup;
            PopupSizeable = false;
            ShowPopupCloseButton = false;

            // The labels sit 20 pixels right of the calendar. Y is raised by 19 before each label
            // is placed, so the first label is at y = 19 and the eleventh at y = 209.
            Point location = new Point(calendar.Width + 20, 0);
            var height = 19;

            // For a language that is neither of these two, no preset labels are created.
            if (calendar.Language == PxCalendar.Languages.Thai)
            {
                location.Y += height;
                // The Thai labels use the same Tag values 1–11 as the English branch, so
                // OptionItem_Click handles both the same way.
                CreateAutoDateItems("เมื่อวานนี้", 1, location);
                location.Y += height;
                CreateAutoDateItems("สัปดาห์นี้ (อาทิตย์ - วันนี้)", 2, location);
                location.Y += height;
                CreateAutoDateItems("สัปดาห์นี้ (จันทร์ - วันนี้)", 3, location);
                location.Y += height;
                CreateAutoDateItems("7 วันหลังสุด", 4, location);
                location.Y += height;
                CreateAutoDateItems("สัปดาห์ที่แล้ว (อาทิตย์ - เสาร์)", 5, location);
                location.Y += height;
                CreateAutoDateItems("สัปดาห์ที่แล้ว (จันทร์ - อาทิตย์)", 6, location);
                location.Y += height;
                CreateAutoDateItems("สัปดาห์ทำการที่แล้ว (จันทร์ - ศุกร์)", 7, location);
                location.Y += height;
                CreateAutoDateItems("14 วันล่าสุด", 8, location);
                location.Y += height;
                CreateAutoDateItems("เดือนนี้", 9, location);
                location.Y += height;
                CreateAutoDateItems("30 วันล่าสุด", 10, location);
                location.Y += height;
                CreateAutoDateItems("เดือนที่แล้ว", 11, location);
            }
            else if (calendar.Language == PxCalendar.Languages.English)
            {
                location.Y += height;
                CreateAutoDateItems("Yesterday", 1, location);
                location.Y += height;
                CreateAutoDateItems("This week (Sun - Today)", 2, location);
                location.Y += height;
                CreateAutoDateItems("This week (Mon - Today)", 3, location);
                location.Y += height;
                CreateAutoDateItems("Last 7 days", 4, location);
                location.Y += height;
                CreateAutoDateItems("Last week (Sun - Sat)", 5, location);
                location.Y += height;
                CreateAutoDateItems("Last week (Mon - Sun)", 6, location);
                location.Y += height;
                CreateAutoDateItems("Last business week (Mon - Fri)", 7, location);
                location.Y += height;
                CreateAutoDateItems("Last 14 days", 8, location);
                location.Y += height;
                CreateAutoDateItems("This month", 9, location);
                location.Y += height;
                CreateAutoDateItems("Last 30 days", 10, location);
                location.Y += height;
                CreateAutoDateItems("Last month", 11, location);
            }
        }

        /// <summary>
        /// The value must be a boxed int, because OptionItem_Click unboxes the Tag with (int).
        /// AutoSize grows the label horizontally to fit its text.
        /// </summary>
        private void CreateAutoDateItems(string text, object value, Point location)
        {
            LabelControl label = new LabelControl();
            label.Text = text;
            label.Tag = value;
            label.Width = 180;
            label.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            label.Cursor = Cursors.Hand;
            label.Click += new EventHandler(OptionItem_Click);
            label.MouseHover += new EventHandler(OptionItem_MouseHover);
            label.MouseLeave += new EventHandler(OptionItem_MouseLeave);
            PopupControl.Controls.Add(label);
            label.Location = location;
        }

        void OptionItem_Click(object sender, EventArgs e)
        {
            var option = (int)(sender as LabelControl).Tag;
            // DateTime.Today is midnight, so every range below is made of whole dates.
            var now = DateTime.Today;
            
            if (option == 1)
            {
                this.StartDate = now.AddDays(-1);
                this.EndDate = this.StartDate;
            }
            else if (option == 2)
            {
                var startDate = now;

                // Walks back to the most recent Sunday. When today is Sunday, the loop does not
                // run and the range is just today.
                while (startDate.DayOfWeek != DayOfWeek.Sunday)
                    startDate = startDate.AddDays(-1);

                this.StartDate = startDate;
                this.EndDate = now;
            }
            else if (option == 3)
            {
                var startDate = now;

                while (startDate.DayOfWeek != DayOfWeek.Monday)
                    startDate = startDate.AddDays(-1);

                this.StartDate = startDate;
                this.EndDate = now;
            }
            else if (option == 4)
            {
                // Excludes today. For example, on the 15th this gives the 8th through the 14th.
                this.StartDate = now.AddDays(-7);
                this.EndDate = now.AddDays(-1);
            }
            else if (option == 5)
            {
                // Starts a week back and walks to that week's Sunday; the end is that Sunday plus
                // 6 days, a Saturday. For example, on a Wednesday: seven days back is a Wednesday,
                // three days further back is a Sunday, and the end is the Saturday after it.
                var startDate = now.AddDays(-7);

                while (startDate.DayOfWeek != DayOfWeek.Sunday)
                    startDate = startDate.AddDays(-1);

                this.StartDate = startDate;
                this.EndDate = startDate.AddDays(6);
            }
            else if (option == 6)
            {
                // Same walk as above, but to a Monday, ending on the following Sunday. When today
                // is Sunday, seven days back is a Sunday, so the walk goes back six more days: the
                // range runs from 13 days ago to 7 days ago.
                var startDate = now.AddDays(-7);

                while (startDate.DayOfWeek != DayOfWeek.Monday)
                    startDate = startDate.AddDays(-1);
                
                this.StartDate = startDate;
                this.EndDate = startDate.AddDays(6);
            }
            else if (option == 7)
            {
                var startDate = now.AddDays(-7);

                while (startDate.DayOfWeek != DayOfWeek.Monday)
                    startDate = startDate.AddDays(-1);

                this.StartDate = startDate;
                // Monday plus 4 days is the Friday of that same week.
                this.EndDate = startDate.AddDays(4);
            }
            else if (option == 8)
            {
                this.StartDate = now.AddDays(-14);
                this.EndDate = now.AddDays(-1);
            }
            else if (option == 9)
            {
                // Covers the whole current month, including days after today. The end is the first
                // of the next month minus one day; for February in a leap year that gives the
                // 29th.
                this.StartDate = new DateTime(now.Year, now.Month, 1);
                this.EndDate = this.StartDate.AddMonths(1).AddDays(-1);
            }
            else if (option == 10)
            {
                this.StartDate = now.AddDays(-30);
                this.EndDate = now.AddDays(-1);
            }
            else if (option == 11)
            {
                // Only the year and month of the shifted date are used. For example, on March 31,
                // AddMonths(-1) gives the last day of February, and the range becomes that
                // February's 1st through its last day.
                var lastMonth = now.AddMonths(-1);
                this.StartDate = new DateTime(lastMonth.Year, lastMonth.Month, 1);
                this.EndDate = this.StartDate.AddMonths(1).AddDays(-1);
            }
        }

        void OptionItem_MouseHover(object sender, EventArgs e)
        {
            LabelControl label = sender as LabelControl;
            label.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            // Hovering builds a new bold Font from the label's current font. MouseLeave builds a
            // regular one the same way.
            label.Appearance.Font = new System.Drawing.Font(label.Appearance.Font,
                System.Drawing.FontStyle.Bold);
        }

        void OptionItem_MouseLeave(object sender, EventArgs e)
        {
            LabelControl label = sender as LabelControl;
            label.Appearance.ForeColor = System.Drawing.Color.Black;
            label.Appearance.Font = new System.Drawing.Font(label.Appearance.Font,
                System.Drawing.FontStyle.Regular);
        }

        void RepositoryItemPxDateRangeEdit_QueryResultValue(object sender, QueryResultValueEventArgs e) {
            // The editor's value is the range text itself, not a DateTime.
            e.Value = calendar.SelectedDateRangeText;
        }

        void RepositoryItemPxDateRangeEdit_QueryDisplayText(object sender, QueryDisplayTextEventArgs e) {
            e.DisplayText = calendar.SelectedDateRangeText;
        }

        /// <summary>
        /// Does the same as the anonymous handler in BuildControl: clicking button index 1 clears
        /// the range.
        /// </summary>
        private void repo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                this.ClearDate();
            }
        }
    }
}
