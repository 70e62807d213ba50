/*
 * Reads and writes point-of-sale terminal settings through SQL against the shared PxBasePOS
 * database: line-display text, the ticket layout kept as XML in DOC_DR, and the ticket logo. It
 * also tracks shifts in POS_SF, loads, voids, copies and counts tickets in POS_PT and POS_PY, and
 * records cash-drawer actions in POS_AC. Most methods build SQL text from CurrentSession values
 * (BH_Id, TMCode, WorkDate, ShiftNo, cashier), so a session must be set up before they are called.
 * The settings classes keep an isModified flag that every setter raises and every load or save
 * clears. Database errors come back as a PxErrorMsg, which is shown to the user rather than
 * thrown.
 */
using System;
using System.Data;
using Elvotor.Data;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        public partial class ConfigAds
        {
            /// <summary>
            /// Loads the display lines and scrolling text for this branch and terminal from the
            /// first matching POS_TM row; if no row matches, the fields keep whatever values they
            /// already had.
            /// </summary>
            void LoadConfig()
            {
                // (x + "") turns a null into an empty string, and Replace doubles each single
                // quote so the value stays inside the SQL literal; for example a code of A'1 is
                // sent as 'A''1'.
                String sql =
                " SELECT * FROM POS_TM " +
                " WHERE " +
                " (BH_Id = " + bh_id + ") AND " +
                " (TMCode = '" + (tmcode + "").Replace("'", "''") + "')";

                System.Data.SqlClient.SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader(sql);

                // HasRows is checked before Read so that Read and the column lookups only run when
                // a row exists.
                if (dr.HasRows)
                {
                   dr.Read();
                   lineDisplayLine1 = dr["LineDisplayLine1"].ToString();
                   lineDisplayLine2 = dr["LineDisplayLine2"].ToString();
                   screenScrollingText = dr["ScreenScrollingText"].ToString();

                }

                // The reader is closed on both paths so the connection is released before any
                // other query runs.
                dr.Close();
                // Clears the flag so a freshly loaded config counts as unchanged.
                isModified = false;


            }


            /// <summary>
            /// Writes the three text values back to the POS_TM row for this branch and terminal
            /// with an UPDATE only, so nothing is written when no matching row exists; each value
            /// is quote-escaped the same way as in LoadConfig.
            /// </summary>
            public void SaveConfig()
            {
                string sql =
                 " UPDATE POS_TM SET " +
                  " LineDisplayLine1 = '" + (lineDisplayLine1 + "").Replace("'", "''") + "', " +
                  " LineDisplayLine2 = '" + (lineDisplayLine2 + "").Replace("'", "''") + "'," +
                  " ScreenScrollingText = '" + (ScreenScrollingText + "").Replace("'", "''") + "'" +
                 " WHERE (BH_Id = " + bh_id + ") AND (TMCode = '" + (tmcode + "").Replace("'", "''") + "')";

                // A non-null PxErrorMsg means the statement failed; it is shown to the user and
                // the method still goes on.
                Data.PxErrorMsg errors = PxBasePOS.Db.ExecQuery(sql);
                if (errors != null)
                {
                    errors.ShowError();
                }

                // The flag is cleared whether or not the update reported an error.
                isModified = false;
            }
        }


        /// <summary>
        /// Holds the receipt ticket layout for one branch: a header and footer, a title, the item
        /// format number and a set of show or hide switches. The layout is kept as one XML profile
        /// in the DOC_DR row of the Ticket document code; the logo is stored on its own in
        /// ConfigPOS.
        /// </summary>
        public class TicketFormat
        {
            string header;
            bool taxid;
            bool posid;
            bool datestamp;
            string title;
            bool columnTopLine;
            bool columnName;
            bool columnBottomLine;
            int itemFormat;
            bool itemUMRatio;
            bool itemBottomLine;
            bool subtotal;
            bool subtotalNorm;
            bool totalDiscount;
            bool totalNonVatable;
            bool totalVatable;
            bool vatAmt;
            bool val;
            bool cashier;
            bool staff;
            bool abbDescription;
            string footer;
            /// <summary>
            /// Branch id used in the WHERE clause of LoadFormat and SaveFormat; set once by the
            /// constructor.
            /// </summary>
            int bh_id;

            /// <summary>
            /// Raised by every property setter and cleared at the end of LoadFormat and SaveFormat,
            /// so it reports edits made since the last load or save.
            /// </summary>
            bool isModified = false;


            /// <summary>
            /// The logo is not filtered by branch: both the getter and the setter use ConfigPOS as
            /// a whole, and the getter reads only the first row returned.
            /// </summary>
            public System.Drawing.Image Logo
            {
                get
                {
                    // Stays null when ConfigPOS has no rows or its Logo column is empty.
                    System.Drawing.Image logo = null;
                    string sql = "SELECT Logo FROM ConfigPOS";
                    System.Data.SqlClient.SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader(sql);



                    if (dr.HasRows)
                    {

                        dr.Read();
                        // The as cast gives null for a DBNull column, so an empty Logo falls
                        // through to a null result rather than failing.
                        byte[] img = (dr["Logo"] as byte[]) ?? null;

                        if (img != null)
                        {
                            logo = Elvotor.Util.PxConvert.ByteArrayToImage(img);
                        }


                    }

                    dr.Close();

                    return logo;
                }

                // Writes straight to the database rather than waiting for SaveFormat, which does
                // not include the logo.
                set
                {

                    // A null value clears the Logo column on every ConfigPOS row with a single
                    // UPDATE.
                    if (value == null)
                    {
                        PxBasePOS.Db.ExecQuery("UPDATE ConfigPOS SET Logo = NULL");
                    }
                    else
                    {
                        string sql = "SELECT * FROM ConfigPOS";
                        // A non-null image is converted to bytes and stored through a DataTable
                        // row, which avoids putting binary data into SQL text; dt.Rows[0] requires
                        // ConfigPOS to have at least one row.
                        System.Data.DataTable dt = PxBasePOS.Data.GetDataTable(sql, "ConfigPOS");

                        dt.Rows[0]["Logo"] = Util.PxConvert.ImageToByteArray(value);
                        PxBasePOS.Data.PostDataRow(dt.Rows[0]);

                    }



                    // The flag is raised here even though the logo has already been stored.
                    isModified = true;


                }
            }


            /// <summary>
            /// While the trial check is true, the getter returns fixed text and ignores the stored
            /// header; SaveFormat reads this property, so in that state the fixed text is what gets
            /// saved.
            /// </summary>
            public string Header
            {
                get
                {
                    if (Garmenix.LicenseServer.PxTrialVersion.IsTrialVersion)
                    {
                        return "ทดลองใช้โปรแกรม"+"\nhttp://www.sample-vendor.example\nTel:02-000-0000";
                    }
                    else
                    {
                        return header;
                    }
                }

                // The setter always stores the value, so the real header is kept in memory and
                // comes back once the trial check turns false.
                set
                {
                    header = value;
                    isModified = true;
                }
            }

            public bool TaxId
            {
                get
                {
                    return taxid;
                }

                set
                {
                    taxid = value;
                    isModified = true;
                }
            }

            public bool PosId
            {
                get
                {
                    return posid;
                }

                set
                {
                    posid = value;
                    isModified = true;
                }
            }

            public bool DateStamp
            {
                get
                {
                    return datestamp;
                }

                set
                {
                    datestamp = value;
                    isModified = true;
                }
            }

            public string Title
            {
                get
                {
                    return title;
                }

                set
                {
                    title = value;
                    isModified = true;
                }
            }

            public bool ColumnTopLine
            {
                get
                {
                    return columnTopLine;
                }

                set
                {
                    columnTopLine = value;
                    isModified = true;
                }
            }

            public bool ColumnName
            {
                get
                {
                    return columnName;
                }

                set
                {
                    columnName = value;
                    isModified = true;
                }
            }

            public bool ColumnBottomLine
            {
                get
                {
                    return columnBottomLine;
                }

                set
                {
                    columnBottomLine = value;
                    isModified = true;
                }
            }

            /// <summary>
            /// Plain number with no range check here; LoadFormat defaults it to 1 when the profile
            /// has no ItemFormat key.
            /// </summary>
            public int ItemFormat
            {
                get
                {
                    return itemFormat;
                }

                set
                {
                    itemFormat = value;
                    isModified = true;
                }
            }

            public bool ItemUMRatio
            {
                get
                {
                    return itemUMRatio;
                }

                set
                {
                    itemUMRatio = value;
                    isModified = true;
                }
            }

            public bool ItemBottomLine
            {
                get
                {
                    return itemBottomLine;
                }

                set
                {
                    itemBottomLine = value;
                    isModified = true;
                }
            }

            public bool Subtotal
            {
                get
                {
                    return subtotal;
                }

                set
                {
                    subtotal = value;
                    isModified = true;
                }
            }

            /// <summary>
            /// Stored in the XML under the key NormalPrice, not SubtotalNorm; LoadFormat and
            /// SaveFormat must keep using the same key.
            /// </summary>
            public bool SubtotalNorm
            {
                get
                {
                    return subtotalNorm;
                }

                set
                {
                    subtotalNorm = value;
                    isModified = true;
                }
            }

            public bool TotalDiscount
            {
                get
                {
                    return totalDiscount;
                }

                set
                {
                    totalDiscount = value;
                    isModified = true;
                }
            }

            public bool TotalNonVatable
            {
                get
                {
                    return totalNonVatable;
                }

                set
                {
                    totalNonVatable = value;
                    isModified = true;
                }
            }

            public bool TotalVatable
            {
                get
                {
                    return totalVatable;
                }

                set
                {
                    totalVatable = value;
                    isModified = true;
                }
            }

            public bool VatAmt
            {
                get
                {
                    return vatAmt;
                }

                set
                {
                    vatAmt = value;
                    isModified = true;
                }
            }

            public bool Val
            {
                get
                {
                    return val;
                }

                set
                {
                    val = value;
                    isModified = true;
                }
            }

            public bool Cashier
            {
                get
                {
                    return cashier;
                }

                set
                {
                    cashier = value;
                    isModified = true;
                }
            }

            public bool Staff
            {
                get
                {
                    return staff;
                }

                set
                {
                    staff = value;
                    isModified = true;
                }
            }

            public bool AbbDescription
            {
                get
                {
                    return abbDescription;
                }

                set
                {
                    abbDescription = value;
                    isModified = true;
                }
            }

            public string Footer
            {
                get
                {
                    return footer;
                }

                set
                {
                    footer = value;
                    isModified = true;
                }
            }

            /// <summary>
            /// Read-only: only the setters, LoadFormat and SaveFormat change the flag.
            /// </summary>
            public bool IsModified
            {
                get
                {
                    return isModified;
                }
            }


            /// <summary>
            /// bh_id must be assigned before LoadFormat because the load query filters on it.
            /// </summary>
            public TicketFormat(int bh_id)
            {
                this.bh_id = bh_id;
                LoadFormat();
            }

            /// <summary>
            /// Fetches the FormData XML from the DOC_DR row for this branch and the Ticket document
            /// code, then fills every property from the PosTicket section, using the default given
            /// in each GetValue call for any missing key.
            /// </summary>
            void LoadFormat()
            {
                string formData = string.Empty;
                string sql =
                @"
                    SELECT FormData FROM DOC_DR WHERE BH_Id = " + bh_id + @" AND DPCode =  " + PxSQL.ToValues(Master.PxBaseMas.POS_DPCodes.Ticket) + @"
                ";

                System.Data.SqlClient.SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader(sql);

                if (dr.HasRows)
                {
                    dr.Read();
                    // A DBNull FormData is treated like a missing row: formData stays empty.
                    if (dr["FormData"] != DBNull.Value)
                    {
                        formData = dr["FormData"].ToString();
                    }
                }

                dr.Close();

                Util.PxXmlProfile xmlProfile = new Util.PxXmlProfile();
                // With no stored XML the profile is left empty, so every GetValue below returns
                // its default; a new branch thus gets a complete default layout.
                if(formData != string.Empty)
                {
                    xmlProfile.LoadFromString(formData);
                }
                
                string s = "PosTicket";
                // Values are assigned through the properties, so each one raises isModified; the
                // reset at the end of the method undoes this.
                this.Header         = xmlProfile.GetValue(s, "Header", "SAMPLE-VENDOR.EXAMPLE"+"\n99/9 ถ.ตัวอย่าง\nเขตตัวอย่าง กทม. 10000\nTel: 02-0000000 Fax: 02-0000001");
                this.TaxId          = xmlProfile.GetValue(s, "TaxId", true);
                this.PosId          = xmlProfile.GetValue(s, "PosId", true);
                this.DateStamp      = xmlProfile.GetValue(s, "DateStamp", true);
                this.Title          = xmlProfile.GetValue(s, "Title", "TAX INV (ABB)");
                this.ColumnTopLine  = xmlProfile.GetValue(s, "ColumnTopLine", true);
                this.ColumnName     = xmlProfile.GetValue(s, "ColumnName", true);
                this.ColumnBottomLine = xmlProfile.GetValue(s, "ColumnBottomLine", true);
                this.ItemFormat     = xmlProfile.GetValue(s, "ItemFormat", 1);
                this.ItemUMRatio    = xmlProfile.GetValue(s, "ItemUMRatio", true);
                this.ItemBottomLine = xmlProfile.GetValue(s, "ItemBottomLine", true);
                this.Subtotal       = xmlProfile.GetValue(s, "Subtotal", true);
                this.SubtotalNorm   = xmlProfile.GetValue(s, "NormalPrice", true);
                this.TotalDiscount  = xmlProfile.GetValue(s, "TotalDiscount", true);
                this.TotalNonVatable = xmlProfile.GetValue(s, "TotalNonVatable", true);
                this.TotalVatable   = xmlProfile.GetValue(s, "TotalVatable", true);
                this.VatAmt         = xmlProfile.GetValue(s, "VatAmt", true);
                this.Val            = xmlProfile.GetValue(s, "Val", true);
                this.Cashier        = xmlProfile.GetValue(s, "Cashier", true);
                this.Staff          = xmlProfile.GetValue(s, "Staff", true);
                this.AbbDescription = xmlProfile.GetValue(s, "AbbDescription", true);
                this.Footer         = xmlProfile.GetValue(s, "Footer", "Thank you for shopping with us");

                // Needed because the property setters above raised the flag; without this a
                // freshly loaded format would report itself as modified.
                isModified = false;
               
            }

            /// <summary>
            /// Builds a new XML profile from the current property values and replaces FormData in
            /// the DOC_DR row for this branch and the Ticket document code.
            /// </summary>
            public void SaveFormat()
            {
                // A new profile is used rather than the loaded one, so only the keys written below
                // end up in FormData.
                Util.PxXmlProfile xmlProfile = new Util.PxXmlProfile();

                string s = "PosTicket";
                xmlProfile.SetValue(s, "Header", this.Header);
                xmlProfile.SetValue(s, "TaxId", this.TaxId);
                xmlProfile.SetValue(s, "PosId", this.PosId);
                xmlProfile.SetValue(s, "DateStamp", this.DateStamp);
                xmlProfile.SetValue(s, "Title", this.Title);
                xmlProfile.SetValue(s, "ColumnTopLine", this.ColumnTopLine);
                xmlProfile.SetValue(s, "ColumnName", this.ColumnName);
                xmlProfile.SetValue(s, "ColumnBottomLine", this.ColumnBottomLine);
                xmlProfile.SetValue(s, "ItemFormat", this.ItemFormat);
                xmlProfile.SetValue(s, "ItemUMRatio", this.ItemUMRatio);
                xmlProfile.SetValue(s, "ItemBottomLine", this.ItemBottomLine);
                xmlProfile.SetValue(s, "Subtotal", this.Subtotal);
                // The key must stay NormalPrice to match the read in LoadFormat.
                xmlProfile.SetValue(s, "NormalPrice", this.SubtotalNorm);
                xmlProfile.SetValue(s, "TotalDiscount", this.TotalDiscount);
                xmlProfile.SetValue(s, "TotalNonVatable", this.TotalNonVatable);
                xmlProfile.SetValue(s, "TotalVatable", this.TotalVatable);
                xmlProfile.SetValue(s, "VatAmt", this.VatAmt);
                xmlProfile.SetValue(s, "Val", this.Val);
                xmlProfile.SetValue(s, "Cashier", this.Cashier);
                xmlProfile.SetValue(s, "Staff", this.Staff);
                xmlProfile.SetValue(s, "AbbDescription", this.AbbDescription);
                xmlProfile.SetValue(s, "Footer", this.Footer);

                // The whole profile is turned into one XML string and written with
                // PxSQL.ToVarchar.
                string xml = xmlProfile.OuterXml;

                // UPDATE only: if this branch has no DOC_DR row for the Ticket code, no row
                // changes and nothing is inserted.
                string sql =
                @"
                    UPDATE DOC_DR SET FormData = " + PxSQL.ToVarchar(xml)
                    + " WHERE BH_Id = " + bh_id + " AND DPCode =  " + PxSQL.ToValues(Master.PxBaseMas.POS_DPCodes.Ticket) + @"
                ";

                Data.PxErrorMsg errors = PxBasePOS.Db.ExecQuery(sql);
                if (errors != null)
                {
                    errors.ShowError();
                }

                // Cleared even when an error was shown, as in ConfigAds.SaveConfig.
                isModified = false;
            }
        }


        /// <summary>
        /// update printable status to DevExpress.XtraEditors.LabelControl label
        /// </summary>
        public class Printable
        {
            /// <summary>
            /// Static, so one printing switch is shared by the whole application; it starts true.
            /// </summary>
            static bool enablePrinting = true;
            /// <summary>
            /// The label and image list are set only by Setup; until then _label is null.
            /// </summary>
            static DevExpress.XtraEditors.LabelControl _label = null;
            static DevExpress.Utils.ImageCollection _images = null;

            /// <summary>
            /// Reads and writes the label directly, so Setup must have run first.
            /// </summary>
            public static bool Visible
            {
                get
                {
                    return _label.Visible;
                }

                set
                {
                    _label.Visible = value;
                }
            }

            /// <summary>
            /// Changing the value swaps the label image: index 0 of the image list when printing is
            /// enabled, index 1 when disabled; the image list must hold at least two images.
            /// </summary>
            public static bool EnablePrinting
            {
                get
                {
                    return enablePrinting;
                }

                set
                {

                    // Setting the same value again does nothing, so the image is only updated on a
                    // real change.
                    if (enablePrinting != value)
                    {
                        enablePrinting = value;

                        // Before Setup only the flag changes; no image is set.
                        if (_label != null)
                        {
                            if (enablePrinting)
                            {
                                _label.Appearance.Image = _images.Images[0];
                            }
                            else
                            {
                                _label.Appearance.Image = _images.Images[1];
                            }
                        }
                    }


                }
            }

            /// <summary>
            /// Hooks a label to the switch: keeps the label and images, makes a click on the label
            /// toggle printing, and shows the enabled image.
            /// </summary>
            public static void Setup(DevExpress.XtraEditors.LabelControl label, DevExpress.Utils.ImageCollection images)
            {
                _label = label;
                _images = images;
                _label.Click += new EventHandler(label_Click);
                // enablePrinting may already be true, and setting true on its own would then be
                // skipped by the change check; going through false first forces both updates, so
                // the label ends showing image 0 and printing ends enabled.
                EnablePrinting = false;
                EnablePrinting = true;
            }

            /// <summary>
            /// Each click flips the switch through the property, so the image follows.
            /// </summary>
            static void label_Click(object sender, EventArgs e)
            {
                EnablePrinting = !EnablePrinting;
            }
        }

        public class ShiftNo
        {
            /// <summary>
            /// Inserts a POS_SF row for the current branch, terminal and work date with the given
            /// shift number, the current time as OpenTime and a NULL CloseTime, which marks the
            /// shift as open.
            /// </summary>
            public static void OpenNewShift(int shiftNo)
            {
                // Shift number 0 stands for shifts being turned off, so nothing is inserted.
                if (shiftNo == 0)
                {
                    return;
                }

                string sql = @"
                INSERT INTO POS_SF(BH_Id,TMCode,WorkDate,ShiftNo,OpenTime,CloseTime)                          
                VALUES (" + PxSQL.ToValues(CurrentSession.BH_Id, CurrentSession.TMCode, CurrentSession.WorkDate, shiftNo, DateTime.Now) + ",NULL)";

                Data.PxErrorMsg errors = PxBasePOS.Db.ExecQuery(sql);
                if (errors != null)
                {
                    errors.ShowError();
                }
            }

            /// <summary>
            /// Stamps the current time as CloseTime on the POS_SF row that matches the session's
            /// branch, terminal, work date and ShiftNo; it does not open the next shift.
            /// </summary>
            public static void CloseShift()
            {
                string sql = @"
                UPDATE  POS_SF SET CloseTime = " + PxSQL.ToValues(DateTime.Now) + @"                   
                WHERE   BH_Id = " + PxSQL.ToValues(CurrentSession.BH_Id) + @" AND
                        TMCode = " + PxSQL.ToValues(CurrentSession.TMCode) + @" AND 
                        WorkDate = " + PxSQL.ToValues(CurrentSession.WorkDate) + @" AND 
                        ShiftNo = " + PxSQL.ToValues(CurrentSession.ShiftNo);

                Data.PxErrorMsg errors = PxBasePOS.Db.ExecQuery(sql);
                if (errors != null)
                {
                    errors.ShowError();
                }
            }

            /// <summary>
            /// Finds the latest shift for today's branch, terminal and work date and decides which
            /// number to use. With Config.MaxShiftNo of 3: no row opens shift 1; latest shift 2
            /// still open returns 2; latest 2 closed opens and returns 3; latest 3 closed returns 3
            /// and inserts nothing.
            /// </summary>
            public static int GetCurrentShiftNo()
            {
                int shiftNo = 1;
                int currentShiftNo;

                // A limit of 0 switches shifts off: 0 is returned and POS_SF is not read or
                // written.
                if (Config.MaxShiftNo == 0)
                {
                    return 0;
                }

                // Sorting by ShiftNo descending with TOP 1 gives the highest shift number recorded
                // for the day.
                string sql = @"
                    SELECT  TOP 1 * FROM POS_SF 
                    WHERE   BH_Id = " + PxSQL.ToValues(CurrentSession.BH_Id) + @" AND
                            TMCode = " + PxSQL.ToValues(CurrentSession.TMCode) + @" AND 
                            WorkDate = " + PxSQL.ToValues(CurrentSession.WorkDate) + @" 
                    ORDER   BY ShiftNo DESC ";

                DataTable dtShiftNo = Data.GetDataTable(sql);

                if (dtShiftNo.Rows.Count == 0)
                {
                    shiftNo = 1;
                    OpenNewShift(shiftNo);
                }
                else
                {
                    currentShiftNo = Util.PxConvert.ToInt32(dtShiftNo.Rows[0]["ShiftNo"]);


                    // A NULL CloseTime means the latest shift is still open, so it is reused
                    // instead of opening another one.
                    if (dtShiftNo.Rows[0]["CloseTime"] == DBNull.Value)
                    {
                        shiftNo = currentShiftNo;
                    }
                    else
                    {
                        // Once the limit is reached the closed last shift number is returned as it
                        // is, so no row beyond MaxShiftNo is ever inserted.
                        if (currentShiftNo >= Config.MaxShiftNo)
                        {
                            shiftNo = currentShiftNo;

                        }
                        else
                        {
                            shiftNo = currentShiftNo + 1;
                            OpenNewShift(shiftNo);
                        }

                    }
                }

                return shiftNo;
            }




        }

        /// <summary>
        /// Pairs one ticket transaction with its item list for one branch, terminal, work date and
        /// cashier. Its static members load, void, copy and count stored tickets in POS_PT by
        /// branch, terminal, ticket number and date.
        /// </summary>
        public class BaseAbb
        {
            /// <summary>
            /// Taken from data.Db in the constructor, so both fields refer to the same database.
            /// </summary>
            Data.PxDb db;
            Data.PxData data;

            int bh_id;
            string tmcode;
            DateTime workdate;
            int cashierId;


            BasePosTran tran;
            public BasePosTran Tran
            {
                get { return tran; }
                set { tran = value; }
            }

            BasePosItems items;
            public BasePosItems Items
            {
                get { return items; }
                set { items = value; }
            }




            /// <summary>
            /// Creates the transaction first and its items from it, then sets Tran.items so the two
            /// objects refer to each other.
            /// </summary>
            public BaseAbb(Data.PxData data, int bh_id, string tmcode, DateTime workdate, int cashierId)
            {
                this.bh_id = bh_id;
                this.tmcode = tmcode;
                this.workdate = workdate;
                this.cashierId = cashierId;
                this.data = data;
                this.db = data.Db;

                this.Tran = new BasePosTran(data, bh_id, tmcode, workdate, cashierId);
                this.Items = new BasePosItems(Tran);
                Tran.items = this.Items;


            }


            /// <summary>
            /// Rebuilds a stored ticket: the header row from POS_PT, payments from POS_PY with the
            /// card type name, and then its items. The same filter text is used for both tables so
            /// they match on the same four keys.
            /// </summary>
            public static BasePosTran GetTran(int bh_id, string tmcode, string abbno, DateTime abbdate)
            {
                string filter =
                 "(BH_Id = " + bh_id + ") AND " +
                 "(TMCode = '" + (tmcode + "").Replace("'", "''") + "') AND " +
                 "(AbbNo = '" + (abbno + "").Replace("'", "''") + "') AND " +
                 "(AbbDate = " + PxSQL.ToDate(abbdate) + ") ";

                DataTable dtPT = PxBasePOS.Data.GetDataTable("SELECT * FROM POS_PT WHERE " + filter, "POS_PT");

                

                // The ticket's own cashier id is used, not the current session's.
                int cashierId = Util.PxConvert.ToInt32(dtPT.Rows[0]["CashierId"]);

                // The ticket date is passed where BaseAbb's constructor passes the work date.
                BasePosTran tran = new BasePosTran(PxBasePOS.Data, bh_id, tmcode, abbdate, cashierId);
                BasePosItems items = new BasePosItems(tran);


                // The LEFT OUTER JOIN keeps payments with no card type; their CardTypeName column
                // is NULL.
                tran.TablePayment = PxBasePOS.Data.GetDataTable("SELECT *, LU.TFullName CardTypeName FROM POS_PY PY LEFT OUTER JOIN MAS_LU LU ON LU.Id = PY.CreditCard_CR_Id WHERE " + filter, "POS_PY");

                
                tran.items = items;
                // A new row of the transaction's own table is filled by copying the POS_PT row, so
                // the columns line up with BasePosTran's table.
                tran.Row = tran.Table.NewRow();


                PxBasePOS.Data.CopyRowData(tran.Row, dtPT.Rows[0]);
                tran.Table.Rows.Add(tran.Row);
                // AcceptChanges marks the copied row as unchanged, so it reads as an existing
                // record and not as a new row to insert.
                tran.Row.AcceptChanges();
                // Items are loaded last, once tran.Row and tran.items are in place.
                items.LoadItems();

                return tran;
            }

            
            /// <summary>
            /// Marks a stored ticket as voided and carries the void through the log, serial
            /// numbers, stock and customer totals, then reprints it. Returns false, with a message
            /// shown, if the treatment void or the status update fails; the later steps then do not
            /// run.
            /// </summary>
            public static bool VoidTran(int bh_id, string tmcode, string abbno, DateTime abbdate, string remark, int st_id_action)
            {
                // The treatment record is voided first, so a failure there stops the method before
                // POS_PT is changed.
                if (Garmenix.LicenseServer.PxLicenseInfo.Features.HasTreatment)
                {
                    bool voided = Treatment.Voided(bh_id, tmcode, abbno, abbdate);

                    if (voided == false)
                    {
                        string message = Resource.PxResource.SetText_TH_EN("การยกเลิกรายการทรีทเม้นท์ล้มเหลว!\nกรุณาติดต่อผู้ดูแลระบบ Tel:02-0000000", "Fail to void a treatment record!");
                        System.Windows.Forms.MessageBox.Show(message, Util.PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return false;
                    }
                }

                string filter =
                 "(BH_Id = " + bh_id + ") AND " +
                 "(TMCode = '" + (tmcode + "").Replace("'", "''") + "') AND " +
                 "(AbbNo = '" + (abbno + "").Replace("'", "''") + "') AND " +
                 "(AbbDate = " + PxSQL.ToDate(abbdate) + ")";

                // AbbStatus 'V' marks the ticket as voided; CheckCurrentMoneyInDrawer only counts
                // tickets with status 'N', so a voided ticket drops out of the cash total.
                string sql =
                 "\r\n UPDATE POS_PT SET AbbStatus = '" + 'V' + "'" +
                 "\r\n WHERE " + filter;

                // A remark is added by editing the SQL text: "UPDATE POS_PT SET AbbStatus" becomes
                // "UPDATE POS_PT  SET Remark = 'text', AbbStatus". An empty remark leaves the
                // Remark column as it was.
                if (remark != string.Empty)
                {
                    sql = sql.Replace("SET", " SET Remark = " + PxSQL.ToValues(remark) + ",");
                }


                Data.PxErrorMsg errors = PxBasePOS.Db.ExecQuery(sql);
                if (errors != null)
                {
                    errors.ShowError();
                    return false;
                }

                // Logged only after the status update succeeded.
                PxBasePOS.UpdateLog(bh_id, tmcode, abbno, abbdate, PxBasePOS.LogActions.Voided, st_id_action);

                // The account key is the date as eight digits followed by TMCode and AbbNo; for
                // example TMCode 01 and AbbNo 00012 append seven digits to make a 15-digit number.
                // TMCode and AbbNo must hold digits only and the result must fit in a long, or
                // Convert.ToInt64 throws.
                string date = abbdate.ToString("yyyyMMdd");
                string account = date + tmcode + abbno;
                // Negating the key follows the existing comment's rule that negative accounts are
                // returns, so the sale's serial numbers are voided under the return side.
                long doc_account = -Convert.ToInt64(account); // in Document : Positive = Sale, Negative = Return

                Base.Document.PxBaseDoc.DocItemsSerialNumber.VoidAccountSN(doc_account, "POS");

                Base.Stock.PxBaseStock.StockCardPendingProcess(bh_id, tmcode, abbno, abbdate);

                // Reloaded after the update so the reprint shows the voided status.
                BasePosTran voidedTran = GetTran(bh_id, tmcode, abbno, abbdate);
                PxBasePOS.Terminal.Ticket.RePrint(voidedTran);

                // Only tickets linked to a customer update that customer's purchase and point
                // totals.
                if (voidedTran.CT_Id != DBNull.Value)
                {
                    Master.PxBaseMas.Customer.UpdatePurchaseNPoint(Util.PxConvert.ToInt32(voidedTran.CT_Id), bh_id);
                }


                return true;
            }

            /// <summary>
            /// Loads the stored ticket so its key values can be used for the reprint or the report
            /// filter.
            /// </summary>
            public static void CopyTran(int bh_id, string tmcode, string abbno, DateTime abbdate)
            {
                BasePosTran tran = GetTran(bh_id, tmcode, abbno, abbdate);

                if (Terminal.PosPrinterInstalled)
                {
                    // POS printers reprint the ticket with a copy banner. General printers
                    // instead open a preview of the Receipt document filtered to this sale. With
                    // no POS printer installed, nothing happens.
                    if (Terminal.PosPrinterType == PxBaseDevice.PrinterType.PosPrinter)
                    {
                        Terminal.Ticket.RePrint(tran, "*** Copy ***\n\r");
                    }
                    else if (Terminal.PosPrinterType == PxBaseDevice.PrinterType.General)
                    {

                        // Same four keys as GetTran, but with the H. prefix the Receipt report
                        // query expects for its header table.
                        string filter =
                         "(H.BH_Id = " + tran.BH_Id + ") AND " +
                         "(H.TMCode = '" + (tran.TMCode + "").Replace("'", "''") + "') AND " +
                         "(H.AbbNo = '" + (tran.AbbNo + "").Replace("'", "''") + "') AND " +
                         "(H.AbbDate = " + PxSQL.ToDate(tran.AbbDate) + ") ";


                        Base.Document.PxBaseDoc.Printing dp = new Elvotor.Base.Document.PxBaseDoc.Printing();

                        FastReport.Report report = dp.PreparePrintDoc(
                            new Elvotor.Base.Document.DocParams(Base.Master.PxBaseMas.POS_DPCodes.Receipt), string.Empty, filter);

                        report.Show();
                    }
                }
            }

            /// <summary>
            /// Counts tickets with AbbStatus 'H' for the given terminal in the session's branch;
            /// the count is not limited to a work date.
            /// </summary>
            public static int GetHoldTranCount(string tmcode)
            {
                string filter =
                 "(BH_Id = " + PxBasePOS.CurrentSession.BH_Id + ") AND " +
                 "(TMCode = '" + (tmcode + "").Replace("'", "''") + "') ";
                string sql = "SELECT COUNT(*) FROM POS_PT WHERE " + filter + " AND (AbbStatus = '" + 'H' + "') ";

                return Util.PxConvert.ToInt32(Db.GetScalar(sql));

            }
        }


        /// <summary>
        /// Cash drawer actions for the current session: opening without a sale, cash in and cash
        /// out, a drawer count form and a warning when the cash held reaches the terminal's limit.
        /// Each action is recorded as a row in POS_AC.
        /// </summary>
        public class BaseCashDrawer
        {

            /// <summary>
            /// Inserts one POS_AC row stamped with the session's branch, work date, terminal,
            /// shift, cashier and ST_Id and the current time. The action text matters:
            /// CheckCurrentMoneyInDrawer subtracts rows whose action is CashOut and adds all
            /// others.
            /// </summary>
            public static void PostAC(string action, decimal qty, decimal val)
            {
                int bhId = CurrentSession.BH_Id;
                DateTime workDate = CurrentSession.WorkDate;
                string tmcode = CurrentSession.TMCode;
                int shiftNo = CurrentSession.ShiftNo;
                int STId = CurrentSession.ST_Id;

                string sql = @"
                 INSERT POS_AC(BH_Id,WorkDate,ATime,TMCode,Action,ShiftNo,CashierId,ST_Id,Qty,Val)
                       VALUES("
                   + bhId + ","
                   + PxSQL.ToDate(workDate) + ","
                   + PxSQL.ToDateTime(DateTime.Now) + ",'"
                   + (tmcode + "").Replace("'", "''") + "','"
                   + (action + "").Replace("'", "''") + "',"
                   + shiftNo + ","
                   + CurrentSession.CashierId + ","
                   + STId + ","
                   + qty + "," + val + ")";

                // On failure the error is shown and the caller is not told.
                Data.PxErrorMsg errors = PxBasePOS.Db.ExecQuery(sql);
                if (errors != null)
                {
                    errors.ShowError();
                }


            }

            /// <summary>
            /// Records and prints a no-sale opening only when Terminal.OpenDrawer reports success;
            /// otherwise it shows the drawer-not-installed message.
            /// </summary>
            public static void OpenDrawer()
            {
                if(Terminal.OpenDrawer())
                { 
                    // Quantity 1 and value 0, so the opening is logged without changing the cash
                    // total worked out by CheckCurrentMoneyInDrawer.
                    PostAC("Nosale", 1, 0);

                    PxBasePOS.Terminal.PosPrinter.PrintLine();
                    PxBasePOS.Terminal.PosPrinter.Print("No Sale", string.Format("{0:dd/MM/yyyy hh:mm}", DateTime.Now));
                    PxBasePOS.Terminal.PosPrinter.PrintLine();
                    PxBasePOS.Terminal.PosPrinter.CutPaper();
                    // After the paper is cut the ticket header is printed again, as in CashIn and
                    // CashOut.
                    PxBasePOS.Terminal.Ticket.PrintHeader();
                }
                else
                {
                    string message = Resource.PxResource.GetStringMessages("CashDrawerIsNotInstalled");
                    System.Windows.Forms.MessageBox.Show(message, Util.PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Warns when the cash in the drawer for the session's branch, terminal and work date
            /// has reached the terminal's MaxMoney. A MaxMoney of zero or less turns the check off.
            /// </summary>
            public static void CheckCurrentMoneyInDrawer()
            {
                decimal maxMoney = Util.PxConvert.ToDecimal(PxBasePOS.CurrentSession.DataRowTM["MaxMoney"]);

                if (maxMoney <= 0)
                {
                    return;
                }

                // Cash total equals POS_AC values with CashOut negated plus cash payments (PayType
                // 'C') on tickets with status 'N'. For example CashIn 1000, CashOut 300 and cash
                // sales 2500 give 3200, which triggers the warning when MaxMoney is 3000. All
                // shifts of the work date are counted together.
                string sql = @"
                    DECLARE	@bh_id int = " + PxBasePOS.CurrentSession.BH_Id + @" 
                    DECLARE @date date = " + PxSQL.ToDate(PxBasePOS.CurrentSession.WorkDate) + @" 
                    DECLARE	@tmcode varchar(3) = " + PxSQL.ToValues(PxBasePOS.CurrentSession.TMCode) + @"

                    SELECT SUM(Amount) FROM 
                    (
	                    SELECT	CASE WHEN AC.Action = 'CashOut' THEN -AC.Val ELSE AC.Val END Amount FROM POS_AC AC 
	                    WHERE	AC.BH_Id = @bh_id AND AC.WorkDate = @date AND AC.TMCode = @tmcode 
	                    UNION	ALL
	                    SELECT	SUM(PayAmount) Amount FROM POS_PY PY, POS_PT PT
	                    WHERE	PY.PayType = '" + 'C' + @"' AND
                                PY.BH_Id = @bh_id AND PY.AbbDate = @date AND PY.TMCode = @tmcode AND 
                                PT.BH_Id = PY.BH_Id AND PT.AbbDate = PY.AbbDate AND PT.TMCode = PY.TMCode AND PT.AbbNo = PY.AbbNo AND PT.AbbStatus = '" + 'N' + @"'   
                    )	P ";


                decimal currentMoneyInDrawer = Util.PxConvert.ToDecimal(PxBasePOS.Db.GetScalar(sql));

                // Reaching the limit exactly also warns; the message does not block further sales.
                if (currentMoneyInDrawer >= maxMoney)
                {
                    string message = Resource.PxResource.SetText_TH_EN("จำนวนเงินในลิ้นชักถึงวงเงินที่กำหนด กรุณานำเงินออก", "Current money in drawer is goto maximum limited. Please check money out.");
                    System.Windows.Forms.MessageBox.Show(message, Util.PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }

            /// <summary>
            /// Opens the drawer count form as a modal dialog; nothing is recorded here.
            /// </summary>
            public static void CountMoneyInDrawer()
            {
                frmCountMoneyInDrawer frm = new frmCountMoneyInDrawer();
                frm.ShowDialog();
            }

            /// <summary>
            /// Opens the drawer first, then asks for the amount; the POS_AC row and the slip are
            /// only produced when the dialog ends with OK, so a cancelled dialog leaves the drawer
            /// open with nothing recorded.
            /// </summary>
            public static void CashIn()
            {
                if (Terminal.OpenDrawer())
                {
                    frmCashInOut frm = new frmCashInOut(frmCashInOut.ActionType.CashIn);
                    frm.ShowDialog();

                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Stored as a positive value; CashIn rows are added as they are in the
                        // cash total.
                        PostAC("CashIn", 1, frm.Amount);

                        // The slip goes through PosPrinter when a POS printer is installed or an
                        // EJournal exists, so it can be produced with no POS printer attached.
                        if (PxBasePOS.Terminal.PosPrinterInstalled || PxBasePOS.EJournal != null)
                        {
                            PxBasePOS.Terminal.PosPrinter.PrintLine();
                            PxBasePOS.Terminal.PosPrinter.Print("Cash In", string.Format("{0:#,##0.00}", frm.Amount));
                            PxBasePOS.Terminal.PosPrinter.Print("Date Time", string.Format("{0:dd/MM/yyyy hh:mm}", DateTime.Now));
                            PxBasePOS.Terminal.PosPrinter.Print(PxBasePOS.Terminal.LangStr("Cashier", "แคชเชียร์"), Util.PxConvert.ToString(PxBasePOS.CurrentSession.CashierName));
                            PxBasePOS.Terminal.PosPrinter.PrintLine();
                            PxBasePOS.Terminal.PosPrinter.CutPaper();
                            PxBasePOS.Terminal.Ticket.PrintHeader();
                        }


                    }

                }
                else
                {
                    string message = Resource.PxResource.GetStringMessages("CashDrawerIsNotInstalled");
                    System.Windows.Forms.MessageBox.Show(message, Util.PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Same flow as CashIn, but the row is posted with the action CashOut, which the cash
            /// total subtracts.
            /// </summary>
            public static void CashOut()
            {
                if (Terminal.OpenDrawer())
                {
                    frmCashInOut frm = new frmCashInOut(frmCashInOut.ActionType.CashOut);
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The amount is stored positive; the sign comes from the action name in
                        // CheckCurrentMoneyInDrawer's query.
                        PostAC("CashOut", 1, frm.Amount);

                        if (PxBasePOS.Terminal.PosPrinterInstalled || PxBasePOS.EJournal != null)
                        {
                            PxBasePOS.Terminal.PosPrinter.PrintLine();
                            PxBasePOS.Terminal.PosPrinter.Print("Cash Out", string.Format("{0:#,##0.00}", frm.Amount));
                            PxBasePOS.Terminal.PosPrinter.Print("Date Time", string.Format("{0:dd/MM/yyyy hh:mm}", DateTime.Now));
                            PxBasePOS.Terminal.PosPrinter.Print(PxBasePOS.Terminal.LangStr("Cashier", "แคชเชียร์"), Util.PxConvert.ToString(PxBasePOS.CurrentSession.CashierName));
                            PxBasePOS.Terminal.PosPrinter.PrintLine();
                            PxBasePOS.Terminal.PosPrinter.CutPaper();
                            PxBasePOS.Terminal.Ticket.PrintHeader();
                        }
                    }
                }
                else
                {
                    string message = Resource.PxResource.GetStringMessages("CashDrawerIsNotInstalled");
                    System.Windows.Forms.MessageBox.Show(message, Util.PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

            }
        }
        
        public partial class BasePosTran
        {
            /// <summary>
            /// Handler fields for the transaction's open, close, post, after-post and total-update
            /// events.
            /// </summary>
            TranEventHandler tranOpenedHandler;
            TranEventHandler tranClosedHandler;
            TranEventHandler tranPostHandler;
            TranEventHandler tranAfterPostHandler;
            TranUpdateTotalEventHandler tranUpdateTotalHandler;

            public Data.PxDb db;
            public Data.PxData data;

            /// <summary>
            /// Public so that BaseAbb's constructor and GetTran can set it after building the
            /// items, which gives the two-way link between transaction and items.
            /// </summary>
            public BasePosItems items;

            /// <summary>
            /// Labels that show the net value and the quantity on the POS screen.
            /// </summary>
            public DevExpress.XtraEditors.LabelControl lc_DisplayNetValue;
            public DevExpress.XtraEditors.LabelControl lc_DisplayQtyValue;

            /// <summary>
            /// Transaction tables and the current row; the POS_PT header row is what GetTran copies
            /// into the Table and Row properties.
            /// </summary>
            System.Data.DataTable dtPT;
            System.Data.DataRow drPT;
            System.Data.DataTable dtPY;
            System.Data.DataTable dtPR;

            int bh_id;
            string tmcode;

            DateTime workdate;

            int cashierId;

            /// <summary>
            /// Details of the ticket referenced by a refund: its terminal, ticket number and a
            /// value.
            /// </summary>
            string refundRefTMCode;
            string refundRefAbbNo;
            decimal refundRefAbbRmValue;

            bool opened;
        }
    }
}
