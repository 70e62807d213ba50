/*
 * Hosts a panel of check boxes for weekdays, dates 1 to 30 and weeks 1 to 4, plus a time text box,
 * for use as an editor popup. SetValue applies the language text, then turns comma-separated
 * strings into check states. GetValue rebuilds those strings from the current checks and returns
 * DBNull.Value for any group left empty. The PopupControl property hands the panel to a hosting
 * popup editor, and the OK and Cancel buttons end that editor's popup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Elvotor.Util;

namespace Elvotor.Controls
{
    public partial class PxDayRecureEditPopup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These hold the last arguments given to SetValue; GetValue reads the controls, not these
        /// fields.
        /// </summary>
        private object dayValue;
        private object dateValue;
        private object weekValue;
        private object timeValue;        
        
        public PxDayRecureEditPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OK and Cancel handlers reach the hosting editor through this container's OwnerEdit,
        /// so the panel must be shown by a popup editor before those buttons are clicked.
        /// </summary>
        public DevExpress.XtraEditors.PopupContainerControl PopupControl 
        { 
            get { return this.popupContainerControl1; } 
        }

        /// <summary>
        /// Every check box shares this handler, which bolds a checked box by building a new font
        /// from the current one with a new style.
        /// </summary>
        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit ce = sender as DevExpress.XtraEditors.CheckEdit;
            if (ce.Checked == true)
                ce.Font = new System.Drawing.Font(ce.Font, System.Drawing.FontStyle.Bold);
            else
                ce.Font = new System.Drawing.Font(ce.Font, System.Drawing.FontStyle.Regular);
        }

        private DevExpress.XtraEditors.CheckEdit[] GetDateCheckEdit()
        {
            List<DevExpress.XtraEditors.CheckEdit> result = new List<DevExpress.XtraEditors.CheckEdit>();
            // The loop runs backwards over the panel's controls, in the order the designer added
            // them. This yields captions 1, 2 … 30 in ascending order, which GetValue keeps when
            // it joins them.
            for (int i = this.popupContainerControl1.Controls.Count - 1; i >= 0; --i)
            {
                Control ctr = this.popupContainerControl1.Controls[i];
                // Testing Tag for null first keeps ToString from failing on untagged controls.
                if (ctr is DevExpress.XtraEditors.CheckEdit && ctr.Tag != null)
                {
                    DevExpress.XtraEditors.CheckEdit ce = ctr as DevExpress.XtraEditors.CheckEdit;
                    if (ce.Tag.ToString() == "<Date>")
                        result.Add(ce);
                }
            }
            return result.ToArray();
        }

        public void SetValue(object dayValue, object dateValue, object weekValue, object timeValue)
        {
            this.GetAppearanceLanguage();

            this.dayValue = dayValue;
            this.dateValue = dateValue;
            this.weekValue = weekValue;
            this.timeValue = timeValue;
            if (dayValue != DBNull.Value && dayValue != null)
            {
                // Commas are added around the string so only whole numbers match. For "1,3,7"
                // Monday, Wednesday and Sunday are checked, and "11" does not match ",1,". A space
                // after a comma, as in "1, 3", also stops "3" from matching.
                string s = "," + dayValue.ToString() + ",";
                this.ce_Monday.Checked = s.IndexOf(",1,") == -1 ? false : true;
                this.ce_Tuesday.Checked = s.IndexOf(",2,") == -1 ? false : true;
                this.ce_Wednesday.Checked = s.IndexOf(",3,") == -1 ? false : true;
                this.ce_Thursday.Checked = s.IndexOf(",4,") == -1 ? false : true;
                this.ce_Friday.Checked = s.IndexOf(",5,") == -1 ? false : true;
                this.ce_Saturday.Checked = s.IndexOf(",6,") == -1 ? false : true;
                this.ce_Sunday.Checked = s.IndexOf(",7,") == -1 ? false : true;
            }
            else
            {
                this.ce_Monday.Checked = false;
                this.ce_Tuesday.Checked = false;
                this.ce_Wednesday.Checked = false;
                this.ce_Thursday.Checked = false;
                this.ce_Friday.Checked = false;
                this.ce_Saturday.Checked = false;
                this.ce_Sunday.Checked = false;
            }

            DevExpress.XtraEditors.CheckEdit[] dateCheckEditList = this.GetDateCheckEdit();
            if (dateValue != DBNull.Value && dateValue != null)
            {
                string sDate = "," + dateValue.ToString() + ",";
                foreach (DevExpress.XtraEditors.CheckEdit ce in dateCheckEditList)
                {
                    // Single-digit captions carry a leading space, such as " 9", so they are
                    // trimmed before the search for ",9,".
                    ce.Checked = sDate.IndexOf("," + ce.Text.Trim() + ",") == -1 ? false : true;
                }
            }
            else
            {
                foreach (DevExpress.XtraEditors.CheckEdit ce in dateCheckEditList)
                {
                    ce.Checked = false;
                }
            }

            {
                if (weekValue != DBNull.Value && weekValue != null)
                {
                    string s = "," + weekValue.ToString() + ",";
                    this.ce_Week1.Checked = s.IndexOf(",1,") == -1 ? false : true;
                    this.ce_Week2.Checked = s.IndexOf(",2,") == -1 ? false : true;
                    this.ce_Week3.Checked = s.IndexOf(",3,") == -1 ? false : true;
                    this.ce_Week4.Checked = s.IndexOf(",4,") == -1 ? false : true;
                }
                else
                {
                    this.ce_Week1.Checked = false;
                    this.ce_Week2.Checked = false;
                    this.ce_Week3.Checked = false;
                    this.ce_Week4.Checked = false;
                }

                // The time text is shown as given, with no parsing.
                if (timeValue != DBNull.Value && timeValue != null)
                    this.te_Time.Text = timeValue.ToString();
                else
                    this.te_Time.Text = string.Empty;
            }
        }        

        public void GetValue(out object dayValue, out object dateValue, out object weekValue, out object timeValue)
        {
            string s = string.Empty;
            if (this.ce_Monday.Checked) s += "1,";
            if (this.ce_Tuesday.Checked) s += "2,";
            if (this.ce_Wednesday.Checked) s += "3,";
            if (this.ce_Thursday.Checked) s += "4,";
            if (this.ce_Friday.Checked) s += "5,";
            if (this.ce_Saturday.Checked) s += "6,";
            // Sunday adds "7" with no trailing comma. The next line removes a trailing comma only
            // when the last checked day is not Sunday. For example, Monday and Friday give "1,5,"
            // and then "1,5".
            if (this.ce_Sunday.Checked) s += "7";
            if (s.EndsWith(",")) s = s.Remove(s.Length - 1, 1);

            // An empty selection becomes DBNull.Value, which SetValue treats as nothing checked.
            if (s != string.Empty) dayValue = s; else dayValue = DBNull.Value;

            DevExpress.XtraEditors.CheckEdit[] dateCheckEditList = this.GetDateCheckEdit();
            s = string.Empty;            
            foreach (DevExpress.XtraEditors.CheckEdit ce in dateCheckEditList)
            {
                // Dates are joined in ascending order, so checking 2 and 15 gives "2,15".
                if (ce.Checked) 
                    s += ce.Text.Trim() + ",";
            }
            if (s.EndsWith(",")) s = s.Remove(s.Length - 1, 1);

            if (s != string.Empty) dateValue = s; else dateValue = DBNull.Value;
            
            s = string.Empty;
            if (this.ce_Week1.Checked) s += "1,";
            if (this.ce_Week2.Checked) s += "2,";
            if (this.ce_Week3.Checked) s += "3,";
            if (this.ce_Week4.Checked) s += "4";
            if (s.EndsWith(",")) s = s.Remove(s.Length - 1, 1);

            if (s != string.Empty) weekValue = s; else weekValue = DBNull.Value;

            // A time made only of whitespace is stored as DBNull.Value.
            if (this.te_Time.Text.Trim() != string.Empty)
                timeValue = this.te_Time.Text.Trim();
            else
                timeValue = DBNull.Value;
        }

        private void sb_OK_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            // The cast relies on the button sitting directly inside the PopupContainerControl, as
            // the designer places it.
            DevExpress.XtraEditors.PopupContainerControl container = btn.Parent as DevExpress.XtraEditors.PopupContainerControl;
            // ClosePopup ends the popup on the accepting path. Cancel instead calls CancelPopup on
            // the same owner editor.
            container.OwnerEdit.ClosePopup();            
        }

        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            DevExpress.XtraEditors.PopupContainerControl container = btn.Parent as DevExpress.XtraEditors.PopupContainerControl;
            container.OwnerEdit.CancelPopup();                        
        }                
    }
}
