// Stand-in for the web update server (see UpdateServer.cs): `WebUpdateServer.exe <port> <folder>`.
using System;
using System.Threading;

namespace WebUpdateServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5081;
            string folder = args.Length > 1 ? args[1] : "site";
            UpdateServer server = new UpdateServer(port, folder);
            server.Start();
            Console.WriteLine("Web update stand-in on " + server.Url + " serving " + folder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
