/*
 * Lets the user find a cheque for one customer (ct_id) by its number, or start a new one, and
 * hands the chosen DataRow back through the public Row field with DialogResult.OK. Each edit of
 * the cheque-number box reruns a LIKE query on EAX_MAS_CQR, joined to bank and customer names, and
 * rebinds the grid. The grid's select button returns the focused existing row. The new-cheque
 * button instead builds an unsaved row in a copy of the table's schema. Escape closes with Cancel
 * without setting Row.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Elvotor.Util;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Base.Master;

namespace Elvotor.Base.Document
{
    public partial class frmDocReceivePayment_Cheque : DevExpress.XtraEditors.XtraForm
    {
        DataTable tableCQR;
        int ct_id;

        /// <summary>
        /// Set just before the form closes with DialogResult.OK, so callers should read it only
        /// after that result.
        /// </summary>
        public DataRow Row;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(grid);
        }

        public frmDocReceivePayment_Cheque(int ct_id)
        {
            InitializeComponent();

            this.ct_id = ct_id;

            te_ChequeNo.EditValueChanged += new EventHandler(te_ChequeNo_EditValueChanged);
            rSelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rSelect_ButtonClick);

            // KeyPreview lets the form's KeyDown see Escape even while the text box or grid has
            // focus.
            KeyPreview = true;

            Load += new EventHandler(frmDocReceivePayment_Cheque_Load);
            Shown += new EventHandler(frmDocReceivePayment_Cheque_Shown);
            KeyDown += new KeyEventHandler(frmDocReceivePayment_Cheque_KeyDown);
        }

        void frmDocReceivePayment_Cheque_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        void frmDocReceivePayment_Cheque_Shown(object sender, EventArgs e)
        {
        }

        void frmDocReceivePayment_Cheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        void te_ChequeNo_EditValueChanged(object sender, EventArgs e)
        {
            string sql = @"
                SELECT  C.*, B.Image, B." + PxResource.Prefix + @"AbbName BKName, CT." + PxResource.Prefix + @"CTName CTName
                FROM    EAX_MAS_CQR C 
                        LEFT OUTER JOIN EAX_MAS_BK B ON B.Id = C.BK_Id 
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = C.CT_Id 
                WHERE   CT_Id = " + ct_id + " AND C.CQ_No LIKE '%" + te_ChequeNo.Text.Replace("'", "''") + @"%'
                ORDER   BY B.Id, C.CQ_No DESC ";
            // The typed text may match anywhere in CQ_No, so an empty box lists every cheque of
            // this customer.
            tableCQR = PxBaseDoc.Data.GetDataTable(sql, "EAX_MAS_CQR");
            grid.DataSource = tableCQR;

            // A new cheque needs at least 7 characters: "1234567" enables the button and "123456"
            // does not. The box itself caps input at 10.
            sb_NewCheque.Enabled = te_ChequeNo.Text.Length >= 7;

            // With no matches the grid is disabled, so its select button cannot be pressed on an
            // empty view.
            grid.Enabled = view.RowCount > 0;
        }

        private void sb_NewCheque_Click(object sender, EventArgs e)
        {
            DataTable table = PxBaseDoc.Data.GetMetaTable("EAX_MAS_CQR").Copy();
            table.Columns.Add("CTName", typeof(string));
            table.Columns["CTName"].MaxLength = 100;

            // The row goes into a copied schema table, not the database. Id -1 and zero Amount and
            // CQStatus are its starting values.
            DataRow row = table.NewRow();
            row["Id"] = -1;
            row["CQ_No"] = te_ChequeNo.Text.Trim();
            row["BH_Id"] = PxUser.CurrentUser.BH_Id;
            row["CT_Id"] = ct_id;
            row["RevDate"] = DateTime.Today;


            DataRow rowCQ = PxBaseMas.Customer.GetDataRow(ct_id);
            if (rowCQ != null)
            {
                row["CTName"] = PxConvert.ToString(rowCQ[PxResource.Prefix + "CTName"]);
            }

            row["Amount"] = 0;
            row["CQStatus"] = 0;
            table.Rows.Add(row);

            Row = row;
            DialogResult = DialogResult.OK;
            Close();
        }

        void rSelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Dropping the joined Image and BKName columns leaves the returned row with the
            // table's columns plus CTName, the same shape as the row built by sb_NewCheque_Click.
            tableCQR.Columns.Remove(tableCQR.Columns["Image"]);
            tableCQR.Columns.Remove(tableCQR.Columns["BKName"]);

            Row = view.GetDataRow(view.FocusedRowHandle);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
