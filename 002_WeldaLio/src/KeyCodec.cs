using System;
using WeldaLio.Bo.Core;

/// <summary>
/// Turns a key blob of the project options into a symmetric key: the key bytes followed by a
/// 16-byte vector. A blob too short for both gives null, which every encrypting caller refuses.
/// </summary>
internal static class KeyCodec
{
    private const int VectorLength = 16;

    public static SymmetricKey AesKeyImport(byte[] keyBlob)
    {
        if (keyBlob == null || keyBlob.Length <= VectorLength) return null;

        var key = new byte[keyBlob.Length - VectorLength];
        var vector = new byte[VectorLength];
        Array.Copy(keyBlob, key, key.Length);
        Array.Copy(keyBlob, key.Length, vector, 0, VectorLength);
        return new SymmetricKey { Key = key, Vector = vector };
    }
}
