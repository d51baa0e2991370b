using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;
using Microsoft.ConfigurationManagement.AdminConsole.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Rules;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management;
using System.Reflection;


namespace IXVEVO.Server.MIK.SDK
{
    public class MIKCI : MIKClientSettings
    {
        /// <summary>
        /// Static, so it is shared by every instance; each constructor call overwrites it with
        /// whatever LogService.GetInstance returns.
        /// </summary>
        private static ILogger log = null;
        /// <summary>
        /// Supplies the connection flag that nearly every method checks first, and also the
        /// connection object and the RunQuery helper used for WQL lookups.
        /// </summary>
        private MIKSCCM m_MIKSCCM = null;

        /// <summary>
        /// Keeps the same MIKSCCM object that is passed to the base class, so this class and its
        /// base work over one connection.
        /// </summary>
        public MIKCI(MIKSCCM mikSCCM)
            : base(mikSCCM)
        {
            log = LogService.GetInstance();
            this.m_MIKSCCM = mikSCCM;
        }

        /// <summary>
        /// Enable / Disable the DCM client agent
        /// </summary>
        /// <param name="sSiteCode"></param>
        /// <param name="enableDisableFlag"></param>
        /// <returns></returns>
        public ReturnType EnableDisableDCMClientAgent(string sSiteCode, ComplianceSettingStatus enableDisableFlag)
        {
            // With no connection the method returns FAILURE at once, before any instance is read
            // or written.
            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return ReturnType.FAILURE;
            }
            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();
            if (enableDisableFlag == ComplianceSettingStatus.DISABLE)
                log.Info("Disabling the Compliance Settings Client Agent");
            else
                log.Info("Enabling the Compliance Settings Client Agent");

            try
            {
                // Two SMS_SCI_ClientComp instances, FileType 1 and FileType 2, get the same Flags
                // value. They are written one after the other, so if the second Put fails, the
                // first one stays changed.
                for (int iCounter = 1; iCounter <= 2; iCounter++)
                {
                    IResultObject complianceSettingResObject = connectionObject.GetInstance(string.Format(@"SMS_SCI_ClientComp.FileType={0},ItemType='Client Component',SiteCode='{1}',ItemName='Configuration Management Agent'", iCounter, sSiteCode));
                    ComplianceSettingStatus eStatus = enableDisableFlag;
                    // The "D" format writes the enum's underlying integer as a decimal string; for
                    // example, a member whose value is 1 is stored as "1".
                    complianceSettingResObject[@"Flags"].StringValue = eStatus.ToString(@"D");
                    complianceSettingResObject.Put();
                }

                return ReturnType.SUCCESS;
            }
            catch (SmsException e)
            {
                // Only SmsException is caught here. Any other exception thrown by GetInstance or
                // Put reaches the caller.
                log.Error("Exception occurred while enabling/disabling configuration management hardware inventory client agent", e);
                return ReturnType.FAILURE;
            }
        }

