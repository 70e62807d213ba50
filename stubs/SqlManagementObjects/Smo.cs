// Stand-in for SQL Server Management Objects (SMO: Microsoft.SqlServer.Management.Common /
// .Smo). The served package talks through Microsoft.Data.SqlClient, while the project hands it a
// System.Data.SqlClient connection. This stand-in holds only what Elvotor.Data calls: a server
// connection over the given SqlConnection that runs a script batch by batch, splitting it at the
// lines holding only "GO", as SMO does.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private readonly SqlConnection sqlConnection;

        public ServerConnection(SqlConnection sqlConnection)
        {
            this.sqlConnection = sqlConnection;
        }

        public SqlConnection SqlConnectionObject
        {
            get { return sqlConnection; }
        }

        /// <summary>
        /// Runs each batch of the script in order; the first failing batch throws, and the later
        /// ones are not run. Returns the rows affected by the last statement of each batch, added.
        /// </summary>
        public int ExecuteNonQuery(string sqlCommand)
        {
            bool opened = false;
            if (sqlConnection.State != ConnectionState.Open)
            {
                sqlConnection.Open();
                opened = true;
            }
            try
            {
                int affected = 0;
                foreach (string batch in SplitBatches(sqlCommand))
                {
                    using (SqlCommand cmd = new SqlCommand(batch, sqlConnection))
                    {
                        cmd.CommandTimeout = 0;
                        int n = cmd.ExecuteNonQuery();
                        if (n > 0) affected += n;
                    }
                }
                return affected;
            }
            finally
            {
                if (opened) sqlConnection.Close();
            }
        }

        private static IEnumerable<string> SplitBatches(string script)
        {
            StringBuilder batch = new StringBuilder();
            foreach (string line in Regex.Split(script ?? string.Empty, "\r\n|\n|\r"))
            {
                if (Regex.IsMatch(line, @"^\s*GO\s*(--.*)?$", RegexOptions.IgnoreCase))
                {
                    if (batch.ToString().Trim().Length > 0) yield return batch.ToString();
                    batch.Length = 0;
                }
                else
                {
                    batch.AppendLine(line);
                }
            }
            if (batch.ToString().Trim().Length > 0) yield return batch.ToString();
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public class Server
    {
        private readonly ServerConnection connectionContext;

        public Server(ServerConnection serverConnection)
        {
            this.connectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext
        {
            get { return connectionContext; }
        }
    }
}
