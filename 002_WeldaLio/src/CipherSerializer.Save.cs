/*
 * Serializes an object to XML bytes with the given serializer, then encrypts those bytes with a
 * symmetric cipher built from the supplied key. A null object or key yields null.
 */
using WeldaLio.Bo.Core;
using WeldaLio.Services;
using WeldaLio.Services.Encryption;
using System.Xml.Serialization;

internal sealed partial class CipherSerializer
{
    public static byte[] SerializeEncrypted(XmlSerializer serializer, object obj, SymmetricKey symmetricKey)
    {
        if (obj == null) return null;
        if (symmetricKey == null) return null;
        var bytes = XmlFileLoader.SaveToBytes(serializer, obj);
        var cipher = new SymmetricCipher(symmetricKey);
        return cipher.Encrypt(bytes);
    }
}
