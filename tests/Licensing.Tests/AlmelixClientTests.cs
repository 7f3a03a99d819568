using System;
using System.IO;
using System.Linq;
using System.Text;
using WeldaLio;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Constants;
using WeldaLio.Windows;
using Xunit;

namespace Licensing.Tests
{
    /// <summary>
    /// The jobs through the facade, as the program calls it, and the rules they rest on. One class,
    /// so its tests, which share the facade's manager and settings file, run one at a time.
    /// </summary>
    public class AlmelixClientTests
    {
        private const ProtectionScheme Offline = ProtectionScheme.Offline;

        /// <summary>
        /// A code of the offline form with a payload no key decodes.
        /// </summary>
        private static string Code(string kind)
        {
            const string payload = "QUJDREVGR0hJSktMTU5PUA==";
            return kind + "p-" + payload + "-" + HashCalculator.ComputeHash(Encoding.UTF8.GetBytes(payload)).ToString("X");
        }

        [Fact]
        public void FirstStartBeginsTheTrialAndLaterStartsCountItDown()
        {
            using (var client = new ClientProject(Offline, 3 * 1440, 5))
            {
                client.Load();
                Assert.False(AlmelixClient.IsSoftwareActivated());
                Assert.Equal(0, AlmelixClient.GetTrialDaysCount());

                Assert.Equal(ClientActivationResponseCode.Ok, AlmelixClient.ActivateSoftware());
                Assert.True(AlmelixClient.IsSoftwareActivated());
                Assert.False(AlmelixClient.IsTrialElapsed());
                Assert.Equal(3, AlmelixClient.GetTrialDaysCount());
                Assert.Equal(3, AlmelixClient.GetTrialDaysLeftCount());
                Assert.Equal(5, AlmelixClient.GetTrialLaunchesCount());
                Assert.Equal(4, AlmelixClient.GetTrialLaunchesLeftCount());

                var activation = client.Activation;
                activation.AllowedStartDate = activation.AllowedStartDate.AddDays(-1);
                activation.AllowedEndDate = activation.AllowedEndDate.AddDays(-1);
                client.Activation = activation;
                client.Load();
                Assert.Equal(3, AlmelixClient.GetTrialLaunchesLeftCount());
                Assert.Equal(2, AlmelixClient.GetTrialDaysLeftCount());
                Assert.Equal(ClientActivationResponseCode.AlreadyActivated, AlmelixClient.ActivateSoftware());
                Assert.Equal(3, AlmelixClient.GetTrialLaunchesLeftCount());
            }
        }

        [Fact]
        public void TrialOverLeavesOnlyRegistrationWhichRefusesAnUndecodableCode()
        {
            using (var client = new ClientProject(Offline, 3 * 1440, 1))
            {
                client.Load();
                AlmelixClient.ActivateSoftware();
                Assert.False(AlmelixClient.IsTrialElapsed());
                client.Load();
                Assert.True(AlmelixClient.IsTrialElapsed());

                Assert.Equal(ClientRegistrationResponseCode.WrongLicenseCode, AlmelixClient.RegisterSoftware("NOT-A-CODE"));
                Assert.Equal(new[] { Resources.LicenseActivator_Register_Wrong_License_Key }, ClientProject.Messages);
                Assert.False(AlmelixClient.IsSoftwareRegistered());
            }
        }

