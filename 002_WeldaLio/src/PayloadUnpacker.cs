using System;
using System.IO;
using System.IO.Compression;

/// <summary>
/// Unpacks the GZip payload of an offline code.
/// </summary>
internal static class PayloadUnpacker
{
    public static bool DecompressGZip(byte[] input, out byte[] output)
    {
        output = null;
        try
        {
            using (var source = new GZipStream(new MemoryStream(input), CompressionMode.Decompress))
            using (var target = new MemoryStream())
            {
                source.CopyTo(target);
                output = target.ToArray();
            }
            return true;
        }
        catch (Exception exc)
        {
            System.Diagnostics.Debug.WriteLine(exc.Message);
            return false;
        }
    }
}
