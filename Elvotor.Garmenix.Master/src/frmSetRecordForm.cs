/*
 * Builds a record window for one DataRow: a derived form calls AddField per column, which puts a
 * caption and a type-matched editor side by side in a two-column table and remembers the pair.
 * Save copies editor values back into the row, checks it, gives an Id of -1 a new id, posts the
 * row and passes it to the list window's UpdateItem through reflection. Closing copies the editors
 * into the row again and asks before leaving changes unsaved.
 */
namespace Elvotor.Garmenix.Master
{
    using DevExpress.XtraEditors;
    using Elvotor.Base.Master;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// The record window of one master row (a supplier, an employee): a caption and an editor per
    /// field, Save / Save and Close / Close. A new row (Id -1) gets its id from the table's
    /// generator when first saved; after each save the open list window takes the row
    /// (its UpdateItem), and Close asks before dropping unsaved changes.
    /// </summary>
    public class frmSetRecordForm : XtraForm
    {
        private readonly DataRow currentDataRow;
        /// <summary>
        /// Column name and editor pairs in AddField order; ReadEditors and HasTypedValues cast each
        /// control by its kind, so only the four editor kinds made by AddField may be added.
        /// </summary>
        private readonly List<KeyValuePair<string, Control>> editors = new List<KeyValuePair<string, Control>>();
        private readonly TableLayoutPanel table = new TableLayoutPanel();
        private readonly bool adhoc;
        /// <summary>
        /// Set only by a successful Save; CurrentDataRow and the closing check read it.
        /// </summary>
        private bool saved;

        protected frmSetRecordForm(DataRow row, bool adhoc)
        {
            this.currentDataRow = row;
            this.adhoc = adhoc;
            this.InitializeComponent();
            this.Load += delegate { PxAppearanceLanguage.ChangeControlText(this); };
        }

        /// <summary>The row shown (after an ad hoc new item, the saved row or null).</summary>
        public DataRow CurrentDataRow
        {
            // With adhoc false this is always the row; with adhoc true it stays null until a Save
            // succeeds.
            get { return (this.adhoc && !this.saved) ? null : this.currentDataRow; }
        }

        /// <summary>The row being edited.</summary>
        protected DataRow Row
        {
            get { return this.currentDataRow; }
        }

        protected int RecordId
        {
            get { return PxConvert.ToInt32(this.currentDataRow["Id"]); }
        }

        /// <summary>The id of a new row, from the table's generator.</summary>
        protected virtual int GetNewId()
        {
            // The id depends on the row's table name and the current user's BH_Id.
            return PxBaseMas.GetNewId(this.currentDataRow.Table.TableName, Elvotor.User.PxUser.CurrentUser.BH_Id);
        }

        /// <summary>The open list window of these rows, which takes saved rows (UpdateItem).</summary>
        protected virtual Form ListForm
        {
            get { return null; }
        }

        /// <summary>False (after a message) when the row may not be saved as it is.</summary>
        protected virtual bool ValidateRow()
        {
            return true;
        }

