// Stand-in for the licence server, which is not part of this project: it listens on 127.0.0.1 and
// refuses every request it can read (see RefusingServer). Usage: LicenseServer.exe <port> [key file]
using System;
using System.Threading;
using WeldaLio.Services.Encryption;

namespace LicenseServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: LicenseServer.exe <port> [key file]");
                return 1;
            }

            var server = new RefusingServer(RefusingServer.LoadKey(args.Length > 1 ? args[1] : RefusingServer.DefaultKeyFile));
            server.Start(port);
            Console.WriteLine("Licence server stand-in (refuses every request) at " + server.Link);
            Console.WriteLine("Its public key (RsaPublicKeyBlob): " + Convert.ToBase64String(server.PublicKeyBlob));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
