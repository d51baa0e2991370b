/*
 * Installer found by install tools through RunInstaller(true); it keeps the default management
 * instrumentation install steps and only adds trace logging around the commit step.
 */
using Microsoft.Win32;

namespace com.hp.siam.biosconfig
{
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.Management;
    using System.Management.Instrumentation;
    using com.hp.siam;

    [RunInstaller(true)]
    public class BIOSConfigInstaller : DefaultManagementInstaller
    {
        protected override void OnCommitting(IDictionary savedState)
        {
            State.logger.tracein();

            // The commit work itself is done by the base installer, so this call must stay; the
            // trace calls around it only log entry and exit.
            base.OnCommitting(savedState);

            State.logger.traceout();
        }
    }
}
