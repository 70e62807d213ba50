// Stand-in for Microsoft SQL Server (stubs/SqlServer): a TDS server on 127.0.0.1 that keeps each
// database in a SQLite file and runs T-SQL on it. This is a stand-in, not SQL Server.
//   SqlServer <port> <data folder> [<database> <folder of NNN_name.sql files>]
// With a database name and a script folder, the database is made from the scripts when its file is
// missing (files in name order, each split into batches on lines holding only GO).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace Elvotor.Stubs.SqlServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer <port> <data folder> [<database> <script folder>]");
                return 2;
            }
            int port = int.Parse(args[0]);
            string dataDir = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(dataDir);
            if (args.Length >= 4)
            {
                int errors = CreateFromScripts(dataDir, args[2], args[3]);
                if (errors < 0) return 1;
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            try
            {
                listener.Start();
            }
            catch (SocketException ex)
            {
                Console.Error.WriteLine("cannot listen on 127.0.0.1:" + port + ": " + ex.Message);
                return 1;
            }
            Console.WriteLine("listening on 127.0.0.1:" + port + ", data in " + dataDir);
            Console.Out.Flush();
            int spid = 50;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new Session(client, dataDir, Interlocked.Increment(ref spid));
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        /// <summary>Makes a new database from the script folder; returns the number of failed batches.</summary>
        public static int CreateFromScripts(string dataDir, string db, string scripts)
        {
            var engine = new Engine(dataDir, 1);
            if (engine.DatabaseExists(db)) return 0;
            string tmpName = db + "__creating";
            foreach (var suffix in new[] { ".db", ".db-wal", ".db-shm" }) File.Delete(Path.Combine(dataDir, tmpName + suffix));
            engine.CreateDatabase(tmpName);
            engine.Use(tmpName);
            int failed = 0;
            foreach (var file in Directory.GetFiles(scripts, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
            {
                string text = File.ReadAllText(file);
                var batches = Regex.Split(text, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                int line = 1;
                foreach (var batch in batches)
                {
                    engine.Out = new Output { CollectErrors = true };
                    engine.RunBatch(batch, new Frame());
                    foreach (var e in engine.Out.Errors)
                    {
                        failed++;
                        Console.Error.WriteLine(Path.GetFileName(file) + ":" + (line + Math.Max(0, e.Line - 1)) + ": error " + e.Number + ": " + e.Message);
                    }
                    line += batch.Count(c => c == '\n');
                }
            }
            if (engine.TranCount > 0) engine.CommitAll();
            engine.Dispose();
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            // The file is renamed only when complete, so a broken run leaves no half database behind.
            var conn = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(dataDir, tmpName + ".db") + ";Pooling=False");
            conn.Open();
            using (var cmd = conn.CreateCommand()) { cmd.CommandText = "PRAGMA wal_checkpoint(TRUNCATE); PRAGMA journal_mode=DELETE;"; cmd.ExecuteNonQuery(); }
            conn.Dispose();
            File.Move(Path.Combine(dataDir, tmpName + ".db"), Path.Combine(dataDir, db + ".db"));
            foreach (var suffix in new[] { ".db-wal", ".db-shm" }) File.Delete(Path.Combine(dataDir, tmpName + suffix));
            Console.Error.WriteLine("database " + db + " made from " + scripts + (failed > 0 ? ": " + failed + " batch error(s)" : ""));
            return failed;
        }
    }
}
