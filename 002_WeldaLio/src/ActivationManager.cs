internal sealed class ActivationManager
{
    private readonly WeldaLio.Bo.PluginsXml.ProjectOptionsManualProtection options;

    public ActivationManager(WeldaLio.Bo.PluginsXml.ProjectOptionsManualProtection options)
    {
        this.options = options;
    }

    private WeldaLio.Bo.Core.Local.LocalActivation ActivateOffline()
    {
        if (this.options.ProtectionScheme != WeldaLio.Bo.ProtectionScheme.Offline)
            throw new System.ApplicationException(MessageCatalog.GetString(337801068));

        var bindingsFactory = new PlatformBindingsFactory();
        WeldaLio.Bo.Core.PlatformBindings bindings = bindingsFactory.GetPlatformBindings(this.options.PlatformType);
        WeldaLio.Bo.Core.Local.LocalActivation activation = this.CreateTrialActivation(bindings);
        if (activation.ClientResponseCode == WeldaLio.Constants.ClientActivationResponseCode.Ok || activation.ClientResponseCode == WeldaLio.Constants.ClientActivationResponseCode.TrialIsExpired)
        {
            var store = new ActivationStore(this.options.PlatformType, this.options.Version);
            WeldaLio.Bo.Core.SymmetricKey storageKey = KeyCodec.AesKeyImport(this.options.AesEncryptionKey);
            if (!store.SaveActivation(storageKey, activation))
                return null;
        }
        return activation;
    }

    private WeldaLio.Bo.Core.Local.LocalActivation ActivateOnline()
    {
        if (this.options.ProtectionScheme != WeldaLio.Bo.ProtectionScheme.Online && this.options.ProtectionScheme != WeldaLio.Bo.ProtectionScheme.SemiOnline)
            throw new System.ApplicationException(MessageCatalog.GetString(337801068));

        var bindingsFactory = new PlatformBindingsFactory();
        var request = new WeldaLio.Bo.Core.Request.ActivationRequest()
        {
            ClientRsaPublicKey = null,
            PlatformBindings = bindingsFactory.GetPlatformBindings(this.options.PlatformType)
        };

        WeldaLio.Bo.Core.RsaPublicKey serverKey;
        WeldaLio.Services.Encryption.RsaService.ImportKey(this.options.RsaPublicKeyBlob, out serverKey);
        WeldaLio.Bo.Core.SymmetricKey storageKey = KeyCodec.AesKeyImport(this.options.AesEncryptionKey);
        var client = new ActivationClient(this.options.PlatformType);
        object responseObject;
        if (!client.SendRequest(WeldaLio.Bo.RequestType.Activation, request, storageKey, serverKey, this.options.Version, out responseObject))
            return null;

        var response = (WeldaLio.Bo.Core.Response.ActivationResponse)responseObject;
        WeldaLio.Bo.Core.Local.LocalActivation activation = this.ToLocalActivation(response, request.PlatformBindings);
        if (activation.ClientResponseCode == WeldaLio.Constants.ClientActivationResponseCode.Ok || activation.ClientResponseCode == WeldaLio.Constants.ClientActivationResponseCode.TrialIsExpired)
        {
            var store = new ActivationStore(this.options.PlatformType, this.options.Version);
            if (!store.SaveActivation(storageKey, activation))
                return null;
        }
        return activation;
    }

    public WeldaLio.Bo.Core.Local.LocalActivation Activate()
    {
        if (this.options.ProtectionScheme == WeldaLio.Bo.ProtectionScheme.Online || this.options.ProtectionScheme == WeldaLio.Bo.ProtectionScheme.SemiOnline)
            return this.ActivateOnline();
        return this.ActivateOffline();
    }

    public byte[] CreateActivationRequest()
    {
        WeldaLio.Bo.Core.RsaKey clientKey = WeldaLio.Services.Encryption.RsaService.CreateRsaKey();
        WeldaLio.Bo.Core.RsaPublicKey clientPublicKey = clientKey.ToPublicKey();
        var bindingsFactory = new PlatformBindingsFactory();
        WeldaLio.Bo.Core.PlatformBindings bindings = bindingsFactory.GetPlatformBindings(this.options.PlatformType);
        var request = new WeldaLio.Bo.Core.Request.ActivationRequest();
        request.ClientRsaPublicKey = clientPublicKey;
        request.PlatformBindings = bindings;

        WeldaLio.Bo.Core.RsaPublicKey serverKey;
        WeldaLio.Services.Encryption.RsaService.ImportKey(this.options.RsaPublicKeyBlob, out serverKey);
        WeldaLio.Bo.Core.SymmetricKey storageKey = KeyCodec.AesKeyImport(this.options.AesEncryptionKey);
        var session = new ActivationSession(this.options.PlatformType, this.options.Version, ClientInfoProvider.CreateForCompress());
        session.SetData(storageKey, new WeldaLio.Bo.Core.Local.LocalRsaKey(clientKey, bindings));

        var cipher = new SymmetricCipher();
        WeldaLio.Bo.Core.SymmetricKey sessionKey = cipher.GetKey();
        byte[] body = MessageSerializer.SerializeRequest(WeldaLio.Bo.RequestType.Activation, request, sessionKey);
        byte[] encryptedKey = RsaEnvelope.CreateCryptoByte(sessionKey, serverKey);
        return RequestEnvelopeCodec.EncodeRequestWithId(WeldaLio.Bo.RequestType.Activation, encryptedKey, body, this.options.Version);
    }

    public WeldaLio.Bo.Core.Local.LocalActivation ParseActivationResponse(byte[] data)
    {
        if (data == null)
            return null;

        byte[] encryptedKey, body;
        if (!RequestEnvelopeCodec.TryReadEnvelope(WeldaLio.Bo.RequestType.Activation, data, out encryptedKey, out body))
            return null;

        var bindingsFactory = new PlatformBindingsFactory();
        WeldaLio.Bo.Core.PlatformBindings bindings = bindingsFactory.GetPlatformBindings(this.options.PlatformType);
        WeldaLio.Bo.Core.SymmetricKey storageKey = KeyCodec.AesKeyImport(this.options.AesEncryptionKey);
        var session = new ActivationSession(this.options.PlatformType, this.options.Version, ClientInfoProvider.CreateForCompress());
        if (!session.Open())
            return null;

        WeldaLio.Bo.Core.Local.LocalRsaKey rsaKey;
        if (!session.GetRsaPrivateKey(storageKey, bindings, out rsaKey))
            return null;

        object keyObject;
        if (!RsaEnvelope.TryReadCryptoByte(encryptedKey, rsaKey.RsaKey, out keyObject))
            return null;

        var sessionKey = (WeldaLio.Bo.Core.SymmetricKey)keyObject;
        object responseObject;
        if (!MessageSerializer.TryDeserializeResponse(WeldaLio.Bo.RequestType.Activation, body, sessionKey, out responseObject))
            return null;

        var response = (WeldaLio.Bo.Core.Response.ActivationResponse)responseObject;
        WeldaLio.Bo.Core.Local.LocalActivation activation = this.ToLocalActivation(response, bindings);
        var store = new ActivationStore(this.options.PlatformType, this.options.Version);
        if (!store.SaveActivation(storageKey, activation))
            return null;

        session.CloseFromRsaPrivateKey();
        return activation;
    }

    private WeldaLio.Bo.Core.Local.LocalActivation ToLocalActivation(WeldaLio.Bo.Core.Response.ActivationResponse response, WeldaLio.Bo.Core.PlatformBindings bindings)
    {
        var startDate = System.DateTime.UtcNow;
        var endDate = System.DateTime.UtcNow.AddDays(-1.0);
        if (response.ResponseCode == WeldaLio.Bo.Core.ActivationResponseCode.Ok)
            endDate = System.DateTime.SpecifyKind(response.TrialInfoLeft.TrialEndDate, System.DateTimeKind.Utc).ToLocalTime();

        return new WeldaLio.Bo.Core.Local.LocalActivation()
        {
            ClientResponseCode = ResponseCodeMapper.ParseResponseCode(response.ResponseCode),
            Message = response.Message,
            AllowedStartDate = startDate,
            AllowedEndDate = endDate,
            UseLaunchesLimit = response.TrialInfoLeft == null || response.TrialInfoLeft.UseLaunchesLimit,
            Launches = response.TrialInfoLeft == null ? 0 : response.TrialInfoLeft.Launches,
            LaunchesMax = response.TrialInfoLeft == null ? 0 : response.TrialInfoLeft.LaunchesMax,
            CurrentBindings = bindings,
            AesEncryptedKey = response.AesEncryptedKey,
            PlatformBindingKeys = response.PlatformBindingKeys
        };
    }

    private WeldaLio.Bo.Core.Local.LocalActivation CreateTrialActivation(WeldaLio.Bo.Core.PlatformBindings bindings)
    {
        var now = System.DateTime.UtcNow;
        return new WeldaLio.Bo.Core.Local.LocalActivation()
        {
            AesEncryptedKey = new WeldaLio.Bo.Core.EncryptedSymmetricKey()
            {
                EncryptedKey = new byte[0],
                Vector = new byte[0]
            },
            ClientResponseCode = WeldaLio.Constants.ClientActivationResponseCode.Ok,
            AllowedStartDate = now,
            AllowedEndDate = now.AddMinutes(this.options.TrialPeriod.TrialMinutes),
            Message = string.Empty,
            UseLaunchesLimit = this.options.TrialPeriod.LimitOfLaunches,
            Launches = 0,
            LaunchesMax = this.options.TrialPeriod.LaunchesQuantity,
            CurrentBindings = bindings,
            PlatformBindingKeys = PlatformBindingFactory.GetPlatformBindingKeys(bindings.PlatformType)
        };
    }
}
