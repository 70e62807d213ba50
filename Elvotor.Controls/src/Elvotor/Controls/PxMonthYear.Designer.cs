namespace Elvotor.Controls
{
    partial class PxMonthYear
    {
    
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_SelectAllMonthOfYear = new System.Windows.Forms.Button();
            this.b_CurrentMonth = new System.Windows.Forms.Button();
            this.l_SelectedMonthYear = new System.Windows.Forms.Label();
            this.p_Nav = new System.Windows.Forms.Panel();
            this.b_YearNext = new System.Windows.Forms.Button();
            this.b_YearPrev = new System.Windows.Forms.Button();
            this.l_DisplayYear = new System.Windows.Forms.Label();
            this.l_Month1 = new System.Windows.Forms.Label();
            this.l_Month2 = new System.Windows.Forms.Label();
            this.l_Month3 = new System.Windows.Forms.Label();
            this.l_Month4 = new System.Windows.Forms.Label();
            this.l_Month5 = new System.Windows.Forms.Label();
            this.l_Month6 = new System.Windows.Forms.Label();
            this.l_Month7 = new System.Windows.Forms.Label();
            this.l_Month8 = new System.Windows.Forms.Label();
            this.l_Month9 = new System.Windows.Forms.Label();
            this.l_Month10 = new System.Windows.Forms.Label();
            this.l_Month11 = new System.Windows.Forms.Label();
            this.l_Month12 = new System.Windows.Forms.Label();
            this.p_SetMonthYear = new System.Windows.Forms.Panel();
            this.b_Year20 = new System.Windows.Forms.Button();
            this.b_Year15 = new System.Windows.Forms.Button();
            this.b_Year18 = new System.Windows.Forms.Button();
            this.b_Year14 = new System.Windows.Forms.Button();
            this.b_Year11 = new System.Windows.Forms.Button();
            this.b_Year17 = new System.Windows.Forms.Button();
            this.b_Year12 = new System.Windows.Forms.Button();
            this.b_Year13 = new System.Windows.Forms.Button();
            this.b_Year19 = new System.Windows.Forms.Button();
            this.b_Year16 = new System.Windows.Forms.Button();
            this.b_Year10 = new System.Windows.Forms.Button();
            this.b_SetYearNext = new System.Windows.Forms.Button();
            this.b_SetYearPrev = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.b_Year5 = new System.Windows.Forms.Button();
            this.b_Year8 = new System.Windows.Forms.Button();
            this.b_Year4 = new System.Windows.Forms.Button();
            this.b_Year1 = new System.Windows.Forms.Button();
            this.b_Year7 = new System.Windows.Forms.Button();
            this.b_Year2 = new System.Windows.Forms.Button();
            this.b_Year3 = new System.Windows.Forms.Button();
            this.b_Year9 = new System.Windows.Forms.Button();
            this.b_Year6 = new System.Windows.Forms.Button();
            this.p_Nav.SuspendLayout();
            this.p_SetMonthYear.SuspendLayout();
            this.SuspendLayout();
            // 
            // b_SelectAllMonthOfYear
            // 
            this.b_SelectAllMonthOfYear.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_SelectAllMonthOfYear.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_SelectAllMonthOfYear.Location = new System.Drawing.Point(157, 191);
            this.b_SelectAllMonthOfYear.Name = "b_SelectAllMonthOfYear";
            this.b_SelectAllMonthOfYear.Size = new System.Drawing.Size(65, 21);
            this.b_SelectAllMonthOfYear.TabIndex = 61;
            this.b_SelectAllMonthOfYear.Text = "ทั้งปี";
            this.b_SelectAllMonthOfYear.UseVisualStyleBackColor = true;
            // 
            // b_CurrentMonth
            // 
            this.b_CurrentMonth.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_CurrentMonth.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_CurrentMonth.Location = new System.Drawing.Point(24, 191);
            this.b_CurrentMonth.Name = "b_CurrentMonth";
            this.b_CurrentMonth.Size = new System.Drawing.Size(65, 21);
            this.b_CurrentMonth.TabIndex = 59;
            this.b_CurrentMonth.Text = "เดิอนนี้";
            this.b_CurrentMonth.UseVisualStyleBackColor = true;
            // 
            // l_SelectedMonthYear
            // 
            this.l_SelectedMonthYear.BackColor = System.Drawing.Color.WhiteSmoke;
            this.l_SelectedMonthYear.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_SelectedMonthYear.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.l_SelectedMonthYear.Location = new System.Drawing.Point(19, 156);
            this.l_SelectedMonthYear.Name = "l_SelectedMonthYear";
            this.l_SelectedMonthYear.Size = new System.Drawing.Size(209, 18);
            this.l_SelectedMonthYear.TabIndex = 58;
            this.l_SelectedMonthYear.Text = "มค. 2009 - มีย. 2010";
            this.l_SelectedMonthYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_Nav
            // 
            this.p_Nav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(219)))), ((int)(((byte)(235)))));
            this.p_Nav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_Nav.Controls.Add(this.b_YearNext);
            this.p_Nav.Controls.Add(this.b_YearPrev);
            this.p_Nav.Controls.Add(this.l_DisplayYear);
            this.p_Nav.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Nav.Location = new System.Drawing.Point(0, 0);
            this.p_Nav.Name = "p_Nav";
            this.p_Nav.Size = new System.Drawing.Size(246, 23);
            this.p_Nav.TabIndex = 57;
            // 
            // b_YearNext
            // 
            this.b_YearNext.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_YearNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_YearNext.Location = new System.Drawing.Point(190, 1);
            this.b_YearNext.Name = "b_YearNext";
            this.b_YearNext.Size = new System.Drawing.Size(51, 19);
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
            this.b_YearPrev.Size = new System.Drawing.Size(51, 19);
            this.b_YearPrev.TabIndex = 0;
            this.b_YearPrev.Text = "<<";
            this.b_YearPrev.UseVisualStyleBackColor = true;
            // 
            // l_DisplayYear
            // 
            this.l_DisplayYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l_DisplayYear.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_DisplayYear.Location = new System.Drawing.Point(0, 0);
            this.l_DisplayYear.Name = "l_DisplayYear";
            this.l_DisplayYear.Size = new System.Drawing.Size(244, 21);
            this.l_DisplayYear.TabIndex = 4;
            this.l_DisplayYear.Text = "2010";
            this.l_DisplayYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month1
            // 
            this.l_Month1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month1.Location = new System.Drawing.Point(24, 43);
            this.l_Month1.Name = "l_Month1";
            this.l_Month1.Size = new System.Drawing.Size(45, 26);
            this.l_Month1.TabIndex = 2;
            this.l_Month1.Tag = "";
            this.l_Month1.Text = "ม.ค.";
            this.l_Month1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month2
            // 
            this.l_Month2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month2.Location = new System.Drawing.Point(75, 43);
            this.l_Month2.Name = "l_Month2";
            this.l_Month2.Size = new System.Drawing.Size(45, 26);
            this.l_Month2.TabIndex = 3;
            this.l_Month2.Tag = "";
            this.l_Month2.Text = "ก.พ.";
            this.l_Month2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month3
            // 
            this.l_Month3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month3.Location = new System.Drawing.Point(126, 43);
            this.l_Month3.Name = "l_Month3";
            this.l_Month3.Size = new System.Drawing.Size(45, 26);
            this.l_Month3.TabIndex = 4;
            this.l_Month3.Text = "มี.ค.";
            this.l_Month3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month4
            // 
            this.l_Month4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month4.Location = new System.Drawing.Point(177, 43);
            this.l_Month4.Name = "l_Month4";
            this.l_Month4.Size = new System.Drawing.Size(45, 26);
            this.l_Month4.TabIndex = 5;
            this.l_Month4.Text = "เม.ย.";
            this.l_Month4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month5
            // 
            this.l_Month5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.l_Month5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month5.Location = new System.Drawing.Point(24, 74);
            this.l_Month5.Name = "l_Month5";
            this.l_Month5.Size = new System.Drawing.Size(45, 26);
            this.l_Month5.TabIndex = 10;
            this.l_Month5.Text = "พ.ค.";
            this.l_Month5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month6
            // 
            this.l_Month6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.l_Month6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month6.Location = new System.Drawing.Point(75, 74);
            this.l_Month6.Name = "l_Month6";
            this.l_Month6.Size = new System.Drawing.Size(45, 26);
            this.l_Month6.TabIndex = 11;
            this.l_Month6.Text = "มิ.ย.";
            this.l_Month6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month7
            // 
            this.l_Month7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.l_Month7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month7.Location = new System.Drawing.Point(126, 74);
            this.l_Month7.Name = "l_Month7";
            this.l_Month7.Size = new System.Drawing.Size(45, 26);
            this.l_Month7.TabIndex = 12;
            this.l_Month7.Text = "ก.ค.";
            this.l_Month7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month8
            // 
            this.l_Month8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month8.Location = new System.Drawing.Point(177, 74);
            this.l_Month8.Name = "l_Month8";
            this.l_Month8.Size = new System.Drawing.Size(45, 26);
            this.l_Month8.TabIndex = 13;
            this.l_Month8.Text = "ส.ค.";
            this.l_Month8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month9
            // 
            this.l_Month9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month9.Location = new System.Drawing.Point(24, 105);
            this.l_Month9.Name = "l_Month9";
            this.l_Month9.Size = new System.Drawing.Size(45, 26);
            this.l_Month9.TabIndex = 18;
            this.l_Month9.Text = "ก.ย.";
            this.l_Month9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month10
            // 
            this.l_Month10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month10.Location = new System.Drawing.Point(75, 105);
            this.l_Month10.Name = "l_Month10";
            this.l_Month10.Size = new System.Drawing.Size(45, 26);
            this.l_Month10.TabIndex = 19;
            this.l_Month10.Text = "ต.ค.";
            this.l_Month10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month11
            // 
            this.l_Month11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month11.Location = new System.Drawing.Point(126, 105);
            this.l_Month11.Name = "l_Month11";
            this.l_Month11.Size = new System.Drawing.Size(45, 26);
            this.l_Month11.TabIndex = 20;
            this.l_Month11.Text = "พ.ย.";
            this.l_Month11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_Month12
            // 
            this.l_Month12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Month12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_Month12.Location = new System.Drawing.Point(177, 105);
            this.l_Month12.Name = "l_Month12";
            this.l_Month12.Size = new System.Drawing.Size(45, 26);
            this.l_Month12.TabIndex = 21;
            this.l_Month12.Text = "ธ.ค.";
            this.l_Month12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_SetMonthYear
            // 
            this.p_SetMonthYear.BackColor = System.Drawing.Color.White;
            this.p_SetMonthYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_SetMonthYear.Controls.Add(this.b_Year20);
            this.p_SetMonthYear.Controls.Add(this.b_Year15);
            this.p_SetMonthYear.Controls.Add(this.b_Year18);
            this.p_SetMonthYear.Controls.Add(this.b_Year14);
            this.p_SetMonthYear.Controls.Add(this.b_Year11);
            this.p_SetMonthYear.Controls.Add(this.b_Year17);
            this.p_SetMonthYear.Controls.Add(this.b_Year12);
            this.p_SetMonthYear.Controls.Add(this.b_Year13);
            this.p_SetMonthYear.Controls.Add(this.b_Year19);
            this.p_SetMonthYear.Controls.Add(this.b_Year16);
            this.p_SetMonthYear.Controls.Add(this.b_Year10);
            this.p_SetMonthYear.Controls.Add(this.b_SetYearNext);
            this.p_SetMonthYear.Controls.Add(this.b_SetYearPrev);
            this.p_SetMonthYear.Controls.Add(this.panel2);
            this.p_SetMonthYear.Controls.Add(this.b_Year5);
            this.p_SetMonthYear.Controls.Add(this.b_Year8);
            this.p_SetMonthYear.Controls.Add(this.b_Year4);
            this.p_SetMonthYear.Controls.Add(this.b_Year1);
            this.p_SetMonthYear.Controls.Add(this.b_Year7);
            this.p_SetMonthYear.Controls.Add(this.b_Year2);
            this.p_SetMonthYear.Controls.Add(this.b_Year3);
            this.p_SetMonthYear.Controls.Add(this.b_Year9);
            this.p_SetMonthYear.Controls.Add(this.b_Year6);
            this.p_SetMonthYear.Location = new System.Drawing.Point(0, 0);
            this.p_SetMonthYear.Name = "p_SetMonthYear";
            this.p_SetMonthYear.Size = new System.Drawing.Size(246, 224);
            this.p_SetMonthYear.TabIndex = 61;
            // 
            // b_Year20
            // 
            this.b_Year20.FlatAppearance.BorderSize = 0;
            this.b_Year20.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year20.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year20.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year20.Location = new System.Drawing.Point(185, 100);
            this.b_Year20.Name = "b_Year20";
            this.b_Year20.Size = new System.Drawing.Size(43, 23);
            this.b_Year20.TabIndex = 95;
            this.b_Year20.Text = "2010";
            this.b_Year20.UseVisualStyleBackColor = true;
            // 
            // b_Year15
            // 
            this.b_Year15.FlatAppearance.BorderSize = 0;
            this.b_Year15.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year15.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year15.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year15.Location = new System.Drawing.Point(185, 77);
            this.b_Year15.Name = "b_Year15";
            this.b_Year15.Size = new System.Drawing.Size(43, 23);
            this.b_Year15.TabIndex = 94;
            this.b_Year15.Text = "2010";
            this.b_Year15.UseVisualStyleBackColor = true;
            // 
            // b_Year18
            // 
            this.b_Year18.FlatAppearance.BorderSize = 0;
            this.b_Year18.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year18.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year18.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year18.Location = new System.Drawing.Point(101, 100);
            this.b_Year18.Name = "b_Year18";
            this.b_Year18.Size = new System.Drawing.Size(43, 23);
            this.b_Year18.TabIndex = 92;
            this.b_Year18.Text = "2010";
            this.b_Year18.UseVisualStyleBackColor = true;
            // 
            // b_Year14
            // 
            this.b_Year14.FlatAppearance.BorderSize = 0;
            this.b_Year14.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year14.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year14.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year14.Location = new System.Drawing.Point(143, 77);
            this.b_Year14.Name = "b_Year14";
            this.b_Year14.Size = new System.Drawing.Size(43, 23);
            this.b_Year14.TabIndex = 89;
            this.b_Year14.Text = "2010";
            this.b_Year14.UseVisualStyleBackColor = true;
            // 
            // b_Year11
            // 
            this.b_Year11.FlatAppearance.BorderSize = 0;
            this.b_Year11.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year11.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year11.Location = new System.Drawing.Point(17, 77);
            this.b_Year11.Name = "b_Year11";
            this.b_Year11.Size = new System.Drawing.Size(43, 23);
            this.b_Year11.TabIndex = 86;
            this.b_Year11.Text = "2010";
            this.b_Year11.UseVisualStyleBackColor = false;
            // 
            // b_Year17
            // 
            this.b_Year17.FlatAppearance.BorderSize = 0;
            this.b_Year17.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year17.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year17.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year17.Location = new System.Drawing.Point(59, 100);
            this.b_Year17.Name = "b_Year17";
            this.b_Year17.Size = new System.Drawing.Size(43, 23);
            this.b_Year17.TabIndex = 91;
            this.b_Year17.Text = "2010";
            this.b_Year17.UseVisualStyleBackColor = true;
            // 
            // b_Year12
            // 
            this.b_Year12.FlatAppearance.BorderSize = 0;
            this.b_Year12.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year12.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year12.Location = new System.Drawing.Point(59, 77);
            this.b_Year12.Name = "b_Year12";
            this.b_Year12.Size = new System.Drawing.Size(43, 23);
            this.b_Year12.TabIndex = 87;
            this.b_Year12.Text = "2010";
            this.b_Year12.UseVisualStyleBackColor = true;
            // 
            // b_Year13
            // 
            this.b_Year13.FlatAppearance.BorderSize = 0;
            this.b_Year13.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year13.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year13.Location = new System.Drawing.Point(101, 77);
            this.b_Year13.Name = "b_Year13";
            this.b_Year13.Size = new System.Drawing.Size(43, 23);
            this.b_Year13.TabIndex = 88;
            this.b_Year13.Text = "2010";
            this.b_Year13.UseVisualStyleBackColor = true;
            // 
            // b_Year19
            // 
            this.b_Year19.FlatAppearance.BorderSize = 0;
            this.b_Year19.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year19.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year19.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year19.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year19.Location = new System.Drawing.Point(143, 100);
            this.b_Year19.Name = "b_Year19";
            this.b_Year19.Size = new System.Drawing.Size(43, 23);
            this.b_Year19.TabIndex = 93;
            this.b_Year19.Text = "2010";
            this.b_Year19.UseVisualStyleBackColor = true;
            // 
            // b_Year16
            // 
            this.b_Year16.FlatAppearance.BorderSize = 0;
            this.b_Year16.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year16.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year16.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year16.Location = new System.Drawing.Point(17, 100);
            this.b_Year16.Name = "b_Year16";
            this.b_Year16.Size = new System.Drawing.Size(43, 23);
            this.b_Year16.TabIndex = 90;
            this.b_Year16.Text = "2010";
            this.b_Year16.UseVisualStyleBackColor = false;
            // 
            // b_Year10
            // 
            this.b_Year10.FlatAppearance.BorderSize = 0;
            this.b_Year10.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year10.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year10.Location = new System.Drawing.Point(185, 54);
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
            this.b_SetYearNext.Location = new System.Drawing.Point(133, 138);
            this.b_SetYearNext.Name = "b_SetYearNext";
            this.b_SetYearNext.Size = new System.Drawing.Size(42, 19);
            this.b_SetYearNext.TabIndex = 75;
            this.b_SetYearNext.Text = ">";
            this.b_SetYearNext.UseVisualStyleBackColor = true;
            // 
            // b_SetYearPrev
            // 
            this.b_SetYearPrev.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_SetYearPrev.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.b_SetYearPrev.Location = new System.Drawing.Point(70, 138);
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
            this.b_Year5.Location = new System.Drawing.Point(185, 31);
            this.b_Year5.Name = "b_Year5";
            this.b_Year5.Size = new System.Drawing.Size(43, 23);
            this.b_Year5.TabIndex = 84;
            this.b_Year5.Text = "2010";
            this.b_Year5.UseVisualStyleBackColor = true;
            // 
            // b_Year8
            // 
            this.b_Year8.FlatAppearance.BorderSize = 0;
            this.b_Year8.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year8.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year8.Location = new System.Drawing.Point(101, 54);
            this.b_Year8.Name = "b_Year8";
            this.b_Year8.Size = new System.Drawing.Size(43, 23);
            this.b_Year8.TabIndex = 82;
            this.b_Year8.Text = "2010";
            this.b_Year8.UseVisualStyleBackColor = true;
            // 
            // b_Year4
            // 
            this.b_Year4.FlatAppearance.BorderSize = 0;
            this.b_Year4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year4.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year4.Location = new System.Drawing.Point(143, 31);
            this.b_Year4.Name = "b_Year4";
            this.b_Year4.Size = new System.Drawing.Size(43, 23);
            this.b_Year4.TabIndex = 79;
            this.b_Year4.Text = "2010";
            this.b_Year4.UseVisualStyleBackColor = true;
            // 
            // b_Year1
            // 
            this.b_Year1.FlatAppearance.BorderSize = 0;
            this.b_Year1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year1.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year1.Location = new System.Drawing.Point(17, 31);
            this.b_Year1.Name = "b_Year1";
            this.b_Year1.Size = new System.Drawing.Size(43, 23);
            this.b_Year1.TabIndex = 76;
            this.b_Year1.Text = "2010";
            this.b_Year1.UseVisualStyleBackColor = false;
            // 
            // b_Year7
            // 
            this.b_Year7.FlatAppearance.BorderSize = 0;
            this.b_Year7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year7.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year7.Location = new System.Drawing.Point(59, 54);
            this.b_Year7.Name = "b_Year7";
            this.b_Year7.Size = new System.Drawing.Size(43, 23);
            this.b_Year7.TabIndex = 81;
            this.b_Year7.Text = "2010";
            this.b_Year7.UseVisualStyleBackColor = true;
            // 
            // b_Year2
            // 
            this.b_Year2.FlatAppearance.BorderSize = 0;
            this.b_Year2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year2.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year2.Location = new System.Drawing.Point(59, 31);
            this.b_Year2.Name = "b_Year2";
            this.b_Year2.Size = new System.Drawing.Size(43, 23);
            this.b_Year2.TabIndex = 77;
            this.b_Year2.Text = "2010";
            this.b_Year2.UseVisualStyleBackColor = true;
            // 
            // b_Year3
            // 
            this.b_Year3.FlatAppearance.BorderSize = 0;
            this.b_Year3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year3.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year3.Location = new System.Drawing.Point(101, 31);
            this.b_Year3.Name = "b_Year3";
            this.b_Year3.Size = new System.Drawing.Size(43, 23);
            this.b_Year3.TabIndex = 78;
            this.b_Year3.Text = "2010";
            this.b_Year3.UseVisualStyleBackColor = true;
            // 
            // b_Year9
            // 
            this.b_Year9.FlatAppearance.BorderSize = 0;
            this.b_Year9.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year9.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year9.Location = new System.Drawing.Point(143, 54);
            this.b_Year9.Name = "b_Year9";
            this.b_Year9.Size = new System.Drawing.Size(43, 23);
            this.b_Year9.TabIndex = 83;
            this.b_Year9.Text = "2010";
            this.b_Year9.UseVisualStyleBackColor = true;
            // 
            // b_Year6
            // 
            this.b_Year6.FlatAppearance.BorderSize = 0;
            this.b_Year6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.b_Year6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.b_Year6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.b_Year6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Year6.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Year6.Location = new System.Drawing.Point(17, 54);
            this.b_Year6.Name = "b_Year6";
            this.b_Year6.Size = new System.Drawing.Size(43, 23);
            this.b_Year6.TabIndex = 80;
            this.b_Year6.Text = "2010";
            this.b_Year6.UseVisualStyleBackColor = false;
            // 
            // PxMonthYear
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.b_SelectAllMonthOfYear);
            this.Controls.Add(this.b_CurrentMonth);
            this.Controls.Add(this.l_SelectedMonthYear);
            this.Controls.Add(this.p_Nav);
            this.Controls.Add(this.l_Month1);
            this.Controls.Add(this.l_Month2);
            this.Controls.Add(this.l_Month3);
            this.Controls.Add(this.l_Month4);
            this.Controls.Add(this.l_Month5);
            this.Controls.Add(this.l_Month6);
            this.Controls.Add(this.l_Month7);
            this.Controls.Add(this.l_Month8);
            this.Controls.Add(this.l_Month9);
            this.Controls.Add(this.l_Month10);
            this.Controls.Add(this.l_Month11);
            this.Controls.Add(this.l_Month12);
            this.Location = new System.Drawing.Point(382, 130);
            this.Name = "PxMonthYear";
            this.Size = new System.Drawing.Size(246, 221);
            this.p_Nav.ResumeLayout(false);
            this.p_SetMonthYear.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel p_Nav;
        private System.Windows.Forms.Label l_SelectedMonthYear;
        private System.Windows.Forms.Label l_DisplayYear;
        private System.Windows.Forms.Button b_YearNext;
        private System.Windows.Forms.Button b_YearPrev;
        private System.Windows.Forms.Label l_Month1;
        private System.Windows.Forms.Label l_Month2;
        private System.Windows.Forms.Label l_Month3;
        private System.Windows.Forms.Label l_Month4;
        private System.Windows.Forms.Label l_Month5;
        private System.Windows.Forms.Label l_Month6;
        private System.Windows.Forms.Label l_Month7;
        private System.Windows.Forms.Label l_Month8;
        private System.Windows.Forms.Label l_Month9;
        private System.Windows.Forms.Label l_Month10;
        private System.Windows.Forms.Label l_Month11;
        private System.Windows.Forms.Label l_Month12;
        private System.Windows.Forms.Button b_SelectAllMonthOfYear;
        private System.Windows.Forms.Button b_CurrentMonth;
        private System.Windows.Forms.Panel p_SetMonthYear;
        private System.Windows.Forms.Button b_SetYearNext;
        private System.Windows.Forms.Button b_SetYearPrev;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button b_Year1;
        private System.Windows.Forms.Button b_Year2;
        private System.Windows.Forms.Button b_Year3;
        private System.Windows.Forms.Button b_Year4;
        private System.Windows.Forms.Button b_Year5;
        private System.Windows.Forms.Button b_Year6;
        private System.Windows.Forms.Button b_Year7;
        private System.Windows.Forms.Button b_Year8;
        private System.Windows.Forms.Button b_Year9;
        private System.Windows.Forms.Button b_Year10;
        private System.Windows.Forms.Button b_Year20;
        private System.Windows.Forms.Button b_Year15;
        private System.Windows.Forms.Button b_Year18;
        private System.Windows.Forms.Button b_Year14;
        private System.Windows.Forms.Button b_Year11;
        private System.Windows.Forms.Button b_Year17;
        private System.Windows.Forms.Button b_Year12;
        private System.Windows.Forms.Button b_Year13;
        private System.Windows.Forms.Button b_Year19;
        private System.Windows.Forms.Button b_Year16;

    }
}
