// Stand-in for the web update server and its web API, which can't be had here. It listens on
// loopback only, serves the files of one folder (Version.txt, update packages) and answers the
// web API's customer queries from Customers.txt in that folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace WebUpdateServer
{
    /// <summary>
    /// Customers.txt: one customer per line, "KeylockID;licence end date (yyyy-MM-dd);disable flag
    /// (True/False);HQ DNS name". A keylock with no line has no licence.
    /// </summary>
    public class UpdateServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;
        private Thread thread;

        public UpdateServer(int port, string folder)
        {
            this.folder = Path.GetFullPath(folder);
            this.Url = "http://127.0.0.1:" + port + "/";
            this.listener.Prefixes.Add(this.Url);
        }

        public string Url { get; private set; }

        public void Start()
        {
            this.listener.Start();
            this.thread = new Thread(this.Listen) { IsBackground = true };
            this.thread.Start();
        }

        public void Dispose()
        {
            this.listener.Close();
        }

        private void Listen()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    this.Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            Console.WriteLine(context.Request.HttpMethod + " " + path);
            string[] parts = path.Trim('/').Split('/');

            if (parts.Length >= 2 && parts[0].Equals("api", StringComparison.OrdinalIgnoreCase))
            {
                // api/<query>/<keylock id> or api/ElvotorWebApi/<query>/<keylock id>; the id may be empty.
                int index = parts[1].Equals("ElvotorWebApi", StringComparison.OrdinalIgnoreCase) ? 2 : 1;
                string query = index < parts.Length ? parts[index] : "";
                string keylockId = index + 1 < parts.Length ? parts[index + 1] : "";
                string[] customer = this.FindCustomer(keylockId);
                switch (query.ToLowerInvariant())
                {
                    case "getcustomerlicenseisexpired":
                        DateTime end;
                        bool valid = customer != null && DateTime.TryParseExact(customer[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out end) && end >= DateTime.Today;
                        WriteJson(context, valid ? "false" : "true");
                        return;
                    case "getsys_alt":
                        WriteJson(context, customer != null && customer[2].Equals("True", StringComparison.OrdinalIgnoreCase) ? "true" : "false");
                        return;
                    case "getelvotordnsname":
                        WriteJson(context, "\"" + (customer != null ? customer[3].Replace("\\", "\\\\").Replace("\"", "\\\"") : "") + "\"");
                        return;
                }
                context.Response.StatusCode = 404;
                return;
            }

            string file = Path.GetFullPath(Path.Combine(this.folder, path.TrimStart('/')));
            if (!file.StartsWith(this.folder) || !File.Exists(file))
            {
                context.Response.StatusCode = 404;
                return;
            }
            byte[] data = File.ReadAllBytes(file);
            context.Response.ContentType = file.EndsWith(".txt") ? "text/plain" : "application/octet-stream";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }

        private string[] FindCustomer(string keylockId)
        {
            string file = Path.Combine(this.folder, "Customers.txt");
            if (keylockId == "" || !File.Exists(file)) return null;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] fields = line.Split(';');
                if (fields.Length >= 4 && fields[0].Trim() == keylockId)
                {
                    for (int i = 0; i < fields.Length; i++) fields[i] = fields[i].Trim();
                    return fields;
                }
            }
            return null;
        }

        private static void WriteJson(HttpListenerContext context, string json)
        {
            byte[] data = Encoding.UTF8.GetBytes(json);
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
