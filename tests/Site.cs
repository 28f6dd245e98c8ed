/*
 * Starts the web site once for every test in the site collection and stops it afterwards. The
 * constructor walks up from the test output folder to the folder holding CalbeLia.slnx. It then
 * runs CalbeLiaWeb/start.sh with bash, passing a free loopback port in PORT, and polls
 * GetFile.aspx until that page answers with success.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace CalbeLia.Tests
{
    // One host serves every test class of the collection "site".
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site> { }

    // Starts the site with its own start script on a free loopback port, and stops it.
    public class Site : IDisposable
    {
        public readonly string Root;
        public readonly HttpClient Client = new HttpClient();
        readonly Process host;

        public Site()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "CalbeLia.slnx"))) dir = Path.GetDirectoryName(dir);
            Root = Path.Combine(dir, "CalbeLiaWeb", "src");

            // Port 0 lets the system pick a free port; the listener is stopped again so the site
            // can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var start = new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "CalbeLiaWeb", "start.sh") + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["PORT"] = port.ToString();
            host = Process.Start(start);
            Client.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            for (int i = 0; ; i++)
            {
                try
                {
                    if (Client.GetAsync("GetFile.aspx").Result.IsSuccessStatusCode) break;
                }
                catch (AggregateException) { }
                // Failed connections surface from .Result as AggregateException; with i running
                // from 0 to 120, that is 121 tries and 120 waits of half a second, about a minute.
                if (i == 120) throw new TimeoutException("the site did not start");
                Thread.Sleep(500);
            }
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + host.Id).WaitForExit();
            host.WaitForExit();
        }
    }
}
