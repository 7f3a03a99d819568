using System;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using DorviNor.Bo;
using DorviNor.Constants;
using DorviNor.Services;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services;
using WeldaLio.Services.Encryption;
using WeldaLio.Windows;

namespace WeldaLio {
    /// <summary>
    /// The protection state of one program: its options (the settings file beside the program),
    /// the stored activation and registration, and the calls that change them. The work itself is
    /// done by ActivationManager, LicenseClient, RenewalService, ProductUpdatesManager,
    /// NewsService and UnbindService; this class joins them.
    /// </summary>
    internal sealed class LicenseManager {
        /// <summary>
        /// The settings file, beside the program
        /// </summary>
        internal const string SettingsFileName = "WeldaLio.Options.xml";

        /// <summary>
        /// Length of each Dimension unit in minutes; a month counts as 30 days
        /// </summary>
        private static readonly int[] UnitMinutes = { 1, 60, 1440, 10080, 43200 };

        private static readonly XmlSerializer OptionsSerializer = new XmlSerializer(typeof(ProjectOptionsManualProtection));

        private readonly ThreadHolder _initThread = new ThreadHolder();
        private volatile bool _initialized;
        private bool _launchCounted;
        private ProjectOptionsManualProtection _options;
        private LocalActivation _activation;
        private LocalRegistration _registration;

        #region Init

        /// <summary>
        /// Reads the options and the stored state, counts the launch, then shows the windows the
        /// popup settings ask for. Each Load or InitAsync counts as a launch.
        /// </summary>
        public void InitSync() {
            WaitForInitThread();
            Init();
            ShowPopups();
        }

        /// <summary>
        /// The same reading and counting on a background thread; no window is shown.
        /// </summary>
        public void InitAsync() {
            WaitForInitThread();
            _initialized = false;
            _initThread.Thread = new Thread(Init) { IsBackground = true };
            _initThread.Thread.Start();
        }

        /// <summary>
        /// An InitAsync still reading is let finish, not stopped: stopped inside XmlFileLoader,
        /// it would report the abort in a message box.
        /// </summary>
        private void WaitForInitThread() {
            if (_initThread.Thread != null) {
                _initThread.Thread.Join();
            }
        }

        public bool IsInitialized() {
            return _initialized;
        }

        private void Init() {
            _initialized = false;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SettingsFileName);
            object options;
            if (!XmlFileLoader.TryLoadFile(path, OptionsSerializer, out options)) {
                throw new FileNotFoundException(path);
            }
            _options = (ProjectOptionsManualProtection)options;
            ConnectionSaver.SeedConnections(_options);

            LocalActivation activation;
            new ActivationStore(_options.PlatformType, _options.Version).TryLoadActivation(StorageKey, out activation);
            _activation = activation;
            LocalRegistration registration;
            bool registered = new LicenseFileWriter(_options.PlatformType, _options.Version).GetInfoFromLocalRegistration(StorageKey, Bindings(), out registration);
            _registration = registered ? registration : null;

            _launchCounted = false;
            if (IsSoftwareActivated()) {
                CountLaunch();
            }
            _initialized = true;
        }

        private void ShowPopups() {
            if (_options.ShowActivationPopup == ShowActivationPopupType.ShowOnLaunch && !IsSoftwareActivated() && !IsSoftwareRegistered()) {
                ShowActivationWindow();
                EndUnlessAllowed();
            }
            if (IsRegistrationPopupDue()) {
                ShowRegistrationWindow();
                EndUnlessAllowed();
            }
        }

        private bool IsRegistrationPopupDue() {
            if (IsSoftwareRegistered()) {
                return false;
            }
            int every = Math.Max(1, _options.ShowRegistrationPopupEvery);
            switch (_options.ShowRegistrationPopup) {
                case ShowRegistrationPopupType.ShowWhenTrialIsFinished:
                    return IsTrialElapsed();
                case ShowRegistrationPopupType.ShowOnEachLaunchX:
                    return IsTrialElapsed() || (IsSoftwareActivated() && _activation.Launches % every == 0);
                case ShowRegistrationPopupType.ShowOnEachDayX:
                    return IsTrialElapsed() || (IsSoftwareActivated() && (DateTime.UtcNow - _activation.AllowedStartDate.ToUniversalTime()).Days % every == 0);
                default:
                    return false;
            }
        }

