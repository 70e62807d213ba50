/*
 * Shows the e-journal host settings in a field dialog and saves the edits. The constructor fills
 * six text fields from a HostConfig created with the form. TakeValues writes every field back to
 * that same object and then calls SaveConfig.
 */
using System;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Edits the host the e-journal files are sent to (ConfigDb.EJHostConfig): host, path, user,
    /// password, port and transfer mode. OK saves it.
    /// </summary>
    public partial class frmEJournalHostConfig : frmPOSFields
    {
        /// <summary>
        /// The same instance supplies the starting values and receives the edits, so TakeValues
        /// saves into the object the fields were filled from.
        /// </summary>
        private readonly PxBasePOS.ElectronicJournals.HostConfig config = new PxBasePOS.ElectronicJournals.HostConfig();
        private readonly TextEdit te_Host, te_Path, te_UserName, te_Password, te_Port, te_TransferMode;

        public frmEJournalHostConfig()
        {
            this.Name = "frmEJournalHostConfig";
            this.Text = PxResource.SetText_TH_EN("ตั้งค่าเครื่องปลายทาง E-Journal", "E-Journal Host");
            te_Host = AddField("Host", config.Host);
            te_Path = AddField("Path", config.Path);
            te_UserName = AddField("User Name", config.UserName);
            te_Password = AddField("Password", config.Password);
            // Only the input is masked; TakeValues stores the password as typed.
            te_Password.Properties.PasswordChar = PxChar.PasswordChar;
            // Port is edited and stored as text, with no numeric check.
            te_Port = AddField("Port", config.Port);
            te_TransferMode = AddField("Transfer Mode", config.TransferMode);
        }

        protected override bool TakeValues()
        {
            config.Host = PxConvert.ToString(te_Host.EditValue);
            config.Path = PxConvert.ToString(te_Path.EditValue);
            config.UserName = PxConvert.ToString(te_UserName.EditValue);
            config.Password = PxConvert.ToString(te_Password.EditValue);
            config.Port = PxConvert.ToString(te_Port.EditValue);
            config.TransferMode = PxConvert.ToString(te_TransferMode.EditValue);
            config.SaveConfig();
            return true;
        }
    }
}
