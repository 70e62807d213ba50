/*
 * A user control with start and end text boxes for entering a range, labelled in Thai or US
 * English. The labels are set once, on Load, from Language, so Language must be set before the
 * control loads. OK trims both entries, fills a blank side from the other, stores them in Start
 * and End, and closes the hosting form. Cancel puts the last stored values back into the boxes and
 * closes the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elvotor.Controls
{
    public partial class PxTextStartEnd : UserControl
    {
        public enum  Languages
        { 
            Thai,
            EnglishUS
        }
        /// <summary>
        /// Thai is the enum's first member, so it is the language until Language is set.
        /// </summary>
        private PxTextStartEnd.Languages language;

        #region Methods

        public void GetAppearanceLanguage()
        {
            // Any value other than Thai gets the English texts.
            if (language == Languages.Thai)
            {
                lbStart.Text = "เริ่มต้น";
                lbEnd.Text = "สิ้นสุด";
                sbOK.Text = "ตกลง";
                sbCancel.Text = "ยกเลิก";
            }
            else // English US
            {
                lbStart.Text = "Begin";
                lbEnd.Text = "End";
                sbOK.Text = "OK";
                sbCancel.Text = "Cancel";
            }
        }

        #endregion

        #region Properties

        public PxTextStartEnd.Languages Language
        {
            get { return language; }
            set { language = value; }
        }

        string start = String.Empty;
        public string Start 
        {
            get { return start; }
            // Also writes to the text box, so the stored value and the display stay in step.
            set { start = value; te_Start.Text = value; }
        }

        string end = String.Empty;
        public string End
        {
            get { return end; }
            set { end = value; te_End.Text = value; }
        }
	    #endregion
   
        #region Constructors

        public PxTextStartEnd()
        {
            InitializeComponent();
            this.Load += new EventHandler(PxTextStartEnd_Load);
        }      

        #endregion 

        #region Handlers

        void PxTextStartEnd_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            Start = te_Start.Text.Trim();
            End = te_End.Text.Trim();

            // Example: Start "A1" with End blank gives both "A1". If both are blank, both stay
            // empty.
            if (Start != string.Empty && End == string.Empty)
            {
                End = Start;
            }
            else if (Start == string.Empty && End != string.Empty)
            {
                Start = End;
            }

            ((Form)this.TopLevelControl).Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits, so the next time the control is shown it displays the last
            // accepted range.
            te_Start.Text = Start;
            te_End.Text = End;

            ((Form)this.TopLevelControl).Close();
        }

        #endregion
    }
}
