/*
 * Adds or edits one flag row (TName, EName, optional Color) in a DataTable the caller supplies,
 * for one DPCode. The caller calls Add or Edit, which sets the mode, prepares or loads the row and
 * shows the form modally; the result comes from DialogResult. OK validates the names, rejects a
 * duplicate TName or EName in the same table, gives new rows a real Id, writes the fields, posts
 * the row and accepts its changes. Cancel discards a new row or rolls back an edit.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Elvotor.Util;
using DevExpress.XtraEditors;
using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Resource;

namespace Elvotor.Base.Document
{
    public partial class frmDocSetFlagItem : XtraForm
    {
        public frmDocSetFlagItem(DataTable table, string dpcode)
        {
            InitializeComponent();
            this.table = table;
            this.dpcode = dpcode;
            PxStyle.ShowRequireImage(new Object[] { lci_TName, lci_EName });
            // The title is built on Load, which fires inside ShowDialog after Add or Edit has set
            // the mode, so it shows the right one.
            this.Load += delegate
            {
                this.GetAppearanceLanguage();
            };
        }

        private enum Actions
        {
            Add,
            Edit,
        }

        #region Process

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            this.Text = PxResource.GetStringControls("DocumentFlagSetting") + "  [" + (action == Actions.Add ? PxResource.GetStringControls("Add") : PxResource.GetStringControls("Edit")) + "]";
        }

        Actions action;
        DataTable table;
        DataRow row;
        string dpcode;

        public DataRow Add()
        {
            action = Actions.Add;
            row = table.NewRow();
            // The -1 Id is replaced on OK. RowOrder takes the current count, so with 3 rows the
            // new one gets 3 and sorts after them. The row stays detached until OK.
            row["Id"] = -1;
            row["DPCode"] = dpcode;
            row["RowOrder"] = table.Rows.Count;
            this.ShowDialog();
            // On cancel the handler has set row to null, so null comes back and the table is left
            // unchanged.
            return this.DialogResult == DialogResult.OK ? row : null;
        }

        public bool Edit(DataRow row)
        {
            action = Actions.Edit;
            this.row = row;
            te_TName.Text = row["TName"].ToString();
            te_EName.Text = row["EName"].ToString();
            ce_Color.EditValue = row["Color"];
            this.ShowDialog();
            return this.DialogResult == DialogResult.OK;
        }

        private void sb_OK_Click(object sender, EventArgs e)
        {
            if (!ValidateControls()) return;
            row.EndEdit();

            string sFilter = "";
            if (action == Actions.Add)
            {
                sFilter = "TName = '" + te_TName.Text.Replace("'", "''") + "' OR EName = '" + te_EName.Text.Replace("'", "''") + "'";
            }
            else if (action == Actions.Edit)
            {
                // The Id test keeps the row from matching itself, so saving Id 5 with its own
                // names passes. Quotes are doubled for the filter syntax: O'Neil becomes
                // 'O''Neil'.
                sFilter = "(Id <> " + row["Id"].ToString() + ") AND (TName = '" + te_TName.Text.Replace("'", "''") + "' OR EName = '" + te_EName.Text.Replace("'", "''") + "')";
            }
            DataRow[] rows = row.Table.Select(sFilter);
            if (rows.Length > 0)
            {
                string sMessage = string.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxResource.GetStringMessages("ThisName"));
                MessageBox.Show(sMessage, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Adding the detached row changes its state to Added, so only new rows get an Id from
            // GetNewId. Edited rows keep their Id.
            if (row.RowState == DataRowState.Detached) row.Table.Rows.Add(row);
            if (row.RowState == DataRowState.Added) row["Id"] = PxBaseMas.GetNewId("DOC_FG", PxUser.CurrentUser.BH_Id);
            row["TName"] = te_TName.Text;
            row["EName"] = te_EName.Text;
            // A null or empty colour is stored as DBNull. Any other colour is stored as an
            // integer.
            if (ce_Color.EditValue == null ||
                (ce_Color.EditValue.GetType() == typeof(System.Drawing.Color) && ((System.Drawing.Color)(ce_Color.EditValue)).IsEmpty))
                row["Color"] = DBNull.Value;
            else
                row["Color"] = PxConvert.ToInt32(ce_Color.EditValue);

            PxBaseDoc.Data.PostDataRow(row);
            // AcceptChanges runs after posting and marks the row Unchanged. Setting DialogResult
            // then closes the modal form.
            row.AcceptChanges();
            this.DialogResult = DialogResult.OK;
        }

        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            if (action == Actions.Add)
            {
                // A new row was never added to the table, so dropping the reference discards it.
                row = null;
            }
            else if (action == Actions.Edit)
            {
                row.CancelEdit();
            }
            te_TName.ErrorText = "";
            te_EName.ErrorText = "";
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Both fields are checked so that both can show an error. Focus goes to the first field
        /// that failed.
        /// </summary>
        private bool ValidateControls()
        {
            te_TName.ErrorText = "";
            te_EName.ErrorText = "";

            string sMessage = PxResource.GetStringMessages("NotEmpty");
            string s = te_TName.Text.Trim();
            if (s == string.Empty)
            {
                te_TName.ErrorText = sMessage;
            }
            s = te_EName.Text.Trim();
            if (s == string.Empty)
            {
                te_EName.ErrorText = sMessage;
            }
            if (te_TName.ErrorText != string.Empty)
            {
                te_TName.Focus();
            }
            else if (te_EName.ErrorText != string.Empty)
            {
                te_EName.Focus();
            }

            return (te_TName.ErrorText == string.Empty && te_EName.ErrorText == string.Empty);
        }

        #endregion
    }
}
