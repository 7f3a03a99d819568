using System;
using System.IO;
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// Keeps the activation of one platform and version, encrypted with the storage key
/// </summary>
internal sealed class ActivationStore
{
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalActivation));

    private readonly string _filePath;

    public ActivationStore(PlatformType platformType, Guid version)
    {
        _filePath = LocalStorage.GetFilePath(platformType, version, "activation.dat");
    }

    public bool SaveActivation(SymmetricKey storageKey, LocalActivation activation)
    {
        return LocalStorage.Save(_filePath, Serializer, activation, storageKey);
    }

    public bool TryLoadActivation(SymmetricKey storageKey, out LocalActivation activation)
    {
        object value;
        bool loaded = LocalStorage.TryLoad(_filePath, Serializer, storageKey, out value);
        activation = value as LocalActivation;
        return loaded;
    }

    public void DeleteActivation()
    {
        File.Delete(_filePath);
    }
}
