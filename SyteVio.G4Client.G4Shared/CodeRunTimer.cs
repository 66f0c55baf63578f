using System.Diagnostics;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// Times a block of code between Start and Stop and writes the elapsed milliseconds to the
    /// trace, as CodeTimer does for a using block.
    /// </summary>
    public class CodeRunTimer
    {
        private readonly Stopwatch stopwatch = new Stopwatch();

        public void Start()
        {
            stopwatch.Reset();
            stopwatch.Start();
        }

        public void Stop()
        {
            stopwatch.Stop();
            Trace.WriteLine(string.Format("CodeRunTimer\t{0}", stopwatch.ElapsedMilliseconds));
        }
    }
}
