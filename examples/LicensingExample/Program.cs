using System;
using System.IO;
using WeldaLio;
using WeldaLio.Constants;

// Loads the settings file beside the example (WeldaLio.Options.xml: Offline scheme, a 14-day trial
// of 10 launches, no popups) and calls each group of the licence facade, printing what comes back.
// A licence code given as the argument is registered with RegisterSoftware; a refused code is
// reported in a message box. The server calls go to the settings' ServerLinks (127.0.0.1).
// A renewal code given after the licence code is passed to RenewLicenseCode.
static class Program {
    static void Main(string[] args) {
        Console.WriteLine("1. Load");
        AlmelixClient.Load();
        Console.WriteLine("   initialized: " + AlmelixClient.IsInitialized() + ", library version " + AlmelixClient.GetIntelliProtectorVersion());

        Console.WriteLine("2. Certificates (files in " + Path.GetTempPath() + ")");
        string requestFile = Path.Combine(Path.GetTempPath(), "LicensingExample.request");
        Console.WriteLine("   activation request: " + AlmelixClient.CreateActivationRequestCertificate(requestFile));
        Console.WriteLine("   a request used as reply: " + AlmelixClient.UseActivationResponseCertificate(requestFile));
        Console.WriteLine("   registration request for an undecodable code: " + AlmelixClient.CreateRegistrationRequestCertificate(requestFile, "NOT-A-CODE"));
        Console.WriteLine("   renewal request for undecodable codes: " + AlmelixClient.CreateRenewalRequestCertificate(requestFile, "NOT-A-CODE", "NOT-A-CODE"));

        Console.WriteLine("3. Trial");
        Console.WriteLine("   ActivateSoftware: " + AlmelixClient.ActivateSoftware());
        Console.WriteLine("   activated: " + AlmelixClient.IsSoftwareActivated() + ", elapsed: " + AlmelixClient.IsTrialElapsed());
        Console.WriteLine("   days: " + AlmelixClient.GetTrialDaysCount() + ", left " + AlmelixClient.GetTrialDaysLeftCount());
        foreach (Dimension dimension in Enum.GetValues(typeof(Dimension))) {
            Console.WriteLine("   " + dimension + ": " + AlmelixClient.GetTrialUnitsCount((int)dimension) + ", left " + AlmelixClient.GetTrialUnitsLeftCount((int)dimension));
        }
        Console.WriteLine("   launches: " + AlmelixClient.GetTrialLaunchesCount() + ", left " + AlmelixClient.GetTrialLaunchesLeftCount());

        Console.WriteLine("4. Registration and renewal");
        if (args.Length > 0) {
            Console.WriteLine("   RegisterSoftware: " + AlmelixClient.RegisterSoftware(args[0]));
        }
        if (args.Length > 1) {
            Console.WriteLine("   RenewLicenseCode: " + AlmelixClient.RenewLicenseCode(args[1], args[0]));
        }
        Console.WriteLine("   registered: " + AlmelixClient.IsSoftwareRegistered() + ", licence expired: " + AlmelixClient.IsLicenseExpired() + ", support expired: " + AlmelixClient.IsSupportExpired());
        Console.WriteLine("   licence type " + AlmelixClient.GetLicenseType() + ", code '" + AlmelixClient.GetLicenseCode() + "', last used '" + AlmelixClient.GetLastUsedLicenseCode() + "'");
        Console.WriteLine("   customer '" + AlmelixClient.GetCustomerName() + "' <" + AlmelixClient.GetCustomerEMail() + ">, ordered " + AlmelixClient.GetOrderDate());
        Console.WriteLine("   registered first " + AlmelixClient.GetFirstRegistrationDate() + ", now " + AlmelixClient.GetCurrentRegistrationDate() + ", activated " + AlmelixClient.GetCurrentActivationDate());
        Console.WriteLine("   licence expires " + AlmelixClient.GetLicenseExpirationDate() + " (" + AlmelixClient.GetLicenseExpirationDaysCount() + " days, left " + AlmelixClient.GetLicenseExpirationDaysLeftCount() + ")");
        Console.WriteLine("   support expires " + AlmelixClient.GetSupportExpirationDate() + " (" + AlmelixClient.GetSupportExpirationDaysCount() + " days, left " + AlmelixClient.GetSupportExpirationDaysLeftCount() + ")");

        Console.WriteLine("5. Product");
        var client = new AlmelixClient();
        Console.WriteLine("   " + client.GetProductName() + " " + AlmelixClient.GetCurrentProductVersion() + ", protected " + AlmelixClient.GetProtectionDate().ToShortDateString() + ", support up to version " + AlmelixClient.GetSupportExpirationProductVersion());
        Console.WriteLine("   buy: " + AlmelixClient.GetBuyNowLink() + ", renew: " + AlmelixClient.GetRenewalPurchaseLink() + ", block on checksum change: " + client.DoBlockWhenChecksumChanged());

        Console.WriteLine("6. Server calls");
        string updatesXml, message;
        Console.WriteLine("   CheckForUpdates: " + AlmelixClient.CheckForUpdates(out updatesXml, out message) + " " + message);
        Console.WriteLine("   SubscribeForNews('not an address'): " + client.SubscribeForNews("not an address"));
        Console.WriteLine("   SubscribeForNews('user@example.com'): " + client.SubscribeForNews("user@example.com"));
        Console.WriteLine("   DeregisterSoftware: " + AlmelixClient.DeregisterSoftware());
        Console.WriteLine("   DeactivateSoftware: " + AlmelixClient.DeactivateSoftware());
        File.Delete(requestFile);
    }
}
