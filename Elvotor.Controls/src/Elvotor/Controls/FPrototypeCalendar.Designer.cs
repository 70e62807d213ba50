namespace Elvotor.Controls
{
    partial class FPrototypeCalendar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.l_WeekYear1 = new System.Windows.Forms.Label();
            this.l_11 = new System.Windows.Forms.Label();
            this.l_12 = new System.Windows.Forms.Label();
            this.l_13 = new System.Windows.Forms.Label();
            this.l_14 = new System.Windows.Forms.Label();
            this.l_15 = new System.Windows.Forms.Label();
            this.l_16 = new System.Windows.Forms.Label();
            this.l_17 = new System.Windows.Forms.Label();
            this.l_27 = new System.Windows.Forms.Label();
            this.l_26 = new System.Windows.Forms.Label();
            this.l_25 = new System.Windows.Forms.Label();
            this.l_24 = new System.Windows.Forms.Label();
            this.l_23 = new System.Windows.Forms.Label();
            this.l_22 = new System.Windows.Forms.Label();
            this.l_21 = new System.Windows.Forms.Label();
            this.l_WeekYear2 = new System.Windows.Forms.Label();
            this.l_37 = new System.Windows.Forms.Label();
            this.l_36 = new System.Windows.Forms.Label();
            this.l_35 = new System.Windows.Forms.Label();
            this.l_34 = new System.Windows.Forms.Label();
            this.l_33 = new System.Windows.Forms.Label();
            this.l_32 = new System.Windows.Forms.Label();
            this.l_31 = new System.Windows.Forms.Label();
            this.l_WeekYear3 = new System.Windows.Forms.Label();
            this.l_47 = new System.Windows.Forms.Label();
            this.l_46 = new System.Windows.Forms.Label();
            this.l_45 = new System.Windows.Forms.Label();
            this.l_44 = new System.Windows.Forms.Label();
            this.l_43 = new System.Windows.Forms.Label();
            this.l_42 = new System.Windows.Forms.Label();
            this.l_41 = new System.Windows.Forms.Label();
            this.l_WeekYear4 = new System.Windows.Forms.Label();
            this.l_57 = new System.Windows.Forms.Label();
            this.l_56 = new System.Windows.Forms.Label();
            this.l_55 = new System.Windows.Forms.Label();
            this.l_54 = new System.Windows.Forms.Label();
            this.l_53 = new System.Windows.Forms.Label();
            this.l_52 = new System.Windows.Forms.Label();
            this.l_51 = new System.Windows.Forms.Label();
            this.l_WeekYear5 = new System.Windows.Forms.Label();
            this.l_67 = new System.Windows.Forms.Label();
            this.l_66 = new System.Windows.Forms.Label();
            this.l_65 = new System.Windows.Forms.Label();
            this.l_64 = new System.Windows.Forms.Label();
            this.l_63 = new System.Windows.Forms.Label();
            this.l_62 = new System.Windows.Forms.Label();
            this.l_61 = new System.Windows.Forms.Label();
            this.l_WeekYear6 = new System.Windows.Forms.Label();
            this.l_WeekDay7 = new System.Windows.Forms.Label();
            this.l_WeekDay6 = new System.Windows.Forms.Label();
            this.l_WeekDay5 = new System.Windows.Forms.Label();
            this.l_WeekDay4 = new System.Windows.Forms.Label();
            this.l_WeekDay3 = new System.Windows.Forms.Label();
            this.l_WeekDay2 = new System.Windows.Forms.Label();
            this.l_WeekDay1 = new System.Windows.Forms.Label();
            this.p_Calendar = new System.Windows.Forms.Panel();
            this.b_SelectAllDayOfYear = new System.Windows.Forms.Button();
            this.b_SelectAllDayOfMonth = new System.Windows.Forms.Button();
            this.b_Today = new System.Windows.Forms.Button();
            this.l_SelectedMonthYear = new System.Windows.Forms.Label();
            this.p_Nav = new System.Windows.Forms.Panel();
            this.b_MonthNext = new System.Windows.Forms.Button();
            this.b_MonthPrev = new System.Windows.Forms.Button();
            this.b_YearNext = new System.Windows.Forms.Button();
            this.b_YearPrev = new System.Windows.Forms.Button();
            this.l_MonthYear = new System.Windows.Forms.Label();
            this.b_Month1 = new System.Windows.Forms.Button();
            this.p_SetMonthYear = new System.Windows.Forms.Panel();
            this.b_Year10 = new System.Windows.Forms.Button();
            this.b_SetYearNext = new System.Windows.Forms.Button();
            this.b_SetYearPrev = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.b_Year5 = new System.Windows.Forms.Button();
            this.b_Month12 = new System.Windows.Forms.Button();
            this.b_Month11 = new System.Windows.Forms.Button();
            this.b_Year8 = new System.Windows.Forms.Button();
            this.b_Month10 = new System.Windows.Forms.Button();
            this.b_Year4 = new System.Windows.Forms.Button();
            this.b_Month9 = new System.Windows.Forms.Button();
            this.b_Year1 = new System.Windows.Forms.Button();
            this.b_Month8 = new System.Windows.Forms.Button();
            this.b_Year7 = new System.Windows.Forms.Button();
            this.b_Month7 = new System.Windows.Forms.Button();
            this.b_Year2 = new System.Windows.Forms.Button();
            this.b_Month6 = new System.Windows.Forms.Button();
            this.b_Year3 = new System.Windows.Forms.Button();
            this.b_Month5 = new System.Windows.Forms.Button();
            this.b_Year9 = new System.Windows.Forms.Button();
            this.b_Month4 = new System.Windows.Forms.Button();
            this.b_Year6 = new System.Windows.Forms.Button();
            this.b_Month3 = new System.Windows.Forms.Button();
            this.b_Month2 = new System.Windows.Forms.Button();
            this.p_Calendar.SuspendLayout();
            this.p_Nav.SuspendLayout();
            this.p_SetMonthYear.SuspendLayout();
            this.SuspendLayout();
            // 
            // l_WeekYear1
            // 
            this.l_WeekYear1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekYear1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.l_WeekYear1.Location = new System.Drawing.Point(14, 53);
            this.l_WeekYear1.Name = "l_WeekYear1";
            this.l_WeekYear1.Size = new System.Drawing.Size(27, 23);
            this.l_WeekYear1.TabIndex = 0;
            this.l_WeekYear1.Text = "01";
            this.l_WeekYear1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_11
            // 
            this.l_11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_11.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_11.Location = new System.Drawing.Point(41, 53);
            this.l_11.Name = "l_11";
            this.l_11.Size = new System.Drawing.Size(27, 23);
            this.l_11.TabIndex = 1;
            this.l_11.Text = "30";
            this.l_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_12
            // 
            this.l_12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_12.ForeColor = System.Drawing.Color.DarkGray;
            this.l_12.Location = new System.Drawing.Point(68, 53);
            this.l_12.Name = "l_12";
            this.l_12.Size = new System.Drawing.Size(27, 23);
            this.l_12.TabIndex = 2;
            this.l_12.Text = "31";
            this.l_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_13
            // 
            this.l_13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_13.Location = new System.Drawing.Point(95, 53);
            this.l_13.Name = "l_13";
            this.l_13.Size = new System.Drawing.Size(27, 23);
            this.l_13.TabIndex = 3;
            this.l_13.Text = "1";
            this.l_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_14
            // 
            this.l_14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_14.Location = new System.Drawing.Point(122, 53);
            this.l_14.Name = "l_14";
            this.l_14.Size = new System.Drawing.Size(27, 23);
            this.l_14.TabIndex = 4;
            this.l_14.Text = "2";
            this.l_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_15
            // 
            this.l_15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_15.Location = new System.Drawing.Point(149, 53);
            this.l_15.Name = "l_15";
            this.l_15.Size = new System.Drawing.Size(27, 23);
            this.l_15.TabIndex = 5;
            this.l_15.Text = "3";
            this.l_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_16
            // 
            this.l_16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_16.Location = new System.Drawing.Point(176, 53);
            this.l_16.Name = "l_16";
            this.l_16.Size = new System.Drawing.Size(27, 23);
            this.l_16.TabIndex = 6;
            this.l_16.Text = "4";
            this.l_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_17
            // 
            this.l_17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_17.ForeColor = System.Drawing.Color.Red;
            this.l_17.Location = new System.Drawing.Point(203, 53);
            this.l_17.Name = "l_17";
            this.l_17.Size = new System.Drawing.Size(27, 23);
            this.l_17.TabIndex = 7;
            this.l_17.Text = "5";
            this.l_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_27
            // 
            this.l_27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_27.ForeColor = System.Drawing.Color.Red;
            this.l_27.Location = new System.Drawing.Point(203, 76);
            this.l_27.Name = "l_27";
            this.l_27.Size = new System.Drawing.Size(27, 23);
            this.l_27.TabIndex = 15;
            this.l_27.Text = "12";
            this.l_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_26
            // 
            this.l_26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_26.Location = new System.Drawing.Point(176, 76);
            this.l_26.Name = "l_26";
            this.l_26.Size = new System.Drawing.Size(27, 23);
            this.l_26.TabIndex = 14;
            this.l_26.Text = "11";
            this.l_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_25
            // 
            this.l_25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_25.Location = new System.Drawing.Point(149, 76);
            this.l_25.Name = "l_25";
            this.l_25.Size = new System.Drawing.Size(27, 23);
            this.l_25.TabIndex = 13;
            this.l_25.Text = "10";
            this.l_25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_24
            // 
            this.l_24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.l_24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_24.Location = new System.Drawing.Point(122, 76);
            this.l_24.Name = "l_24";
            this.l_24.Size = new System.Drawing.Size(27, 23);
            this.l_24.TabIndex = 12;
            this.l_24.Text = "9";
            this.l_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_23
            // 
            this.l_23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.l_23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_23.Location = new System.Drawing.Point(95, 76);
            this.l_23.Name = "l_23";
            this.l_23.Size = new System.Drawing.Size(27, 23);
            this.l_23.TabIndex = 11;
            this.l_23.Text = "8";
            this.l_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_22
            // 
            this.l_22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.l_22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_22.Location = new System.Drawing.Point(68, 76);
            this.l_22.Name = "l_22";
            this.l_22.Size = new System.Drawing.Size(27, 23);
            this.l_22.TabIndex = 10;
            this.l_22.Text = "7";
            this.l_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_21
            // 
            this.l_21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_21.Location = new System.Drawing.Point(41, 76);
            this.l_21.Name = "l_21";
            this.l_21.Size = new System.Drawing.Size(27, 23);
            this.l_21.TabIndex = 9;
            this.l_21.Text = "6";
            this.l_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekYear2
            // 
            this.l_WeekYear2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekYear2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.l_WeekYear2.Location = new System.Drawing.Point(14, 76);
            this.l_WeekYear2.Name = "l_WeekYear2";
            this.l_WeekYear2.Size = new System.Drawing.Size(27, 23);
            this.l_WeekYear2.TabIndex = 8;
            this.l_WeekYear2.Text = "02";
            this.l_WeekYear2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_37
            // 
            this.l_37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_37.ForeColor = System.Drawing.Color.Red;
            this.l_37.Location = new System.Drawing.Point(203, 99);
            this.l_37.Name = "l_37";
            this.l_37.Size = new System.Drawing.Size(27, 23);
            this.l_37.TabIndex = 23;
            this.l_37.Text = "19";
            this.l_37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_36
            // 
            this.l_36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_36.Location = new System.Drawing.Point(176, 99);
            this.l_36.Name = "l_36";
            this.l_36.Size = new System.Drawing.Size(27, 23);
            this.l_36.TabIndex = 22;
            this.l_36.Text = "18";
            this.l_36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_35
            // 
            this.l_35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_35.Location = new System.Drawing.Point(149, 99);
            this.l_35.Name = "l_35";
            this.l_35.Size = new System.Drawing.Size(27, 23);
            this.l_35.TabIndex = 21;
            this.l_35.Text = "17";
            this.l_35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_34
            // 
            this.l_34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_34.Location = new System.Drawing.Point(122, 99);
            this.l_34.Name = "l_34";
            this.l_34.Size = new System.Drawing.Size(27, 23);
            this.l_34.TabIndex = 20;
            this.l_34.Text = "16";
            this.l_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_33
            // 
            this.l_33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_33.Location = new System.Drawing.Point(95, 99);
            this.l_33.Name = "l_33";
            this.l_33.Size = new System.Drawing.Size(27, 23);
            this.l_33.TabIndex = 19;
            this.l_33.Text = "15";
            this.l_33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_32
            // 
            this.l_32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_32.Location = new System.Drawing.Point(68, 99);
            this.l_32.Name = "l_32";
            this.l_32.Size = new System.Drawing.Size(27, 23);
            this.l_32.TabIndex = 18;
            this.l_32.Text = "14";
            this.l_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_31
            // 
            this.l_31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_31.Location = new System.Drawing.Point(41, 99);
            this.l_31.Name = "l_31";
            this.l_31.Size = new System.Drawing.Size(27, 23);
            this.l_31.TabIndex = 17;
            this.l_31.Text = "13";
            this.l_31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekYear3
            // 
            this.l_WeekYear3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekYear3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.l_WeekYear3.Location = new System.Drawing.Point(14, 99);
            this.l_WeekYear3.Name = "l_WeekYear3";
            this.l_WeekYear3.Size = new System.Drawing.Size(27, 23);
            this.l_WeekYear3.TabIndex = 16;
            this.l_WeekYear3.Text = "03";
            this.l_WeekYear3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_47
            // 
            this.l_47.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_47.ForeColor = System.Drawing.Color.Red;
            this.l_47.Location = new System.Drawing.Point(203, 122);
            this.l_47.Name = "l_47";
            this.l_47.Size = new System.Drawing.Size(27, 23);
            this.l_47.TabIndex = 31;
            this.l_47.Text = "26";
            this.l_47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_46
            // 
            this.l_46.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_46.Location = new System.Drawing.Point(176, 122);
            this.l_46.Name = "l_46";
            this.l_46.Size = new System.Drawing.Size(27, 23);
            this.l_46.TabIndex = 30;
            this.l_46.Text = "25";
            this.l_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_45
            // 
            this.l_45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_45.Location = new System.Drawing.Point(149, 122);
            this.l_45.Name = "l_45";
            this.l_45.Size = new System.Drawing.Size(27, 23);
            this.l_45.TabIndex = 29;
            this.l_45.Text = "24";
            this.l_45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_44
            // 
            this.l_44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_44.Location = new System.Drawing.Point(122, 122);
            this.l_44.Name = "l_44";
            this.l_44.Size = new System.Drawing.Size(27, 23);
            this.l_44.TabIndex = 28;
            this.l_44.Text = "23";
            this.l_44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_43
            // 
            this.l_43.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_43.Location = new System.Drawing.Point(95, 122);
            this.l_43.Name = "l_43";
            this.l_43.Size = new System.Drawing.Size(27, 23);
            this.l_43.TabIndex = 27;
            this.l_43.Text = "22";
            this.l_43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_42
            // 
            this.l_42.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_42.Location = new System.Drawing.Point(68, 122);
            this.l_42.Name = "l_42";
            this.l_42.Size = new System.Drawing.Size(27, 23);
            this.l_42.TabIndex = 26;
            this.l_42.Text = "21";
            this.l_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_41
            // 
            this.l_41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_41.Location = new System.Drawing.Point(41, 122);
            this.l_41.Name = "l_41";
            this.l_41.Size = new System.Drawing.Size(27, 23);
            this.l_41.TabIndex = 25;
            this.l_41.Text = "20";
            this.l_41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekYear4
            // 
            this.l_WeekYear4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekYear4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.l_WeekYear4.Location = new System.Drawing.Point(14, 122);
            this.l_WeekYear4.Name = "l_WeekYear4";
            this.l_WeekYear4.Size = new System.Drawing.Size(27, 23);
            this.l_WeekYear4.TabIndex = 24;
            this.l_WeekYear4.Text = "04";
            this.l_WeekYear4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l_WeekYear4.Click += new System.EventHandler(this.l_WeekYear4_Click);
            // 
            // l_57
            // 
            this.l_57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_57.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_57.Location = new System.Drawing.Point(203, 145);
            this.l_57.Name = "l_57";
            this.l_57.Size = new System.Drawing.Size(27, 23);
            this.l_57.TabIndex = 39;
            this.l_57.Text = "2";
            this.l_57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_56
            // 
            this.l_56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_56.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_56.Location = new System.Drawing.Point(176, 145);
            this.l_56.Name = "l_56";
            this.l_56.Size = new System.Drawing.Size(27, 23);
            this.l_56.TabIndex = 38;
            this.l_56.Text = "1";
            this.l_56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_55
            // 
            this.l_55.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_55.Location = new System.Drawing.Point(149, 145);
            this.l_55.Name = "l_55";
            this.l_55.Size = new System.Drawing.Size(27, 23);
            this.l_55.TabIndex = 37;
            this.l_55.Text = "31";
            this.l_55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_54
            // 
            this.l_54.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_54.Location = new System.Drawing.Point(122, 145);
            this.l_54.Name = "l_54";
            this.l_54.Size = new System.Drawing.Size(27, 23);
            this.l_54.TabIndex = 36;
            this.l_54.Text = "30";
            this.l_54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_53
            // 
            this.l_53.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_53.Location = new System.Drawing.Point(95, 145);
            this.l_53.Name = "l_53";
            this.l_53.Size = new System.Drawing.Size(27, 23);
            this.l_53.TabIndex = 35;
            this.l_53.Text = "29";
            this.l_53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_52
            // 
            this.l_52.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_52.Location = new System.Drawing.Point(68, 145);
            this.l_52.Name = "l_52";
            this.l_52.Size = new System.Drawing.Size(27, 23);
            this.l_52.TabIndex = 34;
            this.l_52.Text = "28";
            this.l_52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_51
            // 
            this.l_51.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_51.Location = new System.Drawing.Point(41, 145);
            this.l_51.Name = "l_51";
            this.l_51.Size = new System.Drawing.Size(27, 23);
            this.l_51.TabIndex = 33;
            this.l_51.Text = "27";
            this.l_51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekYear5
            // 
            this.l_WeekYear5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekYear5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.l_WeekYear5.Location = new System.Drawing.Point(14, 145);
            this.l_WeekYear5.Name = "l_WeekYear5";
            this.l_WeekYear5.Size = new System.Drawing.Size(27, 23);
            this.l_WeekYear5.TabIndex = 32;
            this.l_WeekYear5.Text = "05";
            this.l_WeekYear5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_67
            // 
            this.l_67.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_67.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_67.Location = new System.Drawing.Point(203, 168);
            this.l_67.Name = "l_67";
            this.l_67.Size = new System.Drawing.Size(27, 23);
            this.l_67.TabIndex = 47;
            this.l_67.Text = "9";
            this.l_67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_66
            // 
            this.l_66.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_66.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_66.Location = new System.Drawing.Point(176, 168);
            this.l_66.Name = "l_66";
            this.l_66.Size = new System.Drawing.Size(27, 23);
            this.l_66.TabIndex = 46;
            this.l_66.Text = "8";
            this.l_66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_65
            // 
            this.l_65.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_65.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_65.Location = new System.Drawing.Point(149, 168);
            this.l_65.Name = "l_65";
            this.l_65.Size = new System.Drawing.Size(27, 23);
            this.l_65.TabIndex = 45;
            this.l_65.Text = "7";
            this.l_65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_64
            // 
            this.l_64.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_64.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_64.Location = new System.Drawing.Point(122, 168);
            this.l_64.Name = "l_64";
            this.l_64.Size = new System.Drawing.Size(27, 23);
            this.l_64.TabIndex = 44;
            this.l_64.Text = "6";
            this.l_64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_63
            // 
            this.l_63.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_63.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_63.Location = new System.Drawing.Point(95, 168);
            this.l_63.Name = "l_63";
            this.l_63.Size = new System.Drawing.Size(27, 23);
            this.l_63.TabIndex = 43;
            this.l_63.Text = "5";
            this.l_63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_62
            // 
            this.l_62.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_62.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_62.Location = new System.Drawing.Point(68, 168);
            this.l_62.Name = "l_62";
            this.l_62.Size = new System.Drawing.Size(27, 23);
            this.l_62.TabIndex = 42;
            this.l_62.Text = "4";
            this.l_62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_61
            // 
            this.l_61.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_61.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.l_61.Location = new System.Drawing.Point(41, 168);
            this.l_61.Name = "l_61";
            this.l_61.Size = new System.Drawing.Size(27, 23);
            this.l_61.TabIndex = 41;
            this.l_61.Text = "3";
            this.l_61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekYear6
            // 
            this.l_WeekYear6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekYear6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.l_WeekYear6.Location = new System.Drawing.Point(14, 168);
            this.l_WeekYear6.Name = "l_WeekYear6";
            this.l_WeekYear6.Size = new System.Drawing.Size(27, 23);
            this.l_WeekYear6.TabIndex = 40;
            this.l_WeekYear6.Text = "06";
            this.l_WeekYear6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekDay7
            // 
            this.l_WeekDay7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekDay7.Location = new System.Drawing.Point(203, 29);
            this.l_WeekDay7.Name = "l_WeekDay7";
            this.l_WeekDay7.Size = new System.Drawing.Size(27, 23);
            this.l_WeekDay7.TabIndex = 55;
            this.l_WeekDay7.Text = "อา";
            this.l_WeekDay7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekDay6
            // 
            this.l_WeekDay6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekDay6.Location = new System.Drawing.Point(176, 29);
            this.l_WeekDay6.Name = "l_WeekDay6";
            this.l_WeekDay6.Size = new System.Drawing.Size(27, 23);
            this.l_WeekDay6.TabIndex = 54;
            this.l_WeekDay6.Text = "ส";
            this.l_WeekDay6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekDay5
            // 
            this.l_WeekDay5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekDay5.Location = new System.Drawing.Point(149, 29);
            this.l_WeekDay5.Name = "l_WeekDay5";
            this.l_WeekDay5.Size = new System.Drawing.Size(27, 23);
            this.l_WeekDay5.TabIndex = 53;
            this.l_WeekDay5.Text = "ศ";
            this.l_WeekDay5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekDay4
            // 
            this.l_WeekDay4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekDay4.Location = new System.Drawing.Point(122, 29);
            this.l_WeekDay4.Name = "l_WeekDay4";
            this.l_WeekDay4.Size = new System.Drawing.Size(27, 23);
            this.l_WeekDay4.TabIndex = 52;
            this.l_WeekDay4.Text = "พฤ";
            this.l_WeekDay4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekDay3
            // 
            this.l_WeekDay3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekDay3.Location = new System.Drawing.Point(95, 29);
            this.l_WeekDay3.Name = "l_WeekDay3";
            this.l_WeekDay3.Size = new System.Drawing.Size(27, 23);
            this.l_WeekDay3.TabIndex = 51;
            this.l_WeekDay3.Text = "พ";
            this.l_WeekDay3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekDay2
            // 
            this.l_WeekDay2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekDay2.Location = new System.Drawing.Point(68, 29);
            this.l_WeekDay2.Name = "l_WeekDay2";
            this.l_WeekDay2.Size = new System.Drawing.Size(27, 23);
            this.l_WeekDay2.TabIndex = 50;
            this.l_WeekDay2.Text = "อ";
            this.l_WeekDay2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_WeekDay1
            // 
            this.l_WeekDay1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_WeekDay1.Location = new System.Drawing.Point(41, 29);
            this.l_WeekDay1.Name = "l_WeekDay1";
            this.l_WeekDay1.Size = new System.Drawing.Size(27, 23);
            this.l_WeekDay1.TabIndex = 49;
            this.l_WeekDay1.Text = "จ";
            this.l_WeekDay1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_Calendar
            // 
            this.p_Calendar.BackColor = System.Drawing.Color.White;
            this.p_Calendar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_Calendar.Controls.Add(this.b_SelectAllDayOfYear);
            this.p_Calendar.Controls.Add(this.b_SelectAllDayOfMonth);
            this.p_Calendar.Controls.Add(this.b_Today);
            this.p_Calendar.Controls.Add(this.l_SelectedMonthYear);
            this.p_Calendar.Controls.Add(this.p_Nav);
            this.p_Calendar.Controls.Add(this.l_67);
            this.p_Calendar.Controls.Add(this.l_WeekDay7);
            this.p_Calendar.Controls.Add(this.l_WeekYear1);
            this.p_Calendar.Controls.Add(this.l_WeekDay6);
            this.p_Calendar.Controls.Add(this.l_11);
            this.p_Calendar.Controls.Add(this.l_WeekDay5);
            this.p_Calendar.Controls.Add(this.l_12);
            this.p_Calendar.Controls.Add(this.l_WeekDay4);
            this.p_Calendar.Controls.Add(this.l_13);
            this.p_Calendar.Controls.Add(this.l_WeekDay3);
            this.p_Calendar.Controls.Add(this.l_14);
            this.p_Calendar.Controls.Add(this.l_WeekDay2);
            this.p_Calendar.Controls.Add(this.l_15);
            this.p_Calendar.Controls.Add(this.l_WeekDay1);
            this.p_Calendar.Controls.Add(this.l_16);
            this.p_Calendar.Controls.Add(this.l_17);
            this.p_Calendar.Controls.Add(this.l_66);
            this.p_Calendar.Controls.Add(this.l_WeekYear2);
            this.p_Calendar.Controls.Add(this.l_65);
            this.p_Calendar.Controls.Add(this.l_21);
            this.p_Calendar.Controls.Add(this.l_64);
            this.p_Calendar.Controls.Add(this.l_22);
            this.p_Calendar.Controls.Add(this.l_63);
            this.p_Calendar.Controls.Add(this.l_23);
            this.p_Calendar.Controls.Add(this.l_62);
            this.p_Calendar.Controls.Add(this.l_24);
            this.p_Calendar.Controls.Add(this.l_61);
            this.p_Calendar.Controls.Add(this.l_25);
            this.p_Calendar.Controls.Add(this.l_WeekYear6);
            this.p_Calendar.Controls.Add(this.l_26);
            this.p_Calendar.Controls.Add(this.l_57);
            this.p_Calendar.Controls.Add(this.l_27);
            this.p_Calendar.Controls.Add(this.l_56);
            this.p_Calendar.Controls.Add(this.l_WeekYear3);
            this.p_Calendar.Controls.Add(this.l_55);
            this.p_Calendar.Controls.Add(this.l_31);
            this.p_Calendar.Controls.Add(this.l_54);
            this.p_Calendar.Controls.Add(this.l_32);
            this.p_Calendar.Controls.Add(this.l_53);
            this.p_Calendar.Controls.Add(this.l_33);
            this.p_Calendar.Controls.Add(this.l_52);
            this.p_Calendar.Controls.Add(this.l_34);
            this.p_Calendar.Controls.Add(this.l_51);
            this.p_Calendar.Controls.Add(this.l_35);
            this.p_Calendar.Controls.Add(this.l_WeekYear5);
            this.p_Calendar.Controls.Add(this.l_36);
            this.p_Calendar.Controls.Add(this.l_47);
            this.p_Calendar.Controls.Add(this.l_37);
            this.p_Calendar.Controls.Add(this.l_46);
            this.p_Calendar.Controls.Add(this.l_WeekYear4);
            this.p_Calendar.Controls.Add(this.l_45);
            this.p_Calendar.Controls.Add(this.l_41);
            this.p_Calendar.Controls.Add(this.l_44);
            this.p_Calendar.Controls.Add(this.l_42);
            this.p_Calendar.Controls.Add(this.l_43);
            this.p_Calendar.Location = new System.Drawing.Point(492, 12);
            this.p_Calendar.Name = "p_Calendar";
            this.p_Calendar.Size = new System.Drawing.Size(246, 250);
            this.p_Calendar.TabIndex = 57;
            // 
            // b_SelectAllDayOfYear
            // 
            this.b_SelectAllDayOfYear.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_SelectAllDayOfYear.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_SelectAllDayOfYear.Location = new System.Drawing.Point(174, 219);
            this.b_SelectAllDayOfYear.Name = "b_SelectAllDayOfYear";
            this.b_SelectAllDayOfYear.Size = new System.Drawing.Size(56, 21);
            this.b_SelectAllDayOfYear.TabIndex = 61;
            this.b_SelectAllDayOfYear.Text = "ทั้งปี";
            this.b_SelectAllDayOfYear.UseVisualStyleBackColor = true;
            // 
            // b_SelectAllDayOfMonth
            // 
            this.b_SelectAllDayOfMonth.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_SelectAllDayOfMonth.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_SelectAllDayOfMonth.Location = new System.Drawing.Point(113, 219);
            this.b_SelectAllDayOfMonth.Name = "b_SelectAllDayOfMonth";
            this.b_SelectAllDayOfMonth.Size = new System.Drawing.Size(57, 21);
            this.b_SelectAllDayOfMonth.TabIndex = 60;
            this.b_SelectAllDayOfMonth.Text = "ทั้งเดือน";
            this.b_SelectAllDayOfMonth.UseVisualStyleBackColor = true;
            // 
            // b_Today
            // 
            this.b_Today.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Today.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_Today.Location = new System.Drawing.Point(17, 219);
            this.b_Today.Name = "b_Today";
            this.b_Today.Size = new System.Drawing.Size(51, 21);
            this.b_Today.TabIndex = 59;
            this.b_Today.Text = "วันนี้";
            this.b_Today.UseVisualStyleBackColor = true;
            // 
            // l_SelectedMonthYear
            // 
            this.l_SelectedMonthYear.BackColor = System.Drawing.Color.WhiteSmoke;
            this.l_SelectedMonthYear.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_SelectedMonthYear.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.l_SelectedMonthYear.Location = new System.Drawing.Point(19, 195);
            this.l_SelectedMonthYear.Name = "l_SelectedMonthYear";
            this.l_SelectedMonthYear.Size = new System.Drawing.Size(209, 18);
            this.l_SelectedMonthYear.TabIndex = 58;
            this.l_SelectedMonthYear.Text = "1 มค. 2009 - 15 มีย. 2010";
            this.l_SelectedMonthYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_Nav
            // 
            this.p_Nav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(219)))), ((int)(((byte)(235)))));
            this.p_Nav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_Nav.Controls.Add(this.b_MonthNext);
            this.p_Nav.Controls.Add(this.b_MonthPrev);
            this.p_Nav.Controls.Add(this.b_YearNext);
            this.p_Nav.Controls.Add(this.b_YearPrev);
            this.p_Nav.Controls.Add(this.l_MonthYear);
            this.p_Nav.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Nav.Location = new System.Drawing.Point(0, 0);
            this.p_Nav.Name = "p_Nav";
            this.p_Nav.Size = new System.Drawing.Size(244, 23);
            this.p_Nav.TabIndex = 57;
            // 
            // b_MonthNext
            // 
            this.b_MonthNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(219)))), ((int)(((byte)(235)))));
            this.b_MonthNext.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_MonthNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_MonthNext.Location = new System.Drawing.Point(183, 1);
            this.b_MonthNext.Name = "b_MonthNext";
            this.b_MonthNext.Size = new System.Drawing.Size(28, 19);
            this.b_MonthNext.TabIndex = 3;
            this.b_MonthNext.Text = ">";
            this.b_MonthNext.UseVisualStyleBackColor = true;
            // 
            // b_MonthPrev
            // 
            this.b_MonthPrev.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_MonthPrev.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_MonthPrev.Location = new System.Drawing.Point(31, 1);
            this.b_MonthPrev.Name = "b_MonthPrev";
            this.b_MonthPrev.Size = new System.Drawing.Size(28, 19);
            this.b_MonthPrev.TabIndex = 2;
            this.b_MonthPrev.Text = "<";
            this.b_MonthPrev.UseVisualStyleBackColor = true;
            // 
            // b_YearNext
            // 
            this.b_YearNext.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_YearNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_YearNext.Location = new System.Drawing.Point(212, 1);
            this.b_YearNext.Name = "b_YearNext";
            this.b_YearNext.Size = new System.Drawing.Size(29, 19);
            this.b_YearNext.TabIndex = 1;
            this.b_YearNext.Text = ">>";
            this.b_YearNext.UseVisualStyleBackColor = true;
            // 
            // b_YearPrev
            // 
            this.b_YearPrev.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
            this.b_YearPrev.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_YearPrev.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_YearPrev.Location = new System.Drawing.Point(1, 1);
            this.b_YearPrev.Name = "b_YearPrev";
            this.b_YearPrev.Size = new System.Drawing.Size(29, 19);
            this.b_YearPrev.TabIndex = 0;
            this.b_YearPrev.Text = "<<";
            this.b_YearPrev.UseVisualStyleBackColor = true;
            // 
            // l_MonthYear
            // 
            this.l_MonthYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l_MonthYear.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_MonthYear.Location = new System.Drawing.Point(0, 0);
            this.l_MonthYear.Name = "l_MonthYear";
            this.l_MonthYear.Size = new System.Drawing.Size(242, 21);
            this.l_MonthYear.TabIndex = 4;
            this.l_MonthYear.Text = "กรกฏาคม  2010";
            this.l_MonthYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b_Month1
            // 
            this.b_Month1.FlatAppearance.BorderSize = 0;
            this.b_Month1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month1.Location = new System.Drawing.Point(25, 16);
            this.b_Month1.Name = "b_Month1";
            this.b_Month1.Size = new System.Drawing.Size(48, 23);
            this.b_Month1.TabIndex = 60;
            this.b_Month1.Text = "b_Month";
            this.b_Month1.UseVisualStyleBackColor = false;
            // 
            // p_SetMonthYear
            // 
            this.p_SetMonthYear.BackColor = System.Drawing.Color.White;
            this.p_SetMonthYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_SetMonthYear.Controls.Add(this.b_Year10);
            this.p_SetMonthYear.Controls.Add(this.b_SetYearNext);
            this.p_SetMonthYear.Controls.Add(this.b_SetYearPrev);
            this.p_SetMonthYear.Controls.Add(this.panel2);
            this.p_SetMonthYear.Controls.Add(this.b_Year5);
            this.p_SetMonthYear.Controls.Add(this.b_Month12);
            this.p_SetMonthYear.Controls.Add(this.b_Month11);
            this.p_SetMonthYear.Controls.Add(this.b_Year8);
            this.p_SetMonthYear.Controls.Add(this.b_Month10);
            this.p_SetMonthYear.Controls.Add(this.b_Year4);
            this.p_SetMonthYear.Controls.Add(this.b_Month9);
            this.p_SetMonthYear.Controls.Add(this.b_Year1);
            this.p_SetMonthYear.Controls.Add(this.b_Month8);
            this.p_SetMonthYear.Controls.Add(this.b_Year7);
            this.p_SetMonthYear.Controls.Add(this.b_Month7);
            this.p_SetMonthYear.Controls.Add(this.b_Year2);
            this.p_SetMonthYear.Controls.Add(this.b_Month6);
            this.p_SetMonthYear.Controls.Add(this.b_Year3);
            this.p_SetMonthYear.Controls.Add(this.b_Month5);
            this.p_SetMonthYear.Controls.Add(this.b_Year9);
            this.p_SetMonthYear.Controls.Add(this.b_Month4);
            this.p_SetMonthYear.Controls.Add(this.b_Year6);
            this.p_SetMonthYear.Controls.Add(this.b_Month3);
            this.p_SetMonthYear.Controls.Add(this.b_Month2);
            this.p_SetMonthYear.Controls.Add(this.b_Month1);
            this.p_SetMonthYear.Location = new System.Drawing.Point(491, 278);
            this.p_SetMonthYear.Name = "p_SetMonthYear";
            this.p_SetMonthYear.Size = new System.Drawing.Size(246, 224);
            this.p_SetMonthYear.TabIndex = 61;
            // 
            // b_Year10
            // 
            this.b_Year10.FlatAppearance.BorderSize = 0;
            this.b_Year10.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year10.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year10.Location = new System.Drawing.Point(185, 127);
            this.b_Year10.Name = "b_Year10";
            this.b_Year10.Size = new System.Drawing.Size(43, 23);
            this.b_Year10.TabIndex = 85;
            this.b_Year10.Text = "2010";
            this.b_Year10.UseVisualStyleBackColor = true;
            // 
            // b_SetYearNext
            // 
            this.b_SetYearNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(219)))), ((int)(((byte)(235)))));
            this.b_SetYearNext.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_SetYearNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_SetYearNext.Location = new System.Drawing.Point(135, 155);
            this.b_SetYearNext.Name = "b_SetYearNext";
            this.b_SetYearNext.Size = new System.Drawing.Size(42, 19);
            this.b_SetYearNext.TabIndex = 75;
            this.b_SetYearNext.Text = ">";
            this.b_SetYearNext.UseVisualStyleBackColor = true;
            this.b_SetYearNext.Click += new System.EventHandler(this.button1_Click);
            // 
            // b_SetYearPrev
            // 
            this.b_SetYearPrev.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_SetYearPrev.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_SetYearPrev.Location = new System.Drawing.Point(72, 155);
            this.b_SetYearPrev.Name = "b_SetYearPrev";
            this.b_SetYearPrev.Size = new System.Drawing.Size(41, 19);
            this.b_SetYearPrev.TabIndex = 74;
            this.b_SetYearPrev.Text = "<";
            this.b_SetYearPrev.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 177);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(244, 45);
            this.panel2.TabIndex = 73;
            // 
            // b_Year5
            // 
            this.b_Year5.FlatAppearance.BorderSize = 0;
            this.b_Year5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year5.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year5.Location = new System.Drawing.Point(185, 104);
            this.b_Year5.Name = "b_Year5";
            this.b_Year5.Size = new System.Drawing.Size(43, 23);
            this.b_Year5.TabIndex = 84;
            this.b_Year5.Text = "2010";
            this.b_Year5.UseVisualStyleBackColor = true;
            // 
            // b_Month12
            // 
            this.b_Month12.FlatAppearance.BorderSize = 0;
            this.b_Month12.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month12.Location = new System.Drawing.Point(172, 64);
            this.b_Month12.Name = "b_Month12";
            this.b_Month12.Size = new System.Drawing.Size(48, 23);
            this.b_Month12.TabIndex = 72;
            this.b_Month12.Text = "b_Month";
            this.b_Month12.UseVisualStyleBackColor = true;
            // 
            // b_Month11
            // 
            this.b_Month11.FlatAppearance.BorderSize = 0;
            this.b_Month11.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month11.Location = new System.Drawing.Point(123, 64);
            this.b_Month11.Name = "b_Month11";
            this.b_Month11.Size = new System.Drawing.Size(48, 23);
            this.b_Month11.TabIndex = 71;
            this.b_Month11.Text = "b_Month";
            this.b_Month11.UseVisualStyleBackColor = true;
            // 
            // b_Year8
            // 
            this.b_Year8.FlatAppearance.BorderSize = 0;
            this.b_Year8.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year8.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year8.Location = new System.Drawing.Point(101, 127);
            this.b_Year8.Name = "b_Year8";
            this.b_Year8.Size = new System.Drawing.Size(43, 23);
            this.b_Year8.TabIndex = 82;
            this.b_Year8.Text = "2010";
            this.b_Year8.UseVisualStyleBackColor = true;
            // 
            // b_Month10
            // 
            this.b_Month10.FlatAppearance.BorderSize = 0;
            this.b_Month10.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month10.Location = new System.Drawing.Point(74, 64);
            this.b_Month10.Name = "b_Month10";
            this.b_Month10.Size = new System.Drawing.Size(48, 23);
            this.b_Month10.TabIndex = 70;
            this.b_Month10.Text = "b_Month";
            this.b_Month10.UseVisualStyleBackColor = true;
            this.b_Month10.Click += new System.EventHandler(this.button14_Click);
            // 
            // b_Year4
            // 
            this.b_Year4.FlatAppearance.BorderSize = 0;
            this.b_Year4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year4.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year4.Location = new System.Drawing.Point(143, 104);
            this.b_Year4.Name = "b_Year4";
            this.b_Year4.Size = new System.Drawing.Size(43, 23);
            this.b_Year4.TabIndex = 79;
            this.b_Year4.Text = "2010";
            this.b_Year4.UseVisualStyleBackColor = true;
            // 
            // b_Month9
            // 
            this.b_Month9.FlatAppearance.BorderSize = 0;
            this.b_Month9.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month9.Location = new System.Drawing.Point(25, 64);
            this.b_Month9.Name = "b_Month9";
            this.b_Month9.Size = new System.Drawing.Size(48, 23);
            this.b_Month9.TabIndex = 69;
            this.b_Month9.Text = "b_Month";
            this.b_Month9.UseVisualStyleBackColor = false;
            // 
            // b_Year1
            // 
            this.b_Year1.FlatAppearance.BorderSize = 0;
            this.b_Year1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year1.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year1.Location = new System.Drawing.Point(17, 104);
            this.b_Year1.Name = "b_Year1";
            this.b_Year1.Size = new System.Drawing.Size(43, 23);
            this.b_Year1.TabIndex = 76;
            this.b_Year1.Text = "2010";
            this.b_Year1.UseVisualStyleBackColor = false;
            // 
            // b_Month8
            // 
            this.b_Month8.FlatAppearance.BorderSize = 0;
            this.b_Month8.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month8.Location = new System.Drawing.Point(172, 40);
            this.b_Month8.Name = "b_Month8";
            this.b_Month8.Size = new System.Drawing.Size(48, 23);
            this.b_Month8.TabIndex = 68;
            this.b_Month8.Text = "b_Month";
            this.b_Month8.UseVisualStyleBackColor = true;
            // 
            // b_Year7
            // 
            this.b_Year7.FlatAppearance.BorderSize = 0;
            this.b_Year7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year7.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year7.Location = new System.Drawing.Point(59, 127);
            this.b_Year7.Name = "b_Year7";
            this.b_Year7.Size = new System.Drawing.Size(43, 23);
            this.b_Year7.TabIndex = 81;
            this.b_Year7.Text = "2010";
            this.b_Year7.UseVisualStyleBackColor = true;
            // 
            // b_Month7
            // 
            this.b_Month7.FlatAppearance.BorderSize = 0;
            this.b_Month7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month7.Location = new System.Drawing.Point(123, 40);
            this.b_Month7.Name = "b_Month7";
            this.b_Month7.Size = new System.Drawing.Size(48, 23);
            this.b_Month7.TabIndex = 67;
            this.b_Month7.Text = "b_Month";
            this.b_Month7.UseVisualStyleBackColor = true;
            // 
            // b_Year2
            // 
            this.b_Year2.FlatAppearance.BorderSize = 0;
            this.b_Year2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year2.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year2.Location = new System.Drawing.Point(59, 104);
            this.b_Year2.Name = "b_Year2";
            this.b_Year2.Size = new System.Drawing.Size(43, 23);
            this.b_Year2.TabIndex = 77;
            this.b_Year2.Text = "2010";
            this.b_Year2.UseVisualStyleBackColor = true;
            // 
            // b_Month6
            // 
            this.b_Month6.FlatAppearance.BorderSize = 0;
            this.b_Month6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month6.Location = new System.Drawing.Point(74, 40);
            this.b_Month6.Name = "b_Month6";
            this.b_Month6.Size = new System.Drawing.Size(48, 23);
            this.b_Month6.TabIndex = 66;
            this.b_Month6.Text = "b_Month";
            this.b_Month6.UseVisualStyleBackColor = true;
            // 
            // b_Year3
            // 
            this.b_Year3.FlatAppearance.BorderSize = 0;
            this.b_Year3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year3.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year3.Location = new System.Drawing.Point(101, 104);
            this.b_Year3.Name = "b_Year3";
            this.b_Year3.Size = new System.Drawing.Size(43, 23);
            this.b_Year3.TabIndex = 78;
            this.b_Year3.Text = "2010";
            this.b_Year3.UseVisualStyleBackColor = true;
            // 
            // b_Month5
            // 
            this.b_Month5.FlatAppearance.BorderSize = 0;
            this.b_Month5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month5.Location = new System.Drawing.Point(25, 40);
            this.b_Month5.Name = "b_Month5";
            this.b_Month5.Size = new System.Drawing.Size(48, 23);
            this.b_Month5.TabIndex = 65;
            this.b_Month5.Text = "b_Month";
            this.b_Month5.UseVisualStyleBackColor = false;
            // 
            // b_Year9
            // 
            this.b_Year9.FlatAppearance.BorderSize = 0;
            this.b_Year9.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year9.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year9.Location = new System.Drawing.Point(143, 127);
            this.b_Year9.Name = "b_Year9";
            this.b_Year9.Size = new System.Drawing.Size(43, 23);
            this.b_Year9.TabIndex = 83;
            this.b_Year9.Text = "2010";
            this.b_Year9.UseVisualStyleBackColor = true;
            // 
            // b_Month4
            // 
            this.b_Month4.FlatAppearance.BorderSize = 0;
            this.b_Month4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month4.Location = new System.Drawing.Point(172, 16);
            this.b_Month4.Name = "b_Month4";
            this.b_Month4.Size = new System.Drawing.Size(48, 23);
            this.b_Month4.TabIndex = 64;
            this.b_Month4.Text = "b_Month";
            this.b_Month4.UseVisualStyleBackColor = true;
            // 
            // b_Year6
            // 
            this.b_Year6.FlatAppearance.BorderSize = 0;
            this.b_Year6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year6.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year6.Location = new System.Drawing.Point(17, 127);
            this.b_Year6.Name = "b_Year6";
            this.b_Year6.Size = new System.Drawing.Size(43, 23);
            this.b_Year6.TabIndex = 80;
            this.b_Year6.Text = "2010";
            this.b_Year6.UseVisualStyleBackColor = false;
            // 
            // b_Month3
            // 
            this.b_Month3.FlatAppearance.BorderSize = 0;
            this.b_Month3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month3.Location = new System.Drawing.Point(123, 16);
            this.b_Month3.Name = "b_Month3";
            this.b_Month3.Size = new System.Drawing.Size(48, 23);
            this.b_Month3.TabIndex = 63;
            this.b_Month3.Text = "b_Month";
            this.b_Month3.UseVisualStyleBackColor = true;
            // 
            // b_Month2
            // 
            this.b_Month2.FlatAppearance.BorderSize = 0;
            this.b_Month2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Month2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Month2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Month2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Month2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Month2.Location = new System.Drawing.Point(74, 16);
            this.b_Month2.Name = "b_Month2";
            this.b_Month2.Size = new System.Drawing.Size(48, 23);
            this.b_Month2.TabIndex = 62;
            this.b_Month2.Text = "b_Month";
            this.b_Month2.UseVisualStyleBackColor = true;
            // 
            // FPrototypeCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 582);
            this.Controls.Add(this.p_SetMonthYear);
            this.Controls.Add(this.p_Calendar);
            this.Name = "FPrototypeCalendar";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.p_Calendar.ResumeLayout(false);
            this.p_Nav.ResumeLayout(false);
            this.p_SetMonthYear.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label l_WeekYear1;
        private System.Windows.Forms.Label l_11;
        private System.Windows.Forms.Label l_12;
        private System.Windows.Forms.Label l_13;
        private System.Windows.Forms.Label l_14;
        private System.Windows.Forms.Label l_15;
        private System.Windows.Forms.Label l_16;
        private System.Windows.Forms.Label l_17;
        private System.Windows.Forms.Label l_27;
        private System.Windows.Forms.Label l_26;
        private System.Windows.Forms.Label l_25;
        private System.Windows.Forms.Label l_24;
        private System.Windows.Forms.Label l_23;
        private System.Windows.Forms.Label l_22;
        private System.Windows.Forms.Label l_21;
        private System.Windows.Forms.Label l_WeekYear2;
        private System.Windows.Forms.Label l_37;
        private System.Windows.Forms.Label l_36;
        private System.Windows.Forms.Label l_35;
        private System.Windows.Forms.Label l_34;
        private System.Windows.Forms.Label l_33;
        private System.Windows.Forms.Label l_32;
        private System.Windows.Forms.Label l_31;
        private System.Windows.Forms.Label l_47;
        private System.Windows.Forms.Label l_46;
        private System.Windows.Forms.Label l_45;
        private System.Windows.Forms.Label l_44;
        private System.Windows.Forms.Label l_43;
        private System.Windows.Forms.Label l_42;
        private System.Windows.Forms.Label l_41;
        private System.Windows.Forms.Label l_WeekYear4;
        private System.Windows.Forms.Label l_57;
        private System.Windows.Forms.Label l_56;
        private System.Windows.Forms.Label l_55;
        private System.Windows.Forms.Label l_54;
        private System.Windows.Forms.Label l_53;
        private System.Windows.Forms.Label l_52;
        private System.Windows.Forms.Label l_51;
        private System.Windows.Forms.Label l_WeekYear5;
        private System.Windows.Forms.Label l_67;
        private System.Windows.Forms.Label l_66;
        private System.Windows.Forms.Label l_65;
        private System.Windows.Forms.Label l_64;
        private System.Windows.Forms.Label l_63;
        private System.Windows.Forms.Label l_62;
        private System.Windows.Forms.Label l_61;
        private System.Windows.Forms.Label l_WeekYear6;
        private System.Windows.Forms.Label l_WeekDay7;
        private System.Windows.Forms.Label l_WeekDay6;
        private System.Windows.Forms.Label l_WeekDay5;
        private System.Windows.Forms.Label l_WeekDay4;
        private System.Windows.Forms.Label l_WeekDay3;
        private System.Windows.Forms.Label l_WeekDay2;
        private System.Windows.Forms.Label l_WeekDay1;
        private System.Windows.Forms.Panel p_Calendar;
        private System.Windows.Forms.Panel p_Nav;
        private System.Windows.Forms.Button b_MonthPrev;
        private System.Windows.Forms.Button b_YearNext;
        private System.Windows.Forms.Button b_YearPrev;
        private System.Windows.Forms.Button b_MonthNext;
        private System.Windows.Forms.Label l_MonthYear;
        private System.Windows.Forms.Label l_SelectedMonthYear;
        private System.Windows.Forms.Button b_Today;
        private System.Windows.Forms.Button b_SelectAllDayOfYear;
        private System.Windows.Forms.Button b_SelectAllDayOfMonth;
        private System.Windows.Forms.Label l_WeekYear3;
        private System.Windows.Forms.Button b_Month1;
        private System.Windows.Forms.Panel p_SetMonthYear;
        private System.Windows.Forms.Button b_Month3;
        private System.Windows.Forms.Button b_Month2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button b_Month12;
        private System.Windows.Forms.Button b_Month11;
        private System.Windows.Forms.Button b_Month10;
        private System.Windows.Forms.Button b_Month9;
        private System.Windows.Forms.Button b_Month8;
        private System.Windows.Forms.Button b_Month7;
        private System.Windows.Forms.Button b_Month6;
        private System.Windows.Forms.Button b_Month5;
        private System.Windows.Forms.Button b_Month4;
        private System.Windows.Forms.Button b_SetYearNext;
        private System.Windows.Forms.Button b_SetYearPrev;
        private System.Windows.Forms.Button b_Year9;
        private System.Windows.Forms.Button b_Year8;
        private System.Windows.Forms.Button b_Year7;
        private System.Windows.Forms.Button b_Year6;
        private System.Windows.Forms.Button b_Year4;
        private System.Windows.Forms.Button b_Year3;
        private System.Windows.Forms.Button b_Year2;
        private System.Windows.Forms.Button b_Year1;
        private System.Windows.Forms.Button b_Year10;
        private System.Windows.Forms.Button b_Year5;
    }
}