        /// <summary>
        /// With CloseSoftware, a closed window ends the program unless the software is in its
        /// trial or registered.
        /// </summary>
        private void EndUnlessAllowed() {
            if (_options.PopupCloseBehavior == PopupCloseBehavior.CloseSoftware && !IsInTrial() && !IsSoftwareRegistered()) {
                Environment.Exit(0);
            }
        }

        #endregion

        #region Trial

        public ClientActivationResponseCode ActivateSoftwareOnline() {
            if (IsSoftwareRegistered()) {
                return ClientActivationResponseCode.NotRequired;
            }
            if (IsSoftwareActivated()) {
                return ClientActivationResponseCode.AlreadyActivated;
            }
            LocalActivation activation = new ActivationManager(_options).Activate();
            if (activation == null) {
                return ClientActivationResponseCode.CannotActivate;
            }
            UseActivation(activation);
            return activation.ClientResponseCode;
        }

        public bool IsSoftwareActivated() {
            return _activation != null && (_activation.ClientResponseCode == ClientActivationResponseCode.Ok || _activation.ClientResponseCode == ClientActivationResponseCode.TrialIsExpired);
        }

        /// <summary>
        /// Over when the server said so, its end or launch limit is passed, or the trial start kept
        /// in the registry is older than the trial (or missing).
        /// </summary>
        public bool IsTrialElapsed() {
            if (!IsSoftwareActivated()) {
                return false;
            }
            return _activation.ClientResponseCode == ClientActivationResponseCode.TrialIsExpired
                || GetTrialDaysLeftCount() == 0
                || (_activation.UseLaunchesLimit && _activation.Launches > _activation.LaunchesMax)
                || RegistryTrialChecker.IsOlderThanDays(_options.Version, GetTrialDaysCount());
        }

        public int GetTrialUnitsCount(Dimension dimension) {
            return IsSoftwareActivated() ? Units(_activation.AllowedStartDate, _activation.AllowedEndDate, dimension) : 0;
        }

        public int GetTrialUnitsLeftCount(Dimension dimension) {
            return IsSoftwareActivated() ? Units(DateTime.UtcNow, _activation.AllowedEndDate, dimension) : 0;
        }

        public int GetTrialDaysCount() {
            return GetTrialUnitsCount(Dimension.Days);
        }

        /// <summary>
        /// Never more than the days left kept in the registry at the last launch, so setting the
        /// clock back gives no days.
        /// </summary>
        public int GetTrialDaysLeftCount() {
            return IsSoftwareActivated() ? Math.Min(GetTrialUnitsLeftCount(Dimension.Days), RegistryCounterReader.GetDaysLeft(_options.Version)) : 0;
        }

        /// <summary>
        /// None without a launch limit.
        /// </summary>
        public int GetTrialLaunchesCount() {
            return IsSoftwareActivated() && _activation.UseLaunchesLimit ? _activation.LaunchesMax : 0;
        }

        public int GetTrialLaunchesLeftCount() {
            return IsSoftwareActivated() && _activation.UseLaunchesLimit ? Math.Max(0, _activation.LaunchesMax - _activation.Launches) : 0;
        }

        private bool IsInTrial() {
            return IsSoftwareActivated() && !IsTrialElapsed();
        }

        /// <summary>
        /// Whole units from one date to the other, a started unit counting as one; none when the
        /// second is not later.
        /// </summary>
        private static int Units(DateTime from, DateTime to, Dimension dimension) {
            if ((int)dimension < 0 || (int)dimension >= UnitMinutes.Length) {
                return 0;
            }
            double minutes = (to.ToUniversalTime() - from.ToUniversalTime()).TotalMinutes;
            return minutes <= 0 ? 0 : (int)Math.Ceiling(minutes / UnitMinutes[(int)dimension]);
        }

        private void UseActivation(LocalActivation activation) {
            _activation = activation;
            if (!IsSoftwareActivated()) {
                return;
            }
            if (_launchCounted) {
                RecordTrial();
            } else {
                CountLaunch();
            }
        }

        private void CountLaunch() {
            _activation.Launches++;
            new ActivationStore(_options.PlatformType, _options.Version).SaveActivation(StorageKey, _activation);
            _launchCounted = true;
            RecordTrial();
        }

