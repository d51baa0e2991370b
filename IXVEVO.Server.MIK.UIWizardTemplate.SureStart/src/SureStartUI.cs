/*
 * Builds the Sure Start BIOS policy wizard as a tabbed plugin. The constructor creates an
 * information manager for the BIOS feature, builds a one-level navigation tree and three pages
 * titled by NodeName constants, adds the feature's default settings, maps summary labels to
 * groups, and then loads the UI from the manager. When the summary is requested, the pages are
 * written back into the manager first and ten settings are read out under display labels. Size,
 * image, title and start page text are fixed values returned by overridden properties.
 */
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UIWizardTemplate.SureStart;

namespace IXVEVO.Server.MIK.UIWizardTemplate.SureStart
{
    public class SureStartUI : TabbedPluginUIBase
    {
        private Dictionary<string, Object> pluginDefaultDictionary;
        /// <summary>
        /// Every read and write to the manager in this class uses this one key, so defaults, page
        /// values and summary all share the BIOS feature dictionary.
        /// </summary>
        private const FeatureType featureType = SDK.FeatureType.BIOS;

        public SureStartUI()
            : base()
        {
            pluginDefaultDictionary = new Dictionary<string, object>();
            // The manager starts from a new empty dictionary; the Sure Start defaults are added
            // later through GetDefaultDictionary.
            pluginInfoManager = new CommonInformationManager(featureType, new Dictionary<string, object>());
            // Subscribed before the defaults are added and the UI is populated, so any change
            // event raised by those later steps is handled.
            pluginInfoManager.FeatureDictionaryChanged += new DictionaryChangedHndler(FeatureDictionaryChanged);

            // Order matters: the defaults must be in the manager before
            // PopulateUIFromPluginDictionary reads it on the last line.
            InitializeNavigationController();
            InitializePageControls();
            InitializeDefaultDictionary();
            InitializeSummaryGroups();
            PopulateUIFromPluginDictionary(pluginInfoManager);
        }

        /// <summary>
        /// Fixed wizard size: 690 wide here, 550 high below.
        /// </summary>
        public override int Width
        {
            get
            {
                return 690;
            }
        }

        public override int Height
        {
            get
            {
                return 550;
            }
        }

        /// <summary>
        /// Always reports that a BIOS password is required for this plugin.
        /// </summary>
        public override bool BiosPasswordRequired
        {
            get
            {
                return true;
            }
        }

        public override System.Drawing.Image PluginImage
        {
            get
            {
                return IXVEVO.Server.MIK.UI.Properties.Resources.sure_start_logo;
            }
        }

        public override string PluginTitle
        {
            get
            {
                return "IXVEVO Sure Start";
            }
        }

        public override Dictionary<string, object> SummaryDataDictionary
        {
            get
            {
                // Copies the current page values into the manager first, so the summary shows what
                // is on screen rather than what was last loaded.
                PopulatePluginDictionaryFromUI();
                // A new dictionary is built on each read; each label is added once, since Add
                // throws on a repeated key.
                Dictionary<string, object> summaryDictionary = new Dictionary<string, object>();

                // Each label used here is also a key added in InitializeSummaryGroups, and each
                // setting key is one set in InitializeDefaultDictionary.
                summaryDictionary.Add("Verify Boot Block on every boot", pluginInfoManager[featureType]["BootImagePreBootVerification"]);
                summaryDictionary.Add("Dynamic Runtime Scanning of Boot Block", pluginInfoManager[featureType]["BootImageRuntimeVerification"]);
                summaryDictionary.Add("Lock BIOS version", pluginInfoManager[featureType]["LockBIOSVersion"]);
                summaryDictionary.Add("SureStart BIOS setting protection", pluginInfoManager[featureType]["SureStartBIOSSettingsProtection"]);
                summaryDictionary.Add("Enhanced IXVEVO Firmware runtime intrusion prevention and detection", pluginInfoManager[featureType]["RuntimeFWIntrusionPreventionAndOrDetection"]);
                summaryDictionary.Add("SureStart security event policy", pluginInfoManager[featureType]["SureStartSecurityEventPolicy"]);
                summaryDictionary.Add("SureStart recovery policy", pluginInfoManager[featureType]["SureStartRecoveryPolicy"]);
                summaryDictionary.Add("Prompt on network controller configuration change", pluginInfoManager[featureType]["PromptOnNetworkControllerConfigChange"]);
                summaryDictionary.Add("Save/Restore hard drive partition table", pluginInfoManager[featureType]["SaveRestoreSystemHardDrivePartitionTable"]);
                summaryDictionary.Add("Gather event logs", pluginInfoManager[featureType]["AuditLog"]);

                return summaryDictionary;
            }
        }

        public override PluginStartupPageInfo StartPageInfo
        {
            get
            {
                // NavigationNodeName names the root node built in InitializeNavigationController.
                return new PluginStartupPageInfo
                {
                    NavigationNodeName = NodeName.StartPage,
                    Title = "IXVEVO Sure Start",
                    Info = "IXVEVO's industry-leading firmware ecosystem enables robust remote configurability and manageablility of your PC fleet, automates data protection and helps reduce down time for users and IT due to BIOS attack or corruption, with exclusive IXVEVO Sure Start technology. Self-healing IXVEVO Sure Start technology can automatically restore productivity after BIOS attach or corruption with little or no interruption to user productivity. This Policy will allow you to manage IXVEVO Sure Start across your network.\n\nCreate a policy to apply various available IXVEVO Sure Start features and assign them to your users.",
                    HeaderImage = IXVEVO.Server.MIK.UI.Properties.Resources.sure_start_icon1
                };
            }
        }

