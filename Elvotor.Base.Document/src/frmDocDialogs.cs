/*
 * Builds the small dialogs that the document windows open, and each one lays out its controls in
 * its own constructor. frmDocRowsMessage shows a caller's DataTable read-only above OK and Cancel.
 * Its two subclasses only rename it, set its texts and decide whether OK is visible.
 * frmDocPartyInfo makes one text editor per prefixed header column that exists, and copies the
 * edited values back into the caller's DataRow only when OK is clicked; the supplier and customer
 * forms differ only in prefix and column list. The preview window and the alert-note editor return
 * their results through public members that the caller reads after the dialog closes.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using FastReport.Preview;
    using Elvotor.Util;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A list of rows with a heading (Caption = window text, Description = the question) and
    /// OK/Cancel; the base of the error lists of the document windows.
    /// </summary>
    public class frmDocRowsMessage : XtraForm
    {
        private LabelControl lbl_Description;
        private DataGridView grid;
        /// <summary>
        /// Protected so that subclasses can hide OK; both subclasses keep Cancel, which is also the
        /// form's CancelButton.
        /// </summary>
        protected SimpleButton sbOK;
        protected SimpleButton sbCancel;

        /// <summary>
        /// Binding the table directly makes the grid generate one column per table column, so the
        /// caller decides what is shown by the columns it puts in rows.
        /// </summary>
        public frmDocRowsMessage(DataTable rows)
        {
            this.lbl_Description = new LabelControl();
            this.grid = new DataGridView();
            this.sbOK = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.lbl_Description.Dock = DockStyle.Top;
            this.lbl_Description.Padding = new Padding(8);
            this.lbl_Description.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.DataSource = rows;
            Panel buttons = new Panel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 44;
            this.sbOK.Text = "ตกลง";
            this.sbOK.Tag = "%OK";
            // A button with a DialogResult closes a modal form with that result without any click
            // handler, so ShowDialog returns OK or Cancel straight from these buttons.
            this.sbOK.DialogResult = DialogResult.OK;
            this.sbOK.Location = new Point(300, 8);
            this.sbOK.Size = new Size(87, 28);
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(395, 8);
            this.sbCancel.Size = new Size(87, 28);
            buttons.Controls.Add(this.sbOK);
            buttons.Controls.Add(this.sbCancel);
            // The grid is added first so that it is docked last and fills only the space left by
            // the top label and the bottom panel; added after them, it would extend underneath
            // them.
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(buttons);
            // Esc clicks Cancel, so leaving by key also returns Cancel.
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(494, 360);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Caption and Description are set by the caller after construction; frmDocErrorSN leaves
        /// both to the caller.
        /// </summary>
        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string Description
        {
            get { return this.lbl_Description.Text; }
            set { this.lbl_Description.Text = value; }
        }
    }

    /// <summary>
    /// The serial numbers a document cannot take (not in stock, or sold already). Continuing
    /// (OK) is offered only where the policy allows it (ContinueOnInvalidSN); Cancel aborts.
    /// </summary>
    public class frmDocErrorSN : frmDocRowsMessage
    {
        public frmDocErrorSN(DataTable sn, bool allowContinue) : base(sn)
        {
            this.Name = "frmDocErrorSN";
            // With allowContinue false only Cancel remains, so the user has no button that returns
            // OK.
            this.sbOK.Visible = allowContinue;
        }
    }

    /// <summary>
    /// The lines whose stock is short for items that may not go below zero; the document
    /// cannot be applied, so only Close is offered.
    /// </summary>
    public class frmDocErrorInSufficientStock : frmDocRowsMessage
    {
        public frmDocErrorInSufficientStock(DataTable items) : base(items)
        {
            this.Name = "frmDocErrorInSufficientStock";
            this.Text = Elvotor.Resource.PxResource.SetText_TH_EN("สินค้าคงเหลือไม่พอ", "Insufficient stock");
            this.Description = Elvotor.Resource.PxResource.SetText_TH_EN("สินค้าต่อไปนี้มีจำนวนคงเหลือไม่พอ (ไม่อนุญาตให้ติดลบ)", "The following items have insufficient stock (negative stock is not allowed).");
            // With OK hidden, the user can only leave through Cancel, Esc or the close box, and
            // none of them returns OK.
            this.sbOK.Visible = false;
        }
    }

    /// <summary>
    /// Edits the copies of a party's details held on a document header (the columns with the
    /// given prefix, e.g. SP_ or CT_); OK writes them back into the row.
    /// </summary>
    public class frmDocPartyInfo : XtraForm
    {
        /// <summary>
        /// The caller's header row, edited in place, so OK changes the very row the caller holds.
        /// </summary>
        private readonly DataRow row;
        /// <summary>
        /// Keyed by the full column name, e.g. "SP_TaxId", so that sbOK_Click can write each editor
        /// straight back to its column.
        /// </summary>
        private readonly Dictionary<string, TextEdit> edits = new Dictionary<string, TextEdit>();

        public frmDocPartyInfo(DataRow row, string prefix, string[] columns)
        {
            this.row = row;
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            // Two columns make each label and editor, added in that order, share one row of the
            // table.
            table.ColumnCount = 2;
            table.AutoScroll = true;
            foreach (string name in columns)
            {
                string column = prefix + name;
                // Names that the header table lacks are skipped, so a party list can name more
                // columns than a given table holds and the form shows only the ones present.
                if (!row.Table.Columns.Contains(column))
                {
                    continue;
                }
                LabelControl label = new LabelControl();
                label.Text = name;
                label.Tag = "%" + name;
                TextEdit edit = new TextEdit();
                edit.Width = 300;
                edit.EditValue = row[column];
                // A read-only column gets a locked editor, so the user cannot change its value
                // here.
                edit.Properties.ReadOnly = row.Table.Columns[column].ReadOnly;
                // Add throws on a repeated key, so a column list that names the same column twice
                // fails here.
                this.edits.Add(column, edit);
                table.Controls.Add(label);
                table.Controls.Add(edit);
            }
            Panel buttons = new Panel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 44;
            SimpleButton sbOK = new SimpleButton();
            sbOK.Text = "ตกลง";
            sbOK.Tag = "%OK";
            sbOK.Location = new Point(250, 8);
            // OK has no DialogResult of its own; sbOK_Click sets it only after the values are
            // written.
            sbOK.Click += new EventHandler(this.sbOK_Click);
            SimpleButton sbCancel = new SimpleButton();
            sbCancel.Text = "ยกเลิก";
            sbCancel.Tag = "%Cancel";
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(340, 8);
            buttons.Controls.Add(sbOK);
            buttons.Controls.Add(sbCancel);
            this.Controls.Add(table);
            this.Controls.Add(buttons);
            this.CancelButton = sbCancel;
            this.ClientSize = new Size(440, 380);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += delegate { PxAppearanceLanguage.ChangeControlText(this); };
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // BeginEdit defers the row's change events and checks until EndEdit, so all edited
            // columns are applied together.
            this.row.BeginEdit();
            foreach (KeyValuePair<string, TextEdit> pair in this.edits)
            {
                string text = PxConvert.ToString(pair.Value.EditValue);
                // Both sides go through PxConvert.ToString, so a column is assigned only when its
                // text differs, and every value written is a string.
                if (PxConvert.ToString(this.row[pair.Key]) != text)
                {
                    this.row[pair.Key] = text;
                }
            }
            this.row.EndEdit();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    /// <summary>The supplier details of a document (SP_* of the header).</summary>
    public class frmDocSupplierInfo : frmDocPartyInfo
    {
        /// <summary>
        /// Only the SP_ columns named here are shown; any other SP_ column of the header is left as
        /// it is.
        /// </summary>
        public frmDocSupplierInfo(DataRow hRow)
            : base(hRow, "SP_", new string[] { "Company", "ContactName", "TaxId", "BranchId", "BranchNo" })
        {
            this.Name = "frmDocSupplierInfo";
            this.Tag = "%Supplier";
            this.Text = "ผู้จำหน่าย";
        }
    }

    /// <summary>The customer details of a document (CT_* of the header).</summary>
    public class frmDocCustomerInfo : frmDocPartyInfo
    {
        /// <summary>
        /// Thirteen CT_ names, address and contact fields included; the base constructor skips any
        /// of them that the header lacks.
        /// </summary>
        public frmDocCustomerInfo(DataRow hRow)
            : base(hRow, "CT_", new string[] { "Company", "ContactName", "Addr_Row1", "Addr_Row2", "Addr_Province", "Addr_ZipCode", "Phone", "Fax", "Mobile", "Email", "TaxId", "BranchId", "BranchNo" })
        {
            this.Name = "frmDocCustomerInfo";
            this.Tag = "%Customer";
            this.Text = "ลูกค้า";
        }
    }

    /// <summary>
    /// The window a document's printout is shown in; the printing code points the report's
    /// Preview at previewControl and keeps the menu item that printed it in barItem.
    /// </summary>
    public class frmPreviewDoc : XtraForm
    {
        public PreviewControl previewControl;
        /// <summary>
        /// Read once, when the form is first shown, so setting it later does not change the window
        /// title.
        /// </summary>
        public BarItem barItem;

        public frmPreviewDoc()
        {
            this.previewControl = new PreviewControl();
            this.previewControl.Dock = DockStyle.Fill;
            this.Controls.Add(this.previewControl);
            this.ClientSize = new Size(900, 640);
            this.Name = "frmPreviewDoc";
            this.Text = "Preview";
            // Shown fires once, after the first display; without a barItem the title stays
            // "Preview".
            this.Shown += delegate
            {
                if (this.barItem != null)
                {
                    this.Text = this.barItem.Caption;
                }
            };
        }
    }

    /// <summary>Edits the alert note of a document (AlertText).</summary>
    public class frmDocAlertText : XtraForm
    {
        private readonly MemoEdit me_AlertText;

        public frmDocAlertText(string alertText)
        {
            this.me_AlertText = new MemoEdit();
            this.me_AlertText.Dock = DockStyle.Fill;
            this.me_AlertText.EditValue = alertText;
            Panel buttons = new Panel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 44;
            SimpleButton sbOK = new SimpleButton();
            sbOK.Text = "ตกลง";
            sbOK.Tag = "%OK";
            // OK closes the form through its DialogResult, and the caller then reads AlertText.
            sbOK.DialogResult = DialogResult.OK;
            sbOK.Location = new Point(220, 8);
            SimpleButton sbCancel = new SimpleButton();
            sbCancel.Text = "ยกเลิก";
            sbCancel.Tag = "%Cancel";
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(310, 8);
            buttons.Controls.Add(sbOK);
            buttons.Controls.Add(sbCancel);
            this.Controls.Add(this.me_AlertText);
            this.Controls.Add(buttons);
            this.CancelButton = sbCancel;
            this.ClientSize = new Size(410, 220);
            this.Name = "frmDocAlertText";
            this.Text = "ข้อความเตือน";
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Returns the memo text whichever button closed the form, so the caller has to check
        /// DialogResult before using it.
        /// </summary>
        public string AlertText
        {
            get { return PxConvert.ToString(this.me_AlertText.EditValue); }
        }
    }
}
