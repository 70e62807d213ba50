using System;
using System.Data;
using System.Data.SqlClient;

namespace Elvotor.Data
{
    /// <summary>
    /// Reads a query and asks the server (SqlDependency, which needs Service Broker on the
    /// database; see PxDb.CheckEnabledServiceBroker) to say when its result changes; OnNewMessage
    /// is then raised, on a thread of the notifier, and the owner reads again with GetMessages.
    /// Without Service Broker the query still reads; only the change notice is missing.
    /// </summary>
    public class PxDataAlertor
    {
        public delegate void NewMessage();
        public event NewMessage OnNewMessage;

        private string connectionString;
        private bool dependencyStarted;

        public PxDataAlertor(string connectionString)
        {
            this.connectionString = connectionString;
            try
            {
                dependencyStarted = SqlDependency.Start(connectionString);
            }
            catch (Exception)
            {
                // No Service Broker (or no notification support): reads go on without notices.
                dependencyStarted = false;
            }
        }

        /// <summary>
        /// The SYS_LCC row of the branch, as the licence service writes it.
        /// </summary>
        public static string GetSelectSQL_SYS_LCC(int bh_id)
        {
            return "SELECT [BH_Id],[Broadcast],[Vericode],[KeylockID],[EditionID],[License],[Message],[Connected] FROM dbo.SYS_LCC WHERE BH_Id = " + bh_id;
        }

        /// <summary>
        /// Runs the query and returns its rows; while notifications work, the next change of
        /// those rows raises OnNewMessage once (each call subscribes again).
        /// </summary>
        public DataTable GetMessages(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                if (dependencyStarted)
                {
                    try
                    {
                        SqlDependency dependency = new SqlDependency(cmd);
                        dependency.OnChange += new OnChangeEventHandler(dependency_OnChange);
                    }
                    catch (Exception)
                    {
                        dependencyStarted = false;
                    }
                }

                conn.Open();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }

        private void dependency_OnChange(object sender, SqlNotificationEventArgs e)
        {
            SqlDependency dependency = sender as SqlDependency;
            if (dependency != null) dependency.OnChange -= dependency_OnChange;

            // A query the server cannot watch answers at once with a Subscribe notice; raising
            // the event then would only read and subscribe again in a loop.
            if (e.Type == SqlNotificationType.Subscribe)
            {
                dependencyStarted = false;
                return;
            }

            NewMessage handler = OnNewMessage;
            if (handler != null) handler();
        }
    }
}
