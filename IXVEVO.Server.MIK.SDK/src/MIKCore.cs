using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.ConfigurationManagement.
    ManagementProvider;
using System.Management;
using Microsoft.ConfigurationManagement.ApplicationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using System.Globalization;
using Microsoft.ConfigurationManagement.AdminConsole.AppManFoundation;
using IXVEVO.Server.MIK.Logger;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.SystemsManagementServer.
    DesiredConfigurationManagement.Expressions;
using Microsoft.SystemsManagementServer.
    DesiredConfigurationManagement.Rules;
using ExecutionContext = Microsoft.ConfigurationManagement.
    ApplicationManagement.ExecutionContext;

namespace IXVEVO.Server.MIK.SDK
{
    public partial class MIKCore
    {
        // For creating applications
        private static AppManWrapper appWrapper;
        private static ApplicationFactory appFactory;


        /// <summary>
        /// To get Application object from its name using WQL.
        /// Using appman wrapper, application object is returned.
        /// </summary>
        /// <param name="sApplicationName"> Name of the application to be retrieved.
        /// </param>
        /// <returns> Returns application object.</returns>
        private Application GetApplicationFromName(string sApplicationName)
        {
            var wqlResultObject = GetApplicationWQLFromName(sApplicationName);

            if (wqlResultObject != null)
            {
                // Query results come back without their lazy properties, so Get() reloads the full
                // object before it is wrapped as an Application.
                wqlResultObject.Get();
                var appFactory = new ApplicationFactory();
                var appManWrapper = AppManWrapper.WrapExisting(
                    wqlResultObject, appFactory) as AppManWrapper;
                return appManWrapper.InnerAppManObject as Application;
            }

            return null;
        }


        /// <summary>
        /// To get the WQL result object of an application from its name.
        /// </summary>
        /// <param name="sApplicationName"> Name of the application to be retrieved.
        /// </param>
        /// <returns> Returns the WQL result object of the application.</returns>
        private WqlResultObject GetApplicationWQLFromName(string sApplicationName)
        {
            // Construct the WQL Query.
            var sWQLQuery = string.Format(
                "SELECT * FROM SMS_Application WHERE " +
                "SMS_APPLICATION.IsLatest = 1 AND LocalizedDisplayName='{0}'",
                EscapeWqlString(sApplicationName.Trim()));
            // IsLatest = 1 limits the match to the newest revision of each application, so older
            // revisions with the same display name are not returned.
            var wqlQueryResultsObject = mikSCCM.GetConnectionObject().QueryProcessor.ExecuteQuery(sWQLQuery) as WqlQueryResultsObject;

            // Only the first matching row is used. When several applications share a display name,
            // which one is returned depends on the order the provider returns them in.
            foreach (var wqlResultObject in wqlQueryResultsObject)
            {
                return wqlResultObject;
            }
            return null;
        }


        /// <summary>
        /// Escapes a value for use inside a quoted WQL string literal.
        /// </summary>
        /// <param name="value">Value to be escaped</param>
        /// <returns>Returns the escaped value.</returns>
        private static string EscapeWqlString(string value)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of a quote is not doubled again. For example, O'B\x becomes O\'B\\x. A null value
            // gives null.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }


        /// <summary>
        /// Initialize the objects for application
        /// </summary>
        private void InitializeAppCreation() {
            try {
                appFactory = new ApplicationFactory( );
                // The factory and wrapper are static, so every MIKCore instance shares them.
                // SaveApplication reuses this wrapper for every save, which means this must run
                // before any application is saved.
                appWrapper = AppManWrapper.Create( mikSCCM.GetConnectionObject(), appFactory ) as AppManWrapper;
            } catch ( Exception ex ) {
                log.Error( "Exception occurred", ex );
            }

        }


