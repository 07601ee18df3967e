using System;
using System.Diagnostics;

namespace MediaBrowser.Controller.ProcessRun.Extensions
{
    /// <summary>
    /// An extension that a <see cref="ProcessRunnerExtensible"/> calls at each step of a run, in the
    /// order the extensions were added.
    /// </summary>
    public interface IProcessRunExtension : IDisposable
    {
        /// <summary>
        /// Attaches the extension to the runner it was added to.
        /// </summary>
        void Init(ProcessRunnerExtensible processRunner);

        /// <summary>
        /// Invoked just before the process starts; return false to cancel the start.
        /// </summary>
        bool OnBeforeStartProcess(ProcessStartInfo processStartInfo);

        /// <summary>
        /// Invoked when the process has been started.
        /// </summary>
        void OnProcessStarted(Process process);

        /// <summary>
        /// Invoked when the process could not be run.
        /// </summary>
        void OnProcessError(Exception ex);

        /// <summary>
        /// Invoked for each line of standard error; the span is valid only during the call.
        /// </summary>
        void OnErrorDataReceived(ReadOnlySpan<char> data);

        /// <summary>
        /// Invoked for each line of standard output; the span is valid only during the call.
        /// </summary>
        void OnOutputDataReceived(ReadOnlySpan<char> data);

        /// <summary>
        /// Invoked when the process has exited and all its output was read.
        /// </summary>
        void OnProcessExit(int exitCode);
    }
}
