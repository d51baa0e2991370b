using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;


namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// helper class providing functions common to multiple plugins
    /// </summary>
    public class PluginHelper
    {
        #region Static methods

        /// <summary>
        /// Initialises baseline for plugin.
        /// If a baseline already exists, that is used.
        /// If policy already exists AND is different to the one being edited, 
        /// error messages displayed asking user to select different baseline or create new baseline
        /// </summary>
        /// <param name="pluginForm"></param>
        /// <param name="startupData"></param>
        /// <param name="objMIKCore"></param>
        /// <returns></returns>
        public static bool InitialiseBaseline( Form pluginForm, PluginStartupData startupData, MIKCore objMIKCore )
        {
            // A prompt appears only when no baseline was supplied. Otherwise the given baseline is
            // kept and only the form title is set.
            if ( startupData.configurationBaselineItem == null )
            {
                // user can decline default baseline if prompted, causing method to loop and reprompt
                BaselineConfigurationItem baselineConfigurationItem;
                do
                {
                    // The last argument is true when creating a new policy.
                    baselineConfigurationItem = BaselineHelper.SelectBaseline( startupData.cmBase, objMIKCore, startupData.editFeatureType, ! startupData.editPolicyFlag );
                    if ( baselineConfigurationItem == null )
                    {
                        // A null selection returns false and leaves
                        // startupData.configurationBaselineItem unchanged.
                        return false;
                    }

                    // issue warning message if policy already exists and is not the policy being edited, return false
                    if ( ! startupData.editPolicyFlag )
                    {
                        // Only creation checks for a duplicate; an edit may target the baseline
                        // that already holds this policy.
                        if ( BaselineHelper.IsPolicyPresent( startupData.editFeatureType, baselineConfigurationItem, objMIKCore ) )
                        {
                            string sPluginName = MIKPlugin.GetPluginName( startupData.editFeatureType );
                            MessageBox.Show( string.Format( "{0} policy already exists in the baseline \"{1}\". \nPlease select any other baseline or create a new baseline.", sPluginName, baselineConfigurationItem.Name), sPluginName, MessageBoxButtons.OK, MessageBoxIcon.Information );

                            // if no default baseline is remembered then reprompt, otherwise close the plugin
                            if ( BaselineHelper.GetRememberedBaseline( objMIKCore ) == null )
                            {
                                // continue jumps to the while (true) test, so the loop prompts
                                // again instead of leaving.
                                continue;
                            }

                            // The form is hidden first and Close is posted through BeginInvoke, so
                            // it runs after the current message finishes. BeginInvoke needs the
                            // form's window handle to exist already.
                            pluginForm.Visible = false;
                            pluginForm.BeginInvoke( new MethodInvoker( pluginForm.Close ) );   // vs poor drawing closing plugin without a sec delay
                            return false;
                        }
                    }

                    // This is assigned only after the duplicate check passes, so a rejected
                    // baseline is never stored.
                    startupData.configurationBaselineItem = baselineConfigurationItem;

                    pluginForm.Text = MIKPlugin.GetPolicyName( startupData.editFeatureType, baselineConfigurationItem.Name );

                    break;
                }
                while ( true );
            }
            else
            {
                pluginForm.Text = MIKPlugin.GetPolicyName( startupData.editFeatureType, startupData.configurationBaselineItem.Name );
            }

            return true;
        }
        /// <summary>
        /// function overload
        /// Initialises baseline for plugin.
        /// If a baseline already exists, that is used.
        /// If policy already exists AND is different to the one being edited, 
        /// error messages displayed asking user to select different baseline or create new baseline
        /// </summary>
        /// <param name="pluginForm">Main Plugin form object</param>
        /// <param name="configurationBaselineItem">configuration baseline item of selected baseline</param>
        /// <param name="cmBase">Connection Manager base IXVEVO MIS console</param>
        /// <param name="editPolicyFlag">check to decide if policy edit or new policy</param>
        /// <param name="featureType">Feature type of the plugin</param>
        /// <param name="objMIKCore">MIKCore instance</param>
        /// <returns></returns>
        public static bool InitialiseBaseline( Form pluginForm, ref BaselineConfigurationItem configurationBaselineItem, ConnectionManagerBase cmBase, bool editPolicyFlag, FeatureType featureType, MIKCore objMIKCore )
        {
            // Same flow as the other overload, but the choice is written back through the ref
            // parameter and the form title is not changed. A non-null baseline returns true
            // untouched.
            if ( configurationBaselineItem == null )
            {
                // user can decline default baseline if prompted, causing method to loop and reprompt
                BaselineConfigurationItem baselineConfigurationItem;
                do
                {
                    baselineConfigurationItem = BaselineHelper.SelectBaseline( cmBase, objMIKCore, featureType, ! editPolicyFlag );
                    if ( baselineConfigurationItem == null )
                    {
                        return false;
                    }

                    // issue warning message if policy already exists and is not the policy being edited, return false
                    if ( ! editPolicyFlag )
                    {
                        if ( BaselineHelper.IsPolicyPresent( featureType, baselineConfigurationItem, objMIKCore ) )
                        {
                            string sPluginName = MIKPlugin.GetPluginName( featureType );
                            // In Windows Forms, Asterisk and Information are the same icon value.
                            MessageBox.Show( string.Format("{0} policy already exists in the baseline \"{1}\". \nPlease select any other baseline or create a new baseline.", sPluginName, baselineConfigurationItem.Name), sPluginName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );

                            // if no default baseline is remembered then reprompt, otherwise close the plugin
                            if ( BaselineHelper.GetRememberedBaseline( objMIKCore ) == null )
                            {
                                continue;
                            }

                            pluginForm.Visible = false;
                            pluginForm.BeginInvoke( new MethodInvoker( pluginForm.Close ) );   // vs poor drawing closing plugin without a sec delay
                            return false;
                        }
                    }

                    configurationBaselineItem = baselineConfigurationItem;

                    break;
                }
                while ( true );
            }

            return true;
        }


        /// <summary>
        /// Initialises SDK instance for plugin.
        /// </summary>
        /// <param name="pluginForm"></param>
        /// <param name="connectionManager"></param>
        /// <returns></returns>
        public static MIKCore InitialiseSDK( Form pluginForm, ConnectionManagerBase connectionManager )
        {
            // On null the form is closed and the error logged, but null is still returned; callers
            // must check before use.
            MIKCore objMIKCore = MIKCore.GetInstance( connectionManager );
            if ( objMIKCore == null )
            {
                pluginForm.Close();
                Logger.LogService.GetInstance().Error( "Unable to create MIK instance" );
            }

            return objMIKCore;
        }

        /// <summary>
        /// called to save the policy when Save PublishPolicy button is pressed.
        /// Decides if to call CreatePolicy or ModifyPolicy
        /// </summary>
        /// <param name="startupData"></param>
        /// <param name="pluginPropertiesDictionary"></param>
        /// <param name="lblStatus"></param>
        /// <param name="objMIKCore"></param>
        /// <returns></returns>
        public static MIKResult SavePolicyHandler( PluginStartupData startupData, Dictionary<string, object> pluginPropertiesDictionary, Label lblStatus, MIKCore objMIKCore )
        {
            MIKResult mikResult = MIKResult.SUCCESS;

            // The flag is flipped only on success, so a failed create is tried again as a create
            // on the next save.
            if ( ! startupData.editPolicyFlag )
            {
                if ( lblStatus != null )
                {
                    lblStatus.Visible = true;
                    lblStatus.Text = "Creating policy ...";
                }
                mikResult = objMIKCore.CreatePolicy( startupData.editFeatureType, startupData.configurationBaselineItem, pluginPropertiesDictionary );
                if ( mikResult == MIKResult.SUCCESS )
                {
                    // after creating the new policy, future changes are edits. Flag as editing instead of creating new
                    startupData.editPolicyFlag = true;
                }
            }
            else // edit policy mode, modify
            {
                if ( lblStatus != null )
                {
                    lblStatus.Visible = true;
                    lblStatus.Text = "Updating policy ...";
                }

                mikResult = objMIKCore.ModifyPolicy( startupData.editFeatureType, startupData.configurationBaselineItem, pluginPropertiesDictionary );
            }

            // Only a failure replaces the status text; on success the progress text stays.
            if ( mikResult != MIKResult.SUCCESS && lblStatus != null )
            {
                lblStatus.Text = "Unable to save policy.";
            }

            return mikResult;
        }

        /// <summary>
        /// called to save the policy when Save PublishPolicy button is pressed.
        /// Decides if to call CreatePolicy or ModifyPolicy
        /// </summary>
        /// <param name="configurationBaselineItem"></param>
        /// <param name="editPolicyFlag"></param>
        /// <param name="featureType"></param>
        /// <param name="pluginPropertiesDictionary"></param>
        /// <param name="lblStatus"></param>
        /// <param name="objMIKCore"></param>
        /// <returns></returns>
        public static MIKResult SavePolicyHandler( BaselineConfigurationItem configurationBaselineItem, ref bool editPolicyFlag, FeatureType featureType, Dictionary<string, object> pluginPropertiesDictionary, Label lblStatus, MIKCore objMIKCore )
        {
            MIKResult mikResult = MIKResult.SUCCESS;

            // Same rules as the overload above, with the flag written back through ref.
            if ( !editPolicyFlag )
            {
                if ( lblStatus != null )
                {
                    lblStatus.Visible = true;
                    lblStatus.Text = "Creating policy ...";
                }
                mikResult = objMIKCore.CreatePolicy( featureType, configurationBaselineItem, pluginPropertiesDictionary );
                if ( mikResult == MIKResult.SUCCESS )
                {
                    // after creating the new policy, future changes are edits. Flag as editing instead of creating new
                    editPolicyFlag = true;
                }
            }
            else // edit policy mode, modify
            {
                if ( lblStatus != null )
                {
                    lblStatus.Visible = true;
                    lblStatus.Text = "Updating policy ...";
                }

                mikResult = objMIKCore.ModifyPolicy( featureType, configurationBaselineItem, pluginPropertiesDictionary );
            }

            if ( mikResult != MIKResult.SUCCESS && lblStatus != null )
            {
                lblStatus.Text = "Unable to save policy.";
            }

            return mikResult;
        }

        /// <summary>
        /// Every feature in the map is attempted even after one fails, and all results are kept.
        /// The flag flips only if every create succeeds; otherwise the next save calls CreatePolicy
        /// again for every feature. An empty map makes no calls, yields SUCCESS and still sets the
        /// flag to true.
        /// </summary>
        public static MIKResult SavePolicyHandler(BaselineConfigurationItem configurationBaselineItem, ref bool editPolicyFlag, Dictionary<FeatureType, Dictionary<string, Object>> pluginPropertiesDictionaryMap, Label lblStatus, MIKCore objMIKCore)
        {
            List<MIKResult> results = new List<MIKResult>();

            if (!editPolicyFlag)
            {
                if (lblStatus != null)
                {
                    lblStatus.Visible = true;
                    lblStatus.Text = "Creating policy ...";
                }

                // go thru all dictionaries to get the featuretype and dictionary
                foreach (KeyValuePair<FeatureType, Dictionary<string, Object>> pair in pluginPropertiesDictionaryMap)
                {
                     MIKResult mikResult = objMIKCore.CreatePolicy(pair.Key, configurationBaselineItem, pair.Value);
                     results.Add(mikResult);
                }
                
                if (ResultFromList(results) == MIKResult.SUCCESS)
                {
                    // after creating the new policy, future changes are edits. Flag as editing instead of creating new
                    editPolicyFlag = true;
                }
            }
            else // edit policy mode, modify
            {
                if (lblStatus != null)
                {
                    lblStatus.Visible = true;
                    lblStatus.Text = "Updating policy ...";
                }

                foreach (KeyValuePair<FeatureType, Dictionary<string, Object>> pair in pluginPropertiesDictionaryMap)
                {
                    MIKResult mikResult = objMIKCore.ModifyPolicy(pair.Key, configurationBaselineItem, pair.Value);
                    results.Add(mikResult);
                }

            }

            // ResultFromList is recomputed here and at return; both give the same value because
            // results no longer changes.
            if (ResultFromList(results) != MIKResult.SUCCESS && lblStatus != null)
            {
                lblStatus.Text = "Unable to save policy.";
            }

            return ResultFromList(results); 
        
        }

        /// <summary>
        /// Saves the two policies of the Client Security dialog: the Client Security dictionary
        /// (first in the list) and the Device Access Manager dictionary (second).
        /// </summary>
        public static MIKResult ClientSecuritySavePolicyHandler(PluginStartupData startupData, List<Dictionary<string, Object>> pluginPropertiesDictionaryList, Label lblStatus, MIKCore objMIKCore)
        {
            Dictionary<FeatureType, Dictionary<string, Object>> pluginPropertiesDictionaryMap = new Dictionary<FeatureType, Dictionary<string, Object>>()
            {
                { FeatureType.ClientSecurity, pluginPropertiesDictionaryList[0] },
                { FeatureType.DeviceAccessManager, pluginPropertiesDictionaryList[1] }
            };
            MIKResult mikResult = SavePolicyHandler(startupData.configurationBaselineItem, ref startupData.editPolicyFlag, pluginPropertiesDictionaryMap, lblStatus, objMIKCore);
            // The Intel Authenticate policy's version advances once the policy carrying it is saved.
            if (mikResult == MIKResult.SUCCESS && pluginPropertiesDictionaryList[0].ContainsKey("IA"))
            {
                IntelAuthenticateHelper.UpdateIAPolicyVersion();
            }
            return mikResult;
        }

        /// <summary>
        /// parses the MIKResult from a list of results
        /// </summary>
        /// <param name="results">List of MIKResults</param>
        /// <returns>returns a MIKResult</returns>
        private static MIKResult ResultFromList(List<MIKResult> results) 
        {
            // Returns the first non-SUCCESS result in map enumeration order. For [SUCCESS, X, Y]
            // it returns X, and an empty list returns SUCCESS.
            foreach (MIKResult result in results) 
            {
                if (result != MIKResult.SUCCESS) 
                {
                    return result;
                }   
            }
            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// called when Deploy button is pressed
        /// launches deployment dialog
        /// </summary>
        /// <param name="startupData"></param>
        /// <param name="objMIKCore"></param>
        /// <param name="pluginForm"></param>
        public static void DeployHandler( PluginStartupData startupData, MIKCore objMIKCore, Form pluginForm )
        {
            // important to make this a non-blocking dialog as message pump is used to trigger timer events that cause controls to update
            DeploymentDialog2 deploymentDialog2 = new DeploymentDialog2( startupData.configurationBaselineItem, objMIKCore, startupData.editPolicyFlag );
            // The dialog is shown without an owner, so it stays open after pluginForm is closed on
            // the next line.
            deploymentDialog2.Show();

            pluginForm.Close();
        }

        /// <summary>
        /// called when Deploy button is pressed
        /// launches deployment dialog
        /// </summary>
        /// <param name="configurationBaselineItem"></param>
        /// <param name="objMIKCore"></param>
        /// <param name="pluginForm"></param>
        public static void DeployHandler( BaselineConfigurationItem configurationBaselineItem, MIKCore objMIKCore, Form pluginForm )
        {
            // important to make this a non-blocking dialog as message pump is used to trigger timer events that cause controls to update
            DeploymentDialog2 deploymentDialog2 = new DeploymentDialog2( configurationBaselineItem, objMIKCore, true );
            // This overload always passes true where the other passes startupData.editPolicyFlag.
            deploymentDialog2.Show();

            pluginForm.Close();
        }
        
        /// <summary>
        /// validates the dictionary  plugin file with sdk dictionary to ensure that any new
        /// SDK data member is updated in the plugin file
        /// </summary>
        /// <param name="defaultDict">feature's default dictionary from plugin </param>
        /// <param name="sdkDict">feature's dictionary from MIK SDK</param>
        /// <returns>Returns boolean true if the test passed</returns>
        public static bool ValidateDictionaryData( Dictionary<String, Object> defaultDict, Dictionary<String, Object> sdkDict)
        {
            // Only both null returns true. If exactly one is null, the loop or the lookup
            // dereferences it, so callers must pass both or neither.
            if ( defaultDict == null && sdkDict == null )
            {
                return true;
            }

            // Checks only that each default key exists in sdkDict. Values and extra SDK keys are
            // ignored, and only the first missing key is logged.
            foreach ( string name in defaultDict.Keys )
            {
                if ( !sdkDict.Keys.Contains( name ) )
                {
                    Logger.LogService.GetInstance().Error(string.Format("{0} key was not found in plugin dictionary. ", name));
                    return false;
                }
                
            }
            return true;
        }

        /// <summary>
        /// Validates the dictionary plugin data file with sdk dictionary.
        /// </summary>
        /// <param name="defaultDictMap">plugin default dictionary maps</param>
        /// <param name="sdkDictMap">dictionary maps from feature's dictionary</param>
        /// <returns>returns list of validation result</returns>
        public static List<bool> ValidateDictionaryMap( Dictionary<FeatureType, Dictionary<String, Object>> defaultDictMap, Dictionary<FeatureType, Dictionary<String, Object>> sdkDictMap)
        {
            List<bool> resultList = new List<bool>();
            foreach (KeyValuePair<FeatureType, Dictionary<String, Object>> featureDictPlugin in defaultDictMap)
            {
                Dictionary<String, Object> defaultDict = featureDictPlugin.Value;
                // The indexer throws KeyNotFoundException if sdkDictMap lacks a feature that
                // defaultDictMap has.
                Dictionary<String, Object> sdkDict = sdkDictMap[featureDictPlugin.Key];
                bool ret = ValidateDictionaryData( defaultDict, sdkDict );
                // Results follow defaultDictMap enumeration order and carry no feature key, so a
                // false cannot be traced back to its feature from the list alone.
                resultList.Add(ret);
            }
            return resultList;
        }

        /// <summary>
        /// Updates the the plugin dictionary when sdk dictionary is new.
        /// </summary>
        /// <param name="defaultDict">plugin default dictionary</param>
        /// <param name="sdkDict">feature dictionary</param>
        public static void updateDictionaryData( Dictionary<String, Object> defaultDict, Dictionary<String, Object> sdkDict)
        {
            Logger.LogService.GetInstance().Info(string.Format("Updating the key value pair for plugin properties dictionary."));

            // sdkDict is changed in place. Missing keys are added with the default value, existing
            // keys are never overwritten, and the same object reference is stored in both
            // dictionaries.
            foreach ( string name in defaultDict.Keys )
            {
                if ( !sdkDict.Keys.Contains( name ) )
                {
                    Logger.LogService.GetInstance().Info( string.Format( "Adding key {0} Value {1} in plugin dictionary. ", name, defaultDict[name] ) );
                    sdkDict.Add( name, defaultDict[name] );
                }

            }

        }

        #endregion Static methods
    }
}
