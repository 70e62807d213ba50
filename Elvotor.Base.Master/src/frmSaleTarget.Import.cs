/*
 * Imports a year of sale targets into frmSaleTarget from Excel or CSV. The first dialog picks the
 * file type and can write a sample holding every code and name from the current year list. The
 * chosen file is loaded into the table built by GetImportTargetTable and shown in frmImportData.
 * Its Import button runs ImportTargets, which finds each code in viewYearSum, focuses that row and
 * passes each month given to UpdateData, then reloads the year summary.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class frmSaleTarget
    {
        /// <summary>
        /// Import of the year's targets from an Excel or CSV file: one row per branch or employee (Code) with the
        /// target of each month (Month1..Month12). Each month given is written as UpdateData writes a typed
        /// month target; codes not in the list are marked with an error and skipped.
        /// </summary>
        void Import()
        {
            RadioGroupItem[] radios = PxImport.CreateRadioGroupItemImportFroms(PxFile.FileTypes.Excel, PxFile.FileTypes.Csv);
            string text = PxResource.GetStringControls("ImportSaleTarget");
            frmImportFrom fimport = new frmImportFrom(text, radios, 0);
            fimport.sbSample.Click += (sender, e) =>
            {
                DataTable sample = GetImportTargetTable();
                foreach (DataRow row in dtYearSum.Rows)
                    sample.Rows.Add(row["Code"], row["Name"]);
                // SelectedValue holds the radio item's value, which is unboxed to int and then
                // cast to the file type.
                PxFile.FileTypes sampleType = (PxFile.FileTypes)(int)fimport.SelectedValue;
                // The sample always goes to the personal folder as "Sale Target". The Excel sample
                // is opened with Show, while the CSV one is only written.
                string fileName = PxFile.Directories.PersonalFolder + @"\Sale Target" + (sampleType == PxFile.FileTypes.Excel ? ".xlsx" : ".csv");
                if (sampleType == PxFile.FileTypes.Excel)
                    PxExport.CreateExcelFile(sample, fileName).Show();
                else
                    PxExport.CreateCsvFile(sample, fileName);
            };
            fimport.ShowDialog();
            if (fimport.DialogResult != DialogResult.OK)
                return;

            PxFile.FileTypes fileType = (PxFile.FileTypes)(int)fimport.SelectedValue;
            // A null result, for example when the user cancels the file dialog, ends the import.
            string file = fileType == PxFile.FileTypes.Excel ? PxFile.OpenExcelFile(PxFile.Directories.Desktop) : PxFile.OpenCsvFile(PxFile.Directories.Desktop);
            if (file == null)
                return;
            DataTable table = GetImportTargetTable();
            bool filled = fileType == PxFile.FileTypes.Excel ? PxImport.ImportExcel.FillDataTable(table, file) : PxImport.ImportCsv.FillDataTable(table, file, true);
            if (!filled)
                return;

            frmImportData fdata = new frmImportData(text, table);
            // frmImportData is shown without blocking, so Import can be clicked again. Rows
            // already marked with an error are skipped on each later pass.
            fdata.Show();
            fdata.Import.Click += (sender, e) =>
            {
                ImportTargets(table);
                // The preview shows the error state of the table, the year list is reloaded with
                // the new targets, and the preview closes only when no row failed.
                fdata.HasError = table.HasErrors;
                LoadYearSum();
                if (!table.HasErrors)
                    fdata.Close();
            };
        }

        private static DataTable GetImportTargetTable()
        {
            DataTable table = new DataTable("SaleTarget");
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Name", typeof(string));
            // The columns are Month1 to Month12 as decimals, so a file cell that is not a number
            // cannot be loaded into them.
            for (int m = 1; m <= 12; m++)
                table.Columns.Add("Month" + m, typeof(decimal));
            return table;
        }

        /// <summary>Writes the months of each row for the branch or employee with its code.</summary>
        internal void ImportTargets(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row.HasErrors)
                    continue;
                // Searches the Code column from the first row; a negative handle means the code is
                // not in the list.
                int rowHandle = viewYearSum.LocateByValue(0, viewYearSum.Columns["Code"], PxConvert.ToString(row["Code"]));
                if (rowHandle < 0)
                {
                    row.RowError = PxResource.GetStringMessages("NotFound") + ": " + row["Code"];
                    continue;
                }
                // The matching row is focused before the months are written.
                viewYearSum.FocusedRowHandle = rowHandle;
                for (int m = 1; m <= 12; m++)
                {
                    // An empty month cell is skipped, so the target already held for that month
                    // stays as it is.
                    if (row["Month" + m] != DBNull.Value)
                        UpdateData(m, Convert.ToDecimal(row["Month" + m]));
                }
            }
        }
    }
}
