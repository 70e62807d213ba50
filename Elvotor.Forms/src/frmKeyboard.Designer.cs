namespace Elvotor.Forms
{
    partial class frmKeyboard
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKeyboard));
            this.sbLanguage = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbBackSpace = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.sbTab = new DevExpress.XtraEditors.SimpleButton();
            this.sbCapsLock = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbShiftLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbCtrlLeft = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton28 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton30 = new DevExpress.XtraEditors.SimpleButton();
            this.sbEnter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton32 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton34 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton35 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton36 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton37 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton38 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton39 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton40 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton41 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton42 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton43 = new DevExpress.XtraEditors.SimpleButton();
            this.sbShiftRight = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton46 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton47 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton48 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton49 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton50 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton51 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton52 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton53 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton54 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton55 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton44 = new DevExpress.XtraEditors.SimpleButton();
            this.sbAltLeft = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton57 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton58 = new DevExpress.XtraEditors.SimpleButton();
            this.sbAltRight = new DevExpress.XtraEditors.SimpleButton();
            this.sbCtrlRight = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton61 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton63 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton64 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton65 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton62 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton66 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton67 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton68 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton69 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton70 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton71 = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton45 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton56 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton59 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton60 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton74 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton75 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton76 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton77 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton79 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton80 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton81 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton82 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.lc_Caption = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbFinish = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();

            this.sbLanguage.AllowFocus = false;
            this.sbLanguage.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbLanguage.Appearance.Options.UseFont = true;
            this.sbLanguage.Appearance.Options.UseTextOptions = true;
            this.sbLanguage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sbLanguage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.sbLanguage.Image = ((System.Drawing.Image)(resources.GetObject("sbLanguage.Image")));
            this.sbLanguage.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sbLanguage.Location = new System.Drawing.Point(13, 79);
            this.sbLanguage.LookAndFeel.SkinName = "Glass Oceans";
            this.sbLanguage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbLanguage.Name = "sbLanguage";
            this.sbLanguage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbLanguage.Size = new System.Drawing.Size(42, 37);
            this.sbLanguage.TabIndex = 38;
            this.sbLanguage.TabStop = false;
            this.sbLanguage.Text = "ไทย";
            this.sbLanguage.Click += new System.EventHandler(this.sbLanguage_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(54, 79);
            this.simpleButton1.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton1.Size = new System.Drawing.Size(42, 37);
            this.simpleButton1.TabIndex = 39;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Tag = "! 1 + ๅ";
            this.simpleButton1.Text = "1";
            this.simpleButton1.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(95, 79);
            this.simpleButton2.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton2.Size = new System.Drawing.Size(42, 37);
            this.simpleButton2.TabIndex = 40;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Tag = "@ 2 ๑ /";
            this.simpleButton2.Text = "2";
            this.simpleButton2.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(136, 79);
            this.simpleButton3.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton3.Size = new System.Drawing.Size(42, 37);
            this.simpleButton3.TabIndex = 41;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Tag = "# 3 ๒ -";
            this.simpleButton3.Text = "3";
            this.simpleButton3.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(259, 79);
            this.simpleButton4.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton4.Size = new System.Drawing.Size(42, 37);
            this.simpleButton4.TabIndex = 44;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Tag = "^ 6 ู ุ";
            this.simpleButton4.Text = "6";
            this.simpleButton4.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton5
            // 
            this.simpleButton5.AllowFocus = false;
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(218, 79);
            this.simpleButton5.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton5.Size = new System.Drawing.Size(42, 37);
            this.simpleButton5.TabIndex = 43;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Tag = "% 5 ๔ ถ";
            this.simpleButton5.Text = "5";
            this.simpleButton5.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Location = new System.Drawing.Point(177, 79);
            this.simpleButton6.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton6.Size = new System.Drawing.Size(42, 37);
            this.simpleButton6.TabIndex = 42;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Tag = "$ 4 ๓ ภ";
            this.simpleButton6.Text = "4";
            this.simpleButton6.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton7
            // 
            this.simpleButton7.AllowFocus = false;
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Location = new System.Drawing.Point(382, 79);
            this.simpleButton7.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton7.Size = new System.Drawing.Size(42, 37);
            this.simpleButton7.TabIndex = 47;
            this.simpleButton7.TabStop = false;
            this.simpleButton7.Tag = "( 9 ๖ ต";
            this.simpleButton7.Text = "9";
            this.simpleButton7.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton8
            // 
            this.simpleButton8.AllowFocus = false;
            this.simpleButton8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Location = new System.Drawing.Point(341, 79);
            this.simpleButton8.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton8.Size = new System.Drawing.Size(42, 37);
            this.simpleButton8.TabIndex = 46;
            this.simpleButton8.TabStop = false;
            this.simpleButton8.Tag = "* 8 ๕ ค";
            this.simpleButton8.Text = "8";
            this.simpleButton8.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton9
            // 
            this.simpleButton9.AllowFocus = false;
            this.simpleButton9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.Location = new System.Drawing.Point(300, 79);
            this.simpleButton9.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton9.Size = new System.Drawing.Size(42, 37);
            this.simpleButton9.TabIndex = 45;
            this.simpleButton9.TabStop = false;
            this.simpleButton9.Tag = "& 7 ฿ ึ";
            this.simpleButton9.Text = "7";
            this.simpleButton9.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // sbBackSpace
            // 
            this.sbBackSpace.AllowFocus = false;
            this.sbBackSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbBackSpace.Appearance.Options.UseFont = true;
            this.sbBackSpace.Image = ((System.Drawing.Image)(resources.GetObject("sbBackSpace.Image")));
            this.sbBackSpace.Location = new System.Drawing.Point(546, 79);
            this.sbBackSpace.LookAndFeel.SkinName = "Glass Oceans";
            this.sbBackSpace.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbBackSpace.Name = "sbBackSpace";
            this.sbBackSpace.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbBackSpace.Size = new System.Drawing.Size(86, 37);
            this.sbBackSpace.TabIndex = 51;
            this.sbBackSpace.TabStop = false;
            this.sbBackSpace.Tag = "{BACKSPACE}";
            this.sbBackSpace.Text = "Backspace";
            this.sbBackSpace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.sbBackSpace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton11
            // 
            this.simpleButton11.AllowFocus = false;
            this.simpleButton11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton11.Appearance.Options.UseFont = true;
            this.simpleButton11.Location = new System.Drawing.Point(505, 79);
            this.simpleButton11.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton11.Size = new System.Drawing.Size(42, 37);
            this.simpleButton11.TabIndex = 50;
            this.simpleButton11.TabStop = false;
            this.simpleButton11.Tag = "+ = ๙ ช";
            this.simpleButton11.Text = "=";
            this.simpleButton11.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton12
            // 
            this.simpleButton12.AllowFocus = false;
            this.simpleButton12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton12.Appearance.Options.UseFont = true;
            this.simpleButton12.Location = new System.Drawing.Point(464, 79);
            this.simpleButton12.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton12.Size = new System.Drawing.Size(42, 37);
            this.simpleButton12.TabIndex = 49;
            this.simpleButton12.TabStop = false;
            this.simpleButton12.Tag = "_ - ๘ ข";
            this.simpleButton12.Text = "-";
            this.simpleButton12.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton13
            // 
            this.simpleButton13.AllowFocus = false;
            this.simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.Location = new System.Drawing.Point(423, 79);
            this.simpleButton13.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton13.Size = new System.Drawing.Size(42, 37);
            this.simpleButton13.TabIndex = 48;
            this.simpleButton13.TabStop = false;
            this.simpleButton13.Tag = ") 0 ๗ จ";
            this.simpleButton13.Text = "0";
            this.simpleButton13.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // sbTab
            // 
            this.sbTab.AllowFocus = false;
            this.sbTab.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbTab.Appearance.Options.UseFont = true;
            this.sbTab.Image = ((System.Drawing.Image)(resources.GetObject("sbTab.Image")));
            this.sbTab.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbTab.Location = new System.Drawing.Point(13, 115);
            this.sbTab.LookAndFeel.SkinName = "Glass Oceans";
            this.sbTab.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbTab.Name = "sbTab";
            this.sbTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbTab.Size = new System.Drawing.Size(64, 37);
            this.sbTab.TabIndex = 52;
            this.sbTab.TabStop = false;
            this.sbTab.Tag = "{TAB}";
            this.sbTab.Text = "Tab";
            this.sbTab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.sbTab.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // sbCapsLock
            // 
            this.sbCapsLock.AllowFocus = false;
            this.sbCapsLock.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.sbCapsLock.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbCapsLock.Appearance.Options.UseFont = true;
            this.sbCapsLock.Appearance.Options.UseForeColor = true;
            this.sbCapsLock.Image = ((System.Drawing.Image)(resources.GetObject("sbCapsLock.Image")));
            this.sbCapsLock.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.sbCapsLock.Location = new System.Drawing.Point(13, 151);
            this.sbCapsLock.LookAndFeel.SkinName = "Glass Oceans";
            this.sbCapsLock.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbCapsLock.Name = "sbCapsLock";
            this.sbCapsLock.Size = new System.Drawing.Size(71, 37);
            this.sbCapsLock.TabIndex = 53;
            this.sbCapsLock.TabStop = false;
            this.sbCapsLock.Tag = "{CAPSLOCK}";
            this.sbCapsLock.Text = "Caps Lock";
            this.sbCapsLock.Click += new System.EventHandler(this.sbCapsLock_Click);
            this.sbCapsLock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Eng");
            this.imageCollection1.Images.SetKeyName(1, "Thai");
            this.imageCollection1.Images.SetKeyName(2, "CapsOn");
            this.imageCollection1.Images.SetKeyName(3, "CapsOff");
            // 
            // sbShiftLeft
            // 
            this.sbShiftLeft.AllowFocus = false;
            this.sbShiftLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.sbShiftLeft.Appearance.Options.UseFont = true;
            this.sbShiftLeft.Appearance.Options.UseTextOptions = true;
            this.sbShiftLeft.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbShiftLeft.Image = ((System.Drawing.Image)(resources.GetObject("sbShiftLeft.Image")));
            this.sbShiftLeft.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbShiftLeft.Location = new System.Drawing.Point(13, 187);
            this.sbShiftLeft.LookAndFeel.SkinName = "Glass Oceans";
            this.sbShiftLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbShiftLeft.Name = "sbShiftLeft";
            this.sbShiftLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbShiftLeft.Size = new System.Drawing.Size(97, 37);
            this.sbShiftLeft.TabIndex = 54;
            this.sbShiftLeft.TabStop = false;
            this.sbShiftLeft.Tag = "";
            this.sbShiftLeft.Text = "  Shift";
            this.sbShiftLeft.Click += new System.EventHandler(this.sbShift_Click);
            // 
            // sbCtrlLeft
            // 
            this.sbCtrlLeft.AllowFocus = false;
            this.sbCtrlLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCtrlLeft.Appearance.Options.UseFont = true;
            this.sbCtrlLeft.Location = new System.Drawing.Point(13, 223);
            this.sbCtrlLeft.LookAndFeel.SkinName = "Glass Oceans";
            this.sbCtrlLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbCtrlLeft.Name = "sbCtrlLeft";
            this.sbCtrlLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbCtrlLeft.Size = new System.Drawing.Size(50, 37);
            this.sbCtrlLeft.TabIndex = 55;
            this.sbCtrlLeft.TabStop = false;
            this.sbCtrlLeft.Tag = "";
            this.sbCtrlLeft.Text = "Ctrl";
            this.sbCtrlLeft.Click += new System.EventHandler(this.sbCtrl_Click);
            // 
            // simpleButton17
            // 
            this.simpleButton17.AllowFocus = false;
            this.simpleButton17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton17.Appearance.Options.UseFont = true;
            this.simpleButton17.Location = new System.Drawing.Point(527, 115);
            this.simpleButton17.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton17.Size = new System.Drawing.Size(42, 37);
            this.simpleButton17.TabIndex = 67;
            this.simpleButton17.TabStop = false;
            this.simpleButton17.Tag = "} ] , ล";
            this.simpleButton17.Text = "]";
            this.simpleButton17.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton18
            // 
            this.simpleButton18.AllowFocus = false;
            this.simpleButton18.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton18.Appearance.Options.UseFont = true;
            this.simpleButton18.Location = new System.Drawing.Point(486, 115);
            this.simpleButton18.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton18.Size = new System.Drawing.Size(42, 37);
            this.simpleButton18.TabIndex = 66;
            this.simpleButton18.TabStop = false;
            this.simpleButton18.Tag = "{ [ ฐ บ";
            this.simpleButton18.Text = "[";
            this.simpleButton18.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton19
            // 
            this.simpleButton19.AllowFocus = false;
            this.simpleButton19.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton19.Appearance.Options.UseFont = true;
            this.simpleButton19.Location = new System.Drawing.Point(445, 115);
            this.simpleButton19.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton19.Size = new System.Drawing.Size(42, 37);
            this.simpleButton19.TabIndex = 65;
            this.simpleButton19.TabStop = false;
            this.simpleButton19.Tag = "P p ญ ย";
            this.simpleButton19.Text = "P";
            this.simpleButton19.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton20
            // 
            this.simpleButton20.AllowFocus = false;
            this.simpleButton20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton20.Appearance.Options.UseFont = true;
            this.simpleButton20.Location = new System.Drawing.Point(404, 115);
            this.simpleButton20.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton20.Size = new System.Drawing.Size(42, 37);
            this.simpleButton20.TabIndex = 64;
            this.simpleButton20.TabStop = false;
            this.simpleButton20.Tag = "O o ฯ น";
            this.simpleButton20.Text = "O";
            this.simpleButton20.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton21
            // 
            this.simpleButton21.AllowFocus = false;
            this.simpleButton21.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton21.Appearance.Options.UseFont = true;
            this.simpleButton21.Location = new System.Drawing.Point(363, 115);
            this.simpleButton21.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton21.Size = new System.Drawing.Size(42, 37);
            this.simpleButton21.TabIndex = 63;
            this.simpleButton21.TabStop = false;
            this.simpleButton21.Tag = "I i ณ ร";
            this.simpleButton21.Text = "I";
            this.simpleButton21.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton22
            // 
            this.simpleButton22.AllowFocus = false;
            this.simpleButton22.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton22.Appearance.Options.UseFont = true;
            this.simpleButton22.Location = new System.Drawing.Point(322, 115);
            this.simpleButton22.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton22.Size = new System.Drawing.Size(42, 37);
            this.simpleButton22.TabIndex = 62;
            this.simpleButton22.TabStop = false;
            this.simpleButton22.Tag = "U u ๊ ี";
            this.simpleButton22.Text = "U";
            this.simpleButton22.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton23
            // 
            this.simpleButton23.AllowFocus = false;
            this.simpleButton23.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton23.Appearance.Options.UseFont = true;
            this.simpleButton23.Location = new System.Drawing.Point(281, 115);
            this.simpleButton23.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton23.Name = "simpleButton23";
            this.simpleButton23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton23.Size = new System.Drawing.Size(42, 37);
            this.simpleButton23.TabIndex = 61;
            this.simpleButton23.TabStop = false;
            this.simpleButton23.Tag = "Y y ํ ั";
            this.simpleButton23.Text = "Y";
            this.simpleButton23.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton26
            // 
            this.simpleButton26.AllowFocus = false;
            this.simpleButton26.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton26.Appearance.Options.UseFont = true;
            this.simpleButton26.Location = new System.Drawing.Point(240, 115);
            this.simpleButton26.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton26.Size = new System.Drawing.Size(42, 37);
            this.simpleButton26.TabIndex = 60;
            this.simpleButton26.TabStop = false;
            this.simpleButton26.Tag = "T t ธ ะ";
            this.simpleButton26.Text = "T";
            this.simpleButton26.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton27
            // 
            this.simpleButton27.AllowFocus = false;
            this.simpleButton27.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton27.Appearance.Options.UseFont = true;
            this.simpleButton27.Location = new System.Drawing.Point(199, 115);
            this.simpleButton27.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton27.Size = new System.Drawing.Size(42, 37);
            this.simpleButton27.TabIndex = 59;
            this.simpleButton27.TabStop = false;
            this.simpleButton27.Tag = "R r ฑ พ";
            this.simpleButton27.Text = "R";
            this.simpleButton27.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton28
            // 
            this.simpleButton28.AllowFocus = false;
            this.simpleButton28.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton28.Appearance.Options.UseFont = true;
            this.simpleButton28.Location = new System.Drawing.Point(158, 115);
            this.simpleButton28.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton28.Name = "simpleButton28";
            this.simpleButton28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton28.Size = new System.Drawing.Size(42, 37);
            this.simpleButton28.TabIndex = 58;
            this.simpleButton28.TabStop = false;
            this.simpleButton28.Tag = "E e ฎ ำ";
            this.simpleButton28.Text = "E";
            this.simpleButton28.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton29
            // 
            this.simpleButton29.AllowFocus = false;
            this.simpleButton29.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton29.Appearance.Options.UseFont = true;
            this.simpleButton29.Location = new System.Drawing.Point(117, 115);
            this.simpleButton29.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton29.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton29.Name = "simpleButton29";
            this.simpleButton29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton29.Size = new System.Drawing.Size(42, 37);
            this.simpleButton29.TabIndex = 57;
            this.simpleButton29.TabStop = false;
            this.simpleButton29.Tag = "W w \" ไ";
            this.simpleButton29.Text = "W";
            this.simpleButton29.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton30
            // 
            this.simpleButton30.AllowFocus = false;
            this.simpleButton30.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton30.Appearance.Options.UseFont = true;
            this.simpleButton30.Location = new System.Drawing.Point(76, 115);
            this.simpleButton30.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton30.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton30.Name = "simpleButton30";
            this.simpleButton30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton30.Size = new System.Drawing.Size(42, 37);
            this.simpleButton30.TabIndex = 56;
            this.simpleButton30.TabStop = false;
            this.simpleButton30.Tag = "Q q ๐ ๆ";
            this.simpleButton30.Text = "Q";
            this.simpleButton30.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // sbEnter
            // 
            this.sbEnter.AllowFocus = false;
            this.sbEnter.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.sbEnter.Appearance.Options.UseFont = true;
            this.sbEnter.Image = ((System.Drawing.Image)(resources.GetObject("sbEnter.Image")));
            this.sbEnter.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.sbEnter.Location = new System.Drawing.Point(575, 115);
            this.sbEnter.LookAndFeel.SkinName = "Glass Oceans";
            this.sbEnter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbEnter.Name = "sbEnter";
            this.sbEnter.Size = new System.Drawing.Size(57, 73);
            this.sbEnter.TabIndex = 79;
            this.sbEnter.TabStop = false;
            this.sbEnter.Tag = "{ENTER}";
            this.sbEnter.Text = "Enter";
            this.sbEnter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.sbEnter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton32
            // 
            this.simpleButton32.AllowFocus = false;
            this.simpleButton32.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton32.Appearance.Options.UseFont = true;
            this.simpleButton32.Location = new System.Drawing.Point(493, 151);
            this.simpleButton32.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton32.Name = "simpleButton32";
            this.simpleButton32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton32.Size = new System.Drawing.Size(42, 37);
            this.simpleButton32.TabIndex = 78;
            this.simpleButton32.TabStop = false;
            this.simpleButton32.Tag = "\" ' . ง";
            this.simpleButton32.Text = "'";
            this.simpleButton32.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton32.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton33
            // 
            this.simpleButton33.AllowFocus = false;
            this.simpleButton33.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton33.Appearance.Options.UseFont = true;
            this.simpleButton33.Location = new System.Drawing.Point(452, 151);
            this.simpleButton33.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton33.Name = "simpleButton33";
            this.simpleButton33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton33.Size = new System.Drawing.Size(42, 37);
            this.simpleButton33.TabIndex = 77;
            this.simpleButton33.TabStop = false;
            this.simpleButton33.Tag = ": ; ซ ว";
            this.simpleButton33.Text = ";";
            this.simpleButton33.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton33.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton34
            // 
            this.simpleButton34.AllowFocus = false;
            this.simpleButton34.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton34.Appearance.Options.UseFont = true;
            this.simpleButton34.Location = new System.Drawing.Point(411, 151);
            this.simpleButton34.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton34.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton34.Name = "simpleButton34";
            this.simpleButton34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton34.Size = new System.Drawing.Size(42, 37);
            this.simpleButton34.TabIndex = 76;
            this.simpleButton34.TabStop = false;
            this.simpleButton34.Tag = "L l ศ ส";
            this.simpleButton34.Text = "L";
            this.simpleButton34.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton34.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton34.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton35
            // 
            this.simpleButton35.AllowFocus = false;
            this.simpleButton35.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton35.Appearance.Options.UseFont = true;
            this.simpleButton35.Location = new System.Drawing.Point(370, 151);
            this.simpleButton35.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton35.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton35.Name = "simpleButton35";
            this.simpleButton35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton35.Size = new System.Drawing.Size(42, 37);
            this.simpleButton35.TabIndex = 75;
            this.simpleButton35.TabStop = false;
            this.simpleButton35.Tag = "K k ษ า";
            this.simpleButton35.Text = "K";
            this.simpleButton35.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton35.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton36
            // 
            this.simpleButton36.AllowFocus = false;
            this.simpleButton36.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton36.Appearance.Options.UseFont = true;
            this.simpleButton36.Location = new System.Drawing.Point(329, 151);
            this.simpleButton36.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton36.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton36.Name = "simpleButton36";
            this.simpleButton36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton36.Size = new System.Drawing.Size(42, 37);
            this.simpleButton36.TabIndex = 74;
            this.simpleButton36.TabStop = false;
            this.simpleButton36.Tag = "J j ๋ ่";
            this.simpleButton36.Text = "J";
            this.simpleButton36.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton36.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton36.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton37
            // 
            this.simpleButton37.AllowFocus = false;
            this.simpleButton37.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton37.Appearance.Options.UseFont = true;
            this.simpleButton37.Location = new System.Drawing.Point(288, 151);
            this.simpleButton37.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton37.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton37.Name = "simpleButton37";
            this.simpleButton37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton37.Size = new System.Drawing.Size(42, 37);
            this.simpleButton37.TabIndex = 73;
            this.simpleButton37.TabStop = false;
            this.simpleButton37.Tag = "H h ็ ้";
            this.simpleButton37.Text = "H";
            this.simpleButton37.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton37.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton37.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton38
            // 
            this.simpleButton38.AllowFocus = false;
            this.simpleButton38.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton38.Appearance.Options.UseFont = true;
            this.simpleButton38.Location = new System.Drawing.Point(247, 151);
            this.simpleButton38.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton38.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton38.Name = "simpleButton38";
            this.simpleButton38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton38.Size = new System.Drawing.Size(42, 37);
            this.simpleButton38.TabIndex = 72;
            this.simpleButton38.TabStop = false;
            this.simpleButton38.Tag = "G g ฌ เ";
            this.simpleButton38.Text = "G";
            this.simpleButton38.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton38.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton38.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton39
            // 
            this.simpleButton39.AllowFocus = false;
            this.simpleButton39.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton39.Appearance.Options.UseFont = true;
            this.simpleButton39.Location = new System.Drawing.Point(206, 151);
            this.simpleButton39.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton39.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton39.Name = "simpleButton39";
            this.simpleButton39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton39.Size = new System.Drawing.Size(42, 37);
            this.simpleButton39.TabIndex = 71;
            this.simpleButton39.TabStop = false;
            this.simpleButton39.Tag = "F f โ ด";
            this.simpleButton39.Text = "F";
            this.simpleButton39.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton39.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton39.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton40
            // 
            this.simpleButton40.AllowFocus = false;
            this.simpleButton40.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton40.Appearance.Options.UseFont = true;
            this.simpleButton40.Location = new System.Drawing.Point(165, 151);
            this.simpleButton40.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton40.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton40.Name = "simpleButton40";
            this.simpleButton40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton40.Size = new System.Drawing.Size(42, 37);
            this.simpleButton40.TabIndex = 70;
            this.simpleButton40.TabStop = false;
            this.simpleButton40.Tag = "D d ฏ ก";
            this.simpleButton40.Text = "D";
            this.simpleButton40.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton40.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton40.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton41
            // 
            this.simpleButton41.AllowFocus = false;
            this.simpleButton41.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton41.Appearance.Options.UseFont = true;
            this.simpleButton41.Location = new System.Drawing.Point(124, 151);
            this.simpleButton41.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton41.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton41.Name = "simpleButton41";
            this.simpleButton41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton41.Size = new System.Drawing.Size(42, 37);
            this.simpleButton41.TabIndex = 69;
            this.simpleButton41.TabStop = false;
            this.simpleButton41.Tag = "S s ฆ ห";
            this.simpleButton41.Text = "S";
            this.simpleButton41.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton41.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton42
            // 
            this.simpleButton42.AllowFocus = false;
            this.simpleButton42.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton42.Appearance.Options.UseFont = true;
            this.simpleButton42.Location = new System.Drawing.Point(83, 151);
            this.simpleButton42.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton42.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton42.Name = "simpleButton42";
            this.simpleButton42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton42.Size = new System.Drawing.Size(42, 37);
            this.simpleButton42.TabIndex = 68;
            this.simpleButton42.TabStop = false;
            this.simpleButton42.Tag = "A a ฤ ฟ";
            this.simpleButton42.Text = "A";
            this.simpleButton42.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton42.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton43
            // 
            this.simpleButton43.AllowFocus = false;
            this.simpleButton43.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton43.Appearance.Options.UseFont = true;
            this.simpleButton43.Location = new System.Drawing.Point(534, 151);
            this.simpleButton43.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton43.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton43.Name = "simpleButton43";
            this.simpleButton43.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton43.Size = new System.Drawing.Size(42, 37);
            this.simpleButton43.TabIndex = 80;
            this.simpleButton43.TabStop = false;
            this.simpleButton43.Tag = "| \\ ฅ ฃ";
            this.simpleButton43.Text = "\\";
            this.simpleButton43.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton43.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton43.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // sbShiftRight
            // 
            this.sbShiftRight.AllowFocus = false;
            this.sbShiftRight.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.sbShiftRight.Appearance.Options.UseFont = true;
            this.sbShiftRight.Appearance.Options.UseTextOptions = true;
            this.sbShiftRight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbShiftRight.Image = ((System.Drawing.Image)(resources.GetObject("sbShiftRight.Image")));
            this.sbShiftRight.Location = new System.Drawing.Point(519, 187);
            this.sbShiftRight.LookAndFeel.SkinName = "Glass Oceans";
            this.sbShiftRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbShiftRight.Name = "sbShiftRight";
            this.sbShiftRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbShiftRight.Size = new System.Drawing.Size(113, 37);
            this.sbShiftRight.TabIndex = 91;
            this.sbShiftRight.TabStop = false;
            this.sbShiftRight.Tag = "";
            this.sbShiftRight.Text = "  Shift";
            this.sbShiftRight.Click += new System.EventHandler(this.sbShift_Click);
            // 
            // simpleButton46
            // 
            this.simpleButton46.AllowFocus = false;
            this.simpleButton46.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton46.Appearance.Options.UseFont = true;
            this.simpleButton46.Location = new System.Drawing.Point(478, 187);
            this.simpleButton46.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton46.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton46.Name = "simpleButton46";
            this.simpleButton46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton46.Size = new System.Drawing.Size(42, 37);
            this.simpleButton46.TabIndex = 90;
            this.simpleButton46.TabStop = false;
            this.simpleButton46.Tag = "? / ฦ ฝ";
            this.simpleButton46.Text = "/";
            this.simpleButton46.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton46.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton46.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton47
            // 
            this.simpleButton47.AllowFocus = false;
            this.simpleButton47.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton47.Appearance.Options.UseFont = true;
            this.simpleButton47.Location = new System.Drawing.Point(437, 187);
            this.simpleButton47.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton47.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton47.Name = "simpleButton47";
            this.simpleButton47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton47.Size = new System.Drawing.Size(42, 37);
            this.simpleButton47.TabIndex = 89;
            this.simpleButton47.TabStop = false;
            this.simpleButton47.Tag = "> . ฬ ใ";
            this.simpleButton47.Text = ".";
            this.simpleButton47.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton47.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton47.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton48
            // 
            this.simpleButton48.AllowFocus = false;
            this.simpleButton48.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton48.Appearance.Options.UseFont = true;
            this.simpleButton48.Location = new System.Drawing.Point(396, 187);
            this.simpleButton48.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton48.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton48.Name = "simpleButton48";
            this.simpleButton48.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton48.Size = new System.Drawing.Size(42, 37);
            this.simpleButton48.TabIndex = 88;
            this.simpleButton48.TabStop = false;
            this.simpleButton48.Tag = "< , ฒ ม";
            this.simpleButton48.Text = ",";
            this.simpleButton48.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton48.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton48.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton49
            // 
            this.simpleButton49.AllowFocus = false;
            this.simpleButton49.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton49.Appearance.Options.UseFont = true;
            this.simpleButton49.Location = new System.Drawing.Point(355, 187);
            this.simpleButton49.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton49.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton49.Name = "simpleButton49";
            this.simpleButton49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton49.Size = new System.Drawing.Size(42, 37);
            this.simpleButton49.TabIndex = 87;
            this.simpleButton49.TabStop = false;
            this.simpleButton49.Tag = "M m ? ท";
            this.simpleButton49.Text = "M";
            this.simpleButton49.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton49.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton49.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton50
            // 
            this.simpleButton50.AllowFocus = false;
            this.simpleButton50.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton50.Appearance.Options.UseFont = true;
            this.simpleButton50.Location = new System.Drawing.Point(314, 187);
            this.simpleButton50.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton50.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton50.Name = "simpleButton50";
            this.simpleButton50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton50.Size = new System.Drawing.Size(42, 37);
            this.simpleButton50.TabIndex = 86;
            this.simpleButton50.TabStop = false;
            this.simpleButton50.Tag = "N n ์ ื";
            this.simpleButton50.Text = "N";
            this.simpleButton50.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton50.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton50.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton51
            // 
            this.simpleButton51.AllowFocus = false;
            this.simpleButton51.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton51.Appearance.Options.UseFont = true;
            this.simpleButton51.Location = new System.Drawing.Point(273, 187);
            this.simpleButton51.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton51.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton51.Name = "simpleButton51";
            this.simpleButton51.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton51.Size = new System.Drawing.Size(42, 37);
            this.simpleButton51.TabIndex = 85;
            this.simpleButton51.TabStop = false;
            this.simpleButton51.Tag = "B b ฺ ิ";
            this.simpleButton51.Text = "B";
            this.simpleButton51.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton51.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton51.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton52
            // 
            this.simpleButton52.AllowFocus = false;
            this.simpleButton52.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton52.Appearance.Options.UseFont = true;
            this.simpleButton52.Location = new System.Drawing.Point(232, 187);
            this.simpleButton52.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton52.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton52.Name = "simpleButton52";
            this.simpleButton52.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton52.Size = new System.Drawing.Size(42, 37);
            this.simpleButton52.TabIndex = 84;
            this.simpleButton52.TabStop = false;
            this.simpleButton52.Tag = "V v ฮ อ";
            this.simpleButton52.Text = "V";
            this.simpleButton52.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton52.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton52.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton53
            // 
            this.simpleButton53.AllowFocus = false;
            this.simpleButton53.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton53.Appearance.Options.UseFont = true;
            this.simpleButton53.Location = new System.Drawing.Point(191, 187);
            this.simpleButton53.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton53.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton53.Name = "simpleButton53";
            this.simpleButton53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton53.Size = new System.Drawing.Size(42, 37);
            this.simpleButton53.TabIndex = 83;
            this.simpleButton53.TabStop = false;
            this.simpleButton53.Tag = "C c ฉ แ";
            this.simpleButton53.Text = "C";
            this.simpleButton53.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton53.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton53.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton54
            // 
            this.simpleButton54.AllowFocus = false;
            this.simpleButton54.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton54.Appearance.Options.UseFont = true;
            this.simpleButton54.Location = new System.Drawing.Point(150, 187);
            this.simpleButton54.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton54.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton54.Name = "simpleButton54";
            this.simpleButton54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton54.Size = new System.Drawing.Size(42, 37);
            this.simpleButton54.TabIndex = 82;
            this.simpleButton54.TabStop = false;
            this.simpleButton54.Tag = "X x ) ป";
            this.simpleButton54.Text = "X";
            this.simpleButton54.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton54.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton54.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton55
            // 
            this.simpleButton55.AllowFocus = false;
            this.simpleButton55.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton55.Appearance.Options.UseFont = true;
            this.simpleButton55.Location = new System.Drawing.Point(109, 187);
            this.simpleButton55.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton55.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton55.Name = "simpleButton55";
            this.simpleButton55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton55.Size = new System.Drawing.Size(42, 37);
            this.simpleButton55.TabIndex = 81;
            this.simpleButton55.TabStop = false;
            this.simpleButton55.Tag = "Z z ( ผ";
            this.simpleButton55.Text = "Z";
            this.simpleButton55.Paint += new System.Windows.Forms.PaintEventHandler(this.sbChar_Paint);
            this.simpleButton55.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton55.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton44
            // 
            this.simpleButton44.AllowFocus = false;
            this.simpleButton44.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton44.Appearance.Options.UseFont = true;
            this.simpleButton44.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton44.Image")));
            this.simpleButton44.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton44.Location = new System.Drawing.Point(62, 223);
            this.simpleButton44.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton44.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton44.Name = "simpleButton44";
            this.simpleButton44.Size = new System.Drawing.Size(50, 37);
            this.simpleButton44.TabIndex = 92;
            this.simpleButton44.TabStop = false;
            this.simpleButton44.Tag = "";
            // 
            // sbAltLeft
            // 
            this.sbAltLeft.AllowFocus = false;
            this.sbAltLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.sbAltLeft.Appearance.Options.UseFont = true;
            this.sbAltLeft.Location = new System.Drawing.Point(111, 223);
            this.sbAltLeft.LookAndFeel.SkinName = "Glass Oceans";
            this.sbAltLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbAltLeft.Name = "sbAltLeft";
            this.sbAltLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbAltLeft.Size = new System.Drawing.Size(50, 37);
            this.sbAltLeft.TabIndex = 93;
            this.sbAltLeft.TabStop = false;
            this.sbAltLeft.Tag = "";
            this.sbAltLeft.Text = "Alt";
            this.sbAltLeft.Click += new System.EventHandler(this.sbAlt_Click);
            // 
            // simpleButton57
            // 
            this.simpleButton57.AllowFocus = false;
            this.simpleButton57.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton57.Appearance.Options.UseFont = true;
            this.simpleButton57.Location = new System.Drawing.Point(533, 223);
            this.simpleButton57.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton57.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton57.Name = "simpleButton57";
            this.simpleButton57.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton57.Size = new System.Drawing.Size(50, 37);
            this.simpleButton57.TabIndex = 96;
            this.simpleButton57.TabStop = false;
            this.simpleButton57.Tag = "";
            // 
            // simpleButton58
            // 
            this.simpleButton58.AllowFocus = false;
            this.simpleButton58.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton58.Appearance.Options.UseFont = true;
            this.simpleButton58.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton58.Image")));
            this.simpleButton58.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton58.Location = new System.Drawing.Point(484, 223);
            this.simpleButton58.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton58.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton58.Name = "simpleButton58";
            this.simpleButton58.Size = new System.Drawing.Size(50, 37);
            this.simpleButton58.TabIndex = 95;
            this.simpleButton58.TabStop = false;
            this.simpleButton58.Tag = "";
            // 
            // sbAltRight
            // 
            this.sbAltRight.AllowFocus = false;
            this.sbAltRight.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.sbAltRight.Appearance.Options.UseFont = true;
            this.sbAltRight.Location = new System.Drawing.Point(435, 223);
            this.sbAltRight.LookAndFeel.SkinName = "Glass Oceans";
            this.sbAltRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbAltRight.Name = "sbAltRight";
            this.sbAltRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbAltRight.Size = new System.Drawing.Size(50, 37);
            this.sbAltRight.TabIndex = 94;
            this.sbAltRight.TabStop = false;
            this.sbAltRight.Tag = "";
            this.sbAltRight.Text = "Alt";
            this.sbAltRight.Click += new System.EventHandler(this.sbAlt_Click);
            // 
            // sbCtrlRight
            // 
            this.sbCtrlRight.AllowFocus = false;
            this.sbCtrlRight.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.sbCtrlRight.Appearance.Options.UseFont = true;
            this.sbCtrlRight.Location = new System.Drawing.Point(582, 223);
            this.sbCtrlRight.LookAndFeel.SkinName = "Glass Oceans";
            this.sbCtrlRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbCtrlRight.Name = "sbCtrlRight";
            this.sbCtrlRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbCtrlRight.Size = new System.Drawing.Size(50, 37);
            this.sbCtrlRight.TabIndex = 97;
            this.sbCtrlRight.TabStop = false;
            this.sbCtrlRight.Tag = "";
            this.sbCtrlRight.Text = "Ctrl";
            this.sbCtrlRight.Click += new System.EventHandler(this.sbCtrl_Click);
            // 
            // simpleButton61
            // 
            this.simpleButton61.AllowFocus = false;
            this.simpleButton61.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)), true);
            this.simpleButton61.Appearance.Options.UseFont = true;
            this.simpleButton61.Location = new System.Drawing.Point(160, 223);
            this.simpleButton61.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton61.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton61.Name = "simpleButton61";
            this.simpleButton61.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton61.Size = new System.Drawing.Size(276, 37);
            this.simpleButton61.TabIndex = 98;
            this.simpleButton61.TabStop = false;
            this.simpleButton61.Tag = "{SPACE}";
            this.simpleButton61.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton61.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton63
            // 
            this.simpleButton63.AllowFocus = false;
            this.simpleButton63.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton63.Appearance.Options.UseFont = true;
            this.simpleButton63.Location = new System.Drawing.Point(724, 79);
            this.simpleButton63.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton63.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton63.Name = "simpleButton63";
            this.simpleButton63.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton63.Size = new System.Drawing.Size(42, 37);
            this.simpleButton63.TabIndex = 101;
            this.simpleButton63.TabStop = false;
            this.simpleButton63.Tag = "{PGUP}";
            this.simpleButton63.Text = "PgUp";
            this.simpleButton63.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton63.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton64
            // 
            this.simpleButton64.AllowFocus = false;
            this.simpleButton64.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton64.Appearance.Options.UseFont = true;
            this.simpleButton64.Location = new System.Drawing.Point(683, 79);
            this.simpleButton64.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton64.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton64.Name = "simpleButton64";
            this.simpleButton64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton64.Size = new System.Drawing.Size(42, 37);
            this.simpleButton64.TabIndex = 100;
            this.simpleButton64.TabStop = false;
            this.simpleButton64.Tag = "{HOME}";
            this.simpleButton64.Text = "Home";
            this.simpleButton64.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton64.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton65
            // 
            this.simpleButton65.AllowFocus = false;
            this.simpleButton65.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton65.Appearance.Options.UseFont = true;
            this.simpleButton65.Location = new System.Drawing.Point(642, 79);
            this.simpleButton65.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton65.Name = "simpleButton65";
            this.simpleButton65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton65.Size = new System.Drawing.Size(42, 37);
            this.simpleButton65.TabIndex = 99;
            this.simpleButton65.TabStop = false;
            this.simpleButton65.Tag = "{INSERT}";
            this.simpleButton65.Text = "Ins";
            this.simpleButton65.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton65.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton62
            // 
            this.simpleButton62.AllowFocus = false;
            this.simpleButton62.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton62.Appearance.Options.UseFont = true;
            this.simpleButton62.Location = new System.Drawing.Point(724, 115);
            this.simpleButton62.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton62.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton62.Name = "simpleButton62";
            this.simpleButton62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton62.Size = new System.Drawing.Size(42, 37);
            this.simpleButton62.TabIndex = 104;
            this.simpleButton62.TabStop = false;
            this.simpleButton62.Tag = "{PGDN}";
            this.simpleButton62.Text = "PgDn";
            this.simpleButton62.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton62.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton66
            // 
            this.simpleButton66.AllowFocus = false;
            this.simpleButton66.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton66.Appearance.Options.UseFont = true;
            this.simpleButton66.Location = new System.Drawing.Point(683, 115);
            this.simpleButton66.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton66.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton66.Name = "simpleButton66";
            this.simpleButton66.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton66.Size = new System.Drawing.Size(42, 37);
            this.simpleButton66.TabIndex = 103;
            this.simpleButton66.TabStop = false;
            this.simpleButton66.Tag = "{END}";
            this.simpleButton66.Text = "End";
            this.simpleButton66.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton66.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton67
            // 
            this.simpleButton67.AllowFocus = false;
            this.simpleButton67.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton67.Appearance.Options.UseFont = true;
            this.simpleButton67.Location = new System.Drawing.Point(642, 115);
            this.simpleButton67.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton67.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton67.Name = "simpleButton67";
            this.simpleButton67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton67.Size = new System.Drawing.Size(42, 37);
            this.simpleButton67.TabIndex = 102;
            this.simpleButton67.TabStop = false;
            this.simpleButton67.Tag = "{DELETE}";
            this.simpleButton67.Text = "Del";
            this.simpleButton67.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton67.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton68
            // 
            this.simpleButton68.AllowFocus = false;
            this.simpleButton68.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton68.Appearance.Options.UseFont = true;
            this.simpleButton68.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton68.Image")));
            this.simpleButton68.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton68.Location = new System.Drawing.Point(724, 223);
            this.simpleButton68.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton68.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton68.Name = "simpleButton68";
            this.simpleButton68.Size = new System.Drawing.Size(42, 37);
            this.simpleButton68.TabIndex = 108;
            this.simpleButton68.TabStop = false;
            this.simpleButton68.Tag = "{RIGHT}";
            this.simpleButton68.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton68.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton69
            // 
            this.simpleButton69.AllowFocus = false;
            this.simpleButton69.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton69.Appearance.Options.UseFont = true;
            this.simpleButton69.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton69.Image")));
            this.simpleButton69.Location = new System.Drawing.Point(683, 223);
            this.simpleButton69.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton69.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton69.Name = "simpleButton69";
            this.simpleButton69.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton69.Size = new System.Drawing.Size(42, 37);
            this.simpleButton69.TabIndex = 107;
            this.simpleButton69.TabStop = false;
            this.simpleButton69.Tag = "{DOWN}";
            this.simpleButton69.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton69.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton70
            // 
            this.simpleButton70.AllowFocus = false;
            this.simpleButton70.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton70.Appearance.Options.UseFont = true;
            this.simpleButton70.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton70.Image")));
            this.simpleButton70.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton70.Location = new System.Drawing.Point(642, 223);
            this.simpleButton70.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton70.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton70.Name = "simpleButton70";
            this.simpleButton70.Size = new System.Drawing.Size(42, 37);
            this.simpleButton70.TabIndex = 106;
            this.simpleButton70.TabStop = false;
            this.simpleButton70.Tag = "{LEFT}";
            this.simpleButton70.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton70.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton71
            // 
            this.simpleButton71.AllowFocus = false;
            this.simpleButton71.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton71.Appearance.Options.UseFont = true;
            this.simpleButton71.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton71.Image")));
            this.simpleButton71.Location = new System.Drawing.Point(683, 187);
            this.simpleButton71.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton71.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton71.Name = "simpleButton71";
            this.simpleButton71.Size = new System.Drawing.Size(42, 37);
            this.simpleButton71.TabIndex = 105;
            this.simpleButton71.TabStop = false;
            this.simpleButton71.Tag = "{UP}";
            this.simpleButton71.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton71.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(12, 12);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "Lock");
            // 
            // simpleButton10
            // 
            this.simpleButton10.AllowFocus = false;
            this.simpleButton10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton10.Appearance.Options.UseFont = true;
            this.simpleButton10.Location = new System.Drawing.Point(857, 115);
            this.simpleButton10.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton10.Size = new System.Drawing.Size(42, 37);
            this.simpleButton10.TabIndex = 118;
            this.simpleButton10.TabStop = false;
            this.simpleButton10.Tag = "9";
            this.simpleButton10.Text = "9";
            this.simpleButton10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton14
            // 
            this.simpleButton14.AllowFocus = false;
            this.simpleButton14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton14.Appearance.Options.UseFont = true;
            this.simpleButton14.Location = new System.Drawing.Point(816, 115);
            this.simpleButton14.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton14.Size = new System.Drawing.Size(42, 37);
            this.simpleButton14.TabIndex = 117;
            this.simpleButton14.TabStop = false;
            this.simpleButton14.Tag = "8";
            this.simpleButton14.Text = "8";
            this.simpleButton14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton15
            // 
            this.simpleButton15.AllowFocus = false;
            this.simpleButton15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton15.Appearance.Options.UseFont = true;
            this.simpleButton15.Location = new System.Drawing.Point(775, 115);
            this.simpleButton15.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton15.Size = new System.Drawing.Size(42, 37);
            this.simpleButton15.TabIndex = 116;
            this.simpleButton15.TabStop = false;
            this.simpleButton15.Tag = "7";
            this.simpleButton15.Text = "7";
            this.simpleButton15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton16
            // 
            this.simpleButton16.AllowFocus = false;
            this.simpleButton16.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton16.Appearance.Options.UseFont = true;
            this.simpleButton16.Location = new System.Drawing.Point(857, 79);
            this.simpleButton16.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton16.Size = new System.Drawing.Size(42, 37);
            this.simpleButton16.TabIndex = 115;
            this.simpleButton16.TabStop = false;
            this.simpleButton16.Tag = "*";
            this.simpleButton16.Text = "*";
            this.simpleButton16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton25
            // 
            this.simpleButton25.AllowFocus = false;
            this.simpleButton25.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton25.Appearance.Options.UseFont = true;
            this.simpleButton25.Location = new System.Drawing.Point(816, 79);
            this.simpleButton25.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton25.Size = new System.Drawing.Size(42, 37);
            this.simpleButton25.TabIndex = 114;
            this.simpleButton25.TabStop = false;
            this.simpleButton25.Tag = "/";
            this.simpleButton25.Text = "/";
            this.simpleButton25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton45
            // 
            this.simpleButton45.AllowFocus = false;
            this.simpleButton45.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton45.Appearance.Options.UseFont = true;
            this.simpleButton45.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton45.Image")));
            this.simpleButton45.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton45.Location = new System.Drawing.Point(775, 79);
            this.simpleButton45.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton45.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton45.Name = "simpleButton45";
            this.simpleButton45.Size = new System.Drawing.Size(42, 37);
            this.simpleButton45.TabIndex = 113;
            this.simpleButton45.TabStop = false;
            this.simpleButton45.Tag = "{BACKSPACE}";
            this.simpleButton45.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton45.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton56
            // 
            this.simpleButton56.AllowFocus = false;
            this.simpleButton56.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton56.Appearance.Options.UseFont = true;
            this.simpleButton56.Location = new System.Drawing.Point(857, 151);
            this.simpleButton56.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton56.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton56.Name = "simpleButton56";
            this.simpleButton56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton56.Size = new System.Drawing.Size(42, 37);
            this.simpleButton56.TabIndex = 121;
            this.simpleButton56.TabStop = false;
            this.simpleButton56.Tag = "6";
            this.simpleButton56.Text = "6";
            this.simpleButton56.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton56.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton59
            // 
            this.simpleButton59.AllowFocus = false;
            this.simpleButton59.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton59.Appearance.Options.UseFont = true;
            this.simpleButton59.Location = new System.Drawing.Point(816, 151);
            this.simpleButton59.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton59.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton59.Name = "simpleButton59";
            this.simpleButton59.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton59.Size = new System.Drawing.Size(42, 37);
            this.simpleButton59.TabIndex = 120;
            this.simpleButton59.TabStop = false;
            this.simpleButton59.Tag = "5";
            this.simpleButton59.Text = "5";
            this.simpleButton59.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton59.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton60
            // 
            this.simpleButton60.AllowFocus = false;
            this.simpleButton60.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton60.Appearance.Options.UseFont = true;
            this.simpleButton60.Location = new System.Drawing.Point(775, 151);
            this.simpleButton60.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton60.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton60.Name = "simpleButton60";
            this.simpleButton60.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton60.Size = new System.Drawing.Size(42, 37);
            this.simpleButton60.TabIndex = 119;
            this.simpleButton60.TabStop = false;
            this.simpleButton60.Tag = "4";
            this.simpleButton60.Text = "4";
            this.simpleButton60.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton60.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton74
            // 
            this.simpleButton74.AllowFocus = false;
            this.simpleButton74.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton74.Appearance.Options.UseFont = true;
            this.simpleButton74.Location = new System.Drawing.Point(857, 187);
            this.simpleButton74.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton74.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton74.Name = "simpleButton74";
            this.simpleButton74.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton74.Size = new System.Drawing.Size(42, 37);
            this.simpleButton74.TabIndex = 124;
            this.simpleButton74.TabStop = false;
            this.simpleButton74.Tag = "3";
            this.simpleButton74.Text = "3";
            this.simpleButton74.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton74.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton75
            // 
            this.simpleButton75.AllowFocus = false;
            this.simpleButton75.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton75.Appearance.Options.UseFont = true;
            this.simpleButton75.Location = new System.Drawing.Point(816, 187);
            this.simpleButton75.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton75.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton75.Name = "simpleButton75";
            this.simpleButton75.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton75.Size = new System.Drawing.Size(42, 37);
            this.simpleButton75.TabIndex = 123;
            this.simpleButton75.TabStop = false;
            this.simpleButton75.Tag = "2";
            this.simpleButton75.Text = "2";
            this.simpleButton75.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton75.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton76
            // 
            this.simpleButton76.AllowFocus = false;
            this.simpleButton76.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton76.Appearance.Options.UseFont = true;
            this.simpleButton76.Location = new System.Drawing.Point(775, 187);
            this.simpleButton76.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton76.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton76.Name = "simpleButton76";
            this.simpleButton76.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton76.Size = new System.Drawing.Size(42, 37);
            this.simpleButton76.TabIndex = 122;
            this.simpleButton76.TabStop = false;
            this.simpleButton76.Tag = "1";
            this.simpleButton76.Text = "1";
            this.simpleButton76.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton76.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton77
            // 
            this.simpleButton77.AllowFocus = false;
            this.simpleButton77.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton77.Appearance.Options.UseFont = true;
            this.simpleButton77.Location = new System.Drawing.Point(857, 223);
            this.simpleButton77.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton77.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton77.Name = "simpleButton77";
            this.simpleButton77.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton77.Size = new System.Drawing.Size(42, 37);
            this.simpleButton77.TabIndex = 127;
            this.simpleButton77.TabStop = false;
            this.simpleButton77.Tag = ".";
            this.simpleButton77.Text = ".";
            this.simpleButton77.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton77.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton79
            // 
            this.simpleButton79.AllowFocus = false;
            this.simpleButton79.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton79.Appearance.Options.UseFont = true;
            this.simpleButton79.Location = new System.Drawing.Point(775, 223);
            this.simpleButton79.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton79.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton79.Name = "simpleButton79";
            this.simpleButton79.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton79.Size = new System.Drawing.Size(83, 37);
            this.simpleButton79.TabIndex = 125;
            this.simpleButton79.TabStop = false;
            this.simpleButton79.Tag = "0";
            this.simpleButton79.Text = "0";
            this.simpleButton79.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton79.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton80
            // 
            this.simpleButton80.AllowFocus = false;
            this.simpleButton80.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton80.Appearance.Options.UseFont = true;
            this.simpleButton80.Location = new System.Drawing.Point(898, 187);
            this.simpleButton80.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton80.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton80.Name = "simpleButton80";
            this.simpleButton80.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton80.Size = new System.Drawing.Size(42, 73);
            this.simpleButton80.TabIndex = 130;
            this.simpleButton80.TabStop = false;
            this.simpleButton80.Tag = "{ENTER}";
            this.simpleButton80.Text = "Enter";
            this.simpleButton80.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton80.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton81
            // 
            this.simpleButton81.AllowFocus = false;
            this.simpleButton81.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton81.Appearance.Options.UseFont = true;
            this.simpleButton81.Location = new System.Drawing.Point(898, 115);
            this.simpleButton81.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton81.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton81.Name = "simpleButton81";
            this.simpleButton81.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton81.Size = new System.Drawing.Size(42, 73);
            this.simpleButton81.TabIndex = 129;
            this.simpleButton81.TabStop = false;
            this.simpleButton81.Tag = "+";
            this.simpleButton81.Text = "+";
            this.simpleButton81.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton81.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton82
            // 
            this.simpleButton82.AllowFocus = false;
            this.simpleButton82.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton82.Appearance.Options.UseFont = true;
            this.simpleButton82.Location = new System.Drawing.Point(898, 79);
            this.simpleButton82.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton82.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton82.Name = "simpleButton82";
            this.simpleButton82.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton82.Size = new System.Drawing.Size(42, 37);
            this.simpleButton82.TabIndex = 128;
            this.simpleButton82.TabStop = false;
            this.simpleButton82.Tag = "-";
            this.simpleButton82.Text = "-";
            this.simpleButton82.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton82.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(13, 25);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(619, 29);
            this.textEdit1.TabIndex = 0;
            // 
            // lc_Caption
            // 
            this.lc_Caption.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Caption.Appearance.Options.UseFont = true;
            this.lc_Caption.Location = new System.Drawing.Point(14, 6);
            this.lc_Caption.Name = "lc_Caption";
            this.lc_Caption.Size = new System.Drawing.Size(59, 16);
            this.lc_Caption.TabIndex = 131;
            this.lc_Caption.Text = "lc_Caption";
            // 
            // sbCancel
            // 
            this.sbCancel.AllowFocus = false;
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.Image")));
            this.sbCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbCancel.Location = new System.Drawing.Point(775, 17);
            this.sbCancel.LookAndFeel.SkinName = "Money Twins";
            this.sbCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(81, 37);
            this.sbCancel.TabIndex = 132;
            this.sbCancel.TabStop = false;
            this.sbCancel.Tag = "";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbFinish
            // 
            this.sbFinish.AllowFocus = false;
            this.sbFinish.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbFinish.Appearance.Options.UseFont = true;
            this.sbFinish.Location = new System.Drawing.Point(859, 17);
            this.sbFinish.LookAndFeel.SkinName = "Money Twins";
            this.sbFinish.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbFinish.Name = "sbFinish";
            this.sbFinish.Size = new System.Drawing.Size(81, 37);
            this.sbFinish.TabIndex = 133;
            this.sbFinish.TabStop = false;
            this.sbFinish.Tag = "{BACKSPACE}";
            this.sbFinish.Text = "เสร็จ";
            this.sbFinish.Click += new System.EventHandler(this.sbFinish_Click);
            // 
            // frmKeyboard
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(952, 272);
            this.Controls.Add(this.sbFinish);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.lc_Caption);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.simpleButton80);
            this.Controls.Add(this.simpleButton81);
            this.Controls.Add(this.simpleButton82);
            this.Controls.Add(this.simpleButton77);
            this.Controls.Add(this.simpleButton79);
            this.Controls.Add(this.simpleButton74);
            this.Controls.Add(this.simpleButton75);
            this.Controls.Add(this.simpleButton76);
            this.Controls.Add(this.simpleButton56);
            this.Controls.Add(this.simpleButton59);
            this.Controls.Add(this.simpleButton60);
            this.Controls.Add(this.simpleButton10);
            this.Controls.Add(this.simpleButton14);
            this.Controls.Add(this.simpleButton15);
            this.Controls.Add(this.simpleButton16);
            this.Controls.Add(this.simpleButton25);
            this.Controls.Add(this.simpleButton45);
            this.Controls.Add(this.simpleButton68);
            this.Controls.Add(this.simpleButton69);
            this.Controls.Add(this.simpleButton70);
            this.Controls.Add(this.simpleButton71);
            this.Controls.Add(this.simpleButton62);
            this.Controls.Add(this.simpleButton66);
            this.Controls.Add(this.simpleButton67);
            this.Controls.Add(this.simpleButton63);
            this.Controls.Add(this.simpleButton64);
            this.Controls.Add(this.simpleButton65);
            this.Controls.Add(this.simpleButton61);
            this.Controls.Add(this.sbCtrlRight);
            this.Controls.Add(this.simpleButton57);
            this.Controls.Add(this.simpleButton58);
            this.Controls.Add(this.sbAltRight);
            this.Controls.Add(this.sbAltLeft);
            this.Controls.Add(this.simpleButton44);
            this.Controls.Add(this.sbShiftRight);
            this.Controls.Add(this.simpleButton46);
            this.Controls.Add(this.simpleButton47);
            this.Controls.Add(this.simpleButton48);
            this.Controls.Add(this.simpleButton49);
            this.Controls.Add(this.simpleButton50);
            this.Controls.Add(this.simpleButton51);
            this.Controls.Add(this.simpleButton52);
            this.Controls.Add(this.simpleButton53);
            this.Controls.Add(this.simpleButton54);
            this.Controls.Add(this.simpleButton55);
            this.Controls.Add(this.simpleButton43);
            this.Controls.Add(this.simpleButton32);
            this.Controls.Add(this.simpleButton33);
            this.Controls.Add(this.simpleButton34);
            this.Controls.Add(this.simpleButton35);
            this.Controls.Add(this.simpleButton36);
            this.Controls.Add(this.simpleButton37);
            this.Controls.Add(this.simpleButton38);
            this.Controls.Add(this.simpleButton39);
            this.Controls.Add(this.simpleButton40);
            this.Controls.Add(this.simpleButton41);
            this.Controls.Add(this.simpleButton42);
            this.Controls.Add(this.simpleButton17);
            this.Controls.Add(this.simpleButton18);
            this.Controls.Add(this.simpleButton19);
            this.Controls.Add(this.simpleButton20);
            this.Controls.Add(this.simpleButton21);
            this.Controls.Add(this.simpleButton22);
            this.Controls.Add(this.simpleButton23);
            this.Controls.Add(this.simpleButton26);
            this.Controls.Add(this.simpleButton27);
            this.Controls.Add(this.simpleButton28);
            this.Controls.Add(this.simpleButton29);
            this.Controls.Add(this.simpleButton30);
            this.Controls.Add(this.sbCtrlLeft);
            this.Controls.Add(this.sbShiftLeft);
            this.Controls.Add(this.sbCapsLock);
            this.Controls.Add(this.sbTab);
            this.Controls.Add(this.sbBackSpace);
            this.Controls.Add(this.simpleButton11);
            this.Controls.Add(this.simpleButton12);
            this.Controls.Add(this.simpleButton13);
            this.Controls.Add(this.simpleButton7);
            this.Controls.Add(this.simpleButton8);
            this.Controls.Add(this.simpleButton9);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.simpleButton6);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.sbLanguage);
            this.Controls.Add(this.sbEnter);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKeyboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.Load += new System.EventHandler(this.frmNumPad_Load);
            this.Activated += new System.EventHandler(this.frmNumPad_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNumPad_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKeyboard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
