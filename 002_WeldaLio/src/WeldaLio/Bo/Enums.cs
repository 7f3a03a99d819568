/*
 * Declares the message, platform, project-status, protection-scheme and request-type enumerations
 * used by the business objects.
 */
using System;

namespace WeldaLio.Bo
{
    public enum MessageType
    {
        /// <summary>
        /// Requests and responses alternate, so each request has an even value and its response the
        /// next odd one, for example RenewalRequest 4 and RenewalResponse 5.
        /// </summary>
        ActivationRequest,
        ActivationResponse,
        RegistrationRequest,
        RegistrationResponse,
        RenewalRequest,
        RenewalResponse,
        LicenseValidationRequest,
        LicenseValidationResponse,
        UnbindHardwareRequest,
        UnbindHardwareResponse,
        GetRemoteServicesRequest,
        GetRemoteServicesResponse,
        CheckUpdatesRequest,
        CheckUpdatesResponse,
        SubscribeForNewsRequest,
        SubscribeForNewsResponse
    }

    [Serializable]
    public enum PlatformType
    {
        WindowsDesktop,
        WindowsU3,
        LinuxDesktop,
        LinuxU3,
        MacDesktop,
        MacU3,
        WindowsPhone,
        Android,
        iOS,
        WindowsUser,
        LinuxUser,
        MacUser
    }

    [Serializable]
    public enum ProjectStatus
    {
        /// <summary>
        /// Numbering starts at 1, so default(ProjectStatus) is 0, which names no member; values run
        /// from Active 1 to ToDestroy 5.
        /// </summary>
        Active = 1,
        Paused,
        Blocked,
        Redemption,
        ToDestroy
    }

    public enum ProtectionScheme
    {
        Online,
        SemiOnline,
        Offline
    }

    public enum RequestType
    {
        None,
        Activation,
        Registration,
        Renewal,
        LicenseValidation,
        UnbindHardware,
        GetRemoteServices,
        CheckUpdates,
        SubscribeForNews,
        UnbindManyHardware,
        All
    }
}
