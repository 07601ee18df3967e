using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MediaBrowser.Model.Logging;

namespace MediaBrowser.Controller.ProcessRun
{
    /// <summary>
    /// Starts one process, hands each line of its output and error to the Core methods and reports
    /// its start, its exit and a failure to start.
    /// </summary>
    public abstract class ProcessRunnerBase : IDisposable
    {
        protected ProcessRunnerBase(string name, ILogger logger)
        {
            Name = name;
            Logger = logger;
        }

        public string Name { get; }

        protected ILogger Logger { get; set; }

        /// <summary>
        /// Gets the process; null until a process has been started.
        /// </summary>
        public Process Process { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the process has been started and has not exited yet.
        /// </summary>
        public bool IsRunning { get; private set; }

        protected abstract bool OnBeforeStartProcessCore(ProcessStartInfo processStartInfo);

        protected abstract void OnProcessStartedCore(Process newProcess);

        protected abstract void OnProcessErrorCore(Exception processException);

        protected abstract void OnProcessExitCore(int exitCode);

        protected abstract void OnErrorDataReceivedCore(ReadOnlySpan<char> data);

        protected abstract void OnOutputDataReceivedCore(ReadOnlySpan<char> data);

        protected virtual void OnDispose()
        {
        }

        /// <summary>
        /// Runs the process to its end. The result has no exit code when the start was cancelled or
        /// the program could not be started; cancellation kills the process.
        /// </summary>
        public async Task<ProcessResult> RunProcess(ProcessStartInfo processStartInfo, CancellationToken cancellationToken = default)
        {
            if (!OnBeforeStartProcessCore(processStartInfo))
            {
                return new ProcessResult(null, null, null);
            }

            processStartInfo.UseShellExecute = false;
            processStartInfo.RedirectStandardOutput = true;
            processStartInfo.RedirectStandardError = true;

            var process = new Process { StartInfo = processStartInfo, EnableRaisingEvents = true };
            var standardOutput = new StringBuilder();
            var standardError = new StringBuilder();
            var outputDone = new TaskCompletionSource<bool>();
            var errorDone = new TaskCompletionSource<bool>();
            var exited = new TaskCompletionSource<bool>();

            // A null line marks the end of the stream.
            process.OutputDataReceived += (sender, e) =>
            {
                if (e.Data == null)
                {
                    outputDone.TrySetResult(true);
                    return;
                }

                standardOutput.AppendLine(e.Data);
                OnOutputDataReceivedCore(e.Data.AsSpan());
            };
            process.ErrorDataReceived += (sender, e) =>
            {
                if (e.Data == null)
                {
                    errorDone.TrySetResult(true);
                    return;
                }

                standardError.AppendLine(e.Data);
                OnErrorDataReceivedCore(e.Data.AsSpan());
            };
            process.Exited += (sender, e) => exited.TrySetResult(true);

            try
            {
                process.Start();
            }
            catch (Exception ex)
            {
                process.Dispose();
                OnProcessErrorCore(ex);
                return new ProcessResult(null, null, null);
            }

            Process = process;
            IsRunning = true;
            OnProcessStartedCore(process);

            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            using (cancellationToken.Register(Kill))
            {
                await Task.WhenAll(exited.Task, outputDone.Task, errorDone.Task).ConfigureAwait(false);
            }

            IsRunning = false;
            var exitCode = process.ExitCode;
            OnProcessExitCore(exitCode);

            return new ProcessResult(exitCode, standardOutput.ToString(), standardError.ToString());
        }

        private void Kill()
        {
            try
            {
                Process?.Kill();
            }
            catch (InvalidOperationException)
            {
                // the process has already exited
            }
        }

        public void Dispose()
        {
            if (IsRunning)
            {
                Kill();
            }

            OnDispose();
            Process?.Dispose();
        }
    }
}
