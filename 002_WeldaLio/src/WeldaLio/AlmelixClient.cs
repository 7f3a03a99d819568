/*
 * Exposes a licensing manager as a flat set of static calls. Every member forwards to one
 * LicenseManager instance held in a static readonly field, so all callers in the process share its
 * state. Apart from the int-to-enum casts on the trial-unit queries and the fresh array built by
 * ProtectionSignature, no member adds logic. None catches or translates what the manager returns
 * or throws. Load and InitAsync forward to the manager's two init calls, and the remaining members
 * read license, trial, support and customer data or pass activation, registration, renewal and
 * certificate requests through, returning the manager's response codes unchanged.
 */
using System;
using WeldaLio.Constants;
using WeldaLio.Services;

namespace WeldaLio {
    public class AlmelixClient {
        /// <summary>
        /// Created once when the type is first initialized and, being readonly, never replaced, so
        /// whatever state it holds lasts for the life of the application domain and is shared by
        /// the static and instance members alike.
        /// </summary>
        private static readonly LicenseManager ProtectionManager = new LicenseManager();

        /// <summary>
        /// Builds a new three-element array on every read, so a caller that changes an element does
        /// not affect later reads; each entry is fetched from MessageCatalog by its numeric id.
        /// </summary>
        public static string[] ProtectionSignature {
            get {
                return new string[] {
                    MessageCatalog.GetString(337793575),
                    MessageCatalog.GetString(337793606),
                    MessageCatalog.GetString(337793659)
                };
            }
        }

        /// <summary>
        /// Forwards to the manager's InitSync; nothing is caught here, so any exception it throws
        /// reaches the caller.
        /// </summary>
        public static void Load() {
            ProtectionManager.InitSync();
        }

        /// <summary>
        /// Returns void, so the caller gets no task or completion signal from this method;
        /// IsInitialized can be queried afterwards to read the shared manager's state.
        /// </summary>
        public static void InitAsync() {
            ProtectionManager.InitAsync();
        }

        /// <summary>
        /// Reflects calls made by any caller, since every member of this class uses the same
        /// manager instance.
        /// </summary>
        public static bool IsInitialized() {
            bool iIsInitialized = ProtectionManager.IsInitialized();
            return iIsInitialized;
        }

        public static bool IsLicenseExpired() {
            bool iIsLicenseExpired = ProtectionManager.IsLicenseExpired();
            return iIsLicenseExpired;
        }

        public static bool IsSupportExpired() {
            bool bIsSupportExpired = ProtectionManager.IsSupportExpired();
            return bIsSupportExpired;
        }

        public static bool IsSoftwareActivated() {
            bool bIsSoftwareActivated = ProtectionManager.IsSoftwareActivated();
            return bIsSoftwareActivated;
        }

        public static bool IsSoftwareRegistered() {
            bool bIsSoftwareRegistered = ProtectionManager.IsSoftwareRegistered();
            return bIsSoftwareRegistered;
        }

        /// <summary>
        /// The int is cast to Dimension without a range check, because C# accepts any integer in an
        /// enum cast; for example 99 becomes (Dimension)99 even if no member has that value, and
        /// the manager decides what that yields.
        /// </summary>
        public static int GetTrialUnitsCount(int iDimension) {
            var eDimension = (Dimension)iDimension;
            int iTrialUnitsCount = ProtectionManager.GetTrialUnitsCount(eDimension);
            return iTrialUnitsCount;
        }

        public static int GetTrialDaysCount() {
            int iTrialDaysCount = ProtectionManager.GetTrialDaysCount();
            return iTrialDaysCount;
        }

        /// <summary>
        /// Uses the same unchecked int-to-Dimension cast as GetTrialUnitsCount, so both counts for
        /// one dimension are looked up with the same integer.
        /// </summary>
        public static int GetTrialUnitsLeftCount(int iDimension) {
            var eDimension = (Dimension)iDimension;
            int iTrialUnitsLeftCount = ProtectionManager.GetTrialUnitsLeftCount(eDimension);
            return iTrialUnitsLeftCount;
        }

        public static int GetTrialDaysLeftCount() {
            int iTrialDaysLeftCount = ProtectionManager.GetTrialDaysLeftCount();
            return iTrialDaysLeftCount;
        }

        public static int GetTrialLaunchesCount() {
            int iTrialLaunchesCount = ProtectionManager.GetTrialLaunchesCount();
            return iTrialLaunchesCount;
        }

        public static int GetTrialLaunchesLeftCount() {
            int iTrialLaunchesLeftCount = ProtectionManager.GetTrialLaunchesLeftCount();
            return iTrialLaunchesLeftCount;
        }

        public static bool IsTrialElapsed() {
            bool bIsTrialElapsed = ProtectionManager.IsTrialElapsed();
            return bIsTrialElapsed;
        }

        public static string GetRenewalPurchaseLink() {
            string strRenewalPurchaseLink = ProtectionManager.GetRenewalPurchaseLink();
            return strRenewalPurchaseLink;
        }

