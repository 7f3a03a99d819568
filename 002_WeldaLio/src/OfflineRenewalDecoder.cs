/*
 * Decodes an offline renewal code into a DecodedRenewal with the same steps as the license
 * decoder, but it is gated by OfflineCodeChecker.VerifyOrder and matched against SecondaryPattern.
 * Group 1 is a flag and group 2 a Base64 payload, which is decrypted with the key,
 * GZip-decompressed, read with the default encoding and passed to the two-argument
 * TryDecodeRenewal overload. Rejections before decoding leave oldRegCode null.
 */
using System;
using System.Text.RegularExpressions;
using WeldaLio.Bo.Core;
using WeldaLio.Services;

internal sealed partial class OfflineRenewalDecoder : OfflineCodeGeneratorBase
{
    #region Static

    #region Methods

    public static bool TryDecodeRenewal(string code, SymmetricKey key, out DecodedRenewal oldRegCode)
    {
        oldRegCode = null;

        if (!OfflineCodeChecker.VerifyOrder(code))
        {
            return false;
        }

        Match matchOrder;

        // SecondaryPattern runs on the stripped text, and the unstripped code is used only for
        // VerifyOrder.
        string attachment = RegexPatterns.SimplePattern.Replace(code, String.Empty);

        matchOrder = RegexPatterns.SecondaryPattern.Match(attachment);
        if (!matchOrder.Success)
        {
            return false;
        }

        if (matchOrder.Groups.Count != 4)
        {
            return false;
        }

        string isPaidStr = matchOrder.Groups[1].Success ? matchOrder.Groups[1].Value : String.Empty;
        string orderIsEncryptedStr = matchOrder.Groups[2].Success ? matchOrder.Groups[2].Value : String.Empty;

        try
        {
            byte[] encryptedData = Convert.FromBase64String(orderIsEncryptedStr);
            SymmetricCipher aesEncryptUtility = new SymmetricCipher(key);

            byte[] decryptBytes = aesEncryptUtility.Decrypt(encryptedData);

            string decryptedOrderStr;

            byte[] buffer;
            PayloadUnpacker.DecompressGZip(decryptBytes, out buffer);

            // Encoding.Default depends on the runtime and system, so the text is correct only if
            // the payload bytes were written in that encoding.
            decryptedOrderStr = System.Text.Encoding.Default.GetString(buffer);

            switch (isPaidStr)
            {
                case "p":
                    return TryDecodeRenewal(decryptedOrderStr, out oldRegCode);
            }

            return false;
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
        }

        return false;
    }

    #endregion

    #endregion
}
