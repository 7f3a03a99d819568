/*
 * Stops a holder's thread by aborting it and, when the holder has a loaded web page, waits briefly
 * for the abort to finish before dropping the thread reference.
 */
using System;
using System.Threading;

internal sealed partial class ThreadStopper : IDisposable
{
    #region Methods

    private static bool SafeThreadAbort(ThreadHolder holder)
    {
        if (!IsThreadAlive(holder.Thread))
        {
            return true;
        }

        holder.Thread.Abort();

        int counter = 0;
        if (holder.IsLoadedWebPage)
        {
            // Polls every 10 ms, up to 100 times or about one second; on timeout the thread may
            // still be running when the reference is cleared, and true is still returned.
            while (holder.Thread.ThreadState != ThreadState.Aborted &&
                   holder.Thread.ThreadState != ThreadState.Stopped)
            {
                Thread.Sleep(10);
                if (++counter >= 100)
                {
                    System.Diagnostics.Debug.WriteLine("#260");
                    break;
                }
            }
        }

        holder.Thread = null;

        return true;
    }

    #endregion
}
