/*
 * Keeps POS journal text in SQL Server Compact files, one file per branch, terminal and work date,
 * stored under RootPath by year and then by branch. Journals works out the file for its key.
 * WriteLine appends each line to the day's EJA activity row and creates the file and both tables
 * on first use. StartReceipt and EndReceipt bracket the lines of one sale, so those lines are also
 * saved as one EJR receipt row keyed by the transaction. ReportEJA and ReportEJR walk terminals
 * and days to gather stored text into DataTables, and HostConfig loads and saves a host setting
 * kept as XML in ConfigDb.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;


using Elvotor.Util;
using Elvotor.Data;
using Elvotor.User;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        public partial class ElectronicJournals
        {
            // ** Functions and Procedures ********************

            public static bool Active = true;

            /// <summary>
            /// Creates the journal's database file and its two tables, then returns the connection
            /// still open for the caller to use and close. The file must not exist yet, so callers
            /// check IsDataFileExists first and use OpenDB when it does. On a SqlCe error the
            /// connection is closed if it was opened, the exception goes to ShowErrors, and null is
            /// returned.
            /// </summary>
            public static SqlCeConnection CreateDB(Journals journal)
            {
                SqlCeConnection connection = null;

                try
                {
                    // Makes the year and branch folders before the engine writes the file into
                    // them.
                    if (!Directory.Exists(journal.Directory))
                    {
                        Directory.CreateDirectory(journal.Directory);
                    }

                    string filePath = journal.FilePath;
                    SqlCeEngine engine = new SqlCeEngine("Data Source = " + filePath);
                    engine.CreateDatabase();

                    connection = new SqlCeConnection("Data Source =" + filePath);
                    connection.Open();

                    SqlCeCommand command = connection.CreateCommand();

                    // EJR is Electronic Journal Receipt
                    command.CommandText = @"
                            CREATE TABLE EJR(
	                            [BH_Id]     [int] NOT NULL,
	                            [TMCode]    [nvarchar](3) NOT NULL, 
	                            [AbbNo]     [nvarchar](6) NOT NULL,
	                            [AbbDate]   [datetime] NOT NULL,
	                            [AbbType]   [nvarchar](1) NOT NULL,
	                            [AbbStatus] [nvarchar](1) NOT NULL, 
                  	            [Journal]   [ntext],
	                            [CreateDt]  [datetime] NOT NULL,
                                CONSTRAINT  [PK_EJR] PRIMARY KEY ([BH_Id],[TMCode],[AbbNo],[AbbDate],[AbbType],[AbbStatus] ) ) ";
                    // The key covers every column except Journal and CreateDt, so rows for one
                    // receipt number can differ by type or status. WriteReceiptJournal's existence
                    // check ignores type and status and updates the row in place.
                    command.ExecuteNonQuery();

                    // EJA is Electronic Journal Activity
                    command.CommandText = @" 
                                CREATE TABLE EJA(
                    	            [BH_Id]     [int] NOT NULL,
                    	            [TMCode]    [nvarchar](3) NOT NULL, 
                    	            [WorkDate]   [datetime] NOT NULL,
                    	            [Journal]   [ntext],
                                    CONSTRAINT  [PK_EJA] PRIMARY KEY ([BH_Id],[TMCode],[WorkDate]) ) ";
                    // One activity row per branch, terminal and work date holds the whole day's
                    // text, and WriteLine keeps appending to it.
                    command.ExecuteNonQuery();

                    return connection;
                }
                catch (SqlCeException sqlCeException)
                {
                    // Only an opened connection needs closing. connection is still null when the
                    // failure came before it was created.
                    if (connection != null && connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }

                    ShowErrors(sqlCeException);

                    return null;
                }
            }

            /// <summary>
            /// Opens an existing journal file and returns the open connection, which the caller
            /// closes. Unlike CreateDB it adds no tables, so callers use it after IsDataFileExists
            /// is true, or in WriteReceiptJournal when the dates match. Errors go to ShowErrors and
            /// give null.
            /// </summary>
            public static SqlCeConnection OpenDB(Journals journal)
            {
                SqlCeConnection connection = null;

                try
                {
                    string filePath = journal.FilePath;
                    connection = new SqlCeConnection("Data Source =" + filePath);
                    connection.Open();

                    return connection;
                }
                catch (SqlCeException sqlCeException)
                {
                    if (connection != null && connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }

                    ShowErrors(sqlCeException);

                    return null;
                }
            }

            /// <summary>
            /// Builds a one-column table with one row per journal file found. It tries every
            /// terminal for every day from startDate through endDate inclusive. Days with no file
            /// add no row, and a file whose EJA query finds nothing adds an empty string. For
            /// example, two terminals over three days with files on four of the six pairs give four
            /// rows. If any file fails to open, null is returned and the rows gathered so far are
            /// dropped.
            /// </summary>
            public static DataTable ReportEJA(int bh_id, List<string> tmcodeList, DateTime startDate, DateTime endDate)
            {
                DataTable table = new DataTable();
                table.Columns.Add("Journal", typeof(string));

                foreach (string tmcode in tmcodeList)
                {
                    // Each day keeps startDate's time of day, because AddDays only moves the date.
                    // If startDate is after endDate the loop doesn't run and the table stays
                    // empty.
                    for (DateTime workDate = startDate; workDate <= endDate; workDate = workDate.AddDays(1))
                    {
                        Journals journal = new Journals(bh_id, tmcode, workDate);

                        if (journal.IsDataFileExists)
                        {
                            SqlCeConnection connection = OpenDB(journal);

                            if (connection == null)
                            {
                                return null;
                            }

                            string result = string.Empty;
                            SqlCeCommand command = connection.CreateCommand();
                            // The filter uses branch and terminal only, and just the first row the
                            // reader returns is taken.
                            string cond = "BH_Id = " + bh_id + " AND TMCode = " + new object[] { tmcode }.ToValues() + "";
                            command.CommandText = "SELECT Journal FROM EJA WHERE " + cond;

                            SqlCeDataReader readerEJA = command.ExecuteReader();
                            bool reading = readerEJA.Read();

                            if (reading)
                            {
                                result = readerEJA.GetString(0);
                            }

                            // Reader and connection are closed for each file, so at most one
                            // journal file is open at a time.
                            readerEJA.Close();
                            connection.Close();

                            DataRow row = table.NewRow();
                            row["Journal"] = result;
                            table.Rows.Add(row);
                        }
                    }
                }
                return table;
            }

            /// <summary>
            /// Returns every EJR receipt row whose AbbDate equals the day being visited, for each
            /// terminal and each day from startDate through endDate. Days without a file are
            /// skipped. A failed open returns null, and nothing gathered so far is kept. The
            /// result's columns follow the EJR table order.
            /// </summary>
            public static DataTable ReportEJR(int bh_id, List<string> tmcodeList, DateTime startDate, DateTime endDate)
            {
                DataTable table = new DataTable();
                table.Columns.Add("BH_Id", typeof(int));
                table.Columns.Add("TMCode", typeof(string));
                table.Columns.Add("AbbNo", typeof(string));
                table.Columns.Add("AbbDate", typeof(DateTime));
                table.Columns.Add("AbbType", typeof(string));
                table.Columns.Add("AbbStatus", typeof(string));
                table.Columns.Add("Journal", typeof(string));

                foreach (string tmcode in tmcodeList)
                {
                    for (DateTime workDate = startDate; workDate <= endDate; workDate = workDate.AddDays(1))
                    {
                        Journals journal = new Journals(bh_id, tmcode, workDate);

                        if (journal.IsDataFileExists)
                        {
                            SqlCeConnection connection = OpenDB(journal);

                            if (connection == null)
                            {
                                return null;
                            }

                            SqlCeCommand command = connection.CreateCommand();
                            // AbbDate is compared with workDate itself, time part included. A
                            // receipt matches only when its stored value equals that exact
                            // DateTime.
                            string cond = "BH_Id = " + bh_id + " AND TMCode = " + new object[] { tmcode }.ToValues() + " AND AbbDate = " + new object[] { workDate }.ToValues();
                            command.CommandText = "SELECT * FROM EJR WHERE " + cond;

                            SqlCeDataReader reader = command.ExecuteReader();

                            while (reader.Read())
                            {
                                DataRow row = table.NewRow();
                                // These ordinals follow the CREATE TABLE order in CreateDB.
                                // CreateDt at ordinal 7 is not copied.
                                row["BH_Id"] = reader.GetInt32(0);
                                row["TMCode"] = reader.GetString(1);
                                row["AbbNo"] = reader.GetString(2);
                                row["AbbDate"] = reader.GetDateTime(3);
                                row["AbbType"] = reader.GetString(4);
                                row["AbbStatus"] = reader.GetString(5);
                                row["Journal"] = reader.GetString(6);
                                table.Rows.Add(row);
                            }

                            reader.Close();
                            connection.Close();
                        }
                    }
                }
                return table;
            }

            // ** Classes *************************************

            public class HostConfig
            {
                /// <summary>
                /// The constructor fills these from ConfigDb. When reading stops at a missing
                /// attribute, that field and every field loaded after it stay null.
                /// </summary>
                public string Host, Path, UserName, Password, Port, TransferMode;

                /// <summary>
                /// Loads at construction, so an instance holds the stored setting as it was when
                /// created.
                /// </summary>
                public HostConfig()
                {
                    LoadConfig();
                }

                /// <summary>
                /// Reads the XML from the first ConfigDb row. That row must exist, because Rows[0]
                /// is read outside the try. The XML is a Host root element: its text is the host
                /// name and its attributes hold the other settings. Parse errors and missing
                /// attributes are swallowed, and fields set before the failure keep their values.
                /// </summary>
                void LoadConfig()
                {
                    DataTable dtConfig = Data.GetDataTable("SELECT EJHostConfig FROM ConfigDb");
                    string data = PxConvert.ToString(dtConfig.Rows[0]["EJHostConfig"]);

                    try
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        // With no resolver, external resources named in the text are not fetched.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.LoadXml(data);
                        // A bare name evaluated from the document node matches only a root element
                        // called Host. Any other root gives null, and the swallowed exception that
                        // follows leaves every field unset.
                        XmlNode node = xmlDoc.SelectSingleNode("Host");
                        Host = node.InnerText;
                        Path = node.Attributes["Path"].Value;
                        UserName = node.Attributes["UserName"].Value;
                        Password = node.Attributes["Password"].Value;
                        Port = node.Attributes["Port"].Value;
                        TransferMode = node.Attributes["TransferMode"].Value;
                    }
                    catch { }
                }

                /// <summary>
                /// Writes the fields back in the shape LoadConfig reads and stores the result in
                /// EJHostConfig of every ConfigDb row, because the UPDATE has no WHERE. An error is
                /// shown, not thrown.
                /// </summary>
                public void SaveConfig()
                {
                    StringBuilder sb = new StringBuilder();
                    XmlWriter writer = XmlWriter.Create(sb);

                    writer.WriteStartDocument();
                    writer.WriteStartElement("Host");
                    writer.WriteAttributeString("Path", Path);
                    writer.WriteAttributeString("UserName", UserName);
                    writer.WriteAttributeString("Password", Password);
                    writer.WriteAttributeString("Port", Port);
                    writer.WriteAttributeString("TransferMode", TransferMode);
                    // The text comes after the attributes, because an element's attributes must be
                    // written before any of its content.
                    writer.WriteString(Host);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    // Close flushes the writer into sb, which is only read after this point.
                    writer.Close();

                    PxErrorMsg error = Db.ExecQuery(
                        "UPDATE ConfigDb SET EJHostConfig=" + new object[] { sb.ToString() }.ToValues()
                        );

                    if (error != null)
                    {
                        error.ShowError();
                    }
                }
            }

            /// <summary>
            /// Names one day's journal for a branch and terminal, and writes to it. Writting is
            /// raised once Active is confirmed, and Writted after the SQL step succeeds or fails.
            /// When no connection can be made, Writting has fired but Writted is not raised.
            /// </summary>
            public class Journals
            {
                public int BranchId;
                public string Terminal;
                public DateTime WorkDate;
                public delegate void WrittingEventHandler(object sender, System.EventArgs e);
                public event WrittingEventHandler Writting;
                public event WrittingEventHandler Writted;
                /// <summary>
                /// Text captured between StartReceipt and EndReceipt, each line with the leading
                /// "\n" that WriteLine adds.
                /// </summary>
                string receiptJournal = string.Empty;
                /// <summary>
                /// Set by StartReceipt and cleared by EndReceipt. While it is true, WriteLine also
                /// copies each line into receiptJournal.
                /// </summary>
                bool isReceiptData = false;
                /// <summary>
                /// Transaction passed to EndReceipt and read by WriteReceiptJournal for its key,
                /// type and status.
                /// </summary>
                BasePosTran posTran;

                protected virtual void OnWrittingEventHandler(System.EventArgs e)
                {
                    if (Writting != null)
                        Writting(this, e);
                }

                protected virtual void OnWrittedEventHandler(System.EventArgs e)
                {
                    if (Writted != null)
                        Writted(this, e);
                }

                /// <summary>
                /// Only stores the key. Nothing on disk is touched until a read or write.
                /// </summary>
                public Journals(int branchId, string terminal, DateTime date)
                {
                    BranchId = branchId;
                    Terminal = terminal;
                    WorkDate = date;
                }

                /// <summary>
                /// Branch 12, terminal "001", month 3 and day 5 give "B-12.T-001.D-" followed by
                /// the year, "0305" and ".ej". The year is appended straight from its int value.
                /// </summary>
                public string FileName
                {
                    get
                    {
                        return "B-" + BranchId + ".T-" + Terminal + ".D-" + WorkDate.Year + WorkDate.ToString("MMdd") + ".ej";
                    }
                }

                public string FilePath
                {
                    get
                    {
                        // The path is RootPath, then the work year, then the branch id, then
                        // FileName. So one year/branch folder holds every terminal's daily files.
                        return Path.Combine(Path.Combine(Path.Combine(ElectronicJournals.RootPath,
                            WorkDate.Year.ToString()), BranchId.ToString()), FileName);
                    }
                }

                public string Directory
                {
                    get
                    {
                        return Path.GetDirectoryName(FilePath);
                    }
                }

                public bool IsDataFileExists
                {
                    get
                    {
                        // Checks the disk on every access; the result is never cached.
                        return File.Exists(FilePath);
                    }
                }

                /// <summary>
                /// Appends one line to the day's EJA row and returns true once it is stored.
                /// Returns false when Active is off, when no connection can be made, or on a SqlCe
                /// error, which goes to ShowErrors. The day's file and tables are created by the
                /// first write.
                /// </summary>
                public bool WriteLine(string data)
                {
                    if (!ElectronicJournals.Active)
                    {
                        return false;
                    }

                    OnWrittingEventHandler(new EventArgs());

                    SqlCeConnection connection = null;

                    if (IsDataFileExists)
                    {
                        connection = OpenDB(this);
                    }
                    else
                    {
                        connection = CreateDB(this);
                    }

                    if (connection == null)
                    {
                        return false;
                    }

                    try
                    {
                        // Every line gets a leading newline, so writing "A" and then "B" stores
                        // "\nA\nB".
                        data = "\n" + data;
                        string journal = data;
                        string cond = "BH_Id = " + BranchId + " AND TMCode = " + new object[] { Terminal }.ToValues() + " AND WorkDate = " + new object[] { WorkDate }.ToValues();
                        SqlCeCommand command = connection.CreateCommand();
                        command.CommandText = "SELECT Journal FROM EJA WHERE " + cond;

                        SqlCeDataReader reader = command.ExecuteReader();
                        bool reading = reader.Read();

                        if (reading)
                        {
                            // The stored text plus the new line. When no row exists yet, journal
                            // is just the new line, which the INSERT below stores.
                            journal = reader.GetString(0) + data;
                        }

                        reader.Close();

                        if (isReceiptData)
                        {
                            // Lines reach the receipt copy only while capture started by
                            // StartReceipt is on.
                            receiptJournal += data;
                        }

                        if (reading)
                        {
                            // Single quotes are doubled so the text stays one SQL string literal.
                            command.CommandText = @"                           
                                UPDATE EJA SET Journal = '" + journal.Replace("'", "''") + "' WHERE " + cond;
                        }
                        else
                        {
                            command.CommandText = @"                           
                                INSERT INTO EJA VALUES (" + new object[] { BranchId, Terminal, WorkDate, journal }.ToValues() + ") ";
                        }

                        command.ExecuteNonQuery();
                        connection.Close();
                        // Writted fires only after the connection is closed.
                        OnWrittedEventHandler(new EventArgs());

                        return true;
                    }
                    catch (SqlCeException sqlCeException)
                    {
                        if (connection != null && connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                        // Writted is raised on failure too, so every Writting raised past the
                        // connection check is matched.
                        OnWrittedEventHandler(new EventArgs());
                        ShowErrors(sqlCeException);

                        return false;
                    }
                }

                /// <summary>
                /// Returns the day's stored text. It returns an empty string when there is no row,
                /// no connection, or a SqlCe error. A missing file is created with empty tables
                /// just so it can be read, so this call leaves a file on disk.
                /// </summary>
                public string GetJournal()
                {
                    SqlCeConnection connection = null;

                    if (IsDataFileExists)
                    {
                        connection = OpenDB(this);
                    }
                    else
                    {
                        connection = CreateDB(this);
                    }

                    if (connection == null)
                    {
                        return string.Empty;
                    }

                    string result = string.Empty;

                    try
                    {
                        SqlCeCommand command = connection.CreateCommand();
                        command.CommandText = "SELECT * FROM EJA WHERE " +
                            "BH_Id = " + BranchId + " AND TMCode = " + new object[] { Terminal }.ToValues() + " AND WorkDate = " + new object[] { WorkDate }.ToValues();

                        SqlCeDataReader reader = command.ExecuteReader();
                        bool reading = reader.Read();

                        if (reading)
                        {
                            // Ordinal 3 is Journal in the EJA column order BH_Id, TMCode,
                            // WorkDate, Journal.
                            result = reader.GetString(3);
                        }

                        reader.Close();
                        connection.Close();
                        return result;
                    }
                    catch (SqlCeException sqlCeException)
                    {
                        if (connection != null && connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                        ShowErrors(sqlCeException);

                        return string.Empty;
                    }
                }

                /// <summary>
                /// Turns capture on and discards any text left from a receipt that was never ended.
                /// </summary>
                public void StartReceipt()
                {
                    isReceiptData = true;
                    receiptJournal = string.Empty;
                }

                /// <summary>
                /// Saves the captured text as one EJR row when something was captured and a
                /// transaction is given. Capture then ends in every case. With a null posTran the
                /// captured lines are dropped and survive only in the day's EJA text.
                /// </summary>
                public void EndReceipt(BasePosTran posTran)
                {
                    this.posTran = posTran;
                    if (receiptJournal != string.Empty && posTran != null) WriteReceiptJournal();
                    isReceiptData = false;
                    receiptJournal = string.Empty;
                }

                /// <summary>
                /// Inserts or replaces the EJR row for the transaction's receipt number and date.
                /// When the transaction's AbbDate equals WorkDate, this journal's file is opened.
                /// Otherwise the file for the transaction's own branch, terminal and date is opened
                /// or created. Errors go to ShowErrors and are not rethrown.
                /// </summary>
                void WriteReceiptJournal()
                {
                    if (!ElectronicJournals.Active)
                    {
                        return;
                    }

                    OnWrittingEventHandler(new EventArgs());

                    SqlCeConnection connection = new SqlCeConnection();

                    SqlCeCommand command = null;

                    try
                    {
                        // The full DateTime is compared, so the same day at a different time takes
                        // the other branch. OpenDB adds no tables, so this branch expects the
                        // day's file to exist already, as WriteLine creates it on its first line.
                        if (this.WorkDate == posTran.AbbDate)
                        {
                            connection = OpenDB(this);
                        }
                        else
                        {
                            Journals journal = new Journals(posTran.BH_Id, posTran.TMCode, posTran.AbbDate);
                            if (journal.IsDataFileExists)
                            {
                                connection = OpenDB(journal);
                            }
                            else
                            {
                                connection = CreateDB(journal);
                            }
                        }

                        if (connection == null)
                        {
                            return;
                        }

                        // AbbType and AbbStatus are left out of the match, so a changed type or
                        // status updates the existing row for that receipt number and date.
                        string cond = "BH_Id = " + BranchId +
                                        " AND TMCode = " + new object[] { Terminal }.ToValues() +
                                        " AND AbbDate = " + new object[] { posTran.AbbDate }.ToValues() +
                                        " AND AbbNo = " + new object[] { posTran.AbbNo }.ToValues();

                        command = connection.CreateCommand();
                        command.CommandText = "SELECT 1 FROM EJR WHERE " + cond;

                        SqlCeDataReader reader = command.ExecuteReader();

                        bool reading = reader.Read();

                        reader.Close();

                        if (reading)
                        {
                            // The update replaces the Journal text rather than appending to it,
                            // and overwrites type and status. CreateDt keeps the value set at
                            // insert.
                            command.CommandText = @"                           
                                UPDATE EJR SET  AbbType   = '" + (char)posTran.AbbType + @"', 
                                                AbbStatus = '" + (char)posTran.AbbStatus +
                                                "', Journal   = '" + receiptJournal.ToString().Replace("'", "''") + "'\r\n" + @"
                                WHERE   " + cond;
                        }
                        else
                        {
                            // A new row gets CreateDt from the local clock at the moment of
                            // writing.
                            command.CommandText = @"                           
                                INSERT INTO EJR(BH_Id,TMCode,AbbNo,AbbDate,AbbType,AbbStatus,Journal,CreateDt) 
                                VALUES (" + new object[] { posTran.BH_Id, posTran.TMCode, posTran.AbbNo, posTran.AbbDate, (char)posTran.AbbType, (char)posTran.AbbStatus }.ToValues() +
                                         ",'" + receiptJournal.ToString().Replace("'", "''") + "'," + new object[] { DateTime.Now }.ToValues() + ") ";
                        }

                        command.ExecuteNonQuery();

                        connection.Close();

                        OnWrittedEventHandler(new EventArgs());
                    }
                    catch (SqlCeException sqlCeException)
                    {
                        if (connection != null && connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }

                        OnWrittedEventHandler(new EventArgs());

                        ShowErrors(sqlCeException);
                    }
                }
            }
        }
    }
}
