using System;

namespace MediaBrowser.Controller.ProcessRun
{
    /// <summary>
    /// CPU figures of a running process, in percent of all cores.
    /// </summary>
    public interface IProcessStatistics
    {
        double CurrentCpu { get; }

        double AverageCpu { get; }

        /// <summary>
        /// Pairs of seconds since the process started and CPU percentage, oldest first, or null if
        /// there are no samples yet.
        /// </summary>
        Tuple<double, double>[] CpuHistory { get; }
    }
}
