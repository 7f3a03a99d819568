/*
 * Computes MD5 digests as Base64 text and compares them with expected hash strings.
 */
using System.Security.Cryptography;
using System.Text;

namespace WeldaLio.Services.Encryption {
    public class Md5Service {
        public static string GetHash(string input, Encoding encoding) {
            byte[] bytes = encoding.GetBytes(input);

            return GetHash(bytes);
        }

        public static string GetHash(byte[] input) {
            using (MD5 md5Hash = MD5.Create()) {
                byte[] md5 = md5Hash.ComputeHash(input);

                // A 16-byte digest always encodes to 24 characters ending in two '=' signs.
                return System.Convert.ToBase64String(md5);
            }
        }

        public static bool IsEqual(byte[] input, string hash) {
            string strMd5 = GetHash(input);

            // Ordinal, case-sensitive comparison, so a hash written in hex or with different
            // casing never matches.
            return strMd5 == hash;
        }

        public static bool IsEqual(string input, Encoding encoding, string hash) {
            string strMd5 = GetHash(input, encoding);

            return strMd5 == hash;
        }
    }
}
