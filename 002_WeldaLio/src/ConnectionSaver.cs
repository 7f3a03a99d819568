using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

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
}