        /// <summary>
        /// Keeps the trial's start and days left in the registry, where removing the stored
        /// activation does not take them.
        /// </summary>
        private void RecordTrial() {
            Guid software = _options.Version;
            int daysLeft = GetTrialUnitsLeftCount(Dimension.Days);
            if (!RegistryTrialChecker.SaveTrialStart(software, _activation.AllowedStartDate.ToUniversalTime())) {
                daysLeft = Math.Min(daysLeft, RegistryCounterReader.GetDaysLeft(software));
            }
            RegistryCounterReader.SaveDaysLeft(software, daysLeft);
        }

        #endregion

        #region Registration and renewal

        public ClientRegistrationResponseCode RegisterSoftwareOnline(string licenseCode) {
            LocalRegistration registration;
            ClientRegistrationResponseCode code = Client().Register(_options, licenseCode, out registration);
            if (code == ClientRegistrationResponseCode.Ok) {
                SaveRegistration(registration);
            }
            return code;
        }

        public ClientRenewalResponseCode RenewLicenseCodeOnline(string renewalCode, string licenseCode) {
            LocalRegistration registration = LoadRegistration();
            ClientRenewalResponseCode code = Client().Renew(_options, licenseCode, renewalCode, registration);
            if (code == ClientRenewalResponseCode.Ok) {
                _registration = registration;
            }
            return code;
        }

        /// <summary>
        /// The stored registration, or an empty one.
        /// </summary>
        private LocalRegistration LoadRegistration() {
            LocalRegistration registration;
            new LicenseFileWriter(_options.PlatformType, _options.Version).GetInfoFromLocalRegistration(StorageKey, Bindings(), out registration);
            return registration;
        }

        private void SaveRegistration(LocalRegistration registration) {
            new LicenseFileWriter(_options.PlatformType, _options.Version).SaveLicense(StorageKey, registration);
            _registration = registration;
        }

        private LicenseClient Client() {
            return new LicenseClient(_options.PopupWindowIcon, _options.PopupCloseBehavior);
        }

        #endregion

        #region Licence state

        private LicenseInfo Info {
            get { return _registration == null ? null : _registration.LicenseInfo; }
        }

        /// <summary>
        /// A stored registration whose licence has not expired.
        /// </summary>
        public bool IsSoftwareRegistered() {
            return Info != null && !IsLicenseExpired();
        }

        public bool IsLicenseExpired() {
            return Info != null && Info.LicenseExpiresOnDate.HasValue && DateTime.UtcNow >= Info.LicenseExpiresOnDate.Value;
        }

        /// <summary>
        /// Expired on its date, or when this version was released after the last one support
        /// covers.
        /// </summary>
        public bool IsSupportExpired() {
            if (Info == null) {
                return false;
            }
            return (Info.SupportExpiresOnDate.HasValue && DateTime.UtcNow >= Info.SupportExpiresOnDate.Value)
                || (Info.SupportExpiresByProductVersionExpiresOn.HasValue && _options.PublicProductVersion != null
                    && _options.PublicProductVersion.ReleaseDateUtc > Info.SupportExpiresByProductVersionExpiresOn.Value);
        }

        /// <summary>
        /// DateTime.MaxValue for a licence that never expires.
        /// </summary>
        public DateTime GetLicenseExpirationDate() {
            return Info == null ? DateTime.MinValue : Info.LicenseExpiresOnDate ?? DateTime.MaxValue;
        }

        public DateTime GetSupportExpirationDate() {
            return Info == null ? DateTime.MinValue : Info.SupportExpiresOnDate ?? DateTime.MaxValue;
        }

        /// <summary>
        /// Days from the first registration to the expiry; int.MaxValue when it never expires.
        /// </summary>
        public int GetLicenseExpirationDaysCount() {
            return Days(Info == null ? (DateTime?)null : Info.FirstRegistrationDate, GetLicenseExpirationDate());
        }

        public int GetLicenseExpirationDaysLeftCount() {
            return Days(DateTime.UtcNow, GetLicenseExpirationDate());
        }

        public int GetSupportExpirationDaysCount() {
            return Days(Info == null ? (DateTime?)null : Info.FirstRegistrationDate, GetSupportExpirationDate());
        }

        public int GetSupportExpirationDaysLeftCount() {
            return Days(DateTime.UtcNow, GetSupportExpirationDate());
        }

        private int Days(DateTime? from, DateTime to) {
            if (Info == null || from == null) {
                return 0;
            }
            return to == DateTime.MaxValue ? int.MaxValue : Units(from.Value, to, Dimension.Days);
        }

        public int GetLicenseType() {
            return Info == null || Info.LicenseType == null ? 0 : Info.LicenseType.TypeId;
        }

