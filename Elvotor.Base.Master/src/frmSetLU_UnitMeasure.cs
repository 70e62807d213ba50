using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class frmSetLU_UnitMeasure : DevExpress.XtraEditors.XtraForm
    {
        private enum Actions
        {
            Add,
            Edit
        }
        private Actions action;

        private System.Data.DataTable table;
        private System.Data.DataRow row;
        private PxBaseMas.LookupTypes lookupType;
        /// <summary>
        /// Add or edit unit measure items of Lookup Data Table.
        /// </summary>
        /// <param name="lookupType">Lookup Type</param>
        /// <param name="table">Lookup Data Table</param>
        public frmSetLU_UnitMeasure(PxBaseMas.LookupTypes lookupType, System.Data.DataTable table)
        {
            InitializeComponent();

            this.table = table;
            this.lookupType = lookupType;

            PxStyle.ShowRequireImage(lci_TLUName,lci_TFullName,lci_ELUName,lci_EFullName);
            GetAppearanceLanguage();
        }
        /// <summary>
        /// Change language on button on form.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl1.Root.Items);
        }
        /// <summary>
        /// Add new row data of Unit Measure.
        /// </summary>
        /// <returns>DataRow</returns>
        public System.Data.DataRow Add(PxBaseMas.Product.UnitMeasure.UMTypes umType)
        {
            action = Actions.Add;
            row = table.NewRow();
            row["Id"] = -1;
            row["LUType"] = (int)this.lookupType;
            row["SubType"] = (int)umType;

            this.ShowDialog();

            // Returns null if Cancel was pressed. On OK the row is already in the table and
            // posted.
            return row;
        }
        /// <summary>
        /// Edit data of the row in Data Table.
        /// </summary>
        /// <param name="row">DataRow</param>
        public bool Edit(System.Data.DataRow row)
        {
            action = Actions.Edit;
            this.row = row;

            te_TLUName.Text = row["TLUName"].ToString();
            te_TFullName.Text = row["TFullName"].ToString();
            te_ELUName.Text = row["ELUName"].ToString();
            te_EFullName.Text = row["EFullName"].ToString();

            this.ShowDialog();

            // True only when the dialog closed with OK.
            return (this.DialogResult == DialogResult.OK);
        }
        /// <summary>
        /// Save data from detail controls to row of data table.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void sb_OK_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open and the row is left unchanged.
            if (ValidateControls() == false) { return; }
            
            row.EndEdit();

            // Only rows created by Add are Detached here.
            if (row.RowState == DataRowState.Detached)
            {
                //add next to the last item of the same sub type
                int subType = PxConvert.ToInt32(row["SubType"]);
                // The database, not the local table, gives the highest Id of this lookup type and
                // sub-type. ISNULL turns "no rows" into 0, which appends the row at the end of the
                // table.
                int id = (int)PxBaseMas.Db.GetScalar("SELECT ISNULL(MAX(Id),0) Id FROM MAS_LU WHERE LUType=" + (int)lookupType + " AND SubType=" + subType);
                if (id == 0)
                {
                    table.Rows.Add(row);
                }
                else
                {
                    // Rows.Find needs a primary key on the table. If that Id is in the database
                    // but not in this table, the row is appended at the end of the table.
                    DataRow r = table.Rows.Find(id);
                    if (r != null)
                    {
                        // The new row goes right after the last entry of its sub-type. Inserting
                        // it moves it from Detached to Added, so the next check gives it an id.
                        table.Rows.InsertAt(row, table.Rows.IndexOf(r) + 1);
                    }
                    else
                    {
                        table.Rows.Add(row);
                    }
                }
            }
            // An edited row is not Added, so it keeps its existing id.
            if (row.RowState == DataRowState.Added)
            {
                //assign new id
                row["Id"] = PxBaseMas.GetNewId("MAS_LU", PxUser.CurrentUser.BH_Id);
            }

            //save to row
            row["TLUName"] = te_TLUName.Text;
            row["TFullName"] = te_TFullName.Text;
            row["ELUName"] = te_ELUName.Text;
            row["EFullName"] = te_EFullName.Text;

            // Posting comes before AcceptChanges, so the post still sees the row as Added or
            // Modified.
            PxBaseMas.Data.PostDataRow(row);

            // After this the row is Unchanged, so saving it again never gives it a second new id.
            row.AcceptChanges();

            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Cancel edit data of the row.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            if (action == Actions.Add)
            {
                row = null;
            }
            else if (action == Actions.Edit)
            {
                row.CancelEdit();
            }
            
            te_TFullName.ErrorText = "";
            te_EFullName.ErrorText = "";

            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Validates control for save data,
        /// Abbreviation and Fullname IN THAI and IN ENGLISH must not be empty.
        /// </summary>
        /// <returns>
        /// true if all data IS valid
        /// </returns>
        private bool ValidateControls()
        {
            te_TLUName.ErrorText = "";
            te_TFullName.ErrorText = "";
            te_ELUName.ErrorText = "";
            te_EFullName.ErrorText = "";

            string message = PxResource.GetStringMessages("NotEmpty");

            // An entry of only spaces counts as empty, but the saved text is not trimmed.
            string text = te_TLUName.Text.Trim();
            if (text == string.Empty)
            {
                te_TLUName.ErrorText = message;
            }

            text = te_TFullName.Text.Trim();
            if (text == string.Empty)
            {
                te_TFullName.ErrorText = message;
            }

            text = te_ELUName.Text.Trim();
            if (text == string.Empty)
            {
                te_ELUName.ErrorText = message;
            }

            text = te_EFullName.Text.Trim();
            if (text == string.Empty)
            {
                te_EFullName.ErrorText = message;
            }
            
            //focus on control error not empty.
            if (te_TLUName.ErrorText != string.Empty)
            {
                te_TLUName.Focus();
            }
            else if (te_TFullName.ErrorText != string.Empty)
            {
                te_TFullName.Focus();
            }
            else if (te_EFullName.ErrorText != string.Empty)
            {
                te_EFullName.Focus();
            }
            else if (te_ELUName.ErrorText != string.Empty)
            {
                te_ELUName.Focus();
            }

            // Valid only when none of the four editors has error text.
            return (te_TLUName.ErrorText == string.Empty
                && te_TFullName.ErrorText == string.Empty
                && te_ELUName.ErrorText == string.Empty
                && te_EFullName.ErrorText == string.Empty);
        }
    }
}
