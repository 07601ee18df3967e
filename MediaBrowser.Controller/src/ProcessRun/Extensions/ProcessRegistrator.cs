/*
 * Keeps a process manager's registry in step with the runner. It registers the runner just before
 * the process starts, unregisters it on exit, and unregisters it again on dispose.
 */
using System.Diagnostics;

namespace MediaBrowser.Controller.ProcessRun.Extensions
{
    public class ProcessRegistrator : ProcessRunExtensionBase
    {
        private readonly IProcessManager processManager;

        public ProcessRegistrator(IProcessManager processManager)
        {
            this.processManager = processManager;
        }

        public override bool OnBeforeStartProcess(ProcessStartInfo processStartInfo)
        {
            // The cast throws if the runner is not a ProcessRunnerCommon. The extensible runner
            // catches that, reports it and goes on starting the process.
            processManager.RegisterProcess((ProcessRunnerCommon)ProcessRunner, false);
            return base.OnBeforeStartProcess(processStartInfo);
        }

        public override void OnProcessExit(int exitCode)
        {
            base.OnProcessExit(exitCode);
            processManager.UnregisterProcess((ProcessRunnerCommon)ProcessRunner);
        }

        /// <inheritdoc />
        protected override void Dispose()
        {
            processManager.UnregisterProcess((ProcessRunnerCommon)ProcessRunner);
        }
    }
}
