using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using WeldaLio;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;

namespace Licensing.Tests
{
    /// <summary>
    /// A TestProject whose options Load reads as the settings file beside the tests, with a trial,
    /// product data and no popups. Messages go to Messages instead of a message box. Dispose
    /// removes the settings file, the stored state and the registry values of its version.
    /// </summary>
    internal sealed class ClientProject : IDisposable
    {
        public static readonly List<string> Messages = new List<string>();
        public readonly TestProject Project;

        static ClientProject()
        {
            MessageReporter.Output = Messages.Add;
        }

        public ClientProject(ProtectionScheme scheme, int trialMinutes, int launches)
        {
            Project = new TestProject(scheme);
            Options.TrialPeriod = new TrialPeriod { TrialMinutes = trialMinutes, LimitOfLaunches = launches > 0, LaunchesQuantity = launches };
            Options.ProductName = "Test product";
            Options.PublicProductVersion = new ProductUpdateInfo { VersionInternal = "2.1", ReleaseDateUtc = new DateTime(2026, 6, 1) };
            Options.ProtectionDate = new DateTime(2026, 1, 2);
            Options.SupportExpirationProductVersion = "2.0";
            Options.BuyNowLink = "buy";
            Options.RenewalPurchaseLink = "renew";
            Options.BlockWhenChecksumChanged = true;
            Messages.Clear();
        }

        public ProjectOptionsManualProtection Options
        {
            get { return Project.Options; }
        }

        private static string SettingsPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LicenseManager.SettingsFileName); }
        }

        /// <summary>
        /// A start of the program: writes the settings and loads them.
        /// </summary>
        public void Load()
        {
            using (var writer = new StreamWriter(SettingsPath))
                new System.Xml.Serialization.XmlSerializer(typeof(ProjectOptionsManualProtection)).Serialize(writer, Options);
            AlmelixClient.Load();
        }

        public LocalActivation Activation
        {
            get
            {
                LocalActivation activation;
                new ActivationStore(Options.PlatformType, Options.Version).TryLoadActivation(Project.StorageKey, out activation);
                return activation;
            }
            set { new ActivationStore(Options.PlatformType, Options.Version).SaveActivation(Project.StorageKey, value); }
        }

        /// <summary>
        /// A trial activation from start to end, stored as the library stores one.
        /// </summary>
        public void StoreTrial(DateTime start, DateTime end, int launches, int launchesMax)
        {
            Activation = new LocalActivation
            {
                ClientResponseCode = ClientActivationResponseCode.Ok,
                AllowedStartDate = start,
                AllowedEndDate = end,
                UseLaunchesLimit = launchesMax > 0,
                Launches = launches,
                LaunchesMax = launchesMax
            };
        }

        public void StoreRegistration(LicenseInfo info)
        {
            new LicenseFileWriter(Options.PlatformType, Options.Version).SaveLicense(Project.StorageKey, new LocalRegistration { LicenseInfo = info });
        }

        public void Dispose()
        {
            File.Delete(SettingsPath);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyConstants.SoftwareRegistryPath, true))
            {
                if (key != null)
                {
                    key.DeleteValue(Options.Version.ToString("N"), false);
                    key.DeleteValue(Options.Version.ToString("N") + "DaysLeft", false);
                }
            }
            Project.Dispose();
        }
    }
}
