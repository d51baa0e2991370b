using Microsoft.ConfigurationManagement.ManagementProvider;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// A policy read back by RetrievePolicy: the connection, the policy's data class and what is
    /// needed to deploy it again.
    /// </summary>
    public class RetrivePolicySummaryData
    {
        public ConnectionManagerBase sccmConnection;
        public object pluginData;
        public DeploymentData deploymentData;
    }
}
