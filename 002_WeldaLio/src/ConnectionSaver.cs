using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.PluginsXml;

/// <summary>
/// Writes the list of licence server addresses that ConnectionsClient reads, for one version
/// </summary>
internal sealed class ConnectionSaver
{
    private readonly PlatformType _platformType;

    public ConnectionSaver(PlatformType platformType)
    {
        _platformType = platformType;
    }

    /// <summary>
    /// Stores the given addresses as the list to try; the server key is not part of it.
    /// </summary>
    public bool RefreshConnections(string[] links, RsaPublicKey serverKey, SymmetricKey storageKey, Guid version)
    {
        var connections = new LocalRemoteConnections { ConnectionLinks = links };
        return LocalStorage.Save(ConnectionsClient.GetFilePath(_platformType, version), ConnectionsClient.Serializer, connections, storageKey);
    }

    /// <summary>
    /// Seeds the stored list from the settings' server links; settings that name none leave it as it is.
    /// </summary>
    public static bool SeedConnections(ProjectOptionsManualProtection options)
    {
        if (options.ServerLinks == null || options.ServerLinks.Length == 0) return false;
        return new ConnectionSaver(options.PlatformType).RefreshConnections(options.ServerLinks, null, KeyCodec.AesKeyImport(options.AesEncryptionKey), options.Version);
    }
}
