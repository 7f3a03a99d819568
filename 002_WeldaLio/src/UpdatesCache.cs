using System;
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// Keeps the last answer of the update check, encrypted with the storage key
/// </summary>
internal sealed class UpdatesCache
{
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalProductUpdates));

    private readonly string _filePath;

    public UpdatesCache(PlatformType platformType, Guid version)
    {
        _filePath = LocalStorage.GetFilePath(platformType, version, "updates.dat");
    }

    public bool TryLoadUpdates(SymmetricKey storageKey, out LocalProductUpdates updates)
    {
        object value;
        bool loaded = LocalStorage.TryLoad(_filePath, Serializer, storageKey, out value);
        updates = value as LocalProductUpdates;
        return loaded;
    }

    public bool SaveUpdates(SymmetricKey storageKey, LocalProductUpdates updates)
    {
        return LocalStorage.Save(_filePath, Serializer, updates, storageKey);
    }
}
