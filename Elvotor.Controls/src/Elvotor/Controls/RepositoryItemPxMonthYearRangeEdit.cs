/*
 * Registers and configures a DevExpress popup-container editor named PxMonthYearRangeEdit, whose
 * popup holds a PxMonthYear calendar and a column of preset labels. The static constructor adds
 * the editor to EditorRegistrationInfo when the type is first used, and each instance constructor
 * builds the popup around its own calendar. Clicking a preset label computes a start and end month
 * and passes them to the calendar through SetMonthYearRange. The start and end properties read and
 * write the calendar directly. The editor's value and display text are both taken from the
 * calendar's SelectedMonthYearRangeText, so the editor holds a string.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using Elvotor.Resource;

namespace Elvotor.Controls
{
    [UserRepositoryItem("RegisterCustomMonthYearEdit")]
    public class RepositoryItemPxMonthYearRangeEdit : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Extra popup width kept to the right of the calendar for the preset labels, which start
        /// 20 pixels past its edge; SetSingleMonthYear drops this padding when only one month is
        /// picked.
        /// </summary>
        private const int MonthCalendarPadding = 100;

        static RepositoryItemPxMonthYearRangeEdit()
        {
            RegisterCustomMonthYearEdit();
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so BuildControl finds a
        /// calendar; Assign may later replace it with another instance.
        /// </summary>
        private PxMonthYear monthYearCalendar = new PxMonthYear();

        public RepositoryItemPxMonthYearRangeEdit()
        {
            this.useDefaultMode = true;

            this.ShowPopupShadow = true;
            this.BuildControl();

            // Both handlers read the calendar, so the stored value and the shown text are the same
            // range string.
            this.QueryResultValue += new QueryResultValueEventHandler(RepositoryItemPxMonthYearRangeEdit_QueryResultValue);
            this.QueryDisplayText += new QueryDisplayTextEventHandler(RepositoryItemPxMonthYearRangeEdit_QueryDisplayText);
        }
         
        public const string CustomMonthYearEditName = "PxMonthYearRangeEdit"; 
        public override string EditorTypeName { get { return CustomMonthYearEditName; } }
        
         
        /// <summary>
        /// Called from the static constructor; it pairs the editor name with the editor, repository
        /// item, view info and painter types.
        /// </summary>
        public static void RegisterCustomMonthYearEdit()
        {
            Image img = null;

            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomMonthYearEditName
                , typeof(PxMonthYearRangeEdit), typeof(RepositoryItemPxMonthYearRangeEdit)
                , typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true, img));
        }
         
        private bool useDefaultMode;
        /// <summary>
        /// The setter only stores the flag; Assign is its one other use in this class.
        /// </summary>
        public bool UseDefaultMode
        {
            get { return this.useDefaultMode; }
            set
            {
                if (this.useDefaultMode != value)
                {
                    this.useDefaultMode = value;
                }
            }
        }
        
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPxMonthYearRangeEdit source = item as RepositoryItemPxMonthYearRangeEdit;
                if (source == null) return;
                this.useDefaultMode = source.UseDefaultMode;
                // The calendar reference is shared with the source, so after Assign the range
                // properties and query handlers of both items read and change the same
                // PxMonthYear.
                this.monthYearCalendar = source.MonthYearCalendar;
            }
            finally
            {
                this.EndUpdate();
            }
        } 

        public PxMonthYear MonthYearCalendar
        {
            get { return monthYearCalendar; }
            set { monthYearCalendar = value; }
        }

        /// <summary>
        /// The four range properties hold no state of their own; they forward to whichever calendar
        /// the item currently refers to.
        /// </summary>
        public int StartYear 
        { 
            get { return monthYearCalendar.StartYear; }
            set { monthYearCalendar.StartYear = value; }
        }
        public int StartMonth
        {
            get { return monthYearCalendar.StartMonth; }
            set { monthYearCalendar.StartMonth = value; }
        }
        public int EndYear
        {
            get { return monthYearCalendar.EndYear; }
            set { monthYearCalendar.EndYear = value; }
        }
        public int EndMonth
        {
            get { return monthYearCalendar.EndMonth; }
            set { monthYearCalendar.EndMonth = value; }
        }


        public bool SingleMonthYear
        {
            get { return this.monthYearCalendar.SingleMonthYear; }
            set { this.SetSingleMonthYear(value); }
        }
        
        private void SetSingleMonthYear(bool value)
        { 
            // The width is touched only when the mode really changes: a single month needs just
            // the calendar's width, while a range adds MonthCalendarPadding for the preset labels.
            if (this.monthYearCalendar.SingleMonthYear != value)
            {
                this.monthYearCalendar.SingleMonthYear = value;
                if (value)
                {
                    this.PopupControl.Width = this.monthYearCalendar.Width;
                }
                else
                {
                    this.PopupControl.Width = this.monthYearCalendar.Width + MonthCalendarPadding;
                }
            } 
        }

        /// <summary>
        /// StartDate is the first day of StartMonth and EndDate the last day of EndMonth, found
        /// with DaysInMonth, so an EndMonth of 2 in a leap year ends on the 29th; a month outside 1
        /// to 12 makes the DateTime constructor throw.
        /// </summary>
        public DateTime StartDate { get { return new DateTime(this.StartYear, this.StartMonth, 1); } }
        public DateTime EndDate { get { return new DateTime(this.EndYear, this.EndMonth, DateTime.DaysInMonth(EndYear, EndMonth)); } }

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        #region Private Methods
        private void BuildControl()
        {
            // Guards against a null calendar so the popup is always built around an instance.
            if (monthYearCalendar == null) monthYearCalendar = new PxMonthYear();

            this.monthYearCalendar.Dock = System.Windows.Forms.DockStyle.Left;
            // The resource language is cast by number, so both enums must keep the same numeric
            // values.
            this.monthYearCalendar.Language = (PxMonthYear.Languages)PxResource.Language;

            PopupContainerControl container = new PopupContainerControl();
            // The container starts wide enough for the calendar plus padding, which matches range
            // mode.
            container.Height = this.monthYearCalendar.Height;
            container.Width = this.monthYearCalendar.Width + MonthCalendarPadding;
            container.Controls.Add(this.monthYearCalendar);
            this.PopupControl = container;

            this.PopupSizeable = false; 
            this.ShowPopupCloseButton = false;

            // Labels sit 20 pixels right of the calendar, and Y is raised by gap before each
            // label, so the seven labels land at 44, 63, 82 and so on down to 158.
            System.Drawing.Point createdPoint = new System.Drawing.Point(this.monthYearCalendar.Width + 20, 25);
            int gap = 19;
            // Thai gets Thai labels; every other language falls through to the English ones.
            if ((PxResource.Languages)PxResource.Language == Resource.PxResource.Languages.Thai)
            {
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("เดือนที่แล้ว", (int)PxMonthYear.OptionData.LastMonth, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("3 เดือนล่าสุด", (int)PxMonthYear.OptionData.Last3Months, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("6 เดือนล่าสุด", (int)PxMonthYear.OptionData.Last6Months, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("ไตรมาส 1", (int)PxMonthYear.OptionData.Quater1, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("ไตรมาส 2", (int)PxMonthYear.OptionData.Quater2, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("ไตรมาส 3", (int)PxMonthYear.OptionData.Quater3, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("ไตรมาส 4", (int)PxMonthYear.OptionData.Quater4, createdPoint);
            }
            else
            {
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("Last month", (int)PxMonthYear.OptionData.LastMonth, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("Last 3 month", (int)PxMonthYear.OptionData.Last3Months, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("Last 6 month", (int)PxMonthYear.OptionData.Last6Months, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("Quarter 1", (int)PxMonthYear.OptionData.Quater1, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("Quarter 2", (int)PxMonthYear.OptionData.Quater2, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("Quarter 3", (int)PxMonthYear.OptionData.Quater3, createdPoint);
                createdPoint.Y += gap;
                this.CreateAutoMonthYearItems("Quarter 4", (int)PxMonthYear.OptionData.Quater4, createdPoint);
            }
        }

        /// <summary>
        /// The option arrives as a boxed int and is kept in Tag, which OptionItem_Click unboxes as
        /// int, so callers must pass an int.
        /// </summary>
        private void CreateAutoMonthYearItems(string text, object value, System.Drawing.Point location)
        {
            DevExpress.XtraEditors.LabelControl item = new DevExpress.XtraEditors.LabelControl();
            item.Text = text;
            item.Tag = value;
            item.Width = 180;
            item.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            item.Cursor = System.Windows.Forms.Cursors.Hand;

            item.Click += new EventHandler(OptionItem_Click);
            item.MouseHover += new EventHandler(OptionItem_MouseHover);
            item.MouseLeave += new EventHandler(OptionItem_MouseLeave);

            // Labels are added to the popup container itself, beside the calendar docked on its
            // left.
            this.PopupControl.Controls.Add(item);

            item.Location = location;
        }
        /// <summary>
        /// The "last" presets end with the month before this one; the quarters are those of this
        /// year. In January, last month is December of the year before.
        /// </summary>
        private void OptionItem_Click(object sender, EventArgs e)
        { 
            // Tag must be unboxed to int before the enum cast, since it holds a boxed int and not
            // the enum.
            PxMonthYear.OptionData option = (PxMonthYear.OptionData)(int)(sender as DevExpress.XtraEditors.LabelControl).Tag;
            // Starting from day 1 of the current month keeps AddMonths from clamping the day; in
            // May, for example, Last3Months gives February to April and Last6Months gives November
            // to April.
            DateTime thisMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DateTime start, end;

            switch (option)
            {
                case PxMonthYear.OptionData.Last3Months:
                    start = thisMonth.AddMonths(-3);
                    end = thisMonth.AddMonths(-1);
                    break;
                case PxMonthYear.OptionData.Last6Months:
                    start = thisMonth.AddMonths(-6);
                    end = thisMonth.AddMonths(-1);
                    break;
                case PxMonthYear.OptionData.Quater1:
                case PxMonthYear.OptionData.Quater2:
                case PxMonthYear.OptionData.Quater3:
                case PxMonthYear.OptionData.Quater4:
                    // Relies on the quarter values following one another: Quater3 gives 2 * 3 + 1
                    // = 7, so July to September of this year.
                    start = new DateTime(thisMonth.Year, (option - PxMonthYear.OptionData.Quater1) * 3 + 1, 1);
                    end = start.AddMonths(2);
                    break;
                // LastMonth, and any value not listed above, selects the single previous month.
                default:
                    start = thisMonth.AddMonths(-1);
                    end = start;
                    break;
            }

            this.monthYearCalendar.SetMonthYearRange(start.Year, start.Month, end.Year, end.Month);
        }
        /// <summary>
        /// Hovering makes the label bold and dark blue, and leaving restores black regular text;
        /// each change builds a new Font from the current one.
        /// </summary>
        private void OptionItem_MouseHover(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl item = sender as DevExpress.XtraEditors.LabelControl;
            item.Appearance.ForeColor = Color.DarkBlue;
            item.Appearance.Font = new System.Drawing.Font(item.Appearance.Font, System.Drawing.FontStyle.Bold);
        }
        private void OptionItem_MouseLeave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl item = sender as DevExpress.XtraEditors.LabelControl;
            item.Appearance.ForeColor = Color.Black;
            item.Appearance.Font = new System.Drawing.Font(item.Appearance.Font, System.Drawing.FontStyle.Regular);
        }
        private void RepositoryItemPxMonthYearRangeEdit_QueryResultValue(System.Object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            e.Value = this.monthYearCalendar.SelectedMonthYearRangeText;
        }
        private void RepositoryItemPxMonthYearRangeEdit_QueryDisplayText(System.Object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            e.DisplayText = this.monthYearCalendar.SelectedMonthYearRangeText;
        }
        #endregion Private Methods

        public enum Languages
        {
            Thai = 0,
            English = 1
        }
    }
}