        /// <summary>Adds an editor of a column of the row (text, check box for bit columns,
        /// number box for numbers, date box for dates) under its caption.</summary>
        protected void AddField(string column, string captionKey, string caption)
        {
            // A column the table lacks gets no editor, so it is never read back or written.
            if (!this.currentDataRow.Table.Columns.Contains(column))
            {
                return;
            }
            Type type = this.currentDataRow.Table.Columns[column].DataType;
            object value = this.currentDataRow[column];
            Control editor;
            if (type == typeof(bool))
            {
                CheckEdit check = new CheckEdit();
                // A null bit column shows unchecked, and ReadEditors then writes false for it.
                check.Checked = value != DBNull.Value && (bool)value;
                editor = check;
            }
            else if (type == typeof(DateTime))
            {
                DateTimePicker date = new DateTimePicker();
                date.Format = DateTimePickerFormat.Short;
                // The check box lets the user clear the date; unchecked is written back as DBNull.
                date.ShowCheckBox = true;
                date.Checked = value != DBNull.Value;
                if (value != DBNull.Value)
                {
                    date.Value = (DateTime)value;
                }
                editor = date;
            }
            else if (type == typeof(int) || type == typeof(decimal) || type == typeof(long) || type == typeof(double))
            {
                NumericUpDown number = new NumericUpDown();
                number.Minimum = decimal.MinValue;
                number.Maximum = decimal.MaxValue;
                // Example: a decimal price shows 12.50, while an int quantity shows 12 with no
                // fraction.
                number.DecimalPlaces = type == typeof(decimal) || type == typeof(double) ? 2 : 0;
                number.Value = PxConvert.ToDecimal(value);
                editor = number;
            }
            else
            {
                TextEdit text = new TextEdit();
                text.EditValue = value;
                // DataColumn.MaxLength is -1 when no limit is set, so only positive limits reach
                // the text box.
                int max = this.currentDataRow.Table.Columns[column].MaxLength;
                if (max > 0)
                {
                    text.Properties.MaxLength = max;
                }
                editor = text;
            }
            editor.Width = 300;
            editor.Name = "edit_" + column;
            LabelControl label = new LabelControl();
            label.Text = caption;
            // The tag uses the same "%" key form as the buttons' tags.
            label.Tag = "%" + captionKey;
            label.Anchor = AnchorStyles.Left;
            // Label before editor, so the pair fills the two cells of one table row.
            this.table.Controls.Add(label);
            this.table.Controls.Add(editor);
            this.editors.Add(new KeyValuePair<string, Control>(column, editor));
        }

        /// <summary>Writes the editors' values into the row (only values that changed).</summary>
        private void ReadEditors()
        {
            // BeginEdit and EndEdit apply all the column changes to the row as one edit.
            this.currentDataRow.BeginEdit();
            foreach (KeyValuePair<string, Control> pair in this.editors)
            {
                object value;
                Control editor = pair.Value;
                if (editor is CheckEdit)
                {
                    value = ((CheckEdit)editor).Checked;
                }
                else if (editor is DateTimePicker)
                {
                    DateTimePicker date = (DateTimePicker)editor;
                    // The time part is dropped, so only the date is stored.
                    value = date.Checked ? (object)date.Value.Date : DBNull.Value;
                }
                else if (editor is NumericUpDown)
                {
                    // The editor's decimal is converted to the column's own type, for example 12m
                    // to int 12 for an int column.
                    value = Convert.ChangeType(((NumericUpDown)editor).Value, this.currentDataRow.Table.Columns[pair.Key].DataType);
                }
                else
                {
                    string text = PxConvert.ToString(((TextEdit)editor).EditValue);
                    // An empty box stores DBNull rather than an empty string.
                    value = text == string.Empty ? (object)DBNull.Value : text;
                }
                // Assigning only differing values keeps an untouched row Unchanged, which the
                // closing check depends on; DBNull equals DBNull here, so an empty field stays
                // unchanged.
                if (!object.Equals(this.currentDataRow[pair.Key], value))
                {
                    this.currentDataRow[pair.Key] = value;
                }
            }
            this.currentDataRow.EndEdit();
        }

