/*
 * Shows a fixed dialog with an icon, a message and Open, Save and Cancel buttons. Every button
 * goes to Choose, and so do Enter and Escape through AcceptButton and CancelButton. Choose records
 * the choice in Action, sets the matching DialogResult and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.Util
{
    /// <summary>
    /// Asks whether a file just made should be opened or saved: Open, Save or Cancel. The choice is
    /// left in Action when the dialog closes; closing it any other way leaves Cancel.
    /// </summary>
    public partial class frmOpenSave : XtraForm
    {
        private PictureBox pb_Icon;
        private LabelControl lc_Text;
        private SimpleButton sbOpen;
        private SimpleButton sbSave;
        private SimpleButton sbCancel;

        public PxFile.OpenSaveActions Action { get; private set; }

        public frmOpenSave(string text, PxFile.OpenSaveIcons icon)
        {
            InitializeComponent();
            this.Action = PxFile.OpenSaveActions.Cancel;
            this.lc_Text.Text = text;
            this.pb_Icon.Image = new PxCollection().ImageCollection32.Images[icon == PxFile.OpenSaveIcons.Pdf ? "Pdf" : "Excel"];
        }

        private void InitializeComponent()
        {
            this.pb_Icon = new PictureBox();
            this.lc_Text = new LabelControl();
            this.sbOpen = new SimpleButton();
            this.sbSave = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // pb_Icon
            // 
            this.pb_Icon.Location = new Point(12, 12);
            this.pb_Icon.Size = new Size(32, 32);
            // 
            // lc_Text
            // 
            this.lc_Text.AutoSizeMode = LabelAutoSizeMode.None;
            this.lc_Text.Location = new Point(56, 12);
            this.lc_Text.Size = new Size(300, 48);
            // 
            // sbOpen
            // 
            this.sbOpen.Location = new Point(100, 72);
            this.sbOpen.Size = new Size(80, 26);
            this.sbOpen.Text = "&Open";
            this.sbOpen.Click += delegate { this.Choose(PxFile.OpenSaveActions.Open); };
            // 
            // sbSave
            // 
            this.sbSave.Location = new Point(186, 72);
            this.sbSave.Size = new Size(80, 26);
            this.sbSave.Text = "&Save";
            this.sbSave.Click += delegate { this.Choose(PxFile.OpenSaveActions.Save); };
            // 
            // sbCancel
            // 
            this.sbCancel.Location = new Point(272, 72);
            this.sbCancel.Size = new Size(80, 26);
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += delegate { this.Choose(PxFile.OpenSaveActions.Cancel); };
            // 
            // frmOpenSave
            // 
            this.AcceptButton = this.sbOpen;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(368, 110);
            this.Controls.Add(this.pb_Icon);
            this.Controls.Add(this.lc_Text);
            this.Controls.Add(this.sbOpen);
            this.Controls.Add(this.sbSave);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpenSave";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = PxShare.ApplicationName;
            this.ResumeLayout(false);
        }

        private void Choose(PxFile.OpenSaveActions action)
        {
            this.Action = action;
            // Open and Save both give OK, so a caller tells them apart only by Action.
            this.DialogResult = action == PxFile.OpenSaveActions.Cancel ? DialogResult.Cancel : DialogResult.OK;
            this.Close();
        }
    }
}
