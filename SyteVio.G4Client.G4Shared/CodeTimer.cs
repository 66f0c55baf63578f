using System;
using System.Diagnostics;
using System.Globalization;

namespace SyteVio.G4Client.G4Shared
{

    //The following class can be used to test how long a block of code takes to execute.
    //
    //  using (new CodeTimer("foo"))
    //  {
    //    // code you want to test goes here
    //  }
    // 
    //NOTE The using syntax wraps the code in a try / finally. 
    //The Dispose method automatically gets called when leaving the block.

    public class CodeTimer : IDisposable
    {
        private readonly string name;
        private readonly Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// Captured when the timer is created, so the logged clock time marks the start of the
        /// block, not its end.
        /// </summary>
        private DateTime now = DateTime.Now;

        public CodeTimer(string name)
        {
            this.name = name;
            this.stopwatch.Start();
        }

        public void Dispose()
        {
            this.stopwatch.Stop();

            string nowStr = now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
            long elapsed = this.stopwatch.ElapsedMilliseconds;

            // Tab-separated name, elapsed milliseconds and start time, e.g.
            // "foo\t42\t13:05:07.123".
            string text = string.Format("{0}\t{1}\t{2}", this.name, elapsed, nowStr);
            Trace.WriteLine(text);
        }
    }
}
