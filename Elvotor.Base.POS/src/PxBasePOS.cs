/*
 * Holds the shared static state and helpers of the point-of-sale module. These cover the data
 * handles set by SetData, lazily cached lookup tables, the session setup done by LogOnPOS, and
 * permission-gated openers for the setup forms. There are also helpers for money rounding, receipt
 * numbers, stock checks and touch-panel pages. SetData must run before anything that queries,
 * since every query goes through Data or Db. LogOnPOS fills CurrentSession first and then builds
 * Config, ConfigAdvertise and the shift number from it. The nested SoundChangedCash speaks a
 * change amount by getting its text from the database and playing matching slices of one WAV file
 * on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using NAudio.Wave;

using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

using Elvotor.Base.Master;
using Elvotor.Base.Stock;

using AMS.Profile;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.LookAndFeel;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        /// <summary>
        /// Backing fields for TableST, TableCR and TableUM; each is loaded on its first read and
        /// reused while it stays non-null.
        /// </summary>
        private static DataTable tableST;
        private static DataTable tableCR;
        private static DataTable tableUM;
        public static PxBaseDevice.PosTerminal Terminal = null;
        public static ElectronicJournals.Journals EJournal = null;
        /// <summary>
        /// Built by LogOnPOS from the branch and terminal code that LogOnPOS has just stored in
        /// CurrentSession.
        /// </summary>
        public static ConfigPOS Config;
        public static ConfigAds ConfigAdvertise;

        /// <summary>
        /// Speaks a change amount by cutting word-sized slices out of one WAV file. Each dictionary
        /// key is a word the money text can contain, mapped to its start and end offsets in that
        /// file.
        /// </summary>
        public class SoundChangedCash
        {
            private string wavFilePath;
            private WaveOut waveOutDevice;
            private AudioFileReader audioFileReader;
            /// <summary>
            /// True only when the WAV file existed and NAudio opened and initialised it without
            /// throwing. Play checks it, so a missing or unreadable file silently disables sound.
            /// </summary>
            public bool DeviceOpened;

            /// <summary>
            /// Key is a spoken word; value holds two offsets, [0] where its audio starts and [1]
            /// where it ends. For example, หนึ่ง plays from 580 ms to 1000 ms.
            /// </summary>
            private Dictionary<string, TimeSpan[]> dictionary = new Dictionary<string, TimeSpan[]>();

            public SoundChangedCash(string wavFilePath)
            {
                dictionary.Add("ทอน", new TimeSpan[] { TimeSpan.FromMilliseconds(14500), TimeSpan.FromMilliseconds(15150) });

                dictionary.Add("หนึ่ง", new TimeSpan[] { TimeSpan.FromMilliseconds(0580), TimeSpan.FromMilliseconds(1000) });
                dictionary.Add("สอง", new TimeSpan[] { TimeSpan.FromMilliseconds(1100), TimeSpan.FromMilliseconds(1890) });
                dictionary.Add("สาม", new TimeSpan[] { TimeSpan.FromMilliseconds(2000), TimeSpan.FromMilliseconds(2700) });
                dictionary.Add("สี่", new TimeSpan[] { TimeSpan.FromMilliseconds(3000), TimeSpan.FromMilliseconds(3500) });
                dictionary.Add("ห้า", new TimeSpan[] { TimeSpan.FromMilliseconds(3700), TimeSpan.FromMilliseconds(4180) });
                dictionary.Add("หก", new TimeSpan[] { TimeSpan.FromMilliseconds(4500), TimeSpan.FromMilliseconds(4900) });
                dictionary.Add("เจ็ด", new TimeSpan[] { TimeSpan.FromMilliseconds(5000), TimeSpan.FromMilliseconds(5500) });
                dictionary.Add("แปด", new TimeSpan[] { TimeSpan.FromMilliseconds(5800), TimeSpan.FromMilliseconds(6300) });
                dictionary.Add("เก้า", new TimeSpan[] { TimeSpan.FromMilliseconds(6600), TimeSpan.FromMilliseconds(7000) });

                dictionary.Add("บาท", new TimeSpan[] { TimeSpan.FromMilliseconds(10200), TimeSpan.FromMilliseconds(10700) }); //0.5s
                dictionary.Add("สิบ", new TimeSpan[] { TimeSpan.FromMilliseconds(7250), TimeSpan.FromMilliseconds(7600) });
                dictionary.Add("ร้อย", new TimeSpan[] { TimeSpan.FromMilliseconds(10950), TimeSpan.FromMilliseconds(11500) });
                dictionary.Add("พัน", new TimeSpan[] { TimeSpan.FromMilliseconds(11600), TimeSpan.FromMilliseconds(12200) });
                dictionary.Add("หมื่น", new TimeSpan[] { TimeSpan.FromMilliseconds(12300), TimeSpan.FromMilliseconds(12850) });
                dictionary.Add("แสน", new TimeSpan[] { TimeSpan.FromMilliseconds(13030), TimeSpan.FromMilliseconds(13550) });
                dictionary.Add("ล้าน", new TimeSpan[] { TimeSpan.FromMilliseconds(13800), TimeSpan.FromMilliseconds(14500) });
                dictionary.Add("ยี่", new TimeSpan[] { TimeSpan.FromMilliseconds(8050), TimeSpan.FromMilliseconds(8400) });

                dictionary.Add("เอ็ด", new TimeSpan[] { TimeSpan.FromMilliseconds(8800), TimeSpan.FromMilliseconds(9000) });

                dictionary.Add("สตางค์", new TimeSpan[] { TimeSpan.FromMilliseconds(9200), TimeSpan.FromMilliseconds(10000) });

                dictionary.Add("ขอบคุณค่ะ", new TimeSpan[] { TimeSpan.FromMilliseconds(15200), TimeSpan.FromMilliseconds(16400) });

                // If the file is absent, or any step below throws, the exception is swallowed and
                // DeviceOpened stays false.
                this.wavFilePath = wavFilePath;

                if (File.Exists(wavFilePath))
                {
                    try
                    {
                        waveOutDevice = new WaveOut();
                        audioFileReader = new AudioFileReader(wavFilePath);
                        waveOutDevice.Init(audioFileReader);
                        DeviceOpened = true;
                    }
                    catch
                    {
                    }
                }
            }

            /// <summary>
            /// Runs the speech on a new thread so the caller is not held up while the words play.
            /// The decimal is boxed as the thread's object argument, which Play_ casts back.
            /// </summary>
            public void Play(decimal changedValue)
            {
                if (DeviceOpened)
                {
                    Thread t = new Thread(Play_);
                    t.Start(changedValue);
                }
            }

            /// <summary>
            /// Seeks the reader to startTime and starts playback. It then polls until the reader
            /// passes endTime or the device stops by itself. Pausing afterwards leaves the device
            /// ready for the next slice's seek and Play.
            /// </summary>
            public void PlaySelectionTime(TimeSpan startTime, TimeSpan endTime)
            {
                audioFileReader.CurrentTime = startTime;
                waveOutDevice.Play();

                while (waveOutDevice.PlaybackState != PlaybackState.Stopped)
                {
                    System.Windows.Forms.Application.DoEvents();

                    if (audioFileReader.CurrentTime >= endTime)
                    {
                        break;
                    }
                }

                waveOutDevice.Pause();
            }

            /// <summary>
            /// Thread entry for Play. The argument must be a boxed decimal, or the cast throws on
            /// the worker thread.
            /// </summary>
            public void Play_(object changedValue_)
            {
                decimal changedValue = (decimal)changedValue_;

                // Zero or negative change is not spoken at all, and no database call is made.
                if (changedValue <= 0)
                {
                    return;
                }

                string changedText = string.Empty;

                //Convert MONEY to THAI TEXT
                string sql = "SELECT dbo.sv_GetTextMoneyThai (" + PxSQL.ToValues(changedValue) + ")";
                // The text comes from the database function sv_GetTextMoneyThai through
                // PxBasePOS.Db, so SetData must have run. If no row comes back, changedText stays
                // empty and nothing is played.
                SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader(sql);
                if (dr.HasRows)
                {
                    dr.Read();
                    changedText = PxConvert.ToString(dr[0]);
                }
                dr.Close();

                if (changedText == string.Empty)
                {
                    return;
                }

                // Appends a separator after every occurrence of each key, so that Split can cut
                // the text into dictionary words. For example, a text สิบบาท becomes สิบ|บาท|,
                // which splits into สิบ, บาท and a trailing empty piece.
                foreach (var keyValue in dictionary) //แทนที่นํา Key เป็น Mark ก่อน
                {
                    changedText = changedText.Replace(keyValue.Key, keyValue.Key + "|");
                }

                // Frames the amount with the lead word and the closing word, each with its own
                // separator so they split out as whole keys.
                changedText = "ทอน|" + changedText + "|ขอบคุณค่ะ";

                // Pieces that are not keys, such as the empty piece after the last separator, are
                // skipped without sound.
                foreach (string word in changedText.Split('|'))
                {
                    TimeSpan[] ts;
                    if (dictionary.TryGetValue(word, out ts))
                    {
                        PlaySelectionTime(ts[0], ts[1]);
                    }
                }

                // Stop is called once after the last word; between words PlaySelectionTime only
                // pauses.
                waveOutDevice.Stop();
            }
        }

        /// <summary>
        /// Data and Db are assigned together by SetData. Every query in this class, including the
        /// lazy tables, reads through them.
        /// </summary>
        public static PxData Data { get; set; }
        public static PxDb Db { get; set; }

        /// <summary>
        /// Takes Db from the given PxData so the two handles always point at the same source.
        /// </summary>
        public static void SetData(PxData data)
        {
            Db = data.Db; 
            Data = data;
        }

        //SYSTEM Tables
        public static DataTable GetTableTM(int bh_id)
        {
            // Lists the terminals of one branch ordered by TMCode. Unlike the tables below, it is
            // queried afresh on every call.
            return Data.GetDataTable("SELECT * FROM POS_TM WHERE BH_Id = " + bh_id + " ORDER BY TMCode", "POS_TM");
        }

        /// <summary>
        /// Loaded from MAS_ST on first access and then served from the cache.
        /// </summary>
        public static DataTable TableST
        {
            get
            {
                if (tableST == null)
                {
                    tableST = Data.GetDataTable("SELECT * FROM MAS_ST", "MAS_ST");
                }
                return tableST;
            }
        }

        /// <summary>
        /// Rows of MAS_LU with one LUType, loaded once. TableUM shares the DataTable name MAS_LU
        /// but is held in its own field.
        /// </summary>
        public static DataTable TableCR //MAIN Credit Card
        {
            get
            {
                if (tableCR == null)
                {
                    tableCR = Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 8001, "MAS_LU");
                }
                return tableCR;
            }
        }

        public static DataTable TableUM //UnitMeasure
        {
            get
            {
                if (tableUM == null)
                {
                    tableUM = Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 5003, "MAS_LU");
                }
                return tableUM;
            }
        }

        /// <summary>
        /// Reads through to the current company branch each time; no value is kept here.
        /// </summary>
        public static string PriceX
        {
            get { return PxBaseMas.Company.Branch.PriceX; }
        }

        public static void LoadData()
        {
        }

        #region POS_DR

        public partial class ElectronicJournals
        {
            /// <summary>
            /// Returns the EJournals folder under the application's startup path, creating it on
            /// any read where it does not yet exist.
            /// </summary>
            public static string RootPath
            {
                get
                {
                    string rootPath = Path.Combine(Application.StartupPath, "EJournals");

                    if (!Directory.Exists(rootPath))
                        Directory.CreateDirectory(rootPath);

                    return rootPath;
                }
            }

            /// <summary>
            /// Shows one message box per SQL Server CE error, with its code in hex, message, native
            /// error and source. Numeric parameters equal to zero and empty string parameters are
            /// left out, and the builder is cleared after each box.
            /// </summary>
            private static void ShowErrors(System.Data.SqlServerCe.SqlCeException e)
            {
                System.Data.SqlServerCe.SqlCeErrorCollection errorCollection = e.Errors;
                System.Text.StringBuilder bld = new System.Text.StringBuilder();
                Exception inner = e.InnerException;

                // Enumerate the errors to a message box.
                foreach (System.Data.SqlServerCe.SqlCeError err in errorCollection)
                {
                    bld.Append("\n Error Code: " + err.HResult.ToString("X"));
                    bld.Append("\n Message   : " + err.Message);
                    bld.Append("\n Minor Err.: " + err.NativeError);
                    bld.Append("\n Source    : " + err.Source);

                    foreach (int numPar in err.NumericErrorParameters)
                    {
                        if (0 != numPar)
                            bld.Append("\n Num. Par. : " + numPar);
                    }

                    foreach (string errPar in err.ErrorParameters)
                    {
                        if (string.Empty != errPar)
                            bld.Append("\n Err. Par. : " + errPar);
                    }

                    System.Windows.Forms.MessageBox.Show(bld.ToString());
                    bld.Remove(0, bld.Length);
                }
            }
        }
        #endregion

        #region R (READ)



        /// <summary>
        /// All five CanRead properties in this region use the same rule: the current user must be a
        /// member of the Administrators group.
        /// </summary>
        public static bool CanReadPOSTerminalSetting
        {
            get { return PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id); }
        }

        /// <summary>
        /// Alerts and returns when permission is missing. Otherwise it opens the terminal settings
        /// form docked in the MDI parent, passing the current user's branch id as a form argument.
        /// </summary>
        public static void ShowPOSTerminalSetting(Form mdiParent)
        {
            if (!CanReadPOSTerminalSetting)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            PxForm.ShowForm(typeof(frmSetTM), new object[] { PxUser.CurrentUser.BH_Id }, mdiParent, PxForm.ShowStyle.DockInsideMdiChild);
        }

        public static bool CanReadFormPrint
        {
            get { return PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id); }
        }

        public static void ShowFormPrint(Form mdiParent)
        {
            if (!CanReadFormPrint)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            PxForm.ShowForm(typeof(frmFormPrint), new object[] { PxUser.CurrentUser.BH_Id }, mdiParent, PxForm.ShowStyle.DockInsideMdiChild);
        }

        public static bool CanReadTouchPanelThemeSetting
        {
            get { return PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id); }
        }

        public static void ShowTouchPanelThemeSetting(Form mdiParent)
        {
            if (!CanReadTouchPanelThemeSetting)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Unlike the terminal and print forms, this one is opened without a branch id
            // argument.
            PxForm.ShowForm(typeof(frmTouchDesign), mdiParent, PxForm.ShowStyle.DockInsideMdiChild);
        }

        public static bool CanReadFunctionLockSetting
        {
            get { return PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id); }
        }

        public static void ShowFunctionLockSetting()
        {
            if (!CanReadFunctionLockSetting)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Opened as a modal dialog with no parent form.
            PxForm.ShowForm(typeof(frmFunctionGroup), (Form)null, PxForm.ShowStyle.Dialog);
        }

        public static bool CanReadConfigPOS
        {
            get { return PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id); }
        }

        public static void ShowConfigPOS(Form mdiParent)
        {
            if (!CanReadConfigPOS)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            PxForm.ShowForm(typeof(frmConfigPOS), mdiParent, PxForm.ShowStyle.DockInsideMdiChild);
        }
        #endregion

        #region C (CREATE)
        #endregion

        #region U (UPDATE)

        /// <summary>
        /// Shows the log-on form modally. Only DialogResult.Yes counts as a log-on; any other close
        /// returns false and leaves CurrentSession untouched.
        /// </summary>
        public static bool LogOnPOS()
        {
            frmLogOnPOS logOnForm = new frmLogOnPOS();
            logOnForm.ShowDialog();

            if (logOnForm.DialogResult == DialogResult.Yes)
            {
                // The session fields must be set before the steps below, because ConfigPOS,
                // ConfigAds and UpdateTM_LogStatus all read BH_Id or TMCode from CurrentSession.
                // CashierId and ST_Id both receive the same user id.
                PxBasePOS.CurrentSession.BH_Id = logOnForm.LogOnBH_Id;
                PxBasePOS.CurrentSession.TMCode = logOnForm.TMCode;
                PxBasePOS.CurrentSession.WorkDate = logOnForm.LogOnWorkDate;
                PxBasePOS.CurrentSession.CashierId = logOnForm.LogOnST_Id;
                PxBasePOS.CurrentSession.ST_Id = logOnForm.LogOnST_Id;

                PxBasePOS.Document.PrepareDOC_DR(logOnForm.LogOnBH_Id);
                PxBasePOS.Document.PrepareDOC_FX();

                PxBasePOS.Config = new ConfigPOS(PxBasePOS.CurrentSession.BH_Id);
                PxBasePOS.ConfigAdvertise = new ConfigAds(PxBasePOS.CurrentSession.BH_Id, PxBasePOS.CurrentSession.TMCode);

                PxBasePOS.CurrentSession.ShiftNo = ShiftNo.GetCurrentShiftNo();

                // Marks this terminal as logged on in POS_TM; only after that is the application
                // flagged as the POS application.
                UpdateTM_LogStatus(true);
                PxShare.IsPOSApplication = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Stores the bool's text, True or False, in POS_TM.LogStatus for the session's branch and
        /// terminal. A database error is shown to the user and not thrown.
        /// </summary>
        public static void UpdateTM_LogStatus(bool logStatus)
        {
            ////Update POS_TM Cashier Log-IN
            string sql = @"UPDATE POS_TM SET LogStatus = " + PxSQL.ToVarchar(logStatus.ToString()) + @"
                           WHERE  BH_Id = " + PxBasePOS.CurrentSession.BH_Id + " AND TMCode = " + PxSQL.ToVarchar(PxBasePOS.CurrentSession.TMCode);

            PxErrorMsg error = Db.ExecQuery(sql);
            if (error != null)
            {
                error.ShowError();
            }
        }

        /// <summary>
        /// Inserts one POS_LG row. The action is stored as the char value of the LogActions member,
        /// and the action time comes from this machine's clock.
        /// </summary>
        public static void UpdateLog(int bh_id, string tmcode, string abbno, DateTime abbdate, LogActions action, int st_id)
        {
            DateTime sqlDate = DateTime.Now;

            string sql = " \r\n                    INSERT  POS_LG(BH_Id,TMCode,AbbNo,AbbDate,Action,ActionDatetime,ST_Id)\r\n                    VALUES  (" +
                         PxSQL.ToValues(bh_id, tmcode, abbno, abbdate, (char)action, sqlDate, st_id) + ")";

            PxErrorMsg msg = Db.ExecQuery(sql);
            if (msg != null)
            {
                msg.ShowError();
            }
        }

        /// <summary>
        /// If the branch already has terminals, any terminal without a warehouse gets the branch's
        /// lowest warehouse Id. If it has none, one default terminal with code 001, next document
        /// number 000001 and the branch's primary warehouse is created.
        /// </summary>
        public static void CheckPOS_TM(int bh_id)
        {
            int c = (int)Db.GetScalar("SELECT COUNT(*) FROM POS_TM WHERE BH_Id = " + bh_id);

            if (c > 0)
            {
                string sql = @"UPDATE POS_TM SET WH_Id = (SELECT MIN(Id) FROM MAS_WH WHERE BH_Id = " + bh_id + @")
                               WHERE (BH_Id = " + bh_id + ") AND (WH_Id IS NULL) ";

                PxErrorMsg error = Db.ExecQuery(sql);
                if (error != null)
                {
                    error.ShowError();
                    return;
                }
                return;
            }

            // 2011-01-04 -> ไม่ได้เปิดหน้าร้าน
            int wh_id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(bh_id);

            string sqlIn = @"INSERT POS_TM(BH_Id,TMCode,TMNumber,DocNextNo,WH_Id)
                               VALUES(" + bh_id + ",'001','<Unassign>','000001'," + wh_id + ")";

            PxErrorMsg errorMsg = Db.ExecQuery(sqlIn);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
        }
        #endregion

        #region D (DELETE)
        #endregion

        #region Auto-Completion
        /// <summary>
        /// Builds a lookup editor over the branch's terminals, where TMCode is both the stored
        /// value and the shown text, in a single column with no header or footer.
        /// </summary>
        public static RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_TMCode(int bh_id)
        {
            RepositoryItemLookUpEdit cTMCode = new RepositoryItemLookUpEdit();
            cTMCode.DataSource = GetTableTM(bh_id);
            cTMCode.ValueMember = "TMCode";
            cTMCode.DisplayMember = "TMCode";
            cTMCode.Columns.Add(new LookUpColumnInfo("TMCode"));
            cTMCode.ShowHeader = false;
            cTMCode.ShowFooter = false;
            return cTMCode;
        }
        #endregion

        #region LastSoldDate
        /// <summary>
        /// Returns the latest AbbDate among POS_PT rows with AbbStatus N for the branch and
        /// terminal. An aggregate without GROUP BY yields one row even when nothing matches, so in
        /// that case the result comes from PxConvert.ToDateTime of a NULL, not from the MinValue
        /// default.
        /// </summary>
        public static DateTime GetLastSoldDate(int bh_id, string tmcode)
        {
            DateTime lastDate = DateTime.MinValue;

            string sqlMax = @"
                SELECT MAX(AbbDate) AbbDate FROM POS_PT WHERE BH_Id = " + bh_id + " AND TMCode = " + PxSQL.ToVarchar(tmcode) + " AND AbbStatus =  '" + 'N' + "'";

            SqlDataReader r = Db.GetSqlDataReader(sqlMax);
            if (r.HasRows)
            {
                r.Read();
                lastDate = PxConvert.ToDateTime(r["AbbDate"]);
            }
            r.Close();

            return lastDate;
        }
        #endregion

        #region Misc Methods

        /// <summary>
        /// Rounds the absolute value, then restores the sign. With the Stang type the satang part
        /// is moved to a quarter-baht step by the chosen method. Otherwise the amount is rounded to
        /// whole units of the baht size the type carries. Zero returns at once, so the one-unit
        /// minimum further down never applies to a zero input.
        /// </summary>
        public static decimal RoundMoney(decimal baseValue, PxBaseMas.POS_Config_RoundType roundType, PxBaseMas.POS_Config_RoundMethod roundMethod)
        {
            if (baseValue == 0)
            {
                return 0;
            }

            // Kept only to test the original sign at the end; the rounding below works on the
            // absolute value.
            decimal sign = baseValue;

            baseValue = Math.Abs(baseValue); //ค่าในการ ROUND (Compute) ต้อง Absolute ทุกครั้ง เพราะการปัดเศษเป็นเรื่องของจำนวนเต็ม ส่วนเครื่อง -/+ เป็นเรื่องของลักษณะ (Property)

            decimal baseValueSatang = 0;
            if (roundType == PxBaseMas.POS_Config_RoundType.Stang)
            {
                if (baseValue > 0)
                {
                    baseValueSatang = (baseValue - Math.Floor(baseValue)); //ตัดค่าที่ m_Value, ค่าเศษสตางค์
                }
                else
                {
                    baseValueSatang = (baseValue - Math.Ceiling(baseValue));
                }

                // Fractions of a satang are dropped before a step is chosen. For example, 12.379
                // gives 0.379, then 37.9, then 37.
                baseValueSatang = Math.Truncate(baseValueSatang * 100);

                // A whole-baht amount keeps zero satang under every method. AlwayRoundUp does not
                // lift 12.00 to 12.25.
                if (baseValueSatang == 0)
                {
                    baseValueSatang = 0;
                }
                else if (roundMethod == PxBaseMas.POS_Config_RoundMethod.Actual)
                {
                    // Actual snaps to the nearest quarter baht. For example, 12.37 gives 37,
                    // which becomes 50, so the result is 12.50.
                    if (baseValueSatang >= 00 && baseValueSatang <= 12)
                    {
                        baseValueSatang = 0;
                    }
                    else if (baseValueSatang >= 13 && baseValueSatang <= 35)
                    {
                        baseValueSatang = 25;
                    }
                    else if (baseValueSatang >= 36 && baseValueSatang <= 59)
                    {
                        baseValueSatang = 50;
                    }
                    else if (baseValueSatang >= 60 && baseValueSatang <= 83)
                    {
                        baseValueSatang = 75;
                    }
                    else if (baseValueSatang >= 84 && baseValueSatang <= 99)
                    {
                        baseValueSatang = 100;
                    }
                }
                else if (roundMethod == PxBaseMas.POS_Config_RoundMethod.AlwayRoundDown)
                {
                    // AlwayRoundDown always drops to the quarter below. For example, 12.37 becomes 12.25
                    // and 12.99 becomes 12.75.
                    if (baseValueSatang >= 00 && baseValueSatang <= 24)
                    {
                        baseValueSatang = 0;
                    }
                    else if (baseValueSatang >= 25 && baseValueSatang <= 49)
                    {
                        baseValueSatang = 25;
                    }
                    else if (baseValueSatang >= 50 && baseValueSatang <= 74)
                    {
                        baseValueSatang = 50;
                    }
                    else if (baseValueSatang >= 75 && baseValueSatang <= 99)
                    {
                        baseValueSatang = 75;
                    }
                    else
                    {
                        baseValueSatang = 100;
                    }
                }
                else if (roundMethod == PxBaseMas.POS_Config_RoundMethod.AlwayRoundUp)
                {
                    // AlwayRoundUp lifts to the quarter at or above. For example, 12.10 becomes
                    // 12.25, 12.25 stays 12.25, and 12.80 becomes 13.00.
                    if (baseValueSatang >= 00 && baseValueSatang <= 25)
                    {
                        baseValueSatang = 25;
                    }
                    else if (baseValueSatang >= 26 && baseValueSatang <= 50)
                    {
                        baseValueSatang = 50;
                    }
                    else if (baseValueSatang >= 51 && baseValueSatang <= 75)
                    {
                        baseValueSatang = 75;
                    }
                    else if (baseValueSatang >= 76 && baseValueSatang <= 99)
                    {
                        baseValueSatang = 100;
                    }
                }

                // Rebuilds the amount from whole baht plus the chosen satang. A step of 100
                // carries into the next baht. For example, 12.90 under Actual gives 90, which
                // becomes 100, so the result is 13.00.
                baseValue = Math.Truncate(baseValue) + baseValueSatang / 100;
            }
            else
            {
                // The unit is the baht the type names (1, 5 or 10): the amount is rounded in units.
                decimal unit = (int)roundType;
                // Expresses the amount in units. For example, 37 with a unit of 5 gives 7.4.
                baseValue = baseValue / unit;

                if (roundMethod == PxBaseMas.POS_Config_RoundMethod.Actual)
                {
                    baseValue = Math.Round(baseValue, 0, MidpointRounding.AwayFromZero); //1.5->2 : 2.5->3 : -1.5->-2 : -2.5->-3 : 2.49 -> 2 : -2.49 -> -2
                }
                else if (roundMethod == PxBaseMas.POS_Config_RoundMethod.AlwayRoundDown)
                {
                    baseValue = PxRounding.RoundDown(baseValue, 0); //0<(-)1, 0>1, -1.55->-1.0, 3.15->3.0, -3.19->-3.0
                }
                else if (roundMethod == PxBaseMas.POS_Config_RoundMethod.AlwayRoundUp)
                {
                    baseValue = PxRounding.RoundUp(baseValue, 0); //0>1, 1.01->2, -1.01->-1
                }

                // Converts back to baht. Continuing the example, 7.4 rounded Actual gives 7, so
                // 35; rounded up it gives 8, so 40.
                baseValue = baseValue * unit;

                // Baht rounding never turns a non-zero amount into zero. For example, 0.40 rounded
                // down gives 0, and that is replaced by one unit.
                if (baseValue == 0)
                {
                    baseValue = unit;
                }
            }

            // Put the sign back after rounding the absolute value. For example, -12.37 under
            // Actual gives -12.50.
            if (sign < 0)
            {
                baseValue = -baseValue;
            }

            return baseValue;
        }

        /// <summary>
        /// เปลี่ยน Abbreviate Document Number ให้รวม TMCode
        /// </summary>
        public static string ConvertToAbbNo(string rawAbbno)
        {
            // A raw number shorter than 9 characters is padded to at least 6 digits and prefixed
            // with the session's terminal code. For example, 123 with TMCode 001 gives 001000123.
            // Anything 9 or more characters long is returned unchanged. PadLeft never shortens, so
            // a 7-character raw value keeps all its digits.
            if (rawAbbno.Length < 9)
            {
                return PxBasePOS.CurrentSession.TMCode + rawAbbno.PadLeft(6, '0');
            }

            return rawAbbno;
        }

        /// <summary>
        /// Returns true for ItemAu rows. Otherwise it checks stock only for General or Service
        /// products that do not allow a minus balance. The requested quantity plus every other
        /// non-voided row of the same product, all in base units, is compared with the warehouse
        /// balance. A warning is shown and false is returned when the balance is lower.
        /// </summary>
        public static bool StockBalanceIsSufficient(DataRow rowPI, DataTable dtPI, decimal qtySell)
        {
            if (rowPI["ItemAu"].Equals(true)) //สินค้าบริการ //2012-08-01
            {
                return true;
            }

            int mp_id = PxConvert.ToInt32(rowPI["MP_Id"]);
            int wh_id = PxConvert.ToInt32(rowPI["WH_Id"]);

            bool allowMinus = PxBaseMas.Product.GetAllowMinus(mp_id);

            // 2012-02-07 ยอดคงเหลือต้องไม่พอตัดขาย
            if ((PxConvert.ToInt32(rowPI["MPType"]) == (int)PxBaseMas.Product.MPTypes.General) ||
                (PxConvert.ToInt32(rowPI["MPType"]) == (int)PxBaseMas.Product.MPTypes.Service))
            {
                if (!allowMinus)
                {
                    // Quantities are converted to base units with UMRatio. For example, selling 2
                    // of a unit with ratio 12 gives 24. Another non-voided row of the same product
                    // with Qty 1 and ratio 12 adds 12, for 36.
                    decimal sumSell = qtySell * PxConvert.ToDecimal(rowPI["UMRatio"]);

                    foreach (DataRow row in dtPI.Rows)
                    {
                        // The row being sold is skipped because its quantity is already counted
                        // through qtySell, not its Qty column.
                        if (row == rowPI)
                            continue;

                        if ((PxConvert.ToBoolean(row["ItemVoided"]) == false) && (PxConvert.ToInt32(row["MP_Id"]) == mp_id))
                            sumSell = sumSell + PxConvert.ToDecimal(row["Qty"]) * PxConvert.ToDecimal(row["UMRatio"]);
                    }

                    string mpCode = PxConvert.ToString(rowPI["MPCode"]);
                    decimal sumBal = 0;

                    // When STK_PPC has rows for this warehouse and product, sp_StockCard runs
                    // first; Bal_Qty is then read from STK_BAL. With no STK_BAL row, sumBal stays
                    // 0, so any positive sale fails the check.
                    string sql = @" 
                    IF EXISTS(SELECT 1 FROM STK_PPC WHERE WH_Id = " + wh_id + @" AND MP_Id = " + mp_id + @") 
                    BEGIN
	                    EXEC sp_StockCard " + wh_id + "," + mp_id + @", 'True', 'False', NULL, NULL 
                    END 

                    SELECT ISNULL(Bal_Qty,0) Bal_Qty FROM STK_BAL WHERE WH_Id = " + wh_id + " AND MP_Id = " + mp_id;

                    SqlDataReader r = Db.GetSqlDataReader(sql);
                    if (r.HasRows)
                    {
                        r.Read();
                        sumBal = PxConvert.ToDecimal(r["Bal_Qty"]);
                    }
                    r.Close();

                    if (sumBal < sumSell)
                    {
                        MessageBox.Show(String.Format(PxResource.GetStringMessages("BalanceNotSufficient"), mpCode, sumBal.ToString(PxFormat.NumberFormat)), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Loads the touch theme, falling back to theme 1 when the id is not found, and returns
        /// null when neither exists or the theme has no pages. Each POS_TCH_PG row becomes a tab
        /// page holding a RowCnt by ColCnt grid of 77 by 61 buttons. Cells with a POS_TCH_BT row
        /// get text, image, look and a product view.
        /// </summary>
        public static XtraTabPage[] GetTouchPages(int themeId, EventHandler onButton_Click)
        {
            DataTable tabTouchTH = Data.GetDataTable("SELECT * FROM POS_TCH_TH WHERE Id = " + themeId, "POS_TCH_TH");
            if (tabTouchTH.Rows.Count == 0)
            {
                themeId = 1; //Use Theme 1
                tabTouchTH = Data.GetDataTable("SELECT * FROM POS_TCH_TH WHERE Id = " + themeId, "POS_TCH_TH");
            }

            if (tabTouchTH.Rows.Count == 0)
            {
                return null;
            }

            DataRow rowTH = tabTouchTH.Rows[0];

            int cntRow = (int)rowTH["RowCnt"];
            int cntCol = (int)rowTH["ColCnt"];

            XtraTabControl cTabControl = new XtraTabControl();
            cTabControl.TabPages.Clear();

            DataTable tabTouchPG = Data.GetDataTable("SELECT * FROM POS_TCH_PG WHERE TH_Id = " + themeId + " ORDER BY PageIndex", "POS_TCH_PG");
            if (tabTouchPG.Rows.Count == 0)
            {
                return null;
            }

            XtraTabPage[] pages = new XtraTabPage[tabTouchPG.Rows.Count];
            int pg = 0;
            foreach (DataRow rowPG in tabTouchPG.Rows)
            {
                pages[pg] = new XtraTabPage();
                // The page Id is kept in Tag so that the button pass below can match POS_TCH_BT
                // rows to this page.
                pages[pg].Tag = (int)rowPG["Id"];
                pages[pg].Text = rowPG["Text"].ToString();
                if (rowPG["Image"] != DBNull.Value)
                {
                    pages[pg].Image = PxConvert.ByteArrayToImage((byte[])rowPG["Image"]);
                }
                pg++;
            }

            DataTable tabTouchBT = Data.GetDataTable("SELECT * FROM POS_TCH_BT WHERE (PG_Id IN (SELECT Id FROM POS_TCH_PG WHERE TH_Id = " + themeId + "))", "POS_TCH_BT");
            DataTable tabTouchMP = Data.GetDataTable("SELECT * FROM POS_TCH_MP WHERE (PG_Id IN (SELECT Id FROM POS_TCH_PG WHERE TH_Id = " + themeId + "))", "POS_TCH_MP");

            foreach (XtraTabPage page in pages)
            {
                int pg_id = Convert.ToInt32(page.Tag);

                for (int r = 0; r < cntRow; r++)
                {
                    for (int c = 0; c < cntCol; c++)
                    {
                        SimpleButton cButton = new SimpleButton();
                        cButton.Width = 77;
                        cButton.Height = 61;
                        // Buttons are laid edge to edge: column c starts at c times 77 pixels and
                        // row r at r times 61 pixels.
                        cButton.Location = new System.Drawing.Point(c * cButton.Width, r * cButton.Height);
                        cButton.ImageLocation = ImageLocation.MiddleCenter;
                        cButton.LookAndFeel.UseDefaultLookAndFeel = false;
                        cButton.LookAndFeel.Style = LookAndFeelStyle.Flat;
                        cButton.AllowFocus = false;
                        // Every cell gets the handler, including cells with no POS_TCH_BT row,
                        // whose Tag then stays null.
                        cButton.Click += onButton_Click;

                        // DataTable.Rows.Find throws when the table has no primary key. It needs a
                        // key of page id, row and column, in that order, on tabTouchBT.
                        DataRow row = tabTouchBT.Rows.Find(new object[] { pg_id, r, c });
                        if (row != null)
                        {
                            int arow = Elvotor.Util.PxConvert.ToInt32(row["ARow"]);
                            int acol = Elvotor.Util.PxConvert.ToInt32(row["ACol"]);
                            // Tag carries a DataView of POS_TCH_MP filtered to this cell's page,
                            // ARow and ACol. The click handler can reach it through the sender's
                            // Tag.
                            DataView view = new DataView(tabTouchMP);
                            view.RowFilter = "PG_Id = " + pg_id + " AND ARow = " + arow + " AND ACol = " + acol;
                            cButton.Tag = view;

                            // With no skin name, the button is UltraFlat and takes the stored ARGB
                            // colour if there is one. Otherwise it is drawn with the named skin.
                            if (row["SkinName"] == DBNull.Value)
                            {
                                cButton.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
                                if (row["Color"] != DBNull.Value)
                                {
                                    cButton.Appearance.BackColor = System.Drawing.Color.FromArgb(PxConvert.ToInt32(row["Color"]));
                                }
                            }
                            else
                            {
                                cButton.LookAndFeel.Style = LookAndFeelStyle.Skin;
                                cButton.LookAndFeel.SkinName = row["SkinName"].ToString();
                            }

                            cButton.Text = row["Text"].ToString();
                            cButton.Image = row["Image"] == DBNull.Value ? null : PxConvert.ByteArrayToImage((byte[])row["Image"]);
                        }

                        page.Controls.Add(cButton);
                    }
                }
            }

            return pages;
        }

        /// <summary>
        /// Only NoPermission has message text; any other value shows a box with an empty message
        /// under the same caption.
        /// </summary>
        public static void Alert(AlertMessage msg)
        {
            string sMessage = "";
            if (msg == AlertMessage.NoPermission)
            {
                sMessage = "ขออภัยเป็นอย่างยิ่ง ท่านยังไม่ได้รับสิทธิสำหรับการกระทำนี้!";

            }

            MessageBox.Show(sMessage, "สิทธิการใช้งาน", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        #endregion

        #region Dradato Function
        public static bool Dradato_NoWindows = false;
        public static bool Dradato_SpecialDisc = false;

        #endregion
    }
}
