/// <summary>
/// How this client keeps its pending offline session
/// </summary>
internal sealed class ClientInfo
{
    public bool Compress { get; set; }
}

internal static class ClientInfoProvider
{
    /// <summary>
    /// A client that keeps its session file GZip-compressed
    /// </summary>
    public static ClientInfo CreateForCompress()
    {
        return new ClientInfo { Compress = true };
    }
}
