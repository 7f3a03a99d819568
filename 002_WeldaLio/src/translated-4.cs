internal static class ByteSearchUtils
{
    private static int SumGaps(System.Collections.Generic.IEnumerable<DorviNor.Bo.ByteWithGap> items)
    {
        int total = 0;
        foreach (DorviNor.Bo.ByteWithGap item in items)
            total += item.GapSize;
        return total;
    }

    private static DorviNor.Bo.ByteWithGap[] CreateItems(byte[] bytes, int gap)
    {
        var items = new DorviNor.Bo.ByteWithGap[bytes.Length];
        for (int i = 0; i < bytes.Length; i++)
            items[i] = new DorviNor.Bo.ByteWithGap(bytes[i], gap);
        return items;
    }

    private static bool MatchesAt(byte[] data, byte[] pattern, int offset)
    {
        for (int i = 0; i < pattern.Length; i++)
        {
            if (data[i + offset] != pattern[i])
                return false;
        }
        return true;
    }

    public static int IndexOfPattern(byte[] data, byte[] pattern)
    {
        return ByteSearchUtils.IndexOfPatternFrom(data, pattern, 0);
    }

    public static int IndexOfPatternFrom(byte[] data, byte[] pattern, int gap)
    {
        return ByteSearchUtils.FindPatternItems(data, ByteSearchUtils.CreateItems(pattern, gap));
    }

    public static int FindPatternItems(byte[] data, DorviNor.Bo.ByteWithGap[] items)
    {
        int requiredLength = items.Length + ByteSearchUtils.SumGaps(items);
        if (data.Length < requiredLength)
            return -1;

        int position = 0;
        while (true)
        {
            position = ByteSearchUtils.IndexOfByte(position, data, items[0].Element);
            if (position < 0)
                return -1;

            bool matched = true;
            for (int itemIndex = 1; itemIndex < items.Length; itemIndex++)
            {
                int gaps = 0;
                for (int previous = 0; previous < itemIndex; previous++)
                    gaps += items[previous].GapSize;

                int dataIndex = position + itemIndex + gaps;
                if (dataIndex >= data.Length)
                    return -1;
                if (data[dataIndex] != items[itemIndex].Element)
                {
                    matched = false;
                    break;
                }
            }

            if (matched)
                return position;
            position++;
        }
    }

    private static int IndexOf(int start, byte[] data, byte[] pattern, int maxDistance)
    {
        for (int index = start; index < data.Length - pattern.Length + 1; index++)
        {
            if (maxDistance > 0 && index - start > maxDistance)
                return -1;
            if (ByteSearchUtils.MatchesAt(data, pattern, index))
                return index;
        }
        return -1;
    }

    private static int IndexOfByte(int start, byte[] data, byte value)
    {
        byte[] pattern = new byte[1];
        pattern[0] = value;
        return ByteSearchUtils.IndexOf(start, data, pattern, -1);
    }

    public static byte[] ExtractBetween(byte[] data, byte[] startMarker, byte[] endMarker, int maxLength)
    {
        int searchFrom = 0;
        while (true)
        {
            int startIndex = ByteSearchUtils.IndexOf(searchFrom, data, startMarker, -1);
            if (startIndex < 0)
                return null;

            int contentStart = startIndex + startMarker.Length;
            int endIndex = ByteSearchUtils.IndexOf(contentStart, data, endMarker, endMarker.Length + maxLength);
            if (endIndex > 0)
            {
                int length = endIndex - contentStart;
                var content = new byte[length];
                System.Array.Copy(data, contentStart, content, 0, length);
                return content;
            }

            searchFrom = startIndex + startMarker.Length;
        }
    }

    public static DorviNor.Bo.ByteWithGap[] ToMaskedItems(byte[] data)
    {
        var items = new DorviNor.Bo.ByteWithGap[data.Length];
        for (int i = 0; i < data.Length; i++)
            items[i] = new DorviNor.Bo.ByteWithGap(data[i], i < 8 ? 7 : 8);
        return items;
    }

    public static byte[] PadTo(byte[] data, int length)
    {
        if (data.Length >= length)
            return data;

        var padded = new System.Collections.Generic.List<byte>(data);
        for (int i = padded.Count; i < length; i++)
            padded.Add((byte)0);
        return padded.ToArray();
    }
}

internal sealed partial class ProductUpdatesManager
{
    private readonly WeldaLio.Bo.PluginsXml.ProjectOptionsManualProtection options;

    public ProductUpdatesManager(WeldaLio.Bo.PluginsXml.ProjectOptionsManualProtection options)
    {
        this.options = options;
    }

