/*
 * Lets the user choose or type an earlier sale's bill number and passes its details back to
 * whoever opened the form. The constructor embeds a number pad and fills the combo with today's
 * bill numbers for the session's branch and terminal. When the combo is validated, the entry is
 * split into TMCode and AbbNo and looked up again. If a matching bill exists, AbbDate and Val are
 * set and the form closes with DialogResult.OK, so callers should read the public fields only
 * after that result. Escape closes the form with Cancel.
 */
namespace Elvotor.Base.POS
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmTranRefund : XtraForm
    {
        /// <summary>
        /// AbbNo, AbbDate, TMCode and Val are filled by lue_AbbNo_Validating only when a matching
        /// bill is found.
        /// </summary>
        public string AbbNo;
        public DateTime AbbDate;
        private ComboBoxEdit cb_AbbNo;
        private IContainer components;
        private frmNumPad fNumPad = new frmNumPad();
        private ImageCollection image1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private PanelControl pc_NumPad;
        public string TMCode;
        public decimal Val;

        public frmTranRefund()
        {
            this.InitializeComponent();
            // The panel takes the number pad's size, and the form gets the panel's left and top
            // offsets as equal margins on both sides.
            this.pc_NumPad.Size = this.fNumPad.Size;
            base.Width = this.pc_NumPad.Width + (this.pc_NumPad.Left * 2);
            base.Height = this.pc_NumPad.Height + (this.pc_NumPad.Top * 2);
            new PxForm.ShowInPanel().Show(this.pc_NumPad, this.fNumPad);
            // Limits the list to the current session's branch, terminal and work date.
            string s = string.Concat(new object[] { "(PT.BH_Id = ", PxBasePOS.CurrentSession.BH_Id, ") AND (PT.TMCode = '", PxBasePOS.CurrentSession.TMCode, "') AND (PT.AbbDate = ", Elvotor.Data.PxSQL.ToDate(PxBasePOS.CurrentSession.WorkDate), ")" });
            // Lists bills of type 'S' with status 'N' and a positive Subtotal, newest AbbNo first,
            // shown as TMCode followed directly by AbbNo.
            string query = " SELECT TMCode+AbbNo BillNo\r\n                            FROM   POS_PT PT   \r\n                            WHERE  " + s + " AND \r\n                                   AbbType = '" + 'S' + "' AND \r\n                                   AbbStatus = '" + 'N' + "' AND \r\n                                   Subtotal > 0\r\n                            ORDER BY AbbNo DESC ";
            DataTable dataTable = PxBasePOS.Data.GetDataTable(query, "POS_PT");
            foreach (DataRow row in dataTable.Rows)
            {
                this.cb_AbbNo.Properties.Items.Add(PxConvert.ToString(row["BillNo"]));
            }
            this.Load += new EventHandler(this.frmTranRefund_Load);
            this.cb_AbbNo.Properties.Validating += new CancelEventHandler(this.lue_AbbNo_Validating);
            // With this set, pressing Enter in the combo runs the lookup, not just leaving the
            // field.
            this.cb_AbbNo.Properties.ValidateOnEnterKey = true;
        }

        public void GetAppearanceLanguage()
        {
            // Sets control text first, then overrides labelControl2 by language, so the label ends
            // up with the text chosen here.
            PxAppearanceLanguage.ChangeControlText(this);
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                this.labelControl2.Text = "อ้างถึงเลขที่บิล ที่ซื้อสินค้า";
            }
            else
            {
                this.labelControl2.Text = "Refer to selling abbno.";
            }
        }

        private void frmTranRefund_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.DialogResult = DialogResult.Cancel;
                base.Close();
            }
        }

        private void frmTranRefund_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void lue_AbbNo_Validating(object sender, CancelEventArgs e)
        {
            // After ConvertToAbbNo the text must be at least nine characters: three for TMCode,
            // then six for AbbNo, for example "ABC000123" gives "ABC" and "000123".
            this.cb_AbbNo.Text = PxBasePOS.ConvertToAbbNo(((TextEdit)sender).Text);
            this.TMCode = this.cb_AbbNo.Text.Substring(0, 3);
            this.AbbNo = this.cb_AbbNo.Text.Substring(3, 6);
            string s = "(PT.BH_Id = " + PxBasePOS.CurrentSession.BH_Id + ") AND (PT.TMCode = '" + this.TMCode.Replace("'", "''") + "') AND (PT.AbbNo = '" + this.AbbNo.Replace("'", "''") + "')";
            // Re-checks type and status but not the date or Subtotal, so a typed number can match
            // a bill not shown in the list; the newest AbbDate wins.
            string sql = " SELECT TOP 1 * \r\n                               FROM   POS_PT PT\r\n                               WHERE  " + s + " AND\r\n                                      AbbType = '" + 'S' + "' AND \r\n                                      AbbStatus = '" + 'N' + "'\r\n                               ORDER BY AbbDate DESC";
            SqlDataReader sqlDataReader = PxBasePOS.Db.GetSqlDataReader(sql);
            bool hasRows = false;
            // HasRows is stored before the reader is closed, because the close-or-warn step below
            // runs after Close.
            hasRows = sqlDataReader.HasRows;
            if (hasRows)
            {
                sqlDataReader.Read();
                this.AbbDate = Convert.ToDateTime(sqlDataReader["AbbDate"]);
                this.Val = Convert.ToDecimal(sqlDataReader["Val"]);
            }
            sqlDataReader.Close();
            if (hasRows)
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            else
            {
                // The message is shown and the form stays open so another number can be tried.
                MessageBox.Show("ไม่พบข้อมูลหรือเลขที่บิลไม่ถูกต้อง!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTranRefund));
            this.labelControl1 = new LabelControl();
            this.pc_NumPad = new PanelControl();
            this.image1 = new ImageCollection(this.components);
            this.labelControl2 = new LabelControl();
            this.cb_AbbNo = new ComboBoxEdit();
            this.pc_NumPad.BeginInit();
            this.image1.BeginInit();
            this.cb_AbbNo.Properties.BeginInit();
            base.SuspendLayout();
            this.labelControl1.Appearance.BackColor = Color.Transparent;
            this.labelControl1.Appearance.BackColor2 = Color.Transparent;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.labelControl1.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl1.Location = new Point(13, 5);
            this.labelControl1.Margin = new Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(107, 0x13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "%ReferenceToBill";
            this.labelControl1.Text = "อ้างถึงบิลเลขที่";
            this.pc_NumPad.BorderStyle = BorderStyles.NoBorder;
            this.pc_NumPad.Location = new Point(13, 0x3e);
            this.pc_NumPad.Margin = new Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new Size(0x1ed, 0x121);
            this.pc_NumPad.TabIndex = 2;
            this.image1.ImageSize = new Size(0x20, 0x20);
            this.image1.ImageStream = (ImageCollectionStreamer) resources.GetObject("image1.ImageStream");
            this.image1.Images.SetKeyName(0, "CashIn");
            this.image1.Images.SetKeyName(1, "CashOut");
            this.labelControl2.Appearance.Font = new Font("Tahoma", 9f);
            this.labelControl2.Location = new Point(0xf3, 0x23);
            this.labelControl2.Margin = new Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x81, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "อ้างถึงเลขที่บิล ที่ซื้อสินค้า";
            this.cb_AbbNo.Location = new Point(13, 0x1f);
            this.cb_AbbNo.Name = "cb_AbbNo";
            this.cb_AbbNo.Properties.Appearance.Font = new Font("Tahoma", 12f);
            this.cb_AbbNo.Properties.Appearance.Options.UseFont = true;
            this.cb_AbbNo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cb_AbbNo.Size = new Size(0xdf, 0x1a);
            this.cb_AbbNo.TabIndex = 0;
            base.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 222);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(9f, 19f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x20e, 0x16a);
            base.ControlBox = false;
            base.Controls.Add(this.cb_AbbNo);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.pc_NumPad);
            base.Controls.Add(this.labelControl1);
            base.KeyPreview = true;
            base.Margin = new Padding(4);
            base.Name = "frmTranRefund";
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            base.Tag = "%TranRefund";
            this.Text = "รับคืนสินค้า";
            this.KeyDown += new KeyEventHandler(this.frmTranRefund_KeyDown);
            this.pc_NumPad.EndInit();
            this.image1.EndInit();
            this.cb_AbbNo.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