        /// <summary>
        /// Create an application with given details.
        /// </summary>
        /// <param name="sAppTitle">Name of the application</param>
        /// <param name="sAppDescription">Description of the application</param>
        /// <returns>Returns application object</returns>
        private Application CreateApplication(string sAppTitle, string sAppDescription, string sLanguage)
        {
            // The application is saved here without a deployment type. CreateScriptDt later finds
            // it by name, so this save has to happen first.
            log.Info("Creating application with name \"" + sAppTitle + "\"");

            var application = new Application
                                  {
                                      Title = sAppTitle
                                  };
            // The default language has to match the Language of the AppDisplayInfo added next, so
            // the title and description are shown for that language.
            application.DisplayInfo.DefaultLanguage = sLanguage;
            application.DisplayInfo.Add(new AppDisplayInfo
                                            {
                                                Title = sAppTitle,
                                                Description = sAppDescription,
                                                Language = sLanguage
                                            });
            try
            {
                // Failures are logged here and rethrown, so callers see the exception and never
                // receive a partly saved application.
                SaveApplication(application);
            }
            catch (Exception hpAdminException)
            {
                log.Error("Exception occurred while saving application", hpAdminException);
                throw hpAdminException;
            }

            return application;
        }

        /// <summary>
        /// Create a deployment type.
        /// </summary>
        /// <param name="sAppTitle">Name of the application</param>
        /// <param name="sAppDescription">Description of the application</param>
        /// <param name="sInstallCommandLine">Installation command line</param>
        /// <param name="sContentPath">Package path</param>
        /// <returns>Returns deployment type.</returns>
        private DeploymentType CreateScriptDt(string sAppTitle, string sAppDescription, string sInstallCommandLine, string sContentPath)
        {
            log.Info(string.Format("Creating script deployment type for application \"{0}\" with content path \"{1}\"", sAppTitle, sContentPath));
            // First, we must find the application that is to have the deployment
            // type added to it
            var application = GetApplicationFromName(sAppTitle);
            if (application == null)
                return null;

            //Create installer for msi and script

            var scriptInstaller = new ScriptInstaller();
            scriptInstaller.RequiresElevatedRights = true;
            scriptInstaller.InstallCommandLine = sInstallCommandLine;
            scriptInstaller.DetectionMethod = DetectionMethod.Enhanced;

            // Define the detection method as a registry key.
            var detectionMethod = new EnhancedDetectionMethod();
            // Detection reads IsInstalled under a key named after the application title in the
            // 64-bit HKLM view. A title containing a backslash therefore produces a deeper key
            // path.
            var registrySetting = new RegistrySetting(null)
                          {
                              RootKey = RegistryRootKey.LocalMachine,
                              Key = "SOFTWARE\\IXVEVO\\MIK\\Applications\\" + sAppTitle,
                              Is64Bit = true,
                              ValueName = "IsInstalled",
                              CreateMissingPath = false,
                              SettingDataType = Microsoft.SystemsManagementServer.
                                                    DesiredConfigurationManagement.
                                                    Expressions.DataType.
                                                    Int64
                          };
            detectionMethod.Settings.Add(registrySetting);

            // Detection for our application
            var installedValue = new ConstantValue("1",
                                           Microsoft.SystemsManagementServer.
                                               DesiredConfigurationManagement.
                                               Expressions.DataType.Int64);
            // The setting reference is tied to this application's scope, name and version. The
            // application must already be saved so that these values exist.
            var registryValueReference = new SettingReference(application.Scope,
                                            application.Name,
                                            application.Version.GetValueOrDefault(),
                                            registrySetting.LogicalName, registrySetting.SettingDataType, registrySetting.SourceType, false)
                           {
                               MethodType =
                                   ConfigurationItemSettingMethodType.
                                   Value
                           };

            // The rule reports the application as installed only when the registry value equals 1
            // as an Int64. A missing value or any other number counts as not installed.
            var operands = new CustomCollection<ExpressionBase> { registryValueReference, installedValue };
            var detectionExpression = new Microsoft.SystemsManagementServer.
                           DesiredConfigurationManagement.Expressions.
                           Expression(Microsoft.ConfigurationManagement.
                                          DesiredConfigurationManagement.
                                          ExpressionOperators.
                                          ExpressionOperator.IsEquals,
                                      operands);
            var rule = new Rule("MyRuleId", NoncomplianceSeverity.None,
                                null, detectionExpression);
            detectionMethod.Rule = rule;
            scriptInstaller.EnhancedDetectionMethod = detectionMethod;

            scriptInstaller.UserInteractionMode = UserInteractionMode.Hidden;
            // Runs in the system context with no user interface, so the script cannot prompt for
            // input.
            scriptInstaller.ExecutionContext = ExecutionContext.System;
            scriptInstaller.ExecuteTime = 1;

            // Retrieve content
            var sContentFileName = Path.GetFileName(sContentPath);
            // The whole folder that holds the script becomes the content, not just the script
            // file. Every file beside the script is uploaded with it.
            var sContentPackagePath = Path.GetDirectoryName(sContentPath);

            DeploymentType dt;
            // A missing folder makes this method return null, and the caller reports that as
            // result 2.
            if (Directory.Exists(sContentPackagePath))
            {
                // Content will be copied from this folder
                var dtContent = ContentImporter.CreateContentFromFolder(sContentPackagePath);
                var InstallContentRef = new ContentRef(dtContent);
                // Clients on a fast network download the content before running it. On a slow
                // network nothing is done, and there is no fallback to unprotected distribution
                // points.
                dtContent.OnFastNetwork = ContentHandlingMode.Download;
                dtContent.OnSlowNetwork = ContentHandlingMode.DoNothing;
                dtContent.FallbackToUnprotectedDP = false;
                scriptInstaller.Contents.Add(dtContent);
                // InstallContent has to reference the same Content object that was added to
                // Contents.
                scriptInstaller.InstallContent = InstallContentRef;
            }
            else {
                log.Error(string.Format("The content folder \"{0}\" doesn't exist", sContentPackagePath));
                return null;
            }

            // This deployment type, built on the script installer, is the one returned to the
            // caller.
            dt = new DeploymentType(scriptInstaller, "Script", "Native");
            dt.Title = sAppTitle;
            dt.Description = sAppDescription;
            log.Info("Successfully created the deployment type");
            return dt;
        }