        /// <summary>Saves the row; true when it is in the database.</summary>
        public bool Save()
        {
            // The editors are read first so ValidateRow checks what the user typed.
            this.ReadEditors();
            if (!this.ValidateRow())
            {
                return false;
            }
            // -1 marks a row not yet in the database; after the first save it holds a real id and
            // keeps it.
            if (PxConvert.ToInt32(this.currentDataRow["Id"]) == -1)
            {
                this.currentDataRow["Id"] = this.GetNewId();
            }
            PxErrorMsg error = PxBaseMas.Data.PostDataRow(this.currentDataRow);
            if (error != null)
            {
                error.ShowError();
                return false;
            }
            // The row becomes Unchanged, so closing right after a save does not prompt.
            this.currentDataRow.AcceptChanges();
            this.saved = true;
            Form list = this.ListForm;
            if (list != null && !list.IsDisposed)
            {
                // The list window only needs a public UpdateItem(DataRow); without one the call is
                // skipped.
                MethodInfo update = list.GetType().GetMethod("UpdateItem", new Type[] { typeof(DataRow) });
                if (update != null)
                {
                    update.Invoke(list, new object[] { this.currentDataRow });
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the form with the field table and a bottom button bar; Save and Close sets
        /// DialogResult OK only after Save succeeds, which lets FormClosing skip its question.
        /// </summary>
        private void InitializeComponent()
        {
            Panel buttons = new Panel();
            SimpleButton sbSave = new SimpleButton();
            SimpleButton sbSaveClose = new SimpleButton();
            SimpleButton sbClose = new SimpleButton();
            this.SuspendLayout();
            this.table.Dock = DockStyle.Fill;
            this.table.ColumnCount = 2;
            this.table.AutoScroll = true;
            this.table.Padding = new Padding(8);
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 44;
            sbSave.Name = "sbSave";
            sbSave.Text = "บันทึก";
            sbSave.Tag = "%Save";
            sbSave.Location = new Point(150, 8);
            sbSave.Click += delegate { this.Save(); };
            sbSaveClose.Name = "sbSaveClose";
            sbSaveClose.Text = "บันทึกและปิด";
            sbSaveClose.Tag = "%SaveAndClose";
            sbSaveClose.Location = new Point(240, 8);
            sbSaveClose.Width = 100;
            sbSaveClose.Click += delegate
            {
                if (this.Save())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            };
            sbClose.Name = "sbClose";
            sbClose.Text = "ปิด";
            sbClose.Tag = "%Close";
            sbClose.Location = new Point(350, 8);
            sbClose.Click += delegate { this.Close(); };
            buttons.Controls.Add(sbSave);
            buttons.Controls.Add(sbSaveClose);
            buttons.Controls.Add(sbClose);
            this.ClientSize = new Size(460, 520);
            this.Controls.Add(this.table);
            this.Controls.Add(buttons);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.frmSetRecordForm_FormClosing);
            this.ResumeLayout(false);
        }

        private void frmSetRecordForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK is set only after a successful save, so nothing is left to ask about.
            if (this.DialogResult == DialogResult.OK)
            {
                return;
            }
            // Reading the editors here makes RowState show edits the user has not saved.
            this.ReadEditors();
            // Asks for an edited row, or for a new, unsaved row whose Id is still -1 once it holds
            // typed text.
            if (this.currentDataRow.RowState == DataRowState.Modified
                || (this.currentDataRow.RowState == DataRowState.Added && PxConvert.ToInt32(this.currentDataRow["Id"]) == -1 && this.saved == false && this.HasTypedValues()))
            {
                DialogResult answer = MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Cancel, or Yes followed by a failed Save, keeps the window open with the values
                // as they are.
                if (answer == DialogResult.Cancel || (answer == DialogResult.Yes && !this.Save()))
                {
                    e.Cancel = true;
                    return;
                }
                if (answer == DialogResult.No)
                {
                    // No reverts the row to its last accepted values; a row still in the Added
                    // state is removed from its table.
                    this.currentDataRow.RejectChanges();
                }
            }
        }

        /// <summary>True when a new row holds any name typed by the user.</summary>
        private bool HasTypedValues()
        {
            foreach (KeyValuePair<string, Control> pair in this.editors)
            {
                // Columns whose names end in "Code" do not count, so text typed only in a code
                // field does not cause the question.
                if (pair.Value is TextEdit && PxConvert.ToString(((TextEdit)pair.Value).EditValue) != string.Empty && !pair.Key.EndsWith("Code"))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
