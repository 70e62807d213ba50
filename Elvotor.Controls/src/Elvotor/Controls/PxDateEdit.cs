/*
 * A DevExpress date editor that, when validated, moves a year entered in the other era into the
 * era of the current thread's calendar. It does this by shifting the date 543 years between the
 * Thai Buddhist and Gregorian calendars. Empty values are left as they are.
 */
namespace Elvotor.Controls
{
    public class PxDateEdit : DevExpress.XtraEditors.DateEdit
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs once for the type, before any instance exists, so the custom editor registration is
        /// already in place when the first editor is created.
        /// </summary>
        static PxDateEdit()
        {
            RepositoryItemPxDateEdit.RegisterCustomDateEdit();
        }

        public PxDateEdit()
        {
        }

        public override string EditorTypeName { get { return "PxDateEdit"; } }

        /// <summary>
        /// Replaces the base Properties with the typed repository item; the as-cast gives null if
        /// the base item is of another type.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]

        public new RepositoryItemPxDateEdit Properties { get { return base.Properties as RepositoryItemPxDateEdit; } }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            System.DateTime date = this.DateTime;

            // A null or DBNull value means the editor is empty, so validation runs without the
            // value being rewritten.
            if (this.EditValue == System.DBNull.Value || this.EditValue == null) 
            {
                base.OnValidating(e);
                return;
            }

            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            if (culture.DateTimeFormat.Calendar.GetType() == typeof(System.Globalization.ThaiBuddhistCalendar))
            {
                // With a Thai culture, yyyy prints the Buddhist-era year. A date printing as 2024
                // falls within 1900–2050 and has 543 years added, so it then prints as 2567.
                int year = System.Convert.ToInt32(date.ToString("yyyy"));

                if (year >= 1900 && year <= 2050)
                {
                    date = date.AddYears(543);
                }
            }
            else if (culture.DateTimeFormat.Calendar.GetType() == typeof(System.Globalization.GregorianCalendar))
            {
                int year = System.Convert.ToInt32(date.ToString("yyyy"));

                // A Gregorian year of 2400 or more is taken as a Buddhist-era entry, so 2567
                // becomes 2024.
                if (year >= 2400)
                {
                    date = date.AddYears(-543);
                }
            }

            this.EditValue = date; 

            e.Cancel = false;

            base.OnValidating(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
