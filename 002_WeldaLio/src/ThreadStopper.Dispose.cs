using System.Threading;

internal sealed partial class ThreadStopper
{
    private readonly ThreadHolder _holder;

    public ThreadStopper(ThreadHolder holder)
    {
        _holder = holder;
    }

    private static bool IsThreadAlive(Thread thread)
    {
        return thread != null && thread.IsAlive;
    }

    /// <summary>
    /// Stops the held thread if it still runs.
    /// </summary>
    public void Dispose()
    {
        SafeThreadAbort(_holder);
    }
}
