/*
 * Event data that says whether a runner was added to or removed from the running processes,
 * together with that runner.
 */
using System;

namespace MediaBrowser.Controller.ProcessRun
{
    public class RunningProcessesChangedEventArgs : EventArgs
    {
        public RunningProcessesChangedEventArgs(ProcessChangeType changeType, ProcessRunnerCommon processRunner)
        {
            ChangeType = changeType;
            ProcessRunner = processRunner;
        }

        public enum ProcessChangeType
        {
            Added,
            Removed,
        }

        public ProcessChangeType ChangeType { get; }

        public ProcessRunnerCommon ProcessRunner { get; }
    }
}