        /// <summary>
        /// The code while the software is registered.
        /// </summary>
        public string GetLicenseCode() {
            return IsSoftwareRegistered() ? Info.LicenseCode : null;
        }

        /// <summary>
        /// The stored registration's code, also after its licence expired.
        /// </summary>
        public string GetLastUsedLicenseCode() {
            return Info == null ? null : Info.LicenseCode;
        }

        public DateTime GetFirstRegistrationDate() {
            return Info == null ? DateTime.MinValue : Info.FirstRegistrationDate;
        }

        public DateTime GetCurrentRegistrationDate() {
            return Info == null ? DateTime.MinValue : Info.CurrentRegistrationDate;
        }

        public DateTime GetCurrentActivationDate() {
            return Info == null ? DateTime.MinValue : Info.CurrentActivationDate;
        }

        public DateTime GetOrderDate() {
            return Info == null ? DateTime.MinValue : Info.OrderDate;
        }

        public string GetCustomerName() {
            return Info == null ? null : Info.CustomerName;
        }

        public string GetCustomerEMail() {
            return Info == null ? null : Info.CustomerEMail;
        }

        public string GetProductName() {
            return _options.ProductName;
        }

        public string GetCurrentProductVersion() {
            return _options.PublicProductVersion == null ? null : _options.PublicProductVersion.VersionInternal;
        }

        public DateTime GetProtectionDate() {
            return _options.ProtectionDate;
        }

        public string GetSupportExpirationProductVersion() {
            return _options.SupportExpirationProductVersion;
        }

        public string GetBuyNowLink() {
            return _options.BuyNowLink;
        }

        public string GetRenewalPurchaseLink() {
            return _options.RenewalPurchaseLink;
        }

        public bool GetAppChecksumValidationBehavior() {
            return _options.BlockWhenChecksumChanged;
        }

        public string GetIntelliProtectorVersion() {
            return typeof(LicenseManager).Assembly.GetName().Version.ToString();
        }

        #endregion

        #region Certificates

        public ClientActivationRequestResponseCode CreateActivationRequestCertificate(string filePathName) {
            if (IsSoftwareRegistered()) {
                return ClientActivationRequestResponseCode.NotRequired;
            }
            if (IsSoftwareActivated()) {
                return ClientActivationRequestResponseCode.AlreadyActivated;
            }
            byte[] data = new ActivationManager(_options).CreateActivationRequest();
            return FileSystemService.Save(filePathName, data) ? ClientActivationRequestResponseCode.Ok : ClientActivationRequestResponseCode.CannotCreateCertificate;
        }

        public ClientActivationResponseCode UseActivationResponseCertificate(string filePathName) {
            byte[] data;
            LocalActivation activation = FileSystemService.Load(filePathName, out data) ? new ActivationManager(_options).ParseActivationResponse(data) : null;
            if (activation == null) {
                return ClientActivationResponseCode.CannotActivate;
            }
            UseActivation(activation);
            return activation.ClientResponseCode;
        }

        public ClientRegistrationRequestResponseCode CreateRegistrationRequestCertificate(string filePathName, string licenseCode) {
            if (IsSoftwareRegistered()) {
                return ClientRegistrationRequestResponseCode.AlreadyRegistered;
            }
            licenseCode = RegexPatterns.SimplePattern.Replace(licenseCode, string.Empty);
            if (!LicenseClient.VerifyCodeBasic(_options.ProtectionScheme, licenseCode)) {
                return ClientRegistrationRequestResponseCode.WrongLicenseCode;
            }
            var request = new RegistrationRequest { LicenseCode = licenseCode, PlatformBindings = Bindings() };
            byte[] data = CreateRequestBytes(RequestType.Registration, request);
            return FileSystemService.Save(filePathName, data) ? ClientRegistrationRequestResponseCode.Ok : ClientRegistrationRequestResponseCode.CannotCreateCertificate;
        }

        public ClientRegistrationResponseCode UseRegistrationResponseCertificate(string filePathName) {
            object responseObject;
            if (!TryReadResponse(RequestType.Registration, filePathName, out responseObject)) {
                return ClientRegistrationResponseCode.CannotRegister;
            }
            var response = (RegistrationResponse)responseObject;
            var registration = new LocalRegistration {
                ClientResponseCode = ResponseCodeMapper.ParseResponseCode(response.ResponseCode),
                Message = response.Message,
                LicenseInfo = response.LicenseInfo
            };
            if (registration.ClientResponseCode == ClientRegistrationResponseCode.Ok) {
                SaveRegistration(registration);
            }
            return registration.ClientResponseCode;
        }

