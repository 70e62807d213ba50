/*
 * Lets the user split one month's sales target into daily targets for a branch or an employee. The
 * constructor stores the keys and month total, fills the header labels, sets edit mode, hooks the
 * target editor's events and loads that month's rows into dtTG, which backs the grid. Typing a
 * daily value marks that row adjusted, and AverageTargetValue then shares what is left of the
 * total equally among the rows that are not adjusted. OK writes dtTG back only when it holds
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Util;
using Elvotor.Resource;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Data;

namespace Elvotor.Base.Master
{
    public partial class frmSaleTargetAvgDay : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chooses the table and id column that LoadData queries.
        /// </summary>
        frmSaleTarget.TargetFor targetFor;
        /// <summary>
        /// One row per date of the month. The grid shows it, AverageTargetValue rewrites it, and
        /// sbOK_Click posts it.
        /// </summary>
        DataTable dtTG;
        int aId;
        int aYear;
        int aMonth;
        /// <summary>
        /// Month total that the unadjusted daily values are balanced against.
        /// </summary>
        decimal target;
        bool isEditing;

        /// <summary>
        /// Runs from the Load handler and sets control texts, grid captions and the title for the
        /// active language.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridTG);
            this.Text = PxResource.SetText_TH_EN("กำหนดเป้าเฉลี่ยต่อวัน", "Average day target setting");
        }
        public frmSaleTargetAvgDay(frmSaleTarget.TargetFor targetFor, int aId, string aName, int aYear, int aMonth, decimal target, bool editable)
        {
           InitializeComponent();

            this.targetFor = targetFor;
            this.aId = aId;
            this.aYear = aYear;
            this.aMonth = aMonth;
            this.target = target;

            this.labelName.Text = aName;
            // aMonth picks a month name through aMonth - 1, so it must be 1 to 12.
            this.labelTarget.Text = PxResource.SetText_TH_EN(PxDate.monthFullNameTH[aMonth - 1], PxDate.monthFullNameEN[aMonth - 1])  + " " +PxDate.GetCultureYear(aYear) + " (" + target.ToString("#,##0") + ")";

            SetEditable(editable);
            RepositoryItemTextEdit rTGValue = this.viewTG.Columns["TGValue"].ColumnEdit as RepositoryItemTextEdit;
            rTGValue.Validating += r_Validating;

            RepositoryItemTextEdit rIsAdjust = this.viewTG.Columns["IsAdjust"].ColumnEdit as RepositoryItemTextEdit;
            rIsAdjust.EditValueChanged += rIsAdjust_EditValueChanged;
            // The grid is bound here, before the form shows.
            LoadData();
            Load += new EventHandler(frmSaleTargetAvgDay_Load);
        }

        void r_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The IsModified guard keeps a visit to a cell without an edit from fixing that row.
            if ((sender as TextEdit).IsModified)
            {
                DataRow drow = this.viewTG.GetDataRow(this.viewTG.FocusedRowHandle);
                drow["TGValue"] = PxConvert.ToDecimal((sender as BaseEdit).EditValue);
                // Flagging the row keeps its typed value out of the averaging.
                drow["IsAdjust"] = true;
                // The edit is committed before AverageTargetValue reads every row.
                drow.EndEdit();

                AverageTargetValue();
            }
        }

        void rIsAdjust_EditValueChanged(object sender, EventArgs e)
        {
            DataRow drow = this.viewTG.GetDataRow(this.viewTG.FocusedRowHandle);
            // Clearing the flag puts the row back into the shared average.
            drow["IsAdjust"] = false;
            drow.EndEdit();
            AverageTargetValue();
        }

        /// <summary>
        /// Example: target 1000 with all three rows unadjusted gives sumTG 0 and countRow 3. avgTG
        /// is Math.Round(333.33) = 333, so the first two rows get 333 and the last gets 1000 - 0 -
        /// 333 * 2 = 334, and the sum stays 1000.
        /// </summary>
        private void AverageTargetValue()
        {
            decimal sumTG = 0;
            int countRow = 0;
            foreach (DataRow row in dtTG.Rows)
            {
                if (row["IsAdjust"].Equals(true))
                    sumTG += PxConvert.ToDecimal(row["TGValue"]);
                else
                    countRow++;
            }
            // If every row is adjusted, there is nothing left to share and all values stay as
            // typed.
            if (countRow == 0)
                return;
            // decimal Math.Round uses banker's rounding to a whole number.
            decimal avgTG = Math.Round((target - sumTG) / countRow);

            DataRow drow = null;
            foreach (DataRow row in dtTG.Rows)
            {
                if (row["IsAdjust"].Equals(false))
                {
                    row["TGValue"] = avgTG;
                    drow = row;
                }
            }
            // The last unadjusted row, which is the latest date given the query order, takes the
            // rounding remainder.
            if (drow != null)
                drow["TGValue"] = target - sumTG - avgTG * (countRow - 1);
        }

        void frmSaleTargetAvgDay_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// In read-only mode, OK is hidden and Cancel takes its place as the Esc button.
        /// </summary>
        private void SetEditable(bool editable)
        {
            isEditing = editable;
            Color bgColor;
            if (editable)
            {
                this.viewTG.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                bgColor = Color.White;
            }
            else
            {
                this.viewTG.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                bgColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            this.viewTG.Appearance.Row.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            this.viewTG.Appearance.Empty.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            this.viewTG.Appearance.Row.BackColor = bgColor;
            this.viewTG.Appearance.Empty.BackColor = bgColor;

            this.viewTG.OptionsBehavior.Editable = editable;
            this.viewTG.OptionsSelection.EnableAppearanceFocusedCell = editable;
            if (!editable)
            {
                this.sbOK.Visible = false;
                this.sbCancel.Location = sbOK.Location;
                this.sbCancel.Tag = "%Close";
                this.CancelButton = this.sbCancel;
            }
        }

        private void LoadData()
        {
            string strTableName = string.Empty;
            string strIDName = string.Empty;

            // For any other targetFor the table and column names stay empty.
            if (targetFor == frmSaleTarget.TargetFor.Branch)
            {
                strTableName = "MAS_TG_BH";
                strIDName = "BH_Id";
            }
            else if (targetFor == frmSaleTarget.TargetFor.Employee)
            {
                strTableName = "MAS_TG_ST";
                strIDName = "ST_Id";
            }

            // ORDER BY ADate gives the rows in day order, which AverageTargetValue depends on to
            // put the remainder on the last date.
            string strSqlMas = @" 
                        DECLARE @Id int = " + aId + @"
                        DECLARE @AYear int = " + aYear + @"
                        DECLARE @AMonth int = " + aMonth + @"

                        SELECT  * FROM " + strTableName + @" WHERE " + strIDName + @"=" + aId + " AND YEAR(ADate)=" + aYear + " AND MONTH(ADate)=" + aMonth + " ORDER BY ADate";

            dtTG = PxBaseMas.Data.GetDataTable(strSqlMas, strTableName);
            this.gridTG.DataSource = dtTG;
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // With no pending changes this handler posts nothing.
            if (dtTG.GetChanges() != null)
            {
                PxBaseMas.Data.PostDataTable(dtTG);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