        /// <summary>
        /// Saving the publish/install application.
        /// </summary>
        /// <param name="application">application object that need to be saved.</param>
        private void SaveApplication(Application application)
        {
            Exception ex = null;
            log.Info("Saving application");
            try
            {
                // The order matters here. The inner object is assigned first, PrepareResultObject
                // then writes it into the result object, and only after that does Put send it to
                // the site.
                appWrapper.InnerAppManObject = application;
                appFactory.PrepareResultObject(appWrapper);
                appWrapper.InnerResultObject.Put();
            }
            catch (SmsException smsEx)
            {
                ex = smsEx;
            }
            catch (Exception hpAdminEx)
            {
                ex = hpAdminEx;
            }

            if (ex != null)
            {
                // The exception is rethrown unchanged, so "Application saved" is logged only when
                // Put succeeded.
                throw ex;
            }
            log.Info("Application saved");
        }

        /// <summary>
        /// Distribute the application to a specific distribution point.
        /// </summary>
        /// <param name="sApplicationName">Application name to be distributed</param>
        /// <param name="sDistributionPointName">Distribution point name</param>
        /// <returns>Returns 0 on success. returns 1 on failure.</returns>
        public int DistributeApplication(string sApplicationName, string sDistributionPointName)
        {
            var connectionManager = mikSCCM.GetConnectionObject();
            log.Info(string.Format("Distributing application \"{0}\" to distribution point \"{1}\"", sApplicationName, sDistributionPointName));

            // A missing application gives 1 here, the same value as every other failure in this
            // method.
            var wqlResultObject = GetApplicationWQLFromName(sApplicationName);
            if (wqlResultObject == null)
                return (int)MIKResult.FAILED;

            // Retrieve PackageID from SMS_ObjectContentInfo using "ObjectID" = application id retrieved                
            var sPackageIDQuery = "SELECT PackageID FROM SMS_ObjectContentInfo WHERE ObjectID='" + EscapeWqlString(wqlResultObject.PropertyList["ModelName"]) + "'";

            var queryResults = mikSCCM.GetConnectionObject().QueryProcessor.ExecuteQuery(sPackageIDQuery);
            string sPackageID = null;

            if (queryResults == null)
            {
                log.Error(string.Format("Error occurred while executing query \"{0}\"", sPackageIDQuery));
                return (int)MIKResult.FAILED;
            }

            // Only the first PackageID returned is used.
            foreach (var resultObject in queryResults)
            {
                sPackageID = resultObject.PropertyList["PackageID"];
                break;
            }

            if (sPackageID == null)
            {
                log.Error("Retrieved PackageID is null");
                return (int)MIKResult.FAILED;
            }

            var distributionObject = connectionManager.CreateInstance("SMS_DistributionPoint");

            distributionObject["PackageID"].StringValue = sPackageID;

            // The distribution point is matched by its server name under the distribution point
            // role.
            var sSystemResourceList = "SELECT * FROM SMS_SystemResourceList WHERE RoleName='SMS Distribution Point' AND ServerName='" + EscapeWqlString(sDistributionPointName) + "'";
            var oSystemResourceList = connectionManager.QueryProcessor.ExecuteQuery(sSystemResourceList);
            // If several rows match, the values from the last one remain. If none match,
            // ServerNALPath and SiteCode are left unset before Put.
            foreach (var resultObject in oSystemResourceList)
            {
                distributionObject["ServerNALPath"].StringValue = resultObject["NALPath"].StringValue;
                distributionObject["SiteCode"].StringValue = resultObject["SiteCode"].StringValue;
            }
            // Save our changes.
            distributionObject.Put();
            log.Info("Successfully distributed the application");
            return (int)MIKResult.SUCCESS;
        }