        public ClientRenewalRequestResponseCode CreateRenewalRequestCertificate(string filePathName, string renewalCode, string licenseCode) {
            renewalCode = RegexPatterns.SimplePattern.Replace(renewalCode, string.Empty);
            licenseCode = RegexPatterns.SimplePattern.Replace(licenseCode, string.Empty);
            if (!LicenseClient.VerifyRenewalCodeBasic(_options.ProtectionScheme, renewalCode)) {
                return ClientRenewalRequestResponseCode.WrongRenewalCode;
            }
            if (!LicenseClient.VerifyCodeBasic(_options.ProtectionScheme, licenseCode)) {
                return ClientRenewalRequestResponseCode.WrongLicenseCode;
            }
            byte[] data = new RenewalService(_options).CreateRenewalRequestBytes(licenseCode, renewalCode);
            return FileSystemService.Save(filePathName, data) ? ClientRenewalRequestResponseCode.Ok : ClientRenewalRequestResponseCode.CannotCreateCertificate;
        }

        /// <summary>
        /// A renewal that is Ok goes into the stored registration, as LicenseClient.Renew does.
        /// </summary>
        public ClientRenewalResponseCode UseRenewalResponseCertificate(string filePathName) {
            byte[] data;
            LocalRenewal renewal = FileSystemService.Load(filePathName, out data) ? new RenewalService(_options).ParseRenewalResponse(data) : null;
            if (renewal == null) {
                return ClientRenewalResponseCode.CannotRenew;
            }
            if (renewal.ClientResponseCode == ClientRenewalResponseCode.Ok) {
                LocalRegistration registration = LoadRegistration();
                registration.LicenseInfo = renewal.LicenseInfo;
                registration.RenewalPublicIds = LicenseClient.AddItemToArray(registration.RenewalPublicIds, renewal.PublicId);
                SaveRegistration(registration);
            }
            return renewal.ClientResponseCode;
        }

        /// <summary>
        /// A request packet as RenewalService.CreateRenewalRequestBytes builds one: the client's
        /// new private key waits in the ActivationSession for the reply.
        /// </summary>
        private byte[] CreateRequestBytes(RequestType requestType, RequestBase request) {
            RsaKey clientKey = RsaService.CreateRsaKey();
            request.ClientRsaPublicKey = clientKey.ToPublicKey();
            var session = new ActivationSession(_options.PlatformType, _options.Version, ClientInfoProvider.CreateForCompress());
            session.SetData(StorageKey, new LocalRsaKey(clientKey, Bindings()));

            SymmetricKey sessionKey = new SymmetricCipher().GetKey();
            byte[] body = MessageSerializer.SerializeRequest(requestType, request, sessionKey);
            byte[] encryptedKey = RsaEnvelope.CreateCryptoByte(sessionKey, ServerKey);
            return RequestEnvelopeCodec.EncodeRequestWithId(requestType, encryptedKey, body, _options.Version);
        }

        /// <summary>
        /// Reads a reply file as RenewalService.ParseRenewalResponse does; the session ends once
        /// the reply is read.
        /// </summary>
        private bool TryReadResponse(RequestType requestType, string filePathName, out object response) {
            response = null;
            byte[] data, encryptedKey, body;
            if (!FileSystemService.Load(filePathName, out data) || !RequestEnvelopeCodec.TryReadEnvelope(requestType, data, out encryptedKey, out body)) {
                return false;
            }
            var session = new ActivationSession(_options.PlatformType, _options.Version, ClientInfoProvider.CreateForCompress());
            LocalRsaKey rsaKey;
            object keyObject;
            if (!session.Open() || !session.GetRsaPrivateKey(StorageKey, Bindings(), out rsaKey) || !RsaEnvelope.TryReadCryptoByte(encryptedKey, rsaKey.RsaKey, out keyObject)) {
                return false;
            }
            if (!MessageSerializer.TryDeserializeResponse(requestType, body, (SymmetricKey)keyObject, out response)) {
                return false;
            }
            session.CloseFromRsaPrivateKey();
            return true;
        }

        #endregion

        #region Server calls

