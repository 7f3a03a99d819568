using WeldaLio.Services.Encryption;
using System;
using System.Text;
using System.Security.Cryptography;
using WeldaLio.Bo.Core;

internal sealed class SymmetricCipher : SymmetricCipherBase
{
    RijndaelManaged _rm;

    /// <summary>
    /// KeySize follows the given key length in bits, e.g. a 32-byte key gives 256, overriding the
    /// 192 default.
    /// </summary>
    public SymmetricCipher(SymmetricKey key) : base(key.Key, key.Vector)
    {
        this.CreatSymmetric();
        _rm.KeySize = key.Key.Length * 8;
    }

    public SymmetricCipher(byte[] key, byte[] vector) : base(key, vector)
    {
        this.CreatSymmetric();
        _rm.KeySize = key.Length * 8;
    }

    /// <summary>
    /// Generates a random key and IV (24 bytes and 16 bytes from the defaults) and stores them, so
    /// GetKey returns the new key.
    /// </summary>
    public SymmetricCipher()
        : base()
    {
        this.CreatSymmetric();
        _rm.GenerateKey();
        _rm.GenerateIV();

        var symmetricKey = new SymmetricKey();
        symmetricKey.Key = _rm.Key;
        symmetricKey.Vector = _rm.IV;
        this.SetKey(symmetricKey);
    }

    private void CreatSymmetric()
    {
        // CBC with PKCS7 and 128-bit blocks; the other side must use the same settings to decrypt.
        _rm = new RijndaelManaged();
        _rm.KeySize = 192;
        _rm.BlockSize = 128;
        _rm.Padding = PaddingMode.PKCS7;
        _rm.Mode = CipherMode.CBC;
    }

    public byte[] Encrypt(byte[] source)
    {
        byte[] res = CreateCrypto(source, _rm.CreateEncryptor(GetKey().Key, GetKey().Vector));
        return res;
    }

    public byte[] Decrypt(byte[] source)
    {
        byte[] res = CreateCrypto(source, _rm.CreateDecryptor(GetKey().Key, GetKey().Vector));
        return res;
    }

    public string EncryptText(string source)
    {
        // Encoding.Default is the machine's ANSI code page, so text may differ after a round trip
        // between machines with different code pages.
        byte[] source_byte = Encoding.Default.GetBytes(source);
        byte[] res_byte = CreateCrypto(source_byte, _rm.CreateEncryptor(GetKey().Key, GetKey().Vector));
        string res = Convert.ToBase64String(res_byte);
        return res;
    }

    public string DecryptText(string source)
    {
        byte[] source_byte = Convert.FromBase64String(source);
        byte[] res_byte = CreateCrypto(source_byte, _rm.CreateDecryptor(GetKey().Key, GetKey().Vector));
        string res = Encoding.Default.GetString(res_byte);
        return res;
    }
}
