using System;
using System.Net;
using System.Net.Sockets;
using LicenseServer;
using WeldaLio.Bo.PluginsXml;

namespace Licensing.Tests
{
    /// <summary>
    /// The licence server stand-in with its own key, started on a free loopback port.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        public readonly RefusingServer Server = new RefusingServer(RefusingServer.LoadKey(RefusingServer.DefaultKeyFile));

        public StandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server.Start(port);
        }

        /// <summary>
        /// Settings that name the stand-in: its public key and its address.
        /// </summary>
        public void NameIn(ProjectOptionsManualProtection options)
        {
            options.RsaPublicKeyBlob = Server.PublicKeyBlob;
            options.ServerLinks = new[] { Server.Link };
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
