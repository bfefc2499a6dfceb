/*
 * Keeps a process-wide stack of cleanup handlers and runs them when the application domain unloads
 * or the process exits. The static constructor creates the lock and then the single instance,
 * whose constructor subscribes SingletonDomainUnload to both events. AddHandler pushes handlers
 * under the same lock. Because the class is a Stack, the walk yields the most recently added
 * handler first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Security;
using System.Threading;
using Microsoft.VisualC;
using System.Collections;

namespace b
{
    internal class ModuleUninitializer : Stack
    {
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                // Prepares the handler ahead of time, so it can run in the constrained region at
                // shutdown without first needing to be compiled.
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is created before the instance, because the handler that the instance
            // subscribes takes this lock.
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        private static object @lock;

        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            // Nothing removes handlers from the stack after a run, so every event that fires walks
            // the whole stack again.
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [SecurityCritical]
        [PrePrepareMethod]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                // If a handler throws, the loop stops and the remaining handlers do not run. The
                // finally block still releases the lock.
                foreach (EventHandler current in this)
                    current(source, arguments);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }
}
