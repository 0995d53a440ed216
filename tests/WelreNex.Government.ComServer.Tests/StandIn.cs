using System.Net;
using System.Net.Sockets;
using WelreNex.Gov;
using Xunit;

// The stand-in and WELRENEX_GOV_ENDPOINT are shared by the whole run, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelreNex.Government.ComServer.Tests
{
    /// <summary>
    /// Starts the stand-in once for the run on a free loopback port and points the library at it.
    /// </summary>
    public static class StandIn
    {
        private static readonly Lazy<string> s_url = new Lazy<string>(Start);

        /// <summary>
        /// The stand-in's base URL; the first use starts it and sets WELRENEX_GOV_ENDPOINT.
        /// </summary>
        public static string Url => s_url.Value;

        private static string Start()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var url = "http://127.0.0.1:" + port;
            WelreNex.Gov.StandIn.Program.Start(url);
            Environment.SetEnvironmentVariable(GovEndpoint.VariableName, url);
            return url;
        }
    }
}
