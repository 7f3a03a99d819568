using System;

namespace WeldaLio.Bo.Core.Response
{
    public class ActivationResponse
    {
        public ActivationResponseCode ResponseCode { get; set; }
        public string Message { get; set; }
        public TrialInfo TrialInfoLeft { get; set; }
        public EncryptedSymmetricKey AesEncryptedKey { get; set; }
        public PlatformBindingKeys PlatformBindingKeys { get; set; }
    }

    public class RegistrationResponse
    {
        public RegistrationResponseCode ResponseCode { get; set; }
        public string Message { get; set; }
        public LicenseInfo LicenseInfo { get; set; }
    }

    public class RenewalResponse
    {
        public RenewalResponseCode ResponseCode { get; set; }
        public string Message { get; set; }
        public LicenseInfo LicenseInfo { get; set; }
    }

    public class LicenseValidationResponse
    {
    }

    public class UnbindHardwareResponse
    {
        public UnbindHardwareResponseCode ResponseCode { get; set; }
        public string Message { get; set; }
    }

    public class RemoteServicesResponse
    {
    }

    public class CheckUpdatesResponse
    {
        public CheckUpdatesResponseCode ResponseCode { get; set; }
        public string Message { get; set; }
        public ProductUpdateInfo[] ProductUpdates { get; set; }
        public DateTime NextAllowedCheckUtc { get; set; }
    }

    public class SubscribeForNewsResponse
    {
        public SubscribeForNewsResponseCode ResponseCode { get; set; }
        public string Message { get; set; }
    }

    public class UnbindHardwareResult
    {
        public string Message { get; set; }
        public UnbindHardwareResponseCode ResponseCode { get; set; }
    }

    public class UnbindManyHardwareResponse
    {
        public UnbindManyHardwareResponse()
        {
        }

        /// <summary>
        /// A reply made on this side: one result with the given code
        /// </summary>
        public UnbindManyHardwareResponse(string message, UnbindHardwareResponseCode responseCode)
        {
            UnbindResults = new[] { new UnbindHardwareResult { Message = message, ResponseCode = responseCode } };
        }

        public UnbindHardwareResult[] UnbindResults { get; set; }
    }
}
