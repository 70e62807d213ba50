/*
 * Looks up a five-character code typed into this button editor in an in-memory table built from
 * arZipCode, lets the user pick a matching row in a PxZipCodeForm dialog, and writes the chosen
 * place names into the linked TextEditAmphoeTambon and TextEditProvince editors. The lookup button
 * is shown, and the dialog opened, only while the text is five characters long and the editor is
 * not read-only. Typing such a code opens the dialog at once, and the button opens it again later.
 * CreateDataTableZipData must fill dtZipData before any lookup, since ShowForm filters that table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Elvotor.Resource;

namespace Elvotor.Controls
{
    public partial class PxZipCode : ButtonEdit
    {
        #region Private Methods

        private void ShowForm()
        {
            // Single quotes are doubled so the typed text cannot break the RowFilter string
            // literal, and only current rows are matched.
            DataView dv = new DataView(dtZipData, "ZipCode = '" + this.Text.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);

            // An unknown code opens no dialog and changes nothing.
            if (dv.Count == 0) return;

            // ToTable copies the matching rows into a new table, so the dialog works on its own
            // data and not on dtZipData.
            frmZipData = new PxZipCodeForm(dv.ToTable().DefaultView.ToTable(), this.Text); 

            frmZipData.ShowDialog();

            if (frmZipData.DialogResult == DialogResult.OK)
            {
                if (this.TextEditAmphoeTambon != null)  
                {
                    // Thai joins tambon and amphoe with a space and US English with a comma and
                    // space; any other language leaves the value unchanged but still validates and
                    // focuses the editor.
                    if (PxResource.Language == PxResource.Languages.Thai)
                        this.TextEditAmphoeTambon.EditValue = frmZipData.TTambon + " " + frmZipData.TAmphoe;
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                        this.TextEditAmphoeTambon.EditValue = frmZipData.ETambon + ", " + frmZipData.EAmphoe;
                    this.TextEditAmphoeTambon.DoValidate();
                    this.TextEditAmphoeTambon.Focus();
                }

                if (this.TextEditProvince != null)  
                {
                    if (PxResource.Language == PxResource.Languages.Thai)
                        this.TextEditProvince.EditValue = frmZipData.TProvince;
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                        this.TextEditProvince.EditValue = frmZipData.EProvince;
                }
            }
        }

        #endregion //Private Methods
       

        #region Events

        private void Properties_PropertiesChanged(object sender, EventArgs e)
        {
            // Rechecks the button whenever properties such as ReadOnly change, using the same
            // five-character rule as the value handler.
            this.Properties.Buttons[0].Visible = (this.Text.Length == 5 && !this.Properties.ReadOnly);
        }

        private void Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.Text.Length == 5 && !this.Properties.ReadOnly)
            {
                ShowForm();
            }
        }

        private void PxZipCode_EditValueChanged(object sender, EventArgs e)
        {
            this.Properties.Buttons[0].Visible = (this.Text.Length == 5 && !this.Properties.ReadOnly);

            // IsModified limits the automatic dialog to user edits, so setting EditValue in code
            // only updates the button.
            if (this.Text.Length == 5 && (sender as BaseEdit).IsModified && !this.Properties.ReadOnly)
            {
                ShowForm();
            }
        }

        #endregion //Events

        #region Private Methods

        private void CreateDataTableZipData()
        {
            this.dtZipData.Columns.Add("TProvince");
            this.dtZipData.Columns.Add("TAmphoe");
            this.dtZipData.Columns.Add("TTambon");
            this.dtZipData.Columns.Add("ZipCode");
            this.dtZipData.Columns.Add("EProvince");
            this.dtZipData.Columns.Add("EAmphoe");
            this.dtZipData.Columns.Add("ETambon");

            // Each row of arZipCode is copied cell by cell in column order, so its second
            // dimension must follow the seven columns declared above.
            for (int i = 0; i < this.arZipCode.GetLength(0); i++)
            {
                object[] itemArray = new object[this.arZipCode.GetLength(1)];
                for (int x = 0; x < itemArray.Length; x++)
                {
                    itemArray[x] = this.arZipCode[i, x];
                }
                this.dtZipData.Rows.Add(itemArray);
            }
        }

        #endregion Private Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion Component Designer generated code
    }
}
