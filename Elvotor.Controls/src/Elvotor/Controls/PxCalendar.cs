using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Controls
{
    /// <summary>
    /// Date or date-range picker: a month calendar on which one day (SingleDate) or a run of days
    /// is chosen. StartDate/EndDate hold the choice and SelectedDateRangeText its caption in the
    /// chosen language. DateTime.MinValue in both dates means "no date".
    /// </summary>
    [DefaultEvent("StartDateChanged")]
    public class PxCalendar : UserControl
    {
        #region Types

        /// <summary>
        /// Same numbering as PxResource.Languages (Thai = 0), so a cast between the two keeps the
        /// language.
        /// </summary>
        public enum Languages
        {
            Thai,
            English,
            THAI = Thai
        }

        public class DateEventArgs : EventArgs
        {
            private DateTime date;

            public DateEventArgs(DateTime date)
            {
                this.date = date;
            }

            public DateTime Date
            {
                get { return this.date; }
            }
        }

        public delegate void DateEventHandler(object sender, DateEventArgs e);

        #endregion

        #region Local variables

        private MonthCalendar monthCalendar;
        private DateTime startDate = DateTime.Today;
        private DateTime endDate = DateTime.Today;
        private bool singleDate;
        private bool startDateOfCalendar;
        private bool startOnSunday = true;
        private Languages language = Languages.Thai;
        private string selectedDateRangeText = string.Empty;
        private Color hilightColor = SystemColors.Highlight;
        private bool updatingCalendar;

        #endregion

        public event DateEventHandler StartDateChanged;

        public PxCalendar()
        {
            this.monthCalendar = new MonthCalendar();
            this.monthCalendar.Dock = DockStyle.Fill;
            this.monthCalendar.MaxSelectionCount = 3650;
            this.monthCalendar.ShowToday = true;
            this.monthCalendar.FirstDayOfWeek = Day.Sunday;
            this.monthCalendar.DateSelected += new DateRangeEventHandler(monthCalendar_DateSelected);
            this.Controls.Add(this.monthCalendar);
            this.Size = new Size(246, 250);
            this.selectedDateRangeText = this.GetDateRangeText();
            this.UpdateCalendar();
        }

        #region Properties

        public DateTime StartDate
        {
            get { return this.startDate; }
            set
            {
                if (this.startDate == value) return;
                this.startDate = value;
                if (this.singleDate) this.endDate = value;
                this.OnDatesChanged();
                this.OnStartDateChanged(new DateEventArgs(value));
            }
        }

        public DateTime EndDate
        {
            get { return this.endDate; }
            set
            {
                if (this.endDate == value) return;
                this.endDate = value;
                this.OnDatesChanged();
            }
        }

        /// <summary>
        /// In single-date mode only one day can be picked, and EndDate follows StartDate.
        /// </summary>
        public bool SingleDate
        {
            get { return this.singleDate; }
            set
            {
                this.singleDate = value;
                // Mono refuses a count below the days already selected: a single date cuts the
                // selection to its first day, and a range keeps a count UpdateCalendar has raised.
                if (value)
                    this.monthCalendar.SelectionEnd = this.monthCalendar.SelectionStart;
                this.monthCalendar.MaxSelectionCount = value ? 1 : Math.Max(3650, this.monthCalendar.MaxSelectionCount);
                if (value && this.endDate != this.startDate)
                {
                    this.EndDate = this.startDate;
                }
            }
        }

        /// <summary>
        /// True shows the month of StartDate; false the month of EndDate.
        /// </summary>
        public bool StartDateOfCalendar
        {
            get { return this.startDateOfCalendar; }
            set
            {
                this.startDateOfCalendar = value;
                this.UpdateCalendar();
            }
        }

        public bool StartOnSunday
        {
            get { return this.startOnSunday; }
            set
            {
                this.startOnSunday = value;
                this.monthCalendar.FirstDayOfWeek = value ? Day.Sunday : Day.Monday;
            }
        }

        public Languages Language
        {
            get { return this.language; }
            set
            {
                this.language = value;
                if (!this.IsEmpty) this.selectedDateRangeText = this.GetDateRangeText();
            }
        }

        public Color HilightColor
        {
            get { return this.hilightColor; }
            set
            {
                this.hilightColor = value;
                this.monthCalendar.TitleBackColor = value;
            }
        }

        /// <summary>
        /// Caption of the chosen dates, rebuilt whenever they change; it can be set (emptied) on
        /// its own, e.g. when the dates are cleared.
        /// </summary>
        public string SelectedDateRangeText
        {
            get { return this.selectedDateRangeText; }
            set { this.selectedDateRangeText = value == null ? string.Empty : value; }
        }

        private bool IsEmpty
        {
            get { return this.startDate == DateTime.MinValue; }
        }

        #endregion

        #region Methods

        protected virtual void OnStartDateChanged(DateEventArgs e)
        {
            if (this.StartDateChanged != null) this.StartDateChanged(this, e);
        }

        private void OnDatesChanged()
        {
            this.selectedDateRangeText = this.IsEmpty ? string.Empty : this.GetDateRangeText();
            this.UpdateCalendar();
        }

        /// <summary>
        /// "5 มีนาคม 2567" for one day, "5  -  20 มีนาคม 2567" within a month, and the month (and
        /// year) of each end when they differ; years follow the calendar type.
        /// </summary>
        private string GetDateRangeText()
        {
            DateTime sDate = this.startDate <= this.endDate ? this.startDate : this.endDate;
            DateTime eDate = this.startDate <= this.endDate ? this.endDate : this.startDate;
            string[] monthName = (this.language == Languages.Thai) ? PxDate.monthFullNameTH : PxDate.monthFullNameEN;
            string sYear = PxDate.GetCultureYear(sDate.Year).ToString();
            string eYear = PxDate.GetCultureYear(eDate.Year).ToString();

            if (sDate.Date == eDate.Date)
            {
                return sDate.Day + " " + monthName[sDate.Month - 1] + " " + sYear;
            }
            if (sDate.Year == eDate.Year)
            {
                if (sDate.Month == eDate.Month)
                {
                    return sDate.Day + "  -  " + eDate.Day + " " + monthName[sDate.Month - 1] + " " + sYear;
                }
                return sDate.Day + " " + monthName[sDate.Month - 1] + "  -  " + eDate.Day + " " + monthName[eDate.Month - 1] + " " + sYear;
            }
            return sDate.Day + " " + monthName[sDate.Month - 1] + " " + sYear + "  -  " +
                eDate.Day + " " + monthName[eDate.Month - 1] + " " + eYear;
        }

        /// <summary>
        /// Shows the chosen days on the month calendar; dates outside its range (an empty range)
        /// leave the calendar as it is.
        /// </summary>
        private void UpdateCalendar()
        {
            if (this.monthCalendar == null) return;
            DateTime sDate = this.startDate <= this.endDate ? this.startDate : this.endDate;
            DateTime eDate = this.startDate <= this.endDate ? this.endDate : this.startDate;
            if (sDate < this.monthCalendar.MinDate || eDate > this.monthCalendar.MaxDate) return;

            this.updatingCalendar = true;
            try
            {
                int days = (int)(eDate.Date - sDate.Date).TotalDays + 1;
                if (days > this.monthCalendar.MaxSelectionCount)
                {
                    this.monthCalendar.MaxSelectionCount = days;
                }
                this.monthCalendar.SetSelectionRange(sDate.Date, eDate.Date);
                DateTime shown = this.startDateOfCalendar ? sDate : eDate;
                if (shown.Date < this.monthCalendar.GetDisplayRange(true).Start ||
                    shown.Date > this.monthCalendar.GetDisplayRange(true).End)
                {
                    this.monthCalendar.SetDate(shown.Date);
                    this.monthCalendar.SetSelectionRange(sDate.Date, eDate.Date);
                }
            }
            finally
            {
                this.updatingCalendar = false;
            }
        }

        private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (this.updatingCalendar) return;
            this.StartDate = e.Start.Date;
            this.EndDate = this.singleDate ? e.Start.Date : e.End.Date;
        }

        #endregion
    }
}
