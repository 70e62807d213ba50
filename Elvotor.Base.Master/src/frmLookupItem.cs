using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Add/edit dialog of one master row (a lookup row of MAS_LU, a colour, a size group ...): one text box per
    /// field; Add makes a new row with a new Id (and the LUType of MAS_LU rows), Edit changes a row in place.
    /// On OK the row is saved with PxBaseMas.Data.PostDataRow; a failed save shows the error and keeps nothing.
    /// </summary>
    public class frmLookupItem : XtraForm
    {
        #region Instance Variables
        protected readonly DataTable table;
        protected readonly PxBaseMas.LookupTypes? lookupType;
        private readonly string[] fields;
        private readonly Dictionary<string, TextEdit> editors = new Dictionary<string, TextEdit>();
        private readonly SimpleButton sbOK = new SimpleButton();
        private readonly SimpleButton sbCancel = new SimpleButton();
        #endregion

        public frmLookupItem(DataTable table, PxBaseMas.LookupTypes? lookupType, params string[] fields)
        {
            this.table = table;
            this.lookupType = lookupType;
            this.fields = fields;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(380, 60 + fields.Length * 30);
            this.KeyPreview = true;
            int top = 12;
            foreach (string field in fields)
            {
                LabelControl label = new LabelControl();
                label.Text = PxResource.GetStringControls(field);
                label.Location = new Point(12, top + 3);
                label.Width = 110;
                TextEdit edit = new TextEdit();
                edit.Location = new Point(128, top);
                edit.Width = 240;
                edit.Name = "te_" + field;
                // A box takes no more characters than its column holds (-1, no limit, gives 0).
                if (table.Columns.Contains(field)) edit.Properties.MaxLength = Math.Max(0, table.Columns[field].MaxLength);
                this.Controls.Add(label);
                this.Controls.Add(edit);
                editors.Add(field, edit);
                top += 30;
            }
            sbOK.Text = PxResource.GetStringControls("OK");
            sbOK.Location = new Point(212, top + 4);
            sbOK.Click += new EventHandler(sbOK_Click);
            sbCancel.Text = PxResource.GetStringControls("Cancel");
            sbCancel.Location = new Point(293, top + 4);
            sbCancel.DialogResult = DialogResult.Cancel;
            // A branch form is shown modeless, where a dialog result closes nothing.
            sbCancel.Click += delegate { if (!this.Modal) this.Close(); };
            this.Controls.Add(sbOK);
            this.Controls.Add(sbCancel);
            this.AcceptButton = sbOK;
            this.CancelButton = sbCancel;
        }

        /// <summary>The row shown: a new one while adding.</summary>
        public DataRow Row { get; protected set; }

        public bool HasChanged { get; protected set; }

        public DataRow Add()
        {
            DataRow row = table.NewRow();
            if (table.Columns.Contains("Id"))
                row["Id"] = PxBaseMas.GetNewId(string.IsNullOrEmpty(table.TableName) ? "MAS_LU" : table.TableName, PxUser.CurrentUser.BH_Id);
            if (lookupType.HasValue && table.Columns.Contains("LUType"))
                row["LUType"] = (int)lookupType.Value;
            this.Text = PxResource.GetStringControls("Add");
            if (!Show(row))
                return null;
            table.Rows.Add(row);
            if (!Save(row))
            {
                table.Rows.Remove(row);
                return null;
            }
            return row;
        }

        public bool Edit(DataRow row)
        {
            this.Text = PxResource.GetStringControls("Edit");
            if (!Show(row))
                return false;
            if (!Save(row))
            {
                row.RejectChanges();
                return false;
            }
            return true;
        }

        private bool Show(DataRow row)
        {
            this.Row = row;
            FillEditors(row);
            if (this.ShowDialog() != DialogResult.OK)
                return false;
            ReadEditors(row);
            HasChanged = true;
            return true;
        }

        /// <summary>Shows the row's values in the text boxes.</summary>
        protected void FillEditors(DataRow row)
        {
            foreach (KeyValuePair<string, TextEdit> pair in editors)
                pair.Value.EditValue = row.Table.Columns.Contains(pair.Key) ? PxConvert.ToString(row[pair.Key]) : string.Empty;
        }

        /// <summary>Writes the text boxes into the row (an empty box gives DBNull).</summary>
        protected void ReadEditors(DataRow row)
        {
            foreach (KeyValuePair<string, TextEdit> pair in editors)
            {
                if (!row.Table.Columns.Contains(pair.Key))
                    continue;
                string text = GetText(pair.Key);
                row[pair.Key] = text.Length == 0 ? (object)DBNull.Value : ToColumnValue(row.Table.Columns[pair.Key], text);
            }
        }

        /// <summary>The trimmed text of a field's box.</summary>
        protected string GetText(string field)
        {
            return PxConvert.ToString(editors[field].EditValue).Trim();
        }

        protected void SetText(string field, string text)
        {
            editors[field].EditValue = text;
        }

        private static object ToColumnValue(DataColumn column, string text)
        {
            if (column.DataType == typeof(string))
                return text;
            try
            {
                return Convert.ChangeType(text, column.DataType);
            }
            catch (FormatException)
            {
                return DBNull.Value;
            }
        }

        protected static bool Save(DataRow row)
        {
            PxErrorMsg error = PxBaseMas.Data.PostDataRow(row);
            if (error != null)
            {
                error.ShowError();
                return false;
            }
            row.AcceptChanges();
            return true;
        }

        /// <summary>The first field must be filled in.</summary>
        private void sbOK_Click(object sender, EventArgs e)
        {
            if (fields.Length > 0 && GetText(fields[0]).Length == 0)
            {
                MessageBox.Show(PxResource.GetStringMessages("NotEmpty"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                editors[fields[0]].Focus();
                return;
            }
            if (Accept())
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>Work of the OK button in forms that save themselves; false keeps the form open.</summary>
        protected virtual bool Accept()
        {
            return true;
        }
    }
}
