using System;

namespace SyteVio.Tests
{
    /// <summary>What the tests need to run WCF calls under Mono.</summary>
    internal static class MonoWcf
    {
        /// <summary>
        /// Runs WCF calls on a thread of their own: Mono's WCF leaves an ambient transaction on the thread
        /// that opens a host or calls, which later tests on that thread would meet.
        /// </summary>
        internal static void OnOwnThread(Action action)
        {
            Exception failure = null;
            var thread = new System.Threading.Thread(() => { try { action(); } catch (Exception e) { failure = e; } });
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }
    }
}