        [Fact]
        public void LicenceQueriesAnswerFromStoredStateAndOptions()
        {
            using (var client = new ClientProject(Offline, 3 * 1440, 0))
            {
                client.Load();
                Assert.False(AlmelixClient.IsSoftwareRegistered());
                Assert.False(AlmelixClient.IsLicenseExpired());
                Assert.Equal(0, AlmelixClient.GetLicenseType());
                Assert.Null(AlmelixClient.GetLicenseCode());
                Assert.Null(AlmelixClient.GetCustomerName());
                Assert.Equal(DateTime.MinValue, AlmelixClient.GetLicenseExpirationDate());
                Assert.Equal(0, AlmelixClient.GetLicenseExpirationDaysLeftCount());
                Assert.Equal("Test product", new AlmelixClient().GetProductName());
                Assert.Equal("2.1", AlmelixClient.GetCurrentProductVersion());
                Assert.Equal("2.0", AlmelixClient.GetSupportExpirationProductVersion());
                Assert.Equal(new DateTime(2026, 1, 2), AlmelixClient.GetProtectionDate());
                Assert.Equal("buy", AlmelixClient.GetBuyNowLink());
                Assert.Equal("renew", AlmelixClient.GetRenewalPurchaseLink());
                Assert.True(new AlmelixClient().DoBlockWhenChecksumChanged());
                Assert.Equal(typeof(AlmelixClient).Assembly.GetName().Version.ToString(), AlmelixClient.GetIntelliProtectorVersion());

                var ordered = new DateTime(2026, 3, 4);
                client.StoreRegistration(new LicenseInfo
                {
                    LicenseCode = "L1", LicenseType = new LicenseType { TypeId = 3 }, CustomerName = "Ann", CustomerEMail = "ann@example.com",
                    OrderDate = ordered, FirstRegistrationDate = ordered.AddDays(1), CurrentRegistrationDate = ordered.AddDays(2), CurrentActivationDate = ordered.AddDays(3)
                });
                client.Load();
                Assert.True(AlmelixClient.IsSoftwareRegistered());
                Assert.Equal(3, AlmelixClient.GetLicenseType());
                Assert.Equal("L1", AlmelixClient.GetLicenseCode());
                Assert.Equal("Ann", AlmelixClient.GetCustomerName());
                Assert.Equal("ann@example.com", AlmelixClient.GetCustomerEMail());
                Assert.Equal(ordered, AlmelixClient.GetOrderDate());
                Assert.Equal(ordered.AddDays(1), AlmelixClient.GetFirstRegistrationDate());
                Assert.Equal(ordered.AddDays(2), AlmelixClient.GetCurrentRegistrationDate());
                Assert.Equal(ordered.AddDays(3), AlmelixClient.GetCurrentActivationDate());
                Assert.Equal(DateTime.MaxValue, AlmelixClient.GetLicenseExpirationDate());
                Assert.Equal(int.MaxValue, AlmelixClient.GetLicenseExpirationDaysLeftCount());
            }
        }

        /// <summary>
        /// The server's side of a certificate: reads the request file with the project's server key
        /// and writes the reply file for it.
        /// </summary>
        private static object Answer(ClientProject client, RequestType type, string requestFile, object response, string replyFile)
        {
            byte[] wrappedKey, body;
            Guid version;
            Assert.True(RequestEnvelopeCodec.TryReadEnvelopeWithId(type, File.ReadAllBytes(requestFile), out wrappedKey, out body, out version));
            Assert.Equal(client.Options.Version, version);
            object sessionKey, request;
            Assert.True(RsaEnvelope.TryReadCryptoByte(wrappedKey, client.Project.ServerKey, out sessionKey));
            Assert.True(MessageSerializer.TryDeserializeRequest(type, body, (SymmetricKey)sessionKey, out request));

            SymmetricKey replyKey = new SymmetricCipher().GetKey();
            byte[] replyBody = MessageSerializer.SerializeResponse(type, response, replyKey);
            byte[] replyKeyWrapped = RsaEnvelope.CreateCryptoByte(replyKey, ((RequestBase)request).ClientRsaPublicKey);
            File.WriteAllBytes(replyFile, RequestEnvelopeCodec.EncodeRequest(type, replyKeyWrapped, replyBody));
            return request;
        }

