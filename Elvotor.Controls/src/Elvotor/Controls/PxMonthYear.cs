/*
 * Lets the user pick a month range on a four-by-three grid of month labels for one displayed year.
 * A left click sets the start month and a right click sets the end month. Each change goes through
 * a setter that keeps the end from falling before the start, then calls HilightSelectedRange,
 * which repaints the grid and rebuilds the range text. A 20-button panel laid over the grid jumps
 * the displayed year. Years are stored as Gregorian and converted by GetCultureYear only for
 * display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Resource;



namespace Elvotor.Controls
{
    public partial class PxMonthYear : UserControl
    {
        /// <summary>
        /// Everything here looks controls up by name, so it must run after InitializeComponent has
        /// created them.
        /// </summary>
        public PxMonthYear()
        {
            InitializeComponent();

            // panel setmonthyear
            this.p_SetMonthYear.Visible = false;
            // The designer never adds p_SetMonthYear to this control's children, so setting Parent
            // is what attaches it. Fill docking then lets it cover the month grid whenever it is
            // shown.
            this.p_SetMonthYear.Parent = this;
            this.p_SetMonthYear.Dock = DockStyle.Fill;

            // event btn setmonthyear
             this.b_SetYearPrev.Click += new EventHandler(b_SetYearPrev_Click);
             this.b_SetYearNext.Click += new EventHandler(b_SetYearNext_Click);

            int k;
            Button b;
            // Every page of the year panel has exactly 20 buttons, and all of them share one click
            // handler. That handler reads the year from each button's Tag.
            for (k = 0; k < 20; k++)
            {
                // Find(...)[0] expects the names b_Year1 to b_Year20 to exist. If one is renamed,
                // the empty result throws IndexOutOfRangeException.
                b = (Button)(this.p_SetMonthYear.Controls.Find("b_Year" + (k + 1), true)[0]);
                b.Click += new EventHandler(b_Year_Click);
            }

            this.l_DisplayYear.Click +=new EventHandler(l_DisplayMonthYear_Click);
            this.b_YearPrev.Click += new EventHandler(b_YearPrev_Click);
            this.b_YearNext.Click += new EventHandler(b_YearNext_Click);

            this.b_CurrentMonth.Click += new EventHandler(b_CurrentMonth_Click);
            this.b_SelectAllMonthOfYear.Click += new EventHandler(b_SelectAllMonthOfYear_Click);

            int i;
            for (i = 0; i < 12; i++)
            {
                // LabelMonth[i] holds month i+1, so the array order matches the monthsXX arrays
                // and the grid layout.
                LabelMonth[i] = (Label)(this.Controls.Find("l_Month" + (i + 1), true)[0]);
                // The month number 1 to 12 replaces the designer's empty Tag. HilightSelectedRange
                // and LabelMonth_MouseClick both read it back as an int.
                LabelMonth[i].Tag = (i + 1);

                LabelMonth[i].MouseClick += new MouseEventHandler(LabelMonth_MouseClick);
            }

            // This call must come before HilightSelectedRange, because it fills months, which is
            // null until now. The field language still has its enum default, Thai, so a new
            // control starts in Thai.
            this.SetLanguage(this.language);

            this.HilightSelectedRange();
        }
       
      
        /// <summary>
        /// Only defers to the base class; all visual state is carried by the child controls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        #region Private Method

     

        /// <summary>
        /// Under the Thai Buddhist calendar setting, 543 is added, so 2010 becomes 2553. Every
        /// other calendar type gets the year unchanged. Only display text goes through this method;
        /// stored years stay Gregorian.
        /// </summary>
        private int GetCultureYear(int year)
        {
            if (PxResource.CalendarType == PxResource.CalendarTypes.ThaiBuddhistCalendar)
                return year + 543;
            else
                return year;
        }

        /// <summary>
        /// Each month array is indexed by month minus one. Only the full names are used for the
        /// range text.
        /// </summary>
        private string[] monthsEN = new string[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
        private string[] monthsTH = new string[] { "มกราคม", "กุมภาพันธ์", "มีนาคม", "เมษายน", "พฤษภาคม", "มิถุนายน", "กรกฏาคม", "สิงหาคม", "กันยายน", "ตุลาคม", "พฤศจิกายน", "ธันวาคม" };

        private string[] monthsEN_short = new string[] {"Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        private string[] monthsTH_short = new string[] { "ม.ค.", "ก.พ.", "มี.ค.", "เม.ย.", "พ.ค.", "มิ.ย.", "ก.ค.", "ส.ค.", "ก.ย.", "ต.ค.", "พ.ย.", "ธ.ค." };

        private Languages language;
        private string[] months;
        private string[] months_short;

        /// <summary>
        /// These initializers make the first range today's month alone, with today's year shown.
        /// </summary>
        private int startMonth = DateTime.Today.Month;
        private int endMonth = DateTime.Today.Month;
        private int startYear = DateTime.Today.Year;
        private int endYear = DateTime.Today.Year;
        private int displayYear = DateTime.Today.Year;

        private Color hilightColor = Color.FromArgb(158, 206, 214);

        /// <summary>
        /// Filled by the constructor in the order l_Month1 to l_Month12.
        /// </summary>
        private Label[] LabelMonth = new Label[12];
      

        private void SetDisplayYear()
        {
            this.l_DisplayYear.Text = this.GetCultureYear(this.displayYear).ToString();
        }

        /// <summary>
        /// Besides swapping the name tables and button captions, this closes the year panel and
        /// refreshes the year label.
        /// </summary>
        private void SetLanguage(Languages value)
        {
            this.language = value;

            if(this.language ==  Languages.Thai)
            {
                
                this.months = monthsTH;
                this.months_short = monthsTH_short;

                this.b_CurrentMonth.Text = "เดือนนี้";
                this.b_SelectAllMonthOfYear.Text = "ทั้งปี";
            }
            else
            {
                this.months = monthsEN;
                this.months_short = monthsEN_short;

                b_CurrentMonth.Text = "Curent Month";
                this.b_SelectAllMonthOfYear.Text = "A.Year";
            }

            this.p_SetMonthYear.Visible = false;
            this.SetDisplayYear();
            this.Invalidate();
        }

        /// <summary>
        /// The start year is always taken from displayYear, not from the StartYear property. If the
        /// new start is later than the end, the end collapses onto it. For example, with the end at
        /// 2010/3, picking month 5 while 2010 is shown moves the end to 2010/5.
        /// </summary>
        private void SetStartMonth(int value)
        {
            this.startYear = this.displayYear;
            this.startMonth = value;

            if (this.startYear > this.endYear)
            {
                this.endYear = this.startYear;
                this.endMonth = this.startMonth;
            }

            if (this.startYear == endYear && this.endMonth < this.startMonth)
            {
                this.endMonth = this.startMonth;
            }

            this.HilightSelectedRange();
            this.Invalidate();
        }

        /// <summary>
        /// Only the start year changes. An end year earlier than the new start year is raised to
        /// match, and the end month is left untouched.
        /// </summary>
        private void SetStartYear(int value)
        {
            if (this.startYear != value)
            {
                this.startYear = value;

                if (this.endYear < this.startYear)
                {
                    this.endYear = this.startYear;
                }

                this.HilightSelectedRange();
            }

            this.Invalidate();
        }

        /// <summary>
        /// The end year is taken from displayYear. If that year is before the start year, the whole
        /// end snaps to the start. For example, with the start at 2010/4, a click on month 7 while
        /// 2009 is shown leaves the end at 2010/4.
        /// </summary>
        private void SetEndMonth(int value)
        {

            this.endYear = this.displayYear;
            this.endMonth = value;

            if (this.startYear > this.endYear)
            {
                this.endYear = this.startYear;
                this.endMonth = this.startMonth;
            }

            if (this.startYear == endYear && this.endMonth < this.startMonth)
            {
                this.endMonth = this.startMonth;
            }

            this.HilightSelectedRange();
            this.Invalidate();
        }

       

        /// <summary>
        /// An end year earlier than the start year is reset to the start year, so the end year
        /// never precedes the start year.
        /// </summary>
        private void SetEndYear(int value)
        {
            if (this.endYear != value)
            {
                this.endYear = value;

                if (this.endYear < this.startYear)
                {
                    this.endYear = this.startYear;
                }

                this.HilightSelectedRange();
            }

            this.Invalidate();
        }

        private void SetHilightColor(Color value)
        {
            if (this.hilightColor != value)
            {
                this.hilightColor = value;

                this.HilightSelectedRange();
            }
        }

        /// <summary>
        /// Compares months as yyyymm integers. For example, with 2010 displayed, the label with Tag
        /// 3 gives 201003. A start of 2009/11 gives 200911 and an end of 2010/2 gives 201002, so
        /// March stays white while January and February are highlighted.
        /// </summary>
        private void HilightSelectedRange()
        {
            //12 label month
            int i;
            int y;
            int s;
            int e;

            for (i = 0; i < 12; i++)
            {
                y = Convert.ToInt32( this.displayYear.ToString() + this.LabelMonth[i].Tag.ToString().PadLeft(2, '0'));
                s = Convert.ToInt32( this.startYear.ToString() + this.startMonth.ToString().PadLeft(2, '0'));
                e = Convert.ToInt32( this.endYear.ToString() + this.endMonth.ToString().PadLeft(2, '0'));
              

                if (y >= s && y <= e)
                {
                    LabelMonth[i].BackColor = this.hilightColor;
                }
                else
                {
                    LabelMonth[i].BackColor = Color.White;
                }
            }


            string text;
            // The text takes one of three shapes: a single month with its year, two months sharing
            // one year, or a start and an end that each carry their year. All three look up
            // months[month - 1], so months outside 1 to 12 throw.
            if (this.startYear == this.endYear)
            {
                if (this.startMonth == this.endMonth)
                {
                    text = months[startMonth - 1] + " " + this.GetCultureYear(this.startYear).ToString();
                }
                else
                {
                    text = months[startMonth - 1] + "  -  " + months[endMonth - 1] + " " + this.GetCultureYear(startYear).ToString();
                }
            }
            else
            {
                text = months[startMonth - 1] + " " + this.GetCultureYear(this.startYear).ToString() + "  -  " + months[endMonth - 1] + " " + this.GetCultureYear(endYear).ToString();
            }

            // Assigning through the property updates the label only when the text actually
            // changed.
            this.SelectedMonthYearRangeText = text;

        
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Hilight Color
        /// </summary>
        public Color HilightColor
        {
            get
            {
                return this.hilightColor;
            }
            set
            {
                // The setter applies the new colour to the month grid at once; the year panel's
                // buttons take it the next time they are filled.
                this.SetHilightColor(value);
            }
        }

        public Languages Language
        {
            get
            {
                return this.language;
            }
            set
            {
                this.SetLanguage(value);
            }
        }

        public int StartMonth
        {
            get
            {
                return this.startMonth;
            }
            set
            {
                // Values are month numbers 1 to 12, and the year comes from the year currently
                // displayed (see SetStartMonth).
                this.SetStartMonth(value);
            }
        }

        public int EndMonth
        {
            get
            {
                return this.endMonth;
            }
            set
            {
                this.SetEndMonth(value);
            }
        }

        public int StartYear
        {
            get
            {
                return this.startYear;
            }
            set
            {
                // Unlike the month setters, this does not consult displayYear.
                this.SetStartYear(value);
            }
        }

        public int EndYear
        {
            get
            {
                return this.endYear;
            }
            set
            {
                this.SetEndYear(value);
            }
        }

        private string selectedMonthYearRangeText;

        public string SelectedMonthYearRangeText
        {
            get
            {
                return this.selectedMonthYearRangeText;
            }
            set
            {
                this.SetSelectedMonthYearRangeText(value);
            }
        }

        /// <summary>
        /// Equal text is skipped, so the label is written only when the range text differs.
        /// </summary>
        private void SetSelectedMonthYearRangeText(string value)
        {
            if (this.selectedMonthYearRangeText != value)
            {
                this.selectedMonthYearRangeText = value;
                this.l_SelectedMonthYear.Text = value;
            }
        }

        private bool singleMonthYear;

        public bool SingleMonthYear
        {
            get
            {
                return this.singleMonthYear;
            }
            set
            {
                this.SetSingleMonthYear(value);
            }
        }

        /// <summary>
        /// The order matters here: EndMonth first sets endYear to displayYear, and EndYear then
        /// overwrites it with the start year. Together the two leave the end equal to the start.
        /// </summary>
        private void SetSingleMonthYear(bool value)
        {
            if (value != this.singleMonthYear)
            {
                this.singleMonthYear = value;

                this.EndMonth = this.StartMonth;
                this.EndYear = this.StartYear;

                // In single mode the whole-year button is hidden and the current-month button
                // moves to a centred spot.
                this.b_SelectAllMonthOfYear.Visible = !this.singleMonthYear;

                if (!this.singleMonthYear)
                {
                    this.b_CurrentMonth.Location = new Point(19, 191);
                }
                else
                {
                    this.b_CurrentMonth.Location = new Point(98, 191);
                }


            }
        }

        #endregion


        // SetMonthYear
        private int startYearOfSetYearButton;

        /// <summary>
        /// Clicking the year caption toggles the year panel.
        /// </summary>
        private void l_DisplayMonthYear_Click(object sender, EventArgs e)
        {
            if (this.p_SetMonthYear.Visible)
            {
                this.ClosePanelSetMonthYear();
            }
            else
            {
                this.ShowPanelSetMonthYear();
            }
        }

        /// <summary>
        /// Only the shown year changes; the selected range stays. The grid is recoloured so it
        /// reflects the range within the new year.
        /// </summary>
        private void b_YearPrev_Click(object sender, EventArgs e)
        {
            this.displayYear -= 1;
            this.SetDisplayYear();
            this.HilightSelectedRange();
        }

        private void b_YearNext_Click(object sender, EventArgs e)
        {
            this.displayYear += 1;
            this.SetDisplayYear();
            this.HilightSelectedRange();
        }

        /// <summary>
        /// Resets the range to today's month alone and brings the current year into view.
        /// </summary>
        private void b_CurrentMonth_Click(object sender, EventArgs e)
        {
            this.startMonth = DateTime.Today.Month;
            this.endMonth = DateTime.Today.Month;
            this.startYear = DateTime.Today.Year;
            this.endYear = DateTime.Today.Year;

            if (this.displayYear == DateTime.Today.Year)
            {
                this.HilightSelectedRange();
            }
            else
            {
                this.displayYear = DateTime.Today.Year;
                this.SetDisplayYear();
                this.HilightSelectedRange();
            }
        }

        /// <summary>
        /// Selects a whole range at once (the start must not be after the end) and shows the start
        /// year, as the preset links of the month-year range editor need.
        /// </summary>
        public void SetMonthYearRange(int startYear, int startMonth, int endYear, int endMonth)
        {
            this.startYear = startYear;
            this.startMonth = startMonth;
            this.endYear = endYear;
            this.endMonth = endMonth;

            this.displayYear = startYear;
            this.SetDisplayYear();
            this.HilightSelectedRange();
        }

        /// <summary>
        /// Selects January to December of the displayed year. This replaces any range that spans
        /// several years.
        /// </summary>
        private void b_SelectAllMonthOfYear_Click(object sender, EventArgs e)
        {
            this.startMonth = 1;
            this.endMonth = 12;

            this.startYear = this.displayYear;
            this.endYear = this.displayYear;

            this.HilightSelectedRange();
        }

        private void ShowPanelSetMonthYear()
        {
            this.p_SetMonthYear.Visible = true;
            this.p_SetMonthYear.BringToFront();


            // Aligns the page so each row of five starts on a multiple of 5. For displayYear 2012
            // this gives 2012 - 2 - 10 = 2000, so the page shows 2000 to 2019 and 2012 lands on
            // b_Year13 in the third row.
            this.startYearOfSetYearButton = this.displayYear - (this.displayYear % 5) - 10;
            this.SetYearButton();
        }

        private void ClosePanelSetMonthYear()
        {
            this.p_SetMonthYear.Visible = false;
        }

        // SetMonthYear Panel Method
        private void SetYearButton()
        {
            // Fills the buttons in name order with consecutive years, starting from
            // startYearOfSetYearButton.
            int i = this.startYearOfSetYearButton;

            for (int k = 0; k < 20; k++)
            {
                Button b = (Button)(this.p_SetMonthYear.Controls.Find("b_Year" + (k + 1), true)[0]);

                if (i == this.displayYear)
                {
                    b.BackColor = this.hilightColor;
                }
                else
                {
                    b.BackColor = Color.Transparent;
                }

                // Tag keeps the Gregorian year, which b_Year_Click reads back, while Text shows
                // the culture year.
                b.Tag = i;
                b.Text = this.GetCultureYear(i).ToString();
                i++;


            }
        }

        /// <summary>
        /// Moves the page back by 20 years, a multiple of 5, so the five-year row alignment is
        /// kept.
        /// </summary>
        private void b_SetYearPrev_Click(object sender, EventArgs e)
        {
            this.startYearOfSetYearButton -= 20;
            this.SetYearButton();
        }

        private void b_SetYearNext_Click(object sender, EventArgs e)
        {
            this.startYearOfSetYearButton += 20;
            this.SetYearButton();
        }

        /// <summary>
        /// Picking a year closes the panel and shows that year in the grid, leaving the selected
        /// range as it was.
        /// </summary>
        private void b_Year_Click(object sender, EventArgs e)
        {
            this.ClosePanelSetMonthYear();
            this.displayYear = (int)((sender as Button).Tag);
            this.SetDisplayYear();
            this.HilightSelectedRange();
        }


        /// <summary>
        /// With the left button, the start is set to the clicked month in the displayed year. In
        /// single mode the end then follows it, keeping a one-month range.
        /// </summary>
        private void LabelMonth_MouseClick(object sender, MouseEventArgs e)
        {
            int m = (int)((sender as Label).Tag);

            if (e.Button == MouseButtons.Left)
            {
                this.StartMonth = m;
                if (singleMonthYear)
                {
                     this.EndMonth = m;
                     this.EndYear = this.startYear;
                }
            }
            else if ((e.Button == MouseButtons.Right) && (!this.singleMonthYear))
            {
                this.EndMonth = m;
            }
        }



        /// <summary>
        /// Thai is the default value of this enum, so the language field starts as Thai.
        /// </summary>
        public enum Languages
        {
            Thai,
            English,
        }

        /// <summary>
        /// Preset ranges offered beside the calendar by the month-year range editor.
        /// </summary>
        public enum OptionData
        {
            LastMonth = 1,
            Last3Months,
            Last6Months,
            Quater1,
            Quater2,
            Quater3,
            Quater4
        }
    }
}
