using System;
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// Reads the stored list of licence server addresses that ConnectionSaver writes
/// </summary>
internal sealed class ConnectionsClient
{
    internal static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalRemoteConnections));

    private readonly string _filePath;

    public ConnectionsClient(PlatformType platformType, Guid version)
    {
        _filePath = GetFilePath(platformType, version);
    }

    internal static string GetFilePath(PlatformType platformType, Guid version)
    {
        return LocalStorage.GetFilePath(platformType, version, "connections.dat");
    }

    /// <summary>
    /// False unless a list with at least one address is stored.
    /// </summary>
    public bool TryGetConnections(SymmetricKey storageKey, out LocalRemoteConnections connections)
    {
        object value;
        bool loaded = LocalStorage.TryLoad(_filePath, Serializer, storageKey, out value);
        connections = value as LocalRemoteConnections;
        return loaded && connections.ConnectionLinks != null && connections.ConnectionLinks.Length > 0;
    }
}
