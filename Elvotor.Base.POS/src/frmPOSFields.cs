/*
 * Lays out a dialog of captioned editors, one row per field, with OK and Cancel buttons kept below
 * the last row. Subclasses call AddField for each editor, usually while they are being
 * constructed. Each call moves the buttons down and resizes the form. OK calls the overridable
 * TakeValues and closes with DialogResult.OK only when it returns true. Cancel closes the form
 * through its DialogResult and does not call TakeValues.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// A column of captioned editors with OK/Cancel; the POS entry dialogs (customer details,
    /// phone numbers, display texts, journal host) are built on it. OK runs TakeValues, which
    /// may keep the dialog open.
    /// </summary>
    public partial class frmPOSFields : XtraForm
    {
        /// <summary>
        /// Left edge of every editor; the caption takes the 150 pixels before it, less a 12-pixel
        /// margin.
        /// </summary>
        private const int CaptionWidth = 150;
        private const int EditorWidth = 300;
        private const int RowHeight = 32;

        /// <summary>
        /// Row slots used so far, counted in RowHeight units. A MemoEdit uses two slots. AddField
        /// and PlaceButtons position everything from this count.
        /// </summary>
        private int rows;
        protected SimpleButton sbOK;
        protected SimpleButton sbCancel;

        public frmPOSFields()
        {
            this.sbOK = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new Size(95, 32);
            this.sbOK.Text = PxResource.SetText_TH_EN("ตกลง", "OK");
            this.sbOK.Click += new EventHandler(this.sbOK_Click);
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(95, 32);
            this.sbCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            this.CancelButton = this.sbCancel;
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            // With no fields yet, rows is 0, so the buttons sit at y=20 and the client area is 462
            // by 64.
            this.PlaceButtons();
        }

        /// <summary>
        /// Adds a captioned editor below the ones already there.
        /// </summary>
        protected T AddField<T>(string caption, T editor) where T : Control
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            // The label is 3 pixels lower than its editor so the text lines up with the editor's
            // box; row 2, for example, puts the label at y=79 and the editor at y=76.
            label.Location = new Point(12, 15 + rows * RowHeight);
            label.Size = new Size(CaptionWidth - 12, 20);
            editor.Location = new Point(CaptionWidth, 12 + rows * RowHeight);
            // A MemoEdit is 60 high and takes two 32-pixel rows; any other editor is 24 high and
            // takes one.
            editor.Size = new Size(EditorWidth, editor is MemoEdit ? 60 : 24);
            this.Controls.Add(label);
            this.Controls.Add(editor);
            rows += editor is MemoEdit ? 2 : 1;
            this.PlaceButtons();
            return editor;
        }

        /// <summary>
        /// Convenience overload that creates a TextEdit, sets its starting value and adds it as a
        /// row.
        /// </summary>
        protected TextEdit AddField(string caption, string value)
        {
            TextEdit edit = new TextEdit();
            edit.EditValue = value;
            return AddField(caption, edit);
        }

        private void PlaceButtons()
        {
            // With 3 one-row fields, top = 20 + 96 = 116, so the client area is 462 by 160. OK
            // spans x 250–345 and Cancel spans x 355–450, leaving a 12-pixel right margin.
            int top = 20 + rows * RowHeight;
            this.sbCancel.Location = new Point(CaptionWidth + EditorWidth - 95, top);
            this.sbOK.Location = new Point(CaptionWidth + EditorWidth - 200, top);
            this.ClientSize = new Size(CaptionWidth + EditorWidth + 12, top + 44);
        }

        /// <summary>
        /// Takes the typed values; false keeps the dialog open.
        /// </summary>
        protected virtual bool TakeValues()
        {
            return true;
        }

        /// <summary>
        /// sbOK has no DialogResult of its own, so a click comes here and the form stays open
        /// unless TakeValues returns true.
        /// </summary>
        private void sbOK_Click(object sender, EventArgs e)
        {
            if (this.TakeValues())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
