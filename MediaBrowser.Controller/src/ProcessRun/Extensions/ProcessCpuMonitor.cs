/*
 * Samples a started process's CPU use once per second and keeps three things: the latest reading,
 * an average since start, and a history keyed by time since the process started. OnProcessStarted
 * clears the history, starts a timer and records baselines for wall time (Stopwatch timestamps)
 * and processor time (TimeSpan ticks). Each timer tick refreshes the process, works out both
 * percentages from those baselines and then moves the "last" baseline forward. Sampling stops on
 * exit, on dispose, or when a tick cannot read a nonzero processor time. History reads and writes
 * share one lock, and the timer is guarded by another.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace MediaBrowser.Controller.ProcessRun.Extensions
{
    public class ProcessCpuMonitor : ProcessRunExtensionBase, IProcessStatistics
    {
        public const int CheckIntervalMs = 1000;

        /// <summary>
        /// CPU percentage keyed by elapsed time since the process started. The sorted keys keep
        /// CpuHistory in time order. Guarded by historySync.
        /// </summary>
        private readonly SortedDictionary<TimeSpan, double> cpuUsageDictionary = new SortedDictionary<TimeSpan, double>();

        private Timer timer;

        public double CurrentCpu { get; private set; }

        public double AverageCpu { get; private set; }

        /// <summary>
        /// Returns null rather than an empty array when no sample exists yet. Otherwise it returns
        /// a copied array of (seconds since start, CPU percent) pairs in ascending time, so callers
        /// can hold it without the lock.
        /// </summary>
        public Tuple<double, double>[] CpuHistory
        {
            get
            {
                lock (historySync)
                {
                    if (cpuUsageDictionary.Count == 0)
                    {
                        return null;
                    }

                    return cpuUsageDictionary.Select(t => new Tuple<double, double>(t.Key.TotalSeconds, t.Value))
                        .ToArray();
                }
            }
        }

        private readonly object historySync = new object();
        private readonly object timerSync = new object();

        /// <summary>
        /// Start baselines, used for AverageCpu over the whole run.
        /// </summary>
        private long startTimeTicks;
        private long startProcessTicks;

        /// <summary>
        /// Baselines from the previous tick, used for CurrentCpu over the last interval. Wall time
        /// is in Stopwatch timestamp units and processor time is in TimeSpan ticks.
        /// </summary>
        private long lastTimeTicks;
        private long lastProcessTicks;

        public override void OnProcessStarted(Process process)
        {
            base.OnProcessStarted(process);

            lock (historySync)
            {
                // Cleared so that restarting the same monitor begins a fresh history.
                cpuUsageDictionary.Clear();
            }

            // The first callback is due CheckIntervalMs later, so the baselines assigned below are
            // normally in place before it reads them.
            StartTimer();

            lastTimeTicks = Stopwatch.GetTimestamp();

            if (TryGetTotalProcessorTime(process, out var processorTime))
            {
                lastProcessTicks = processorTime.Ticks;
            }
            else
            {
                // If processor time cannot be read, the baseline falls back to zero, so the first
                // reading counts all processor time used up to that point.
                lastProcessTicks = 0;
            }

            startTimeTicks = lastTimeTicks;
            startProcessTicks = lastProcessTicks;
        }

        public override void OnProcessExit(int exitCode)
        {
            StopTimer();

            CurrentCpu = 0.0;
        }

        private void TimerCallback(object state)
        {
            var proc = Process;
            // A tick that fires with no process, or after the runner has stopped, does nothing.
            if (proc == null || !ProcessRunner.IsRunning)
            {
                return;
            }

            // Refresh discards cached process information so that TotalProcessorTime and StartTime
            // are read fresh.
            proc.Refresh();
            // A processor time that is unreadable or zero is treated as the process having ended:
            // the timer stops and CurrentCpu resets to 0.
            if (!TryGetTotalProcessorTime(proc, out var totalProcessorTimeSpan)
                || totalProcessorTimeSpan.Ticks == 0)
            {
                OnProcessExit(default);
                return;
            }

            long currentTimeTicks = Stopwatch.GetTimestamp();
            long currentProcessTicks = totalProcessorTimeSpan.Ticks;

            // Example: 1 s of wall time since the last tick, 0.5 s of new processor time and 4
            // processors give CurrentCpu = 0.5 / 1 * 100 / 4 = 12.5.
            CurrentCpu = GetPercentage(lastTimeTicks, currentTimeTicks, lastProcessTicks, currentProcessTicks);
            AverageCpu = GetPercentage(startTimeTicks, currentTimeTicks, startProcessTicks, currentProcessTicks);

            // The baselines advance only after both percentages are computed, so AverageCpu still
            // uses the start values.
            lastTimeTicks = currentTimeTicks;
            lastProcessTicks = currentProcessTicks;

            // The key is measured from the process's own start time, not from when monitoring
            // began. A tick that lands on an existing key adds nothing.
            TimeSpan span = DateTimeOffset.Now.Subtract(proc.StartTime);

            lock (historySync)
            {
                if (!cpuUsageDictionary.ContainsKey(span))
                {
                    cpuUsageDictionary.Add(span, CurrentCpu);
                }
            }
        }

        /// <summary>
        /// Turns every exception from reading TotalProcessorTime into a false result with a zero
        /// TimeSpan, so callers only need to branch on the return value.
        /// </summary>
        private bool TryGetTotalProcessorTime(Process proc, out TimeSpan processorTime)
        {
            if (proc == null)
            {
                processorTime = default;
                return false;
            }

            try
            {
                processorTime = proc.TotalProcessorTime;
                return true;
            }
            catch (NotSupportedException)
            {
                processorTime = default;
                return false;
            }
            catch (InvalidOperationException)
            {
                processorTime = default;
                return false;
            }
            catch (Exception)
            {
                processorTime = default;
                return false;
            }
        }

        /// <summary>
        /// Disposes any existing timer first, so calling this twice leaves one timer running.
        /// </summary>
        private void StartTimer()
        {
            lock (timerSync)
            {
                if (timer != null)
                {
                    timer.Dispose();
                    timer = null;
                }

                timer = new Timer(TimerCallback, null, CheckIntervalMs, CheckIntervalMs);
            }
        }

        private void StopTimer()
        {
            lock (timerSync)
            {
                if (timer != null)
                {
                    timer.Dispose();
                    timer = null;
                }
            }
        }

        /// <summary>
        /// Converts the Stopwatch timestamp difference into TimeSpan ticks so both deltas share a
        /// unit, then scales the ratio to a percentage of all logical processors. For example, one
        /// fully busy core on an 8-processor machine gives 12.5.
        /// </summary>
        private double GetPercentage(long time1, long time2, long cpu1, long cpu2)
        {
            var elapsedTime = (time2 - time1) / (double)Stopwatch.Frequency * TimeSpan.TicksPerSecond;
            return ((cpu2 - cpu1) / elapsedTime * 100) / Environment.ProcessorCount;
        }

        /// <summary>
        /// Only stops sampling; the history and the last readings stay readable.
        /// </summary>
        protected override void Dispose()
        {
            StopTimer();
        }
    }
}
