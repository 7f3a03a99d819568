using System;
using System.IO;
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// Keeps the registration (licence information and the renewals applied to it), encrypted with
/// the storage key
/// </summary>
internal sealed class LicenseFileWriter
{
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalRegistration));

    private readonly string _filePath;

    public LicenseFileWriter(PlatformType platformType, Guid version)
    {
        _filePath = LocalStorage.GetFilePath(platformType, version, "license.dat");
    }

    public bool SaveLicense(SymmetricKey storageKey, LocalRegistration registration)
    {
        return LocalStorage.Save(_filePath, Serializer, registration, storageKey);
    }

    /// <summary>
    /// Without a stored registration it returns false and gives an empty one.
    /// </summary>
    public bool GetInfoFromLocalRegistration(SymmetricKey storageKey, PlatformBindings platformBindings, out LocalRegistration registration)
    {
        object value;
        bool loaded = LocalStorage.TryLoad(_filePath, Serializer, storageKey, out value);
        registration = loaded ? (LocalRegistration)value : new LocalRegistration();
        return loaded;
    }

    public void DeleteLicense()
    {
        File.Delete(_filePath);
    }
}
