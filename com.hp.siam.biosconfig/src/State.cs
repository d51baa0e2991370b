using System;
using com.hp.siam.core;
using Device;

namespace com.hp.siam.biosconfig
{
    /// <summary>
    /// What the provider shares across calls: its log, whether this process has registered it with
    /// the SIAM agent, and the device's BIOS settings interface.
    /// </summary>
    internal static class State
    {
        internal static readonly Logger logger = new Logger(HP_BIOSConfig.name);
        internal static readonly Hp_Manageability_wmi wmi = new Hp_Manageability_wmi();

        internal static bool IsRegistered { get; private set; }

        internal static void Register(string identifier, string name, string version, string publisher, string correlationId, Guid classId)
        {
            logger.information("Registered {0} '{1}' version {2} of {3}, correlation id {4}, class id {5}", identifier, name, version, publisher, correlationId, classId);
            IsRegistered = true;
        }
    }
}
