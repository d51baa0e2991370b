/*
 * Looks up configuration baselines and configuration items through a `MIKCI` wrapper built per
 * call around the shared `mikSCCM` connection, and sets the Configuration Management Agent script
 * timeout for a site. `GetConfigurationBaseline` splits a baseline's `UniqueID` into authoring
 * scope and logical name and passes them on to the three-argument `GetConfigurationItem`.
 * `GetConfigurationItemInfoFromBaseline` accepts a baseline in either of two shapes and hands it
 * to `GetSpecificConfigurationItemFromBaseline`. `log` starts as null, so it has to be assigned
 * before any of these methods logs.
 */
namespace IXVEVO.Server.MIK.SDK
{
    using System;
    using IXVEVO.Server.MIK.Logger;
    using Microsoft.ConfigurationManagement.ApplicationManagement;
    using Microsoft.ConfigurationManagement.AdminConsole.AppManFoundation;
    using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
    using Microsoft.ConfigurationManagement.ManagementProvider;
    using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;


    public partial class MIKCore
    {
        private static bool isLogInitialized = false;

        /// <summary>
        /// A single static logger shared by every `MIKCore` instance; the lookup methods call it
        /// without a null check.
        /// </summary>
        private static ILogger log = null;
       
        /// <summary>
        /// Checks the runtime type by its simple `Name` only, so no namespace is compared; `Name`
        /// is read through `dynamic` binding. Returns `INVALID_BASELINE_NAME` for any other type,
        /// `FAILED_TO_RETRIEVE_POLICY` when the lookup gives null, and otherwise `SUCCESS`.
        /// </summary>
        private MIKResult GetConfigurationItemInfoFromBaseline(FeatureType featureType, dynamic configurationBaseline, out ConfigurationItemInfo configurationItemInfo)
        {
            // An out parameter must be assigned on every path, including the early error return,
            // so callers see null on any failure.
            configurationItemInfo = null;

            Type baselineType = configurationBaseline.GetType();
            string configurationBaselineName = "";
            if (baselineType.Name.Equals("BaselineConfigurationItem"))
            {
                configurationBaselineName = configurationBaseline.Name;
                log.Info(String.Format("Configuration Baseline Name = {0}", configurationBaseline.Name));
            }
            else if (baselineType.Name.Equals("ConfigurationBaselineProperties"))
            {
                configurationBaselineName = configurationBaseline.Name;
                log.Info(String.Format("Configuration Baseline Name = {0}", configurationBaseline.Name));
            }
            else
            {
                log.Error("Invalid Configuration Baseline passed as a parameter");
                return MIKResult.INVALID_BASELINE_NAME;
            }

            // Because `configurationBaseline` is `dynamic`, the call binds at runtime against the
            // actual type of the baseline passed in.
            configurationItemInfo = GetSpecificConfigurationItemFromBaseline(featureType, configurationBaseline);
            if (configurationItemInfo == null)
            {
                log.Error(String.Format("Unable to fetch the plugin \"{0}\" from baseline \"{1}\"", featureType.ToString(), configurationBaselineName));
                return MIKResult.FAILED_TO_RETRIEVE_POLICY;
            }
            else
                return MIKResult.SUCCESS;
        }

        /**
        * CheckIfConfigurationBaselineExists
        * Check if the configuration baseline exists
        */
        public bool CheckIfConfigurationBaselineExists(string configurationBaselineName)
        {
            MIKCI sccmCI = new MIKCI(mikSCCM);
            if (sccmCI == null)
            {
                log.Error("Unable to create instance of MIKCI");
                return false;
            }

            // The existence check is delegated entirely to `MIKCI`, which works over the same
            // `mikSCCM` connection.
            return sccmCI.CheckIfConfigurationBaselineExists(configurationBaselineName);
        }

