using System;
using System.Linq;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// data passed to plugin dialog to start from or edit a policy
    /// </summary>
    public class PluginStartupData
    {
        #region Fields

        /// <summary>
        /// reference to the management console
        /// </summary>
        public ConnectionManagerBase cmBase;

        /// <summary>
        /// baseline containing policy being edited, null to create new policy
        /// </summary>
        public object configurationBaselineInfo;

        /// <summary>
        /// baseline containing policy being edited, null to create new policy
        /// </summary>
        public BaselineConfigurationItem configurationBaselineItem;

        /// <summary>
        /// policy name, null to create new policy
        /// </summary>
        public string policyName;

        /// <summary>
        /// baseline name in case of create a new policy
        /// </summary>
        public string baselineName;
        /// <summary>
        /// plugin is launching to edit an existing policy (true),
        /// or to create a new one (false)
        /// </summary>
        public bool editPolicyFlag;       
       
        /// <summary>
        /// feature type of plugin
        /// </summary>
        public FeatureType editFeatureType;

        /// <summary>
        /// Object containing details for plugin to use
        /// </summary>
        public object pluginData;

        /// <summary>
        /// initilize edit launch with policies
        /// </summary>
        public ConfigurationItemInfo configurationItemInfoForEdit;

        /// <summary>
        /// Indicates if the baseline is newly created. If user ignores default baseline, this could be false
        /// </summary>
        public bool isNewBaseline;

        #endregion Fields

        /// <summary>
        /// Constructor that sets up settings to create a new policy
        /// </summary>
        public PluginStartupData()
        {
            cmBase = null;
            configurationBaselineInfo = null;
            // InitialiseBaseline prompts for a baseline only while this is null. Once it is set,
            // it is reused as it is.
            configurationBaselineItem = null;
            policyName = null;
            baselineName = null;
            // false means create. SavePolicyHandler calls CreatePolicy while this is false and
            // sets it to true after a successful create, so later saves call ModifyPolicy.
            editPolicyFlag = false;
            pluginData = null;
            configurationItemInfoForEdit = null;
            // editFeatureType is not assigned here and keeps the enum's zero value until it is
            // set.
            isNewBaseline = false;
        }
    }
}
