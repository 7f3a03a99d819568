using System;
using Microsoft.Win32;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Constants;
using Xunit;

namespace Licensing.Tests
{
    public class StorageTests
    {
        [Fact]
        public void StoresGiveBackWhatTheySavedAndNothingWithAnotherKey()
        {
            using (var project = new TestProject(ProtectionScheme.Offline))
            {
                const PlatformType platform = PlatformType.WindowsDesktop;
                Guid version = project.Options.Version;
                SymmetricKey key = project.StorageKey, otherKey = new SymmetricCipher().GetKey();

                Assert.True(new ActivationStore(platform, version).SaveActivation(key, new LocalActivation { LaunchesMax = 7 }));
                Assert.True(new UpdatesCache(platform, version).SaveUpdates(key, new LocalProductUpdates { Message = "cached" }));
                Assert.True(new LicenseFileWriter(platform, version).SaveLicense(key, new LocalRegistration { RenewalPublicIds = new[] { version } }));
                Assert.True(new ConnectionSaver(platform).RefreshConnections(new[] { "http://localhost:1/" }, null, key, version));

                LocalActivation activation;
                LocalProductUpdates updates;
                LocalRegistration registration;
                LocalRemoteConnections connections;
                Assert.True(new ActivationStore(platform, version).TryLoadActivation(key, out activation));
                Assert.Equal(7, activation.LaunchesMax);
                Assert.True(new UpdatesCache(platform, version).TryLoadUpdates(key, out updates));
                Assert.Equal("cached", updates.Message);
                Assert.True(new LicenseFileWriter(platform, version).GetInfoFromLocalRegistration(key, null, out registration));
                Assert.Equal(new[] { version }, registration.RenewalPublicIds);
                Assert.True(new ConnectionsClient(platform, version).TryGetConnections(key, out connections));
                Assert.Equal(new[] { "http://localhost:1/" }, connections.ConnectionLinks);

                Assert.False(new ActivationStore(platform, version).TryLoadActivation(otherKey, out activation));
                Assert.False(new UpdatesCache(platform, version).TryLoadUpdates(otherKey, out updates));
                Assert.False(new LicenseFileWriter(platform, version).GetInfoFromLocalRegistration(otherKey, null, out registration));
                Assert.NotNull(registration);
                Assert.False(new ConnectionsClient(platform, version).TryGetConnections(otherKey, out connections));
                Assert.False(new ActivationStore(platform, Guid.NewGuid()).TryLoadActivation(key, out activation));

                string valueName = version.ToString("N") + "Deleted";
                Assert.True(RegistryHelper.WriteValue(Registry.CurrentUser, KeyConstants.SoftwareRegistryPath, valueName, "1"));
                Assert.True(RegistryHelper.DeleteValue(Registry.CurrentUser, KeyConstants.SoftwareRegistryPath, valueName));
                Assert.False(RegistryHelper.DeleteValue(Registry.CurrentUser, KeyConstants.SoftwareRegistryPath, valueName));
            }
        }

        [Fact]
        public void SessionKeyIsGivenOnlyToItsMachineUntilClosed()
        {
            using (var project = new TestProject(ProtectionScheme.Offline))
            {
                Guid version = project.Options.Version;
                PlatformBindings bindings = new PlatformBindingsFactory().GetPlatformBindings(PlatformType.WindowsDesktop);
                RsaKey rsaKey = WeldaLio.Services.Encryption.RsaService.CreateRsaKey();
                Assert.True(new ActivationSession(PlatformType.WindowsDesktop, version, ClientInfoProvider.CreateForCompress()).SetData(project.StorageKey, new LocalRsaKey(rsaKey, bindings)));

                var session = new ActivationSession(PlatformType.WindowsDesktop, version, ClientInfoProvider.CreateForCompress());
                LocalRsaKey stored;
                Assert.True(session.Open());
                Assert.True(session.GetRsaPrivateKey(project.StorageKey, bindings, out stored));
                Assert.Equal(rsaKey.D, stored.RsaKey.D);
                Assert.False(session.GetRsaPrivateKey(new SymmetricCipher().GetKey(), bindings, out stored));
                PlatformBindings otherMachine = new PlatformBindingsFactory().GetPlatformBindings(PlatformType.WindowsDesktop);
                otherMachine.BindingCodes[0].Sha2Code = "other";
                Assert.False(session.GetRsaPrivateKey(project.StorageKey, otherMachine, out stored));

                Assert.True(session.CloseFromRsaPrivateKey());
                Assert.False(session.Open());
                Assert.False(session.GetRsaPrivateKey(project.StorageKey, bindings, out stored));
            }
        }
    }
}
