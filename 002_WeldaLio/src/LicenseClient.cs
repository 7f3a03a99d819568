using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services;
using System.Collections.Generic;

/// <summary>
/// Checks codes locally first and contacts the server only when they pass; every failure is shown
/// through _reporter before its code is returned.
/// </summary>
internal sealed class LicenseClient {
    /// <summary>
    /// Displays messages to the user
    /// </summary>
    private readonly MessageReporter _reporter;

    public LicenseClient(MessageReporter reporter) {
        _reporter = reporter;
    }

    public LicenseClient(String authWindowIcon, PopupCloseBehavior authCloseBehavior) {
        _reporter = new MessageReporter(authWindowIcon, authCloseBehavior);
    }

    #region Register()

    /// <summary>
    /// Fill mediatorLocalRegistration with registration information
    /// </summary>
    /// <param name="projectOptions"></param>
    /// <param name="onlineRegistrationCode"></param>
    /// <param name="mediatorLocalRegistration"></param>
    /// <returns></returns>
    public ClientRegistrationResponseCode Register(ProjectOptionsManualProtection projectOptions, String onlineRegistrationCode, out LocalRegistration mediatorLocalRegistration) {
        // Stays null on every return before the server call, so callers must check it as well as
        // the returned code.
        mediatorLocalRegistration = null;

        // The same cleaned code is both verified and sent, so the local check and the request
        // never see different strings.
        onlineRegistrationCode = RegexPatterns.SimplePattern.Replace(onlineRegistrationCode, String.Empty);

        RegistrationRequester messageSender;

        // First we verify basic code
        Boolean basicKeyIsValid = VerifyCodeBasic(projectOptions.ProtectionScheme, onlineRegistrationCode);
        if (!basicKeyIsValid) {
            _reporter.DisplayMessage(Resources.LicenseActivator_Register_Wrong_License_Key);
            return ClientRegistrationResponseCode.WrongLicenseCode;
        }

        messageSender = new RegistrationRequester(projectOptions);

        mediatorLocalRegistration = messageSender.RegisterLicense(onlineRegistrationCode);

        if(mediatorLocalRegistration == null) {
            _reporter.DisplayMessage("LocalRegistration == null unable to read response from the server");
            return ClientRegistrationResponseCode.CannotRegister;
        }

        // Ok and ComputersLimit show no message; both still return the registration and leave the
        // decision to the caller.
        if (mediatorLocalRegistration.ClientResponseCode != ClientRegistrationResponseCode.Ok &&
            mediatorLocalRegistration.ClientResponseCode != ClientRegistrationResponseCode.ComputersLimit) {

            if (!String.IsNullOrEmpty(mediatorLocalRegistration.Message)) {
                _reporter.DisplayMessage(mediatorLocalRegistration.Message);
            } else {
                _reporter.DisplayMessage(mediatorLocalRegistration.ClientResponseCode.ToString());
            }
        }

        return mediatorLocalRegistration.ClientResponseCode;
    }
    #endregion


    #region Renew()

