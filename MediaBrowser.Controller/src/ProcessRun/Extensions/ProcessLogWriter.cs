/*
 * Writes the monitored process's standard output, standard error, or both to a log file, according
 * to two flags fixed at construction. The constructor creates the directory and opens the file, so
 * the file exists before the process runs. Stream callbacks write through a synchronized writer,
 * exit flushes without closing, and Dispose closes the writer and the stream. Writes after Dispose
 * are skipped because the fields are cleared first.
 */
using System;
using System.Buffers;
using System.IO;
using MediaBrowser.Model.IO;

namespace MediaBrowser.Controller.ProcessRun.Extensions
{
    /// <summary>
    /// And example implementation of <see cref="IProcessRunExtension"/> used an a process logger.
    /// </summary>
    public class ProcessLogWriter : ProcessRunExtensionBase
    {
        protected readonly IFileSystem fileSystem;

        private volatile TextWriter writer;
        private volatile Stream outputStream;

        public ProcessLogWriter(IFileSystem fileSystem, string logFilePath, bool writeStandardError, bool writeStandardOutput)
        {
            this.fileSystem = fileSystem;
            LogFilePath = logFilePath;
            WriteStandardError = writeStandardError;
            WriteStandardOutput = writeStandardOutput;

            // Creates the parent folder so that it exists before the file is opened.
            fileSystem.CreateDirectory(fileSystem.GetDirectoryName(logFilePath));

            // Create mode replaces any existing file at this path. Other readers may open it while
            // it is being written.
            outputStream = fileSystem.GetFileStream(
                logFilePath,
                FileOpenMode.Create,
                FileAccessMode.Write,
                FileShareMode.Read,
                true);

            // The synchronized wrapper serializes writes, since output and error callbacks may
            // arrive on different threads.
            writer = TextWriter.Synchronized(new StreamWriter(outputStream));
        }

        /// <summary>
        /// Gets the path to to store log file.
        /// </summary>
        public string LogFilePath { get; }

        /// <summary>
        /// Gets a value indicating whether write StandardError to the log file.
        /// </summary>
        public bool WriteStandardError { get; }

        /// <summary>
        /// Gets a value indicating whether write StandardOutput to the log file.
        /// </summary>
        public bool WriteStandardOutput { get; }

        /// <summary>
        /// Writes a line regardless of the WriteStandardError and WriteStandardOutput flags. Does
        /// nothing after Dispose.
        /// </summary>
        public void WriteLine(string line)
        {
            writer?.WriteLine(line);
        }

        public override void OnErrorDataReceived(ReadOnlySpan<char> data)
        {
            if (WriteStandardError)
            {
                WriteText(data);
            }
        }

        public override void OnOutputDataReceived(ReadOnlySpan<char> data)
        {
            if (WriteStandardOutput)
            {
                WriteText(data);
            }
        }

        /// <summary>
        /// Flushes buffered text so the log is complete at exit, but leaves the file open. Flush
        /// errors are ignored.
        /// </summary>
        public override void OnProcessExit(int exitCode)
        {
            base.OnProcessExit(exitCode);

            try
            {
                writer?.Flush();
                outputStream?.Flush();
            }
            catch
            {
            }
        }

        protected override void Dispose()
        {
            // Each field is read into a local and nulled before use, so concurrent writers that
            // read the volatile field see null and skip.
            var sw = writer;
            writer = null;
            if (sw != null)
            {
                sw.Close();
                sw.Dispose();
            }

            var os = outputStream;
            outputStream = null;
            os?.Dispose();
        }

        private void WriteText(ReadOnlySpan<char> data)
        {
            var sw = writer;
            if (sw != null)
            {
                try
                {
                    // The span is copied into a char array and written followed by a newline.
                    // Write errors are swallowed so they cannot reach the runner's callbacks.
                    sw.WriteLine(data.ToArray());
                }
                catch
                {

                }
            }
        }
    }
}
