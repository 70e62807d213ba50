/*
 * Runs the POS log-on dialog. It picks the branch from the database mode, lists that branch's
 * terminals, checks the cashier against the database, and opens the terminal's devices before
 * closing with DialogResult.Yes. The constructor sets LogOnBH_Id and fills the terminal lookup.
 * sbLogOn_Click copies the form fields into the public TMCode and LogOnWorkDate, runs LogOn's
 * checks, saves the last choices to the client profile XML, then calls DeviceReady.
 * PxBasePOS.Terminal is shared static state: DeviceReady creates or reuses it, and the Escape key
 * and the device button close its devices.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using AMS.Profile;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Base.POS.Properties;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Utils.Menu;
using Elvotor.Base.Document;

using static Elvotor.Base.POS.PxBaseDevice;

namespace Elvotor.Base.POS
{
    public partial class frmLogOnPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled by LogOn from the matched MAS_ST row and printed later on the test slip in
        /// DeviceReady.
        /// </summary>
        private string cashierCode;
        private string cashierName;
        /// <summary>
        /// Public log-on results: the branch is set in the constructor, the cashier Id in LogOn,
        /// and the work date and terminal code in sbLogOn_Click.
        /// </summary>
        public int LogOnBH_Id;
        public int LogOnST_Id;
        public DateTime LogOnWorkDate;
        public string TMCode;

        /// <summary>
        /// Re-applies every caption in the current language. The branch label needs two MAS_BH
        /// lookups, and a branch with no row shows as "[  ] " because null concatenates as empty.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            ddb_Language.Text = PxResource.SetText_TH_EN("TH", "EN");
            ddb_Language.Text = PxResource.SetText_TH_EN("TH", "EN");
            lc_BranchName.Text = "[ " + GetBHCode(LogOnBH_Id) + " ] " + GetBHName(LogOnBH_Id);
            lc_TMCode.Text = PxResource.SetText_TH_EN("จุดขาย:", "Terminal:");
            lc_WorkDate.Text = PxResource.SetText_TH_EN("วันที่ทำการ:", "Workdate:");
            lc_Cashier.Text = PxResource.SetText_TH_EN("แคชเชียร์:", "Cashier:");
            sbSetDevice.Text = PxResource.SetText_TH_EN("ตั้งค่าอุปกรณ์", "Device");
        }

        /// <summary>
        /// Subscribed to PxResource.LanguageChanged in the constructor, so picking a language from
        /// ddb_Language relabels this form at once.
        /// </summary>
        private void LanguageChanged(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// One numpad form for the dialog's lifetime, so each keyboard toggle shows the same
        /// instance instead of building a new one.
        /// </summary>
        readonly Elvotor.Forms.frmNumPad fNumPad = new Elvotor.Forms.frmNumPad();
        public frmLogOnPOS()
        {
            InitializeComponent();

            // Only under an attached debugger, the form grows by 200 pixels and hosts a
            // frmSetCustomizeVersion in a panel docked at the bottom.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                var f = new Elvotor.Data.frmSetCustomizeVersion();
                Height += 200;
                var p = new PanelControl();
                p.Dock = DockStyle.Bottom;
                p.Height = 200;
                Controls.Add(p);
                new Elvotor.Forms.PxForm.ShowInPanel().Show(p, f);
            }
            ddb_Language.DropDownControl = PxResource.CreatePopupLanguageMenu(barManager1);
            PxResource.LanguageChanged += LanguageChanged;

            // Clears the "errMsg" placeholder text set at design time.
            lc_ErrMsg.Text = "";

            // The branch comes from one of three places: the branch pool row in pool mode, the
            // branch setting when connected to a server, or the local config's BH_Id otherwise.
            // Pool mode also hides the device button.
            if (PxShare.IsPoolApplication)
            {
                var bhPoolRow = PxBaseMas.Company.Branch.GetBranchPool(-1);
                if (bhPoolRow == null)
                {
                    PxShare.TerminateApplication();
                }
                sbSetDevice.Visible = false;
                lc_DbType.Text = "Online Database (Branch Pool)";

                LogOnBH_Id = PxConvert.ToInt32(bhPoolRow["Id"]);
            }
            else if (PxConfigDb.DbType == PxType.DbType.ConnectToServer)
            {
                lc_DbType.Text = "Online Database";
                LogOnBH_Id = Elvotor.App.Branch.Setting.PxBranchSetting.BranchId;
            }
            else
            {
                lc_DbType.Text = "Local Database";
                LogOnBH_Id = PxConfigDb.BH_Id;
            }

            // Must run after LogOnBH_Id is set, because LoadTM both checks and lists terminals for
            // that branch.
            LoadTM(LogOnBH_Id);

            // The sound flag comes from the profile, defaulting to true. Clicking the icon flips
            // it in the session, but it is written back only on a successful log-on in
            // sbLogOn_Click.
            PxBasePOS.CurrentSession.SoundOpen = GetLastSoundOpen();
            label_SoundOpen.Click += (sender, e) =>
            {
                PxBasePOS.CurrentSession.SoundOpen = !PxBasePOS.CurrentSession.SoundOpen;
                SetSoundOpenIcon();
            };
            SetSoundOpenIcon();

            // Replaces the fixed design-time date with today, and empties the cashier code so the
            // Shown handler focuses that box.
            de_WorkDate.EditValue = DateTime.Today;
            te_STCode.EditValue = null;
            te_Password.Properties.PasswordChar = PxChar.PasswordChar;

            // Hooked last, so GetAppearanceLanguage in the Load handler sees the final LogOnBH_Id.
            Load += frmLogOnPOS_Load;
            Shown += frmLogOnPOS_Shown;
            KeyDown += frmLogOnPOS_KeyDown;

        }

        /// <summary>
        /// Picks the open or closed speaker image to match the current session flag; call it after
        /// every toggle.
        /// </summary>
        private void SetSoundOpenIcon()
        {
            if (PxBasePOS.CurrentSession.SoundOpen)
            {
                label_SoundOpen.Appearance.Image = Resources.SoundOpen;
            }
            else
            {
                label_SoundOpen.Appearance.Image = Resources.SoundClose;
            }
        }


        private void frmLogOnPOS_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Puts the caret in the cashier code box when it is empty, otherwise in the password box.
        /// </summary>
        private void frmLogOnPOS_Shown(object sender, EventArgs e)
        {
            if (te_STCode.Text == "")
            {
                te_STCode.Focus();
            }
            else
            {
                te_Password.Focus();
            }
        }


        /// <summary>
        /// Receives keys from any child control because KeyPreview is set on the form. Escape
        /// closes the terminal's devices and closes the form without DialogResult.Yes.
        /// </summary>
        private void frmLogOnPOS_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Escape)
            {
                if(PxBasePOS.Terminal!=null) PxBasePOS.Terminal.CloseAllDevice();
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.Space && !PxBasePOS.Db.IsCleverRouteDB)//Ctrl+Space
            {
                if (PxConfigDb.IsCustom_Dradato && !System.Diagnostics.Debugger.IsAttached)
                {
                    te_STCode.Text = "POS";
                    te_Password.Text = "YOUR_PASSWORD"; 
                    sbLogOn.PerformClick();
                }
                else if (System.Diagnostics.Debugger.IsAttached)
                {
                    // Under the debugger, uses the first unreleased MAS_ST row. Each branch closes
                    // the reader before leaving.
                    SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader("SELECT * FROM MAS_ST WHERE ReleaseDate IS NULL");
                    if (dr.HasRows)
                    {
                        dr.Read();
                        te_STCode.Text = PxConvert.ToString(dr["STCode"]);
                        te_Password.Text = PxConvert.ToString(dr["Password"]);
                        dr.Close();
                        sbLogOn.PerformClick();
                    }
                    else
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// A value of -1 means the profile has no entry; the default 1 is then written back and
        /// returned.
        /// </summary>
        private int GetLastLogOnBH_Id()
        {
            Xml fi = new Xml(PxFile.File.ClientProfile);
            int LastLogOnBH_Id = fi.GetValue("LogOn", "LastLogOnBH_Id", -1);
            if (LastLogOnBH_Id == -1)
            {
                LastLogOnBH_Id = 1;
                fi.SetValue("LogOn", "LastLogOnBH_Id", LastLogOnBH_Id);
            }
            return LastLogOnBH_Id;
        }

        private void SaveLastLogOnBH_Id(int bh_id)
        {
            Profile fi = new Xml(PxFile.File.ClientProfile);
            fi.SetValue("LogOn", "LastLogOnBH_Id", bh_id);
        }

        /// <summary>
        /// Returns null when no MAS_BH row has this Id; the reader is closed on both paths.
        /// </summary>
        private String GetBHCode(int bh_id)
        {
            String BHCode = null;
            SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader("SELECT * FROM MAS_BH WHERE Id  = " + bh_id);
            if (dr.HasRows)
            {
                dr.Read();
                BHCode = dr["BHCode"].ToString();
            }
            else
            {
                BHCode = null;
            }
            dr.Close();

            return BHCode;
        }

        /// <summary>
        /// The name column is chosen by PxResource.Prefix, so the current language selects which
        /// BHName column is read.
        /// </summary>
        private string GetBHName(int bh_id)
        {
            String BHName = null;
            SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader("SELECT * FROM MAS_BH WHERE Id  = " + bh_id);
            if (dr.HasRows)
            {
                dr.Read();
                BHName = dr[PxResource.Prefix + "BHName"].ToString();
            }
            else
            {
                BHName = null;
            }
            dr.Close();

            return BHName;
        }

        /// <summary>
        /// Shows the branch picker modally. On OK it returns true with the chosen Id; otherwise it
        /// returns false and -1.
        /// </summary>
        private bool ChangeLogOnWH(int preSelectedBH_Id, out int selectedBH_Id)
        {
            frmLogOnBH f = new frmLogOnBH(preSelectedBH_Id);
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                selectedBH_Id = f.SelectedBH_Id;
                return true;
            }
            selectedBH_Id = -1;
            return false;
        }

        /// <summary>
        /// Binds the branch's terminal table with TMCode as both display and value, then preselects
        /// the last saved code.
        /// </summary>
        private void LoadTM(int bh_id)
        {
            PxBasePOS.CheckPOS_TM(LogOnBH_Id);
            DataTable dt = PxBasePOS.GetTableTM(bh_id);
            lue_TMCode.Properties.DataSource = dt;
            lue_TMCode.Properties.DisplayMember = "TMCode";
            lue_TMCode.Properties.ValueMember = "TMCode";
            lue_TMCode.EditValue = GetLastTMCode();
        }

        /// <summary>
        /// An empty or missing profile entry becomes "001", which is saved so later reads find it.
        /// </summary>
        private string GetLastTMCode()
        {
            var fi = new Xml(PxFile.File.ClientProfile);
            var tmCode = fi.GetValue("LogOnPOS", "TMCode", "");
            if (tmCode == "")
            {
                tmCode = "001";
                fi.SetValue("LogOnPOS", "TMCode", tmCode);
            }
            return tmCode;
        }

        private void SaveLastTMCode(string tmcode)
        {
            var fi = new Xml(PxFile.File.ClientProfile);
            fi.SetValue("LogOnPOS", "TMCode", tmcode);
        }

        /// <summary>
        /// Defaults to true when the profile has no SoundOpen entry.
        /// </summary>
        private bool GetLastSoundOpen()
        {
            var fi = new Xml(PxFile.File.ClientProfile);
            var soundOpen = fi.GetValue("LogOnPOS", "SoundOpen", true);
            return soundOpen;
        }
        
        private void SaveLastSoundOpen(bool soundOpen)
        {
            var fi = new Xml(PxFile.File.ClientProfile);
            fi.SetValue("LogOnPOS", "SoundOpen", soundOpen);
        }


        /// <summary>
        /// Runs checks in order and returns false at the first failure: matching unreleased
        /// cashier, LogOnPOS right, branch exists, terminal exists in that branch, work date within
        /// policy, back-date right. Permission failures show their own alert and leave errMsg
        /// empty, which clears the error label.
        /// </summary>
        private bool LogOn(DateTime workdate, int bh_id, string tmcode, string stcode, string password, out String errMsg)
        {
            errMsg = "";
            bool result = true;
            var prefix = PxResource.Prefix;

            // Single quotes are doubled so a quote in the code or password stays inside the SQL
            // string literal.
            var sql = "SELECT * FROM MAS_ST WHERE (STCode = '" + stcode.Replace("'", "''") + "') AND (Password = '" + password.Replace("'", "''") + "') AND (ReleaseDate IS NULL)";
            var dr = PxBasePOS.Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                dr.Read();
                // These fields are set before the permission check, so they keep their values even
                // when the right is refused.
                LogOnST_Id = Convert.ToInt32(dr["Id"]);
                cashierCode = PxConvert.ToString(dr["STCode"]);
                cashierName = PxConvert.ToString(dr[prefix + "FullName"]);
                dr.Close();

                if (!PxBaseMas.POSFunctionLock.HasRight(LogOnST_Id, PxBaseMas.POSFunctionLock.Functions.LogOnPOS))
                {
                    PxBaseMas.POSFunctionLock.AlertNoPermission(PxBaseMas.POSFunctionLock.Functions.LogOnPOS);
                    te_STCode.Focus();
                    te_STCode.SelectAll();
                    return false;
                }
            }
            else
            {
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    errMsg = "รหัสแคชเชียร์หรือรหัสผ่านไม่ถูกต้อง!";
                }
                else
                {
                    errMsg = "Invalid Cashier code or Password!";
                }
                te_STCode.Focus();
                result = false;
            }
            // The success path already closed the reader, hence the IsClosed guard before the
            // failure return.
            if (!dr.IsClosed) dr.Close();
            if (!result) return false;

            sql = "SELECT * FROM MAS_BH WHERE (Id = " + bh_id + ")";
            dr = PxBasePOS.Db.GetSqlDataReader(sql);
            if (!dr.HasRows)
            {
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    errMsg = "ไม่มีจุดทำการนี้ในระบบ!";
                }
                else
                {
                    errMsg = "No have this branch in the system.!";
                }
                result = false;
            }
            dr.Close();
            if (!result)
                return false;

            sql = "SELECT * FROM POS_TM WHERE (BH_Id = " + (bh_id) + ") AND (TMCode = '" + tmcode.Replace("'", "''") + "')";
            dr = PxBasePOS.Db.GetSqlDataReader(sql);
            if (!dr.HasRows)
            {
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    errMsg = "ไม่มีจุดขาย " + tmcode + " ในระบบ!";
                }
                else
                {
                    errMsg = "POS Terminal '" + tmcode + "' is not found in the system!";
                }
                result = false;
            }
            dr.Close();
            if (!result)
                return false;

            // Both policy bounds are inclusive: a work date equal to WorkStartDate or WorkEndDate
            // passes.
            if (workdate < PxConfigPolicy.WorkStartDate || workdate > PxConfigPolicy.WorkEndDate)
            {
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    errMsg = "วันที่ทำการไม่อยู่ในรอบ รอบทำการคือ:\n" + new PxDate.SelectDate(PxConfigPolicy.WorkStartDate, PxConfigPolicy.WorkEndDate).Caption;
                }
                else
                {
                    errMsg = "Date is out of working date!";
                }
                result = false;
            }
            dr.Close();
            if (!result)
                return false;

            {
                // A date earlier than the terminal's last sale needs the LogOnBackDate right. For
                // example, last sale on the 10th and work date the 9th asks for the right, while
                // the 10th itself passes.
                var lastSoldDate = PxBasePOS.GetLastSoldDate(bh_id, tmcode);
                if (workdate < lastSoldDate)
                {
                    if (!PxBaseMas.POSFunctionLock.HasRight(LogOnST_Id, PxBaseMas.POSFunctionLock.Functions.LogOnBackDate))
                    {
                        PxBaseMas.POSFunctionLock.AlertNoPermission(PxBaseMas.POSFunctionLock.Functions.LogOnBackDate);
                        de_WorkDate.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Shared by the date, cashier code and password editors, so any edit clears the previous
        /// error message.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            lc_ErrMsg.Text = "";
        }

        private void te_Password_Enter(object sender, EventArgs e)
        {
            te_Password.SelectAll();
        }

        /// <summary>
        /// An empty string hides the status label; any other text shows it.
        /// </summary>
        private void DeviceLoading(String text)
        {
            lc_OpenDevice.Text = text;
            lc_OpenDevice.Visible = (text != String.Empty);
        }

        /// <summary>
        /// Creates the session terminal or re-points the existing one to the selected code. It then
        /// opens the installed devices in order: line display, cash drawer, electronic journal, POS
        /// printer. A failed open hides the status and returns false, which leaves the dialog open.
        /// On success the last status text stays visible.
        /// </summary>
        private bool DeviceReady()
        {
            if (PxBasePOS.Terminal == null)
            {
                PxBasePOS.Terminal = new PosTerminal(LogOnBH_Id, lue_TMCode.Text);
            }
            else
            {
                PxBasePOS.Terminal.TMCode = lue_TMCode.Text;
            }

            var terminal = PxBasePOS.Terminal;


            if (terminal.LineDisplayInstalled)
            {
                if (terminal.LineDisplay == null) terminal.LineDisplay = new PxBaseDevice.LineDisplay(terminal.LineDisplayName, terminal.LineDisplaySerialPortName);
                if (terminal.LineDisplay != null)
                {
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        DeviceLoading("กำลังเตรียมอุปกรณ์: จอแสดงราคา");
                    }
                    else
                    {
                        DeviceLoading("Device loading.. Customer Display");
                    }
                    // An already open display is closed first so it is reopened fresh for this
                    // terminal.
                    if (terminal.LineDisplay.DeviceOpened) { terminal.LineDisplay.DeviceClose(); }
                    terminal.LineDisplay.DeviceOpen();
                    if (terminal.LineDisplay.DeviceOpened)
                    {
                        terminal.DisplayStartAds("ELVOTOR System", " ** http://www.elvotor.example  Tel:00-0000000 ** ");
                    }
                    else
                    {
                        DeviceLoading("");
                        return false;
                    }
                }
                else
                {
                    DeviceLoading("");
                    return false;
                }
            }

            if (terminal.CashDrawerInstalled)
            {
                if (terminal.CashDrawer == null)
                {
                    // A ServiceObject drawer is built from its name alone; any other type also
                    // needs its serial port name.
                    if (terminal.CashDrawerType == PxBaseDevice.CashDrawer.DrawerTypes.ServiceObject)
                    {
                        terminal.CashDrawer = new PxBaseDevice.CashDrawer(terminal.CashDrawerName);
                    }
                    else
                    {
                        terminal.CashDrawer = new PxBaseDevice.CashDrawer(terminal.CashDrawerName, terminal.CashDrawerSerialPortName);
                    }
                }
                if (terminal.CashDrawer != null)
                {
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        DeviceLoading("กำลังเตรียมอุปกรณ์: ลิ้นชัก");
                    }
                    else
                    {
                        DeviceLoading("Device loading.. Cash Drawers");
                    }
                    terminal.CashDrawer.DeviceClose();
                    terminal.CashDrawer.DeviceOpen();
                    if (!terminal.CashDrawer.DeviceOpened)
                    {
                        DeviceLoading("");
                        return false;
                    }
                }
                else
                {
                    DeviceLoading("");
                    return false;
                }
            }

            // The electronic journal is created only on a licensed install whose license row
            // exists and whose feature flag allows it. It uses LogOnWorkDate, set in sbLogOn_Click
            // before this runs.
            if (!Elvotor.Garmenix.LicenseServer.PxTrialVersion.IsTrialVersion)
            {
                var sysLCC = PxBasePOS.Data.GetDataTable(PxDataAlertor.GetSelectSQL_SYS_LCC(LogOnBH_Id));
                if (sysLCC.Rows.Count > 0)
                {
                    var row = sysLCC.Rows[0];
                    var licenceInfo = new Elvotor.Garmenix.LicenseServer.PxLicenseInfo(row);
                    if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasEJournal)
                    {
                        PxBasePOS.EJournal = new PxBasePOS.ElectronicJournals.Journals(LogOnBH_Id, terminal.TMCode, LogOnWorkDate);
                    }
                }
            }

            if (terminal.PosPrinterInstalled && terminal.PosPrinterType == PxBaseDevice.PrinterType.PosPrinter)
            {
                if (terminal.PosPrinter == null) terminal.PosPrinter = new PxBaseDevice.PosPrinter(terminal.PosPrinterName, terminal.PosPrinterCharSet, terminal.PosPrinterIsUnicode);
                if (terminal.PosPrinter != null)
                {
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        DeviceLoading("กำลังเตรียมอุปกรณ์: เครื่องพิมพ์");
                    }
                    else
                    {
                        DeviceLoading("Device loading.. Slip Printer");
                    }
                    terminal.PosPrinter.DeviceClose();
                    terminal.PosPrinter.DeviceOpen();
                    if (terminal.PosPrinter.DeviceOpened)
                    {
                        // After the printer opens, the branch's ticket logo, if there is one, is
                        // stored on the printer.
                        var ticket = new PxBasePOS.TicketFormat(LogOnBH_Id);
                        if (ticket.Logo != null)
                        {
                            terminal.PosPrinter.StoreBitmap(ticket.Logo);
                        }
                    }
                    else
                    {
                        DeviceLoading("");
                        return false;
                    }
                }
                else
                {
                    DeviceLoading("");
                    return false;
                }
            }
            else
            {
                // Without a PosPrinter-type printer, an empty PosPrinter is assigned so
                // terminal.PosPrinter is never null after this point.
                terminal.PosPrinter = new PxBaseDevice.PosPrinter();
            }

            // The test slip prints only for the PosPrinter type, ending with a paper cut and the
            // ticket header.
            if (terminal.PosPrinterInstalled || PxBasePOS.EJournal != null)
            {
                if (terminal.PosPrinterType == PxBaseDevice.PrinterType.PosPrinter)
                {
                    terminal.PosPrinter.Print(terminal.LangStr("Date:     ", "วันที่:    ") + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                    terminal.PosPrinter.Print(terminal.LangStr("Terminal: ", "จุดขาย:  ") + terminal.TMCode);
                    terminal.PosPrinter.Print(terminal.LangStr("Cashier:  ", "แคชเชียร์: ") + this.cashierCode + " " + this.cashierName);
                    terminal.PosPrinter.Print("\nPrinter OK...");
                    terminal.PosPrinter.CutPaper();
                    terminal.Ticket.PrintHeader();
                }
            }

            return true;
        }

        /// <summary>
        /// Drops the session terminal before editing settings, so the next DeviceReady builds it
        /// again from the saved values.
        /// </summary>
        private void sbSetDevice_Click(object sender, EventArgs e)
        {
            if(PxBasePOS.Terminal!=null)
            {
                PxBasePOS.Terminal.CloseAllDevice();
                PxBasePOS.Terminal = null;
            }
            frmSetDevice f = new frmSetDevice(LogOnBH_Id, lue_TMCode.Text);
            f.ShowDialog();
            f.Dispose();
        }

        private void sbLogOn_Click(object sender, EventArgs e)
        {
            var errMsg = "";
            TMCode = lue_TMCode.Text;
            LogOnWorkDate = de_WorkDate.DateTime;

            // A future work date is rejected before any database call.
            if (de_WorkDate.DateTime > DateTime.Today)
            {
                lc_ErrMsg.Text = PxResource.SetText_TH_EN("วันที่ทำการไม่ถูกต้อง! [ไม่อนุญาติให้เข้าเกินวันที่ปัจจุบัน]", "Invalid Date! [Over current date]");
                return;
            }

            // Disabling the button and calling Update repaints it before the blocking queries and
            // device opens. Every path after this re-enables it.
            sbLogOn.Enabled = false;
            Update();
            if (!LogOn(LogOnWorkDate, LogOnBH_Id, TMCode, te_STCode.Text.Trim(), te_Password.Text.Trim(), out errMsg))
            {
                lc_ErrMsg.Text = errMsg;
            }
            else
            {
                // Choices are saved once LogOn passes, even if opening the devices then fails.
                SaveLastLogOnBH_Id(LogOnBH_Id);
                SaveLastTMCode(TMCode);
                SaveLastSoundOpen(PxBasePOS.CurrentSession.SoundOpen);

                if (DeviceReady())
                {
                    DialogResult = DialogResult.Yes;
                    Close();
                }
            }
            sbLogOn.Enabled = true;
        }


        /// <summary>
        /// Toggles the form height between 330 and 600. Only at 600 does the numpad panel at y=238
        /// become visible. When expanded, the form is centred vertically; for example, a 1040-pixel
        /// working area gives Top = (1040 - 600) / 2 = 220.
        /// </summary>
        private void sbKeyboard_Click(object sender, EventArgs e)
        {
            Height = (Height == 600 ? 330 : 600);
            if(Height == 600)
            {
                Top = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;
            }
            
            fNumPad.BackColor = pc_Client.BackColor;
            pc_NumPad.Size = fNumPad.Size;
            new Elvotor.Forms.PxForm.ShowInPanel().Show(pc_NumPad, fNumPad);
        }

    }
}
