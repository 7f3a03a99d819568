using System;

namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// Fields read from a decrypted offline licence code
    /// </summary>
    public class DecodedLicense
    {
        public Guid ProjectId { get; set; }
        public Guid PublicId { get; set; }
        public DateTime DateCreated { get; set; }
        public bool IsTest { get; set; }
        public DateTime? LicenseExpiresOnDate { get; set; }
        public LicenseType LicenseType { get; set; }
        public int LicenseValidationDays { get; set; }
        public DateTime? SupportExpiresByProductVersionExpiresOn { get; set; }
        public DateTime? SupportExpiresByProductVersionValidSince { get; set; }
        public DateTime? SupportExpiresOnDate { get; set; }
        public bool UseLicenseValidation { get; set; }
    }

    /// <summary>
    /// Fields read from a decrypted offline renewal code
    /// </summary>
    public class DecodedRenewal
    {
        public Guid ProjectId { get; set; }
        public Guid PublicId { get; set; }
        public DateTime DateCreated { get; set; }
        public LicenseType LicenseType { get; set; }
        public LicenseType NewLicenseType { get; set; }
        public LicenseExpirationType LicenseExpiration { get; set; }
        public int LicenseExpirationDays { get; set; }
        public int LicenseExpirationDaysFromCreation { get; set; }
        public DateTime? LicenseExpirationDate { get; set; }
        public SupportExpirationType ProductVersionExpiration { get; set; }
        public int ProductVersionExpirationDays { get; set; }
        public int SupportExpirationDays { get; set; }
        public DateTime? SupportExpirationDate { get; set; }
        public DateTime? SupportExpiresByProductVersionExpirationDate { get; set; }
    }
}
