using System;
using System.IO;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Services.Encryption;

namespace Licensing.Tests
{
    /// <summary>
    /// Options of a project of the test's own (fresh version, own keys and server key); Dispose
    /// removes what the library stored for it.
    /// </summary>
    internal sealed class TestProject : IDisposable
    {
        public readonly RsaKey ServerKey = RsaService.CreateRsaKey();
        public readonly ProjectOptionsManualProtection Options;

        public TestProject(ProtectionScheme scheme)
        {
            Options = new ProjectOptionsManualProtection
            {
                ProjectId = Guid.NewGuid(),
                Version = Guid.NewGuid(),
                PlatformType = PlatformType.WindowsDesktop,
                ProtectionScheme = scheme,
                AesEncryptionKey = NewKeyBlob(),
                OfflineEncryptionKey = NewKeyBlob(),
                RsaPublicKeyBlob = RsaService.ExportKey(ServerKey.ToPublicKey())
            };
        }

        public SymmetricKey StorageKey
        {
            get { return KeyCodec.AesKeyImport(Options.AesEncryptionKey); }
        }

        public static byte[] NewKeyBlob()
        {
            SymmetricKey key = new SymmetricCipher().GetKey();
            var blob = new byte[key.Key.Length + key.Vector.Length];
            key.Key.CopyTo(blob, 0);
            key.Vector.CopyTo(blob, key.Key.Length);
            return blob;
        }

        public void Dispose()
        {
            string folder = Path.GetDirectoryName(LocalStorage.GetFilePath(Options.PlatformType, Options.Version, "x"));
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }
    }
}