        /**
        * GetConfigurationBaseline
        * Get Configuration Baseline object
        * This gives you all the settings made against a baseline eg. KM, DM, BIOS, etc.,
        * The returned object is of the type Microsoft.ConfigurationManagement.DesiredConfigurationManagement.BaselineConfigurationItem
        */
        public Microsoft.ConfigurationManagement.DesiredConfigurationManagement.BaselineConfigurationItem GetConfigurationBaseline(ConfigurationBaselineProperties configurationBaselineProperties)
        {
            // `UniqueID` is expected in the form "scope/name": for "ScopeA/BaselineB",
            // `authoringScopeID` is "ScopeA" and `logicalName` is "BaselineB". A value with no '/'
            // makes `uid[1]` throw `IndexOutOfRangeException`, and segments after the second are
            // ignored.
            string[] uid = configurationBaselineProperties.UniqueID.Split(new char[] { '/' });
            string authoringScopeID = uid[0];
            string logicalName = uid[1];
            // Package version 0 is passed through to `MIKCI`. The cast throws
            // `InvalidCastException` if the item is not a `BaselineConfigurationItem`, while a
            // null result passes through as null.
            Microsoft.ConfigurationManagement.DesiredConfigurationManagement.BaselineConfigurationItem baselineConfigItem = (Microsoft.ConfigurationManagement.DesiredConfigurationManagement.BaselineConfigurationItem)GetConfigurationItem(authoringScopeID, logicalName, 0);
            return baselineConfigItem;
        }

        /**
        * GetConfigurationItem
        * Get Configuration Item object
        * This gives you all the settings made against a baseline/sub-baseline eg. KM, DM, BIOS, etc.,
        * The returned object is of the type Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ConfigurationItem
        */
        public Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ConfigurationItem GetConfigurationItem(string configurationItemName)
        {
            // A new `MIKCI` is built on every call, so no lookup result is cached between calls.
            MIKCI sccmCI = new MIKCI(mikSCCM);
            if (sccmCI == null)
            {
                log.Error("Unable to create instance of MIKCI");
                return null;
            }

            return sccmCI.GetConfigurationItem(configurationItemName);
        }

        /**
        * GetConfigurationItem
        * Get Configuration Item object
        * This gives you all the settings made against a baseline/sub-baseline eg. KM, DM, BIOS, etc.,
        * The returned object is of the type Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ConfigurationItem
        */
        public Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ConfigurationItem GetConfigurationItem(string authoringScopeID, string logicalName, int packageVersion)
        {
            MIKCI sccmCI = new MIKCI(mikSCCM);
            if (sccmCI == null)
            {
                log.Error("Unable to create instance of MIKCI");
                return null;
            }

            return sccmCI.GetConfigurationItem(authoringScopeID,logicalName,packageVersion);
        }

        /// <summary>
        /// Static, so it uses the connection and `MIKSCCM` passed in rather than any instance
        /// state.
        /// </summary>
        public static bool AdjustScriptExecutionTimeout(ConnectionManagerBase connection, MIKSCCM mikSCCM, int timeout)
        {
            // Get the Site Code
            string siteserverCode = mikSCCM.GetSiteServerCode();
            
            // Check if CMAgent configuration is set. If so, adjust the timeout to the right value
            try
            {
                // Backslashes are doubled before quotes are escaped, so the backslash added in
                // front of a quote is not doubled again: "A'B" becomes "A\'B". A null site code
                // becomes an empty string.
                string escapedSiteCode = (siteserverCode ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
                string query = String.Format("SELECT * FROM SMS_SCI_ClientComp WHERE ClientComponentName = 'Configuration Management Agent' AND SiteCode = '{0}'", escapedSiteCode);

                // `as` gives null if the result is not a `WqlQueryResultsObject`; the `foreach`
                // would then throw, and the catch below rethrows it.
                WqlQueryResultsObject collSCI_ClientComp = connection.QueryProcessor.ExecuteQuery(query) as WqlQueryResultsObject;

                string propertyName = "ScriptExecutionTimeout";
                // Only the first matching component is handled, because both branches of the loop
                // body return.
                foreach (IResultObject sci_clientcomp in collSCI_ClientComp)
                {
                    // Write the WMI property
                    bool result = mikSCCM.WriteScfEmbeddedProperty(sci_clientcomp, propertyName, timeout, "REG_DWORD", "");
                    // When the property write fails, `false` is returned before `Put`, so nothing
                    // is committed.
                    if (!result)
                    {
                        return false;
                    }

                    // Commit the changes to SCCM
                    sci_clientcomp.Put();
                    
                    // Done.
                    return true;
                }
            }
            catch (MIKInSufficientPrivilegesException e)
            {
                // Both handlers rethrow, so every exception, including the privilege exception,
                // reaches the caller.
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }

            // Reached only when the query returns no rows, so `true` comes back even though no
            // timeout was written.
            return true;
        }
    }
}
