/*
 * Starts one database server process for the whole SqlServer collection and creates the
 * head-office, factory and platform catalogs from the project's SQL scripts. Dispose stops the
 * process and deletes its data folder. Tests call PointDataSources to aim DordeRex's saved
 * connections at the server, and Query to seed or inspect a catalog directly.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DordeRex.Basis;
using DordeRex.Utils;
using Xunit;

namespace DordeRex.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in with the project's scripts on a free loopback port.
    /// </summary>
    public class SqlServerFixture : IDisposable
    {
        public const string Factory = "UFDATA_002_2026", HeadOffice = "UFDATA_001_2026", Platform = "BELREVIO_SYNC_PLATFORM";
        private readonly Process server;
        private readonly string dataFolder = Path.Combine(Path.GetTempPath(), "DordeRexTests" + Guid.NewGuid().ToString("N"));
        private readonly int port;

        public SqlServerFixture()
        {
            // Five levels above the test output folder is the repository root. The name of the
            // folder just above the output folder is reused to find the server's build of the same
            // configuration.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            string root = Path.GetFullPath(Path.Combine(bin, "../../../../.."));
            string configuration = Path.GetFileName(Path.GetDirectoryName(bin));
            // Binding port 0 lets the OS pick a free port, and the listener is stopped so that the
            // server can take it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Both company catalogs get the shared table script; the factory also gets Factory.sql
            // and the platform gets SyncPlatform.sql.
            string args = string.Format("\"{0}/stubs/SqlServer/bin/{1}/net10.0/SqlServer.dll\" --port {2} --data \"{3}\"", root, configuration, port, dataFolder)
                + string.Format(" --script {0}=\"{2}/stubs/U8/U8Tables.sql\" --script {1}=\"{2}/stubs/U8/U8Tables.sql\"", HeadOffice, Factory, root)
                + string.Format(" --script {0}=\"{2}/001_DordeRex/sql/Factory.sql\" --script {1}=\"{2}/001_DordeRex/sql/SyncPlatform.sql\"", Factory, Platform, root);
            server = Process.Start(new ProcessStartInfo("dotnet", args) { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            // Blocks until the server prints a line starting with listening. A null line means its
            // output ended first.
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening")) { }
            Assert.True(line != null, "the SQL Server stand-in did not start");
        }

        /// <summary>Stores the two data sources of DordeRex: the factory and the head office.</summary>
        public void PointDataSources()
        {
            foreach (bool isBase in new[] { false, true })
            {
                // false is the factory connection and true the head office.
                new BoDataSourceSetting(isBase) { DatabaseIP = "127.0.0.1," + port, DatabaseName = isBase ? HeadOffice : Factory, DatabaseUser = "sa", DatabasePwd = "sa" }.CreateOrUpdateConnectionStrings();
            }
        }

        public DataTable Query(string catalog, string sql)
        {
            // Opens a fresh helper on the chosen catalog for every call.
            return new SqlHelper(string.Format("Data Source=127.0.0.1,{0};Initial Catalog={1};User ID=sa;Password=sa", port, catalog), 120).GetDataTable(sql);
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            Directory.Delete(dataFolder, true);
        }
    }

    /// <summary>
    /// xUnit creates one fixture for all classes in this collection and passes it to their
    /// constructors.
    /// </summary>
    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
