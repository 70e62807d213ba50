namespace Elvotor.Base.POS
{
    public partial class frmPOS
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS));
            this.xtc_TouchPanel.TabIndex = 5;
            this.xtc_TouchPanel.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtc_TouchPanel.TabPageWidth = 100;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.simpleButton15);
            this.xtraTabPage3.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage3.Image")));
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(465, 342);
            this.xtraTabPage3.Text = "ขนมปัง";
            // 
            // simpleButton15
            // 
            this.simpleButton15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton15.Appearance.Options.UseFont = true;
            this.simpleButton15.Location = new System.Drawing.Point(9, 4);
            this.simpleButton15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.Size = new System.Drawing.Size(77, 61);
            this.simpleButton15.TabIndex = 30;
            this.simpleButton15.Text = "สินค้า";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.simpleButton106);
            this.xtraTabPage4.Controls.Add(this.simpleButton107);
            this.xtraTabPage4.Controls.Add(this.simpleButton108);
            this.xtraTabPage4.Controls.Add(this.simpleButton109);
            this.xtraTabPage4.Controls.Add(this.simpleButton110);
            this.xtraTabPage4.Controls.Add(this.simpleButton111);
            this.xtraTabPage4.Controls.Add(this.simpleButton112);
            this.xtraTabPage4.Controls.Add(this.simpleButton113);
            this.xtraTabPage4.Controls.Add(this.simpleButton114);
            this.xtraTabPage4.Controls.Add(this.simpleButton115);
            this.xtraTabPage4.Controls.Add(this.simpleButton116);
            this.xtraTabPage4.Controls.Add(this.simpleButton117);
            this.xtraTabPage4.Controls.Add(this.simpleButton118);
            this.xtraTabPage4.Controls.Add(this.simpleButton119);
            this.xtraTabPage4.Controls.Add(this.simpleButton120);
            this.xtraTabPage4.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage4.Image")));
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(465, 342);
            this.xtraTabPage4.Text = "เครื่องครัว";
            // 
            // simpleButton106
            // 
            this.simpleButton106.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton106.Appearance.Options.UseFont = true;
            this.simpleButton106.Location = new System.Drawing.Point(328, 149);
            this.simpleButton106.Name = "simpleButton106";
            this.simpleButton106.Size = new System.Drawing.Size(65, 53);
            this.simpleButton106.TabIndex = 44;
            this.simpleButton106.Text = "7";
            // 
            // simpleButton107
            // 
            this.simpleButton107.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton107.Appearance.Options.UseFont = true;
            this.simpleButton107.Location = new System.Drawing.Point(328, 93);
            this.simpleButton107.Name = "simpleButton107";
            this.simpleButton107.Size = new System.Drawing.Size(65, 53);
            this.simpleButton107.TabIndex = 43;
            this.simpleButton107.Text = "7";
            // 
            // simpleButton108
            // 
            this.simpleButton108.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton108.Appearance.Options.UseFont = true;
            this.simpleButton108.Location = new System.Drawing.Point(328, 37);
            this.simpleButton108.Name = "simpleButton108";
            this.simpleButton108.Size = new System.Drawing.Size(65, 53);
            this.simpleButton108.TabIndex = 42;
            this.simpleButton108.Text = "7";
            // 
            // simpleButton109
            // 
            this.simpleButton109.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton109.Appearance.Options.UseFont = true;
            this.simpleButton109.Location = new System.Drawing.Point(261, 149);
            this.simpleButton109.Name = "simpleButton109";
            this.simpleButton109.Size = new System.Drawing.Size(65, 53);
            this.simpleButton109.TabIndex = 41;
            this.simpleButton109.Text = "7";
            // 
            // simpleButton110
            // 
            this.simpleButton110.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton110.Appearance.Options.UseFont = true;
            this.simpleButton110.Location = new System.Drawing.Point(194, 149);
            this.simpleButton110.Name = "simpleButton110";
            this.simpleButton110.Size = new System.Drawing.Size(65, 53);
            this.simpleButton110.TabIndex = 40;
            this.simpleButton110.Text = "7";
            // 
            // simpleButton111
            // 
            this.simpleButton111.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton111.Appearance.Options.UseFont = true;
            this.simpleButton111.Location = new System.Drawing.Point(127, 149);
            this.simpleButton111.Name = "simpleButton111";
            this.simpleButton111.Size = new System.Drawing.Size(65, 53);
            this.simpleButton111.TabIndex = 39;
            this.simpleButton111.Text = "7";
            // 
            // simpleButton112
            // 
            this.simpleButton112.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton112.Appearance.Options.UseFont = true;
            this.simpleButton112.Location = new System.Drawing.Point(60, 149);
            this.simpleButton112.Name = "simpleButton112";
            this.simpleButton112.Size = new System.Drawing.Size(65, 53);
            this.simpleButton112.TabIndex = 38;
            this.simpleButton112.Text = "7";
            // 
            // simpleButton113
            // 
            this.simpleButton113.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton113.Appearance.Options.UseFont = true;
            this.simpleButton113.Location = new System.Drawing.Point(261, 93);
            this.simpleButton113.Name = "simpleButton113";
            this.simpleButton113.Size = new System.Drawing.Size(65, 53);
            this.simpleButton113.TabIndex = 37;
            this.simpleButton113.Text = "7";
            // 
            // simpleButton114
            // 
            this.simpleButton114.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton114.Appearance.Options.UseFont = true;
            this.simpleButton114.Location = new System.Drawing.Point(194, 93);
            this.simpleButton114.Name = "simpleButton114";
            this.simpleButton114.Size = new System.Drawing.Size(65, 53);
            this.simpleButton114.TabIndex = 36;
            this.simpleButton114.Text = "7";
            // 
            // simpleButton115
            // 
            this.simpleButton115.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton115.Appearance.Options.UseFont = true;
            this.simpleButton115.Location = new System.Drawing.Point(127, 93);
            this.simpleButton115.Name = "simpleButton115";
            this.simpleButton115.Size = new System.Drawing.Size(65, 53);
            this.simpleButton115.TabIndex = 35;
            this.simpleButton115.Text = "7";
            // 
            // simpleButton116
            // 
            this.simpleButton116.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton116.Appearance.Options.UseFont = true;
            this.simpleButton116.Location = new System.Drawing.Point(60, 93);
            this.simpleButton116.Name = "simpleButton116";
            this.simpleButton116.Size = new System.Drawing.Size(65, 53);
            this.simpleButton116.TabIndex = 34;
            this.simpleButton116.Text = "7";
            // 
            // simpleButton117
            // 
            this.simpleButton117.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton117.Appearance.Options.UseFont = true;
            this.simpleButton117.Location = new System.Drawing.Point(261, 37);
            this.simpleButton117.Name = "simpleButton117";
            this.simpleButton117.Size = new System.Drawing.Size(65, 53);
            this.simpleButton117.TabIndex = 33;
            this.simpleButton117.Text = "7";
            // 
            // simpleButton118
            // 
            this.simpleButton118.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton118.Appearance.Options.UseFont = true;
            this.simpleButton118.Location = new System.Drawing.Point(194, 37);
            this.simpleButton118.Name = "simpleButton118";
            this.simpleButton118.Size = new System.Drawing.Size(65, 53);
            this.simpleButton118.TabIndex = 32;
            this.simpleButton118.Text = "7";
            // 
            // simpleButton119
            // 
            this.simpleButton119.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton119.Appearance.Options.UseFont = true;
            this.simpleButton119.Location = new System.Drawing.Point(127, 37);
            this.simpleButton119.Name = "simpleButton119";
            this.simpleButton119.Size = new System.Drawing.Size(65, 53);
            this.simpleButton119.TabIndex = 31;
            this.simpleButton119.Text = "ดูบิล";
            // 
            // simpleButton120
            // 
            this.simpleButton120.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton120.Appearance.Options.UseFont = true;
            this.simpleButton120.Location = new System.Drawing.Point(60, 37);
            this.simpleButton120.Name = "simpleButton120";
            this.simpleButton120.Size = new System.Drawing.Size(65, 53);
            this.simpleButton120.TabIndex = 30;
            this.simpleButton120.Text = "สินค้า";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.LightPink;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(4, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.panelControl1.Size = new System.Drawing.Size(582, 5);
            this.panelControl1.TabIndex = 48;
            // 
            // xtp_Function
            // 
            this.xtp_Function.Appearance.PageClient.BackColor = System.Drawing.Color.SkyBlue;
            this.xtp_Function.Appearance.PageClient.BackColor2 = System.Drawing.Color.LightPink;
            this.xtp_Function.Appearance.PageClient.Options.UseBackColor = true;
            this.xtp_Function.Controls.Add(this.cb_SpecialDisc);
            this.xtp_Function.Controls.Add(this.cb_NoWindows);
            this.xtp_Function.Controls.Add(this.simpleButton87);
            this.xtp_Function.Controls.Add(this.simpleButton88);
            this.xtp_Function.Controls.Add(this.sb_DrawerCashOut);
            this.xtp_Function.Controls.Add(this.sb_DrawerCashIn);
            this.xtp_Function.Controls.Add(this.sb_MoneyInDrawer);
            this.xtp_Function.Controls.Add(this.sb_OpenDrawer);
            this.xtp_Function.Controls.Add(this.sb_Treatment);
            this.xtp_Function.Controls.Add(this.sb_PassportNo);
            this.xtp_Function.Controls.Add(this.simpleButton83);
            this.xtp_Function.Controls.Add(this.sb_MemberApplicantOrRenew);
            this.xtp_Function.Controls.Add(this.sb_UsePointForGift);
            this.xtp_Function.Controls.Add(this.sb_SetCT);
            this.xtp_Function.Controls.Add(this.sb_PrintReport);
            this.xtp_Function.Controls.Add(this.sb_DrugLabel);
            this.xtp_Function.Controls.Add(this.simpleButton72);
            this.xtp_Function.Controls.Add(this.simpleButton27);
            this.xtp_Function.Controls.Add(this.sb_CreditNote);
            this.xtp_Function.Controls.Add(this.sb_FullTaxInvoice);
            this.xtp_Function.Controls.Add(this.sb_StockBalance);
            this.xtp_Function.Controls.Add(this.sb_PublicRelation);
            this.xtp_Function.Controls.Add(this.sb_SaleSummary);
            this.xtp_Function.Controls.Add(this.sb_TranView);
            this.xtp_Function.Controls.Add(this.sb_TranCopy);
            this.xtp_Function.Controls.Add(this.sb_TranRefund);
            this.xtp_Function.Name = "xtp_Function";
            this.xtp_Function.Size = new System.Drawing.Size(590, 356);
            this.xtp_Function.Text = "แผงฟังค์ชัน";
            // 
            // cb_SpecialDisc
            // 
            this.cb_SpecialDisc.AllowAllUnchecked = true;
            this.cb_SpecialDisc.AllowFocus = false;
            this.cb_SpecialDisc.Location = new System.Drawing.Point(109, 314);
            this.cb_SpecialDisc.LookAndFeel.SkinName = "Money Twins";
            this.cb_SpecialDisc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cb_SpecialDisc.Name = "cb_SpecialDisc";
            this.cb_SpecialDisc.Size = new System.Drawing.Size(92, 31);
            this.cb_SpecialDisc.TabIndex = 27;
            this.cb_SpecialDisc.Text = "Special Disc";
            // 
            // cb_NoWindows
            // 
            this.cb_NoWindows.AllowAllUnchecked = true;
            this.cb_NoWindows.AllowFocus = false;
            this.cb_NoWindows.Location = new System.Drawing.Point(15, 314);
            this.cb_NoWindows.LookAndFeel.SkinName = "Money Twins";
            this.cb_NoWindows.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cb_NoWindows.Name = "cb_NoWindows";
            this.cb_NoWindows.Size = new System.Drawing.Size(92, 31);
            this.cb_NoWindows.TabIndex = 26;
            this.cb_NoWindows.Text = "No Windows";
            // 
            // simpleButton87
            // 
            this.simpleButton87.AllowFocus = false;
            this.simpleButton87.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton87.Location = new System.Drawing.Point(485, 233);
            this.simpleButton87.LookAndFeel.SkinName = "McSkin";
            this.simpleButton87.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton87.Name = "simpleButton87";
            this.simpleButton87.Size = new System.Drawing.Size(92, 68);
            this.simpleButton87.TabIndex = 23;
            this.simpleButton87.TabStop = false;
            // 
            // simpleButton88
            // 
            this.simpleButton88.AllowFocus = false;
            this.simpleButton88.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton88.Location = new System.Drawing.Point(391, 233);
            this.simpleButton88.LookAndFeel.SkinName = "McSkin";
            this.simpleButton88.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton88.Name = "simpleButton88";
            this.simpleButton88.Size = new System.Drawing.Size(92, 68);
            this.simpleButton88.TabIndex = 22;
            this.simpleButton88.TabStop = false;
            // 
            // sb_DrawerCashOut
            // 
            this.sb_DrawerCashOut.AllowFocus = false;
            this.sb_DrawerCashOut.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_DrawerCashOut.Location = new System.Drawing.Point(297, 233);
            this.sb_DrawerCashOut.LookAndFeel.SkinName = "McSkin";
            this.sb_DrawerCashOut.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_DrawerCashOut.Name = "sb_DrawerCashOut";
            this.sb_DrawerCashOut.Size = new System.Drawing.Size(92, 68);
            this.sb_DrawerCashOut.TabIndex = 21;
            this.sb_DrawerCashOut.TabStop = false;
            this.sb_DrawerCashOut.Text = "นำเงินออก";
            // 
            // sb_DrawerCashIn
            // 
            this.sb_DrawerCashIn.AllowFocus = false;
            this.sb_DrawerCashIn.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_DrawerCashIn.Location = new System.Drawing.Point(203, 233);
            this.sb_DrawerCashIn.LookAndFeel.SkinName = "McSkin";
            this.sb_DrawerCashIn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_DrawerCashIn.Name = "sb_DrawerCashIn";
            this.sb_DrawerCashIn.Size = new System.Drawing.Size(92, 68);
            this.sb_DrawerCashIn.TabIndex = 20;
            this.sb_DrawerCashIn.TabStop = false;
            this.sb_DrawerCashIn.Text = "นำเงินเข้า";
            // 
            // sb_MoneyInDrawer
            // 
            this.sb_MoneyInDrawer.AllowFocus = false;
            this.sb_MoneyInDrawer.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_MoneyInDrawer.Location = new System.Drawing.Point(109, 233);
            this.sb_MoneyInDrawer.LookAndFeel.SkinName = "McSkin";
            this.sb_MoneyInDrawer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_MoneyInDrawer.Name = "sb_MoneyInDrawer";
            this.sb_MoneyInDrawer.Size = new System.Drawing.Size(92, 68);
            this.sb_MoneyInDrawer.TabIndex = 19;
            this.sb_MoneyInDrawer.TabStop = false;
            this.sb_MoneyInDrawer.Text = "นับเงิน";
            // 
            // sb_OpenDrawer
            // 
            this.sb_OpenDrawer.AllowFocus = false;
            this.sb_OpenDrawer.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_OpenDrawer.Location = new System.Drawing.Point(15, 233);
            this.sb_OpenDrawer.LookAndFeel.SkinName = "McSkin";
            this.sb_OpenDrawer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_OpenDrawer.Name = "sb_OpenDrawer";
            this.sb_OpenDrawer.Size = new System.Drawing.Size(92, 68);
            this.sb_OpenDrawer.TabIndex = 18;
            this.sb_OpenDrawer.TabStop = false;
            this.sb_OpenDrawer.Text = "เปิดลิ้นชัก";
            // 
            // sb_Treatment
            // 
            this.sb_Treatment.AllowFocus = false;
            this.sb_Treatment.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Treatment.Location = new System.Drawing.Point(485, 159);
            this.sb_Treatment.LookAndFeel.SkinName = "McSkin";
            this.sb_Treatment.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_Treatment.Name = "sb_Treatment";
            this.sb_Treatment.Size = new System.Drawing.Size(92, 68);
            this.sb_Treatment.TabIndex = 17;
            this.sb_Treatment.TabStop = false;
            this.sb_Treatment.Text = "ทรีทเม้นท์";
            // 
            // sb_PassportNo
            // 
            this.sb_PassportNo.AllowFocus = false;
            this.sb_PassportNo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_PassportNo.Location = new System.Drawing.Point(391, 159);
            this.sb_PassportNo.LookAndFeel.SkinName = "McSkin";
            this.sb_PassportNo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_PassportNo.Name = "sb_PassportNo";
            this.sb_PassportNo.Size = new System.Drawing.Size(92, 68);
            this.sb_PassportNo.TabIndex = 16;
            this.sb_PassportNo.TabStop = false;
            this.sb_PassportNo.Text = "พาสปอร์ต";
            // 
            // simpleButton83
            // 
            this.simpleButton83.AllowFocus = false;
            this.simpleButton83.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton83.Location = new System.Drawing.Point(297, 159);
            this.simpleButton83.LookAndFeel.SkinName = "McSkin";
            this.simpleButton83.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton83.Name = "simpleButton83";
            this.simpleButton83.Size = new System.Drawing.Size(92, 68);
            this.simpleButton83.TabIndex = 15;
            this.simpleButton83.TabStop = false;
            // 
            // sb_MemberApplicantOrRenew
            // 
            this.sb_MemberApplicantOrRenew.AllowFocus = false;
            this.sb_MemberApplicantOrRenew.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sb_MemberApplicantOrRenew.Appearance.Options.UseFont = true;
            this.sb_MemberApplicantOrRenew.Image = ((System.Drawing.Image)(resources.GetObject("sb_MemberApplicantOrRenew.Image")));
            this.sb_MemberApplicantOrRenew.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_MemberApplicantOrRenew.Location = new System.Drawing.Point(203, 159);
            this.sb_MemberApplicantOrRenew.LookAndFeel.SkinName = "McSkin";
            this.sb_MemberApplicantOrRenew.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_MemberApplicantOrRenew.Name = "sb_MemberApplicantOrRenew";
            this.sb_MemberApplicantOrRenew.Size = new System.Drawing.Size(92, 68);
            this.sb_MemberApplicantOrRenew.TabIndex = 14;
            this.sb_MemberApplicantOrRenew.TabStop = false;
            this.sb_MemberApplicantOrRenew.Text = "สมัครสมาชิก\r\nต่ออายุสมาชิก";
            this.sb_MemberApplicantOrRenew.Click += new System.EventHandler(this.sb_MemberApplicantOrRenew_Click);
            // 
            // sb_UsePointForGift
            // 
            this.sb_UsePointForGift.AllowFocus = false;
            this.sb_UsePointForGift.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_UsePointForGift.Location = new System.Drawing.Point(109, 159);
            this.sb_UsePointForGift.LookAndFeel.SkinName = "McSkin";
            this.sb_UsePointForGift.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_UsePointForGift.Name = "sb_UsePointForGift";
            this.sb_UsePointForGift.Size = new System.Drawing.Size(92, 68);
            this.sb_UsePointForGift.TabIndex = 13;
            this.sb_UsePointForGift.TabStop = false;
            this.sb_UsePointForGift.Text = "ใช้คะแนน";
            // 
            // sb_SetCT
            // 
            this.sb_SetCT.AllowFocus = false;
            this.sb_SetCT.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_SetCT.Location = new System.Drawing.Point(15, 159);
            this.sb_SetCT.LookAndFeel.SkinName = "McSkin";
            this.sb_SetCT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_SetCT.Name = "sb_SetCT";
            this.sb_SetCT.Size = new System.Drawing.Size(92, 68);
            this.sb_SetCT.TabIndex = 12;
            this.sb_SetCT.TabStop = false;
            this.sb_SetCT.Text = "ลูกค้า";
            // 
            // sb_PrintReport
            // 
            this.sb_PrintReport.AllowFocus = false;
            this.sb_PrintReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_PrintReport.Location = new System.Drawing.Point(485, 85);
            this.sb_PrintReport.LookAndFeel.SkinName = "McSkin";
            this.sb_PrintReport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_PrintReport.Name = "sb_PrintReport";
            this.sb_PrintReport.Size = new System.Drawing.Size(92, 68);
            this.sb_PrintReport.TabIndex = 11;
            this.sb_PrintReport.TabStop = false;
            this.sb_PrintReport.Text = "พิมพ์รายงาน";
            // 
            // sb_DrugLabel
            // 
            this.sb_DrugLabel.AllowFocus = false;
            this.sb_DrugLabel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_DrugLabel.Location = new System.Drawing.Point(391, 85);
            this.sb_DrugLabel.LookAndFeel.SkinName = "McSkin";
            this.sb_DrugLabel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_DrugLabel.Name = "sb_DrugLabel";
            this.sb_DrugLabel.Size = new System.Drawing.Size(92, 68);
            this.sb_DrugLabel.TabIndex = 10;
            this.sb_DrugLabel.TabStop = false;
            this.sb_DrugLabel.Text = "พิมพ์ฉลากยา";
            // 
            // simpleButton72
            // 
            this.simpleButton72.AllowFocus = false;
            this.simpleButton72.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton72.Location = new System.Drawing.Point(297, 85);
            this.simpleButton72.LookAndFeel.SkinName = "McSkin";
            this.simpleButton72.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton72.Name = "simpleButton72";
            this.simpleButton72.Size = new System.Drawing.Size(92, 68);
            this.simpleButton72.TabIndex = 9;
            this.simpleButton72.TabStop = false;
            // 
            // simpleButton27
            // 
            this.simpleButton27.AllowFocus = false;
            this.simpleButton27.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton27.Location = new System.Drawing.Point(203, 85);
            this.simpleButton27.LookAndFeel.SkinName = "McSkin";
            this.simpleButton27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.Size = new System.Drawing.Size(92, 68);
            this.simpleButton27.TabIndex = 8;
            this.simpleButton27.TabStop = false;
            // 
            // sb_CreditNote
            // 
            this.sb_CreditNote.AllowFocus = false;
            this.sb_CreditNote.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_CreditNote.Location = new System.Drawing.Point(109, 85);
            this.sb_CreditNote.LookAndFeel.SkinName = "McSkin";
            this.sb_CreditNote.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_CreditNote.Name = "sb_CreditNote";
            this.sb_CreditNote.Size = new System.Drawing.Size(92, 68);
            this.sb_CreditNote.TabIndex = 7;
            this.sb_CreditNote.TabStop = false;
            this.sb_CreditNote.Text = "ใบลดหนี้";
            // 
            // sb_FullTaxInvoice
            // 
            this.sb_FullTaxInvoice.AllowFocus = false;
            this.sb_FullTaxInvoice.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_FullTaxInvoice.Location = new System.Drawing.Point(15, 85);
            this.sb_FullTaxInvoice.LookAndFeel.SkinName = "McSkin";
            this.sb_FullTaxInvoice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_FullTaxInvoice.Name = "sb_FullTaxInvoice";
            this.sb_FullTaxInvoice.Size = new System.Drawing.Size(92, 68);
            this.sb_FullTaxInvoice.TabIndex = 6;
            this.sb_FullTaxInvoice.TabStop = false;
            this.sb_FullTaxInvoice.Text = "ใบกำกับฯ เต็ม";
            // 
            // sb_StockBalance
            // 
            this.sb_StockBalance.AllowFocus = false;
            this.sb_StockBalance.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_StockBalance.Location = new System.Drawing.Point(485, 11);
            this.sb_StockBalance.LookAndFeel.SkinName = "McSkin";
            this.sb_StockBalance.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_StockBalance.Name = "sb_StockBalance";
            this.sb_StockBalance.Size = new System.Drawing.Size(92, 68);
            this.sb_StockBalance.TabIndex = 5;
            this.sb_StockBalance.TabStop = false;
            this.sb_StockBalance.Text = "สินค้าคงเหลือ";
            // 
            // sb_PublicRelation
            // 
            this.sb_PublicRelation.AllowFocus = false;
            this.sb_PublicRelation.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_PublicRelation.Location = new System.Drawing.Point(391, 11);
            this.sb_PublicRelation.LookAndFeel.SkinName = "McSkin";
            this.sb_PublicRelation.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_PublicRelation.Name = "sb_PublicRelation";
            this.sb_PublicRelation.Size = new System.Drawing.Size(92, 68);
            this.sb_PublicRelation.TabIndex = 4;
            this.sb_PublicRelation.TabStop = false;
            this.sb_PublicRelation.Text = "ประชาสัมพันธ์";
            // 
            // sb_SaleSummary
            // 
            this.sb_SaleSummary.AllowFocus = false;
            this.sb_SaleSummary.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_SaleSummary.Location = new System.Drawing.Point(297, 11);
            this.sb_SaleSummary.LookAndFeel.SkinName = "McSkin";
            this.sb_SaleSummary.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_SaleSummary.Name = "sb_SaleSummary";
            this.sb_SaleSummary.Size = new System.Drawing.Size(92, 68);
            this.sb_SaleSummary.TabIndex = 3;
            this.sb_SaleSummary.TabStop = false;
            this.sb_SaleSummary.Text = "สรุปยอดขาย";
            // 
            // sb_TranView
            // 
            this.sb_TranView.AllowFocus = false;
            this.sb_TranView.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_TranView.Location = new System.Drawing.Point(203, 11);
            this.sb_TranView.LookAndFeel.SkinName = "McSkin";
            this.sb_TranView.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_TranView.Name = "sb_TranView";
            this.sb_TranView.Size = new System.Drawing.Size(92, 68);
            this.sb_TranView.TabIndex = 2;
            this.sb_TranView.TabStop = false;
            this.sb_TranView.Text = "ตรวจสอบบิล";
            // 
            // sb_TranCopy
            // 
            this.sb_TranCopy.AllowFocus = false;
            this.sb_TranCopy.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_TranCopy.Location = new System.Drawing.Point(109, 11);
            this.sb_TranCopy.LookAndFeel.SkinName = "McSkin";
            this.sb_TranCopy.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_TranCopy.Name = "sb_TranCopy";
            this.sb_TranCopy.Size = new System.Drawing.Size(92, 68);
            this.sb_TranCopy.TabIndex = 1;
            this.sb_TranCopy.TabStop = false;
            this.sb_TranCopy.Text = "คัดลอกบิล";
            // 
            // sb_TranRefund
            // 
            this.sb_TranRefund.AllowFocus = false;
            this.sb_TranRefund.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_TranRefund.Location = new System.Drawing.Point(15, 11);
            this.sb_TranRefund.LookAndFeel.SkinName = "McSkin";
            this.sb_TranRefund.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sb_TranRefund.Name = "sb_TranRefund";
            this.sb_TranRefund.Size = new System.Drawing.Size(92, 68);
            this.sb_TranRefund.TabIndex = 0;
            this.sb_TranRefund.TabStop = false;
            this.sb_TranRefund.Text = "รับคืนสินค้า";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.panelControl6);
            this.panelControl5.Controls.Add(this.panelControl11);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(2, 388);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(592, 269);
            this.panelControl5.TabIndex = 8;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.lc_Printable);
            this.panelControl6.Controls.Add(this.sbTranRecall);
            this.panelControl6.Controls.Add(this.sbTranHold);
            this.panelControl6.Controls.Add(this.sbTranVoid);
            this.panelControl6.Controls.Add(this.sbKeyboard);
            this.panelControl6.Controls.Add(this.sbSelectST);
            this.panelControl6.Controls.Add(this.simpleButton80);
            this.panelControl6.Controls.Add(this.simpleButton81);
            this.panelControl6.Controls.Add(this.simpleButton82);
            this.panelControl6.Controls.Add(this.simpleButton77);
            this.panelControl6.Controls.Add(this.simpleButton79);
            this.panelControl6.Controls.Add(this.simpleButton74);
            this.panelControl6.Controls.Add(this.simpleButton75);
            this.panelControl6.Controls.Add(this.simpleButton76);
            this.panelControl6.Controls.Add(this.simpleButton3);
            this.panelControl6.Controls.Add(this.simpleButton6);
            this.panelControl6.Controls.Add(this.simpleButton12);
            this.panelControl6.Controls.Add(this.simpleButton16);
            this.panelControl6.Controls.Add(this.simpleButton17);
            this.panelControl6.Controls.Add(this.simpleButton18);
            this.panelControl6.Controls.Add(this.simpleButton19);
            this.panelControl6.Controls.Add(this.sbClearInputText);
            this.panelControl6.Controls.Add(this.simpleButton20);
            this.panelControl6.Controls.Add(this.simpleButton68);
            this.panelControl6.Controls.Add(this.simpleButton69);
            this.panelControl6.Controls.Add(this.simpleButton70);
            this.panelControl6.Controls.Add(this.simpleButton71);
            this.panelControl6.Controls.Add(this.simpleButton62);
            this.panelControl6.Controls.Add(this.simpleButton66);
            this.panelControl6.Controls.Add(this.simpleButton67);
            this.panelControl6.Controls.Add(this.simpleButton63);
            this.panelControl6.Controls.Add(this.simpleButton64);
            this.panelControl6.Controls.Add(this.simpleButton65);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(2, 53);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(588, 214);
            this.panelControl6.TabIndex = 41;
            // 
            // lc_Printable
            // 
            this.lc_Printable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lc_Printable.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_Printable.Appearance.Image")));
            this.lc_Printable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_Printable.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Printable.Location = new System.Drawing.Point(518, 153);
            this.lc_Printable.Name = "lc_Printable";
            this.lc_Printable.Size = new System.Drawing.Size(53, 42);
            this.lc_Printable.TabIndex = 26;
            // 
            // sbTranRecall
            // 
            this.sbTranRecall.AllowFocus = false;
            this.sbTranRecall.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbTranRecall.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.sbTranRecall.Appearance.Options.UseFont = true;
            this.sbTranRecall.Appearance.Options.UseForeColor = true;
            this.sbTranRecall.Location = new System.Drawing.Point(475, 88);
            this.sbTranRecall.LookAndFeel.SkinName = "McSkin";
            this.sbTranRecall.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbTranRecall.Name = "sbTranRecall";
            this.sbTranRecall.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbTranRecall.Size = new System.Drawing.Size(96, 35);
            this.sbTranRecall.TabIndex = 163;
            this.sbTranRecall.TabStop = false;
            this.sbTranRecall.Tag = "%TranRecall";
            this.sbTranRecall.Text = "เรียกบิล";
            this.sbTranRecall.Click += new System.EventHandler(this.sbTranRecall_Click);
            // 
            // sbTranHold
            // 
            this.sbTranHold.AllowFocus = false;
            this.sbTranHold.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbTranHold.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.sbTranHold.Appearance.Options.UseFont = true;
            this.sbTranHold.Appearance.Options.UseForeColor = true;
            this.sbTranHold.Location = new System.Drawing.Point(475, 51);
            this.sbTranHold.LookAndFeel.SkinName = "McSkin";
            this.sbTranHold.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbTranHold.Name = "sbTranHold";
            this.sbTranHold.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbTranHold.Size = new System.Drawing.Size(96, 35);
            this.sbTranHold.TabIndex = 162;
            this.sbTranHold.TabStop = false;
            this.sbTranHold.Tag = "%TranHold";
            this.sbTranHold.Text = "พักบิล";
            this.sbTranHold.Click += new System.EventHandler(this.sbTranHold_Click);
            // 
            // sbTranVoid
            // 
            this.sbTranVoid.AllowFocus = false;
            this.sbTranVoid.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbTranVoid.Appearance.Options.UseFont = true;
            this.sbTranVoid.Location = new System.Drawing.Point(475, 14);
            this.sbTranVoid.LookAndFeel.SkinName = "McSkin";
            this.sbTranVoid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbTranVoid.Name = "sbTranVoid";
            this.sbTranVoid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbTranVoid.Size = new System.Drawing.Size(96, 35);
            this.sbTranVoid.TabIndex = 161;
            this.sbTranVoid.TabStop = false;
            this.sbTranVoid.Tag = "%TranVoid";
            this.sbTranVoid.Text = "ยกเลิกบิล";
            this.sbTranVoid.Click += new System.EventHandler(this.sbTranVoid_Click);
            // 
            // sbKeyboard
            // 
            this.sbKeyboard.AllowFocus = false;
            this.sbKeyboard.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbKeyboard.Appearance.Options.UseFont = true;
            this.sbKeyboard.Location = new System.Drawing.Point(11, 162);
            this.sbKeyboard.LookAndFeel.SkinName = "Glass Oceans";
            this.sbKeyboard.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbKeyboard.Name = "sbKeyboard";
            this.sbKeyboard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbKeyboard.Size = new System.Drawing.Size(77, 38);
            this.sbKeyboard.TabIndex = 159;
            this.sbKeyboard.TabStop = false;
            this.sbKeyboard.Tag = "%Keyboard";
            this.sbKeyboard.Text = "คีย์บอร์ด";
            this.sbKeyboard.Click += new System.EventHandler(this.sbKeyboard_Click);
            // 
            // sbSelectST
            // 
            this.sbSelectST.AllowFocus = false;
            this.sbSelectST.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbSelectST.Appearance.Options.UseFont = true;
            this.sbSelectST.Image = ((System.Drawing.Image)(resources.GetObject("sbSelectST.Image")));
            this.sbSelectST.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbSelectST.Location = new System.Drawing.Point(11, 14);
            this.sbSelectST.LookAndFeel.SkinName = "Glass Oceans";
            this.sbSelectST.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbSelectST.Name = "sbSelectST";
            this.sbSelectST.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbSelectST.Size = new System.Drawing.Size(77, 75);
            this.sbSelectST.TabIndex = 158;
            this.sbSelectST.TabStop = false;
            this.sbSelectST.Tag = "%Employee";
            this.sbSelectST.Text = "พนักงาน";
            this.sbSelectST.ToolTip = "กดปุ่ม Ctrl+PgDn";
            this.sbSelectST.Click += new System.EventHandler(this.sbSelectST_Click);
            // 
            // simpleButton80
            // 
            this.simpleButton80.AllowFocus = false;
            this.simpleButton80.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton80.Appearance.Options.UseFont = true;
            this.simpleButton80.Location = new System.Drawing.Point(383, 125);
            this.simpleButton80.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton80.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton80.Name = "simpleButton80";
            this.simpleButton80.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton80.Size = new System.Drawing.Size(86, 75);
            this.simpleButton80.TabIndex = 157;
            this.simpleButton80.TabStop = false;
            this.simpleButton80.Tag = "{ENTER}";
            this.simpleButton80.Text = "Enter";
            this.simpleButton80.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton81
            // 
            this.simpleButton81.AllowFocus = false;
            this.simpleButton81.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton81.Appearance.Options.UseFont = true;
            this.simpleButton81.Location = new System.Drawing.Point(383, 51);
            this.simpleButton81.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton81.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton81.Name = "simpleButton81";
            this.simpleButton81.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton81.Size = new System.Drawing.Size(86, 75);
            this.simpleButton81.TabIndex = 156;
            this.simpleButton81.TabStop = false;
            this.simpleButton81.Tag = "+";
            this.simpleButton81.Text = "+";
            this.simpleButton81.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton82
            // 
            this.simpleButton82.AllowFocus = false;
        }
    }
}
