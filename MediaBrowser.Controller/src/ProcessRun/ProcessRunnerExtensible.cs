/*
 * Fans each process lifecycle event out to a list of extensions, then to an overridable hook for
 * subclasses. Each sealed ...Core override walks a snapshot of the extensions in the order they
 * were added. It reports an exception from any extension through OnExtensionError and moves on,
 * then invokes the matching virtual hook. Extensions must be added before the process exists, and
 * at most one per type. Initialization happens on the first start attempt. Disposal disposes each
 * extension and empties the list.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using MediaBrowser.Controller.ProcessRun.Extensions;
using MediaBrowser.Model.Logging;
using MediaBrowser.Model.System;

namespace MediaBrowser.Controller.ProcessRun
{
    /// <summary>
    /// Class ProcessRunnerExtensible
    /// </summary>
    public class ProcessRunnerExtensible : ProcessRunnerBase
    {
        /// <summary>
        /// Set on the first OnBeforeStartProcessCore call, before OnInitialize runs, so a later
        /// start on the same instance does not initialize again.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// Guarded by syncObj. Other members read it through the Extensions snapshot.
        /// </summary>
        private readonly List<IProcessRunExtension> extensions = new List<IProcessRunExtension>();
        private readonly object syncObj = new object();

        public ProcessRunnerExtensible(
            string name,
            ILogger logger)
            : base(name, logger)
        {
        }

        /// <summary>
        /// OfType also matches subclasses and implementers, so
        /// HasExtension&lt;IProcessRunExtension&gt;() is true whenever any extension exists.
        /// </summary>
        public bool HasExtension<T>()
            where T : IProcessRunExtension
        {
            return Extensions.OfType<T>().Any();
        }

        public T GetExtension<T>()
            where T : IProcessRunExtension
        {
            return Extensions.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// T is the argument's static type. Passing a ProcessLogWriter variable checks only for
        /// other ProcessLogWriters, but passing an IProcessRunExtension variable throws as soon as
        /// any extension is present.
        /// </summary>
        public void AddExtension<T>(T newExtension)
            where T : IProcessRunExtension
        {
            if (HasExtension<T>())
            {
                throw new InvalidOperationException("An extension of the same type has already been added.");
            }

            // Once the base runner holds a Process, the extension list can no longer grow.
            if (Process != null)
            {
                throw new InvalidOperationException("Extensions must be added before running the process.");
            }

            lock (syncObj)
            {
                extensions.Add(newExtension);
            }
        }

        /// <summary>
        /// Returns a copy taken under the lock, so callers iterate without holding it and a
        /// concurrent AddExtension cannot break their enumeration.
        /// </summary>
        protected IReadOnlyList<IProcessRunExtension> Extensions
        {
            get
            {
                List<IProcessRunExtension> extensionsCopy;
                lock (syncObj)
                {
                    extensionsCopy = extensions.ToList();
                }

                return new ReadOnlyCollection<IProcessRunExtension>(extensionsCopy);
            }
        }

        /// <summary>
        /// When overridden by child class, invoked for custom process initialization
        /// </summary>
        protected virtual void OnInitialize()
        {
        }

        /// <summary>
        /// When overridden by child class, invoked just before the process starts.
        /// </summary>
        /// <param name="processStartInfo">The process startup information.</param>
        /// <returns>Return false to cancel starting process.</returns>
        protected virtual bool OnBeforeStartProcess(ProcessStartInfo processStartInfo)
        {
            return true;
        }

        /// <summary>
        /// When overridden by the child class, invoked when the process has been started.
        /// </summary>
        protected virtual void OnProcessStarted()
        {
        }

        /// <summary>
        /// When overridden in child class, invoked the monitored process throw an error.
        /// </summary>
        protected virtual void OnProcessError(System.Exception ex)
        {
        }

        /// <summary>
        /// When overridden in child class, invoked when error data has been received.
        /// </summary>
        protected virtual void OnErrorDataReceived(ReadOnlySpan<char> data)
        {
        }

        /// <summary>
        /// When overridden in child class, invoked when output data has been received.
        /// </summary>
        protected virtual void OnOutputDataReceived(ReadOnlySpan<char> data)
        {
        }

        /// <summary>
        /// When overridden in child class, invoked when process ended.
        /// </summary>
        protected virtual void OnProcessExit(int exitCode)
        {
        }

        /// <summary>
        /// Invoked when a process method throws an exception.
        /// </summary>
        protected virtual void OnExtensionError(
            System.Exception ex,
            IProcessRunExtension extension,
            string methodName)
        {
        }

        /// <summary>
        /// Returns false as soon as one extension returns false, which skips later extensions and
        /// the subclass hook. An extension that throws is reported and treated as not vetoing.
        /// </summary>
        protected sealed override bool OnBeforeStartProcessCore(ProcessStartInfo processStartInfo)
        {
            if (!isInitialized)
            {
                isInitialized = true;
                OnInitialize();
            }

            foreach (var extension in Extensions)
            {
                try
                {
                    if (!extension.OnBeforeStartProcess(processStartInfo))
                    {
                        return false;
                    }
                }
                catch (System.Exception ex)
                {
                    HandleExtensionError(ex, extension);
                }
            }

            // Reached only when every extension agreed or threw. The subclass hook decides last.
            return OnBeforeStartProcess(processStartInfo);
        }

        /// <summary>
        /// Extensions see the new Process before the subclass hook runs.
        /// </summary>
        protected sealed override void OnProcessStartedCore(Process newProcess)
        {
            foreach (var extension in Extensions)
            {
                try
                {
                    extension.OnProcessStarted(newProcess);
                }
                catch (System.Exception ex)
                {
                    HandleExtensionError(ex, extension);
                }
            }

            OnProcessStarted();
        }

        protected sealed override void OnProcessErrorCore(System.Exception processException)
        {
            foreach (var extension in Extensions)
            {
                try
                {
                    extension.OnProcessError(processException);
                }
                catch (System.Exception ex)
                {
                    HandleExtensionError(ex, extension);
                }
            }

            OnProcessError(processException);
        }

        /// <summary>
        /// Extension exit handlers run first, so for example the log file is flushed before the
        /// subclass logs the exit code.
        /// </summary>
        protected sealed override void OnProcessExitCore(int exitCode)
        {
            foreach (var extension in Extensions)
            {
                try
                {
                    extension.OnProcessExit(exitCode);
                }
                catch (System.Exception ex)
                {
                    HandleExtensionError(ex, extension);
                }
            }

            OnProcessExit(exitCode);
        }

        /// <summary>
        /// The same span is passed to each extension and then to the subclass hook.
        /// </summary>
        protected sealed override void OnErrorDataReceivedCore(ReadOnlySpan<char> data)
        {
            foreach (var extension in Extensions)
            {
                try
                {
                    extension.OnErrorDataReceived(data);
                }
                catch (System.Exception ex)
                {
                    HandleExtensionError(ex, extension);
                }
            }

            OnErrorDataReceived(data);
        }

        protected sealed override void OnOutputDataReceivedCore(ReadOnlySpan<char> data)
        {
            foreach (var extension in Extensions)
            {
                try
                {
                    extension.OnOutputDataReceived(data);
                }
                catch (System.Exception ex)
                {
                    HandleExtensionError(ex, extension);
                }
            }

            OnOutputDataReceived(data);
        }

        /// <summary>
        /// Each extension is disposed even if an earlier one throws. The list is then emptied, so
        /// any later lifecycle call reaches no extensions.
        /// </summary>
        protected override void OnDispose()
        {
            foreach (var extension in Extensions)
            {
                try
                {
                    extension.Dispose();
                }
                catch (System.Exception ex)
                {
                    HandleExtensionError(ex, extension);
                }
            }

            lock (syncObj)
            {
                extensions.Clear();
            }
        }

        /// <summary>
        /// CallerMemberName fills methodName with the calling method's name, such as
        /// "OnProcessExitCore" or "OnDispose", and passes it on to OnExtensionError.
        /// </summary>
        private void HandleExtensionError(System.Exception ex, IProcessRunExtension extension, [CallerMemberName] string methodName = null)
        {
            OnExtensionError(ex, extension, methodName);
        }
    }
}
