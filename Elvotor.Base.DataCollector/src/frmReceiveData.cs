/*
 * Lets the user pick a COM port, baud rate and link mode, then pulls data from a terminal through
 * the hidden `cp` control and loads it into a DataTable of barcode quantities. The constructor
 * loads the saved communication profile before the form shows, so Load can preselect the stored
 * port. The receive button passes a file path to `cp.ReadFile`, and `FillDataTable` then parses
 * that same file. Closing the form by any path writes the chosen settings back to the profile.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.Base.DataCollector
{
    public partial class frmReceiveData : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null unless a receive returns a count of zero or more, so callers should check it
        /// after the form closes.
        /// </summary>
        public DataTable TableData;
        private bool showCompleteMsg;

        public frmReceiveData(bool showCompleteMsg)
        {
            InitializeComponent();
            this.showCompleteMsg = showCompleteMsg;

            PxBaseDataCollector.GetProfile();
            Load += new EventHandler(frmReceiveData_Load);
            FormClosed += new FormClosedEventHandler(frmReceiveData_FormClosed);
        }

        void frmReceiveData_Load(object sender, EventArgs e)
        {
            string[] PortNames = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string portname in PortNames)
            {
                icbe_SerialPort.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(portname));
                if (portname == PxBaseDataCollector.SerialPort)
                {
                    icbe_SerialPort.EditValue = portname;
                }
            }
            // If the stored port is no longer present, the first listed port is chosen instead;
            // with no ports, nothing is selected.
            if (icbe_SerialPort.EditValue == null && PortNames.Length > 0)
            {
                icbe_SerialPort.EditValue = icbe_SerialPort.Properties.Items[0];
            }
        }

        void frmReceiveData_FormClosed(object sender, EventArgs e)
        {
            // Each null check leaves the profile value unchanged for a combo with no selection,
            // for example when the machine has no serial ports.
            if (icbe_SerialPort.EditValue != null) PxBaseDataCollector.SerialPort = icbe_SerialPort.EditValue.ToString();
            if (icbe_BaudRate.EditValue != null) PxBaseDataCollector.BaudRate = (int)icbe_BaudRate.EditValue;
            if (icbe_SendVia.EditValue != null) PxBaseDataCollector.SentVia = (int)icbe_SendVia.EditValue;

            PxBaseDataCollector.SaveProfile();
        }

        /// <summary>
        /// The first line's comma-separated field count must equal the table's column count, and
        /// every parsed line must match it. When hasColumnName is true, the first line is used only
        /// for that count. Any exception, such as a missing file or an empty file failing on
        /// content[0], reports an invalid format and returns false.
        /// </summary>
        public bool FillDataTable(DataTable table, string fileName, bool hasColumnName)
        {
            try
            {
                string[] content = System.IO.File.ReadAllLines(fileName);

                string[] columns = content[0].Split(',');
                int columnsCount = columns.GetLength(0);
                if (columnsCount != table.Columns.Count)
                {
                    PxImport.RaiseInvalidFileFormat();
                    return false;
                }

                #region Filling in DataTable with temporary table
                int j = (hasColumnName == true) ? 1 : 0;
                DataRow row;
                for (int i = j; i < content.GetLength(0); i++)
                {
                    columns = content[i].Split(',');

                    if (columns.GetLength(0) != columnsCount)
                    {
                        PxImport.RaiseInvalidFileFormat();
                        return false;
                    }

                    // Finding a row by the first field relies on the table having a primary key on
                    // that column.
                    row = table.Rows.Find(columns[0]);
                    if (row == null)
                    {
                        row = table.NewRow();
                        for (int index = 0; index < columnsCount; index++)
                        {
                            // Empty fields become DBNull, so "A1," stores a null Qty for a new
                            // barcode.
                            if (columns[index] == string.Empty)
                            {
                                row[index] = DBNull.Value;
                            }
                            else
                            {
                                row[index] = columns[index];
                            }
                        }
                        table.Rows.Add(row);
                    }
                    else
                    {
                        // A repeated barcode adds to the existing row instead of creating a new
                        // one: "A1,2" followed by "A1,3" leaves Qty 5.
                        row["Qty"] = PxConvert.ToDecimal(row["Qty"]) + PxConvert.ToDecimal(columns[1]);
                    }
                }
                #endregion

                return true;
            }
            catch
            {
                PxImport.RaiseInvalidFileFormat();
                return false;
            }
        }
        private void sbSend_Click(object sender, EventArgs e)
        {
            // The port number is the number the port name ends with, e.g. "COM3" gives 3 and "COM10" 10.
            cp.Port = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(icbe_SerialPort.EditValue.ToString(), @"\d+$").Value);
            cp.BaudRate = Convert.ToInt32(icbe_BaudRate.EditValue);
            cp.Timeout = 15;
            int senVia = Convert.ToInt32(icbe_SendVia.EditValue);

            // A negative result means the connection failed, and its code is turned into the
            // message shown to the user.
            int apiResult = cp.InitConnection(senVia);
            if (apiResult < 0)
            {
                MessageBox.Show(PxBaseDataCollector.GetErrorMessage(apiResult), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string fileName = PxFile.Directories.PersonalFolder + "\\data.txt";
            this.Cursor = Cursors.WaitCursor;
            int count = cp.ReadFile(fileName);

            //----------------------------- Create Temporary Table -----------------------------
            string sTempTable = @" DECLARE @Table TABLE(Barcode varchar(20) PRIMARY KEY, Qty decimal(19,6)) ";
            // The declared table gives the query a result shape of Barcode and Qty, which are the
            // two columns the received file is expected to hold.
            DataTable tableData = Elvotor.Base.Master.PxBaseMas.Data.GetDataTable(sTempTable + " SELECT * FROM @Table ", "IMPORT", true, false);

            // Parse errors are reported inside FillDataTable; whether TableData is set depends
            // only on count.
            FillDataTable(tableData, fileName, false);
            this.Cursor = Cursors.Default;

            if (count >= 0)
            {
                if (showCompleteMsg) MessageBox.Show("Total " + count + " records recieved!", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                TableData = tableData;
            }
            else
            {
                MessageBox.Show("Failed to receive data from terminal!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The form closes on both success and failure, which also fires the FormClosed handler
            // that saves the settings.
            Close();
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
