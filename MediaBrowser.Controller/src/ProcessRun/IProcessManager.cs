using System;

namespace MediaBrowser.Controller.ProcessRun
{
    /// <summary>
    /// Keeps the list of running processes; the caller hands one in, e.g. to a
    /// <see cref="Extensions.ProcessRegistrator"/>.
    /// </summary>
    public interface IProcessManager
    {
        event EventHandler<RunningProcessesChangedEventArgs> RunningProcessesChanged;

        void RegisterProcess(ProcessRunnerCommon processRunner, bool isHidden);

        void UnregisterProcess(ProcessRunnerCommon processRunner);
    }
}