    public WeldaLio.Bo.Core.Local.LocalProductUpdates CheckForUpdates()
    {
        var cache = new UpdatesCache(this.options.PlatformType, this.options.Version);
        WeldaLio.Bo.Core.SymmetricKey storageKey = KeyCodec.AesKeyImport(this.options.AesEncryptionKey);

        WeldaLio.Bo.Core.Local.LocalProductUpdates cached;
        if (cache.TryLoadUpdates(storageKey, out cached) && System.DateTime.UtcNow.Date < cached.NextAllowedCheckUtc)
        {
            WeldaLio.Bo.Core.Local.LocalProductUpdates result = this.CopyUpdates(cached);
            result.ClientResponseCode = WeldaLio.Constants.ClientCheckUpdatesResponseCode.OkButCache;
            result.Message = string.Format(MessageCatalog.GetString(337800836), WeldaLio.Services.DateFormat.GetDateString(cached.NextAllowedCheckUtc));
            return result;
        }

        System.DateTime lastCheckUtc = cached != null ? cached.NextAllowedCheckUtc : System.DateTime.MinValue;
        var request = new WeldaLio.Bo.Core.Request.CheckUpdatesRequest();
        request.ClientRsaPublicKey = null;
        request.LastCheckUtc = lastCheckUtc;

        WeldaLio.Bo.Core.RsaPublicKey serverKey;
        WeldaLio.Services.Encryption.RsaService.ImportKey(this.options.RsaPublicKeyBlob, out serverKey);
        var client = new ActivationClient(this.options.PlatformType);
        object responseObject;
        if (!client.SendRequest(WeldaLio.Bo.RequestType.CheckUpdates, request, storageKey, serverKey, this.options.Version, out responseObject))
            return null;

        var response = (WeldaLio.Bo.Core.Response.CheckUpdatesResponse)responseObject;
        WeldaLio.Bo.Core.Local.LocalProductUpdates updates = this.FromResponse(response);
        if (response.ResponseCode == WeldaLio.Bo.Core.CheckUpdatesResponseCode.Ok || response.ResponseCode == WeldaLio.Bo.Core.CheckUpdatesResponseCode.NotAvailableInSubscription)
            cache.SaveUpdates(storageKey, updates);
        return this.CopyUpdates(updates);
    }

    public WeldaLio.Bo.Core.Local.LocalProductUpdates CopyUpdates(WeldaLio.Bo.Core.Local.LocalProductUpdates updates)
    {
        WeldaLio.Bo.Core.ProductUpdateInfo[] infos = this.FilterUpdates(updates.ProductUpdateInfos);
        return new WeldaLio.Bo.Core.Local.LocalProductUpdates()
        {
            ClientResponseCode = updates.ClientResponseCode,
            Message = updates.Message,
            ProductUpdateInfos = infos,
            NextAllowedCheckUtc = updates.NextAllowedCheckUtc
        };
    }

    public WeldaLio.Bo.Core.Local.LocalProductUpdates FromResponse(WeldaLio.Bo.Core.Response.CheckUpdatesResponse response)
    {
        return new WeldaLio.Bo.Core.Local.LocalProductUpdates()
        {
            ClientResponseCode = ResponseCodeMapper.ParseResponseCode(response.ResponseCode),
            Message = response.Message,
            ProductUpdateInfos = response.ProductUpdates,
            NextAllowedCheckUtc = response.NextAllowedCheckUtc
        };
    }

    private WeldaLio.Bo.Core.ProductUpdateInfo[] FilterUpdates(System.Collections.Generic.IEnumerable<WeldaLio.Bo.Core.ProductUpdateInfo> updates)
    {
        var state = new UpdateFilterState();
        state.Owner = this;
        if (updates == null)
            return null;

        state.CheckTimeUtc = System.DateTime.UtcNow;
        var list = new System.Collections.Generic.List<WeldaLio.Bo.Core.ProductUpdateInfo>(updates);
        var isRemovable = new System.Predicate<WeldaLio.Bo.Core.ProductUpdateInfo>(state.IsNotApplicable);
        int index;
        while ((index = list.FindIndex(isRemovable)) >= 0)
            list.RemoveAt(index);

        if (this.options.PublicProductVersion == null)
            return list.ToArray();

        int currentIndex = list.FindIndex(new System.Predicate<WeldaLio.Bo.Core.ProductUpdateInfo>(this.IsCurrentVersion));
        if (currentIndex >= 0)
            list.RemoveRange(0, currentIndex);
        return list.ToArray();
    }

