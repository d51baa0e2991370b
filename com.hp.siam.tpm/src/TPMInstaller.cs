/*
 * Installs the assembly's WMI instrumentation during setup, logging a trace line before and after
 * the inherited commit step.
 */
using System.Collections;
using System.ComponentModel;
using System.Management;
using System.Management.Instrumentation;

namespace com.hp.siam.tpm
{
    [RunInstaller(true)]
    public class TPMInstaller : DefaultManagementInstaller
    {
        protected override void OnCommitting(IDictionary savedState)
        {
            State.logger.tracein();
            // The base call performs the actual commit; the trace calls only bracket it.
            base.OnCommitting(savedState);
            State.logger.traceout();
        }
    }
}
