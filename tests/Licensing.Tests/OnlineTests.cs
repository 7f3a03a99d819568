using System;
using WeldaLio;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Constants;
using Xunit;

// The facade's tests share its manager and the settings file beside the tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Licensing.Tests
{
    /// <summary>
    /// The facade's server calls with Online-scheme settings that name the licence server stand-in:
    /// each comes back with the stand-in's refusal, and with the stand-in stopped with its Cannot… code.
    /// </summary>
    public class OnlineTests
    {
        private const string Code = "ABCDEF-GHIJK";

        /// <summary>
        /// A program start with Online-scheme settings that name the stand-in.
        /// </summary>
        private static ClientProject Start(StandIn standIn)
        {
            var client = new ClientProject(ProtectionScheme.Online, 3 * 1440, 0);
            standIn.NameIn(client.Options);
            client.Load();
            return client;
        }

        /// <summary>
        /// A later start with a trial and a registration stored, so that deactivation and
        /// deregistration have something to send.
        /// </summary>
        private static void StoreTrialAndRegistration(ClientProject client)
        {
            client.StoreTrial(DateTime.UtcNow, DateTime.UtcNow.AddDays(3), 0, 0);
            client.StoreRegistration(new LicenseInfo { LicenseCode = Code });
            client.Load();
        }

        [Fact]
        public void EachServerCallReturnsTheStandInsRefusal()
        {
            using (var standIn = new StandIn())
            using (ClientProject client = Start(standIn))
            {
                Assert.Equal(ClientActivationResponseCode.NoTrialPeriod, AlmelixClient.ActivateSoftware());
                Assert.False(AlmelixClient.IsSoftwareActivated());
                Assert.Equal(ClientRegistrationResponseCode.LicenseIsNotAvailable, AlmelixClient.RegisterSoftware(Code));
                Assert.False(AlmelixClient.IsSoftwareRegistered());
                Assert.Equal(ClientRenewalResponseCode.RenewalIsNotAvailable, AlmelixClient.RenewLicenseCode(Code, Code));
                Assert.Equal(new[] { "LicenseIsNotAvailable", "RenewalIsNotAvailable" }, ClientProject.Messages);
                string updatesXml, message;
                Assert.Equal(ClientCheckUpdatesResponseCode.NotAvailableInSubscription, AlmelixClient.CheckForUpdates(out updatesXml, out message));
                Assert.Equal(ClientSubscribeForNewsResponseCode.WrongRequest, new AlmelixClient().SubscribeForNews("ann@example.com"));

                StoreTrialAndRegistration(client);
                Assert.Equal(ClientDeregisterSoftwareResponseCode.LicenseNotFound, AlmelixClient.DeregisterSoftware());
                Assert.True(AlmelixClient.IsSoftwareRegistered());
                Assert.Equal(ClientDeactivateSoftwareResponseCode.CannotDeactivate, AlmelixClient.DeactivateSoftware());
                Assert.Equal(RequestType.UnbindHardware, standIn.Server.LastRefused);
                Assert.True(AlmelixClient.IsSoftwareActivated());
            }
        }

        [Fact]
        public void EachServerCallWithTheStandInStoppedAnswersItsCannotCode()
        {
            using (var standIn = new StandIn())
            using (ClientProject client = Start(standIn))
            {
                standIn.Dispose();
                Assert.Equal(ClientDeactivateSoftwareResponseCode.NotActivated, AlmelixClient.DeactivateSoftware());
                Assert.Equal(ClientActivationResponseCode.CannotActivate, AlmelixClient.ActivateSoftware());
                Assert.Equal(ClientRegistrationResponseCode.CannotRegister, AlmelixClient.RegisterSoftware(Code));
                Assert.Equal(ClientRenewalResponseCode.CannotRenew, AlmelixClient.RenewLicenseCode(Code, Code));
                string updatesXml, message;
                Assert.Equal(ClientCheckUpdatesResponseCode.CannotCheck, AlmelixClient.CheckForUpdates(out updatesXml, out message));
                Assert.Equal(ClientSubscribeForNewsResponseCode.WrongEmail, new AlmelixClient().SubscribeForNews("no address"));
                Assert.Equal(ClientSubscribeForNewsResponseCode.WrongEmail, new AlmelixClient().SubscribeForNews("ann@example.com and more"));
                Assert.Equal(ClientSubscribeForNewsResponseCode.WrongEmail, new AlmelixClient().SubscribeForNews("a[nn@example.com"));
                Assert.Equal(ClientSubscribeForNewsResponseCode.CannotSubscribe, new AlmelixClient().SubscribeForNews("ann@example.com"));

                StoreTrialAndRegistration(client);
                Assert.Equal(ClientDeregisterSoftwareResponseCode.CannotDeregister, AlmelixClient.DeregisterSoftware());
                Assert.Equal(ClientDeactivateSoftwareResponseCode.CannotDeactivate, AlmelixClient.DeactivateSoftware());
                Assert.True(AlmelixClient.IsSoftwareActivated() && AlmelixClient.IsSoftwareRegistered());
            }
        }
    }
}
