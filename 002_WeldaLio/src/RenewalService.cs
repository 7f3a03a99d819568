/*
 * Renews a license either through the activation server or offline, by decoding renewal and
 * license codes locally. GetRenewal chooses the path from the protection scheme. The online path
 * sends a renewal request through ActivationClient. The offline path decrypts both codes with the
 * offline key and checks that they belong to this project and share a license type. It then
 * rejects a renewal already recorded in the local registration and recomputes the expiry dates.
 * CreateRenewalRequestBytes and ParseRenewalResponse form a pair: the first stores a fresh client
 * RSA key through ActivationSession, and the second reads a private key back through that session
 * type to open the server's reply.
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
/// Этот класс предназначен просчета обновлений, для случаев реализации сторонней защиты
/// </summary>
internal sealed class RenewalService
{
    /// <summary>
    /// Опции проекта
    /// </summary>
    private readonly ProjectOptionsManualProtection _projectOptions;

    /// <summary>
    /// Класс предназначен просчета обновлений, для случаев реализации сторонней защиты
    /// </summary>
    /// <param name="projectOptions">Опции проекта</param>
    public RenewalService(ProjectOptionsManualProtection projectOptions)
    {
        this._projectOptions = projectOptions;
    }

    /// <summary>
    /// Online schemes (Online, SemiOnline) go through the server; every other scheme takes the
    /// offline path, which throws unless the scheme is Offline.
    /// </summary>
    public LocalRenewal GetRenewal(string renewalCode, string licenseCode)
    {
        var scheme = _projectOptions.ProtectionScheme;

        bool isOnline = scheme == ProtectionScheme.Online || scheme == ProtectionScheme.SemiOnline;

        return isOnline
            ? RenewalOnline(renewalCode, licenseCode)
            : RenewalOffline(renewalCode, licenseCode);
    }

    private LocalRenewal RenewalOnline(string renewalCode, string licenseCode)
    {
        // Empty license or renewal codes return null before any key import or network call.
        if (string.IsNullOrEmpty(licenseCode)) return null;
        if (string.IsNullOrEmpty(renewalCode)) return null;
        // Repeats the scheme test, so a direct call under an offline scheme throws instead of
        // contacting the server.
        if (_projectOptions.ProtectionScheme != ProtectionScheme.Online && _projectOptions.ProtectionScheme != ProtectionScheme.SemiOnline)
        {
            throw new ApplicationException(StrValues.ErrorMethodAvailableOnlyOnline);
        }

        var request = new RenewalRequest();
        // Unlike CreateRenewalRequestBytes, this path generates no client RSA key and sends none.
        request.ClientRsaPublicKey = null;
        request.LicenseCode = licenseCode;
        request.RenewalCode = renewalCode;

        RsaPublicKey serverKey;
        RsaService.ImportKey(_projectOptions.RsaPublicKeyBlob, out serverKey);
        SymmetricKey storageKey = KeyCodec.AesKeyImport(_projectOptions.AesEncryptionKey);

        var client = new ActivationClient(_projectOptions.PlatformType);

        Object responseObj;
        var sent = client.SendRequest(RequestType.Renewal, request, storageKey, serverKey, _projectOptions.Version, out responseObj);

        // A failed send gives null, not a LocalRenewal with an error code.
        if (!sent) return null;

        var response = (RenewalResponse)responseObj;

        return RenewalResponseToLocalRenewal(response);
    }

    private LocalRenewal RenewalOffline(string renewalCode, string licenseCode)
    {

        // Prepared first so that each failed check below can return it with only its response code
        // changed. Its Date is the current UTC time, not the renewal's date.
        var result = new LocalRenewal
        {
            Date = DateTime.UtcNow,
            ClientResponseCode = ClientRenewalResponseCode.Ok
        };
        if (string.IsNullOrEmpty(licenseCode)) return null;
        if (string.IsNullOrEmpty(renewalCode)) return null;
        if (_projectOptions.ProtectionScheme != ProtectionScheme.Offline)
        {
            throw new ApplicationException(StrValues.ErrorMethodAvailableOnlyOffline);
        }

        DecodedRenewal renewalData;
        // Both codes are decrypted with the offline key, not with the AES storage key that
        // protects the local registration.
        if (!OfflineRenewalDecoder.TryDecodeRenewal(renewalCode, KeyCodec.AesKeyImport(_projectOptions.OfflineEncryptionKey), out renewalData))
        {
            result.ClientResponseCode = ClientRenewalResponseCode.WrongRenewalCode;
            return result;
        }

        // A code that decodes correctly but was issued for another project is reported as a wrong
        // renewal code.
        if (!_projectOptions.ProjectId.Equals(renewalData.ProjectId))
        {
            result.ClientResponseCode = ClientRenewalResponseCode.WrongRenewalCode;
            return result;
        }

        DecodedLicense licenseData;

        if (!OfflineLicenseDecoder.TryDecodeLicense(licenseCode, KeyCodec.AesKeyImport(_projectOptions.OfflineEncryptionKey), out licenseData))
        {
            result.ClientResponseCode = ClientRenewalResponseCode.WrongLicenseCode;
            return result;
        }

        if (!_projectOptions.ProjectId.Equals(licenseData.ProjectId))
        {
            result.ClientResponseCode = ClientRenewalResponseCode.WrongLicenseCode;
            return result;
        }

        // A renewal applies only to the license type it was issued for. A mismatch is reported
        // against the renewal code, not the license code.
        if (licenseData.LicenseType.TypeId != renewalData.LicenseType.TypeId)
        {
            result.ClientResponseCode = ClientRenewalResponseCode.WrongRenewalCode;
            return result;
        }

        var licenseInfoClient = new LicenseFileWriter(_projectOptions.PlatformType, _projectOptions.Version);
        SymmetricKey key = KeyCodec.AesKeyImport(_projectOptions.AesEncryptionKey);
        var platform = new PlatformBindingsFactory();
        var platformBindings = platform.GetPlatformBindings(_projectOptions.PlatformType);
        // The base for the renewal starts as the data decoded from the license code. It is
        // replaced below by the stored registration's license info when that registration carries
        // the same public id, so dates already stored locally become the base.
        var localLicensePreviou = BuildLicenseInfoFromLicenseCodeData(licenseData);
        LocalRegistration localLicensePreviouNew;
        // Reads the local registration with the storage key and this machine's current bindings. A
        // false result leaves the decoded license data as the base.
        bool tranzactionStatus = licenseInfoClient.GetInfoFromLocalRegistration(key, platformBindings, out localLicensePreviouNew);
        if (tranzactionStatus)
        {
            if (licenseData.PublicId.Equals(localLicensePreviouNew.LicenseInfo.PublicId))
            {
                localLicensePreviou = localLicensePreviouNew.LicenseInfo;
            }
        }

        // The stored registration keeps the public ids of renewals already applied. A match means
        // this renewal code has been used before, and it is not applied again.
        if (IsRenewalWasUsed(localLicensePreviouNew, renewalData.PublicId))
        {
            result.Message = StrValues.RenewalWasUsed;
            result.ClientResponseCode = ClientRenewalResponseCode.RenewalWasUsed;
            return result;

        }

        var r = BuildLicenseInfoFromRenewalData(renewalData, localLicensePreviou);
        return r;
    }

    /// <summary>
    /// Linear search of the stored renewal ids. A registration whose id list is null counts as not
    /// having used the renewal.
    /// </summary>
    private bool IsRenewalWasUsed(LocalRegistration localLicense, Guid renewalId)
    {
        if (localLicense.RenewalPublicIds == null) return false;
        foreach (Guid guid in localLicense.RenewalPublicIds)
        {
            if (guid.Equals(renewalId)) return true;
        }
        
        return false;
    }

    /// <summary>
    /// Builds license info from the decoded license code alone. The first registration date is set
    /// to the creation date, the license code is left empty and WorkIfValidationBlocked is set to
    /// true.
    /// </summary>
    private static LicenseInfo BuildLicenseInfoFromLicenseCodeData(DecodedLicense licenseData)
    {
        var result = new LicenseInfo
        {
            PublicId = licenseData.PublicId,
            DateCreated = licenseData.DateCreated,
            FirstRegistrationDate = licenseData.DateCreated,
            IsTest = licenseData.IsTest,
            LicenseCode = string.Empty,
            LicenseExpiresOnDate = licenseData.LicenseExpiresOnDate,
            LicenseType = licenseData.LicenseType,
            LicenseValidationDays = licenseData.LicenseValidationDays,
            SupportExpiresByProductVersionExpiresOn = licenseData.SupportExpiresByProductVersionExpiresOn,
            SupportExpiresByProductVersionValidSince = licenseData.SupportExpiresByProductVersionValidSince,
            SupportExpiresOnDate = licenseData.SupportExpiresOnDate,
            UseLicenseValidation = licenseData.UseLicenseValidation,
            WorkIfValidationBlocked = true,
        };
        return result;
    }

    /// <summary>
    /// Applies the renewal to licenseInfo in place: the returned object holds that same instance,
    /// with its license type and expiry fields overwritten. The result's Date is the renewal's
    /// creation date.
    /// </summary>
    private LocalRenewal BuildLicenseInfoFromRenewalData(DecodedRenewal renewalData, WeldaLio.Bo.Core.LicenseInfo licenseInfo)
    {
        var _result = new LocalRenewal
        {
            Date = renewalData.DateCreated,
            PublicId = renewalData.PublicId,
            LicenseInfo = licenseInfo,
            ClientResponseCode = ClientRenewalResponseCode.Ok,
        };
        _result.LicenseInfo.LicenseType = renewalData.NewLicenseType;
        switch (renewalData.LicenseExpiration)
        {
            case LicenseExpirationType.NotExpires:
                _result.LicenseInfo.LicenseExpiresOnDate = null;
                break;
            // Extends from the current expiry with its time part dropped. For example, a license
            // due at 14:00 on day D with 30 renewal days becomes due at midnight on D+30. With no
            // current expiry, the days are added to the creation date and its time is kept.
            case LicenseExpirationType.ExpiresAfterDaysRegistration:
                _result.LicenseInfo.LicenseExpiresOnDate = _result.LicenseInfo.LicenseExpiresOnDate.HasValue
                    ? _result.LicenseInfo.LicenseExpiresOnDate.Value.Date.AddDays(renewalData.LicenseExpirationDays)
                    : _result.LicenseInfo.DateCreated.AddDays(renewalData.LicenseExpirationDays);
                break;
            case LicenseExpirationType.ExpiresAfterDaysCreation:
                // Counts from the creation date whatever the current expiry, using the separate
                // days-from-creation value.
                _result.LicenseInfo.LicenseExpiresOnDate = _result.LicenseInfo.DateCreated.AddDays(renewalData.LicenseExpirationDaysFromCreation);
                break;
            case LicenseExpirationType.ExpiresOnDate:
                _result.LicenseInfo.LicenseExpiresOnDate = renewalData.LicenseExpirationDate;
                break;
        }

        // Support expiry follows the license rules with two differences. ExpiresAfterDaysCreation
        // reads SupportExpirationDays. ExpiresByProductVersionDate sets only the product-version
        // expiry and leaves SupportExpiresOnDate as it was. Values with no case leave the dates
        // unchanged.
        switch (renewalData.ProductVersionExpiration)
        {
            case SupportExpirationType.NotExpires:
                _result.LicenseInfo.SupportExpiresOnDate = null;
                break;
            case SupportExpirationType.ExpiresAfterDaysRegistration:
                _result.LicenseInfo.SupportExpiresOnDate = _result.LicenseInfo.SupportExpiresOnDate.HasValue
                    ? _result.LicenseInfo.SupportExpiresOnDate.Value.Date.AddDays(renewalData.ProductVersionExpirationDays)
                    : _result.LicenseInfo.DateCreated.AddDays(renewalData.ProductVersionExpirationDays);
                break;
            case SupportExpirationType.ExpiresAfterDaysCreation:
                _result.LicenseInfo.SupportExpiresOnDate = _result.LicenseInfo.DateCreated.AddDays(renewalData.SupportExpirationDays);
                break;
            case SupportExpirationType.ExpiresOnDate:
                _result.LicenseInfo.SupportExpiresOnDate = renewalData.SupportExpirationDate;
                break;
            case SupportExpirationType.ExpiresByProductVersionDate:
                _result.LicenseInfo.SupportExpiresByProductVersionExpiresOn = renewalData.SupportExpiresByProductVersionExpirationDate;
                break;
        }
        return _result;
    }

    /// <summary>
    /// Builds request bytes to be carried to the server by some other means. Only an empty renewal
    /// code returns null; the license code is not checked. A fresh client RSA key is stored,
    /// together with the hardware bindings, through ActivationSession.SetData. A random session key
    /// encrypts the request body, and that key is wrapped with the server public key. Both go into
    /// an envelope tagged with the request type and version.
    /// </summary>
    public byte[] CreateRenewalRequestBytes(string licenseCode, string renewalCode)
    {
        if (string.IsNullOrEmpty(renewalCode)) return null;
        var clientKey = RsaService.CreateRsaKey();
        var clientPublicKey = clientKey.ToPublicKey();
        var bindingsFactory = new PlatformBindingsFactory();
        var bindings = bindingsFactory.GetPlatformBindings(_projectOptions.PlatformType);
        var request = new RenewalRequest();
        request.ClientRsaPublicKey = clientPublicKey;
        request.LicenseCode = licenseCode;
        request.RenewalCode = renewalCode;

        RsaPublicKey serverKey;
        RsaService.ImportKey(_projectOptions.RsaPublicKeyBlob, out serverKey);

        SymmetricKey storageKey = KeyCodec.AesKeyImport(_projectOptions.AesEncryptionKey);
        var session = new ActivationSession(_projectOptions.PlatformType, _projectOptions.Version, ClientInfoProvider.CreateForCompress());
        session.SetData(storageKey, new LocalRsaKey(clientKey, bindings));
        var symmetricCipher = new SymmetricCipher();
        // The parameterless SymmetricCipher generates a random key and IV, so each request gets
        // its own session key.
        SymmetricKey sessionKey = symmetricCipher.GetKey();
        var body = MessageSerializer.SerializeRequest(RequestType.Renewal, request, sessionKey);
        var encryptedKey = RsaEnvelope.CreateCryptoByte(sessionKey, serverKey);

        return RequestEnvelopeCodec.EncodeRequestWithId(RequestType.Renewal, encryptedKey, body, _projectOptions.Version);
    }

    /// <summary>
    /// Возвращает пакет обратной связи
    /// </summary>
    public LocalRenewal ParseRenewalResponse(byte[] data)
    {
        // Reverses the request envelope. It splits the data into the wrapped session key and the
        // body, then loads the stored client private key using the storage key and current
        // bindings. It unwraps the session key with that private key and decrypts the response
        // body. Any failed step returns null.
        if (data == null) return null;
        byte[] encryptedKey;
        byte[] body;
        bool ok = RequestEnvelopeCodec.TryReadEnvelope(
            RequestType.Renewal,
            data,
            out encryptedKey,
            out body);

        if (!ok) return null;

        var bindingsFactory = new PlatformBindingsFactory();
        var platformBindings = bindingsFactory.GetPlatformBindings(_projectOptions.PlatformType);

        SymmetricKey storageKey = KeyCodec.AesKeyImport(_projectOptions.AesEncryptionKey);

        var session = new ActivationSession(_projectOptions.PlatformType, _projectOptions.Version, ClientInfoProvider.CreateForCompress());

        ok = session.Open();
        if (!ok) return null;

        LocalRsaKey rsaKey;
        // The bindings passed here are read from this machine at call time, not taken from the
        // request.
        ok = session.GetRsaPrivateKey(storageKey, platformBindings, out rsaKey);
        if (!ok) return null; 

        object keyObject;
        ok = RsaEnvelope.TryReadCryptoByte(
            encryptedKey,
            rsaKey.RsaKey,
            out keyObject);

        if (!ok) return null;

        var sessionKey = (SymmetricKey)keyObject;

        object responseObj;
        ok = MessageSerializer.TryDeserializeResponse(
            RequestType.Renewal,
            body,
            sessionKey,
            out responseObj);

        if (!ok) return null;

        var response = (RenewalResponse)responseObj;
        var result = RenewalResponseToLocalRenewal(response);
        session.CloseFromRsaPrivateKey();

        return result;

    }

    private LocalRenewal RenewalResponseToLocalRenewal(RenewalResponse response)
    {
        // Date is the local UTC time of the conversion, and the license info is taken from the
        // server reply as it is.
        var result = new LocalRenewal
        {
            ClientResponseCode = ResponseCodeMapper.ParseResponseCode(response.ResponseCode),
            Message = response.Message,
            Date = DateTime.UtcNow,
            LicenseInfo = response.LicenseInfo,

        };
        return result;
    } 
}
