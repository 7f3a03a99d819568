/*
 * Releases a license from hardware bindings. UnbindMany picks the path from the protection scheme.
 * Online and semi-online schemes send the license code and binding sets to the activation server
 * and map each result it returns. Any other scheme goes to the offline path. That path throws
 * unless the scheme is Offline; otherwise it builds an Ok response locally without contacting the
 * server. Both paths share one converter that turns server result codes into client codes.
 */
using WeldaLio;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services.Encryption;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Этот класс предназначен для отвязки от оборудования, для случаев реализации сторонней защиты
/// </summary>
internal sealed class UnbindService
{
    /// <summary>
    /// Опции проекта
    /// </summary>
    private readonly ProjectOptionsManualProtection _projectOptions;

    /// <summary>
    /// Класс предназначен для отвязки от оборудования, для случаев реализации сторонней защиты
    /// </summary>
    /// <param name="projectOptions">Опции проекта</param>
    public UnbindService(ProjectOptionsManualProtection projectOptions)
    {
        this._projectOptions = projectOptions;
    }

    public LocalUnbindManyHardware UnbindMany(string licenseCode, PlatformBindings[] platformBindings)
    {
        var scheme = _projectOptions.ProtectionScheme;

        bool isOnline = scheme == ProtectionScheme.Online || scheme == ProtectionScheme.SemiOnline;

        // The offline path receives only the license code; platformBindings is not used there.
        return isOnline
            ? UnbindFromHardwareOnline(licenseCode, platformBindings)
            : UnbindFromHardwareOffline(licenseCode);
    }

    private LocalUnbindManyHardware UnbindFromHardwareOnline(string licenseCode, PlatformBindings[] platformBindings)
    {
        // An empty license code returns null before the scheme check, so it does not throw even
        // when the scheme is offline.
        if (string.IsNullOrEmpty(licenseCode)) return null;
        if (_projectOptions.ProtectionScheme != ProtectionScheme.Online && _projectOptions.ProtectionScheme != ProtectionScheme.SemiOnline)
        {
            throw new ApplicationException(StrValues.ErrorMethodAvailableOnlyOnline);
        }

        var request = new UnbindManyHardwareRequest();
        // No client public key is generated or sent on this path.
        request.ClientRsaPublicKey = null;
        request.PlatformsBindings = platformBindings;
        request.LicenseCode = licenseCode;

        RsaPublicKey serverKey;
        RsaService.ImportKey(_projectOptions.RsaPublicKeyBlob, out serverKey);

        SymmetricKey storageKey = KeyCodec.AesKeyImport(_projectOptions.AesEncryptionKey);

        var client = new ActivationClient(_projectOptions.PlatformType);

        Object responseObj;
        var sent = client.SendRequest(RequestType.UnbindManyHardware, request, storageKey, serverKey, _projectOptions.Version, out responseObj);

        // A failed send gives null rather than a result holding an error code.
        if (!sent) return null;

        var response = (UnbindManyHardwareResponse)responseObj;

        return UnbindManyHardwareResponseToLocalUnbindHardwareResponse(response);
    }

    private LocalUnbindManyHardware UnbindFromHardwareOffline(string licenseCode)
    {
        // Once a license code is present and the scheme is Offline, success is reported without
        // decoding or checking that code.
        if (string.IsNullOrEmpty(licenseCode)) return null;
        if (_projectOptions.ProtectionScheme != ProtectionScheme.Offline)
        {
            throw new ApplicationException(StrValues.ErrorMethodAvailableOnlyOffline);
        }

        // The message is the enum name of the Ok code.
        var response = new UnbindManyHardwareResponse(UnbindHardwareResponseCode.Ok.ToString(), UnbindHardwareResponseCode.Ok);

        return UnbindManyHardwareResponseToLocalUnbindHardwareResponse(response);

    }

    /// <summary>
    /// Converts each server result in order, keeping its message and mapping its code. The output
    /// array has as many entries as the response's UnbindResults.
    /// </summary>
    private LocalUnbindManyHardware UnbindManyHardwareResponseToLocalUnbindHardwareResponse(UnbindManyHardwareResponse response)
    {
        var result = new LocalUnbindManyHardware();
        var list = new List<LocalUnbindHardwareResult>();
        foreach (UnbindHardwareResult unbindResult in response.UnbindResults)
        {
            list.Add(new LocalUnbindHardwareResult(unbindResult.Message, ResponseCodeMapper.ParseResponseCode(unbindResult.ResponseCode)));
        }
        result.UnbindResults = list.ToArray();
        return result;
    }
}
