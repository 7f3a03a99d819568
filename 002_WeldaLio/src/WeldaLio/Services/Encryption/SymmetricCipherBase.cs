using System.IO;
using System.Security.Cryptography;
using WeldaLio.Bo.Core;

namespace WeldaLio.Services.Encryption {
    /// <summary>
    /// Keeps the key of a symmetric cipher and runs a crypto transform over a byte array.
    /// </summary>
    internal abstract class SymmetricCipherBase {
        private SymmetricKey _key;

        protected SymmetricCipherBase() {
        }

        protected SymmetricCipherBase(byte[] key, byte[] vector) {
            _key = new SymmetricKey { Key = key, Vector = vector };
        }

        protected void SetKey(SymmetricKey key) {
            _key = key;
        }

        public SymmetricKey GetKey() {
            return _key;
        }

        protected static byte[] CreateCrypto(byte[] source, ICryptoTransform transform) {
            using (transform)
            using (var output = new MemoryStream()) {
                using (var crypto = new CryptoStream(output, transform, CryptoStreamMode.Write)) {
                    crypto.Write(source, 0, source.Length);
                    crypto.FlushFinalBlock();
                }
                return output.ToArray();
            }
        }
    }
}
