using System;

namespace WeldaLio.Bo.Core
{
    public enum SupportExpirationType
    {
        NotExpires,
        ExpiresAfterDaysRegistration,
        ExpiresAfterDaysCreation,
        ExpiresOnDate,
        ExpiresByProductVersionDate
    }

    public class LicenseType
    {
        public int TypeId { get; set; }
    }

    public class LicenseInfo
    {
        public Guid PublicId { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime FirstRegistrationDate { get; set; }
        public bool IsTest { get; set; }
        public string LicenseCode { get; set; }
        public DateTime? LicenseExpiresOnDate { get; set; }
        public LicenseType LicenseType { get; set; }
        public int LicenseValidationDays { get; set; }
        public DateTime? SupportExpiresByProductVersionExpiresOn { get; set; }
        public DateTime? SupportExpiresByProductVersionValidSince { get; set; }
        public DateTime? SupportExpiresOnDate { get; set; }
        public bool UseLicenseValidation { get; set; }
        public bool WorkIfValidationBlocked { get; set; }
        public DateTime CurrentRegistrationDate { get; set; }
        public DateTime CurrentActivationDate { get; set; }
        public DateTime OrderDate { get; set; }
        public string CustomerName { get; set; }
        public string CustomerEMail { get; set; }
    }

    /// <summary>
    /// What is left of the trial, as the server reports it
    /// </summary>
    public class TrialInfo
    {
        public DateTime TrialEndDate { get; set; }
        public bool UseLaunchesLimit { get; set; }
        public int Launches { get; set; }
        public int LaunchesMax { get; set; }
    }

    public class ProductUpdateInfo
    {
        public string VersionInternal { get; set; }
        public DateTime ReleaseDateUtc { get; set; }
    }
}
