/*
 * A settings dialog for one POS terminal's receipt printer, cash drawer, line display and EDC card
 * readers. The constructor builds a PosTerminal from the branch id and terminal code, and
 * Initialize fills each tab's pickers from the devices that PosExplorer reports and from the
 * terminal's stored values. The change handlers keep the controls enabled or visible to match the
 * choices, and the test buttons open a device, run its health check and close it again. Only the
 * OK button copies the controls back into the terminal object, writes EDC row changes and calls
 * its SaveConfig; closing the form by any route closes all of the terminal's devices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Microsoft.PointOfService;
using static Elvotor.Base.POS.PxBaseDevice;
using static Elvotor.Base.POS.PxBasePOS;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using CashDrawer = Elvotor.Base.POS.PxBaseDevice.CashDrawer;
using LineDisplay = Elvotor.Base.POS.PxBaseDevice.LineDisplay;
using PosPrinter = Elvotor.Base.POS.PxBaseDevice.PosPrinter;

namespace Elvotor.Base.POS
{
    public partial class frmSetDevice : XtraForm
    {
        /// <summary>
        /// Device instances built by the test buttons. posPrinter is also kept across code-page
        /// button presses, so a later press reuses the printer already built rather than making a
        /// new one.
        /// </summary>
        PosPrinter posPrinter;
        CashDrawer cashDrawer;
        LineDisplay lineDisplay;

        /// <summary>
        /// Translates the form and the EDC grid captions, then sets the two printer-type item
        /// descriptions through SetText_TH_EN. The item order must match the designer: index 0 is
        /// the roll-paper POS printer and index 1 is the general printer. It runs from Load, after
        /// Initialize has already filled the pickers.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(viewEDC);

            icbe_PrinterType.Properties.Items[0].Description = PxResource.SetText_TH_EN("เครื่องพิมพ์กระดาษม้วน", "POS Printer");
            icbe_PrinterType.Properties.Items[1].Description = PxResource.SetText_TH_EN("เครื่องพิมพ์ทั่วไป", "General Printer");
        }

        /// <summary>
        /// The terminal whose settings are edited. Initialize assigns it, and every handler and
        /// SaveConfig read or write it. PosExplorer enumerates the installed POS for .NET devices.
        /// </summary>
        PosTerminal tm;
        int bh_id;
        PosExplorer explorer = new PosExplorer();

        /// <summary>
        /// InitializeComponent must run first because Initialize writes to the designer's controls.
        /// Setting their values there raises the change handlers, and some of those handlers read
        /// tm.
        /// </summary>
        public frmSetDevice(int bh_id, string tmcode)
        {
            InitializeComponent();

            this.bh_id = bh_id;
            Initialize(tmcode);

            this.Load += new EventHandler(frmSetDevice_Load);
        }

        void frmSetDevice_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Lists come first and stored values second. A device name can only be selected once it is
        /// in its picker's items.
        /// </summary>
        void Initialize(string tmcode)
        {
            cbe_PosPrinterName.Properties.Items.Clear();
            cbe_PosPrinterName.Properties.Items.AddRange(GetAvailableDevices("PosPrinter"));

            icbe_PosPrinterLanguage.Properties.Items.Clear();
            // Both branches store the same PrintLanguage values, so the captions change with the
            // UI language but the saved value does not.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                icbe_PosPrinterLanguage.Properties.Items.AddRange(new ImageComboBoxItem[] {
                    new ImageComboBoxItem("ภาษาไทย", PrintLanguage.TH, -1),
                    new ImageComboBoxItem("ภาษาอังกฤษ", PrintLanguage.EN, -1)
                });
            }
            else
            {
                icbe_PosPrinterLanguage.Properties.Items.AddRange(new ImageComboBoxItem[] {
                    new ImageComboBoxItem("Thai", PrintLanguage.TH, -1),
                    new ImageComboBoxItem("English", PrintLanguage.EN, -1)
                });
            }

            cbe_PosPrinterCharSet.Properties.Items.Clear();

            tm = new PosTerminal(bh_id, tmcode);

            // Setting Checked raises CheckStateChanged only when the value actually changes. The
            // explicit handler call below makes sure the enabled state is right even when the
            // stored value matches the default.
            ce_PosPrinterInstalled.Checked = tm.PosPrinterInstalled;
            icbe_PrinterType.EditValue = (int)tm.PosPrinterType;

            // If the stored printer is no longer installed, the first listed device is chosen. If
            // no devices are listed at all, the picker is left empty.
            int n = cbe_PosPrinterName.Properties.Items.IndexOf(tm.PosPrinterName);
            if (n != -1)
            {
                cbe_PosPrinterName.EditValue = tm.PosPrinterName;
            }
            else
            {
                if (cbe_PosPrinterName.Properties.Items.Count > 0)
                    cbe_PosPrinterName.EditValue = cbe_PosPrinterName.Properties.Items[0];
            }

            icbe_PosPrinterLanguage.EditValue = (int)tm.PosPrinterLanguage;
            // The code page is shown as text. SaveConfig later parses it with Convert.ToInt32, so
            // it must stay numeric.
            cbe_PosPrinterCharSet.EditValue = tm.PosPrinterCharSet.ToString();
            ce_PosPrinterIsUnicode.EditValue = tm.PosPrinterIsUnicode;
            ce_PosPrinterInstalled_CheckStateChanged(ce_PosPrinterInstalled, new EventArgs());

            ce_LineDisplayInstalled_CheckedChanged(ce_LineDisplayInstalled, new EventArgs());

            cbe_CashDrawerName.Properties.Items.Clear();
            cbe_CashDrawerName.Properties.Items.AddRange(GetAvailableDevices("CashDrawer"));
            // The serial-port naming entry is appended after the discovered drawers. Choosing it
            // makes the name handler treat the drawer as a serial-port device.
            cbe_CashDrawerName.Properties.Items.Add(CashDrawer.SerialPortNaming);

            ce_CashDrawerInstalled.Checked = tm.CashDrawerInstalled;

            n = cbe_CashDrawerName.Properties.Items.IndexOf(tm.CashDrawerName);
            if (n != -1)
            {
                cbe_CashDrawerName.EditValue = tm.CashDrawerName;
            }
            else
            {
                if (cbe_CashDrawerName.Properties.Items.Count > 0)
                    cbe_CashDrawerName.EditValue = cbe_CashDrawerName.Properties.Items[0];
            }

            // The port text is set before the name handler runs. The handler only fills the port
            // list when that list is empty, so this stored text is not replaced by the first port.
            cbe_CashDrawerSerialPort.Text = tm.CashDrawerSerialPortName;

            ce_CashDrawerInstalled_CheckedChanged(ce_CashDrawerInstalled, new EventArgs());

            cbe_LineDisplayName.Properties.Items.Clear();
            cbe_LineDisplayName.Properties.Items.AddRange(GetAvailableDevices("LineDisplay"));
            cbe_LineDisplayName.Properties.Items.Add(LineDisplay.VFDSerialNaming);

            ce_LineDisplayInstalled.Checked = tm.LineDisplayInstalled;

            n = cbe_LineDisplayName.Properties.Items.IndexOf(tm.LineDisplayName);
            if (n != -1)
            {
                cbe_LineDisplayName.EditValue = tm.LineDisplayName;
            }
            else
            {
                if (cbe_LineDisplayName.Properties.Items.Count > 0)
                    cbe_LineDisplayName.EditValue = cbe_LineDisplayName.Properties.Items[0];
            }

            cbe_LineDisplaySerialPort.Text = tm.LineDisplaySerialPortName;

            ce_LineDisplayInstalled_CheckedChanged(ce_LineDisplayInstalled, new EventArgs());

            // Called directly to show or hide the serial-port fields for the stored display,
            // because selecting a value above may not raise SelectedIndexChanged.
            cbe_LineDisplayName_SelectedIndexChanged(null, new EventArgs());

            // The grid edits tm.TableEDC directly. Row states (Added, Modified, Deleted) build up
            // until SaveConfig writes them.
            gridEDC.DataSource = tm.TableEDC;

            // set serial port for edc
            RepositoryItemComboBox serialPortRepItem = new RepositoryItemComboBox();
            // Port names are read once when the form opens. A port plugged in later only shows up
            // after the dialog is opened again.
            var names = SerialPort.GetPortNames();
            foreach (var item in names)
            {
                serialPortRepItem.Items.Add(item);
            }

            viewEDC.Columns["PortName"].ColumnEdit = serialPortRepItem;
            (viewEDC.Columns["Remove"].ColumnEdit as RepositoryItemButtonEdit).Click += (sender, e) =>
            {
                // DeleteSelectedRows on a table-bound view marks existing rows as Deleted, which
                // SaveConfig later removes from the database. Rows added in this session are
                // dropped straight away.
                if (PxForm.ConfirmDelete() == DialogResult.Yes)
                {
                    viewEDC.DeleteSelectedRows();
                }
            };
        }

        /// <summary>
        /// This runs for OK, Cancel and the window's close box alike.
        /// </summary>
        private void frmSetDevice_FormClosed(object sender, FormClosedEventArgs e)
        {
            tm.CloseAllDevice();
        }

        /// <summary>
        /// Returns the first logical name of each device of the given POS type. Devices with no
        /// logical name are skipped, and if none qualify the result is an empty array.
        /// </summary>
        string[] GetAvailableDevices(string deviceType)
        {
            List<string> availableDevices = new List<string>();

            DeviceCollection deviceCollection = explorer.GetDevices(deviceType);
            foreach (DeviceInfo device in deviceCollection)
            {
                if (device.LogicalNames.Length > 0)
                {
                    availableDevices.Add(device.LogicalNames[0].ToString());
                }
            }

            return availableDevices.ToArray();
        }

        /// <summary>
        /// Returns an empty string when PosExplorer knows no device by that type and logical name,
        /// for example the serial-port naming entries.
        /// </summary>
        string GetDeviceDescription(string deviceType, string logicalName)
        {
            DeviceInfo device = explorer.GetDevice(deviceType, logicalName);
            if (device != null)
            {
                return device.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Every element must be a Control. The foreach cast throws InvalidCastException for
        /// anything else.
        /// </summary>
        void SetControlEnable(object[] objects, bool enabled)
        {
            foreach (Control item in objects)
            {
                item.Enabled = enabled;
            }
        }

        void SetControlVisible(object[] objects, bool visible)
        {
            foreach (Control item in objects)
            {
                item.Visible = visible;
            }
        }

        /// <summary>
        /// Copies the controls into tm. Serial-port names are stored only when the chosen name
        /// resolves to the serial type, so the earlier port stays for service-object devices.
        /// </summary>
        void SaveConfig()
        {
            tm.PosPrinterInstalled = ce_PosPrinterInstalled.Checked;
            tm.PosPrinterType = (PrinterType)icbe_PrinterType.EditValue;

            tm.PosPrinterName = cbe_PosPrinterName.Text;
            tm.PosPrinterLanguage = (PrintLanguage)icbe_PosPrinterLanguage.EditValue;
            // Throws FormatException if the code-page text is not an integer.
            tm.PosPrinterCharSet = Convert.ToInt32(cbe_PosPrinterCharSet.Text);
            tm.PosPrinterIsUnicode = ce_PosPrinterIsUnicode.Checked;

            tm.CashDrawerInstalled = ce_CashDrawerInstalled.Checked;
            tm.CashDrawerName = cbe_CashDrawerName.Text;
            if (tm.CashDrawerType == CashDrawer.DrawerTypes.SerialPort)
            {
                tm.CashDrawerSerialPortName = cbe_CashDrawerSerialPort.Text;
            }

            tm.LineDisplayInstalled = ce_LineDisplayInstalled.Checked;
            tm.LineDisplayName = cbe_LineDisplayName.Text;
            if (tm.LineDisplayType == LineDisplay.DisplayTypes.VFDSerial)
            {
                tm.LineDisplaySerialPortName = cbe_LineDisplaySerialPort.Text;
            }

            // save edc table
            foreach (DataRow row in tm.TableEDC.Rows)
            {
                // Unchanged rows are skipped. Added or modified rows are posted, and deleted rows
                // are removed through PxBasePOS.Data before tm.SaveConfig runs.
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    PxBasePOS.Data.PostDataRow(row);
                }
                else if (row.RowState == DataRowState.Deleted)
                {
                    PxBasePOS.Data.DeleteDataRow(row);
                }
            }


            tm.SaveConfig();
        }

        /// <summary>
        /// Enables the printer editors and test button only while the installed box is checked. The
        /// sender must be a CheckEdit, which is why Initialize passes ce_PosPrinterInstalled.
        /// </summary>
        private void ce_PosPrinterInstalled_CheckStateChanged(object sender, EventArgs e)
        {
            SetControlEnable(new object[] {
                icbe_PrinterType,
                cbe_PosPrinterName,
                icbe_PosPrinterLanguage,
                cbe_PosPrinterCharSet,
                ce_PosPrinterIsUnicode,
                sbTestPosPrinter
            }, (sender as CheckEdit).Checked);
        }

        /// <summary>
        /// The name, language, code page, Unicode, description and test controls are shown only for
        /// the POS printer type. A general printer hides them all.
        /// </summary>
        private void icbe_PrinterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlVisible(new object[] {
                lb_PosPrinterName,
                cbe_PosPrinterName,
                lb_PosPrinterLanguage,
                icbe_PosPrinterLanguage,
                lb_PosPrinterCharSet,
                cbe_PosPrinterCharSet,
                ce_PosPrinterIsUnicode,
                lb_PosPrinterDescription,
                me_PosPrinterDescription,
                sbTestPosPrinter
            }, (int)icbe_PrinterType.EditValue == (int)PrinterType.PosPrinter);
        }

        private void cbe_PosPrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
            me_PosPrinterDescription.Text = GetDeviceDescription("PosPrinter", cbe_PosPrinterName.Text);
        }

        /// <summary>
        /// Button index 0 is the drop-down and index 1 is the glyph test-print button defined in
        /// the designer. The printer opens for either one and is closed on every path.
        /// </summary>
        private void cbe_PosPrinterCharSet_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (posPrinter == null)
                posPrinter = new PosPrinter(cbe_PosPrinterName.Text,
                    Convert.ToInt32(cbe_PosPrinterCharSet.EditValue), ce_PosPrinterIsUnicode.Checked);

            if (posPrinter != null)
            {
                if (!posPrinter.DeviceOpened)
                {
                    Cursor = Cursors.WaitCursor;
                    posPrinter.DeviceOpen();
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show("Fail to create device instance!");
                return;
            }

            // This reads the code pages the open device supports.
            int[] charSetList = posPrinter.Device.CharacterSetList;

            // The list is filled from the device only the first time it is empty. After that the
            // drop-down opens normally and only closes the device.
            if (e.Button.Index == 0 && cbe_PosPrinterCharSet.Properties.Items.Count == 0)
            {
                for (int i = 0; i < charSetList.Length; i++)
                {
                    cbe_PosPrinterCharSet.Properties.Items.Add(charSetList[i]);
                }

                posPrinter.DeviceClose();
                cbe_PosPrinterCharSet.ShowPopup();
            }
            else if (e.Button.Index == 1)
            {
                // Prints one line per supported code page, each labelled with its number and
                // followed by the same Thai sample. With a list of {a, b}, two lines are printed,
                // "Code Page: a ..." and then "Code Page: b ...", and then the paper is cut. The
                // user picks the number whose line looks correct.
                for (int i = 0; i < charSetList.Length; i++)
                {
                    posPrinter.CharacterSet = charSetList[i];
                    posPrinter.Print("Code Page: " + charSetList[i].ToString() + "   ทดสอบภาษาไทย\x1b|N");
                }

                posPrinter.CutPaper();
                posPrinter.DeviceClose();
            }
            else
            {
                posPrinter.DeviceClose();
            }
        }

        /// <summary>
        /// A new PosPrinter is always built from the current picker values here, so this replaces
        /// any instance left by the code-page button.
        /// </summary>
        private void sbTestPrinter_Click(object sender, EventArgs e)
        {
            posPrinter = new PosPrinter(cbe_PosPrinterName.Text, Convert.ToInt32(cbe_PosPrinterCharSet.EditValue),
                ce_PosPrinterIsUnicode.Checked);

            if (posPrinter != null)
            {
                posPrinter.DeviceOpen();
                if (posPrinter.DeviceOpened)
                {
                    posPrinter.Device.CheckHealth(HealthCheckLevel.Interactive);
                    posPrinter.DeviceClose();
                }
            }
            else
            {
                MessageBox.Show("Fail to create device instance!");
            }
        }

        private void ce_CashDrawerInstalled_CheckedChanged(object sender, EventArgs e)
        {
            SetControlEnable(new object[] {
                cbe_CashDrawerName,
                sbTestCashDrawer
            }, (sender as CheckEdit).Checked);
        }

        /// <summary>
        /// The name is written to tm before tm.CashDrawerType is read, so the type check follows
        /// the current selection. Serial drawers show no description, and the port picker appears
        /// instead.
        /// </summary>
        private void cbe_CashDrawerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            tm.CashDrawerName = cbe_CashDrawerName.Text;
            bool serialPort = tm.CashDrawerType == CashDrawer.DrawerTypes.SerialPort;
            me_CashDrawerDescription.Text = serialPort ? "" : GetDeviceDescription("CashDrawer", cbe_CashDrawerName.Text);

            lc_CashDrawerSerialPort.Visible = serialPort;
            cbe_CashDrawerSerialPort.Visible = serialPort;
            // Port names are loaded only on the first switch to serial, and the first port is
            // preselected. If no ports exist, the picker stays empty.
            if (serialPort && cbe_CashDrawerSerialPort.Properties.Items.Count == 0)
            {
                var names = SerialPort.GetPortNames();
                foreach (var item in names)
                {
                    cbe_CashDrawerSerialPort.Properties.Items.Add(item);
                }

                if (cbe_CashDrawerSerialPort.Properties.Items.Count > 0)
                {
                    cbe_CashDrawerSerialPort.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Service-object drawers are opened by logical name alone. Any other type also needs the
        /// chosen serial port.
        /// </summary>
        private void sbTestCashDrawer_Click(object sender, EventArgs e)
        {
            if (tm.CashDrawerType == CashDrawer.DrawerTypes.ServiceObject)
            {
                cashDrawer = new CashDrawer(cbe_CashDrawerName.Text);
            }
            else
            {
                cashDrawer = new CashDrawer(cbe_CashDrawerName.Text, cbe_CashDrawerSerialPort.Text);
            }

            if (cashDrawer != null)
            {
                cashDrawer.DeviceOpen();
                if (cashDrawer.DeviceOpened)
                {
                    cashDrawer.CheckHealth();
                    cashDrawer.DeviceClose();
                }
            }
            else
            {
                MessageBox.Show("Fail to create device instance!");
            }
        }

        private void ce_LineDisplayInstalled_CheckedChanged(object sender, EventArgs e)
        {
            SetControlEnable(new object[] {
                cbe_LineDisplayName,
                sbTestLineDisplay
            }, (sender as CheckEdit).Checked);
        }

        /// <summary>
        /// Works the same way as the cash-drawer name handler, with the VFD serial type in place of
        /// the serial drawer. Initialize also calls it with a null sender, which is safe because
        /// the sender is not used.
        /// </summary>
        private void cbe_LineDisplayName_SelectedIndexChanged(object sender, EventArgs e)
        {
            tm.LineDisplayName = cbe_LineDisplayName.Text;
            bool serialPort = tm.LineDisplayType == LineDisplay.DisplayTypes.VFDSerial;
            me_LineDisplayDescription.Text = serialPort ? "" : GetDeviceDescription("LineDisplay", cbe_LineDisplayName.Text);

            lc_LineDisplaySerialPort.Visible = serialPort;
            cbe_LineDisplaySerialPort.Visible = serialPort;
            if (serialPort && cbe_LineDisplaySerialPort.Properties.Items.Count == 0)
            {
                var names = SerialPort.GetPortNames();
                foreach (var item in names)
                {
                    cbe_LineDisplaySerialPort.Properties.Items.Add(item);
                }

                if (cbe_LineDisplaySerialPort.Properties.Items.Count > 0)
                {
                    cbe_LineDisplaySerialPort.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Service-object displays are opened by name alone; any other type also passes the chosen
        /// serial port. The health check runs only when the open succeeded.
        /// </summary>
        private void sbTestLineDisplay_Click(object sender, EventArgs e)
        {
            if (tm.LineDisplayType == LineDisplay.DisplayTypes.ServiceObject)
            {
                lineDisplay = new LineDisplay(cbe_LineDisplayName.Text);
            }
            else
            {
                lineDisplay = new LineDisplay(cbe_LineDisplayName.Text, cbe_LineDisplaySerialPort.Text);
            }

            if (lineDisplay != null)
            {
                lineDisplay.DeviceOpen();
                if (lineDisplay.DeviceOpened)
                {
                    lineDisplay.CheckHealth();
                    lineDisplay.DeviceClose();
                }
            }
            else
            {
                MessageBox.Show("Fail to create device instance!");
            }
        }

        /// <summary>
        /// SaveConfig runs before Close, so the settings are stored before FormClosed closes the
        /// devices.
        /// </summary>
        private void sbOK_Click(object sender, EventArgs e)
        {
            SaveConfig();
            this.Close();
        }

        /// <summary>
        /// Leaves without SaveConfig, so the grid edits and picker values are not written.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
