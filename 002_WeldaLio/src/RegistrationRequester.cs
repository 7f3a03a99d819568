using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Services.Encryption;

/// <summary>
/// Sends the Registration request for a licence code with this machine's bindings
/// </summary>
internal sealed class RegistrationRequester
{
    private readonly ProjectOptionsManualProtection _projectOptions;

    public RegistrationRequester(ProjectOptionsManualProtection projectOptions)
    {
        _projectOptions = projectOptions;
    }

    /// <summary>
    /// Null when the server cannot be reached; its refusals come back as response codes.
    /// </summary>
    public LocalRegistration RegisterLicense(string licenseCode)
    {
        var bindingsFactory = new PlatformBindingsFactory();
        var request = new RegistrationRequest();
        request.LicenseCode = licenseCode;
        request.PlatformBindings = bindingsFactory.GetPlatformBindings(_projectOptions.PlatformType);

        RsaPublicKey serverKey;
        RsaService.ImportKey(_projectOptions.RsaPublicKeyBlob, out serverKey);
        SymmetricKey storageKey = KeyCodec.AesKeyImport(_projectOptions.AesEncryptionKey);

        Object responseObj;
        var client = new ActivationClient(_projectOptions.PlatformType);
        if (!client.SendRequest(RequestType.Registration, request, storageKey, serverKey, _projectOptions.Version, out responseObj)) return null;

        var response = (RegistrationResponse)responseObj;
        return new LocalRegistration
        {
            ClientResponseCode = ResponseCodeMapper.ParseResponseCode(response.ResponseCode),
            Message = response.Message,
            LicenseInfo = response.LicenseInfo
        };
    }
}
