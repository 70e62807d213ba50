/*
 * Runs the receipt-number search on the transaction view form's toolbar and handles its close and
 * dock-panel resize events. Pressing Enter in the bill-number editor commits the typed text and
 * calls FindBillNo. FindBillNo turns the input into a TMCode plus a six-character AbbNo and checks
 * that TMCode against the TMCode lookup's rows. It then reads the receipt's AbbDate from POS_PT,
 * applies TMCode and AbbDate, reloads through LoadTrans and focuses the matching grid row. Editing
 * the TMCode or date items copies both values into the form's properties.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Controls;
using System.Data.SqlClient;

namespace Elvotor.Base.POS
{
    public partial class frmTranView : XtraForm
    {
        #region Events
        private void bei_EditValueChanged(object sender, EventArgs e)
        {
            // Both items are read whichever one raised the event, so the properties always match
            // the toolbar.
            TMCode = PxConvert.ToString(bei_TMCode.EditValue);
            AbbDate = PxConvert.ToDateTime(bei_AbbDate.EditValue);
        }

        private void bei_BillNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Closing the editor first commits the typed text to EditValue, which FindBillNo
            // reads.
            if (e.KeyCode == Keys.Enter && barManager.ActiveEditItemLink != null)
            {
                barManager.ActiveEditItemLink.CloseEditor();
                FindBillNo();
            }
        }

        private void FindBillNo()
        {
            // Validate input
            string billNo = PxConvert.ToString(bei_BillNo.EditValue).Trim();
            if (billNo == string.Empty)
                return;

            // Non-numeric input clears the field and reopens the editor for another try.
            if (!PxValidation.IsNumber(billNo))
            {
                bei_BillNo.EditValue = string.Empty;
                ((BarEditItemLink)bei_BillNo.Links[0]).ShowEditor();
                return;
            }

            // Up to six digits get the current TMCode and zero padding. For example, TMCode "101"
            // and input "42" give "101000042". Exactly nine characters are used as typed; other
            // lengths are rejected.
            if (billNo.Length <= 6)
            {   // Auto add TMCode in front
                billNo = TMCode + billNo.PadLeft(6, '0');
            }
            else if (billNo.Length != 9)
            {
                MessageBox.Show("Receipt no: " + billNo + " is invalid!");
                bei_BillNo.EditValue = string.Empty;
                ((BarEditItemLink)bei_BillNo.Links[0]).ShowEditor();
                return;
            }

            // The first three characters are taken as TMCode and the next six as AbbNo.
            string tmCode = billNo.Substring(0, 3);
            string abbNo = billNo.Substring(3, 6);

            // Validate TMCode
            DataTable dtTM = (DataTable)(bei_TMCode.Edit as RepositoryItemLookUpEdit).DataSource;
            // The TMCode must appear among the rows that feed the TMCode lookup editor.
            DataRow[] drsTM = dtTM.Select("TMCode = " + PxSQL.ToVarchar(tmCode));
            if (drsTM.Length == 0)
            {
                MessageBox.Show("Receipt no: " + billNo + " is invalid!");
                ((BarEditItemLink)bei_BillNo.Links[0]).ShowEditor();
                return;
            }

            // Get AbbDate by receipt no.
            string where_exp = "(PT.BH_Id = " + BH_Id + ") AND (PT.TMCode = " + PxSQL.ToVarchar(tmCode) + ") AND (PT.AbbNo = " + PxSQL.ToVarchar(abbNo) + ")";
            string sql = @"
                            SELECT  PT.BH_Id, PT.TMCode, PT.AbbNo, PT.AbbDate 
                            FROM    POS_PT PT 
                            WHERE   " + where_exp + @"   
                            ORDER   BY PT.AbbDate DESC 
                            ";
            // With AbbDate DESC ordering, the single Read takes the latest date when a receipt
            // number repeats. The reader is closed on both branches.
            SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader(sql);
            DateTime abbDate;

            if (dr.HasRows)
            {
                dr.Read();
                abbDate = PxConvert.ToDateTime(dr["AbbDate"]);
                dr.Close();
            }
            else
            {
                dr.Close();
                MessageBox.Show("Receipt no: " + billNo + " is not found!");
                ((BarEditItemLink)bei_BillNo.Links[0]).ShowEditor();
                return;
            }

            // Reload data
            PxState.BeginUpdate(this);
            // Both properties are set between the PxState.BeginUpdate and EndUpdate calls for this
            // form.
            this.TMCode = tmCode;
            this.AbbDate = abbDate;
            PxState.EndUpdate(this);
            // The editor shows the normalized nine-character receipt number.
            bei_BillNo.EditValue = tmCode + abbNo;

            LoadTrans();

            // Select record
            int dataSourceRowIndex = viewPT.LocateByValue(0, viewPT.Columns["BillNo"], tmCode + abbNo);
            // IsDataRow is false when LocateByValue finds no row, so focus stays unchanged then.
            if (viewPT.IsDataRow(dataSourceRowIndex))
            {
                viewPT.FocusedRowHandle = dataSourceRowIndex;
            }
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dockPanel1_Resize(object sender, EventArgs e)
        {
            // The TimeStamp column shows as the second column only while the panel is wider than
            // 350 pixels.
            bool isWide = dockPanel1.Width > 350;
            if (isWide)
            {
                viewPT.Columns["TimeStamp"].VisibleIndex = 1;
            }
            viewPT.Columns["TimeStamp"].Visible = isWide;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
