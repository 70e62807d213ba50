/*
 * Lists and closes files that network users hold open on this machine by running the Windows
 * openfiles tool. GetOpenFiles parses its verbose CSV output into one shared static DataTable
 * keyed by the numeric ID. DisconnectFile takes an ID from that table, and DisconnectAllFile
 * closes every open file. Any failure is shown in a message box with the time rather than thrown.
 */
using System;
using System.Linq;

using System.Diagnostics;
using System.Windows.Forms;
using System.Data;


namespace Elvotor.Util
{
    public static class PxSharedOpenFiles
    {
        /// <summary>
        /// The table is built once and reused. Each GetOpenFiles call clears and refills it, so
        /// references returned earlier see the new rows.
        /// </summary>
        static DataTable table;
        static void PrepareDataTable()
        {
            table = new DataTable("ShareMonitor");
            table.Columns.Add("Host Name");
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("User Name");
            table.Columns.Add("Type");
            table.Columns.Add("Locks");
            table.Columns.Add("Open Mode");
            table.Columns.Add("File/Folder");
            table.Columns.Add("IsFile", typeof(bool));

            // The ID key lets Rows.Find spot a repeated ID, and a later line with that ID is
            // skipped.
            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
        }
        public static DataTable GetOpenFiles()
        {
            if (table == null)
            {
                PrepareDataTable();
            }

            Process process = new Process();
            process.StartInfo.FileName = "openfiles.exe";
            process.StartInfo.Arguments = "/query /FO CSV /v";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardOutput = true;
            try
            {
                process.Start();
                if (process.StandardOutput != null)
                {
                    // All output is read before WaitForExit so the tool cannot block on a full
                    // output pipe. Quotes are stripped so the fields split on plain commas.
                    String str = process.StandardOutput.ReadToEnd().Trim().Replace("\"", "");
                    String[] results = str.Split(new char[] { '\n' });
                    table.Rows.Clear();
                    // Data starts after the line containing "Hostname". If there is no such line,
                    // FindIndex gives -1, headerIndex becomes 0, and the loop condition stops any
                    // rows from being added.
                    int headerIndex = 1 + results.Cast<string>().ToList().FindIndex(l => l.Contains("Hostname"));

                    for (int i = headerIndex; i < results.Count() && headerIndex > 0; i++)
                    {
                        var result = results[i].Replace("\r", "").Split(new char[] { ',' });
                        DataRow foundRow = table.Rows.Find(result[1]);
                        if (foundRow== null)
                        {
                            DataRow row = table.NewRow();
                            row["Host Name"] = result[0];
                            row["ID"] = result[1];
                            row["User Name"] = result[2];
                            row["Type"] = result[3];
                            row["Locks"] = result[4];
                            row["Open Mode"] = result[5];
                            row["File/Folder"] = result[6];
                            // A path ending in a backslash is a folder: "C:\Data\" gives false,
                            // and "C:\Data\a.txt" gives true.
                            row["IsFile"] = !row["File/Folder"].ToString().EndsWith("\\");

                            table.Rows.Add(row);
                        }
                    }
                }
               process.WaitForExit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error: " + ex.Message + " : " + DateTime.Now.ToShortTimeString());
            }
            finally
            {
                process.Close();
            }

            // The table is returned even after an error, possibly empty or only partly filled.
            return table;
        }

        public static void DisconnectAllFile()
        {
            Process process = new Process();
            process.StartInfo.FileName = "openfiles.exe";
            // The wildcard id disconnects every open file. The exit code is not read.
            process.StartInfo.Arguments = "/disconnect /id *";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            try
            {
                process.Start();
                process.WaitForExit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error: " + ex.Message + " : " + DateTime.Now.ToShortTimeString());
            }
            finally
            {
                process.Close();
            }
        }

        /// <summary>
        /// The id is the ID column value from GetOpenFiles.
        /// </summary>
        public static void DisconnectFile(int id)
        {
            Process process = new Process();
            process.StartInfo.FileName = "openfiles.exe";
            process.StartInfo.Arguments = "/disconnect /id " + id;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            try
            {
                process.Start();
                process.WaitForExit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error: " + ex.Message + " : " + DateTime.Now.ToShortTimeString());
            }
            finally
            {
                process.Close();
            }
        }
    }
}
