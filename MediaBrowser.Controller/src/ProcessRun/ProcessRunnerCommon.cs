/*
 * Adds logging and the standard extensions on top of the extensible runner. On first start it
 * attaches a log writer when a log path is given, and a CPU monitor when statistics are enabled.
 * Each lifecycle hook writes a log entry and then defers to the base hook.
 */
using System.Diagnostics;
using MediaBrowser.Controller.ProcessRun.Extensions;
using MediaBrowser.Model.IO;
using MediaBrowser.Model.Logging;

namespace MediaBrowser.Controller.ProcessRun
{
    public abstract class ProcessRunnerCommon : ProcessRunnerExtensible
    {
        /// <summary>
        /// These settings are read only in OnInitialize, when the matching extensions are built.
        /// </summary>
        private readonly bool writeStandardError;
        private readonly bool writeStandardOutput;
        private readonly bool enableProcessStats;

        protected ProcessRunnerCommon(
            string name,
            string logFilePath,
            bool writeStandardError,
            bool writeStandardOutput,
            ILogger logger,
            bool enableProcessStats,
            IFileSystem fileSystem)
            : base(name, logger)
        {
            LogFilePath = logFilePath;
            this.writeStandardError = writeStandardError;
            this.writeStandardOutput = writeStandardOutput;
            this.enableProcessStats = enableProcessStats;
            FileSystem = fileSystem;
        }

        /// <summary>
        /// Gets the file system.
        /// </summary>
        /// <value>The file system.</value>
        protected IFileSystem FileSystem { get; }

        /// <summary>
        /// Virtual so that a subclass can supply a different path. A null or empty value disables
        /// the log writer.
        /// </summary>
        protected virtual string LogFilePath { get; }

        /// <summary>
        /// Runs once, from OnBeforeStartProcessCore, before the extensions are iterated. Extensions
        /// added here therefore already receive the OnBeforeStartProcess call for that first start.
        /// </summary>
        protected override void OnInitialize()
        {
            if (!string.IsNullOrEmpty(LogFilePath))
            {
                var messageWriter =
                    new ProcessLogWriter(FileSystem, LogFilePath, writeStandardError, writeStandardOutput);
                // AddExtension throws if an extension of this type is already present. Init
                // follows immediately so the extension holds its runner before any callback.
                AddExtension(messageWriter);
                messageWriter.Init(this);
            }

            if (enableProcessStats)
            {
                var monitor = new ProcessCpuMonitor();
                // Added after the log writer, so on every lifecycle event the monitor is called
                // after it.
                AddExtension(monitor);
                monitor.Init(this);
            }

            base.OnInitialize();
        }

        protected override bool OnBeforeStartProcess(ProcessStartInfo processStartInfo)
        {
            Logger.Info("ProcessRun '{0}' Execute: {1} {2}", Name, processStartInfo.FileName, processStartInfo.Arguments);

            return base.OnBeforeStartProcess(processStartInfo);
        }

        protected override void OnProcessStarted()
        {
            Logger.Debug("ProcessRun '{0}' Started.", Name);
            base.OnProcessStarted();
        }

        protected override void OnProcessError(System.Exception ex)
        {
            Logger.ErrorException("ProcessRun '{0}' Process error:", ex, Name);
            base.OnProcessError(ex);
        }

        protected override void OnExtensionError(System.Exception ex, Extensions.IProcessRunExtension extension, string methodName)
        {
            Logger.ErrorException("ProcessRun '{0}' Extension error in {1}::{2} - ", ex, Name, extension.GetType().Name, methodName);
            base.OnExtensionError(ex, extension, methodName);
        }

        protected override void OnProcessExit(int exitCode)
        {
            // Exit code 0 is logged at Info level; any other code is logged at Error level.
            if (exitCode == 0)
            {
                Logger.Info("ProcessRun '{0}' Process exited with code {1}", Name, exitCode);
            }
            else
            {
                Logger.Error("ProcessRun '{0}' Process exited with code {1}", Name, exitCode);
            }

            base.OnProcessExit(exitCode);
        }
    }
}