    private WeldaLio.Bo.Core.ProductUpdateInfo[] SortByVersion(System.Collections.Generic.IEnumerable<WeldaLio.Bo.Core.ProductUpdateInfo> updates)
    {
        if (updates == null)
            return null;

        var list = new System.Collections.Generic.List<WeldaLio.Bo.Core.ProductUpdateInfo>(updates);
        list.Sort(new System.Comparison<WeldaLio.Bo.Core.ProductUpdateInfo>(ProductUpdatesManager.CompareVersions));
        return list.ToArray();
    }

    private static int CompareVersions(WeldaLio.Bo.Core.ProductUpdateInfo first, WeldaLio.Bo.Core.ProductUpdateInfo second)
    {
        return string.CompareOrdinal(first.VersionInternal, second.VersionInternal);
    }

    private bool IsCurrentVersion(WeldaLio.Bo.Core.ProductUpdateInfo update)
    {
        return string.CompareOrdinal(update.VersionInternal, this.options.PublicProductVersion.VersionInternal) == 0;
    }

    private sealed partial class UpdateFilterState
    {
        public System.DateTime CheckTimeUtc;
        public ProductUpdatesManager Owner;
    }
}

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

internal sealed class ActivationClient
{
    private readonly WeldaLio.Bo.PlatformType platformType;

    public ActivationClient(WeldaLio.Bo.PlatformType platformType)
    {
        this.platformType = platformType;
    }

    public bool SendRequest(WeldaLio.Bo.RequestType requestType, WeldaLio.Bo.Core.Request.RequestBase request, WeldaLio.Bo.Core.SymmetricKey storageKey, WeldaLio.Bo.Core.RsaPublicKey serverKey, System.Guid version, out object response)
    {
        response = null;
        WeldaLio.Bo.Core.RsaKey clientKey = WeldaLio.Services.Encryption.RsaService.CreateRsaKey();
        request.ClientRsaPublicKey = clientKey.ToPublicKey();

        var cipher = new SymmetricCipher();
        WeldaLio.Bo.Core.SymmetricKey sessionKey = cipher.GetKey();
        byte[] body = MessageSerializer.SerializeRequest(requestType, request, sessionKey);
        byte[] encryptedKey = RsaEnvelope.CreateCryptoByte(sessionKey, serverKey);
        byte[] message = RequestEnvelopeCodec.EncodeRequestWithId(requestType, encryptedKey, body, version);

        byte[] reply;
        if (!this.Exchange(requestType, message, storageKey, serverKey, version, out reply))
            return false;

        byte[] replyKey, replyBody;
        if (!RequestEnvelopeCodec.TryReadEnvelope(requestType, reply, out replyKey, out replyBody))
            return false;

        object keyObject;
        if (!RsaEnvelope.TryReadCryptoByte(replyKey, clientKey, out keyObject))
            return false;

        var replySessionKey = (WeldaLio.Bo.Core.SymmetricKey)keyObject;
        return MessageSerializer.TryDeserializeResponse(requestType, replyBody, replySessionKey, out response);
    }

    private bool Exchange(WeldaLio.Bo.RequestType requestType, byte[] message, WeldaLio.Bo.Core.SymmetricKey storageKey, WeldaLio.Bo.Core.RsaPublicKey serverKey, System.Guid version, out byte[] reply)
    {
        reply = null;
        var connections = new ConnectionsClient(this.platformType, version);
        WeldaLio.Bo.Core.Local.LocalRemoteConnections remoteConnections;
        if (!connections.TryGetConnections(storageKey, out remoteConnections))
            return false;

        string[] links = remoteConnections.ConnectionLinks;
        if (!this.Post(links[0], requestType, message, out reply))
        {
            var saver = new ConnectionSaver(this.platformType);
            saver.RefreshConnections(links, serverKey, storageKey, version);
            if (!connections.TryGetConnections(storageKey, out remoteConnections))
                return false;

            links = remoteConnections.ConnectionLinks;
            foreach (string link in links)
            {
                if (this.Post(link, requestType, message, out reply))
                    break;
            }
        }
        return reply != null;
    }

    private bool Post(string url, WeldaLio.Bo.RequestType requestType, byte[] message, out byte[] reply)
    {
        reply = null;
        var transport = new WebTransport();
        transport.Open(url);
        var parameters = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, string>(requestType.ToString(), System.Convert.ToBase64String(message)));
        if (!transport.PostForm(parameters, MessageCatalog.GetString(337800925)))
            return false;

        System.Text.Encoding encoding;
        return transport.TryReadResponse(65536, out reply, out encoding);
    }
}
