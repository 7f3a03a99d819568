using System;
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    /// <summary>
    /// Activation as stored on this machine
    /// </summary>
    public class LocalActivation
    {
        public ClientActivationResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
        public DateTime AllowedStartDate { get; set; }
        public DateTime AllowedEndDate { get; set; }
        public bool UseLaunchesLimit { get; set; }
        public int Launches { get; set; }
        public int LaunchesMax { get; set; }
        public PlatformBindings CurrentBindings { get; set; }
        public EncryptedSymmetricKey AesEncryptedKey { get; set; }
        public PlatformBindingKeys PlatformBindingKeys { get; set; }
    }

    public class LocalProductUpdates
    {
        public ClientCheckUpdatesResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
        public ProductUpdateInfo[] ProductUpdateInfos { get; set; }
        public DateTime NextAllowedCheckUtc { get; set; }
    }

    /// <summary>
    /// The client's private key kept between an offline request and its reply, with the bindings
    /// of the machine that made it
    /// </summary>
    public class LocalRsaKey
    {
        public LocalRsaKey()
        {
        }

        public LocalRsaKey(RsaKey rsaKey, PlatformBindings platformBindings)
        {
            RsaKey = rsaKey;
            PlatformBindings = platformBindings;
        }

        public RsaKey RsaKey { get; set; }
        public PlatformBindings PlatformBindings { get; set; }
    }

    /// <summary>
    /// Addresses of the licence servers
    /// </summary>
    public class LocalRemoteConnections
    {
        public string[] ConnectionLinks { get; set; }
    }

    public class LocalRegistration
    {
        public ClientRegistrationResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
        public LicenseInfo LicenseInfo { get; set; }
        public Guid[] RenewalPublicIds { get; set; }
    }

    public class LocalRenewal
    {
        public ClientRenewalResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
        public LicenseInfo LicenseInfo { get; set; }
        public Guid PublicId { get; set; }
        public DateTime Date { get; set; }
    }

    public class LocalSubscribeForNews
    {
        public ClientSubscribeForNewsResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
    }

    public class LocalUnbindManyHardware
    {
        public LocalUnbindHardwareResult[] UnbindResults { get; set; }
    }

    public class LocalUnbindHardwareResult
    {
        public LocalUnbindHardwareResult(string message, ClientDeregisterSoftwareResponseCode clientResponseCode)
        {
            Message = message;
            ClientResponseCode = clientResponseCode;
        }

        public string Message { get; private set; }
        public ClientDeregisterSoftwareResponseCode ClientResponseCode { get; private set; }
    }
}
