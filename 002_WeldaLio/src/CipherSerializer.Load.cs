/*
 * Decrypts a byte array with a SymmetricCipher built from the key, then deserializes the plaintext
 * as XML through XmlFileLoader.TryLoadBytes, returning success and putting the object in result.
 */
using System;
using System.Xml.Serialization;
using WeldaLio.Bo.Core;
using System.Windows.Forms;

internal sealed partial class CipherSerializer
{
    #region Static

    #region Methods

    public static bool TryLoadEncrypted(XmlSerializer serializer, byte[] fileBytes, SymmetricKey key,
                                        out object result)
    {
        result = null;

        if (fileBytes == null)
        {
            return false;
        }

        if (key == null)
        {
            return false;
        }

        // Errors thrown while decrypting or deserializing are caught here, written to debug
        // output, shown in a message box and turned into false, while the null checks above return
        // false without any dialog.
        try
        {
            SymmetricCipher cipher = new SymmetricCipher(key);

            byte[] decrypted = cipher.Decrypt(fileBytes);

            if (!XmlFileLoader.TryLoadBytes(decrypted, serializer, out result))
            {
                return false;
            }
        } catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            MessageBox.Show(exc.Message);
            return false;
        }

        return true;
    }

    #endregion

    #endregion
}