        /// <summary>
        /// Deploy the application to a collection.
        /// </summary>
        /// <param name="sApplicationName">Application name to be deployed</param>
        /// <param name="sCollectionName">Collection name to deploy to</param>
        /// <returns>Returns 0 on success. returns 1 on failure.</returns>
        public int DeployApplication(string sApplicationName, string sCollectionName)
        {
            var connectionManager = mikSCCM.GetConnectionObject();
            log.Info(string.Format("Deploying application \"{0}\" to collection \"{1}\"", sApplicationName, sCollectionName));
            // The application has to exist, and it is looked up again here by its display name.
            var wqlResultObject = GetApplicationWQLFromName(sApplicationName);

            if (wqlResultObject == null)
                return (int)MIKResult.FAILED;

            var CollectionQuery = "SELECT * FROM SMS_Collection Where Name = '" + EscapeWqlString(sCollectionName) + "'";
            var CollectionQueryResult = connectionManager.QueryProcessor.ExecuteQuery(CollectionQuery) as WqlQueryResultsObject;
            WqlResultObject CollectionObj = null;

            // If several collections share the name, the last one returned is the one used.
            foreach (var collection in CollectionQueryResult)
            {
                CollectionObj = collection;
            }

            if (CollectionObj == null)
            {
                log.Error(string.Format("Unable to retrieve the collection \"{0}\"", sCollectionName));
                return (int)MIKResult.FAILED;
            }
            var deploymentObject = connectionManager.CreateInstance("SMS_ApplicationAssignment");
            // The same local time is used for both the start and the deadline, so the install is
            // enforced as soon as it becomes available. UseGMTTimes is false to match this local
            // time.
            var now = DateTime.Now;
            deploymentObject["ApplicationName"].StringValue = wqlResultObject.PropertyList["LocalizedDisplayName"];
            deploymentObject["AssignedCI_UniqueID"].StringValue = wqlResultObject.PropertyList["CI_UniqueID"];
            // CI_ID is read as text and parsed. A non-numeric value throws FormatException out of
            // this method.
            deploymentObject["AssignedCIs"].IntegerArrayValue = new int[] { int.Parse(wqlResultObject.PropertyList["CI_ID"]) };
            // The assignment name is built from both names. For example, app A deployed to
            // collection C is named A_C_Deployment.
            deploymentObject["AssignmentName"].StringValue = sApplicationName + "_" + sCollectionName + "_Deployment";
            deploymentObject["CollectionName"].StringValue = CollectionObj.PropertyList["Name"];
            deploymentObject["DisableMomAlerts"].BooleanValue = true;
            deploymentObject["AssignmentDescription"].StringValue = "Created by IXVEVO MIK SDK";
            deploymentObject["EnforcementDeadline"].DateTimeValue = now;
            deploymentObject["NotifyUser"].BooleanValue = true;
            deploymentObject["OfferFlags"].LongValue = 0;
            deploymentObject["DesiredConfigType"].LongValue = 1;
            deploymentObject["OverrideServiceWindows"].BooleanValue = false;
            deploymentObject["RebootOutsideOfServiceWindows"].BooleanValue = false;
            deploymentObject["RequireApproval"].BooleanValue = false;
            deploymentObject["StartTime"].DateTimeValue = now;
            deploymentObject["SuppressReboot"].LongValue = 0;
            deploymentObject["TargetCollectionID"].StringValue = CollectionObj.PropertyList["CollectionID"];
            deploymentObject["UseGMTTimes"].BooleanValue = false;
            deploymentObject["UserUIExperience"].BooleanValue = true;
            deploymentObject["WoLEnabled"].BooleanValue = false;
            deploymentObject["LocaleID"].LongValue = 1033;
            deploymentObject.Put();
            log.Info("Successfully deployed the application");
            return (int)MIKResult.SUCCESS;
        }

