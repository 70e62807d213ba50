/*
 * Saves the customize version picked on this form into the ConfigDb table, then reloads the cached
 * settings and closes. NonCustomize stores an empty string; each other button added directly to
 * the form stores its own caption.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.App.Database.Connection;
using Elvotor.App.Database.Tools;

namespace Elvotor.Data
{
    public partial class frmSetCustomizeVersion : XtraForm
    {
        public frmSetCustomizeVersion()
        {
            InitializeComponent();
            // Shows the version currently stored, as loaded into PxConfigDb.
            this.labelControl1.Text = PxConfigDb.CustomizeVersion;          
            // Attach Event
            foreach (Control ctrl in this.Controls)
                if (ctrl is SimpleButton && (ctrl as SimpleButton) != NonCustomize)
                    ctrl.Click += new EventHandler(Customize_Click);
        }

        public void SetCustomizeVersion(string customizeVersion)
        {
            PxDb db = new PxDb();
            db.ExecQuery("UPDATE ConfigDb SET CustomizeVersion = " + PxSQL.ToValues(customizeVersion));
            // Reloads so PxConfigDb.CustomizeVersion holds the new value after the update.
            PxConfigDb.LoadData();
            this.Close();
        }

        private void NonCustomize_Click(object sender, EventArgs e)
        {
            SetCustomizeVersion(String.Empty);
        }

        private void Customize_Click(object sender, EventArgs e)
        {
            // The caption is the stored value, so renaming a button changes what gets saved.
            SetCustomizeVersion((sender as SimpleButton).Text);
        }
    }
}
