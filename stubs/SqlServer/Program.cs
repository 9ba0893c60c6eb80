// Stand-in for SQL Server: serves TDS on 127.0.0.1 and hands the SQL to SQLite, one file per
// catalog in the data folder. Usage:
//   dotnet SqlServer.dll --port 14330 --data DIR [--script CATALOG=FILE.sql ...]
// The scripts, split at GO lines, run in their catalogs before it serves.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 14330;
            string data = "data";
            var scripts = new List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--script": scripts.Add(args[i + 1]); break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }
            Directory.CreateDirectory(data);
            foreach (string script in scripts)
            {
                string[] parts = script.Split('=', 2);
                using (var session = new Session(data, parts[0], true))
                {
                    foreach (string batch in Sql.SplitGo(File.ReadAllText(parts[1])))
                    {
                        session.Execute(batch, new Dictionary<string, object>());
                    }
                }
                Console.WriteLine("ran " + parts[1] + " in " + parts[0]);
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1," + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new TdsConnection(client, data).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
