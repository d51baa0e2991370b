using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IXVEVO.Server.MIK.UI.Templates.WizardTemplate
{
    /// <summary>
    /// Holds the dictionary checks that each wizard page runs on a property dictionary before
    /// reading its values.
    /// </summary>
    class HelperFunctions
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Validates whether the plugin ui implementation property dictionary contains
        /// valid key-value information as per provided in the default dictionary
        /// </summary>
        /// <param name="defaultDict">Default Dictionary data</param>
        /// <param name="sdkDict">plugin ui implementation Dictionary data</param>
        /// <returns>bool</returns>
        public bool validateDictionaryData(Dictionary<string, object> defaultDict, Dictionary<string, object> sdkDict)
        {
            foreach (string key in defaultDict.Keys)
            {

                // Checks keys only and ignores values. Keys that appear only in sdkDict are
                // allowed.
                if (!sdkDict.Keys.Contains(key))
                {
                    log.Error(String.Format("{0} key was not found in plugin dictionary. ", key));
                    // Stops at the first missing key, so only that key is logged. An empty
                    // defaultDict always passes.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Updates plugin ui implementation property dictionary with the missing key-value pair information.
        /// </summary>
        /// <param name="defaultDict">Default Dictionary data </param>
        /// <param name="sdkDict">Plugin ui implementation Dictionary data</param>
        public void updateDictionaryData(Dictionary<string, object> defaultDict, Dictionary<string, object> sdkDict)
        {
            log.Info(String.Format("Updating the key value pair for plugin properties dictionary."));
            foreach (string key in defaultDict.Keys)
            {
                // Existing keys are never overwritten, so a saved value always wins over its
                // default.
                if (!sdkDict.Keys.Contains(key))
                {
                    log.Info(String.Format("Adding key {0} Value {1} in plugin dictionary. ", key, defaultDict[key]));
                    // Changes the caller's dictionary in place instead of returning a copy.
                    sdkDict.Add(key, defaultDict[key]);
                }
            }
        }
    }
}
