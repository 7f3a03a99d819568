using System;
using WeldaLio.Bo.Core;
using WeldaLio.Services.Encryption;

/// <summary>
/// Wraps a session key with RsaService: one byte with the key's length, the key and its vector,
/// RSA-encrypted for the other side's public key.
/// </summary>
internal static class RsaEnvelope
{
    public static byte[] CreateCryptoByte(SymmetricKey symmetricKey, RsaPublicKey publicKey)
    {
        var plain = new byte[1 + symmetricKey.Key.Length + symmetricKey.Vector.Length];
        plain[0] = (byte)symmetricKey.Key.Length;
        Array.Copy(symmetricKey.Key, 0, plain, 1, symmetricKey.Key.Length);
        Array.Copy(symmetricKey.Vector, 0, plain, 1 + symmetricKey.Key.Length, symmetricKey.Vector.Length);
        return RsaService.Encrypt(plain, publicKey);
    }

    public static bool TryReadCryptoByte(byte[] data, RsaKey privateKey, out object symmetricKey)
    {
        symmetricKey = null;
        try
        {
            byte[] plain = RsaService.Decrypt(data, privateKey);
            int keyLength = plain[0];
            if (plain.Length <= 1 + keyLength) return false;

            var key = new byte[keyLength];
            var vector = new byte[plain.Length - 1 - keyLength];
            Array.Copy(plain, 1, key, 0, keyLength);
            Array.Copy(plain, 1 + keyLength, vector, 0, vector.Length);
            symmetricKey = new SymmetricKey { Key = key, Vector = vector };
            return true;
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            return false;
        }
    }
}