        public MIKSCCM mikSCCM = null;
        public EventHandler<MsgEventArgs> msgEvent = null;

        private MIKCore() {
        }

        /// <summary>
        /// Get MIKCore instance to deploy/create application related operations.
        /// </summary>
        /// <param name="connectionManager">Site connection manager instance.
        /// </param>
        /// <returns>Returns MIKCore class instance</returns>
        public static MIKCore GetInstance(ConnectionManagerBase connectionManager = null)
        {
            // Any failure during setup is rethrown to the caller. Connection failures give null
            // instead.
            try
            {
                // The logger is static and shared by all instances, so it is set before any
                // instance method logs.
                log = LogService.GetInstance();
                if (!isLogInitialized) {
                    isLogInitialized = true;
                }
             
                var mikCore = new MIKCore();

                log.Info("Creating MIKSCCM instance");
                mikCore.mikSCCM = new MIKSCCM(connectionManager);
                if (mikCore.mikSCCM == null)
                {
                    log.Error("Unable to create/retrieve MIKSCCM instance");
                    return null;
                }
               
                // Any nonzero result from OpenConnection is treated as a failed connection.
                if (mikCore.mikSCCM.OpenConnection() != Common.ReturnType.SUCCESS)
                {
                    log.Error(string.Format("Unable to connect to \"{0}\" SCCM Server", mikCore.mikSCCM.GetSiteServerName()));
                    return null;
                }
               
                // This has to run after the connection is open, because it creates the wrapper
                // from that connection.
                mikCore.InitializeAppCreation();

                ConnectionManagerBase conn = mikCore.mikSCCM.GetConnectionObject();
                AdjustScriptExecutionTimeout(conn, mikCore.mikSCCM, 600);

                return mikCore;
            }
            catch (Exception hpAdminException)
            {
                throw hpAdminException;
            }
        }

        /// <summary>
        /// Destructor. Closing the SCCM connection.
        /// </summary>
        ~MIKCore()
        {
            // Runs on the finalizer thread when the instance is collected. This is the only place
            // the connection is closed.
            mikSCCM.CloseConnection();
        }

        /// <summary>
        /// Query for the set of all distribution points
        /// </summary>
        /// <returns>Returns result of all distribution points.
        /// </returns>
        public IResultObject GetAllDistributionPoints()
        {
            log.Info("Querying for the set of all distribution points");
            IResultObject distributionPoints;
            // Any query failure is swallowed and returned as null, so callers must check for null
            // before enumerating.
            try
            {
                string wqlQuery = "select * from SMS_DistributionPointInfo";
                distributionPoints = mikSCCM.RunQuery(wqlQuery);
            }
            catch (Exception)
            {
                return null;
            }
            return distributionPoints;
        }

        /// <summary>
        /// Query for the set of all collection pools
        /// </summary>
        /// <returns>Returns result of all collection pools.
        /// </returns>
        public IResultObject GetAllCollections()
        {
            log.Info("Querying for the set of all collection pools");
            IResultObject collections;
            // Any query failure is swallowed and returned as null, so callers must check for null
            // before enumerating.
            try
            {
                string wqlQuery = "select * from SMS_Collection";
                collections = mikSCCM.RunQuery(wqlQuery);
            }
            catch (Exception)
            {
                return null;
            }
            return collections;
        }

