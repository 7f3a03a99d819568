using System.Threading;

/// <summary>
/// A worker thread, and whether it has got as far as loading its web page
/// </summary>
internal sealed class ThreadHolder
{
    public Thread Thread { get; set; }

    public bool IsLoadedWebPage { get; set; }
}