    /// <summary>
    /// The renewal code is checked before the registration code, so when both are bad the result is
    /// WrongRenewalCode. mediatorLocalRegistration is dereferenced on the success path and must be
    /// non-null there.
    /// </summary>
    public ClientRenewalResponseCode Renew(ProjectOptionsManualProtection projectOptions, String onlineRegistrationCode, String onlineRenewalCode, LocalRegistration mediatorLocalRegistration) {
        LocalRenewal localRenewal;

        onlineRegistrationCode = RegexPatterns.SimplePattern.Replace(onlineRegistrationCode, String.Empty);
        onlineRenewalCode = RegexPatterns.SimplePattern.Replace(onlineRenewalCode, String.Empty);

        // First level of protection
        Boolean renewalCodeValid = VerifyRenewalCodeBasic(projectOptions.ProtectionScheme, onlineRenewalCode);
        if (!renewalCodeValid) {
            _reporter.DisplayMessage(Resources.LicenseActivator_Renew_Wrong_Renewal_Key);
            return ClientRenewalResponseCode.WrongRenewalCode;
        }

        // Second level of protection
        Boolean basicKeyValid = VerifyCodeBasic(projectOptions.ProtectionScheme, onlineRegistrationCode);
        if (!basicKeyValid) {
            _reporter.DisplayMessage(Resources.LicenseActivator_Register_Wrong_License_Key);
            return ClientRenewalResponseCode.WrongLicenseCode;
        }

        var messageSender = new RenewalService(projectOptions);

        localRenewal = messageSender.GetRenewal(onlineRenewalCode, onlineRegistrationCode);

        if (localRenewal == null) {
            _reporter.DisplayMessage("No headers found in response");
            return ClientRenewalResponseCode.CannotRenew;
        }

        if (localRenewal.ClientResponseCode != ClientRenewalResponseCode.Ok) {
            if (!String.IsNullOrEmpty(localRenewal.Message)) {
                _reporter.DisplayMessage(localRenewal.Message);
            } else {
                _reporter.DisplayMessage(localRenewal.ClientResponseCode.ToString());
            }

            return localRenewal.ClientResponseCode;
        }

        // Reached only on Ok; the updated registration is saved with the project's AES key, and no
        // failure path writes anything.
        mediatorLocalRegistration.LicenseInfo = localRenewal.LicenseInfo;
        mediatorLocalRegistration.RenewalPublicIds = AddItemToArray(mediatorLocalRegistration.RenewalPublicIds, localRenewal.PublicId);

        var registryStorage = new LicenseFileWriter(projectOptions.PlatformType, projectOptions.Version);
        SymmetricKey key = KeyCodec.AesKeyImport(projectOptions.AesEncryptionKey);
        registryStorage.SaveLicense(key, mediatorLocalRegistration);

        return ClientRenewalResponseCode.Ok;
    }

    /// <summary>
    /// Concatenates array of objects with one object without duplicates
    /// </summary>
    /// <param name="array"></param>
    /// <param name="item"></param>
    /// <returns></returns>
    internal static Guid[] AddItemToArray(Guid[] array, Guid item) {
        // Null counts as empty. The list must be sorted before BinarySearch; for example {b, a}
        // plus a gives {a, b}. Duplicates already in the array are kept.
        if (array == null) {
            array = new Guid[0];
        }

        var list = new List<Guid>(array);
        list.Sort();

        if (list.BinarySearch(item) < 0) {
            list.Add(item);
            list.Sort();
        }

        Guid[] result = list.ToArray();
        return result;
    }

    /// <summary>
    /// Verifies the license code: online and semi-online schemes use the order code validation,
    /// other schemes use the offline key verification.
    /// </summary>
    /// <param name="type"></param>
    /// <param name="licenseKey"></param>
    /// <returns></returns>
    internal static Boolean VerifyCodeBasic(ProtectionScheme type, String licenseKey) {
        Boolean retVal;

        if (type == ProtectionScheme.Online || type == ProtectionScheme.SemiOnline) { // online and semi online
            retVal = OrderCodeValidation.VerifyCode(licenseKey);
        } else {
            retVal = OfflineCodeChecker.VerifyOfflineKeys(licenseKey);
        }

        return retVal;
    }

    /// <summary>
    /// Differs from VerifyCodeBasic only for offline schemes, which use the manual renewal key
    /// check.
    /// </summary>
    internal static Boolean VerifyRenewalCodeBasic(ProtectionScheme type, String licenseKey) {
        Boolean retVal;

        if (type == ProtectionScheme.Online || type == ProtectionScheme.SemiOnline) { // online and semi online
            retVal = OrderCodeValidation.VerifyCode(licenseKey);
        } else {
            retVal = OfflineCodeChecker.VerifyManualRenewalKeys(licenseKey);
        }

        return retVal;
    }
    #endregion
}
