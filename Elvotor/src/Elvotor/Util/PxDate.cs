/*
 * Converts between Gregorian and Thai Buddhist years, computes month and year boundaries, and
 * formats date, month and time ranges as short text using the shared month-name arrays.
 * GetCultureYear adds 543 to displayed years when PxResource selects the Thai Buddhist calendar,
 * while ToCentury goes the other way for values that look like Buddhist years. SelectDate keeps a
 * selection mode plus stored dates and a month/year pair; its Caption, StartDate, EndDate and
 * GetSqlSelectDate all branch on that mode, so the mode decides which stored fields are read.
 */
using System;

using Elvotor.Resource;

namespace Elvotor.Util
{
    public static class PxDate
    {
        /// <summary>
        /// Month names indexed 0 to 11, so every caller subtracts one from a 1-based month and a
        /// month outside 1 to 12 throws IndexOutOfRangeException. The arrays are public and
        /// mutable, and GetMonthName(Language, NameStye) returns these same instances.
        /// </summary>
        public static string[] monthFullNameTH = new string[12] {"มกราคม", "กุมภาพันธ์", "มีนาคม", 
            "เมษายน", "พฤษภาคม", "มิถุนายน", "กรกฏาคม", "สิงหาคม", "กันยายน", "ตุลาคม",  "พฤศจิกายน", "ธันวาคม" };
        public static string[] monthFullNameEN = new string[12] { "January", "February","March",
            "April", "May", "June", "July", "August", "September", "October", "November", "December" };
        public static string[] monthShortNameTH = new string[12] { "ม.ค.", "ก.พ.", "มี.ค.",
            "เม.ย.", "พ.ค.", "มิ.ย.", "ก.ค.", "ส.ค.", "ก.ย.", "ต.ค.", "พ.ย.", "ธ.ค." };
        public static string[] monthShortNameEN = new string[12] { "Jan", "Feb", "Mar",
            "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        /// <summary>
        /// Turns a Gregorian year into the year shown to the user: with the Thai Buddhist calendar
        /// selected, 2024 becomes 2567; otherwise the year passes through unchanged.
        /// </summary>
        public static int GetCultureYear(int year)
        {
            if (PxResource.CalendarType == PxResource.CalendarTypes.ThaiBuddhistCalendar)
                return (year + 543);
            return year;
        }

        /// <summary>
        /// Accepts a DateTime or anything Convert.ToDateTime can read, and maps null or DBNull to
        /// null so database values can be passed straight in. A year at least ten years past the
        /// current one is read as a Buddhist-era year and pulled back 543 years: in 2024, a value
        /// in 2567 gives 2024, while 2030 is kept.
        /// </summary>
        public static object ToCentury(object date)
        {
            if (date == null || date == DBNull.Value)
                return null;

            DateTime val = Convert.ToDateTime(date);
            if (val.Year >= DateTime.Today.Year + 10)
                return val.AddYears(-543);

            return val;
        }

        /// <summary>
        /// Same cutoff as the object overload for a bare year: in 2024 it is 2034, so 2567 gives
        /// 2024 and 2033 is returned as is.
        /// </summary>
        public static int ToCentury(int year)
        {
            if (year >= DateTime.Today.Year + 10)
                return year - 543;
            return year;
        }


        public static DateTime FirstDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// Goes to the first of the month, forward one month, back one day, so month length and
        /// leap years come from DateTime: 10 Feb 2024 gives 1 Feb, then 1 Mar, then 29 Feb 2024 at
        /// midnight.
        /// </summary>
        public static DateTime LastDayOfMonth(DateTime date)
        {
            return (new DateTime(date.Year, date.Month, 1).AddMonths(1).AddDays(-1));
        }

        public static DateTime FirstDayOfYear(int year)
        {
            return new DateTime(year, 1, 1);
        }

        public static DateTime FirstDayOfYear(DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        public static DateTime LastDayOfYear(int year)
        {
            return new DateTime(year, 12, 31);
        }

        public static DateTime LastDayOfYear(DateTime date)
        {
            DateTime ed = new DateTime(date.Year + 1, 1, 1);
            return ed.AddDays(-1);
        }

        /// <summary>
        /// Public, unchecked start and end pair; an end before the start is formatted as given by
        /// GetDateRangeText.
        /// </summary>
        public class DateRanges
        {
            public DateTime StartDate;
            public DateTime EndDate;

            public DateRanges(DateTime startDate, DateTime endDate)
            {
                this.StartDate = startDate;
                this.EndDate = endDate;
            }

            public string GetText(PxResource.Languages lang)
            {
                return PxDate.GetDateRangeText(this.StartDate, this.EndDate, lang);
            }
        }

        public static string GetDateRangeText(DateRanges dateRange, PxResource.Languages lang)
        {
            return GetDateRangeText(dateRange.StartDate, dateRange.EndDate, lang);
        }

        /// <summary>
        /// Builds the shortest text that still shows both ends by merging what the two dates share.
        /// The branch is picked on Gregorian year, month and day, and only the printed years go
        /// through GetCultureYear; time of day is ignored and any language other than Thai uses
        /// English names. Same day gives "5 Mar 2024".
        /// </summary>
        public static string GetDateRangeText(DateTime startDate, DateTime endDate, PxResource.Languages lang)
        {
            DateTime sDate = startDate;
            DateTime eDate = endDate;
            string[] monthShortName = (lang == PxResource.Languages.Thai) ? monthShortNameTH : monthShortNameEN;

            int sYear = PxDate.GetCultureYear(sDate.Year);
            int eYear = PxDate.GetCultureYear(eDate.Year);

            string result;

            if (sDate.Year == eDate.Year)
            {
                if (sDate.Month == eDate.Month)
                {
                    if (sDate.Day == eDate.Day)
                    {
                        result = sDate.Day.ToString() + " " + monthShortName[sDate.Month - 1] + " " + sYear.ToString();
                    }
                    else
                    {
                        // Same month: days joined by a spaced dash, e.g. 3 to 5 Mar 2024 gives "3
                        // -  5 Mar 2024".
                        result = sDate.Day.ToString() + "  -  " + eDate.Day.ToString() + " " +
                                            monthShortName[sDate.Month - 1] + " " + sYear.ToString();
                    }
                }
                else
                {
                    // Same year, different months: each end keeps its month and the year is
                    // written once, e.g. "28 Feb  -  2 Mar 2024".
                    result = sDate.Day.ToString() + " " + monthShortName[sDate.Month - 1] + "  -  " + eDate.Day.ToString() + " " +
                                        monthShortName[eDate.Month - 1] + " " + sYear.ToString();
                }
            }
            else
            {
                // Different years: both ends in full, each with its own culture year, e.g. "30 Dec
                // 2024  -  2 Jan 2025", or 2567 and 2568 under the Thai Buddhist calendar.
                result = sDate.Day.ToString() + " " + monthShortName[sDate.Month - 1] + " " + sYear.ToString() + "  -  " + eDate.Day.ToString() + " " +
                                    monthShortName[eDate.Month - 1] + " " + eYear.ToString();
            }

            return result;
        }

        /// <summary>
        /// Same merging for month and year only, with 1-based months. Both years are converted
        /// before comparing, which matches comparing the originals since both move by the same
        /// amount: Nov 2024 to Feb 2025 in English gives "Nov 2024  -  Feb 2025".
        /// </summary>
        public static string GetMonthYearRangeText(int startYear, int startMonth, int endYear, int endMonth, PxResource.Languages lang)
        {
            string[] monthShortName = (lang == PxResource.Languages.Thai) ? monthShortNameTH : monthShortNameEN;

            startYear = GetCultureYear(startYear);
            endYear = GetCultureYear(endYear);

            string result;

            if (startYear == endYear)
            {
                if (startMonth == endMonth)
                {
                   result = monthShortName[startMonth - 1] + " " + startYear.ToString();
                   
                }
                else
                {
                   result = monthShortName[startMonth - 1] + "  -  " + monthShortName[endMonth - 1] + " " + startYear.ToString();
                }
            }
            else
            {
                result = monthShortName[startMonth - 1] + " " + startYear.ToString() + "  -  " +
                                    monthShortName[endMonth - 1] + " " + endYear.ToString();
            }

            return result;
        }

        public class TimeRanges
        {
            public DateTime StartTime;
            public DateTime EndTime;

            public TimeRanges(DateTime startTime, DateTime endTime)
            {
                this.StartTime = startTime;
                this.EndTime = endTime;
            }

            public string GetText(PxResource.Languages lang)
            {
                return PxDate.GetTimeRangeText(this.StartTime, this.EndTime);
            }
        }

        public static string GetTimeRangeText(TimeRanges timeRange)
        {
            return GetTimeRangeText(timeRange.StartTime, timeRange.EndTime);
        }

        /// <summary>
        /// Only the time of day is used, in 24-hour form with a single-spaced dash, e.g. "08:30 -
        /// 17:00".
        /// </summary>
        public static string GetTimeRangeText(DateTime startTime, DateTime endTime)
        {
            return startTime.ToString("HH:mm") + " - " + endTime.ToString("HH:mm");
        }

        /// <summary>
        /// A date filter in one of five modes. Date, Since and Between read the stored start and
        /// end dates; MonthYear and Year read the month and year fields, which start as today's
        /// month and year.
        /// </summary>
        public class SelectDate
        {
            private SelectType select;
            private DateTime sDate;
            private DateTime eDate;
            private int month;
            private int year;

            /// <summary>
            /// The select field is not assigned here, so it keeps the enum default,
            /// SelectType.Date.
            /// </summary>
            public SelectDate()
            {
                // Defaults to the first and last day of the current month. The last day comes from
                // LastDayOfMonth. For example,
                // 15 Jan gives 31 Jan.
                sDate = DateTime.Today.AddDays(-(DateTime.Today.Day - 1));
                eDate = PxDate.LastDayOfMonth(DateTime.Today);

                month = DateTime.Today.Month;
                year = DateTime.Today.Year;
            }

            public SelectDate(SelectType select)
            {
                sDate = DateTime.Today.AddDays(-(DateTime.Today.Day - 1));
                eDate = PxDate.LastDayOfMonth(DateTime.Today);

                month = DateTime.Today.Month;
                year = DateTime.Today.Year;

                this.select = select;
            }

            /// <summary>
            /// Ends in Between mode with the given dates stored as they are; month and year stay on
            /// today's values, which only MonthYear and Year read.
            /// </summary>
            public SelectDate(DateTime sDate, DateTime eDate)
            {
                this.sDate = DateTime.Today.AddDays(-(DateTime.Today.Day - 1));
                this.eDate = DateTime.Today.AddMonths(1).AddDays(-DateTime.Today.Day);

                month = DateTime.Today.Month;
                year = DateTime.Today.Year;

                select = SelectType.Between;
                this.sDate = sDate;
                this.eDate = eDate;
            }

            /// <summary>
            /// Thai text for the current mode. Years are printed as stored, without GetCultureYear.
            /// Between merges shared month and year like GetDateRangeText but has no single-day
            /// case, so 5 to 5 Mar 2024 still prints both days. Any other mode gives an empty
            /// string.
            /// </summary>
            public string Caption
            {
                get
                {
                    if (select == SelectType.Date)
                        return "วันที่ " + sDate.Day.ToString() + " " + monthShortNameTH[sDate.Month - 1] + " " + sDate.Year.ToString();

                    if (select == SelectType.Since)
                        return "ตั้งแต่วันที่ " + sDate.Day.ToString() + " " + monthShortNameTH[sDate.Month - 1] + " " + sDate.Year.ToString();

                    if (select == SelectType.Between)
                    {
                        if (sDate.Year == eDate.Year)
                        {
                            if (sDate.Month == eDate.Month)
                            {
                                return "วันที่ " + sDate.Day.ToString() + "  -  " + eDate.Day.ToString() + " " +
                                                    monthShortNameTH[sDate.Month - 1] + " " + sDate.Year.ToString();
                            }
                            else
                            {
                                return "วันที่ " + sDate.Day.ToString() + " " + monthShortNameTH[sDate.Month - 1] + "  -  " + eDate.Day.ToString() + " " +
                                                    monthShortNameTH[eDate.Month - 1] + " " + sDate.Year.ToString();
                            }
                        }
                        else
                        {
                            return "วันที่ " + sDate.Day.ToString() + " " + monthShortNameTH[sDate.Month - 1] + " " + sDate.Year.ToString() + "  -  " + eDate.Day.ToString() + " " +
                                                monthShortNameTH[eDate.Month - 1] + " " + eDate.Year.ToString();
                        }
                    }

                    if (select == SelectType.MonthYear)
                        return monthFullNameTH[month - 1] + ", " + year.ToString();

                    if (select == SelectType.Year)
                        return "ปี " + year.ToString();

                    return string.Empty;
                }
            }

            /// <summary>
            /// For MonthYear and Year the start is computed from the month and year fields, e.g.
            /// month 2, year 2024 gives 1 Feb 2024. The setter always writes sDate, so in those two
            /// modes a new value is only seen after switching to Date, Since or Between.
            /// </summary>
            public DateTime StartDate
            {
                get
                {
                    if (select == SelectType.Date || select == SelectType.Since || select == SelectType.Between)
                        return sDate;
                    else if (select == SelectType.MonthYear)
                        return new DateTime(year, month, 1);
                    else if (select == SelectType.Year)
                        return new DateTime(year, 1, 1);
                    else
                        return sDate;
                }
                set
                {
                    sDate = value;
                }
            }

            /// <summary>
            /// Mirrors StartDate: MonthYear gives the last day through DaysInMonth, e.g. month 2,
            /// year 2024 gives 29 Feb 2024, Year gives 31 December, and the setter writes eDate
            /// only.
            /// </summary>
            public DateTime EndDate
            {
                get
                {
                    if (select == SelectType.Date || select == SelectType.Since || select == SelectType.Between)
                        return eDate;
                    else if (select == SelectType.MonthYear)
                        return new DateTime(year, month, DateTime.DaysInMonth(year, month));
                    else if (select == SelectType.Year)
                        return new DateTime(year, 12, 31);
                    else
                        return eDate;
                }
                set
                {
                    eDate = value;
                }
            }

            public int Month
            {
                get { return month; }
                set { month = value; }
            }

            public int Year
            {
                get { return year; }
                set { year = value; }
            }

            /// <summary>
            /// Only Thai names are returned; Language.EN gives an empty string.
            /// </summary>
            public string GetMonthName(int month, Language lang, NameStye ns)
            {
                if (lang == Language.TH)
                {
                    if (ns == NameStye.Full)
                        return monthFullNameTH[month - 1];
                    else if (ns == NameStye.Short)
                        return monthShortNameTH[month - 1];

                    return string.Empty;
                }

                return string.Empty;
            }

            public string[] GetMonthName(Language lang, NameStye ns)
            {
                if (lang == Language.TH)
                {
                    if (ns == NameStye.Full)
                        return monthFullNameTH;
                    else if (ns == NameStye.Short)
                        return monthShortNameTH;

                    return null;
                }

                return null;
            }

            public SelectType Select
            {
                get { return select; }
                set { select = value; }
            }

            /// <summary>
            /// Quotes a date as year.MM.dd with the year inserted as literal digits from
            /// DateTime.Year rather than a yyyy specifier, so the current culture's calendar cannot
            /// change it; 15 Mar 2024 gives '2024.03.15'.
            /// </summary>
            private string SqlDate(DateTime d)
            {
                return "'" + String.Format("{0:" + d.Year.ToString() + ".MM.dd}", d) + "'";
            }

            /// <summary>
            /// Builds a WHERE fragment padded with spaces for concatenation, e.g. Between gives "
            /// (f BETWEEN '2024.01.01' AND '2024.01.31') ". MonthYear and Year test MONTH() and
            /// YEAR() of the field against the month and year fields; any other mode gives null.
            /// </summary>
            public string GetSqlSelectDate(string fieldName)
            {
                if (select == SelectType.Date)
                    return " (" + fieldName + " = " + SqlDate(sDate) + ") ";
                else if (select == SelectType.Since)
                    return " (" + fieldName + " >= " + SqlDate(sDate) + ") ";
                else if (select == SelectType.Between)
                    return " (" + fieldName + " BETWEEN " + SqlDate(sDate) + " AND " + SqlDate(eDate) + ") ";
                else if (select == SelectType.MonthYear)
                    return " (MONTH(" + fieldName + ") = " + month.ToString() + ") AND (YEAR(" + fieldName + ") = " + year.ToString() + ") ";
                else if (select == SelectType.Year)
                    return " (YEAR(" + fieldName + ") = " + year.ToString() + ") ";
                else
                    return null;
            }

            public enum Language { EN, TH }
            public enum NameStye { Short, Full }
            public enum SelectType { Date, Since, Between, MonthYear, Year }
        }

    }
}
