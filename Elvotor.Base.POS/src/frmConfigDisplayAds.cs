/*
 * Lets the cashier edit the terminal's advertising settings in a field dialog. The constructor
 * fills three text fields from PxBasePOS.ConfigAdvertise, and TakeValues copies the edited text
 * back onto it and saves it. The two customer display lines are capped in length, but the
 * scrolling text is not.
 */
using System;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Edits the terminal's advertising texts (PxBasePOS.ConfigAdvertise): the two customer
    /// display lines and the screen's scrolling text. OK saves them to POS_TM.
    /// </summary>
    public partial class frmConfigDisplayAds : frmPOSFields
    {
        /// <summary>
        /// Character limit for each customer display line. It is set as MaxLength on both line
        /// editors, so longer text cannot be typed in.
        /// </summary>
        private const int DisplayLineLength = 20;

        private readonly TextEdit te_Line1, te_Line2, te_ScrollingText;

        public frmConfigDisplayAds()
        {
            this.Name = "frmConfigDisplayAds";
            this.Text = PxResource.SetText_TH_EN("ประชาสัมพันธ์", "Advertising");
            PxBasePOS.ConfigAds ads = PxBasePOS.ConfigAdvertise;
            te_Line1 = AddField(PxResource.SetText_TH_EN("จอลูกค้า บรรทัด 1", "Display line 1"), ads.LineDisplayLine1);
            te_Line2 = AddField(PxResource.SetText_TH_EN("จอลูกค้า บรรทัด 2", "Display line 2"), ads.LineDisplayLine2);
            te_ScrollingText = AddField(PxResource.SetText_TH_EN("ข้อความวิ่งหน้าจอ", "Scrolling text"), ads.ScreenScrollingText);
            te_Line1.Properties.MaxLength = DisplayLineLength;
            te_Line2.Properties.MaxLength = DisplayLineLength;
        }

        protected override bool TakeValues()
        {
            PxBasePOS.ConfigAds ads = PxBasePOS.ConfigAdvertise;
            ads.LineDisplayLine1 = PxConvert.ToString(te_Line1.EditValue);
            ads.LineDisplayLine2 = PxConvert.ToString(te_Line2.EditValue);
            ads.ScreenScrollingText = PxConvert.ToString(te_ScrollingText.EditValue);
            // SaveConfig runs once, after all three values are set. The method returns true for
            // any input, since nothing is checked.
            ads.SaveConfig();
            return true;
        }
    }
}
