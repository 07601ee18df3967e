/*
 * Drives ProcessRunnerCommon through a shell-based subclass and a recording extension to check the
 * lifecycle of a run. The extension is asked before the start, may veto it, and is told of the
 * start, each output and error line, and the exit code. Further tests cover start failures,
 * per-stream log files, CPU sampling, registration with a process manager, and encoder environment
 * variables reaching the child. The tests run sh and bash, so they need a Unix-like shell on the
 * path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using MediaBrowser.Controller.MediaEncoding;
using MediaBrowser.Controller.ProcessRun;
using MediaBrowser.Controller.ProcessRun.Extensions;
using MediaBrowser.Model.IO;
using MediaBrowser.Model.Logging;
using Xunit;

namespace Tests
{
    public class ShellRunner : ProcessRunnerCommon
    {
        /// <summary>
        /// Every runner is named "shell", and that name appears in log messages and in the
        /// manager's register and unregister calls.
        /// </summary>
        public ShellRunner(TextWriter log, string logFilePath = null, bool writeStandardError = false, bool writeStandardOutput = false, bool enableProcessStats = false)
            : base("shell", logFilePath, writeStandardError, writeStandardOutput, new TextWriterLogger(log), enableProcessStats, new FileSystem())
        {
        }

        /// <summary>
        /// The script is wrapped in double quotes for sh -c, so the scripts passed here contain no
        /// double quotes of their own.
        /// </summary>
        public static ProcessStartInfo Shell(string script) => new ProcessStartInfo("sh", "-c \"" + script + "\"");
    }

    /// <summary>
    /// Records each callback as a short string so tests can check their order. The lock guards the
    /// list because line callbacks can arrive on other threads.
    /// </summary>
    public class RecordingExtension : ProcessRunExtensionBase
    {
        public List<string> Events { get; } = new List<string>();

        /// <summary>
        /// Returned from OnBeforeStartProcess; false makes the runner skip starting the process.
        /// </summary>
        public bool AllowStart { get; set; } = true;

        private void Add(string text)
        {
            lock (Events)
            {
                Events.Add(text);
            }
        }

        public override bool OnBeforeStartProcess(ProcessStartInfo processStartInfo)
        {
            Add("before");
            return AllowStart;
        }

        public override void OnProcessStarted(Process process) => Add("started");

        public override void OnProcessError(Exception ex) => Add("error");

        public override void OnOutputDataReceived(ReadOnlySpan<char> data) => Add("out " + data.ToString());

        public override void OnErrorDataReceived(ReadOnlySpan<char> data) => Add("err " + data.ToString());

        public override void OnProcessExit(int exitCode) => Add("exit " + exitCode);

        protected override void Dispose()
        {
        }
    }

    public class ProcessRunTests
    {
        [Fact]
        public async Task RunPassesOnAndCapturesLinesAndExitCode()
        {
            var log = new StringWriter();
            var extension = new RecordingExtension();
            using var runner = new ShellRunner(log);
            runner.AddExtension(extension);
            // Init is called after AddExtension. The veto test below skips Init and still receives
            // the before callback.
            extension.Init(runner);

            // Writes one line to each stream and exits with code 3.
            var result = await runner.RunProcess(ShellRunner.Shell("echo out; echo err 1>&2; exit 3"));

            Assert.Equal(3, result.ExitCode);
            Assert.Equal("out", result.StandardOutput.Trim());
            Assert.Equal("err", result.StandardError.Trim());
            // Only the first two events have a fixed order. The out and err lines may come in
            // either order, but both must come before the exit event, which is fifth.
            Assert.Equal(new[] { "before", "started" }, extension.Events.GetRange(0, 2));
            Assert.Contains("out out", extension.Events);
            Assert.Contains("err err", extension.Events);
            Assert.Equal("exit 3", extension.Events[4]);
            // A nonzero exit code is logged as an error that names the runner.
            Assert.Contains("Error: ProcessRun 'shell' Process exited with code 3", log.ToString());
        }

        [Fact]
        public async Task AnExtensionCanCancelTheStart()
        {
            var extension = new RecordingExtension { AllowStart = false };
            using var runner = new ShellRunner(new StringWriter());
            runner.AddExtension(extension);

            var result = await runner.RunProcess(ShellRunner.Shell("echo out"));

            // With the start vetoed, there is no exit code, no Process object and no callback
            // after "before".
            Assert.Null(result.ExitCode);
            Assert.Null(runner.Process);
            Assert.Equal(new[] { "before" }, extension.Events);
        }

        [Fact]
        public async Task AProgramThatCannotStartIsReported()
        {
            var log = new StringWriter();
            var extension = new RecordingExtension();
            using var runner = new ShellRunner(log);
            runner.AddExtension(extension);

            // A missing executable gives an error callback in place of "started" and "exit", and a
            // null exit code.
            var result = await runner.RunProcess(new ProcessStartInfo("/nonexistent/program"));

            Assert.Null(result.ExitCode);
            Assert.Equal(new[] { "before", "error" }, extension.Events);
            Assert.Contains("Error: ProcessRun 'shell' Process error:", log.ToString());
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public async Task TheLogFileHoldsTheLinesTheFlagsAskFor(bool writeStandardOutput, bool writeStandardError)
        {
            // A new directory under the temp path that does not exist yet, so the run must create
            // it.
            var logFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "run.log");
            // The runner is disposed before the file is read, so its writer is done with the log
            // file.
            using (var runner = new ShellRunner(new StringWriter(), logFile, writeStandardError, writeStandardOutput))
            {
                await runner.RunProcess(ShellRunner.Shell("echo out; echo err 1>&2"));
            }

            var lines = File.ReadAllLines(logFile);
            // Each flag on its own decides whether that stream's lines reach the file.
            Assert.Equal(writeStandardOutput, Array.IndexOf(lines, "out") >= 0);
            Assert.Equal(writeStandardError, Array.IndexOf(lines, "err") >= 0);
        }

        [Fact]
        public async Task StatsSampleTheCpuEachSecond()
        {
            using var runner = new ShellRunner(new StringWriter(), enableProcessStats: true);

            // Busy-loops for about three seconds, so the CPU monitor that enableProcessStats adds
            // takes several samples under nonzero load.
            await runner.RunProcess(new ProcessStartInfo("bash", "-c \"end=$((SECONDS+3)); while [ $SECONDS -lt $end ]; do :; done\""));

            var monitor = runner.GetExtension<ProcessCpuMonitor>();
            Assert.NotEmpty(monitor.CpuHistory);
            Assert.True(monitor.AverageCpu > 0);
        }

        /// <summary>
        /// Records register and unregister calls by runner name; subscribing to the change event
        /// does nothing.
        /// </summary>
        private class RecordingManager : IProcessManager
        {
            public List<string> Calls { get; } = new List<string>();

            public event EventHandler<RunningProcessesChangedEventArgs> RunningProcessesChanged
            {
                add { }
                remove { }
            }

            public void RegisterProcess(ProcessRunnerCommon processRunner, bool isHidden)
            {
                Calls.Add("register " + processRunner.Name);
            }

            public void UnregisterProcess(ProcessRunnerCommon processRunner)
            {
                Calls.Add("unregister " + processRunner.Name);
            }
        }

        [Fact]
        public async Task TheRegistratorRegistersAtStartAndUnregistersAtExitAndDispose()
        {
            var manager = new RecordingManager();
            var runner = new ShellRunner(new StringWriter());
            var registrator = new ProcessRegistrator(manager);
            runner.AddExtension(registrator);
            registrator.Init(runner);

            // The registrator registers when the process starts and unregisters when it exits.
            await runner.RunProcess(ShellRunner.Shell("exit 0"));
            Assert.Equal(new[] { "register shell", "unregister shell" }, manager.Calls);

            // Disposing the runner unregisters again, giving a third call even though the process
            // had already exited.
            runner.Dispose();
            Assert.Equal("unregister shell", manager.Calls[2]);
        }

        [Fact]
        public async Task TheEncoderVariablesReachTheStartedProgram()
        {
            // ApplyVariables copies this one variable setting into the start info's environment,
            // and the shell echoes it back.
            var configuration = new FfmpegConfiguration("ffmpeg", "ffprobe", "ffdetect", new[] { new FfmpegConfiguration.VariableSetting("PARTS_TEST_VARIABLE", "set") });
            var startInfo = ShellRunner.Shell("echo $PARTS_TEST_VARIABLE");
            configuration.ApplyVariables(startInfo);
            using var runner = new ShellRunner(new StringWriter());

            var result = await runner.RunProcess(startInfo);

            Assert.Equal("set", result.StandardOutput.Trim());
        }
    }
}