        public static string GetBuyNowLink() {
            string strBuyNowLink = ProtectionManager.GetBuyNowLink();
            return strBuyNowLink;
        }

        /// <summary>
        /// Returns the license type as a raw int rather than an enum, so callers compare it against
        /// the manager's own numbering.
        /// </summary>
        public static int GetLicenseType() {
            int iLicenseType = ProtectionManager.GetLicenseType();
            return iLicenseType;
        }

        public static string GetLastUsedLicenseCode() {
            string strLastUsedLicenseCode = ProtectionManager.GetLastUsedLicenseCode();
            return strLastUsedLicenseCode;
        }

        public static int GetLicenseExpirationDaysCount() {
            int iLicenseExpirationDaysCount = ProtectionManager.GetLicenseExpirationDaysCount();
            return iLicenseExpirationDaysCount;
        }

        public static int GetLicenseExpirationDaysLeftCount() {
            int iLicenseExpirationDaysLeftCount = ProtectionManager.GetLicenseExpirationDaysLeftCount();
            return iLicenseExpirationDaysLeftCount;
        }

        public static int GetSupportExpirationDaysCount() {
            int iSupportExpirationDaysCount = ProtectionManager.GetSupportExpirationDaysCount();
            return iSupportExpirationDaysCount;
        }

        public static int GetSupportExpirationDaysLeftCount() {
            int iSupportExpirationDaysLeftCount = ProtectionManager.GetSupportExpirationDaysLeftCount();
            return iSupportExpirationDaysLeftCount;
        }

        public static string GetCurrentProductVersion() {
            string strCurrentProductVersion = ProtectionManager.GetCurrentProductVersion();
            return strCurrentProductVersion;
        }

        public static string GetCustomerName() {
            string strCustomerName = ProtectionManager.GetCustomerName();
            return strCustomerName;
        }

        public static string GetCustomerEMail() {
            string strCustomerEMail = ProtectionManager.GetCustomerEMail();
            return strCustomerEMail;
        }

        public static string GetLicenseCode() {
            string strLicenseCode = ProtectionManager.GetLicenseCode();
            return strLicenseCode;
        }

        /// <summary>
        /// Takes no arguments, so what gets activated is decided entirely by the shared manager's
        /// current state.
        /// </summary>
        public static ClientActivationResponseCode ActivateSoftware() {
            ClientActivationResponseCode iActivationResponseCode = ProtectionManager.ActivateSoftwareOnline();
            return iActivationResponseCode;
        }

        /// <summary>
        /// The license code goes to the manager exactly as given, with no trimming or null check in
        /// this class.
        /// </summary>
        public static ClientRegistrationResponseCode RegisterSoftware(string licenseCode) {
            ClientRegistrationResponseCode iRegistrationResponseCode = ProtectionManager.RegisterSoftwareOnline(licenseCode);
            return iRegistrationResponseCode;
        }

        /// <summary>
        /// The renewal code comes before the license code, matching the manager call; swapping them
        /// still compiles because both are strings.
        /// </summary>
        public static ClientRenewalResponseCode RenewLicenseCode(string renewalCode, string licenseCode) {
            ClientRenewalResponseCode iRenewalResponseCode = ProtectionManager.RenewLicenseCodeOnline(renewalCode, licenseCode);
            return iRenewalResponseCode;
        }

        /// <summary>
        /// Like GetProductName and DoBlockWhenChecksumChanged, this is an instance method, so it
        /// needs an AlmelixClient object, yet it acts on the same static manager as every other
        /// member.
        /// </summary>
        public ClientSubscribeForNewsResponseCode SubscribeForNews(string emailAddress) {
            ClientSubscribeForNewsResponseCode iSubscribeForNewsResponseCode = ProtectionManager.SubscribeForNewsOnline(emailAddress);
            return iSubscribeForNewsResponseCode;
        }

        /// <summary>
        /// DateTime is a value type, so this and the other date getters never yield null; the
        /// manager's value passes through with whatever Kind it carries.
        /// </summary>
        public static DateTime GetCurrentActivationDate() {
            DateTime iCurrentActivationDate = ProtectionManager.GetCurrentActivationDate();
            return iCurrentActivationDate;
        }

        public static DateTime GetCurrentRegistrationDate() {
            DateTime iCurrentRegistrationDate = ProtectionManager.GetCurrentRegistrationDate();
            return iCurrentRegistrationDate;
        }

        public static DateTime GetFirstRegistrationDate() {
            DateTime iFirstRegistrationDate = ProtectionManager.GetFirstRegistrationDate();
            return iFirstRegistrationDate;
        }

        public static DateTime GetOrderDate() {
            DateTime iOrderDate = ProtectionManager.GetOrderDate();
            return iOrderDate;
        }

        public static DateTime GetLicenseExpirationDate() {
            DateTime iLicenseExpirationDate = ProtectionManager.GetLicenseExpirationDate();
            return iLicenseExpirationDate;
        }

