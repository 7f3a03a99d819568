using System;
using System.Runtime.InteropServices;

/// <summary>
/// Converts the envelope structures (Structures.cs) to and from their marshalled byte layout.
/// </summary>
internal static class StructBytesConverter
{
    public static byte[] ToBytes(object structure)
    {
        int size = Marshal.SizeOf(structure);
        var bytes = new byte[size];
        IntPtr buffer = Marshal.AllocHGlobal(size);
        try
        {
            Marshal.StructureToPtr(structure, buffer, false);
            Marshal.Copy(buffer, bytes, 0, size);
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
        return bytes;
    }

    /// <summary>
    /// Gives null when the bytes are fewer than the structure needs.
    /// </summary>
    public static object FromBytes(byte[] bytes, Type structureType)
    {
        int size = Marshal.SizeOf(structureType);
        if (bytes == null || bytes.Length < size) return null;

        IntPtr buffer = Marshal.AllocHGlobal(size);
        try
        {
            Marshal.Copy(bytes, 0, buffer, size);
            return Marshal.PtrToStructure(buffer, structureType);
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
    }
}
