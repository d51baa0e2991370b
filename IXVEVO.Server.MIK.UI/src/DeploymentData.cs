using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// What the older dialogs hand on to save and deploy one policy: its settings dictionary (or,
    /// for Client Security, the list of its two dictionaries), feature, baseline and collections.
    /// </summary>
    public class DeploymentData
    {
        public MIKCore objMIKCore;
        public Dictionary<string, object> pluginPropertiesDictionary;
        public List<Dictionary<string, object>> pluginPropertiesDictionaryList;
        public FeatureType type;
        public List<string> deviceCollection;
        public bool auditLogEnable;
        /// <summary>
        /// The baseline: its name for a new baseline, otherwise the caller's baseline information.
        /// </summary>
        public object baselineInfo;
        public string baselineString;
        public BaselineConfigurationItem baselineConfigurationItem;
        public string policyName;
        public PluginOperation pluginOperation;
        public ConfigurationItemInfo configurationItemInfoForEdit;
        /// <summary>
        /// The dialog the data was gathered in.
        /// </summary>
        public Form rdialog;
    }
}
