using System;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using DorviNor.Services;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// Keeps the client's private key between an offline request and its reply, encrypted with the
/// storage key, with the bindings of the machine that made the request.
/// </summary>
internal sealed class ActivationSession
{
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalRsaKey));

    private readonly string _filePath;
    private readonly ClientInfo _clientInfo;

    public ActivationSession(PlatformType platformType, Guid version, ClientInfo clientInfo)
    {
        _filePath = LocalStorage.GetFilePath(platformType, version, "session.dat");
        _clientInfo = clientInfo;
    }

    public bool SetData(SymmetricKey storageKey, LocalRsaKey rsaKey)
    {
        byte[] bytes = LocalStorage.Pack(Serializer, rsaKey, storageKey);
        if (bytes == null) return false;

        if (_clientInfo.Compress)
        {
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                    gzip.Write(bytes, 0, bytes.Length);
                bytes = output.ToArray();
            }
        }
        Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
        return FileSystemService.Save(_filePath, bytes);
    }

    /// <summary>
    /// True while a session waits for its reply.
    /// </summary>
    public bool Open()
    {
        return File.Exists(_filePath);
    }

    /// <summary>
    /// Gives the stored key only to the machine whose bindings it was stored with.
    /// </summary>
    public bool GetRsaPrivateKey(SymmetricKey storageKey, PlatformBindings platformBindings, out LocalRsaKey rsaKey)
    {
        rsaKey = null;
        byte[] bytes;
        if (!FileSystemService.Load(_filePath, out bytes)) return false;
        if (_clientInfo.Compress && !PayloadUnpacker.DecompressGZip(bytes, out bytes)) return false;

        object value;
        if (!LocalStorage.TryUnpack(bytes, Serializer, storageKey, out value)) return false;

        rsaKey = (LocalRsaKey)value;
        return HaveSameCodes(rsaKey.PlatformBindings, platformBindings);
    }

    /// <summary>
    /// Ends the session: its key is removed.
    /// </summary>
    public bool CloseFromRsaPrivateKey()
    {
        if (!File.Exists(_filePath)) return false;
        File.Delete(_filePath);
        return true;
    }

    private static bool HaveSameCodes(PlatformBindings stored, PlatformBindings current)
    {
        if (stored == null || current == null || stored.BindingCodes == null || current.BindingCodes == null) return stored == current;
        if (stored.PlatformType != current.PlatformType || stored.BindingCodes.Length != current.BindingCodes.Length) return false;

        for (int i = 0; i < stored.BindingCodes.Length; i++)
        {
            if (stored.BindingCodes[i].Key != current.BindingCodes[i].Key || stored.BindingCodes[i].Sha2Code != current.BindingCodes[i].Sha2Code) return false;
        }
        return true;
    }
}