        public ClientCheckUpdatesResponseCode CheckForUpdates(out string productUpdatesXml, out string responseMessage) {
            productUpdatesXml = string.Empty;
            responseMessage = string.Empty;
            LocalProductUpdates updates = new ProductUpdatesManager(_options).CheckForUpdates();
            if (updates == null) {
                return ClientCheckUpdatesResponseCode.CannotCheck;
            }
            responseMessage = updates.Message;
            ProductUpdateInfo[] infos = updates.ProductUpdateInfos ?? new ProductUpdateInfo[0];
            LocalProductUpdateInfo[] localInfos = Array.ConvertAll(infos, info => new LocalProductUpdateInfo { VersionInternal = info.VersionInternal, ReleaseDateUtc = info.ReleaseDateUtc });
            using (var writer = new StringWriter()) {
                XmlSerializers.LocalProductUpdateInfos.Serialize(writer, localInfos);
                productUpdatesXml = writer.ToString();
            }
            return updates.ClientResponseCode;
        }

        public ClientSubscribeForNewsResponseCode SubscribeForNewsOnline(string emailAddress) {
            if (!TextValidation.IsEmailValid(emailAddress)) {
                return ClientSubscribeForNewsResponseCode.WrongEmail;
            }
            LocalSubscribeForNews result = new NewsService(_options).SubscribeForNews(emailAddress);
            return result == null ? ClientSubscribeForNewsResponseCode.CannotSubscribe : result.ClientResponseCode;
        }

        /// <summary>
        /// Unbinds this machine from the licence; on Ok the stored registration goes.
        /// </summary>
        public ClientDeregisterSoftwareResponseCode DeregisterSoftwareOnline() {
            LocalUnbindManyHardware result = new UnbindService(_options).UnbindMany(GetLastUsedLicenseCode(), new[] { Bindings() });
            if (result == null || result.UnbindResults == null || result.UnbindResults.Length == 0) {
                return ClientDeregisterSoftwareResponseCode.CannotDeregister;
            }
            ClientDeregisterSoftwareResponseCode code = result.UnbindResults[0].ClientResponseCode;
            if (code == ClientDeregisterSoftwareResponseCode.Ok) {
                new LicenseFileWriter(_options.PlatformType, _options.Version).DeleteLicense();
                _registration = null;
            }
            return code;
        }

        /// <summary>
        /// Sends this machine's UnbindHardware request; on Ok the stored activation goes.
        /// </summary>
        public ClientDeactivateSoftwareResponseCode DeactivateSoftwareOnline() {
            if (!IsSoftwareActivated()) {
                return ClientDeactivateSoftwareResponseCode.NotActivated;
            }
            var request = new UnbindHardwareRequest { PlatformBindings = Bindings() };
            object response;
            if (!new ActivationClient(_options.PlatformType).SendRequest(RequestType.UnbindHardware, request, StorageKey, ServerKey, _options.Version, out response)
                || ((UnbindHardwareResponse)response).ResponseCode != UnbindHardwareResponseCode.Ok) {
                return ClientDeactivateSoftwareResponseCode.CannotDeactivate;
            }
            new ActivationStore(_options.PlatformType, _options.Version).DeleteActivation();
            _activation = null;
            return ClientDeactivateSoftwareResponseCode.Ok;
        }

        #endregion

        #region Windows

        public void ShowActivationWindow() {
            using (var window = new ActivationWindow(this, Reporter())) {
                window.ShowDialog();
            }
        }

        public void ShowRegistrationWindow() {
            using (var window = new RegistrationWindow(this, Reporter())) {
                window.ShowDialog();
            }
        }

        public void ShowRenewalWindow() {
            using (var window = new RenewalWindow(this, Reporter())) {
                window.ShowDialog();
            }
        }

        internal MessageReporter Reporter() {
            return new MessageReporter(_options.PopupWindowIcon, _options.PopupCloseBehavior);
        }

        internal string WindowIcon {
            get { return _options.PopupWindowIcon; }
        }

        #endregion

        private SymmetricKey StorageKey {
            get { return KeyCodec.AesKeyImport(_options.AesEncryptionKey); }
        }

        private RsaPublicKey ServerKey {
            get {
                RsaPublicKey serverKey;
                RsaService.ImportKey(_options.RsaPublicKeyBlob, out serverKey);
                return serverKey;
            }
        }

        private PlatformBindings Bindings() {
            return new PlatformBindingsFactory().GetPlatformBindings(_options.PlatformType);
        }
    }
}
