/*
 * Looks up, creates and assigns SCCM client settings objects through the connection held by a
 * shared MIKSCCM wrapper. The existence check and the deployment both fetch every
 * SMS_ClientSettings instance and match the name in memory. Creation saves a new settings object
 * with one embedded agent configuration. Deployment resolves the name to its SettingsID and saves
 * an assignment to a collection, so the settings must be created before they can be deployed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using Microsoft.ConfigurationManagement.AdminConsole.AppManFoundation;
using System.Management;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;

namespace IXVEVO.Server.MIK.SDK
{
    public class MIKClientSettings
    {
        /// <summary>
        /// Static, so all instances share one logger, and each constructor call assigns it again.
        /// </summary>
        private static ILogger log = null;
        /// <summary>
        /// Supplies the connection flag, RunQuery and GetConnectionObject used by every method
        /// here.
        /// </summary>
        MIKSCCM m_MIKSCCM;
        public MIKClientSettings(MIKSCCM mikSCCM)
        {
            //Initialize logger
            log = LogService.GetInstance();
            m_MIKSCCM = mikSCCM;
        }

        /// <summary>
        /// Check the existence of client policy setting
        /// </summary>
        /// <param name="sClientSettingsName">Name of the Client Settings</param>
        /// <returns>Returns true if it is present false otherwise</returns>
        public bool CheckForExistenceOfClientSettings(string sClientSettingsName)
        {
            IResultObject clientSettings = null;

            try
            {
                string sQuery = @"select * from SMS_ClientSettings";
                // All client settings are returned and filtered below, not in the WQL query.
                clientSettings = m_MIKSCCM.RunQuery(sQuery);
            }
            catch (Exception)
            {
                // A failed query returns false, the same result as a missing name, so callers
                // cannot tell the two apart.
                return false;
            }

            foreach (IResultObject clientSetting in clientSettings)
            {
                string sClientSettingsNameTemp = clientSetting["Name"].StringValue;
                // string.Equals is an ordinal, case-sensitive comparison, so "Custom" does not
                // match "custom".
                if (sClientSettingsNameTemp.Equals(sClientSettingsName))
                {
                    log.Info(string.Format("The client agent settings with name \"{0}\" already exists", sClientSettingsName));
                    return true;
                }
            }

            log.Info(string.Format("The client agent settings with name \"{0}\" doesn't exist", sClientSettingsName));
            return false;
        }

        /// <summary>
        /// Create custom client settings on the SCCM server
        /// </summary>
        /// <param name="sClientSettingsName"> Client settings name</param>
        /// <returns> Returns ReturnType.SUCCESS if success else ReturnType.FAILURE</returns>
        public ReturnType CreateCustomClientSettingsForComputerAgent(string sClientSettingsName)
        {
            // The connection flag is checked before the connection object is used; this method and
            // DeployCustomClientSettings both return FAILURE without touching the server when it
            // is false.
            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return ReturnType.FAILURE;
            }

            ConnectionManagerBase ConnectionManager = m_MIKSCCM.GetConnectionObject();

            log.Info(string.Format("Creating custom client settings with name \"{0}\"", sClientSettingsName));
            try
            {
                // The agent configuration is an embedded object, so it is created in memory and
                // saved only as part of the settings object's Put.
                IResultObject ClientPolicy = ConnectionManager.CreateEmbeddedObjectInstance("SMS_ConfigMgrClientAgentConfig");
                ClientPolicy["PowerShellExecutionPolicy"].IntegerValue = 1;

                // SetArrayItems takes a list, so the single configuration is wrapped in a
                // one-element list.
                List<IResultObject> AgentConfigObjs = new List<IResultObject>();
                AgentConfigObjs.Add(ClientPolicy);

                IResultObject CustomSetting = ConnectionManager.CreateInstance("SMS_ClientSettings");
                CustomSetting["Name"].StringValue = sClientSettingsName;
                CustomSetting.SetArrayItems("AgentConfigurations", AgentConfigObjs);
                // Put writes the settings to the server; only SmsException is caught, and any
                // other exception reaches the caller.
                CustomSetting.Put();

                log.Info("Saved custom client settings");
                return ReturnType.SUCCESS;
            }
            catch (SmsException e)
            {
                log.Info("Unable to apply custom client settings", e);
                return ReturnType.FAILURE;
            }
        }

        /// <summary>
        /// Deploy the the custom client settings
        /// </summary>
        /// <param name="sClientSettingsName">Client Settings Name</param>
        /// <param name="sTargetCollectionID">Collection ID on which deployment needs to happen</param>
        /// <returns> Returns ReturnType.SUCCESS if success else ReturnType.FAILURE</returns>
        public ReturnType DeployCustomClientSettings(string sClientSettingsName, string sTargetCollectionID)
        {
            if (!m_MIKSCCM.m_bIsConnected)
            {
                log.Error("Unable to perform action because no connection found to SCCM server");
                return ReturnType.FAILURE;
            }

            ConnectionManagerBase ConnectionManager = m_MIKSCCM.GetConnectionObject();

            log.Info(string.Format("Deploying custom client settings with name \"{0}\" on collection id \"{1}\"",sClientSettingsName,sTargetCollectionID));
            
            IResultObject clientSettings = null;
            try
            {
                string sQuery = @"select * from SMS_ClientSettings";
                clientSettings = m_MIKSCCM.RunQuery(sQuery);
            }
            catch (Exception)
            {
                return ReturnType.FAILURE;
            }

            // Zero marks "not found"; the break keeps the first settings object whose name
            // matches.
            int nSettingsID = 0;
            foreach (IResultObject clientSetting in clientSettings)
            {
                string sClientSettingsNameTemp = clientSetting["Name"].StringValue;
                if (sClientSettingsNameTemp.Equals(sClientSettingsName))
                {
                    nSettingsID = clientSetting["SettingsID"].IntegerValue;
                    break;
                }
            }

            // A name that was never created leaves nSettingsID at 0, so the method returns FAILURE
            // and no assignment is made.
            if (nSettingsID == 0)
            {
                log.Info("Please deploy the client settings after creating it");
                return ReturnType.FAILURE;
            }

            // The assignment links the resolved SettingsID to the target collection and is saved
            // by Put, which sits outside any try block.
            IResultObject CustomSettingAssignment =
                ConnectionManager.CreateInstance("SMS_ClientSettingsAssignment");
            CustomSettingAssignment["ClientSettingsID"].IntegerValue = nSettingsID;
            CustomSettingAssignment["CollectionID"].StringValue = sTargetCollectionID;
            CustomSettingAssignment.Put();
            
            return ReturnType.SUCCESS;
        }
    }
}
