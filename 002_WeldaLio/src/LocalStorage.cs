using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using DorviNor.Services;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Services.Encryption;

/// <summary>
/// The library's files in the user's application-data folder, one folder for each platform and
/// version. A file holds the MD5 of the storage key it was written with, then the object
/// encrypted with that key through CipherSerializer; read with another key, it gives nothing.
/// </summary>
internal static class LocalStorage
{
    public static string GetFilePath(PlatformType platformType, Guid version, string fileName)
    {
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WeldaLio");
        folder = Path.Combine(Path.Combine(folder, platformType.ToString()), version.ToString("N"));
        return Path.Combine(folder, fileName);
    }

    public static byte[] Pack(XmlSerializer serializer, object value, SymmetricKey key)
    {
        byte[] encrypted = CipherSerializer.SerializeEncrypted(serializer, value, key);
        if (encrypted == null) return null;

        byte[] mark = KeyMark(key);
        var bytes = new byte[mark.Length + encrypted.Length];
        Array.Copy(mark, bytes, mark.Length);
        Array.Copy(encrypted, 0, bytes, mark.Length, encrypted.Length);
        return bytes;
    }

    public static bool TryUnpack(byte[] bytes, XmlSerializer serializer, SymmetricKey key, out object value)
    {
        value = null;
        if (bytes == null || key == null) return false;

        byte[] mark = KeyMark(key);
        if (bytes.Length <= mark.Length || Encoding.ASCII.GetString(bytes, 0, mark.Length) != Encoding.ASCII.GetString(mark)) return false;

        var encrypted = new byte[bytes.Length - mark.Length];
        Array.Copy(bytes, mark.Length, encrypted, 0, encrypted.Length);
        return CipherSerializer.TryLoadEncrypted(serializer, encrypted, key, out value) && value != null;
    }

    public static bool Save(string path, XmlSerializer serializer, object value, SymmetricKey key)
    {
        byte[] bytes = Pack(serializer, value, key);
        if (bytes == null) return false;

        Directory.CreateDirectory(Path.GetDirectoryName(path));
        return FileSystemService.Save(path, bytes);
    }

    public static bool TryLoad(string path, XmlSerializer serializer, SymmetricKey key, out object value)
    {
        value = null;
        byte[] bytes;
        return FileSystemService.Load(path, out bytes) && TryUnpack(bytes, serializer, key, out value);
    }

    private static byte[] KeyMark(SymmetricKey key)
    {
        var keyBytes = new byte[key.Key.Length + key.Vector.Length];
        Array.Copy(key.Key, keyBytes, key.Key.Length);
        Array.Copy(key.Vector, 0, keyBytes, key.Key.Length, key.Vector.Length);
        return Encoding.ASCII.GetBytes(Md5Service.GetHash(keyBytes));
    }
}
