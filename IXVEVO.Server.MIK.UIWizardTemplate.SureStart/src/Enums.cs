/*
 * Defines the three Sure Start security event policy choices, each with a display Description, and
 * the shared titles that name the plugin's navigation nodes and pages.
 */
using System.ComponentModel;

namespace IXVEVO.Server.MIK.UIWizardTemplate.SureStart
{
    public enum EventPolicy
    {
        /// <summary>
        /// This text equals the default stored for SureStartSecurityEventPolicy.
        /// </summary>
        [Description("Log Event Only")]
        LogEventOnly = 0,
        [Description("Log Event and Notify User")]
        LogEventAndNotifyUser,
        [Description("Log Event and Power Off System")]
        LogEventAndPowerOff
    }

    static class NodeName
    {
        public const string StartPage = "IXVEVO Sure Start";
        public const string BiosSecurity = "BIOS Security Settings";
        public const string EventsAndRecovery = "Events and Recovery Settings";
        public const string AuditLog = "Audit log";
    }
}
