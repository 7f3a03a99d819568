/*
 * Creates RSA key pairs and converts them between the RsaKey and RsaPublicKey objects, the
 * framework's RSAParameters, and CSP key blobs. Each operation turns the stored key into
 * RSAParameters, imports it into a short-lived RSACryptoServiceProvider, does one thing and
 * disposes it, so no provider outlives a call. Keys are written to disk either as raw blob bytes
 * or as that blob in Base64 text. The import methods read back these two forms, reporting a
 * missing file as false instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using WeldaLio.Bo.Core;

namespace WeldaLio.Services.Encryption {
    public class RsaService {

        /// <summary>
        /// The provider is disposed once the key is exported, as in Encrypt and Decrypt.
        /// </summary>
        private static RsaKey CreateRsaKey(int keySize) {
            using (RSACryptoServiceProvider csp = new RSACryptoServiceProvider(keySize)) {
                // Passing true includes the private values D, DP, DQ, P, Q and InverseQ, which the
                // overload below copies into the RsaKey.
                RSAParameters oParams = csp.ExportParameters(true);
            
                return CreateRsaKey(oParams);
            }
        }

        /// <summary>
        /// 2048 bits gives a 256-byte modulus; with the PKCS#1 v1.5 padding Encrypt uses, one call
        /// can take at most 256 − 11 = 245 bytes of data.
        /// </summary>
        public static RsaKey CreateRsaKey() {
            return CreateRsaKey(2048);
        }

        /// <summary>
        /// Copies every RSAParameters field, so an RsaKey holds the full private key and
        /// round-trips through CreateRsaParameters(RsaKey).
        /// </summary>
        private static RsaKey CreateRsaKey(RSAParameters oParams) {
            return new RsaKey() {
                D = oParams.D,
                Dp = oParams.DP,
                Dq = oParams.DQ,
                Exponent = oParams.Exponent,
                InverseQ = oParams.InverseQ,
                Modulus = oParams.Modulus,
                P = oParams.P,
                Q = oParams.Q
            };
        }

        /// <summary>
        /// Keeps only the public exponent and modulus; ImportKey returns this shape for a public
        /// key.
        /// </summary>
        private static RsaPublicKey CreateRsaPublicKey(RSAParameters oParams) {
            return new RsaPublicKey() {
                Exponent = oParams.Exponent,
                Modulus = oParams.Modulus
            };
        }

        private static RSAParameters CreateRsaParameters(RsaKey rsaPrivateKey) {
            return new RSAParameters() {
                D = rsaPrivateKey.D,
                DP = rsaPrivateKey.Dp,
                DQ = rsaPrivateKey.Dq, 
                Exponent = rsaPrivateKey.Exponent,
                InverseQ = rsaPrivateKey.InverseQ,
                Modulus = rsaPrivateKey.Modulus,
                P = rsaPrivateKey.P,
                Q = rsaPrivateKey.Q
            };
        }

        /// <summary>
        /// Only the public exponent and modulus are copied.
        /// </summary>
        private static RSAParameters CreateRsaParameters(RsaPublicKey rsaPublicKey) {
            return new RSAParameters() {
                Exponent = rsaPublicKey.Exponent,
                Modulus = rsaPublicKey.Modulus
            };
        }

        public static byte[] Encrypt(byte[] dataToEncrypt, RsaPublicKey rsaPublicKey) {
            RSAParameters oParams = CreateRsaParameters(rsaPublicKey);
            
            // The parameterless constructor first generates its own random key, which
            // ImportParameters then replaces with the given public key.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider()) {
                rsa.ImportParameters(oParams);

                // Passing false selects PKCS#1 v1.5 padding instead of OAEP; Decrypt uses the same
                // setting, and the two must match for decryption to succeed.
                return rsa.Encrypt(dataToEncrypt, false);
            }
        }

        public static byte[] Decrypt(byte[] dataEncrypted, RsaKey rsaPrivateKey) {
            RSAParameters oParams = CreateRsaParameters(rsaPrivateKey);

            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider()) {
                rsa.ImportParameters(oParams);

                // Throws CryptographicException if the data was not encrypted with the matching
                // public key and the same padding.
                return rsa.Decrypt(dataEncrypted, false);
            }
        }

        public static void ExportKeyToFileBase64(string filePathName, RsaKey rsaPrivateKey) {
            byte[] keyValue = ExportKey(rsaPrivateKey);
            string strBase64 = System.Convert.ToBase64String(keyValue);
            // Base64 output is plain ASCII, so any ASCII-compatible default code page yields the
            // same bytes; the import side decodes with the same encoding.
            byte[] oBytes = Encoding.Default.GetBytes(strBase64);

            // File.Create overwrites any existing file; the byte count is also used as the buffer
            // size.
            using (var fileStream = System.IO.File.Create(filePathName, oBytes.Length)) {
                fileStream.Write(oBytes, 0, oBytes.Length);
            }
        }

        public static void ExportKeyToFileBase64(string filePathName, RsaPublicKey rsaPublicKey) {
            byte[] keyValue = ExportKey(rsaPublicKey);
            string strBase64 = System.Convert.ToBase64String(keyValue);
            byte[] oBytes = Encoding.Default.GetBytes(strBase64);

            using (var fileStream = System.IO.File.Create(filePathName, oBytes.Length)) {
                fileStream.Write(oBytes, 0, oBytes.Length);
            }
        }

        /// <summary>
        /// Writes the raw CSP blob without a Base64 step, so it is read back with
        /// ImportKeyFromFile, not the Base64 variant.
        /// </summary>
        public static void ExportKeyToFile(string filePathName, RsaKey rsaPrivateKey) {
            byte[] keyValue = ExportKey(rsaPrivateKey);

            using (var fileStream = System.IO.File.Create(filePathName, keyValue.Length)) {
                fileStream.Write(keyValue, 0, keyValue.Length);
            }
        }

        private static byte[] ExportKeyInternal(RSAParameters oParams, bool exportPrivateKey) {
            // The machine key store together with PersistKeyInCsp = false keeps the imported key
            // from being saved in that store when the provider is disposed.
            CspParameters cspParams = new CspParameters(1) {
                Flags = CspProviderFlags.UseMachineKeyStore
            };

            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(cspParams)) {
                rsa.PersistKeyInCsp = false;
                rsa.ImportParameters(oParams);

                // The public overload passes false here because its parameters hold no private
                // values to export.
                return rsa.ExportCspBlob(exportPrivateKey);
            }
        }

        public static byte[] ExportKey(RsaKey rsaPrivateKey) {
            RSAParameters oParams = CreateRsaParameters(rsaPrivateKey);
            return ExportKeyInternal(oParams, true);
        }

        public static byte[] ExportKey(RsaPublicKey rsaPublicKey) {
            RSAParameters oParams = CreateRsaParameters(rsaPublicKey);
            return ExportKeyInternal(oParams, false);
        }

        private static bool ImportKeyInternal(byte[] bytesBlob, bool importPrivateKey, out RSAParameters oParams) {
            // A null blob yields false with empty parameters, while a malformed blob throws from
            // ImportCspBlob instead.
            if (bytesBlob == null) {
                oParams = new RSAParameters();
                return false;
            }

            CspParameters cspParams = new CspParameters(1) {
                Flags = CspProviderFlags.UseMachineKeyStore
            };

            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(cspParams)) {
                rsa.PersistKeyInCsp = false;
                rsa.ImportCspBlob(bytesBlob);

                // Asking for private values from a blob that holds only a public key throws
                // CryptographicException, so the RsaKey overload needs a private blob.
                oParams = rsa.ExportParameters(importPrivateKey);
                return true;
            }
        }
        
        public static bool ImportKey(byte[] bytesBlob, out RsaKey rsaPrivateKey) {
            // Set to null first so the out value is defined on every false return.
            rsaPrivateKey = null;

            RSAParameters oParams;
            if (!ImportKeyInternal(bytesBlob, true, out oParams)) return false;

            rsaPrivateKey = CreateRsaKey(oParams);
            return true;
        }

        public static bool ImportKey(byte[] bytesBlob, out RsaPublicKey rsaPublicKey) {
            rsaPublicKey = null;

            RSAParameters oParams;
            if (!ImportKeyInternal(bytesBlob, false, out oParams)) return false;

            rsaPublicKey = CreateRsaPublicKey(oParams);
            return true;
        }

        public static bool ImportKeyFromFileBase64(string filePathName, out RsaKey rsaPrivateKey) {
            rsaPrivateKey = null;

            byte[] bytes;
            if (!ReadFile(filePathName, out bytes)) return false;

            string strBase64 = Encoding.Default.GetString(bytes);
            // Throws FormatException if the file text is not valid Base64; only a missing file
            // returns false.
            byte[] keyBlob = System.Convert.FromBase64String(strBase64);

            return ImportKey(keyBlob, out rsaPrivateKey);
        }

        public static bool ImportKeyFromFileBase64(string filePathName, out RsaPublicKey rsaPublicKey) {
            rsaPublicKey = null;
            
            byte[] bytes;
            if (!ReadFile(filePathName, out bytes)) return false;

            string strBase64 = Encoding.Default.GetString(bytes);
            byte[] keyBlob = System.Convert.FromBase64String(strBase64);

            return ImportKey(keyBlob, out rsaPublicKey);
        }

        private static bool ReadFile(string filePathName, out byte[] bytes) {
            bytes = null;
            // A missing file is reported as false rather than by an exception; other IO failures
            // still throw.
            if (!System.IO.File.Exists(filePathName)) return false;

            using (var fileStream = System.IO.File.Open(filePathName, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                bytes = new byte[fileStream.Length];
                fileStream.Read(bytes, 0, bytes.Length);
            }

            return true;
        }

        public static bool ImportKeyFromFile(string filePathName, out RsaKey rsaPrivateKey) {
            rsaPrivateKey = null;
            
            byte[] bytes;
            if (!ReadFile(filePathName, out bytes)) return false;

            // Expects the raw blob written by ExportKeyToFile.
            return ImportKey(bytes, out rsaPrivateKey);
        }

        public static bool ImportKeyFromFile(string filePathName, out RsaPublicKey rsaPublicKey) {
            rsaPublicKey = null;

            byte[] bytes;
            if (!ReadFile(filePathName, out bytes)) return false;

            return ImportKey(bytes, out rsaPublicKey);
        }
    }
}
