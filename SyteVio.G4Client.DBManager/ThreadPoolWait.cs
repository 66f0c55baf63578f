/*
 * Tracks work queued through one instance with a counter and a manual-reset event, so a caller can
 * block in WaitOne until the count drops back to zero or the timeout passes.
 */
using System;
using System.Threading;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Queues work items on the thread pool and waits until every one queued through it has
    /// finished.
    /// </summary>
    public class ThreadPoolWait : IDisposable
    {
        /// <summary>
        /// Starts signaled, so WaitOne returns true at once when nothing was ever queued.
        /// </summary>
        private readonly ManualResetEvent _done = new ManualResetEvent(true);
        private int _pending;

        public void QueueUserWorkItem(WaitCallback callback, object state)
        {
            if (Interlocked.Increment(ref _pending) == 1)
                _done.Reset();
            ThreadPool.QueueUserWorkItem(delegate(object s)
            {
                try
                {
                    callback(s);
                }
                finally
                {
                    // In finally, so a callback that throws still counts as done.
                    if (Interlocked.Decrement(ref _pending) == 0)
                        _done.Set();
                }
            }, state);
        }

        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            return _done.WaitOne(millisecondsTimeout, exitContext);
        }

        public void Dispose()
        {
            _done.Close();
        }
    }
}
