using System;

namespace WeldaLio.Bo.Core.Request
{
    /// <summary>
    /// Every request carries the client's public key, with which the server wraps its reply key
    /// </summary>
    public class RequestBase
    {
        public RsaPublicKey ClientRsaPublicKey { get; set; }
    }

    public class ActivationRequest : RequestBase
    {
        public PlatformBindings PlatformBindings { get; set; }
    }

    public class RegistrationRequest : RequestBase
    {
        public string LicenseCode { get; set; }
        public PlatformBindings PlatformBindings { get; set; }
    }

    public class RenewalRequest : RequestBase
    {
        public string LicenseCode { get; set; }
        public string RenewalCode { get; set; }
    }

    public class LicenseValidationRequest : RequestBase
    {
    }

    public class UnbindHardwareRequest : RequestBase
    {
        public PlatformBindings PlatformBindings { get; set; }
    }

    public class CheckUpdatesRequest : RequestBase
    {
        public DateTime LastCheckUtc { get; set; }
    }

    public class SubscribeForNewsRequest : RequestBase
    {
        public PlatformBindings PlatformBindings { get; set; }
        public string Email { get; set; }
    }

    public class UnbindManyHardwareRequest : RequestBase
    {
        public PlatformBindings[] PlatformsBindings { get; set; }
        public string LicenseCode { get; set; }
    }
}