        [Fact]
        public void CertificatesAreReadByTheServerHalvesAndTakeOnlyTheirOwnReplies()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string requestFile = Path.Combine(folder, "request"), replyFile = Path.Combine(folder, "reply");
            string licence = Code("L"), renewal = Code("R");
            try
            {
                using (var client = new ClientProject(Offline, 3 * 1440, 0))
                {
                    client.Load();
                    Assert.Equal(ClientActivationRequestResponseCode.Ok, AlmelixClient.CreateActivationRequestCertificate(requestFile));
                    var trial = new TrialInfo { TrialEndDate = DateTime.UtcNow.AddDays(10) };
                    var activationRequest = (ActivationRequest)Answer(client, RequestType.Activation, requestFile, new ActivationResponse { TrialInfoLeft = trial }, replyFile);
                    Assert.Equal(PlatformType.WindowsDesktop, activationRequest.PlatformBindings.PlatformType);
                    Assert.Equal(ClientActivationResponseCode.Ok, AlmelixClient.UseActivationResponseCertificate(replyFile));
                    Assert.Equal(10, AlmelixClient.GetTrialDaysLeftCount());
                    Assert.Equal(ClientActivationRequestResponseCode.AlreadyActivated, AlmelixClient.CreateActivationRequestCertificate(requestFile));

                    Assert.Equal(ClientRegistrationRequestResponseCode.Ok, AlmelixClient.CreateRegistrationRequestCertificate(requestFile, licence));
                    var info = new LicenseInfo { LicenseCode = licence, CustomerName = "Ann", LicenseType = new LicenseType { TypeId = 1 } };
                    var registrationRequest = (RegistrationRequest)Answer(client, RequestType.Registration, requestFile, new RegistrationResponse { LicenseInfo = info }, replyFile);
                    Assert.Equal(licence, registrationRequest.LicenseCode);
                    Assert.Equal(ClientRenewalResponseCode.CannotRenew, AlmelixClient.UseRenewalResponseCertificate(replyFile));
                    Assert.Equal(ClientActivationResponseCode.CannotActivate, AlmelixClient.UseActivationResponseCertificate(replyFile));
                    Assert.Equal(ClientRegistrationResponseCode.Ok, AlmelixClient.UseRegistrationResponseCertificate(replyFile));
                    Assert.True(AlmelixClient.IsSoftwareRegistered());
                    Assert.Equal("Ann", AlmelixClient.GetCustomerName());
                    Assert.Equal(ClientRegistrationRequestResponseCode.AlreadyRegistered, AlmelixClient.CreateRegistrationRequestCertificate(requestFile, licence));
                    Assert.Equal(ClientActivationRequestResponseCode.NotRequired, AlmelixClient.CreateActivationRequestCertificate(requestFile));

                    Assert.Equal(ClientRenewalRequestResponseCode.Ok, AlmelixClient.CreateRenewalRequestCertificate(requestFile, renewal, licence));
                    info.LicenseType.TypeId = 2;
                    var renewalRequest = (RenewalRequest)Answer(client, RequestType.Renewal, requestFile, new RenewalResponse { LicenseInfo = info }, replyFile);
                    Assert.Equal(renewal, renewalRequest.RenewalCode);
                    Assert.Equal(ClientRenewalResponseCode.Ok, AlmelixClient.UseRenewalResponseCertificate(replyFile));
                    Assert.Equal(2, AlmelixClient.GetLicenseType());
                    client.Load();
                    Assert.Equal(2, AlmelixClient.GetLicenseType());
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void WindowsTakeTheirCodesAndReportTheResult()
        {
            using (var client = new ClientProject(Offline, 3 * 1440, 0))
            {
                client.Load();
                var manager = new LicenseManager();
                manager.InitSync();
                using (var window = new ActivationWindow(manager, manager.Reporter()))
                {
                    window.Show();
                    window.OkButton.PerformClick();
                    Assert.Equal(Resources.LicenseActivator_Activated, ClientProject.Messages.Last());
                    Assert.False(window.Visible);
                    Assert.True(manager.IsSoftwareActivated());
                }
                using (var window = new RegistrationWindow(manager, manager.Reporter()))
                {
                    window.Show();
                    window.LicenseCode.Text = "NOT-A-CODE";
                    window.OkButton.PerformClick();
                    Assert.Equal(Resources.LicenseActivator_Register_Wrong_License_Key, ClientProject.Messages.Last());
                    Assert.True(window.Visible);
                }
                using (var window = new RenewalWindow(manager, manager.Reporter()))
                {
                    window.Show();
                    window.RenewalCode.Text = "R-not-a-code";
                    window.LicenseCode.Text = Code("L");
                    window.OkButton.PerformClick();
                    Assert.Equal(Resources.LicenseActivator_Renew_Wrong_Renewal_Key, ClientProject.Messages.Last());
                    Assert.True(window.Visible);
                }
            }
        }

        [Fact]
        public void TrialCountsEachDimensionAndEndsAfterItsLastLaunch()
        {
            using (var client = new ClientProject(Offline, 3 * 1440, 0))
            {
                DateTime start = DateTime.UtcNow.AddDays(-3);
                client.StoreTrial(start, start.AddDays(35), 2, 4);
                client.Load();
                Assert.Equal(new[] { 50400, 840, 35, 5, 2 }, Enumerable.Range(0, 5).Select(AlmelixClient.GetTrialUnitsCount));
                Assert.Equal(new[] { 46080, 768, 32, 5, 2 }, Enumerable.Range(0, 5).Select(AlmelixClient.GetTrialUnitsLeftCount));
                Assert.Equal(0, AlmelixClient.GetTrialUnitsCount(9));
                Assert.Equal(1, AlmelixClient.GetTrialLaunchesLeftCount());

                client.Load();
                Assert.Equal(0, AlmelixClient.GetTrialLaunchesLeftCount());
                Assert.False(AlmelixClient.IsTrialElapsed());
                client.Load();
                Assert.True(AlmelixClient.IsTrialElapsed());
            }
        }

        [Fact]
        public void TrialEndsOnItsDateAndNeitherClockNorRestartGivesItBack()
        {
            using (var client = new ClientProject(Offline, 2 * 1440, 0))
            {
                DateTime now = DateTime.UtcNow;
                client.StoreTrial(now.AddDays(-3), now.AddDays(7), 0, 0);
                client.Load();
                Assert.Equal(7, AlmelixClient.GetTrialDaysLeftCount());

                // The clock set back: the days left kept at the last launch stay.
                client.StoreTrial(now.AddDays(-3), now.AddDays(10), 1, 0);
                client.Load();
                Assert.Equal(7, AlmelixClient.GetTrialDaysLeftCount());
                Assert.False(AlmelixClient.IsTrialElapsed());

                client.StoreTrial(now.AddDays(-3), now.AddMinutes(-1), 2, 0);
                client.Load();
                Assert.True(AlmelixClient.IsTrialElapsed());
                Assert.Equal(0, AlmelixClient.GetTrialUnitsLeftCount((int)Dimension.Minutes));

                // A trial begun again counts from the start the registry keeps.
                new ActivationStore(client.Options.PlatformType, client.Options.Version).DeleteActivation();
                client.Load();
                Assert.Equal(ClientActivationResponseCode.Ok, AlmelixClient.ActivateSoftware());
                Assert.True(AlmelixClient.IsTrialElapsed());
            }
        }

        [Fact]
        public void LicenceAndSupportExpireOnTheirDates()
        {
            using (var client = new ClientProject(Offline, 3 * 1440, 0))
            {
                DateTime now = DateTime.UtcNow;
                var info = new LicenseInfo { LicenseCode = "L1", FirstRegistrationDate = now.AddDays(-10), LicenseExpiresOnDate = now.AddDays(20), SupportExpiresByProductVersionExpiresOn = new DateTime(2026, 7, 1) };
                client.StoreRegistration(info);
                client.Load();
                Assert.True(AlmelixClient.IsSoftwareRegistered());
                Assert.Equal(30, AlmelixClient.GetLicenseExpirationDaysCount());
                Assert.Equal(20, AlmelixClient.GetLicenseExpirationDaysLeftCount());
                Assert.False(AlmelixClient.IsSupportExpired());
                Assert.Equal(DateTime.MaxValue, AlmelixClient.GetSupportExpirationDate());
                Assert.Equal(ClientActivationResponseCode.NotRequired, AlmelixClient.ActivateSoftware());

                // This version (released 1 June 2026) came after the last one support covers.
                info.LicenseExpiresOnDate = now.AddMinutes(-1);
                info.SupportExpiresByProductVersionExpiresOn = new DateTime(2026, 5, 1);
                client.StoreRegistration(info);
                client.Load();
                Assert.True(AlmelixClient.IsLicenseExpired());
                Assert.False(AlmelixClient.IsSoftwareRegistered());
                Assert.Null(AlmelixClient.GetLicenseCode());
                Assert.Equal("L1", AlmelixClient.GetLastUsedLicenseCode());
                Assert.Equal(0, AlmelixClient.GetLicenseExpirationDaysLeftCount());
                Assert.True(AlmelixClient.IsSupportExpired());
            }
        }

        [Fact]
        public void WrongCodesAreRefusedBeforeAnyRequest()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            using (var client = new ClientProject(Offline, 3 * 1440, 0))
            {
                client.Load();
                string licence = Code("L"), renewal = Code("R");
                Assert.Equal(ClientRenewalResponseCode.WrongRenewalCode, AlmelixClient.RenewLicenseCode(licence, licence));
                Assert.Equal(ClientRenewalResponseCode.WrongLicenseCode, AlmelixClient.RenewLicenseCode(renewal, "L-not-a-code"));
                Assert.Equal(new[] { Resources.LicenseActivator_Renew_Wrong_Renewal_Key, Resources.LicenseActivator_Register_Wrong_License_Key }, ClientProject.Messages);

                Assert.Equal(ClientRegistrationRequestResponseCode.WrongLicenseCode, AlmelixClient.CreateRegistrationRequestCertificate(file, renewal));
                Assert.Equal(ClientRenewalRequestResponseCode.WrongRenewalCode, AlmelixClient.CreateRenewalRequestCertificate(file, licence, licence));
                Assert.Equal(ClientRenewalRequestResponseCode.WrongLicenseCode, AlmelixClient.CreateRenewalRequestCertificate(file, renewal, renewal));
                Assert.False(File.Exists(file));
            }
        }
    }
}