        /// <summary>
        /// Get the collection ID of the collection with the given name
        /// </summary>
        /// <returns>Returns the collection ID if the collection is found,
        ///  else returns null.</returns>
        public string GetCollectionID(string sCollectionName)
        {
            string sCollId = null;

            try
            {
                string wqlQuery = string.Format("select * from SMS_Collection where Name = '{0}'", EscapeWqlString(sCollectionName));
                var collections = mikSCCM.RunQuery(wqlQuery);
                // Only the first collection with the name is used. A failed query or no match both
                // give null.
                foreach (var collection in collections)
                {
                    sCollId = collection["CollectionID"].StringValue;
                    break;
                }
            }
            catch (Exception hpAdminEx)
            {
                log.Error("Exception occurred", hpAdminEx);
                sCollId = null;
            }

            if (sCollId == null)
            {
                log.Error("Invalid collection pool");
                return null;
            }
            return sCollId;
        }


        /// <summary>
        /// Create the application and deployment type
        /// </summary>
        /// <param name="sAppTitle">application title</param>
        /// <param name="sAppDescription">application description</param>
        /// <param name="sScriptPath">script path</param>
        /// <returns>Returns 0 on success.
        /// returns 1 if app creation fails,
        /// returns 2 if script deployment type fails
        /// </returns>
        private int CreateApplicationAndDeploymentType(string sAppTitle, string sAppDescription,
            string sScriptPath)
        {
            log.Info("Creating application & deployment type");

            // Only the file name goes into the command line. The script's folder becomes the
            // deployment content.
            var sScriptName = Path.GetFileName(sScriptPath);
            var sScriptParentPath = Path.GetDirectoryName(sScriptPath);

            log.Info(string.Format("sScriptPath = {0}", sScriptPath));

            // The path starts with .\ because the command runs inside the downloaded content
            // folder. The quotes keep file names with spaces intact. For example, a script at
            // C:\s\My Script.ps1 gives powershell.exe -ExecutionPolicy Bypass -file ".\My
            // Script.ps1".
            var sInstallCommandLine = "powershell.exe -ExecutionPolicy Bypass -file \".\\" + sScriptName + "\"";

            log.Info(string.Format("sInstallCommandLine = {0}", sInstallCommandLine));

            // The language is the two-letter code of the current culture, for example "en" under
            // en-US.
            Application app = CreateApplication(sAppTitle, sAppDescription,
                                            CultureInfo.CurrentCulture.
                                                TwoLetterISOLanguageName
                                                );
            if (app == null) {
                return 1;
            }
            // CreateScriptDt finds the application by its title, so it must come after
            // CreateApplication has saved it.
            DeploymentType dt = CreateScriptDt(sAppTitle, sAppDescription,
                                              sInstallCommandLine,
                                              sScriptPath);
            if (dt == null) {
                return 2;
            }
            
            try {
                // This second save updates the same application, now with the deployment type
                // added.
                app.DeploymentTypes.Add(dt);
                SaveApplication(app);
            }
            catch (Exception hpAdminEx)
            {
                throw hpAdminEx;
            }

            return (int)MIKResult.SUCCESS;
        }

