using System;
using System.Data;
using System.Data.SqlClient;

namespace Elvotor.Data
{
    /// <summary>
    /// The seats of the branch-pool program under one head office (table SYS_POOL_CLIENT): a seat
    /// is a machine, known by its name, that has run the program. The licence check compares the
    /// seats taken with the number the licence allows.
    /// </summary>
    public class PxClientConnectedInfo
    {
        private readonly int headOfficeId;
        private readonly PxDb db;

        public PxClientConnectedInfo(int headOfficeId, PxDb db)
        {
            this.headOfficeId = headOfficeId;
            this.db = db;
        }

        /// <summary>
        /// True when the machine already holds a seat.
        /// </summary>
        public bool ExistsInPOOL(string machineName)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SYS_POOL_CLIENT WHERE HO_Id = @HO_Id AND MachineName = @MachineName",
                new SqlParameter("@MachineName", machineName))) > 0;
        }

        /// <summary>
        /// Records the machine as running (or no longer running) the program, taking a seat for a
        /// machine that holds none.
        /// </summary>
        public void UpdateClientLogin(string machineName, bool loggedOn)
        {
            PxErrorMsg err = db.ExecQuery(@"
                IF EXISTS(SELECT 1 FROM SYS_POOL_CLIENT WHERE HO_Id = @HO_Id AND MachineName = @MachineName)
                    UPDATE SYS_POOL_CLIENT SET LoggedOn = @LoggedOn, LoginDt = GETDATE(), UpdateDt = GETDATE() WHERE HO_Id = @HO_Id AND MachineName = @MachineName
                ELSE
                    INSERT SYS_POOL_CLIENT (HO_Id, MachineName, LoggedOn, LoginDt) VALUES (@HO_Id, @MachineName, @LoggedOn, GETDATE())",
                new SqlParameter[] { new SqlParameter("@HO_Id", headOfficeId), new SqlParameter("@MachineName", machineName), new SqlParameter("@LoggedOn", loggedOn) });
            if (err != null)
            {
                err.ShowError();
            }
        }

        /// <summary>
        /// The number of seats taken: machines recorded as running the program.
        /// </summary>
        public int ExistsClientRunPOOLCount
        {
            get { return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SYS_POOL_CLIENT WHERE HO_Id = @HO_Id AND LoggedOn = 1")); }
        }

        private object Scalar(string sql, params SqlParameter[] parameters)
        {
            SqlConnection connection = db.Connection;
            bool opened = connection.State != ConnectionState.Open;
            if (opened)
            {
                connection.Open();
            }

            try
            {
                using (SqlCommand command = new SqlCommand(sql, connection, db.Transaction))
                {
                    command.Parameters.Add(new SqlParameter("@HO_Id", headOfficeId));
                    command.Parameters.AddRange(parameters);
                    return command.ExecuteScalar();
                }
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }
    }
}