        /// <summary>
        /// Creates a new ConfigurationItem in SCCM DCM. The created ConfigurationItem will have all the settings and compliance rules
        /// passed in as part of MIKPlugin object. No baseline is created in DCM as part of this function
        /// </summary>
        /// <param name="configurationItemName">space seperated name of the configuration item</param>
        /// <param name="mikPlugin">plugin object containing the settings and compliance rules</param>
        /// <returns>the created configuration item</returns>
        public ConfigurationItem CreateConfigurationItem(string configurationItemName, MIKPlugin mikPlugin)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return null;
            }

            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();
            ConfigurationItem configurationItem = null;

            try
            {
                // Each call opens its own DCM store connection over the shared management
                // connection; the same object later stores the new item.
                IDcmStoreConnection dcmConnection = new ConsoleDcmConnection(connectionObject);

                //Create a Configuration Item
                configurationItem = Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ConfigurationItem.CreateNew(dcmConnection, Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ConfigurationItemType.Application);
                // The item is created as an Application-type configuration item, and the baseline
                // helpers below reference it with that same type.
                configurationItem.Name = configurationItemName;

                //Loop through the setting and compliance rule dictionary to generate individual settings and corresponding compliance rules
                foreach (KeyValuePair<string, dynamic> settingPair in mikPlugin.ciPropertiesDictionary)
                {
                    // Settings are added in the dictionary's enumeration order. A setting that
                    // fails is logged and skipped inside the helper, so the item is still stored
                    // with the settings that did succeed.
                    CreateSettingAndComplianceRule(ref configurationItem, settingPair);
                }

                //Create the PlatformApplicabilityConditionRule
                PlatformApplicabilityConditionRule platformApplicabilityConditionRule = GeneratePlatformApplicabilityConditionRule();
                // Every item gets the same platform condition from
                // GeneratePlatformApplicabilityConditionRule.
                configurationItem.PlatformApplicabilityCondition = platformApplicabilityConditionRule;

                //Save the configurationItem
                dcmConnection.StoreNewItem(configurationItem);
            }
            catch (Exception err)
            {
                // Any failure, whether in creation, setting building or storing, returns null.
                // Callers cannot tell which step failed, and an item may already be stored if only
                // a later step threw.
                log.Error("Exception occurred", err);
                return null;
            }

            return configurationItem;
        }

        /// <summary>
        /// Turns one dictionary entry into a setting plus its compliance rule and adds both to the
        /// item. The kind is chosen by the simple runtime type name of Value.ciSetting; any name
        /// other than WQLCISetting or ScriptCISetting adds nothing and logs nothing.
        /// </summary>
        private void CreateSettingAndComplianceRule(ref ConfigurationItem configurationItem, dynamic settingPair)
        {
            try
            {
                // The check compares only the simple type name, so the explicit cast on the next
                // line is what enforces the full generic type. A mismatch throws and is logged by
                // the catch below.
                if (settingPair.Value.ciSetting.GetType().Name.Equals("WQLCISetting"))
                {
                    CIProperty<WQLCISetting> ciProperty = (CIProperty<WQLCISetting>)settingPair.Value;
                    WQLCISetting ciSetting = ciProperty.ciSetting;
                    CIComplianceRule ciComplianceRule = ciProperty.ciComplianceRule;

                    //Create the setting
                    WqlQuerySetting wmiSetting = new WqlQuerySetting(configurationItem);
                    wmiSetting.SettingDataType = ciSetting.dataType;
                    wmiSetting.WqlClass = ciSetting.providerClassName;
                    wmiSetting.WqlNamespace = ciSetting.providerNamespace;
                    wmiSetting.WqlProperty = ciSetting.providerProperty;
                    wmiSetting.Name = ciSetting.settingName;
                    // The setting is added before its rule is built. If rule creation returns
                    // null, the setting stays in the item with no rule.
                    configurationItem.Settings.ChildSimpleSettings.Add(wmiSetting);

                    //Create the compliance rule
                    Rule complianceRule = CreateComplianceRule(configurationItem, wmiSetting, ciProperty);
                    // A null rule ends processing of this entry only. The caller goes on with the
                    // next dictionary entry.
                    if (complianceRule == null)
                    {
                        log.Error("Unable to create compliance rule");
                        return;
                    }

                    configurationItem.Rules.Add(complianceRule);
                }
                else if (settingPair.Value.ciSetting.GetType().Name.Equals("ScriptCISetting"))
                {
                    // Same pattern as the WQL branch, with ScriptCISetting as the generic
                    // argument.
                    CIProperty<ScriptCISetting> ciProperty = (CIProperty<ScriptCISetting>)settingPair.Value;
                    ScriptCISetting ciSetting = ciProperty.ciSetting;
                    CIComplianceRule ciComplianceRule = ciProperty.ciComplianceRule;

                    //Create the setting
                    //Write a compliance script - PowerShell (powershell.exe) or VBScript (cscript.exe or wscript.exe)
                    ScriptSetting scriptSetting = new ScriptSetting(configurationItem);
                    scriptSetting.SettingDataType = ciSetting.dataType;
                    scriptSetting.Name = ciSetting.settingName;
                    ScriptDefinition scriptDetection = new ScriptDefinition();
                    // Both the discovery script and the remediation script are marked as
                    // PowerShell, whatever text the plugin supplies.
                    scriptDetection.ScriptLanguage = ScriptingLanguage.PowerShell;
                    scriptDetection.Script = ciSetting.discoveryScriptContents;
                    scriptSetting.DiscoveryScript = scriptDetection;
                    ScriptDefinition scriptRemediation = new ScriptDefinition();
                    scriptRemediation.ScriptLanguage = ScriptingLanguage.PowerShell;
                    scriptRemediation.Script = ciSetting.remediationScriptContents;
                    scriptSetting.RemediationScript = scriptRemediation;
                    // As in the WQL branch, the setting is in the item before its rule exists.
                    configurationItem.Settings.ChildSimpleSettings.Add(scriptSetting);

                    //Create the compliance rule
                    Rule complianceRule = CreateComplianceRule(configurationItem, scriptSetting, ciProperty);
                    if (complianceRule == null)
                    {
                        log.Error("Unable to create compliance rule");
                        return;
                    }

                    configurationItem.Rules.Add(complianceRule);
                }
            }
            catch (Exception err)
            {
                // Exceptions are logged and swallowed, so callers such as CreateConfigurationItem
                // and ModifyPolicy go on and store the item without this entry.
                log.Error("Exception occurred", err);
            }
        }

        /// <summary>
        /// Builds a rule of the form "setting equals constant" for a setting that is already in the
        /// item. The reference must name the item's scope, logical name and version and the
        /// setting's LogicalName so the rule points at that setting. Returns null for any setting
        /// type other than the two handled here.
        /// </summary>
        private Rule CreateComplianceRule(ConfigurationItem configurationItem, SimpleSetting setting, dynamic ciProperty)
        {
            //Create the Annotation for the compliance rule
            Annotation annotation;
            CIComplianceRule ciComplianceRule = null;
            SettingReference settingReference = null;
            // This repeats the type-name dispatch of CreateSettingAndComplianceRule; the branches
            // differ only in the setting source type given to the SettingReference.
            if (ciProperty.ciSetting.GetType().Name.Equals("WQLCISetting"))
            {
                WQLCISetting ciSetting = ciProperty.ciSetting;
                // Each annotation gets a fresh "ID-" plus a new GUID, so two calls with the same
                // setting name still produce distinct annotations.
                annotation = new Annotation(ciSetting.settingName, string.Format(@"ID-{0}", Guid.NewGuid().ToString()));
                ciComplianceRule = ciProperty.ciComplianceRule;
                // The reference always declares DataType.String, whatever SettingDataType the
                // setting has, so the comparison is done on strings.
                settingReference = new SettingReference(configurationItem.AuthoringScopeId, configurationItem.LogicalName, configurationItem.Version, setting.LogicalName, DataType.String, ConfigurationItemSettingSourceType.WqlQuery, true);
            }
            else if (ciProperty.ciSetting.GetType().Name.Equals("ScriptCISetting"))
            {
                ScriptCISetting ciSetting = ciProperty.ciSetting;
                annotation = new Annotation(ciSetting.settingName, string.Format(@"ID-{0}", Guid.NewGuid().ToString()));
                ciComplianceRule = ciProperty.ciComplianceRule;
                // Same as the WQL branch except that the source type is Script.
                settingReference = new SettingReference(configurationItem.AuthoringScopeId, configurationItem.LogicalName, configurationItem.Version, setting.LogicalName, DataType.String, ConfigurationItemSettingSourceType.Script, true);
            }
            else
                return null;

            //Create the Operator
            string compareValue = string.Format(@"{0}", ciComplianceRule.propertyValue);
            // Formatting with "{0}" turns any propertyValue into text: 5 becomes "5", true becomes
            // "True", and null becomes an empty string. That text is the constant the setting is
            // compared against.
            ConstantValue constantValue = new ConstantValue(DataType.String);
            constantValue.Value = compareValue;
            // The operator comes straight from the plugin's rule, so equality or any other
            // operator the plugin picks is applied to the setting and the constant.
            ExpressionOperator complianceRuleOperator = ciComplianceRule.expressionOperator;

            //Create the Operators
            CustomCollection<ExpressionBase> operands = new CustomCollection<ExpressionBase>();

            //Add the SettingReference and ConstantValue to the Operators
            operands.Add(settingReference);
            // Order matters: the setting reference is the first operand and the constant the
            // second. The Retrieve methods read the value back from SecondOperand.
            operands.Add(constantValue);

            //Create the Expression object    
            Expression expression = new Expression(complianceRuleOperator, operands);

            //Create the compliance rule
            string ruleGuid = string.Format(@"Rule_{0}", Guid.NewGuid().ToString());
            // The rule id is "Rule_" plus a new GUID, so rebuilding the rules in ModifyPolicy
            // gives them new ids each time. Non-compliance is always reported at Warning severity.
            Rule complianceRule = new Rule(ruleGuid, NoncomplianceSeverity.Warning, annotation, expression);
            // The rule Name is the plugin's compliance name. RetrieveConfigurationItemProperty and
            // RetrieveConfigurationItemProperties look properties up by this name, FeatureType for
            // example.
            complianceRule.Name = ciComplianceRule.complianceName;
            // If the setting cannot be found on the client, the rule counts as non-compliant
            // instead of being ignored.
            complianceRule.MarkRuleNonCompliantWhenSettingIsMissing = true;

            return complianceRule;
        }

        /// <summary>
        /// Creates a new ConfigurationItem in SCCM DCM. The created ConfigurationItem will have all the settings and compliance rules
        /// passed in as part of MIKPlugin object. The ConfigurationItem is then parsed as a Baseline in SCCM DCM.
        /// Returns the MIK Result.
        /// </summary>
        /// <param name="configurationBaselineName">space seperated name of the configuration baseline</param>
        /// <param name="configurationItemName">space seperated name of the configuration item</param>
        /// <param name="mikPlugin">plugin object containing the settings and compliance rules</param>
        /// <returns>SDK.MIKResult</returns>
        private MIKResult CreateConfigurationBaselineAndConfigurationItem(string configurationBaselineName, string configurationItemName, MIKPlugin mikPlugin)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return MIKResult.FAILED_TO_CONNECT_WITH_SCCM_SERVER;
            }

            // Used by CreatePolicy when the baseline is given as a name string. A new baseline is
            // always created; no existing baseline with that name is looked up.
            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();

            try
            {
                // The configuration item is stored by CreateConfigurationItem before the baseline
                // is stored. If the baseline store fails, the item stays in the store without a
                // baseline.
                IDcmStoreConnection dcmConnection = new ConsoleDcmConnection(connectionObject);
                //Create a Configuration Baseline
                BaselineConfigurationItem configurationBaseline = (BaselineConfigurationItem)ConfigurationItem.CreateNew(dcmConnection, ConfigurationItemType.Baseline);
                // The baseline is marked applicable on all operating systems, separate from the
                // platform condition set on the item itself.
                configurationBaseline.Name = configurationBaselineName;
                configurationBaseline.ApplicableOnAllOperatingSystems = true;

                //Create the Configuration Item
                ConfigurationItem ci = CreateConfigurationItem(configurationItemName, mikPlugin);

                //Create the reference
                ConfigurationItemReference configurationItemReference = new ConfigurationItemReference(ci.AuthoringScopeId, ci.LogicalName, 0, Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ConfigurationItemType.Application);

                //Add the reference to the baseline
                configurationBaseline.RequiredItems.Add(configurationItemReference);

                //Save the configurationBaseline
                dcmConnection.StoreNewItem(configurationBaseline);
            }
            catch (Exception err)
            {
                // If CreateConfigurationItem returned null, reading ci's members throws and ends
                // up here as FAILED.
                log.Error("Exception occurred", err);
                return MIKResult.FAILED;
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Creates a new ConfigurationItem in SCCM DCM. The created ConfigurationItem will have all the settings and compliance rules
        /// passed in as part of MIKPlugin object. The ConfigurationItem is then parsed as a baseline in SCCM DCM and added to the 
        /// opened baseline. Returns the MIK Result.
        /// </summary>
        /// <param name="configurationBaseline">configurationBaseline in DCM to which the configurationitem is added</param>
        /// <param name="configurationItemName">space seperated name of the configuration item</param>
        /// <param name="mikPlugin">plugin object containing the settings and compliance rules</param>
        /// <returns></returns>
        private MIKResult GetConfigurationBaselineAndCreateConfigurationItem(BaselineConfigurationItem configurationBaseline, string configurationItemName, MIKPlugin mikPlugin)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return MIKResult.FAILED_TO_CONNECT_WITH_SCCM_SERVER;
            }

            // Used by CreatePolicy when a baseline object already exists. The new item's reference
            // is added to that object, which is then passed to StoreNewItem.
            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();

            try
            {
                // This is a separate DCM connection from the one CreateConfigurationItem opens
                // inside its own call.
                IDcmStoreConnection dcmConnection = new ConsoleDcmConnection(connectionObject);

                //Create the Configuration Item
                ConfigurationItem ci = CreateConfigurationItem(configurationItemName, mikPlugin);

                //Create the reference
                ConfigurationItemReference configurationItemReference = new ConfigurationItemReference(ci.AuthoringScopeId, ci.LogicalName, 0, Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ConfigurationItemType.Application);

                //Add the reference to the baseline
                configurationBaseline.RequiredItems.Add(configurationItemReference);

                //Save the configurationBaseline
                dcmConnection.StoreNewItem(configurationBaseline);
            }
            catch (Exception err)
            {
                // As in the method above, a null item from CreateConfigurationItem surfaces here
                // as FAILED through the dereference of ci.
                log.Error("Exception occurred", err);
                return MIKResult.FAILED;
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Assigns the Baseline to the collection by creating a new baseline assignment for it
        /// </summary>
        /// <param name="configurationBaseline"></param>
        /// <param name="sCollectionID"></param>
        /// <returns></returns>
        public MIKResult AssignConfigurationBaseline(dynamic configurationBaseline, string sCollectionID)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return MIKResult.FAILED_TO_CONNECT_WITH_SCCM_SERVER;
            }

            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();

            //Get the Configuration Baseline
            string sConfigurationBaselineName = null;
            int configurationBaselineID = 0;
            // The baseline's CI_ID is needed for AssignedCIs. A string is looked up by display
            // name alone, so it returns the first configuration item of any kind with that name.
            if (configurationBaseline.GetType().Name.Equals("String"))
            {
                sConfigurationBaselineName = configurationBaseline;
                configurationBaselineID = GetConfigurationItemID(sConfigurationBaselineName);
            }
            else if (configurationBaseline.GetType().Name.Equals("BaselineConfigurationItem"))
            {
                sConfigurationBaselineName = configurationBaseline.Name;
                // A baseline object narrows the lookup by its ModelName as well, which avoids
                // matching another item that has the same display name.
                configurationBaselineID = GetConfigurationItemID(sConfigurationBaselineName, configurationBaseline.ModelName);
            }
            else
            {
                log.Error("Invalid Configuration Baseline passed as a parameter");
                return MIKResult.INVALID_BASELINE_NAME;
            }

            // GetConfigurationItemID uses 0 for every failure (no connection, query error, no
            // match), so 0 is treated here as "not found".
            if (configurationBaselineID == 0)
            {
                log.Error("Unable to retrieve the configuration baseline's ID");
                return MIKResult.FAILED;
            }

            // The assignment holds exactly one CI, the baseline resolved above.
            int[] ciIDList = new int[] { configurationBaselineID };
            try
            {
                // A new SMS_BaselineAssignment instance exists only on the client side until Put
                // sends it to the server.
                IResultObject newAssignment = connectionObject.CreateInstance(@"SMS_BaselineAssignment");
                newAssignment[@"ApplyToSubTargets"].BooleanValue = false;
                newAssignment[@"AssignmentAction"].IntegerValue = 2;
                // The assignment name is set to the baseline name. DeployPolicy relies on this
                // when it checks for an existing assignment by AssignmentName and collection.
                newAssignment[@"AssignmentName"].StringValue = sConfigurationBaselineName;
                newAssignment[@"AssignmentDescription"].StringValue = @"MIK CI Deployment";
                newAssignment[@"DesiredConfigType"].IntegerValue = 1;
                newAssignment[@"DPLocality"].IntegerValue = 80;
                // The evaluation schedule is a fixed schedule token, so every assignment made here
                // gets the same evaluation schedule.
                newAssignment[@"EvaluationSchedule"].StringValue = @"0001200000100008";
                newAssignment[@"LogComplianceToWinEvent"].BooleanValue = true;
                newAssignment[@"NotifyUser"].BooleanValue = true;
                newAssignment[@"SendDetailedNonComplianceStatus"].BooleanValue = true;
                // StartTime is local time in DMTF format, which matches UseGMTTimes being false
                // below.
                newAssignment[@"StartTime"].StringValue = ManagementDateTimeConverter.ToDmtfDateTime(DateTime.Now);
                newAssignment[@"SuppressReboot"].IntegerValue = 0;
                newAssignment[@"TargetCollectionID"].StringValue = sCollectionID;
                newAssignment[@"AssignedCIs"].IntegerArrayValue = ciIDList;
                newAssignment[@"UseGMTTimes"].BooleanValue = false;
                newAssignment[@"EnforcementEnabled"].BooleanValue = true;
                newAssignment[@"Enabled"].BooleanValue = true;
                newAssignment[@"OverrideServiceWindows"].BooleanValue = true;
                // Nothing reaches the server until Put; an SmsException from Put is reported as
                // FAILED.
                newAssignment.Put();
            }
            catch (SmsException err)
            {
                // Only SmsException is caught; other exceptions from the property writes reach the
                // caller.
                log.Error("Failed to create new assignment", err);
                return MIKResult.FAILED;
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Creates a new BaselineConfigurationItem in SCCM DCM.
        /// Returns the MIK Result.
        /// </summary>
        /// <param name="configurationBaselineName">space seperated name of the configuration baseline</param>
        /// <returns>SDK.MIKResult</returns>
        public MIKResult CreateConfigurationBaseline(string configurationBaselineName, ref BaselineConfigurationItem baselineConfigurationItem)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return MIKResult.FAILED_TO_CONNECT_WITH_SCCM_SERVER;
            }

            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();

            try
            {
                // Creates an empty baseline and stores it at once; it holds no configuration
                // items.
                IDcmStoreConnection dcmConnection = new ConsoleDcmConnection(connectionObject);
                //Create a Configuration Baseline
                BaselineConfigurationItem configurationBaseline = (BaselineConfigurationItem)ConfigurationItem.CreateNew(dcmConnection, ConfigurationItemType.Baseline);
                configurationBaseline.Name = configurationBaselineName;
                configurationBaseline.ApplicableOnAllOperatingSystems = true;

                //Save the configurationBaseline
                dcmConnection.StoreNewItem(configurationBaseline);
                // The ref argument is set only after a successful store. On failure it keeps
                // whatever the caller passed in.
                baselineConfigurationItem = configurationBaseline;
            }
            catch (Exception err)
            {
                log.Error("Exception occurred", err);
                return MIKResult.FAILED;
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Create a policy By taking the name of the configuration baseline, creates a Configuration Item
        /// and adds the configuration item to the baseline. Baseline is created if it does not exist
        /// </summary>
        /// <param name="configurationBaseline">configuration baseline object of type ConfigurationItem/ConfigurationBaselineProperties</param>
        /// <param name="configurationItemName">name of the configuration item</param>
        /// <param name="mikPlugin">MIK Dynamic Plugin object containing the properties</param>
        /// <returns></returns>
        public MIKResult CreatePolicy(dynamic configurationBaseline, string configurationItemName, MIKPlugin mikPlugin)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            // Defaults to SUCCESS and is overwritten by whichever branch below handles the
            // baseline's type.
            MIKResult eResult = MIKResult.SUCCESS;
            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return MIKResult.FAILED_TO_CONNECT_WITH_SCCM_SERVER;
            }

            // A ConfigurationBaselineProperties argument is turned into a
            // BaselineConfigurationItem. UniqueID must hold at least one '/', as in
            // "scope/logicalName", or uniqueIdParts[1] throws. Version 0 is passed to the lookup.
            if (configurationBaseline.GetType().Name.Equals("ConfigurationBaselineProperties"))
            {
                string[] uniqueIdParts = configurationBaseline.UniqueID.Split('/');
                string authoringScopeID = uniqueIdParts[0];
                string logicalName = uniqueIdParts[1];
                configurationBaseline = GetConfigurationItem(authoringScopeID, logicalName, 0);
            }

            // This check runs both for a baseline object passed in and for one resolved from
            // ConfigurationBaselineProperties above. It stops a second item with the same plugin
            // feature type from being added to one baseline.
            if (configurationBaseline.GetType().Name.Equals("BaselineConfigurationItem"))
            {
                ConfigurationItemInfo configurationItemInfo = null;
                // The result of the call is ignored; only the out value is used. It stays null
                // both when nothing matches and when the lookup itself fails.
                GetSpecificConfigurationItemFromBaseline(mikPlugin, configurationBaseline, out configurationItemInfo);

                if (configurationItemInfo != null)
                {
                    log.Error(string.Format("A configuration item with feature type '{0}' is already added to the baseline. Please choose a different baseline", mikPlugin.featureType.ToString()));
                    return MIKResult.SAME_FEATURE_TYPE_POLICY_ALREADY_EXISTS;
                }
            }

            // A string means the baseline does not exist yet; a new baseline and a new item are
            // both created.
            if (configurationBaseline.GetType().Name.Equals("String"))
            {
                eResult = CreateConfigurationBaselineAndConfigurationItem(configurationBaseline, configurationItemName, mikPlugin);
            }
            else if (configurationBaseline.GetType().Name.Equals("BaselineConfigurationItem"))
            {
                // An existing baseline gets a new item added and is then stored again.
                eResult = GetConfigurationBaselineAndCreateConfigurationItem(configurationBaseline, configurationItemName, mikPlugin);
            }
            else
            {
                // Any other type, for example a ConfigurationBaselineProperties that was not
                // turned into a baseline object, ends here.
                log.Error("Invalid Configuration Baseline passed as a parameter");
                eResult = MIKResult.INVALID_BASELINE_NAME;
            }

            return eResult;
        }

        /// <summary>
        /// Modify a policy By taking the name of the configuration baseline, modifies the configuration Item and keeps it
        /// intact within the baseline
        /// </summary>
        /// <param name="configurationBaseline">configuration baseline object of type ConfigurationItem/ConfigurationBaselineProperties</param>
        /// <param name="configurationItemInfo">ConfigurationItemInfo object containing info about the configuraion item to modify</param>
        /// <param name="mikPlugin">MIK Dynamic Plugin object containing the properties</param>
        /// <returns></returns>
        public MIKResult ModifyPolicy(dynamic configurationBaseline, ConfigurationItemInfo configurationItemInfo, Dictionary<string, dynamic> pluginPropertiesDictionary, MIKPlugin mikPlugin)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            ReturnType eResult = ReturnType.SUCCESS;
            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return MIKResult.FAILED_TO_CONNECT_WITH_SCCM_SERVER;
            }

            // The baseline argument is resolved here in the same way as in CreatePolicy, but the
            // rest of the method works only on configurationItemInfo.
            if (configurationBaseline.GetType().Name.Equals("ConfigurationBaselineProperties"))
            {
                string[] uniqueIdParts = configurationBaseline.UniqueID.Split('/');
                string authoringScopeID = uniqueIdParts[0];
                string logicalName = uniqueIdParts[1];
                configurationBaseline = GetConfigurationItem(authoringScopeID, logicalName, 0);
            }

            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();
            IDcmStoreConnection dcmConnection = null;

            try
            {
                // If the DCM connection cannot be opened, nothing in the item is touched.
                dcmConnection = new ConsoleDcmConnection(connectionObject);
            }
            catch (Exception)
            {
                log.Error("Unable to create DCM Connection");
                return MIKResult.FAILED;
            }

            // The item object from configurationItemInfo is changed in place. Any caller still
            // holding it sees the cleared and rebuilt settings and rules.
            ConfigurationItem configurationItem = configurationItemInfo.configurationItem;
            Collection<SimpleSetting> childSettingsCollection = configurationItem.Settings.ChildSimpleSettings;
            CustomCollection<Rule> ruleCollection = configurationItem.Rules;

            // Rules and settings are both cleared, then rebuilt from the plugin, so settings or
            // rules left out of the plugin's dictionary are dropped from the item.
            ruleCollection.Clear();
            childSettingsCollection.Clear();
            // The items come from mikPlugin.ciPropertiesDictionary, in the same way as in
            // CreateConfigurationItem.
            foreach (KeyValuePair<string, dynamic> settingPair in mikPlugin.ciPropertiesDictionary)
            {
                CreateSettingAndComplianceRule(ref configurationItem, settingPair);
            }

            // The store call is outside any try block, so an exception from it reaches the caller
            // instead of being turned into a MIKResult.
            dcmConnection.StoreNewItem(configurationItem);

            if (eResult == ReturnType.FAILURE)
            {
                log.Error("Error occurred while creating Configuration Baseline/Configuration Item");
                return MIKResult.FAILED_TO_MODIFY_POLICY;
            }
            else
                return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Deploy the policy(baseline) to given collection
        /// </summary>
        /// <param name="configurationBaseline">configuration baseline object of type ConfigurationItem/ConfigurationBaselineProperties</param>
        /// <param name="sCollectionID">Collection Id to which the given policy needs to be applied</param>
        /// <returns></returns>
        public MIKResult DeployPolicy(dynamic configurationBaseline, string sCollectionID)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return MIKResult.FAILED_TO_CONNECT_WITH_SCCM_SERVER;
            }

            //Get the Configuration Baseline
            string sConfigurationBaselineName = null;
            // A properties object is turned into a baseline object so that its Name can be read in
            // the branches below.
            if (configurationBaseline.GetType().Name.Equals("ConfigurationBaselineProperties"))
            {
                string[] uniqueIdParts = configurationBaseline.UniqueID.Split('/');
                string authoringScopeID = uniqueIdParts[0];
                string logicalName = uniqueIdParts[1];
                configurationBaseline = GetConfigurationItem(authoringScopeID, logicalName, 0);
            }

            // A name string is used as it is; it is resolved to an ID later, inside
            // AssignConfigurationBaseline.
            if (configurationBaseline.GetType().Name.Equals("String"))
            {
                sConfigurationBaselineName = configurationBaseline;
            }
            else if (configurationBaseline.GetType().Name.Equals("BaselineConfigurationItem"))
            {
                sConfigurationBaselineName = configurationBaseline.Name;
            }
            else
            {
                log.Error("Invalid Configuration Baseline passed as a parameter");
                return MIKResult.INVALID_BASELINE_NAME;
            }

            //Check if the configurationBaseline is already assigned to the given collection
            try
            {
                // Both values are escaped before they go into the WQL literal, so quotes or
                // backslashes in a name cannot end the string early.
                string query = string.Format(@"select * from SMS_BaselineAssignment where AssignmentName = '{0}' and TargetCollectionID = '{1}'", EscapeWqlString(sConfigurationBaselineName), EscapeWqlString(sCollectionID));
                IResultObject queryResult = m_MIKSCCM.RunQuery(query);
                // Any returned row means an assignment already exists with this name and
                // collection, and SUCCESS is returned without creating a duplicate. That makes
                // repeat deployments to the same collection do nothing.
                foreach (IResultObject baselineAssignment in queryResult)
                {
                    //The configuration baseline is already assigned to the given collection
                    return MIKResult.SUCCESS;
                }
            }
            catch (Exception err)
            {
                log.Error("Exception occurred", err);
                return MIKResult.FAILED;
            }

            // The original dynamic value is passed on, so AssignConfigurationBaseline runs its own
            // string or baseline-object type dispatch.
            MIKResult eResult = AssignConfigurationBaseline(configurationBaseline, sCollectionID);
            if (eResult != MIKResult.SUCCESS)
            {
                log.Error("Error occurred while assigning Configuration Baseline");
                return eResult;
            }

            return eResult;
        }

        /// <summary>
        /// Gets the configuration item id by passing the configuration item name
        /// </summary>
        /// <param name="configurationItemName">name of the configuration item</param>
        /// <returns>int(configuration item id)</returns>
        public int GetConfigurationItemID(string configurationItemName)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return 0;
            }

            IResultObject queryResult;
            try
            {
                // Matches on display name only, so it can return a baseline or any other
                // configuration item with that name.
                string query = string.Format(@"select * from SMS_ConfigurationItem where LocalizedDisplayName = '{0}'", EscapeWqlString(configurationItemName));
                queryResult = m_MIKSCCM.RunQuery(query);
            }
            catch (Exception)
            {
                return 0;
            }

            // Returns the CI_ID of the first row. With several matches, which row comes first
            // depends on the query result order.
            foreach (IResultObject configurationItem in queryResult)
            {
                return configurationItem["CI_ID"].IntegerValue;
            }

            // Reached when no row matched; 0 is the not-found value that
            // AssignConfigurationBaseline checks for.
            return 0;
        }

        /// <summary>
        /// Gets the configuration item id by passing the configuration item name and model name
        /// </summary>
        /// <param name="configurationItemName">name of the configuration item</param>
        /// <param name="modelName">DCM model name of the configuration item</param>
        /// <returns>int(configuration item id)</returns>
        public int GetConfigurationItemID(string configurationItemName, string modelName)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return 0;
            }

            IResultObject queryResult;
            try
            {
                // Adds a ModelName filter, so an item is picked out even when display names
                // repeat.
                string query = string.Format(@"select * from SMS_ConfigurationItem where LocalizedDisplayName = '{0}' and ModelName = '{1}'", EscapeWqlString(configurationItemName), EscapeWqlString(modelName));
                queryResult = m_MIKSCCM.RunQuery(query);
            }
            catch (Exception)
            {
                return 0;
            }

            foreach (IResultObject configurationItem in queryResult)
            {
                return configurationItem["CI_ID"].IntegerValue;
            }

            return 0;
        }

        /// <summary>
        /// Gets the configuration item object from DCM by its name
        /// </summary>
        /// <param name="configurationItemName">name of the configuration item</param>
        /// <param name="isBaseline">set to true if you are looking for a configuration baseline. Default set to false</param>
        /// <returns>SMS_InstanceWare object</returns>
        public IResultObject GetConfigurationItemByName(string configurationItemName, bool isBaseline = false)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return null;
            }

            string query;
            // The baseline variant adds the CIType_ID = 2 filter, the same filter
            // GetAllConfigurationBaselines uses.
            if (!isBaseline)
            {
                query = string.Format(@"select * from SMS_ConfigurationItem where LocalizedDisplayName = '{0}'", EscapeWqlString(configurationItemName));
            }
            else
            {
                query = string.Format(@"select * from SMS_ConfigurationItem where LocalizedDisplayName = '{0}' and CIType_ID = 2", EscapeWqlString(configurationItemName));
            }

            IResultObject queryResult;
            try
            {
                queryResult = m_MIKSCCM.RunQuery(query);
            }
            catch (Exception)
            {
                return null;
            }

            try
            {
                // Returns the first row only; an empty result falls through to the error log
                // below.
                foreach (IResultObject configurationItem in queryResult)
                {
                    return configurationItem;
                }
            }
            catch (Exception)
            {
                log.Error(string.Format("Unable to retrieve the configuration item with name = '{0}]", configurationItemName));
                return null;
            }

            // Reached when the query ran but found nothing; the caller gets null, the same as for
            // a query failure.
            log.Error(string.Format("Unable to retrieve the configuration item with name = '{0}]", configurationItemName));
            return null;
        }

        private static string EscapeWqlString(string value)
        {
            // A null value is returned as null; string.Format then renders it as an empty string
            // inside the quotes.
            if (value == null)
                return value;
            // Backslashes are doubled before quotes are escaped. Otherwise the backslash added in
            // front of a quote would itself be doubled. For example, it's becomes it\'s and a\b
            // becomes a\\b.
            return value.Replace(@"\", @"\\").Replace("'", @"\'");
        }

        private PlatformApplicabilityConditionRule GeneratePlatformApplicabilityConditionRule()
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            // OneOf with a single rule expression means the item applies wherever that one
            // platform expression matches.
            ExpressionOperator expressionOperator = ExpressionOperator.OneOf;
            CustomCollection<RuleExpression> ruleExpressions = new CustomCollection<RuleExpression>();
            // The platform is identified by this fixed rule expression string, so every item gets
            // the same platform scope.
            RuleExpression windowsRuleExpression = new RuleExpression("Windows/All_Windows_Client_Server");
            ruleExpressions.Add(windowsRuleExpression);

            OperatingSystemExpression operatingSystemExpression = new OperatingSystemExpression(expressionOperator, ruleExpressions);
            PlatformApplicabilityConditionRule platformApplicabilityConditionRule = new PlatformApplicabilityConditionRule(operatingSystemExpression);
            return platformApplicabilityConditionRule;
        }

        /// <summary>
        /// Gets all the configuration items from DCM
        /// </summary>
        /// <returns></returns>
        public IResultObject GetAllConfigurationItems()
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return null;
            }

            try
            {
                // No filter is applied: items and baselines of every type are returned as one
                // result set. The caller gets null on failure.
                string query = @"select * from SMS_ConfigurationItem";
                IResultObject queryResult = m_MIKSCCM.RunQuery(query);
                return queryResult;
            }
            catch (Exception err)
            {
                log.Error("Exception occurred", err);
                return null;
            }
        }

        /// <summary>
        /// Gets all the configuration baselines from DCM
        /// </summary>
        /// <param name="configurationBaselineList">list of configuration baselines</param>
        /// <returns></returns>
        public ReturnType GetAllConfigurationBaselines(out List<BaselineConfigurationItem> configurationBaselineList)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            // The list is created before any check, so callers such as
            // CheckIfConfigurationBaselineExists always get a non-null list, empty on failure.
            configurationBaselineList = new List<BaselineConfigurationItem>();
            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return ReturnType.FAILURE;
            }

            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();
            IDcmStoreConnection dcmStore = null;
            try
            {
                dcmStore = new ConsoleDcmConnection(connectionObject);
            }
            catch (Exception)
            {
                log.Error("Unable to open connection to DCM");
                return ReturnType.FAILURE;
            }

            IResultObject queryResult;
            try
            {
                // CIType_ID = 2 is the same filter GetConfigurationItemByName uses when isBaseline
                // is true.
                string query = @"select * from SMS_ConfigurationItem where CIType_ID = 2";
                queryResult = m_MIKSCCM.RunQuery(query);
            }
            catch (Exception)
            {
                return ReturnType.FAILURE;
            }

            foreach (IResultObject configurationItem in queryResult)
            {
                string sCIUniqueID = configurationItem["CI_UniqueID"].StringValue;
                // CI_UniqueID is split into scope and logical name at the first '/'. With no '/',
                // uniqueIdParts[1] throws, and nothing in this loop catches it.
                string[] uniqueIdParts = sCIUniqueID.Split('/');
                string authoringScopeID = uniqueIdParts[0];
                string logicalName = uniqueIdParts[1];
                // The item is loaded at the version reported by the query row, not at a fixed
                // version.
                int iVersion = configurationItem["CIVersion"].IntegerValue;
                // The result is cast to BaselineConfigurationItem, so this loop depends on the
                // CIType_ID filter returning only baseline objects.
                BaselineConfigurationItem newBaseline = (BaselineConfigurationItem)dcmStore.GetConfigurationItem(authoringScopeID, logicalName, iVersion);
                // Rows whose item cannot be loaded are skipped, so the list can be shorter than
                // the query result.
                if (newBaseline != null)
                {
                    configurationBaselineList.Add(newBaseline);
                }
            }
            return ReturnType.SUCCESS;
        }

        /// <summary>
        /// Gets all the configuration items within a given configuration baseline
        /// </summary>
        /// <param name="configurationBaseline"></param>
        /// <param name="configurationBaselineInfo"></param>
        /// <returns></returns>
        public ReturnType GetAllConfigurationItemsFromBaseline(BaselineConfigurationItem configurationBaseline, out ConfigurationBaselineInfo configurationBaselineInfo)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            List<ConfigurationItemInfo> configurationItemInfoList = new List<ConfigurationItemInfo>();
            // A null argument or an object that is not a baseline gives FAILURE with a null out
            // value.
            if (configurationBaseline == null || configurationBaseline.Type != ConfigurationItemType.Baseline)
            {
                configurationBaselineInfo = null;
                log.Error("Invalid Configuration Baseline Received");
                return ReturnType.FAILURE;
            }

            foreach (ConfigurationItemReference configurationItemReference in configurationBaseline.ConfigurationItemReferences)
            {
                // Each reference is loaded at its own PackageVersion; references that cannot be
                // loaded are left out of the result.
                ConfigurationItem configurationItem = GetConfigurationItem(configurationItemReference.AuthoringScopeId, configurationItemReference.LogicalName, configurationItemReference.PackageVersion);
                if (configurationItem != null)
                {
                    dynamic featureTypeValue;
                    // FeatureType is read from the rule with that name. An item with no such rule
                    // gets "" as its feature type.
                    RetrieveConfigurationItemProperty(configurationItem, "FeatureType", out featureTypeValue);
                    ConfigurationItemInfo configurationItemInfo = new ConfigurationItemInfo(configurationItem.Name, featureTypeValue, configurationItem);
                    configurationItemInfoList.Add(configurationItemInfo);
                }
            }

            // The info object holds the baseline and only the items that could be loaded.
            configurationBaselineInfo = new ConfigurationBaselineInfo(configurationBaseline, configurationItemInfoList);
            return ReturnType.SUCCESS;
        }

        /// <summary>
        /// Retrieve a configuration item from a configuration baseline based on the passed plugin object
        /// </summary>
        /// <param name="mikPlugin"></param>
        /// <param name="configurationBaseline"></param>
        /// <param name="configurationItemInfo"></param>
        /// <returns></returns>
        public ReturnType GetSpecificConfigurationItemFromBaseline(MIKPlugin mikPlugin, dynamic configurationBaseline, out ConfigurationItemInfo configurationItemInfo)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            string configurationBaselineName;
            configurationItemInfo = null;
            // Accepts only a baseline object or a ConfigurationBaselineProperties; a name string
            // is rejected with FAILURE.
            if (configurationBaseline.GetType().Name.Equals("BaselineConfigurationItem"))
            {
                configurationBaselineName = configurationBaseline.Name;
            }
            else if (configurationBaseline.GetType().Name.Equals("ConfigurationBaselineProperties"))
            {
                // The name is read before the properties object is replaced by the loaded
                // baseline.
                configurationBaselineName = configurationBaseline.Name;
                string[] uniqueIdParts = configurationBaseline.UniqueID.Split('/');
                string authoringScopeID = uniqueIdParts[0];
                string logicalName = uniqueIdParts[1];
                // Version 0 is passed to the lookup, the same as in the other methods that split
                // UniqueID.
                configurationBaseline = GetConfigurationItem(authoringScopeID, logicalName, 0);
            }
            else
            {
                log.Error("Invalid Configuration Baseline passed as a parameter");
                configurationItemInfo = null;
                return ReturnType.FAILURE;
            }

            // Also catches the case where the lookup above returned null.
            if (configurationBaseline == null || configurationBaseline.Type != ConfigurationItemType.Baseline)
            {
                configurationItemInfo = null;
                log.Error("Invalid Configuration Baseline Received");
                return ReturnType.FAILURE;
            }

            // References are read in baseline order, and each one is loaded at its own
            // PackageVersion.
            foreach (var configurationItemReference in configurationBaseline.ConfigurationItemReferences)
            {
                ConfigurationItem configurationItem = GetConfigurationItem(configurationItemReference.AuthoringScopeId, configurationItemReference.LogicalName, configurationItemReference.PackageVersion);
                if (configurationItem != null)
                {
                    dynamic featureTypeValue;
                    RetrieveConfigurationItemProperty(configurationItem, "FeatureType", out featureTypeValue);
                    // The item's FeatureType rule value is mapped through MIKPlugin.GetPluginType
                    // and compared with the plugin's featureType.
                    if (MIKPlugin.GetPluginType(featureTypeValue) == mikPlugin.featureType)
                    {
                        configurationItemInfo = new ConfigurationItemInfo(configurationItem.Name, featureTypeValue, configurationItem);
                        // Stops at the first match, so with several items of the same feature type
                        // only the first one is returned.
                        break;
                    }
                }
            }

            // SUCCESS also covers "no match", in which case the out value stays null. CreatePolicy
            // relies on that null to tell whether the feature type is already present.
            return ReturnType.SUCCESS;
        }

        /// <summary>
        /// Retrieve the configuration item's object from SCCM DCM for the given authoring scope, logical name and version
        /// </summary>
        /// <param name="authoringScopeID"></param>
        /// <param name="logicalName"></param>
        /// <param name="packageVersion"></param>
        /// <returns></returns>
        public ConfigurationItem GetConfigurationItem(string authoringScopeID, string logicalName, int packageVersion)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return null;
            }

            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();
            ConfigurationItem configurationItem = null;

            try
            {
                // A fresh DCM connection is made for each lookup.
                IDcmStoreConnection dcmConnection = new ConsoleDcmConnection(connectionObject);
                // Any error from the store, such as an unknown scope, name or version, is logged
                // and turned into null.
                configurationItem = dcmConnection.GetConfigurationItem(authoringScopeID, logicalName, packageVersion);
                return configurationItem;
            }
            catch (Exception err)
            {
                log.Error("Unable to retrieve configuration item", err);
                return null;
            }
        }

        /// <summary>
        /// Gets the configuration item from DCM by passing the configuration item name
        /// </summary>
        /// <param name="configurationItemName"></param>
        /// <returns></returns>
        public ConfigurationItem GetConfigurationItem(string configurationItemName)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return null;
            }

            ConnectionManagerBase connectionObject = m_MIKSCCM.GetConnectionObject();
            ConfigurationItem configurationItem = null;

            try
            {
                IDcmStoreConnection dcmConnection = new ConsoleDcmConnection(connectionObject);
                // The first configuration item with that display name is used, of any type; no
                // baseline filter is applied.
                IResultObject configurationItemObject = GetConfigurationItemByName(configurationItemName);
                if (configurationItemObject == null)
                    return null;
                // CI_UniqueID is split at '/' into authoring scope and logical name. A value
                // without '/' throws at the index below, and the catch returns null.
                string sCIUniqueID = configurationItemObject["CI_UniqueID"].StringValue;
                string[] uniqueIdParts = sCIUniqueID.Split('/');
                string authoringScopeID = uniqueIdParts[0];
                string logicalName = uniqueIdParts[1];
                // The item is loaded at the CIVersion from the same query row.
                int iVersion = configurationItemObject["CIVersion"].IntegerValue;
                configurationItem = dcmConnection.GetConfigurationItem(authoringScopeID, logicalName, iVersion);
            }
            catch (Exception err)
            {
                log.Error("Exception occurred", err);
                return null;
            }

            return configurationItem;
        }

        /// <summary>
        /// Gets the correct value of the configuration item property from the SCCM DCM.
        /// </summary>
        /// <param name="configurationItemInfo"></param>
        /// <param name="pluginPropertiesDictionary"></param>
        /// <returns></returns>
        public MIKResult RetrieveConfigurationItemProperties(ConfigurationItemInfo configurationItemInfo, out Dictionary<string, dynamic> pluginPropertiesDictionary)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            // On failure the out dictionary may be null or may be partly filled, depending on
            // where the failure happened.
            pluginPropertiesDictionary = null;
            try
            {
                if (configurationItemInfo == null)
                {
                    log.Error("Invalid ConfigurationItemInfo received");
                    return MIKResult.INVALID_POLICY_NAME;
                }

                // Keys are rule names and values are the rules' constant operands, the reverse of
                // what CreateComplianceRule writes.
                pluginPropertiesDictionary = new Dictionary<string, dynamic>();

                //Retrieve the properties
                ConfigurationItem configurationItem = configurationItemInfo.configurationItem;
                CustomCollection<Rule> ruleCollection = configurationItem.Rules;

                // Every rule is read, including FeatureType, so the dictionary holds all the
                // plugin properties stored in the item.
                foreach (Rule rule in ruleCollection)
                {
                    string propertyName = rule.Name;
                    // The second operand is the constant, because CreateComplianceRule adds the
                    // setting reference first and the constant second.
                    dynamic expression = rule.SecondOperand;
                    dynamic propertyValue = null;
                    // A rule whose second operand is not a ConstantValue still gets an entry, with
                    // a null value.
                    if (expression.GetType().Name.Equals("ConstantValue"))
                    {
                        ConstantValue cv = (ConstantValue)expression;
                        propertyValue = cv.Value;
                    }
                    // Add throws if two rules share a name. The catch then returns FAILED, and the
                    // dictionary keeps the entries added before that point.
                    pluginPropertiesDictionary.Add(propertyName, propertyValue);
                }

                return MIKResult.SUCCESS;
            }
            catch (Exception err)
            {
                log.Error("Exception occurred", err);
                return MIKResult.FAILED;
            }
        }

        /// <summary>
        /// Gets the correct value of the single configuration item property from the SCCM DCM.
        /// </summary>
        /// <param name="configurationItem"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public ReturnType RetrieveConfigurationItemProperty(ConfigurationItem configurationItem, string propertyName, out dynamic propertyValue)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            // Defaults to "", so a missing rule gives "" with SUCCESS rather than an error.
            propertyValue = "";
            try
            {
                if (configurationItem == null)
                {
                    log.Error("Invalid ConfigurationItem received");
                    return ReturnType.FAILURE;
                }

                CustomCollection<Rule> ruleCollection = configurationItem.Rules;
                foreach (Rule rule in ruleCollection)
                {
                    string rulePropertyName = rule.Name;
                    // Rule names are compared exactly, case included.
                    if (!rulePropertyName.Equals(propertyName))
                        continue;
                    // The constant is the second operand, as CreateComplianceRule builds it.
                    dynamic expression = rule.SecondOperand;
                    dynamic rulePropertyValue = "";
                    if (expression.GetType().Name.Equals("ConstantValue"))
                    {
                        ConstantValue cv = (ConstantValue)expression;
                        rulePropertyValue = cv.Value;
                    }
                    // The loop does not break, so when several rules share the name the last one
                    // wins.
                    propertyValue = rulePropertyValue;
                }

                // SUCCESS does not mean the property was found; check the out value against "".
                return ReturnType.SUCCESS;
            }
            catch (Exception err)
            {
                log.Error("Exception occurred", err);
                return ReturnType.FAILURE;
            }
        }

        /// <summary>
        /// Checks if baseline already exists in DCM
        /// </summary>
        /// <param name="configurationBaselineName"></param>
        /// <returns></returns>
        public bool CheckIfConfigurationBaselineExists(string configurationBaselineName)
        {
            log.Info(string.Format("Inside {0} function", MethodBase.GetCurrentMethod().Name));

            // Only the argument is trimmed. Stored names are compared exactly and case matters,
            // and a null argument throws here.
            configurationBaselineName = configurationBaselineName.Trim();
            List<BaselineConfigurationItem> lBaselineConfigurationItem = null;
            // The return value is ignored; on failure the out list is empty, so the method reports
            // false.
            GetAllConfigurationBaselines(out lBaselineConfigurationItem);
            foreach (BaselineConfigurationItem baseline in lBaselineConfigurationItem)
            {
                // This loads every baseline object to compare names, so it costs one store read
                // per baseline.
                if (baseline.Name.Equals(configurationBaselineName))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
