using System;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.Win32;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Baseline choice for the plug-ins: the selection dialog, the baseline the user asked to be
    /// remembered (kept under HKCU), and whether a baseline already holds a feature's policy.
    /// </summary>
    public class BaselineHelper
    {
        public const string BaselineRegistryPath = "SOFTWARE\\IXVEVO\\MIKUI\\Baseline";
        public const string BaselineName = "BaselineName";
        public const string BaselineUniqueName = "BaselineUniqueName";

        /// <summary>
        /// Shows the baseline dialog for the feature and returns the chosen baseline, or null.
        /// createPolicy true lists the baselines that do not yet hold the feature's policy and
        /// offers to create one; false lists those that hold it.
        /// </summary>
        public static BaselineConfigurationItem SelectBaseline(ConnectionManagerBase cmBase, MIKCore mikCore, FeatureType featureType, bool createPolicy)
        {
            using (SelectBaselineDialog dialog = new SelectBaselineDialog(cmBase, featureType, createPolicy))
            {
                // As the console does: the dialog works on the program's connection, so the baseline
                // it returns does not depend on a connection of its own that a collection closes.
                dialog.ConnectionManager = cmBase;
                dialog.ShowDialog();
                return dialog.SelectdBaseline;
            }
        }

        /// <summary>
        /// True when the baseline already holds a policy of the feature.
        /// </summary>
        public static bool IsPolicyPresent(FeatureType featureType, BaselineConfigurationItem baseline, MIKCore mikCore)
        {
            return mikCore.GetSpecificConfigurationItemFromBaseline(featureType, baseline) != null;
        }

        /// <summary>
        /// The baseline remembered in the registry, or null when none is remembered or it no
        /// longer exists on the site.
        /// </summary>
        public static BaselineConfigurationItem GetRememberedBaseline(MIKCore mikCore)
        {
            string name = WinRegistry.Read(RegistryHive.CurrentUser, BaselineRegistryPath, BaselineName);
            string uniqueName = WinRegistry.Read(RegistryHive.CurrentUser, BaselineRegistryPath, BaselineUniqueName);
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(uniqueName))
            {
                return null;
            }
            try
            {
                return mikCore.GetConfigurationBaseline(new ConfigurationBaselineProperties() { Name = name, UniqueID = uniqueName });
            }
            catch (Exception exception)
            {
                LogService.GetInstance().Error(string.Format("Remembered baseline \"{0}\" is not available.", name), exception);
                return null;
            }
        }
    }
}
