using System;
using System.Net;
using System.Net.Sockets;
using LicenseServer;
using WeldaLio.Bo;
using WeldaLio.Bo.PluginsXml;

namespace Licensing.Tests
{
    /// <summary>
    /// An Online-scheme project whose settings name the licence server stand-in, started on a free
    /// loopback port with its own key; Stop leaves the settings pointing at a closed port.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        public readonly TestProject Project = new TestProject(ProtectionScheme.Online);
        private readonly RefusingServer _server = new RefusingServer(RefusingServer.LoadKey(RefusingServer.DefaultKeyFile));

        public StandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            _server.Start(port);
            Options.RsaPublicKeyBlob = _server.PublicKeyBlob;
            Options.ServerLinks = new[] { _server.Link };
            ConnectionSaver.SeedConnections(Options);
        }

        public ProjectOptionsManualProtection Options
        {
            get { return Project.Options; }
        }

        public void Stop()
        {
            _server.Dispose();
        }

        public void Dispose()
        {
            _server.Dispose();
            Project.Dispose();
        }
    }
}
