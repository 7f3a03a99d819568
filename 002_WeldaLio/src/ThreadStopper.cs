using System;
using System.Threading;

internal sealed partial class ThreadStopper : IDisposable
{
    #region Methods

    private static bool SafeThreadAbort(ThreadHolder anyState)
    {
        if (!IsThreadAlive(anyState.Thread))
        {
            return true;
        }

        anyState.Thread.Abort();

        int counter = 0;
        if (anyState.IsLoadedWebPage)
        {
            while (anyState.Thread.ThreadState != ThreadState.Aborted &&
                   anyState.Thread.ThreadState != ThreadState.Stopped)
            {
                Thread.Sleep(10);
                if (++counter >= 100)
                {
                    System.Diagnostics.Debug.WriteLine("#260");
                    break;
                }
            }
        }

        anyState.Thread = null;

        return true;
    }

    #endregion
}
