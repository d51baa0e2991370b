/*
 * Creates a named configuration baseline and attaches feature policies to it through a shared
 * MIKCore instance and the DesiredConfigurationManagement item types. Main gets the core, creates
 * an empty baseline, then calls ManageSureStartPolicy twice: once to create the policy and once to
 * edit it. Each Manage method looks the baseline up again by name and builds a fresh settings
 * dictionary on every call. It then runs one of CREATE, EDIT or DEPLOY, addressing the baseline
 * through either a ConfigurationBaselineProperties object or the item cast to
 * BaselineConfigurationItem. The inventory helpers at the end pair CreateHardwareInventory with
 * DeployHardwareInventory for a one-entry collection list.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Server.MIK.SDK;
using System.Linq;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;




namespace IXVEVO.Server.MIK.SDK
{
    /// <summary>
    /// Every member is static, and there are no fields. Main fetches the core and hands it to each
    /// helper as an argument, so the only state carried between calls is whatever the MIKCore
    /// instance itself keeps.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Runs the entry thread in a single-threaded COM apartment from the moment Main starts,
        /// before any core call is made.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // GetInstance is the only place the core comes from. A null result stops the program
            // before any baseline work, because every later call dereferences mikCore without its
            // own null check.
            MIKCore mikCore = MIKCore.GetInstance();
            if (mikCore == null)
            {
                return;
            }

            String platformName = "Windows 10";
            // This name is the lookup key for the whole run. CreateEmptyBaseline stores the
            // baseline under it, and each Manage method finds it again with
            // GetConfigurationItem(configurationBaseline), so both sides must use the identical
            // string.
            String configurationBaseline = "IXVEVO MIK Baseline";
            // Must come before the policy calls. If the later lookup by this name yields null,
            // each Manage method prints a message and returns without touching the core, and Main
            // carries on regardless.
            CreateEmptyBaseline(mikCore, configurationBaseline);
            #region SureStart
            // The policy is created first (a later run is refused as it already exists), so the
            // edit below has a policy to change.
            ManageSureStartPolicy(mikCore, configurationBaseline, PluginOperation.CREATE, BaselineInputType.BASELINE_PROPERTY, "");
            // Both calls pass BASELINE_PROPERTY, so the baseline is addressed through a properties
            // object built from the looked-up item rather than through a cast. The collection name
            // argument is read only by the DEPLOY branch, so it has no effect on these two calls.
            ManageSureStartPolicy(mikCore, configurationBaseline, PluginOperation.EDIT, BaselineInputType.BASELINE_PROPERTY, "");
            #endregion
        }

        /// <summary>
        /// Wraps the core call and discards the BaselineConfigurationItem it returns through the
        /// out parameter. Later steps do not reuse that object; they look the baseline up again by
        /// its name.
        /// </summary>
        private static void CreateEmptyBaseline(MIKCore mikCore, String configurationBaseline)
        {
            BaselineConfigurationItem baselineConfigurationItem;
            mikCore.CreateEmptyBaseline(configurationBaseline, out baselineConfigurationItem);
        }

        /// <summary>
        /// Applies one operation to the SURE_START_POLICY feature of the named baseline. CREATE
        /// sends the default settings as built, EDIT flips LockBIOSVersion and resends every
        /// setting, and DEPLOY sends only the baseline and sCollectionName. Any other
        /// PluginOperation value matches none of the branches, so the method returns without
        /// calling the core.
        /// </summary>
        private static void ManageSureStartPolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName="")
        {
            // Values are typed object so that one dictionary can carry strings, boxed numbers or
            // wrapper objects. Here every value is a string, and the EDIT branch depends on that
            // because it compares against string literals.
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            // withPassword below is filled from this local and handed to the core as is. Nothing
            // in this method reads or checks it.
            String sPassword = "";

            // The item is looked up on every call rather than passed in, so CREATE and EDIT each
            // act on the item the core returns for that name at the moment of the call.
            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            // A missing item is reported only on the console. The method returns normally with no
            // error value, so callers such as Main cannot tell that nothing was sent.
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                // Identity-only view of the baseline: Name is copied from the item and UniqueID is
                // filled from its ModelName. This object is used in every branch where
                // baselineInputType is BASELINE_PROPERTY.
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                // Each key is added exactly once with Add, which throws ArgumentException on a
                // repeated key. Inserting a setting name that is already in this list therefore
                // fails here instead of overwriting the earlier value.
                myDict.Add("withPassword", sPassword);
                myDict.Add("Unmanage", "False");
                myDict.Add("BootImagePreBootVerification", "Enable");
                myDict.Add("BootImageRuntimeVerification", "Disable");
                myDict.Add("LockBIOSVersion", "Disable");
                myDict.Add("SureStartBIOSSettingsProtection", "Enable");
                myDict.Add("RuntimeFWIntrusionPreventionAndOrDetection", "Enable");
                myDict.Add("SureStartSecurityEventPolicy", "Log event only");
                myDict.Add("SureStartRecoveryPolicy", "Automatic");
                myDict.Add("PromptOnNetworkControllerConfigChange", "Disable");
                myDict.Add("SaveRestoreSystemHardDriveMBR", "Disable");
                myDict.Add("SaveRestoreSystemHardDriveGPT", "Enable");
                myDict.Add("AuditLog", "Enable");

                // The three operation branches exclude each other. Within each one,
                // BASELINE_PROPERTY passes the properties object, and any other input type passes
                // the looked-up item cast to BaselineConfigurationItem.
                if (pluginOperation == PluginOperation.CREATE)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.SURE_START_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        // The explicit cast throws InvalidCastException when the looked-up item is
                        // not a BaselineConfigurationItem. Non-property input types therefore need
                        // the name to resolve to that subtype.
                        mikCore.CreatePolicy(FeatureType.SURE_START_POLICY, (BaselineConfigurationItem) configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    // LockBIOSVersion:Lock Version is set to Enable to toggle representation. 
                    if (myDict["LockBIOSVersion"].Equals("Enable"))
                    {
                        // The comparison goes through string equality because the stored value is
                        // a string. It is ordinal and case-sensitive, so a value such as "enable"
                        // or "Enabled" would fail the test and fall to the else branch.
                        myDict["LockBIOSVersion"] = "Disable";
                    }
                    else
                    {
                        // This branch runs on every edit call. myDict was just rebuilt with
                        // LockBIOSVersion set to "Disable", so Equals("Enable") is false and the
                        // edit always sends "Enable", whatever value the stored policy currently
                        // holds.
                        myDict["LockBIOSVersion"] = "Enable";
                    }
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        // ModifyPolicy receives the whole dictionary, not just the changed key.
                        // Every Sure Start setting is sent again, and only LockBIOSVersion differs
                        // from what the CREATE call sent.
                        mikCore.ModifyPolicy(FeatureType.SURE_START_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.ModifyPolicy(FeatureType.SURE_START_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        // DeployPolicy takes no feature type and no settings dictionary. The
                        // deploy target is identified only by the baseline identity and
                        // sCollectionName.
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }
        /// <summary>
        /// Runs the same create, edit and deploy flow for DEVICE_GUARD_POLICY with a three-entry
        /// dictionary. Its edit flips ActivateDeviceGuard instead of a BIOS lock setting.
        /// </summary>
        private static void ManageDeviceGuardPolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName = "")
        {
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            string sPassword = "";

            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                // The key order differs from the Sure Start method, with Unmanage added before
                // withPassword. The EDIT branch reads by key through the indexer, so that order
                // does not affect it.
                myDict.Add("Unmanage", "False");
                myDict.Add("withPassword", sPassword);
                myDict.Add("ActivateDeviceGuard", "Enable");

                if (pluginOperation == PluginOperation.CREATE)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.DEVICE_GUARD_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.CreatePolicy(FeatureType.DEVICE_GUARD_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    // ActivateDeviceGuard was just added as "Enable", so this test is true on
                    // every edit call and the edit sends "Disable". The else branch is reached
                    // only if the default above is changed.
                    if (myDict["ActivateDeviceGuard"].Equals("Enable"))
                    {
                        myDict["ActivateDeviceGuard"] = "Disable";
                    }
                    else
                    {
                        myDict["ActivateDeviceGuard"] = "Enable";
                    }
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        // As in the other methods, all three keys are resent, and only
                        // ActivateDeviceGuard differs from the CREATE dictionary.
                        mikCore.ModifyPolicy(FeatureType.DEVICE_GUARD_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.ModifyPolicy(FeatureType.DEVICE_GUARD_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        // The deploy call is identical across the Manage methods. The
                        // DEVICE_GUARD_POLICY feature type is never passed here.
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a four-key TPM_FIRMWARE_UPDATE_POLICY settings set: a target version text, the
        /// password entry, Unmanage and a reboot flag. EDIT flips the reboot flag before resending
        /// all four keys.
        /// </summary>
        private static void ManageTPMFirmwarePolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName = "")
        {
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            string sPassword = "";

            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                myDict.Add("Unmanage", "False");
                // targetVersion is an opaque text value handed straight to the core. Nothing in
                // this method parses or validates it.
                myDict.Add("targetVersion", "TPM2.0");
                myDict.Add("withPassword", sPassword);
                // The flag is the lowercase string "false", not a bool. The EDIT test compares
                // against that exact text, so storing a boxed false or the text "False" would send
                // the edit down the else branch, which writes "false".
                myDict.Add("reboot", "false");

                if (pluginOperation == PluginOperation.CREATE)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.TPM_FIRMWARE_UPDATE_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.CreatePolicy(FeatureType.TPM_FIRMWARE_UPDATE_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    // The default just added is "false", so this test passes on each edit call and
                    // the edit sends "true".
                    if (myDict["reboot"].Equals("false"))
                    {
                        myDict["reboot"] = "true";
                    }
                    else
                    {
                        myDict["reboot"] = "false";
                    }
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.ModifyPolicy(FeatureType.TPM_FIRMWARE_UPDATE_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        // Same cast rule as elsewhere: the item must be a
                        // BaselineConfigurationItem, or the cast throws before ModifyPolicy is
                        // reached.
                        mikCore.ModifyPolicy(FeatureType.TPM_FIRMWARE_UPDATE_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }
       /// <summary>
       /// Assembles the CLIENT_SECURITY_POLICY settings: logon and runtime policy lists for each
       /// role, MFA switches, fingerprint and PIN limits, and a complete XML policy document under
       /// the key IA. EDIT flips SpareKeyEnabled and resends the rest unchanged.
       /// </summary>
       private static void ManageClientSecurityPolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName = "")
        {
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            string sPassword = "";

            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                myDict.Add("Unmanage", "False");
                // Each of the four policy entries is one comma-separated string, passed through as
                // text. The same list is used for admin and user, and for logon and runtime.
                myDict.Add("LogonPolicyAdmin", "1,2,4,32,640");
                myDict.Add("LogonPolicyUser", "1,2,4,32,640");
                myDict.Add("RuntimePolicyAdmin", "1,2,4,32,640");
                myDict.Add("RuntimePolicyUser", "1,2,4,32,640");
                myDict.Add("MFAWindowsLogonEnabled", "True");
                myDict.Add("MFAOneStepLogonEnabled", "True");
                myDict.Add("MFAPreBootLogonEnabled", "True");
                myDict.Add("PasswordManagerDisabled", "False");
                myDict.Add("SpareKeyEnabled", "True");
                // Numeric limits here are stored as strings, not integers, unlike several of the
                // power settings further down, so the core receives them as text.
                myDict.Add("FingerprintsMinFingers", "2");
                myDict.Add("FingerprintsFalseAcceptRate", "100000");
                myDict.Add("SmartcardLockUponRemoval", "False");
                // PinMinLength and PinMaxLength are independent text entries. Keeping the minimum
                // at or below the maximum is up to whoever edits these defaults.
                myDict.Add("PinMinLength", "6");
                myDict.Add("PinMaxLength", "12");
                //Sample MFA policyspecification    
                    myDict.Add("IA", "<PolicySpecification xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' PolicyIdentifier='00000000-0000-0000-0000-000000000000' PolicyVersion='1' SpecVersion='10' PolicyUpdateDate='2016-09-15T20:16:20.5329467+05:30' FormatVersion='1' MinimalFormatVersion='1'>\r\n  <Definitions>\r\n    <ActionDefinitions>\r\n      <ActionDefinition Name='LoginPolicy' Id='2.57.1.37.58.67.99' />\r\n      <ActionDefinition Name='SessionPolicy' Id='2.57.1.37.56.65.88' />\r\n    </ActionDefinitions>\r\n    <FactorDefinitions>\r\n      <FactorDefinition Name='DP_Password' Ui='Yes' IsContinuous='true' IsHardened='false' FactorType='OPEN'>\r\n        <ParameterDefinitions />\r\n      </FactorDefinition>\r\n      <FactorDefinition Name='DP_Fingerprint' Ui='Yes' IsContinuous='true' IsHardened='false' FactorType='OPEN'>\r\n        <ParameterDefinitions />\r\n      </FactorDefinition>\r\n      <FactorDefinition Name='DP_SmartCard' Ui='Yes' IsContinuous='true' IsHardened='false' FactorType='OPEN'>\r\n        <ParameterDefinitions />\r\n      </FactorDefinition>\r\n      <FactorDefinition Name='DP_ContactlessCard' Ui='Yes' IsContinuous='true' IsHardened='false' FactorType='OPEN'>\r\n        <ParameterDefinitions />\r\n      </FactorDefinition>\r\n      <FactorDefinition Name='DP_ProximityCard' Ui='Yes' IsContinuous='true' IsHardened='false' FactorType='OPEN'>\r\n        <ParameterDefinitions />\r\n      </FactorDefinition>\r\n      <FactorDefinition Name='DP_RSA' Ui='Yes' IsContinuous='true' IsHardened='false' FactorType='OPEN'>\r\n        <ParameterDefinitions />\r\n      </FactorDefinition>\r\n      <FactorDefinition Name='SecureFP' Ui='Yes' IsContinuous='true' IsHardened='true' FactorType='INTERNAL'>\r\n        <ParameterDefinitions />\r\n      </FactorDefinition>\r\n      <FactorDefinition Name='SecureBT' Ui='Yes' IsContinuous='true' IsHardened='true' FactorType='SECURE'>\r\n        <ParameterDefinitions>\r\n          <ParameterDefinition Name='EnrollmentValidity' IsEnrollment='true' Type='NUMERIC' Default='90' Min='0' Max='100' />\r\n          <ParameterDefinition Name='TryCount' IsEnrollment='true' Type='NUMERIC' Default='3' Min='0' Max='100' />\r\n          <ParameterDefinition Name='TryPeriod' IsEnrollment='true' Type='NUMERIC' Default='80' Min='0' Max='100' />\r\n          <ParameterDefinition Name='RetryWait' IsEnrollment='true' Type='NUMERIC' Default='75' Min='0' Max='100' />\r\n          <ParameterDefinition Name='ReEnrollPeriod' IsEnrollment='true' Type='NUMERIC' Default='50' Min='0' Max='100' />\r\n          <ParameterDefinition Name='ValidForPeriod' IsEnrollment='true' Type='NUMERIC' Default='50' Min='0' Max='100' />\r\n          <ParameterDefinition Name='ReEnrollCount' IsEnrollment='true' Type='NUMERIC' Default='1' Min='0' Max='100' />\r\n          <ParameterDefinition Name='AppletId' IsEnrollment='true' Type='TEXT' Default='12C8B88B83464B07B4556D601E0E040B' Min='32' Max='32' />\r\n        </ParameterDefinitions>\r\n      </FactorDefinition>\r\n      <FactorDefinition Name='PtdFactor' Ui='Yes' IsContinuous='true' IsHardened='true' FactorType='SECURE'>\r\n        <ParameterDefinitions>\r\n          <ParameterDefinition Name='pinMinLength' IsEnrollment='true' Type='NUMERIC' Default='4' Min='4' Max='10' />\r\n          <ParameterDefinition Name='pinMinUnique' IsEnrollment='true' Type='NUMERIC' Default='3' Min='1' Max='10' />\r\n          <ParameterDefinition Name='pinCacheTimeout' IsEnrollment='true' Type='NUMERIC' Default='0' Min='0' Max='35791394' />\r\n          <ParameterDefinition Name='appletId' IsEnrollment='true' Type='TEXT' Default='6b68cce256ec4b18984ed8d39b78758f' Min='32' Max='32' />\r\n        </ParameterDefinitions>\r\n      </FactorDefinition>\r\n    </FactorDefinitions>\r\n  </Definitions>\r\n  <Declarations>\r\n    <FactorDeclarations>\r\n      <FactorDeclaration Name='DP_Password' DefinitionName='DP_Password'>\r\n        <ParameterInstances />\r\n      </FactorDeclaration>\r\n      <FactorDeclaration Name='DP_Fingerprint' DefinitionName='DP_Fingerprint'>\r\n        <ParameterInstances />\r\n      </FactorDeclaration>\r\n      <FactorDeclaration Name='DP_SmartCard' DefinitionName='DP_SmartCard'>\r\n        <ParameterInstances />\r\n      </FactorDeclaration>\r\n      <FactorDeclaration Name='DP_ContactlessCard' DefinitionName='DP_ContactlessCard'>\r\n        <ParameterInstances />\r\n      </FactorDeclaration>\r\n      <FactorDeclaration Name='DP_ProximityCard' DefinitionName='DP_ProximityCard'>\r\n        <ParameterInstances />\r\n      </FactorDeclaration>\r\n      <FactorDeclaration Name='DP_RSA' DefinitionName='DP_RSA'>\r\n        <ParameterInstances />\r\n      </FactorDeclaration>\r\n      <FactorDeclaration Name='SecureBT' DefinitionName='SecureBT'>\r\n        <ParameterInstances />\r\n      </FactorDeclaration>\r\n      <FactorDeclaration Name='SecureFP' DefinitionName='SecureFP'>\r\n        <ParameterInstances />\r\n      </FactorDeclaration>\r\n      <FactorDeclaration Name='PTD_PIN' DefinitionName='PtdFactor'>\r\n        <ParameterInstances>\r\n          <ParameterInstance DefinitionName='pinMinLength' Value='4' />\r\n          <ParameterInstance DefinitionName='pinMinUnique' Value='3' />\r\n          <ParameterInstance DefinitionName='pinCacheTimeout' Value='0' />\r\n          <ParameterInstance DefinitionName='appletId' Value='6b68cce256ec4b18984ed8d39b78758f' />\r\n        </ParameterInstances>\r\n      </FactorDeclaration>\r\n    </FactorDeclarations>\r\n    <PolicyInstances>\r\n      <PolicyInstance PolicyId='2.57.1.37.58.67.99'>\r\n        <FactorSets>\r\n          <FactorSet>\r\n            <FactorInstances>\r\n              <FactorInstance DeclarationName='DP_Fingerprint' Condition='true'>\r\n                <ParameterInstances />\r\n              </FactorInstance>\r\n              <FactorInstance DeclarationName='PTD_PIN' Condition='true'>\r\n                <ParameterInstances />\r\n              </FactorInstance>\r\n            </FactorInstances>\r\n            <Continuous ForceContinuous='false' DisconnectCheck='0' ReconnectCheck='0' />\r\n          </FactorSet>\r\n          <FactorSet>\r\n            <FactorInstances>\r\n              <FactorInstance DeclarationName='DP_RSA' Condition='true'>\r\n                <ParameterInstances />\r\n              </FactorInstance>\r\n            </FactorInstances>\r\n            <Continuous ForceContinuous='false' DisconnectCheck='0' ReconnectCheck='0' />\r\n          </FactorSet>\r\n        </FactorSets>\r\n      </PolicyInstance>\r\n      <PolicyInstance PolicyId='2.57.1.37.56.65.88'>\r\n        <FactorSets>\r\n          <FactorSet>\r\n            <FactorInstances>\r\n              <FactorInstance DeclarationName='DP_Fingerprint' Condition='true'>\r\n                <ParameterInstances />\r\n              </FactorInstance>\r\n              <FactorInstance DeclarationName='PTD_PIN' Condition='true'>\r\n                <ParameterInstances />\r\n              </FactorInstance>\r\n            </FactorInstances>\r\n            <Continuous ForceContinuous='false' DisconnectCheck='0' ReconnectCheck='0' />\r\n          </FactorSet>\r\n          <FactorSet>\r\n            <FactorInstances>\r\n              <FactorInstance DeclarationName='DP_RSA' Condition='true'>\r\n                <ParameterInstances />\r\n              </FactorInstance>\r\n            </FactorInstances>\r\n            <Continuous ForceContinuous='false' DisconnectCheck='0' ReconnectCheck='0' />\r\n          </FactorSet>\r\n        </FactorSets>\r\n      </PolicyInstance>\r\n    </PolicyInstances>\r\n  </Declarations>\r\n</PolicySpecification>");

                // The IA entry above is one string holding a whole XML document. It uses escaped
                // CR/LF pairs and single-quoted attributes, so it fits in a C# literal without
                // escaping double quotes, and the core receives it as text.
                if (pluginOperation == PluginOperation.CREATE)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.CLIENT_SECURITY_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.CreatePolicy(FeatureType.CLIENT_SECURITY_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    // SpareKeyEnabled starts as "True", so every edit call takes this branch and
                    // sends "False". The test is case-sensitive and expects capitalised text,
                    // unlike the lowercase reboot flag in the TPM method.
                    if (myDict["SpareKeyEnabled"].Equals("True"))
                    {
                        myDict["SpareKeyEnabled"] = "False";
                    }
                    else
                    {
                        myDict["SpareKeyEnabled"] = "True";
                    }
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        // The resent dictionary includes the large IA document as well, so each
                        // edit passes the full specification again alongside the flipped flag.
                        mikCore.ModifyPolicy(FeatureType.CLIENT_SECURITY_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.ModifyPolicy(FeatureType.CLIENT_SECURITY_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }
        /// <summary>
        /// Sets paired Admin and User access values for each device class, all as numeric text,
        /// plus JitaDuration. EDIT assigns JitaDuration directly instead of testing and flipping a
        /// value.
        /// </summary>
        private static void ManageDeviceAccessManagerPolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName = "")
        {
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            string sPassword = "";

            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                myDict.Add("Unmanage", "False");
                myDict.Add("BiometricAccessAdmin", "1");
                myDict.Add("BiometricAccessUser", "1");
                myDict.Add("BluetoothAccessAdmin", "1");
                myDict.Add("BluetoothAccessUser", "1");
                myDict.Add("ImagingDevicesAccessAdmin", "1");
                myDict.Add("ImagingDevicesAccessUser", "1");
                myDict.Add("FirewireAccessAdmin", "1");
                myDict.Add("FirewireAccessUser", "1");
                myDict.Add("NetworkAccessAdmin", "1");
                myDict.Add("NetworkAccessUser", "1");
                myDict.Add("PortsAccessAdmin", "1");
                myDict.Add("PortsAccessUser", "1");
                myDict.Add("RemovableStorageAccessAdmin", "1");
                // Removable storage and CD/DVD are the only classes whose user value ("3") differs
                // from the admin value ("1"). The codes are passed to the core exactly as written.
                myDict.Add("RemovableStorageAccessUser", "3");
                myDict.Add("CdDvdAccessAdmin", "1");
                myDict.Add("CdDvdAccessUser", "3");
                myDict.Add("JitaDuration", "6");

                if (pluginOperation == PluginOperation.CREATE)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.DEVICE_ACCESS_MANAGER_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.CreatePolicy(FeatureType.DEVICE_ACCESS_MANAGER_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    // This is an assignment, not a toggle. Each edit call overwrites the default
                    // "6" with "1", so repeated edits send identical dictionaries.
                    myDict["JitaDuration"] = "1";
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.ModifyPolicy(FeatureType.DEVICE_ACCESS_MANAGER_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.ModifyPolicy(FeatureType.DEVICE_ACCESS_MANAGER_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the POWER_MGMT_POLICY settings, mixing strings, boxed integers and a JSON
        /// schedule under PeakPower. EDIT changes Screensaver from "No" to "Yes".
        /// </summary>
        private static void ManagePowerMgmtPolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName = "")
        {
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            string sPassword = "";

            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                myDict.Add("Unmanage", "False");
                myDict.Add("PowerSchemeName", "Moderate Energy Savings");
                myDict.Add("AutoBrightnessFlag", "No");
                // These numeric settings are added as int values and boxed into the object slots.
                // The core therefore receives Int32 objects for these keys and strings for the
                // others, so quoting a number here would change what CreatePolicy and ModifyPolicy
                // receive.
                myDict.Add("WorkingBrightnessValue", 70);
                myDict.Add("IdleBrightnessValue", 70);
                myDict.Add("DimTime", 2);
                myDict.Add("MonitorTime", 2);
                myDict.Add("LockScreentime", 2);
                myDict.Add("Screensaver", "No");
                myDict.Add("HardDiskTimeout", 15);
                myDict.Add("LogoffTime", 2);
                myDict.Add("StandByTime", 0);
                myDict.Add("HibernateTime", 0);
                myDict.Add("PowerOffPasswordProtect", "No");
                myDict.Add("IdleCpuLoad", 0);
                myDict.Add("IdleCPULoadFlag", "No");
                myDict.Add("TrackingPrinterFlag", "No");
                myDict.Add("CpuSpeed", "Adaptive");
                myDict.Add("AppSensorName", "Default");
                // PeakPower is JSON text. ChargingTimeSpans and PeakShiftTimeSpans each map every
                // weekday to either a start/stop pair or null, and ShiftToACPower is a quoted
                // string. Only Sunday has spans, and the inner quotes are backslash-escaped for
                // the C# literal.
                myDict.Add("PeakPower", "{\"ChargingTimeSpans\":{\"Sunday\":{\"StartTime\":\"15:00\",\"StopTime\":\"16:05\"},\"Monday\":null,\"Tuesday\":null,\"Wednesday\":null,\"Thursday\":null,\"Friday\":null,\"Saturday\":null},\"PeakShiftTimeSpans\":{\"Sunday\":{\"StartTime\":\"13:01\",\"StopTime\":\"14:05\"},\"Monday\":null,\"Tuesday\":null,\"Wednesday\":null,\"Thursday\":null,\"Friday\":null,\"Saturday\":null},\"ShiftToACPower\":\"14\"}");
                myDict.Add("IPMLog", "Enable");

                if (pluginOperation == PluginOperation.CREATE)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.POWER_MGMT_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.CreatePolicy(FeatureType.POWER_MGMT_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    // Overwrites the default "No", so every edit call sends "Yes" and leaves all
                    // other entries, including the JSON schedule, as built above.
                    myDict["Screensaver"] = "Yes";
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.ModifyPolicy(FeatureType.POWER_MGMT_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.ModifyPolicy(FeatureType.POWER_MGMT_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        // The deploy path does not depend on any power setting; the baseline
                        // identity and collection name are its only inputs.
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }
         /// <summary>
         /// Sets WORK_WISE_POLICY switches, each added as "Enabled". EDIT sets AddPrinter to
         /// "Disabled" and resends the rest.
         /// </summary>
         private static void ManageWorkWisePolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName = "")
        {
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            string sPassword = "";

            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                myDict.Add("Unmanage", "False");
                // AllFeatures is its own key alongside the individual switches. This method sends
                // each of them independently and derives none of them from the others.
                myDict.Add("AllFeatures", "Enabled");
                myDict.Add("Security", "Enabled");
                myDict.Add("LockUnlock", "Enabled");
                myDict.Add("Tampering", "Enabled");
                myDict.Add("Performance", "Enabled");
                myDict.Add("PcDashboard", "Enabled");
                myDict.Add("DashboardDetails", "Enabled");
                myDict.Add("TempPc", "Enabled");
                myDict.Add("Print", "Enabled");
                myDict.Add("AddPrinter", "Enabled");

                if (pluginOperation == PluginOperation.CREATE)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.WORK_WISE_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.CreatePolicy(FeatureType.WORK_WISE_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    // An overwrite rather than a toggle, so each edit call sends the same
                    // dictionary, with only AddPrinter differing from CREATE.
                    myDict["AddPrinter"] = "Disabled";
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.ModifyPolicy(FeatureType.WORK_WISE_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.ModifyPolicy(FeatureType.WORK_WISE_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same setting names as the Sure Start method, though
        /// BootImagePreBootVerification carries a different text. Every entry is wrapped in a
        /// BCUData object before being sent under BCU_POLICY, and EDIT replaces the LockBIOSVersion
        /// wrapper with a new one.
        /// </summary>
        private static void ManageBCUPolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName = "")
        {
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            string sPassword = "";

            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                myDict.Add("Unmanage", "False");
                myDict.Add("BootImagePreBootVerification", "Prior to Boot and Resume");
                myDict.Add("BootImageRuntimeVerification", "Disable");
                myDict.Add("LockBIOSVersion", "Disable");
                myDict.Add("SureStartBIOSSettingsProtection", "Enable");
                myDict.Add("RuntimeFWIntrusionPreventionAndOrDetection", "Enable");
                myDict.Add("SureStartSecurityEventPolicy", "Log event only");
                myDict.Add("SureStartRecoveryPolicy", "Automatic");
                myDict.Add("PromptOnNetworkControllerConfigChange", "Disable");
                myDict.Add("SaveRestoreSystemHardDriveMBR", "Disable");
                myDict.Add("SaveRestoreSystemHardDriveGPT", "Enable");
                myDict.Add("AuditLog", "Enable");

                // The keys are copied into a list first. Assigning through the indexer while
                // enumerating myDict.Keys changes the dictionary mid-enumeration, which the
                // enumerator can reject with InvalidOperationException.
                List<String> keyList = new List<String>(myDict.Keys);
                foreach (var key in keyList)
                {
                    // Each plain string is replaced by BCUData(true, RD_WR, original value), so
                    // after the loop no entry holds a bare string. For example, AuditLog goes from
                    // "Enable" to BCUData(true, RD_WR, "Enable").
                    myDict[key] = new BCUData(true, PropertyAccessMode.RD_WR, myDict[key]);
                }

                if (pluginOperation == PluginOperation.CREATE)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.BCU_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.CreatePolicy(FeatureType.BCU_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    // The edit wrapper is built with false as its first argument, where the
                    // wrapping loop used true, and RD_WR as its access mode.
                    BCUData myBCUData = new BCUData(false, PropertyAccessMode.RD_WR, (Object)"Enabled");

                    //Key can be used from the BCU policy XML file 
                    myDict["LockBIOSVersion"] = myBCUData;

                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        // The other entries keep their wrappers from the loop, so every value
                        // ModifyPolicy receives is a BCUData object.
                        mikCore.ModifyPolicy(FeatureType.BCU_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.ModifyPolicy(FeatureType.BCU_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }
        /// <summary>
        /// Starts from Unmanage alone. CREATE adds three BCUData entries with differing access
        /// modes before sending BIOS_PASSWORD_POLICY; the EDIT and DEPLOY paths do not add those
        /// entries.
        /// </summary>
        private static void ManageBIOSPasswordPolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName = "")
        {
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            string sPassword = "";

            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                // Unlike in the BCU method, Unmanage stays a plain string here; only the entries
                // added later are wrapped.
                myDict.Add("Unmanage", "False");

                if (pluginOperation == PluginOperation.CREATE)
                {
                    // The indexer adds these keys because they are not yet present.
                    // CurrentPassword and IsSetPassword use STORE_ONLY and _SetupPassword uses
                    // WR_ONLY, so the three entries reach CreatePolicy with different access
                    // modes.
                    myDict["CurrentPassword"] = new BCUData(true, PropertyAccessMode.STORE_ONLY, (Object)"1234");
                    myDict["_SetupPassword"] = new BCUData(true, PropertyAccessMode.WR_ONLY, (Object)"abcd");
                    myDict["IsSetPassword"] = new BCUData(true, PropertyAccessMode.STORE_ONLY, (Object)"True");
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.BIOS_PASSWORD_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.CreatePolicy(FeatureType.BIOS_PASSWORD_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    BCUData myBCUData = new BCUData(false, PropertyAccessMode.RD_WR, (Object)"Enabled");
                    myDict["LockBIOSVersion"] = myBCUData;

                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.ModifyPolicy(FeatureType.BIOS_PASSWORD_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.ModifyPolicy(FeatureType.BIOS_PASSWORD_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }
        /// <summary>
        /// Runs the shared create, edit and deploy flow for SURE_VIEW_POLICY, starting from three
        /// string settings.
        /// </summary>
        private static void ManageSureViewPolicy(MIKCore mikCore, String configurationBaseline, PluginOperation pluginOperation, BaselineInputType baselineInputType, String sCollectionName = "")
        {
            Dictionary<string, object> myDict = new Dictionary<string, object>();
            string sPassword = "";

            ConfigurationItem configurationItem = mikCore.GetConfigurationItem(configurationBaseline);
            if (configurationItem == null)
            {
                Console.WriteLine("Invalid configuration item");
            }
            else
            {
                ConfigurationBaselineProperties configurationBaselineProperties = new ConfigurationBaselineProperties();
                configurationBaselineProperties.Name = configurationItem.Name;
                configurationBaselineProperties.UniqueID = configurationItem.ModelName;

                myDict.Add("withPassword", "test1234");
                myDict.Add("Unmanage", "False");
                myDict.Add("Property-1", "Enable");

                if (pluginOperation == PluginOperation.CREATE)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.CreatePolicy(FeatureType.SURE_VIEW_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.CreatePolicy(FeatureType.SURE_VIEW_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.EDIT)
                {
                    myDict["AddPrinter"] = "Disabled";
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.ModifyPolicy(FeatureType.SURE_VIEW_POLICY, configurationBaselineProperties, myDict);
                    }
                    else
                    {
                        mikCore.ModifyPolicy(FeatureType.SURE_VIEW_POLICY, (BaselineConfigurationItem)configurationItem, myDict);
                    }
                }
                else if (pluginOperation == PluginOperation.DEPLOY)
                {
                    if (baselineInputType == BaselineInputType.BASELINE_PROPERTY)
                    {
                        mikCore.DeployPolicy(configurationBaselineProperties, sCollectionName);
                    }
                    else
                    {
                        mikCore.DeployPolicy((BaselineConfigurationItem)configurationItem, sCollectionName);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the SS_AUDIT_LOG hardware inventory entry and then deploys it to the listed
        /// collections. CreateHardwareInventory runs before DeployHardwareInventory, and both
        /// receive true as the flag.
        /// </summary>
        private static void CreateAuditLogInventory(MIKCore mikCore)
        {
            // The collection list holds a single platform-named collection. The deploy call takes
            // a list, so more names can be added here without changing the call.
            List<string> collectionNames = new List<string>();
            collectionNames.Add("Windows 8.1");
            mikCore.CreateHardwareInventory(HardwareInventoryFeatureType.SS_AUDIT_LOG, true);
            mikCore.DeployHardwareInventory(HardwareInventoryFeatureType.SS_AUDIT_LOG, collectionNames, true);
        }
        /// <summary>
        /// Calls only DeployHardwareInventory, passing false as the flag, and does not call
        /// CreateHardwareInventory. It uses the same feature type and collection name as
        /// CreateAuditLogInventory, so the two helpers act on the same target.
        /// </summary>
        private static void DeleteAuditLogInventory(MIKCore mikCore)
        {
            List<string> collectionNames = new List<string>();
            collectionNames.Add("Windows 8.1");
            mikCore.DeployHardwareInventory(HardwareInventoryFeatureType.SS_AUDIT_LOG, collectionNames, false);
        }

        /// <summary>
        /// Same create-then-deploy order as the audit log helper, applied to IPM_PLUS_LOG with true
        /// for both calls.
        /// </summary>
        private static void CreateIPMLogInventory(MIKCore mikCore)
        {
            List<string> collectionNames = new List<string>();
            collectionNames.Add("Windows 8.1");
            mikCore.CreateHardwareInventory(HardwareInventoryFeatureType.IPM_PLUS_LOG, true);
            mikCore.DeployHardwareInventory(HardwareInventoryFeatureType.IPM_PLUS_LOG, collectionNames, true);
        }
        /// <summary>
        /// Mirrors DeleteAuditLogInventory for IPM_PLUS_LOG: a single deploy call with false and
        /// the same one-name collection list as CreateIPMLogInventory.
        /// </summary>
        private static void DeleteIPMLogInventory(MIKCore mikCore)
        {
            List<string> collectionNames = new List<string>();
            collectionNames.Add("Windows 8.1");
            mikCore.DeployHardwareInventory(HardwareInventoryFeatureType.IPM_PLUS_LOG, collectionNames, false);
        }
    }
}
