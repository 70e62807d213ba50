/*
 * Sends lookup data to a terminal: the user picks a COM port, baud rate and transfer mode, the
 * code exports BCCode/MPCode pairs from MAS_MP and MAS_MP_BC to a CSV file, and the cp ActiveX
 * control downloads that file over the chosen link. PxBaseDataCollector holds the shared settings.
 * GetProfile is called in the constructor, the Load handler uses the stored port to preselect one,
 * and FormClosed writes all three choices back and calls SaveProfile.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Util;

namespace Elvotor.Base.DataCollector
{
    public partial class frmSentLookup : DevExpress.XtraEditors.XtraForm
    {
        public frmSentLookup()
        {
            InitializeComponent();

            // Called before the Load handler, which compares each present port with
            // PxBaseDataCollector.SerialPort.
            PxBaseDataCollector.GetProfile();

            this.Load += new System.EventHandler(frmSentLookup_Load);
            this.FormClosed += new FormClosedEventHandler(frmSentLookup_FormClosed);
        }

        void frmSentLookup_Load(object sender, EventArgs e)
        {
            string[] portNames = SerialPort.GetPortNames();
            foreach (string s in portNames)
            {
                this.icbe_SerialPort.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(s));
                if ( s == PxBaseDataCollector.SerialPort)
                {
                    this.icbe_SerialPort.EditValue = s;
                }
            }

            // If the stored port is not present, the first listed port is chosen. With no ports
            // the editor stays empty, and Send then returns at once.
            if (this.icbe_SerialPort.EditValue == null && portNames.Length > 0)
            {
                this.icbe_SerialPort.EditValue = this.icbe_SerialPort.Properties.Items[0];
            }
        }

        void frmSentLookup_FormClosed(object sender, EventArgs e)
        {
            // An empty editor leaves the matching PxBaseDataCollector value unchanged rather than
            // clearing it.
            if ( this.icbe_SerialPort.EditValue != null)
            {
                PxBaseDataCollector.SerialPort = this.icbe_SerialPort.EditValue.ToString();
            }

            if (this.icbe_BaudRate.EditValue != null)
            {
                PxBaseDataCollector.BaudRate = (int)this.icbe_BaudRate.EditValue;
            }

            if (this.icbe_SentVia.EditValue != null)
            {
                PxBaseDataCollector.SentVia = (int)this.icbe_SentVia.EditValue;
            }

            PxBaseDataCollector.SaveProfile();
        }

        private void sbSent_Click(object sender, EventArgs e)
        {
            if (this.icbe_SerialPort.EditValue == null) return;

            // The port number is the number the port name ends with, so "COM3" gives 3 and "COM10" 10.
            this.cp.Port = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(this.icbe_SerialPort.EditValue.ToString(), @"\d+$").Value);
            this.cp.BaudRate = Convert.ToInt32(this.icbe_BaudRate.EditValue);
            this.cp.Timeout = 15;
            int iSentVia = Convert.ToInt32(this.icbe_SentVia.EditValue);

            // A negative result means the link could not be opened. GetErrorMessage turns it into
            // text, and no file is exported.
            int retValue = this.cp.InitConnection(iSentVia);
            if (retValue < 0)
            {
                MessageBox.Show(PxBaseDataCollector.GetErrorMessage(retValue), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The file is rebuilt on every send, so the terminal gets the rows that match the
            // query at that moment, ordered by MPCode.
            string strFileName = PxFile.Directories.PersonalFolder + @"\lookup.txt";
            DataTable dt = Elvotor.Base.Master.PxBaseMas.Data.GetDataTable("SELECT BC.BCCode, MP.MPCode  FROM MAS_MP MP, MAS_MP_BC BC WHERE  MP.Id = BC.MP_Id AND Active = 'True' ORDER BY MPCode");
            PxExport.CreateCsvFile(dt,strFileName,false);

            if (strFileName == null) return;

            // DownloadFile is called synchronously, so the wait cursor stays up for the whole
            // transfer.
            this.Cursor = Cursors.WaitCursor;

            int value = 0;
            value = this.cp.DownloadFile(strFileName);

            this.Cursor = Cursors.Default;

            // Only a positive result counts as success; zero and negative both report failure.
            if (value > 0)
            {
                MessageBox.Show("Lookup data are sent completed", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Failed to sent to terminal!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The form closes on both outcomes, which fires FormClosed and saves the chosen
            // settings.
            this.Close();
        }       

        private void sbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
