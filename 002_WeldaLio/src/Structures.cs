/*
 * Declares two fixed-layout structs for marshaling certificate and status records to native code,
 * with one-byte packing and ANSI strings embedded inline.
 */
using System.Runtime.InteropServices;

/// <summary>
/// With Pack = 1 and one byte per ANSI character, the size is 4+4+35+520+2048+8192+35 = 10838
/// bytes; field order and sizes must match the native layout exactly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
internal struct NativeCertificateInfo
{
    #region Fields

    #region C++

    [MarshalAs(UnmanagedType.U4)]
    public int Version;
    [MarshalAs(UnmanagedType.U4)]
    public int Flags;
    /// <summary>
    /// ByValTStr reserves SizeConst characters including the terminator, so ProjectId holds at most
    /// 34.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
    public string ProjectId;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 520)]
    public string ProjectPath;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Payload;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8192)]
    public string Details;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
    public string Checksum;

    #endregion

    #endregion
}

/// <summary>
/// Same packing as NativeCertificateInfo but without a ProjectId field: 4+4+520+2048+8192+35 =
/// 10803 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
internal struct NativeStatusInfo
{
    #region Fields

    #region C++

    [MarshalAs(UnmanagedType.U4)]
    public int Code;
    [MarshalAs(UnmanagedType.U4)]
    public int Reserved;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 520)]
    public string SourcePath;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Content;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8192)]
    public string Message;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
    public string Token;

    #endregion

    #endregion
}
