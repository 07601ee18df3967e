using System.Buffers;
using System.Runtime.CompilerServices;
using MediaBrowser.Model.Logging;
using MediaBrowser.Model.System;

namespace MediaBrowser.Controller.ProcessRun
{
    /// <summary>
    /// Immutable snapshot of one finished run: exit code plus the captured output and error text.
    /// </summary>
    public struct ProcessResult
    {
        /// <summary>
        /// Stores the values as given; any of them may be null, and a null exit code means none was
        /// recorded.
        /// </summary>
        public ProcessResult(int? exitCode, string standardOutput, string standardError)
        {
            StandardOutput = standardOutput;
            ExitCode = exitCode;
            StandardError = standardError;
        }

        /// <summary>
        /// Gets the exit code of process.
        /// </summary>
        public int? ExitCode { get; }

        /// <summary>
        /// Gets text from the standard output stream of process.
        /// </summary>
        public string StandardOutput { get; }

        /// <summary>
        /// Gets text from the standard error stream of process.
        /// </summary>
        public string StandardError { get; }
    }
}
