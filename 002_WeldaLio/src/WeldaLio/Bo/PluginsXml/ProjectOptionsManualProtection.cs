using System;
using WeldaLio.Bo.Core;

namespace WeldaLio.Bo.PluginsXml
{
    /// <summary>
    /// Protection settings of one project
    /// </summary>
    public class ProjectOptionsManualProtection
    {
        public Guid ProjectId { get; set; }
        public Guid Version { get; set; }
        public PlatformType PlatformType { get; set; }
        public ProtectionScheme ProtectionScheme { get; set; }
        /// <summary>
        /// Key of the locally stored data: the AES key followed by its 16-byte vector
        /// </summary>
        public byte[] AesEncryptionKey { get; set; }
        /// <summary>
        /// Key of the offline licence and renewal codes, in the same form
        /// </summary>
        public byte[] OfflineEncryptionKey { get; set; }
        /// <summary>
        /// The licence server's public key as a CSP blob
        /// </summary>
        public byte[] RsaPublicKeyBlob { get; set; }
        /// <summary>
        /// The licence server's addresses, tried in turn; they seed the stored connection list
        /// </summary>
        public string[] ServerLinks { get; set; }
        public ProductUpdateInfo PublicProductVersion { get; set; }
        public TrialPeriod TrialPeriod { get; set; }
        public string ProductName { get; set; }
        public DateTime ProtectionDate { get; set; }
        public string SupportExpirationProductVersion { get; set; }
        public string BuyNowLink { get; set; }
        public string RenewalPurchaseLink { get; set; }
        public bool BlockWhenChecksumChanged { get; set; }
        public ShowActivationPopupType ShowActivationPopup { get; set; }
        public ShowRegistrationPopupType ShowRegistrationPopup { get; set; }
        /// <summary>
        /// The X of ShowOnEachDayX and ShowOnEachLaunchX
        /// </summary>
        public int ShowRegistrationPopupEvery { get; set; }
        public PopupCloseBehavior PopupCloseBehavior { get; set; }
        /// <summary>
        /// Icon file of the licence windows; none when empty
        /// </summary>
        public string PopupWindowIcon { get; set; }
    }

    public class TrialPeriod
    {
        public int TrialMinutes { get; set; }
        public bool LimitOfLaunches { get; set; }
        public int LaunchesQuantity { get; set; }
    }
}
