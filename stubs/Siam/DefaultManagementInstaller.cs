// Stands in for System.Management.Instrumentation.DefaultManagementInstaller, absent from Mono: the
// installer an instrumented assembly derives from. Its commit step (Commit runs OnCommitting, then
// OnCommitted; Mono's Installer.Commit does neither) registers the assembly's WMI classes (the types
// marked [ManagementEntity]) in the installer's saved state under "ManagementEntities", as
// "Name=Type" entries.
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Linq;

namespace System.Management.Instrumentation
{
    public class DefaultManagementInstaller : Installer
    {
        public override void Commit(IDictionary savedState)
        {
            OnCommitting(savedState);
            OnCommitted(savedState);
        }

        protected override void OnCommitting(IDictionary savedState)
        {
            base.OnCommitting(savedState);

            List<string> entities = new List<string>();
            foreach (Type type in GetType().Assembly.GetTypes())
            {
                foreach (Attribute a in type.GetCustomAttributes(false).OfType<Attribute>())
                {
                    if (a.GetType().FullName != "System.Management.Instrumentation.ManagementEntityAttribute") continue;
                    string name = a.GetType().GetProperty("Name").GetValue(a, null) as string;
                    entities.Add((name ?? type.Name) + "=" + type.FullName);
                }
            }
            savedState["ManagementEntities"] = entities.ToArray();
            if (Context != null) Context.LogMessage("Registered WMI classes: " + string.Join(", ", entities));
        }
    }
}
