/*
 * Builds its controls in code rather than through a designer. The single-date constructor passes a
 * range with the same start and end and hides the end editor. DateRange reads the editors again on
 * each access, and the OK handler uses it to check the order of the two dates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Forms
{
    /// <summary>
    /// Asks for a date, or for a date range (start and end) when asked to show the range. OK closes
    /// with OK (a range ending before it starts is not taken); DateRange holds the dates chosen, a
    /// single date being a range of one day.
    /// </summary>
    public class frmGetDate : XtraForm
    {
        /// <summary>
        /// Both editors are always created and filled, but the end editor is only added to the form
        /// in range mode.
        /// </summary>
        private readonly DateEdit deStart = new DateEdit();
        private readonly DateEdit deEnd = new DateEdit();
        private readonly SimpleButton sbOK = new SimpleButton();
        private readonly SimpleButton sbCancel = new SimpleButton();
        private readonly bool showRange;

        public frmGetDate(DateTime date, string title)
            : this(new PxDate.DateRanges(date, date), title, false)
        {
        }

        public frmGetDate(PxDate.DateRanges dateRange, string title, bool showRange)
        {
            this.showRange = showRange;
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // The extra 32 pixels hold the end-date row, placed at top 44 below the first row at
            // 12.
            this.ClientSize = new Size(300, showRange ? 116 : 84);

            deStart.EditValue = dateRange.StartDate;
            deEnd.EditValue = dateRange.EndDate;
            AddRow(PxResource.GetStringControls(showRange ? "StartDate" : "Date"), deStart, 12);
            if (showRange)
                AddRow(PxResource.GetStringControls("EndDate"), deEnd, 44);

            sbOK.Text = PxResource.GetStringControls("OK");
            // The buttons sit 36 pixels above the bottom, so they move with the height chosen
            // above.
            sbOK.Location = new Point(120, this.ClientSize.Height - 36);
            sbOK.Click += delegate
            {
                // A reversed range, such as start on the 10th and end on the 5th, leaves
                // DialogResult unset, so the dialog stays open without a message.
                if (!showRange || DateRange.EndDate >= DateRange.StartDate)
                    this.DialogResult = DialogResult.OK;
            };
            sbCancel.Text = PxResource.GetStringControls("Cancel");
            sbCancel.Location = new Point(206, this.ClientSize.Height - 36);
            sbCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(sbOK);
            this.Controls.Add(sbCancel);
            this.AcceptButton = sbOK;
            this.CancelButton = sbCancel;
        }

        private void AddRow(string caption, DateEdit edit, int top)
        {
            Label label = new Label();
            label.Text = caption;
            // The label is shifted 3 pixels down so its text lines up with the editor's text.
            label.Location = new Point(12, top + 3);
            label.AutoSize = true;
            edit.Location = new Point(120, top);
            edit.Size = new Size(166, 24);
            this.Controls.Add(label);
            this.Controls.Add(edit);
        }

        public PxDate.DateRanges DateRange
        {
            get
            {
                DateTime start = PxConvert.ToDateTime(deStart.EditValue).Date;
                // Outside range mode the hidden end editor is ignored and the end date equals the
                // start, so the range covers one day.
                DateTime end = showRange ? PxConvert.ToDateTime(deEnd.EditValue).Date : start;
                return new PxDate.DateRanges(start, end);
            }
        }
    }
}
