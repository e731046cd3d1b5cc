namespace BL.Utility
{
    using System.Diagnostics;
    using System.Globalization;

    /// <summary>
    /// Watch time including CPU time and plain time
    /// </summary>
    public class EnStopwatch
    {
        /// <summary>
        /// CPU
        /// </summary>
        private static Process _currentProcess = Process.GetCurrentProcess();

        /// <summary>
        /// CPU time at start
        /// </summary>
        private double _startCPUMilliSeconds = 0;
        /// <summary>
        /// CPU time at stop
        /// </summary>
        private double _stopCPUMilliSeconds = 0;

        /// <summary>
        /// Get CPU Mill Seconds
        /// </summary>
        public double CPUMilliseconds
        {
            get
            {
                // Meaningful only after Stop. Before that it reports the previous stop value minus
                // the latest start.
                return _stopCPUMilliSeconds - _startCPUMilliSeconds;
            }
        }

        /// <summary>
        /// Plain time
        /// </summary>
        public double ElapsedMilliseconds
        {
            get
            {
                return sw.ElapsedMilliseconds;
            }
        }

        /// <summary>
        /// Mark start time
        /// </summary>
        public void Start()
        {
            // Only user-mode processor time of the whole process is recorded. Work on other
            // threads counts, and kernel time does not.
            _startCPUMilliSeconds = _currentProcess.UserProcessorTime.TotalMilliseconds;
            // Restart resets the wall clock, so each Start begins a new interval rather than
            // adding to the last one.
            sw.Restart();
        }

        /// <summary>
        /// Mark end time
        /// </summary>
        public void Stop()
        {
            _stopCPUMilliSeconds = _currentProcess.UserProcessorTime.TotalMilliseconds;
            sw.Stop();
        }

        /// <summary>
        /// Output message
        /// </summary>
        public string LastData
        {
            get
            {
                // Example output: " Clock 1,234 ms, CPU 15.6250 ms". Invariant culture fixes the
                // comma grouping.
                return string.Format(CultureInfo.InvariantCulture, " Clock {0:N0} ms, CPU {1:N4} ms", ElapsedMilliseconds, CPUMilliseconds);
            }
        }

        /// <summary>
        /// Stop watch
        /// </summary>
        private Stopwatch sw = new Stopwatch();
    }
}
