using System;
using System.Buffers;
using System.Diagnostics;

namespace MediaBrowser.Controller.ProcessRun.Extensions
{
    /// <summary>
    /// Base class for implementations of <see cref="IProcessRunExtension"/>.
    /// </summary>
    public abstract class ProcessRunExtensionBase : IProcessRunExtension
    {
        /// <summary>
        /// Gets a <see cref="ProcessRunnerExtensible"/> associated with this extension.<br />
        /// Is initialized with <see cref="Init(ProcessRunnerExtensible)"/>.
        /// </summary>
        public ProcessRunnerExtensible ProcessRunner { get; private set; }

        /// <summary>
        /// Gets the <see cref="Process"/> that is being monitored.
        /// </summary>
        public Process Process { get; private set; }

        /* Interface Implementation */

        /// <inheritdoc />
        public virtual void Init(ProcessRunnerExtensible processRunner) => ProcessRunner = processRunner;

        /// <inheritdoc />
        public virtual bool OnBeforeStartProcess(ProcessStartInfo processStartInfo) => true;

        /// <inheritdoc />
        public virtual void OnProcessStarted(Process process) => Process = process;

        /// <inheritdoc />
        public virtual void OnProcessError(Exception ex)
        {
        }

        /// <inheritdoc />
        public virtual void OnErrorDataReceived(ReadOnlySpan<char> data)
        {

        }

        /// <inheritdoc />
        public virtual void OnOutputDataReceived(ReadOnlySpan<char> data)
        {

        }

        /// <inheritdoc />
        public virtual void OnProcessExit(int exitCode)
        {

        }

        /// <summary>
        /// Subclass cleanup runs first, while ProcessRunner and Process are still set. They are
        /// cleared afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();

            ProcessRunner = null;
            Process = null;
        }

        protected abstract void Dispose();
    }
}
