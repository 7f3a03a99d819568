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
