// Stands in for the WMI provider attributes of System.Management.Instrumentation (ManagementEntity,
// ManagementQualifier, ManagementBind, ManagementProbe, ManagementTask), which Mono lacks. The
// net48 reference System.Core holds types of the same names, so a second referenced assembly with
// them would be ambiguous (CS0433): each provider project compiles this file itself, where its own
// copy takes precedence (CS0436). DefaultManagementInstaller finds them by name.
namespace System.Management.Instrumentation
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal sealed class ManagementEntityAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Singleton { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    internal sealed class ManagementQualifierAttribute : Attribute
    {
        public ManagementQualifierAttribute(string name) { Name = name; }
        public string Name { get; private set; }
        public object Value { get; set; }
    }

    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
    internal sealed class ManagementBindAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    internal sealed class ManagementProbeAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ManagementTaskAttribute : Attribute { }
}
