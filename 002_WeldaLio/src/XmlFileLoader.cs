/*
 * Wraps XmlSerializer to read objects from a file or a byte array and to write them to a byte
 * array. The Try methods return false for a missing file, a null serializer or a null result. A
 * deserialization error, however, is shown in a message box and rethrown.
 */
using System;
using System.IO;
using System.Xml.Serialization;

internal sealed class XmlFileLoader
{
    #region Static

    #region Methods

    public static bool TryLoadFile(string filename, XmlSerializer serializer, out object result)
    {
        result = null;

        if (!File.Exists(filename))
        {
            return false;
        }

        // StreamReader takes the encoding from a byte-order mark and otherwise reads UTF-8.
        using (StreamReader reader = new StreamReader(filename))
        {
            try
            {
                result = serializer.Deserialize(reader);
            } catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
                System.Diagnostics.Debug.WriteLine(exc.Message);
                throw;
            }
        }

        // A document that deserializes to null still yields false.
        return result != null;
    }

    public static bool TryLoadBytes(byte[] content, XmlSerializer serializer, out object result)
    {
        result = null;

        if (serializer == null)
        {
            return false;
        }

        using (MemoryStream stream = new MemoryStream(content, 0, content.Length))
        {
            try
            {
                result = serializer.Deserialize(stream);
            } catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
                System.Diagnostics.Debug.WriteLine(exc.Message);
                throw;
            }
        }

        return result != null;
    }

    /// <summary>
    /// Returns null when the serializer is null or nothing was read; deserialization errors from
    /// TryLoadBytes still propagate.
    /// </summary>
    public static object LoadBytes(byte[] content, XmlSerializer serializer)
    {
        object result;
        TryLoadBytes(content, serializer, out result);
        return result;
    }

    /// <summary>
    /// The returned bytes can be read back with TryLoadBytes using a serializer for the same type.
    /// </summary>
    public static byte[] SaveToBytes(XmlSerializer serializer, object obj)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            serializer.Serialize(stream, obj);
            return stream.ToArray();
        }
    }

    #endregion

    #endregion
}
