/*
 * Subscribes an email address to a mailing list through the activation server. SubscribeForNews
 * builds a request carrying this machine's platform bindings. It imports the server RSA public key
 * and the AES storage key from the project options and passes all of them to
 * ActivationClient.SendRequest. The server reply is then mapped to a local result. An empty email,
 * or a request that is not sent, yields null.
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

/// <summary>
/// Этот класс предназначен для подписки на рассылку, для случаев реализации сторонней защиты
/// </summary>
internal sealed class NewsService
{
    /// <summary>
    /// Опции проекта
    /// </summary>
    private readonly ProjectOptionsManualProtection _projectOptions;

    /// <summary>
    /// Класс предназначен для для подписки на рассылку, для случаев реализации сторонней защиты
    /// </summary>
    /// <param name="projectOptions">Опции проекта</param>
    public NewsService(ProjectOptionsManualProtection projectOptions)
    {
        this._projectOptions = projectOptions;
    }

    public LocalSubscribeForNews SubscribeForNews(string email)
    {
        // A null or empty email returns before any key import or network call.
        if (string.IsNullOrEmpty(email)) return null;
        var bindingsFactory = new PlatformBindingsFactory();

        var request = new SubscribeForNewsRequest();
        request.ClientRsaPublicKey = null;
        request.PlatformBindings = bindingsFactory.GetPlatformBindings(_projectOptions.PlatformType);
        request.Email = email.ToLowerInvariant();

        RsaPublicKey serverKey;
        RsaService.ImportKey(_projectOptions.RsaPublicKeyBlob, out serverKey);

        SymmetricKey storageKey = KeyCodec.AesKeyImport(_projectOptions.AesEncryptionKey);

        var client = new ActivationClient(_projectOptions.PlatformType);

        Object responseObj;
        var sent = client.SendRequest(RequestType.SubscribeForNews, request, storageKey, serverKey, _projectOptions.Version, out responseObj);

        // A failed send gives null rather than a result holding an error code, so callers must
        // check for both.
        if (!sent) return null;

        var response = (SubscribeForNewsResponse)responseObj;

        return SubscribeForNewsResponseToLocalSubscribeForNewsResponse(response);
    }


    private LocalSubscribeForNews SubscribeForNewsResponseToLocalSubscribeForNewsResponse(SubscribeForNewsResponse response)
    {
        // The server's response code is translated into the client-side code, and the message is
        // passed through unchanged.
        var result = new LocalSubscribeForNews
        {
            ClientResponseCode = ResponseCodeMapper.ParseResponseCode(response.ResponseCode),
            Message = response.Message
        };
        return result;
    }
}
