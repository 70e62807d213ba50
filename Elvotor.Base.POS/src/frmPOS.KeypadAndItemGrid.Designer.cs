using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO.Ports;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraLayout.Utils;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Forms;

namespace Elvotor.Base.POS
{
    public partial class frmPOS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every keypad button shares sbNumPad_Click and differs only by its Tag, which holds a
        /// digit, sign or braced key name. The buttons never take focus, and the item grid cannot
        /// be edited.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS));
            this.simpleButton82.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton82.Appearance.Options.UseFont = true;
            this.simpleButton82.Location = new System.Drawing.Point(383, 14);
            this.simpleButton82.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton82.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton82.Name = "simpleButton82";
            this.simpleButton82.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton82.Size = new System.Drawing.Size(86, 38);
            this.simpleButton82.TabIndex = 155;
            this.simpleButton82.TabStop = false;
            this.simpleButton82.Tag = "-";
            this.simpleButton82.Text = "-";
            this.simpleButton82.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton77
            // 
            this.simpleButton77.AllowFocus = false;
            this.simpleButton77.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton77.Appearance.Options.UseFont = true;
            this.simpleButton77.Location = new System.Drawing.Point(337, 162);
            this.simpleButton77.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton77.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton77.Name = "simpleButton77";
            this.simpleButton77.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton77.Size = new System.Drawing.Size(47, 38);
            this.simpleButton77.TabIndex = 154;
            this.simpleButton77.TabStop = false;
            this.simpleButton77.Tag = ".";
            this.simpleButton77.Text = ".";
            this.simpleButton77.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton79
            // 
            this.simpleButton79.AllowFocus = false;
            this.simpleButton79.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton79.Appearance.Options.UseFont = true;
            this.simpleButton79.Location = new System.Drawing.Point(245, 162);
            this.simpleButton79.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton79.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton79.Name = "simpleButton79";
            this.simpleButton79.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton79.Size = new System.Drawing.Size(93, 38);
            this.simpleButton79.TabIndex = 153;
            this.simpleButton79.TabStop = false;
            this.simpleButton79.Tag = "0";
            this.simpleButton79.Text = "0";
            this.simpleButton79.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton74
            // 
            this.simpleButton74.AllowFocus = false;
            this.simpleButton74.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton74.Appearance.Options.UseFont = true;
            this.simpleButton74.Location = new System.Drawing.Point(337, 125);
            this.simpleButton74.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton74.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton74.Name = "simpleButton74";
            this.simpleButton74.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton74.Size = new System.Drawing.Size(47, 38);
            this.simpleButton74.TabIndex = 152;
            this.simpleButton74.TabStop = false;
            this.simpleButton74.Tag = "3";
            this.simpleButton74.Text = "3";
            this.simpleButton74.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton75
            // 
            this.simpleButton75.AllowFocus = false;
            this.simpleButton75.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton75.Appearance.Options.UseFont = true;
            this.simpleButton75.Location = new System.Drawing.Point(291, 125);
            this.simpleButton75.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton75.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton75.Name = "simpleButton75";
            this.simpleButton75.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton75.Size = new System.Drawing.Size(47, 38);
            this.simpleButton75.TabIndex = 151;
            this.simpleButton75.TabStop = false;
            this.simpleButton75.Tag = "2";
            this.simpleButton75.Text = "2";
            this.simpleButton75.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton76
            // 
            this.simpleButton76.AllowFocus = false;
            this.simpleButton76.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton76.Appearance.Options.UseFont = true;
            this.simpleButton76.Location = new System.Drawing.Point(245, 125);
            this.simpleButton76.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton76.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton76.Name = "simpleButton76";
            this.simpleButton76.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton76.Size = new System.Drawing.Size(47, 38);
            this.simpleButton76.TabIndex = 150;
            this.simpleButton76.TabStop = false;
            this.simpleButton76.Tag = "1";
            this.simpleButton76.Text = "1";
            this.simpleButton76.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(337, 88);
            this.simpleButton3.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton3.Size = new System.Drawing.Size(47, 38);
            this.simpleButton3.TabIndex = 149;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Tag = "6";
            this.simpleButton3.Text = "6";
            this.simpleButton3.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Location = new System.Drawing.Point(291, 88);
            this.simpleButton6.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton6.Size = new System.Drawing.Size(47, 38);
            this.simpleButton6.TabIndex = 148;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Tag = "5";
            this.simpleButton6.Text = "5";
            this.simpleButton6.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton12
            // 
            this.simpleButton12.AllowFocus = false;
            this.simpleButton12.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton12.Appearance.Options.UseFont = true;
            this.simpleButton12.Location = new System.Drawing.Point(245, 88);
            this.simpleButton12.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton12.Size = new System.Drawing.Size(47, 38);
            this.simpleButton12.TabIndex = 147;
            this.simpleButton12.TabStop = false;
            this.simpleButton12.Tag = "4";
            this.simpleButton12.Text = "4";
            this.simpleButton12.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton16
            // 
            this.simpleButton16.AllowFocus = false;
            this.simpleButton16.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton16.Appearance.Options.UseFont = true;
            this.simpleButton16.Location = new System.Drawing.Point(337, 51);
            this.simpleButton16.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton16.Size = new System.Drawing.Size(47, 38);
            this.simpleButton16.TabIndex = 146;
            this.simpleButton16.TabStop = false;
            this.simpleButton16.Tag = "9";
            this.simpleButton16.Text = "9";
            this.simpleButton16.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton17
            // 
            this.simpleButton17.AllowFocus = false;
            this.simpleButton17.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton17.Appearance.Options.UseFont = true;
            this.simpleButton17.Location = new System.Drawing.Point(291, 51);
            this.simpleButton17.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton17.Size = new System.Drawing.Size(47, 38);
            this.simpleButton17.TabIndex = 145;
            this.simpleButton17.TabStop = false;
            this.simpleButton17.Tag = "8";
            this.simpleButton17.Text = "8";
            this.simpleButton17.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton18
            // 
            this.simpleButton18.AllowFocus = false;
            this.simpleButton18.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton18.Appearance.Options.UseFont = true;
            this.simpleButton18.Location = new System.Drawing.Point(245, 51);
            this.simpleButton18.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton18.Size = new System.Drawing.Size(47, 38);
            this.simpleButton18.TabIndex = 144;
            this.simpleButton18.TabStop = false;
            this.simpleButton18.Tag = "7";
            this.simpleButton18.Text = "7";
            this.simpleButton18.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton19
            // 
            this.simpleButton19.AllowFocus = false;
            this.simpleButton19.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton19.Appearance.Options.UseFont = true;
            this.simpleButton19.Location = new System.Drawing.Point(337, 14);
            this.simpleButton19.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton19.Size = new System.Drawing.Size(47, 38);
            this.simpleButton19.TabIndex = 143;
            this.simpleButton19.TabStop = false;
            this.simpleButton19.Tag = "*";
            this.simpleButton19.Text = "*";
            this.simpleButton19.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // sbClearInputText
            // 
            this.sbClearInputText.AllowFocus = false;
            this.sbClearInputText.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbClearInputText.Appearance.Options.UseFont = true;
            this.sbClearInputText.Location = new System.Drawing.Point(291, 14);
            this.sbClearInputText.LookAndFeel.SkinName = "Glass Oceans";
            this.sbClearInputText.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbClearInputText.Name = "sbClearInputText";
            this.sbClearInputText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbClearInputText.Size = new System.Drawing.Size(47, 38);
            this.sbClearInputText.TabIndex = 142;
            this.sbClearInputText.TabStop = false;
            this.sbClearInputText.Text = "CLR";
            this.sbClearInputText.Click += new System.EventHandler(this.sbClearInputText_Click);
            // 
            // simpleButton20
            // 
            this.simpleButton20.AllowFocus = false;
            this.simpleButton20.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton20.Appearance.Options.UseFont = true;
            this.simpleButton20.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton20.Image")));
            this.simpleButton20.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton20.Location = new System.Drawing.Point(245, 14);
            this.simpleButton20.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(47, 38);
            this.simpleButton20.TabIndex = 141;
            this.simpleButton20.TabStop = false;
            this.simpleButton20.Tag = "{BACKSPACE}";
            this.simpleButton20.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton68
            // 
            this.simpleButton68.AllowFocus = false;
            this.simpleButton68.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton68.Appearance.Options.UseFont = true;
            this.simpleButton68.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton68.Image")));
            this.simpleButton68.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton68.Location = new System.Drawing.Point(188, 162);
            this.simpleButton68.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton68.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton68.Name = "simpleButton68";
            this.simpleButton68.Size = new System.Drawing.Size(44, 38);
            this.simpleButton68.TabIndex = 140;
            this.simpleButton68.TabStop = false;
            this.simpleButton68.Tag = "{RIGHT}";
            this.simpleButton68.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton69
            // 
            this.simpleButton69.AllowFocus = false;
            this.simpleButton69.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton69.Appearance.Options.UseFont = true;
            this.simpleButton69.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton69.Image")));
            this.simpleButton69.Location = new System.Drawing.Point(145, 162);
            this.simpleButton69.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton69.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton69.Name = "simpleButton69";
            this.simpleButton69.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton69.Size = new System.Drawing.Size(44, 38);
            this.simpleButton69.TabIndex = 139;
            this.simpleButton69.TabStop = false;
            this.simpleButton69.Tag = "{DOWN}";
            this.simpleButton69.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton70
            // 
            this.simpleButton70.AllowFocus = false;
            this.simpleButton70.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton70.Appearance.Options.UseFont = true;
            this.simpleButton70.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton70.Image")));
            this.simpleButton70.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton70.Location = new System.Drawing.Point(102, 162);
            this.simpleButton70.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton70.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton70.Name = "simpleButton70";
            this.simpleButton70.Size = new System.Drawing.Size(44, 38);
            this.simpleButton70.TabIndex = 138;
            this.simpleButton70.TabStop = false;
            this.simpleButton70.Tag = "{LEFT}";
            this.simpleButton70.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton71
            // 
            this.simpleButton71.AllowFocus = false;
            this.simpleButton71.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton71.Appearance.Options.UseFont = true;
            this.simpleButton71.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton71.Image")));
            this.simpleButton71.Location = new System.Drawing.Point(145, 125);
            this.simpleButton71.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton71.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton71.Name = "simpleButton71";
            this.simpleButton71.Size = new System.Drawing.Size(44, 38);
            this.simpleButton71.TabIndex = 137;
            this.simpleButton71.TabStop = false;
            this.simpleButton71.Tag = "{UP}";
            this.simpleButton71.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton62
            // 
            this.simpleButton62.AllowFocus = false;
            this.simpleButton62.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton62.Appearance.Options.UseFont = true;
            this.simpleButton62.Location = new System.Drawing.Point(188, 51);
            this.simpleButton62.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton62.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton62.Name = "simpleButton62";
            this.simpleButton62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton62.Size = new System.Drawing.Size(44, 38);
            this.simpleButton62.TabIndex = 136;
            this.simpleButton62.TabStop = false;
            this.simpleButton62.Tag = "{PGDN}";
            this.simpleButton62.Text = "PgDn";
            this.simpleButton62.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton66
            // 
            this.simpleButton66.AllowFocus = false;
            this.simpleButton66.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton66.Appearance.Options.UseFont = true;
            this.simpleButton66.Location = new System.Drawing.Point(145, 51);
            this.simpleButton66.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton66.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton66.Name = "simpleButton66";
            this.simpleButton66.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton66.Size = new System.Drawing.Size(44, 38);
            this.simpleButton66.TabIndex = 135;
            this.simpleButton66.TabStop = false;
            this.simpleButton66.Tag = "{END}";
            this.simpleButton66.Text = "End";
            this.simpleButton66.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton67
            // 
            this.simpleButton67.AllowFocus = false;
            this.simpleButton67.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton67.Appearance.Options.UseFont = true;
            this.simpleButton67.Location = new System.Drawing.Point(102, 51);
            this.simpleButton67.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton67.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton67.Name = "simpleButton67";
            this.simpleButton67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton67.Size = new System.Drawing.Size(44, 38);
            this.simpleButton67.TabIndex = 134;
            this.simpleButton67.TabStop = false;
            this.simpleButton67.Tag = "{DELETE}";
            this.simpleButton67.Text = "Del";
            this.simpleButton67.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton63
            // 
            this.simpleButton63.AllowFocus = false;
            this.simpleButton63.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton63.Appearance.Options.UseFont = true;
            this.simpleButton63.Location = new System.Drawing.Point(188, 14);
            this.simpleButton63.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton63.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton63.Name = "simpleButton63";
            this.simpleButton63.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton63.Size = new System.Drawing.Size(44, 38);
            this.simpleButton63.TabIndex = 133;
            this.simpleButton63.TabStop = false;
            this.simpleButton63.Tag = "{PGUP}";
            this.simpleButton63.Text = "PgUp";
            this.simpleButton63.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton64
            // 
            this.simpleButton64.AllowFocus = false;
            this.simpleButton64.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton64.Appearance.Options.UseFont = true;
            this.simpleButton64.Location = new System.Drawing.Point(145, 14);
            this.simpleButton64.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton64.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton64.Name = "simpleButton64";
            this.simpleButton64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton64.Size = new System.Drawing.Size(44, 38);
            this.simpleButton64.TabIndex = 132;
            this.simpleButton64.TabStop = false;
            this.simpleButton64.Tag = "{HOME}";
            this.simpleButton64.Text = "Home";
            this.simpleButton64.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton65
            // 
            this.simpleButton65.AllowFocus = false;
            this.simpleButton65.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton65.Appearance.Options.UseFont = true;
            this.simpleButton65.Location = new System.Drawing.Point(102, 14);
            this.simpleButton65.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton65.Name = "simpleButton65";
            this.simpleButton65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton65.Size = new System.Drawing.Size(44, 38);
            this.simpleButton65.TabIndex = 131;
            this.simpleButton65.TabStop = false;
            this.simpleButton65.Tag = "{INSERT}";
            this.simpleButton65.Text = "Ins";
            this.simpleButton65.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // panelControl11
            // 
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.standaloneBarDockControl1);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(2, 2);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(588, 49);
            this.panelControl11.TabIndex = 40;
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Controls.Add(this.gridItems);
            this.panelControl4.Controls.Add(this.pc_Input);
            this.panelControl4.Controls.Add(this.panelControl7);
            this.panelControl4.Controls.Add(this.panelControl9);
            this.panelControl4.Controls.Add(this.navBar);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 61);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(412, 659);
            this.panelControl4.TabIndex = 41;
            // 
            // gridItems
            // 
            this.gridItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(56, 151);
            this.gridItems.LookAndFeel.SkinName = "Foggy";
            this.gridItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridItems.LookAndFeel.UseWindowsXPTheme = true;
            this.gridItems.MainView = this.viewItems;
            this.gridItems.MenuManager = this.barManager1;
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_DPrice,
            this.rImageComboBox_Vatable,
            this.rImageComboBox_PriceNo,
            this.rItemPictureEdit});
            this.gridItems.Size = new System.Drawing.Size(354, 397);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItems});
            // 
            // viewItems
            // 
            this.viewItems.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_Picture,
            this.gridBand_Main});
            this.viewItems.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.PI_ItemNo,
            this.PI_MPCode,
            this.PI_BCCode,
            this.PI_MPName,
            this.PI_WH_Id,
            this.PI_Qty,
            this.PI_DPrice,
            this.PI_Vatable,
            this.PI_Price,
            this.PI_PriceNo,
            this.PI_DiscountStr,
            this.PI_Total,
            this.PI_ItemVoided,
            this.PI_Picture});
            this.viewItems.CustomizationFormBounds = new System.Drawing.Rectangle(1056, 375, 224, 215);
            this.viewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewItems.GridControl = this.gridItems;
            this.viewItems.Name = "viewItems";
            this.viewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsBehavior.AutoPopulateColumns = false;
            this.viewItems.OptionsBehavior.AutoSelectAllInEditor = false;
            this.viewItems.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.viewItems.OptionsBehavior.Editable = false;
            this.viewItems.OptionsFilter.AllowColumnMRUFilterList = false;
            this.viewItems.OptionsFilter.AllowFilterEditor = false;
            this.viewItems.OptionsFilter.AllowMRUFilterList = false;
            this.viewItems.OptionsMenu.EnableColumnMenu = false;
            this.viewItems.OptionsMenu.EnableFooterMenu = false;
            this.viewItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewItems.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewItems.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewItems.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewItems.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewItems.OptionsView.ColumnAutoWidth = true;
            this.viewItems.OptionsView.EnableAppearanceEvenRow = true;
            this.viewItems.OptionsView.EnableAppearanceOddRow = true;
            this.viewItems.OptionsView.ShowBands = false;
            this.viewItems.OptionsView.ShowDetailButtons = false;
            this.viewItems.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewItems.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.viewItems.OptionsView.ShowGroupPanel = false;
            this.viewItems.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsView.ShowIndicator = false;
            this.viewItems.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.RowHeight = 24;
            this.viewItems.RowSeparatorHeight = 5;
            this.viewItems.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.viewItems_CustomDrawRowIndicator);
            this.viewItems.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewItems_CustomDrawCell);
            this.viewItems.RowCountChanged += new System.EventHandler(this.viewItems_RowCountChanged);
            // 
            // gridBand_Picture
            // 
            this.gridBand_Picture.Caption = "gridBand_Picture";
            this.gridBand_Picture.Columns.Add(this.PI_Picture);
            this.gridBand_Picture.MinWidth = 20;
            this.gridBand_Picture.Name = "gridBand_Picture";
            this.gridBand_Picture.VisibleIndex = 0;
            this.gridBand_Picture.Width = 75;
            // 
            // PI_Picture
            // 
            this.PI_Picture.AppearanceHeader.Options.UseTextOptions = true;
            this.PI_Picture.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PI_Picture.AutoFillDown = true;
            this.PI_Picture.Caption = "รูปภาพ";
            this.PI_Picture.ColumnEdit = this.rItemPictureEdit;
            this.PI_Picture.FieldName = "Picture";
            this.PI_Picture.Name = "PI_Picture";
            this.PI_Picture.Tag = "%Picture";
            this.PI_Picture.Visible = true;
            // 
            // rItemPictureEdit
            // 
            this.rItemPictureEdit.Name = "rItemPictureEdit";
            this.rItemPictureEdit.NullText = " ";
            this.rItemPictureEdit.ShowMenu = false;
            this.rItemPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridBand_Main
            // 
            this.gridBand_Main.Caption = "gridBand1";
            this.gridBand_Main.Columns.Add(this.PI_ItemNo);
            this.gridBand_Main.Columns.Add(this.PI_BCCode);
            this.gridBand_Main.Columns.Add(this.PI_Price);
            this.gridBand_Main.Columns.Add(this.PI_Qty);
            this.gridBand_Main.Columns.Add(this.PI_DiscountStr);
            this.gridBand_Main.Columns.Add(this.PI_Total);
            this.gridBand_Main.Columns.Add(this.PI_ItemVoided);
            this.gridBand_Main.Columns.Add(this.PI_MPName);
            this.gridBand_Main.Columns.Add(this.PI_PriceNo);
            this.gridBand_Main.Columns.Add(this.PI_Vatable);
            this.gridBand_Main.Columns.Add(this.PI_DPrice);
            this.gridBand_Main.Columns.Add(this.PI_MPCode);
            this.gridBand_Main.Columns.Add(this.PI_WH_Id);
            this.gridBand_Main.MinWidth = 20;
            this.gridBand_Main.Name = "gridBand_Main";
            this.gridBand_Main.OptionsBand.ShowCaption = false;
            this.gridBand_Main.VisibleIndex = 1;
            this.gridBand_Main.Width = 444;
            // 
            // PI_ItemNo
            // 
            this.PI_ItemNo.Caption = "ItemNo";
            this.PI_ItemNo.DisplayFormat.FormatString = " {0}";
            this.PI_ItemNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.PI_ItemNo.FieldName = "ItemNo";
            this.PI_ItemNo.Name = "PI_ItemNo";
            this.PI_ItemNo.OptionsColumn.AllowEdit = false;
            this.PI_ItemNo.OptionsColumn.AllowFocus = false;
            this.PI_ItemNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_ItemNo.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_ItemNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_ItemNo.OptionsColumn.AllowMove = false;
            this.PI_ItemNo.OptionsColumn.AllowShowHide = false;
            this.PI_ItemNo.OptionsColumn.AllowSize = false;
            this.PI_ItemNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_ItemNo.OptionsColumn.FixedWidth = true;
            this.PI_ItemNo.OptionsColumn.ShowCaption = false;
            this.PI_ItemNo.OptionsFilter.AllowAutoFilter = false;
            this.PI_ItemNo.OptionsFilter.AllowFilter = false;
            this.PI_ItemNo.Visible = true;
            this.PI_ItemNo.Width = 22;
            // 
            // PI_BCCode
            // 
            this.PI_BCCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.PI_BCCode.AppearanceCell.Options.UseFont = true;
            this.PI_BCCode.Caption = "บาร์โค้ด";
            this.PI_BCCode.DisplayFormat.FormatString = " {0}";
            this.PI_BCCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.PI_BCCode.FieldName = "BCCode";
            this.PI_BCCode.Name = "PI_BCCode";
            this.PI_BCCode.OptionsColumn.AllowEdit = false;
            this.PI_BCCode.OptionsColumn.AllowFocus = false;
            this.PI_BCCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_BCCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_BCCode.OptionsColumn.AllowMove = false;
            this.PI_BCCode.OptionsColumn.AllowShowHide = false;
            this.PI_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.PI_BCCode.OptionsFilter.AllowFilter = false;
            this.PI_BCCode.Tag = "%Barcode";
            this.PI_BCCode.Visible = true;
            this.PI_BCCode.Width = 119;
            // 
            // PI_Price
            // 
            this.PI_Price.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.PI_Price.AppearanceCell.Options.UseFont = true;
            this.PI_Price.Caption = "ราคา";
            this.PI_Price.DisplayFormat.FormatString = "#,##0.00##   ";
            this.PI_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PI_Price.FieldName = "Price";
            this.PI_Price.Name = "PI_Price";
            this.PI_Price.OptionsColumn.AllowEdit = false;
            this.PI_Price.OptionsColumn.AllowFocus = false;
            this.PI_Price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Price.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_Price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Price.OptionsColumn.AllowMove = false;
            this.PI_Price.OptionsColumn.AllowShowHide = false;
            this.PI_Price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Price.OptionsFilter.AllowAutoFilter = false;
            this.PI_Price.OptionsFilter.AllowFilter = false;
            this.PI_Price.Tag = "%Price";
            this.PI_Price.Visible = true;
            this.PI_Price.Width = 72;
            // 
            // PI_Qty
            // 
            this.PI_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.PI_Qty.AppearanceCell.Options.UseFont = true;
            this.PI_Qty.Caption = "จำนวน";
            this.PI_Qty.DisplayFormat.FormatString = "#,##0.####   ";
            this.PI_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PI_Qty.FieldName = "Qty";
            this.PI_Qty.Name = "PI_Qty";
            this.PI_Qty.OptionsColumn.AllowEdit = false;
            this.PI_Qty.OptionsColumn.AllowFocus = false;
            this.PI_Qty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_Qty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Qty.OptionsColumn.AllowMove = false;
            this.PI_Qty.OptionsColumn.AllowShowHide = false;
            this.PI_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Qty.OptionsFilter.AllowAutoFilter = false;
            this.PI_Qty.OptionsFilter.AllowFilter = false;
            this.PI_Qty.Tag = "%Qty";
            this.PI_Qty.Visible = true;
            this.PI_Qty.Width = 61;
            // 
            // PI_DiscountStr
            // 
            this.PI_DiscountStr.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PI_DiscountStr.AppearanceCell.Options.UseFont = true;
            this.PI_DiscountStr.Caption = "ส่วนลด";
            this.PI_DiscountStr.FieldName = "DiscountStr";
            this.PI_DiscountStr.Name = "PI_DiscountStr";
            this.PI_DiscountStr.OptionsColumn.AllowEdit = false;
            this.PI_DiscountStr.OptionsColumn.AllowFocus = false;
            this.PI_DiscountStr.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DiscountStr.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_DiscountStr.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DiscountStr.OptionsColumn.AllowMove = false;
            this.PI_DiscountStr.OptionsColumn.AllowShowHide = false;
            this.PI_DiscountStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DiscountStr.OptionsFilter.AllowAutoFilter = false;
            this.PI_DiscountStr.OptionsFilter.AllowFilter = false;
            this.PI_DiscountStr.Tag = "%Discount";
            this.PI_DiscountStr.Visible = true;
            this.PI_DiscountStr.Width = 70;
            // 
            // PI_Total
            // 
            this.PI_Total.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.PI_Total.AppearanceCell.Options.UseFont = true;
            this.PI_Total.Caption = "จำนวนเงิน";
            this.PI_Total.DisplayFormat.FormatString = "#,##0.00##   ";
            this.PI_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PI_Total.FieldName = "Total";
            this.PI_Total.Name = "PI_Total";
            this.PI_Total.OptionsColumn.AllowEdit = false;
            this.PI_Total.OptionsColumn.AllowFocus = false;
            this.PI_Total.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Total.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_Total.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Total.OptionsColumn.AllowMove = false;
            this.PI_Total.OptionsColumn.AllowShowHide = false;
            this.PI_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Total.OptionsFilter.AllowAutoFilter = false;
            this.PI_Total.OptionsFilter.AllowFilter = false;
            this.PI_Total.Tag = "%Amount";
            this.PI_Total.Visible = true;
            this.PI_Total.Width = 100;
            // 
            // PI_ItemVoided
            // 
            this.PI_ItemVoided.Caption = "ItemVoided";
            this.PI_ItemVoided.FieldName = "ItemVoided";
            this.PI_ItemVoided.Name = "PI_ItemVoided";
            // 
            // PI_MPName
            // 
            this.PI_MPName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.75F);
        }
    }
}