        public string GetProductName() {
            string strProductName = ProtectionManager.GetProductName();
            return strProductName;
        }

        public static DateTime GetProtectionDate() {
            DateTime iProtectionDate = ProtectionManager.GetProtectionDate();
            return iProtectionDate;
        }

        public static DateTime GetSupportExpirationDate() {
            DateTime iSupportExpirationDate = ProtectionManager.GetSupportExpirationDate();
            return iSupportExpirationDate;
        }

        public static string GetSupportExpirationProductVersion() {
            string strSupportExpirationProductVersion = ProtectionManager.GetSupportExpirationProductVersion();
            return strSupportExpirationProductVersion;
        }

        public static string GetIntelliProtectorVersion() {
            string strIntelliProtectorVersion = ProtectionManager.GetIntelliProtectorVersion();
            return strIntelliProtectorVersion;
        }

        /// <summary>
        /// Deactivation and deregistration are separate manager calls with separate response enums;
        /// this class does not chain them.
        /// </summary>
        public static ClientDeactivateSoftwareResponseCode DeactivateSoftware() {
            ClientDeactivateSoftwareResponseCode iDeactivateSoftwareResponseCode = ProtectionManager.DeactivateSoftwareOnline();
            return iDeactivateSoftwareResponseCode;
        }

        public static ClientDeregisterSoftwareResponseCode DeregisterSoftware() {
            ClientDeregisterSoftwareResponseCode iDeregisterSoftwareResponseCode = ProtectionManager.DeregisterSoftwareOnline();
            return iDeregisterSoftwareResponseCode;
        }

        /// <summary>
        /// These window calls return nothing, so any result of the user's action can only be
        /// observed here through status queries such as IsSoftwareActivated or
        /// IsSoftwareRegistered.
        /// </summary>
        public static void ShowActivationWindow() {
            ProtectionManager.ShowActivationWindow();
        }

        public static void ShowRegistrationWindow() {
            ProtectionManager.ShowRegistrationWindow();
        }

        public static void ShowRenewalWindow() {
            ProtectionManager.ShowRenewalWindow();
        }

        /// <summary>
        /// The certificate methods hand their file path to the manager unchanged, with no existence
        /// or format check in this class.
        /// </summary>
        public static ClientActivationRequestResponseCode CreateActivationRequestCertificate(string filePathName) {
            ClientActivationRequestResponseCode iActivationCode = ProtectionManager.CreateActivationRequestCertificate(filePathName);
            return iActivationCode;
        }

        public static ClientActivationResponseCode UseActivationResponseCertificate(string filePathName) {
            ClientActivationResponseCode iActivationCode = ProtectionManager.UseActivationResponseCertificate(filePathName);
            return iActivationCode;
        }

        public static ClientRegistrationRequestResponseCode CreateRegistrationRequestCertificate(string filePathName, string licenseCode) {
            ClientRegistrationRequestResponseCode iRegistrationCode = ProtectionManager.CreateRegistrationRequestCertificate(filePathName, licenseCode);
            return iRegistrationCode;
        }

        public static ClientRegistrationResponseCode UseRegistrationResponseCertificate(string filePathName) {
            ClientRegistrationResponseCode iRegistrationCode = ProtectionManager.UseRegistrationResponseCertificate(filePathName);
            return iRegistrationCode;
        }

        /// <summary>
        /// The file path comes first, then the renewal code and the license code, in the same order
        /// RenewLicenseCode uses.
        /// </summary>
        public static ClientRenewalRequestResponseCode CreateRenewalRequestCertificate(string filePathName, string renewalCode, string licenseCode) {
            ClientRenewalRequestResponseCode iRenewalCode = ProtectionManager.CreateRenewalRequestCertificate(filePathName, renewalCode, licenseCode);
            return iRenewalCode;
        }

        public static ClientRenewalResponseCode UseRenewalResponseCertificate(string filePathName) {
            ClientRenewalResponseCode iRenewalCode = ProtectionManager.UseRenewalResponseCertificate(filePathName);
            return iRenewalCode;
        }

        /// <summary>
        /// Both out strings are assigned by the manager call, which C# requires before a normal
        /// return, and they reach the caller as the manager set them.
        /// </summary>
        public static ClientCheckUpdatesResponseCode CheckForUpdates(out string productUpdatesXml, out string responseMessage) {
            ClientCheckUpdatesResponseCode iCheckUpdatesResponseCode = ProtectionManager.CheckForUpdates(out productUpdatesXml, out responseMessage);
            return iCheckUpdatesResponseCode;
        }

        /// <summary>
        /// Passes the manager's GetAppChecksumValidationBehavior flag through unchanged, with no
        /// inversion or default.
        /// </summary>
        public bool DoBlockWhenChecksumChanged() {
            bool iBlock = ProtectionManager.GetAppChecksumValidationBehavior();
            return iBlock;
        }
    }
}