        /// <summary>
        /// Builds one root titled with the start page name and three leaf children whose titles
        /// equal the Names given to the page controls, added in the same order as those controls.
        /// </summary>
        private void InitializeNavigationController()
        {
            //initialize navigation controller
            navController = new IXVEVO.Server.MIK.UI.Templates.Interfaces.NavigationController();
            // A null Parent marks this as the top of the tree.
            NavigationNode rootNode = new NavigationNode
            {
                Parent = null,
                Children = new List<NavigationNode>(),
                Title = NodeName.StartPage
            };

            // Leaf nodes have null Children, so the tree is only one level deep under the root.
            NavigationNode biosSecurityNavNode = new NavigationNode
            {
                Children = null,
                Parent = rootNode,
                Title = NodeName.BiosSecurity
            };

            NavigationNode eventAndRecoveryNavNode = new NavigationNode
            {
                Children = null,
                Parent = rootNode,
                Title = NodeName.EventsAndRecovery
            };

            NavigationNode auditLogNavNode = new NavigationNode
            {
                Children = null,
                Parent = rootNode,
                Title = NodeName.AuditLog
            };

            rootNode.Children.Add(biosSecurityNavNode);
            rootNode.Children.Add(eventAndRecoveryNavNode);
            rootNode.Children.Add(auditLogNavNode);

            // Only the root goes into Nodes; the three leaves are reached through its Children.
            navController.Nodes.Add(rootNode);
            //end initialize navigation controller
        }

        /// <summary>
        /// Adds the ten BIOS setting defaults to the manager's default dictionary for this feature.
        /// Dictionary.Add throws ArgumentException on a key already present, so this runs once,
        /// from the constructor.
        /// </summary>
        private void InitializeDefaultDictionary()
        {
            Dictionary<string, Object> defaultDictionary = pluginInfoManager.GetDefaultDictionary(featureType);
            defaultDictionary.Add("BootImagePreBootVerification", "Enable");
            defaultDictionary.Add("BootImageRuntimeVerification", "Enable");
            defaultDictionary.Add("LockBIOSVersion", "Enable");
            defaultDictionary.Add("SureStartBIOSSettingsProtection", "Enable");
            defaultDictionary.Add("RuntimeFWIntrusionPreventionAndOrDetection", "Enable");
            // Matches the Description text of EventPolicy.LogEventOnly.
            defaultDictionary.Add("SureStartSecurityEventPolicy", "Log Event Only");
            // Unlike the enable switches above, this and the event policy hold a chosen option
            // rather than Enable.
            defaultDictionary.Add("SureStartRecoveryPolicy", "Automatic");
            defaultDictionary.Add("PromptOnNetworkControllerConfigChange", "Enable");
            defaultDictionary.Add("SaveRestoreSystemHardDrivePartitionTable", "Enable");
            defaultDictionary.Add("AuditLog", "Enable");
        }

        /// <summary>
        /// Each page's Name is set to the same NodeName string used as its navigation node title.
        /// </summary>
        private void InitializePageControls()
        {
            //create controls for this plugin
            BIOSSecuritySettings biosSecuritySettings = new BIOSSecuritySettings();
            biosSecuritySettings.Name = NodeName.BiosSecurity;

            EventsAndRecoverySettings eventsAndRecoverySettings = new EventsAndRecoverySettings();
            eventsAndRecoverySettings.Name = NodeName.EventsAndRecovery;

            AuditLog auditLogSettings = new AuditLog();
            auditLogSettings.Name = NodeName.AuditLog;

            // Pages are added in the same order as the navigation children: BIOS security, events
            // and recovery, audit log.
            pageControls.Add(biosSecuritySettings);
            pageControls.Add(eventsAndRecoverySettings);
            pageControls.Add(auditLogSettings);
        }

        /// <summary>
        /// Maps each summary label from SummaryDataDictionary to the group it is listed under: five
        /// to BIOS security, four to events and recovery, and one to "Audit Logs".
        /// </summary>
        private void InitializeSummaryGroups()
        {
            summaryGroups.Add("Verify Boot Block on every boot", NodeName.BiosSecurity);
            summaryGroups.Add("Dynamic Runtime Scanning of Boot Block", NodeName.BiosSecurity);
            summaryGroups.Add("Lock BIOS version", NodeName.BiosSecurity);
            summaryGroups.Add("SureStart BIOS setting protection", NodeName.BiosSecurity);
            summaryGroups.Add("Enhanced IXVEVO Firmware runtime intrusion prevention and detection", NodeName.BiosSecurity);

            summaryGroups.Add("SureStart security event policy", NodeName.EventsAndRecovery);
            summaryGroups.Add("SureStart recovery policy", NodeName.EventsAndRecovery);
            summaryGroups.Add("Prompt on network controller configuration change", NodeName.EventsAndRecovery);
            summaryGroups.Add("Save/Restore hard drive partition table", NodeName.EventsAndRecovery);

            // This group name is a literal string rather than a NodeName constant.
            summaryGroups.Add("Gather event logs", "Audit Logs");
        }
    }
}
