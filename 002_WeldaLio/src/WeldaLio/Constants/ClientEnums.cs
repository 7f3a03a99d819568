/*
 * Client-side result codes and UI options. Most response enums repeat the matching server enum's
 * members in the same order and then add client-only outcomes such as NotRequired or the Cannot
 * codes, so the shared members keep the same integers.
 */
namespace WeldaLio.Constants
{
    public enum ClientActivationRequestResponseCode
    {
        Ok,
        NotRequired,
        AlreadyActivated,
        CannotCreateCertificate
    }

    /// <summary>
    /// Members 0 to 5 mirror ActivationResponseCode, for example TrialIsExpired is 5 in both;
    /// NotRequired, AlreadyActivated and CannotActivate take 6 to 8.
    /// </summary>
    public enum ClientActivationResponseCode
    {
        Ok,
        WrongRequest,
        ProjectIsPaused,
        ProjectIsBlocked,
        NoTrialPeriod,
        TrialIsExpired,
        NotRequired,
        AlreadyActivated,
        CannotActivate
    }

    /// <summary>
    /// Adds OkButCache at 4 and CannotCheck at 5 after the four values of CheckUpdatesResponseCode.
    /// </summary>
    public enum ClientCheckUpdatesResponseCode
    {
        Ok,
        WrongRequest,
        TooFrequently,
        NotAvailableInSubscription,
        OkButCache,
        CannotCheck
    }

    public enum ClientDeactivateSoftwareResponseCode
    {
        Ok,
        NotActivated,
        CannotDeactivate
    }

    /// <summary>
    /// Unlike the others, this enum does not mirror UnbindHardwareResponseCode numerically:
    /// WrongRequest sits at 1, which pushes LicenseNotFound to 2 and HardwareNotFound to 3.
    /// </summary>
    public enum ClientDeregisterSoftwareResponseCode
    {
        Ok,
        WrongRequest,
        LicenseNotFound,
        HardwareNotFound,
        CannotDeregister
    }

    /// <summary>
    /// Values 0 to 6 match LicenseValidationResponseCode; CannotValidate, AlreadyValidated and
    /// FeatureIsDisabled take 7 to 9.
    /// </summary>
    public enum ClientLicenseValidationResponseCode
    {
        Ok,
        WrongRequest,
        ProjectIsBlocked,
        LicenseIsNotAvailable,
        LicenseIsBlocked,
        LicenseIsExpired,
        SupportIsExpired,
        CannotValidate,
        AlreadyValidated,
        FeatureIsDisabled
    }

    public enum ClientRegistrationRequestResponseCode
    {
        Ok,
        AlreadyRegistered,
        WrongLicenseCode,
        CannotCreateCertificate
    }

    public enum ClientRegistrationResponseCode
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
        WrongLicenseCode,
        CannotRegister
    }

    public enum ClientRenewalRequestResponseCode
    {
        Ok,
        LicenseIsNotAvailable,
        WrongLicenseCode,
        WrongRenewalCode,
        CannotCreateCertificate
    }

    /// <summary>
    /// Mirrors the fourteen members of RenewalResponseCode as values 0 to 13 and adds CannotRenew
    /// as 14.
    /// </summary>
    public enum ClientRenewalResponseCode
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
        WrongLicenseCode,
        CannotRenew
    }

    public enum ClientSubscribeForNewsResponseCode
    {
        Ok,
        WrongRequest,
        WrongEmail,
        AlreadySubscribed,
        CannotSubscribe
    }

    public enum Dimension
    {
        Minutes,
        Hours,
        Days,
        Weeks,
        Months
    }

    /// <summary>
    /// All is the last member, value 8, after the eight concrete popup kinds.
    /// </summary>
    public enum PopupType
    {
        TrialActivationDirectly,
        TrialRegistrationDirectly,
        TrialActivationByEmail,
        TrialRegistrationByEmail,
        RetailRegistrationDirectly,
        RetailRegistrationByEmail,
        LicenseRenewalDirectly,
        LicenseRenewalByEmail,
        All
    }
}