        /// <summary>
        /// Create the baseline without any packages
        /// </summary>
        /// <param name="configurationBaselineName">configuration baseline name</param>
        /// <param name="baselineConfigurationItem">baseline configuration item</param>
        /// <returns>MIKResult.SUCCESS on success, otherwise the failure result</returns>
        public MIKResult CreateEmptyBaseline(string configurationBaselineName, out BaselineConfigurationItem baselineConfigurationItem)
        {
            // The out parameter is set first so that it has a defined value on every return path.
            baselineConfigurationItem = null;
            try
            {
                MIKCI mikCI = new MIKCI(mikSCCM);
                if ( mikCI == null ) {
                    log.Error( "Unable to create MIKCI Object" );
                    return MIKResult.FAILED;
                }

                // Check if same baseline with the same name exists.
                IResultObject resultObject =
                    mikCI.GetConfigurationItemByName(configurationBaselineName, true);
                // Any existing item with this name stops creation, and the caller gets a distinct
                // result for that case.
                if (resultObject != null)
                {
                    log.Error("Same baseline already exists. Please try with another baseline name");
                    return MIKResult.SAME_BASELINE_ALREADY_EXISTS;
                }
                
                MIKResult res = mikCI.CreateConfigurationBaseline(configurationBaselineName,
                    ref baselineConfigurationItem);

                if (res != MIKResult.SUCCESS)
                {
                    log.Error("Failed to create baseline");
                    return res;
                }
            }
            catch (Exception)
            {
                log.Error("Failed to create policy");
                return MIKResult.FAILED_TO_CREATE_BASELINE;
            }

            return MIKResult.SUCCESS;
        }


        /// <summary>
        /// Create the packages. Called from CLI with baseline name.
        /// Call internal method for processing
        /// </summary>
        /// <param name="featureType">feature type required for the package</param>
        /// <param name="configurationBaselineName">configuration baseline name</param>
        /// <param name="pluginPropertiesDictionary">properties dictionary for package preparation</param>
        /// <returns>MIKResult.SUCCESS or MIKResult.FAILED_TO_CREATE_POLICY</returns>
        public MIKResult CreatePolicy(FeatureType featureType,
            string configurationBaselineName,
            Dictionary<string, object> pluginPropertiesDictionary) {

            // Exceptions are logged and converted to FAILED_TO_CREATE_POLICY, so this overload
            // does not throw.
            try {
                return CreatePolicyInternalCall(
                    featureType, configurationBaselineName, 
                    pluginPropertiesDictionary);
            }
            catch (Exception e) {

                log.Error("Exception occurred", e);
                return MIKResult.FAILED_TO_CREATE_POLICY;
            }
        }

        /// <summary>
        /// Create the packages. Called from Cloud deploy GUI while creating new policy
        /// with selectged IXVEVO Components and configuration baseline object 
        /// Call internal method for processing
        /// </summary>
        /// <param name="featureType">feature type required for the package</param>
        /// <param name="configurationBaseline">configuration baseline object</param>
        /// <param name="pluginPropertiesDictionary">properties dictionary for package preparation</param>
        /// <returns>MIKResult.SUCCESS or MIKResult.FAILED_TO_CREATE_POLICY</returns>
        public MIKResult CreatePolicy(FeatureType featureType,
            BaselineConfigurationItem configurationBaseline,
            Dictionary<string, object> pluginPropertiesDictionary) {

            // Exceptions are logged and converted to FAILED_TO_CREATE_POLICY, so this overload
            // does not throw.
            try {
                return CreatePolicyInternalCall(
                    featureType, configurationBaseline,
                    pluginPropertiesDictionary);
            }
            catch (Exception e) {

                log.Error("Exception occurred", e);
                return MIKResult.FAILED_TO_CREATE_POLICY;
            }
        }

        /// <summary>
        /// Create the packages. Called from Cloud deploy GUI while creating new policy
        /// with selectged IXVEVO Components and details object 
        /// Call internal method for processing
        /// </summary>
        /// <param name="featureType">feature type required for the package</param>
        /// <param name="configurationBaselineProperties">core entity</param>
        /// <param name="pluginPropertiesDictionary">properties dictionary for package preparation</param>
        /// <returns>MIKResult.SUCCESS or MIKResult.FAILED_TO_CREATE_POLICY</returns>
        public MIKResult CreatePolicy(FeatureType featureType,
            ConfigurationBaselineProperties configurationBaselineProperties,
            Dictionary<string, object> pluginPropertiesDictionary) {

            try {
                // The cast to object makes overload resolution choose the CreatePolicyInternalCall
                // overload whose parameter accepts object.
                return CreatePolicyInternalCall(
                    featureType, (object)configurationBaselineProperties,
                    pluginPropertiesDictionary);
            }
            catch (Exception e) {

                log.Error("Exception occurred", e);
                return MIKResult.FAILED_TO_CREATE_POLICY;
            }
        }
    }
}
