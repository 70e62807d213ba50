/*
 * A modal dialog fills one row of the caller's purchase-and-point table. Add or Edit loads the
 * controls and shows the form; on OK both pass the row to WriteValues, which copies the purchase,
 * the points and the remark. Add builds the row itself and appends it to the table, while Edit
 * writes into the row it is given. On Cancel nothing is written.
 */
namespace Elvotor.Garmenix.Master
{
    using DevExpress.XtraEditors;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A purchase-and-point entry of a customer's history (MAS_CT_PN) typed by hand: the date,
    /// the purchase amount, the points (negative to take points off) and a remark. New entries
    /// are made at the user's branch with DocType MAN; an entry's date is its key and stays as
    /// it is when the entry is edited.
    /// </summary>
    public class frmAddEditPurchaseNPoint : XtraForm
    {
        /// <summary>
        /// Only Add uses this table, for NewRow and Rows.Add; Edit writes into whatever row it is
        /// passed.
        /// </summary>
        private readonly DataTable table;
        private DateTimePicker de_ADate;
        private NumericUpDown ne_Purchase;
        private NumericUpDown ne_Point;
        private TextEdit te_Remark;

        public frmAddEditPurchaseNPoint(DataTable table)
        {
            this.table = table;
            this.InitializeComponent();
            // The language switch runs on Load, after InitializeComponent has created every
            // control it touches.
            this.Load += delegate { PxAppearanceLanguage.ChangeControlText(this); };
        }

        /// <summary>A new entry of the customer added to the table, or null when cancelled.</summary>
        public DataRow Add(int ct_id)
        {
            // A new entry starts at the current time, and the picker stays enabled so the user can
            // change it.
            this.de_ADate.Value = DateTime.Now;
            if (this.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            DataRow row = this.table.NewRow();
            row["CT_Id"] = ct_id;
            row["BH_Id"] = PxUser.CurrentUser.BH_Id;
            row["ADate"] = this.de_ADate.Value;
            row["DocType"] = "MAN";
            this.WriteValues(row);
            this.table.Rows.Add(row);
            return row;
        }

        /// <summary>Edits the entry; true when changed with OK.</summary>
        public bool Edit(DataRow row)
        {
            this.de_ADate.Value = PxConvert.ToDateTime(row["ADate"]);
            // WriteValues never writes ADate, so locking the picker keeps the loaded key as it is.
            this.de_ADate.Enabled = false;
            // NumericUpDown.Value throws if the stored amount lies outside -999999999..999999999,
            // the range set in InitializeComponent.
            this.ne_Purchase.Value = PxConvert.ToDecimal(row["Purchase"]);
            this.ne_Point.Value = PxConvert.ToDecimal(row["Point"]);
            this.te_Remark.EditValue = row["Remark"];
            if (this.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            this.WriteValues(row);
            return true;
        }

        private void WriteValues(DataRow row)
        {
            row["Purchase"] = this.ne_Purchase.Value;
            row["Point"] = this.ne_Point.Value;
            string remark = PxConvert.ToString(this.te_Remark.EditValue);
            // An empty remark is stored as DBNull rather than as an empty string.
            row["Remark"] = remark == string.Empty ? (object)DBNull.Value : remark;
        }

        private void InitializeComponent()
        {
            this.de_ADate = new DateTimePicker();
            this.ne_Purchase = new NumericUpDown();
            this.ne_Point = new NumericUpDown();
            this.te_Remark = new TextEdit();
            SimpleButton sbOK = new SimpleButton();
            SimpleButton sbCancel = new SimpleButton();
            this.SuspendLayout();
            string[][] labels = new string[][]
            {
                new string[] { "วันที่", "%Date" }, new string[] { "ยอดซื้อ", "%Purchase" },
                new string[] { "คะแนน", "%Point" }, new string[] { "หมายเหตุ", "%Remark" }
            };
            Control[] edits = new Control[] { this.de_ADate, this.ne_Purchase, this.ne_Point, this.te_Remark };
            for (int i = 0; i < edits.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(12, 15 + i * 30);
                label.Text = labels[i][0];
                label.Tag = labels[i][1];
                edits[i].Location = new Point(110, 12 + i * 30);
                edits[i].Size = new Size(220, 20);
                this.Controls.Add(label);
                this.Controls.Add(edits[i]);
            }
            this.de_ADate.Format = DateTimePickerFormat.Custom;
            this.de_ADate.CustomFormat = "dd/MM/yyyy HH:mm";
            foreach (NumericUpDown number in new NumericUpDown[] { this.ne_Purchase, this.ne_Point })
            {
                number.Minimum = -999999999;
                number.Maximum = 999999999;
                number.DecimalPlaces = 2;
            }
            sbOK.DialogResult = DialogResult.OK;
            sbOK.Location = new Point(160, 135);
            sbOK.Text = "ตกลง";
            sbOK.Tag = "%OK";
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(250, 135);
            sbCancel.Text = "ยกเลิก";
            sbCancel.Tag = "%Cancel";
            this.Controls.Add(sbOK);
            this.Controls.Add(sbCancel);
            this.AcceptButton = sbOK;
            this.CancelButton = sbCancel;
            this.ClientSize = new Size(345, 175);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEditPurchaseNPoint";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ยอดซื้อและคะแนน";
            this.ResumeLayout(false);
        }
    }
}
