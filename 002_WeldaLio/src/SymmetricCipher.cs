/*
 * Wraps a Rijndael cipher around a key and IV held by the base class, using 128-bit blocks, CBC
 * mode and PKCS7 padding. The key size follows the length of the supplied key. When no key is
 * given, a random key and IV are generated. The byte methods encrypt and decrypt directly. The
 * text methods convert text with the system default encoding and exchange ciphertext as Base64.
 */
using WeldaLio.Services.Encryption;
using System;
using System.Text;
using System.Security.Cryptography;
using WeldaLio.Bo.Core;

internal sealed class SymmetricCipher : SymmetricCipherBase
{
    RijndaelManaged _rijndael;

    public SymmetricCipher(SymmetricKey key) : base(key.Key, key.Vector)
    {
        this.CreateRijndael();
        // Set after CreateRijndael, which defaults the size to 192 bits. For example, a 32-byte
        // key gives 256.
        _rijndael.KeySize = key.Key.Length * 8;
    }

    public SymmetricCipher(byte[] key, byte[] vector) : base(key, vector)
    {
        this.CreateRijndael();
        _rijndael.KeySize = key.Length * 8;
    }

    /// <summary>
    /// Key and IV come from GenerateKey and GenerateIV at the default 192-bit key size. They are
    /// then stored in the base class, so GetKey returns them.
    /// </summary>
    public SymmetricCipher()
        : base()
    {
        this.CreateRijndael();
        _rijndael.GenerateKey();
        _rijndael.GenerateIV();

        var symmetricKey = new SymmetricKey();
        symmetricKey.Key = _rijndael.Key;
        symmetricKey.Vector = _rijndael.IV;
        this.SetKey(symmetricKey);
    }

    private void CreateRijndael()
    {
        _rijndael = new RijndaelManaged();
        _rijndael.KeySize = 192;
        _rijndael.BlockSize = 128;
        _rijndael.Padding = PaddingMode.PKCS7;
        _rijndael.Mode = CipherMode.CBC;
    }

    public byte[] Encrypt(byte[] source)
    {
        // Key and vector are read from the base class on every call, so a key set later through
        // SetKey is the one used.
        return CreateCrypto(source, _rijndael.CreateEncryptor(GetKey().Key, GetKey().Vector));
    }

    public byte[] Decrypt(byte[] source)
    {
        return CreateCrypto(source, _rijndael.CreateDecryptor(GetKey().Key, GetKey().Vector));
    }

    public string EncryptText(string source)
    {
        byte[] sourceBytes = Encoding.Default.GetBytes(source);
        byte[] resultBytes = CreateCrypto(sourceBytes, _rijndael.CreateEncryptor(GetKey().Key, GetKey().Vector));
        return Convert.ToBase64String(resultBytes);
    }

    public string DecryptText(string source)
    {
        byte[] sourceBytes = Convert.FromBase64String(source);
        byte[] resultBytes = CreateCrypto(sourceBytes, _rijndael.CreateDecryptor(GetKey().Key, GetKey().Vector));
        return Encoding.Default.GetString(resultBytes);
    }
}
