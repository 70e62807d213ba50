using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Elvotor.App.LicenseService
{
    /// <summary>
    /// The service's own database wrapper: one SqlConnection plus an optional transaction. It runs
    /// without a desktop, so errors are returned (or give null) and never shown; PxData and
    /// Program log them.
    /// </summary>
    public class PxDb
    {
        private SqlConnection sqlConn;
        private SqlTransaction sqlTrans;

        #region Constructor

        /// <summary>
        /// An instance with an empty connection; callers that only use PxData's row helpers need no
        /// database.
        /// </summary>
        public PxDb()
        {
            this.sqlConn = new SqlConnection();
        }
        /// <summary>
        /// The keylock's connection string; a bad one surfaces at the first query.
        /// </summary>
        public PxDb(string connStr)
        {
            this.sqlConn = new SqlConnection(connStr);
        }

        #endregion

        #region DbProperties

        public SqlConnection Connection
        {
            get { return this.sqlConn; }
            set { this.sqlConn = value; }
        }
        public SqlTransaction Transaction
        {
            get { return this.sqlTrans; }
            set { this.sqlTrans = value; }
        }

        #endregion

        #region ExecuteQuery

        private SqlCommand CreateCommand(string sqlCmd, int timeout)
        {
            SqlCommand sqlCommand;
            if (this.sqlTrans != null)
                sqlCommand = new SqlCommand(sqlCmd, this.sqlConn, this.sqlTrans);
            else
                sqlCommand = new SqlCommand(sqlCmd, this.sqlConn);
            sqlCommand.CommandTimeout = timeout;
            if (this.sqlConn.State != ConnectionState.Open) sqlCommand.Connection.Open();
            return sqlCommand;
        }

        private static PxErrorMsg ToErrorMsg(SqlException ex, string sqlCmd)
        {
            PxErrorMsg errorMsg = new PxErrorMsg();
            for (int i = 0; i < ex.Errors.Count; i++)
            {
                errorMsg.exception.Append("Index #" + i + "\n" +
                    "Message: " + ex.Errors[i].Message + "\n" +
                    "LineNumber: " + ex.Errors[i].LineNumber + "\n" +
                    "Source: " + ex.Errors[i].Source + "\n" +
                    "Procedure: " + ex.Errors[i].Procedure + "\n");
            }
            errorMsg.errorText = ex.Message;
            errorMsg.sqlError = sqlCmd;
            return errorMsg;
        }

        /// <summary>
        /// The reader keeps the connection open; the caller closes it. Null on SqlException.
        /// </summary>
        public SqlDataReader GetSqlDataReader(string sqlCmd)
        {
            try
            {
                return this.CreateCommand(sqlCmd, 1000).ExecuteReader();
            }
            catch (SqlException)
            {
                return null;
            }
        }
        public PxErrorMsg ExecQuery(string sqlCmd)
        {
            return ExecQuery(sqlCmd, null);
        }
        /// <summary>
        /// Returns null on success and a filled PxErrorMsg on SqlException. The connection is
        /// closed afterwards unless a transaction is active.
        /// </summary>
        public PxErrorMsg ExecQuery(string sqlCmd, SqlParameter[] sqlParams)
        {
            try
            {
                SqlCommand sqlCommand = this.CreateCommand(sqlCmd, 0);
                if (sqlParams != null) foreach (var param in sqlParams) sqlCommand.Parameters.Add(param);
                sqlCommand.ExecuteNonQuery();
                if (this.sqlTrans == null) sqlCommand.Connection.Close();
                return null;
            }
            catch (SqlException ex)
            {
                return ToErrorMsg(ex, sqlCmd);
            }
        }
        /// <summary>
        /// Null on SqlException and when the query returns no rows; a NULL value comes back as
        /// DBNull.
        /// </summary>
        public object GetScalar(string sqlCmd)
        {
            try
            {
                SqlCommand sqlCommand = this.CreateCommand(sqlCmd, 1000);
                object val = sqlCommand.ExecuteScalar();
                if (this.sqlTrans == null) sqlCommand.Connection.Close();
                return val;
            }
            catch (SqlException)
            {
                return null;
            }
        }

        #endregion

        #region Others

        /// <summary>
        /// Physical path of the database's (first) data file.
        /// </summary>
        public string Database_Data_FilePath
        {
            get
            {
                SqlDataReader dr = this.GetSqlDataReader("select physical_name from sys.database_files where type = 0");
                dr.Read();
                string name = Convert.ToString(dr["physical_name"]);
                dr.Close();
                return name;
            }
        }

        #endregion
    }
}
