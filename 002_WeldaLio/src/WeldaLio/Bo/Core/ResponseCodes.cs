/*
 * Result codes for each kind of server request. Each enum starts at Ok = 0 and numbers the rest by
 * declaration order, so inserting or reordering members changes their integer values.
 */
namespace WeldaLio.Bo.Core
{
    public enum ActivationResponseCode
    {
        Ok,
        WrongRequest,
        ProjectIsPaused,
        ProjectIsBlocked,
        NoTrialPeriod,
        TrialIsExpired
    }

    public enum CheckUpdatesResponseCode
    {
        Ok,
        WrongRequest,
        TooFrequently,
        NotAvailableInSubscription
    }

    /// <summary>
    /// NotExpires is 0, the value an unset field of this type holds.
    /// </summary>
    public enum LicenseExpirationType
    {
        NotExpires,
        ExpiresAfterDaysRegistration,
        ExpiresAfterDaysCreation,
        ExpiresOnDate
    }

    public enum LicenseValidationResponseCode
    {
        Ok,
        WrongRequest,
        ProjectIsBlocked,
        LicenseIsNotAvailable,
        LicenseIsBlocked,
        LicenseIsExpired,
        SupportIsExpired
    }

    public enum RegistrationResponseCode
    {
        Ok,
        WrongRequest,
        ProjectIsPaused,
        ProjectIsBlocked,
        LicenseIsNotAvailable,
        LicenseIsBlocked,
        LicenseIsExpired,
        SupportIsExpired,
        LicenseIsFrozen,
        ComputersLimit,
        WrongLicenseCode
    }

    /// <summary>
    /// Ok is the only member, so 0 is the only named value.
    /// </summary>
    public enum RemoteServicesResponseCode
    {
        Ok
    }

    public enum RenewalResponseCode
    {
        Ok,
        WrongRequest,
        LicenseIsNotAvailable,
        RenewalIsNotAvailable,
        LicenseIsBlocked,
        RenewalIsBlocked,
        LicenseModeIsDifferent,
        LicenseTypeIsDifferent,
        LicenseNeverExpires,
        SupportNeverExpires,
        RenewalWasUsed,
        ProjectIsBlocked,
        WrongRenewalCode,
        WrongLicenseCode
    }

    public enum SubscribeForNewsResponseCode
    {
        Ok,
        WrongRequest,
        WrongEmail,
        AlreadySubscribed
    }

    /// <summary>
    /// Only Ok lines up numerically with ClientDeregisterSoftwareResponseCode: LicenseNotFound is 1
    /// here but 2 there, because the client enum inserts WrongRequest.
    /// </summary>
    public enum UnbindHardwareResponseCode
    {
        Ok,
        LicenseNotFound,
        HardwareNotFound
    }
}
