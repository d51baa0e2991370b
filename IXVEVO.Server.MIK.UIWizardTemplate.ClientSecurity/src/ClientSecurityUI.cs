/*
 * Builds a wizard plugin for client security policy from three parts: a two-root navigation tree,
 * eight page controls, and two feature dictionaries (client security and DAM) seeded with default
 * strings. PopulateUIFromPluginDictionary copies dictionary values into the pages.
 * PopulatePluginDictionaryFromUI writes page state back and adds or removes the IA policy, and
 * SummaryDataDictionary runs it before turning both dictionaries into label-value pairs. Pages
 * raise KeyValueChanged events that NotifyContainer_KeyValueChanged turns into navigation-tree
 * edits and cross-page updates. The navigation-notifier members prepare pages before display and
 * block a save while IA is on without a saved certificate.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.SDK;
using System.Drawing;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Properties;
using IXVEVO.Server.MIK.UI.Controls;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// Plugin UI that owns the page instances and the CSMInformationManager, and implements
    /// ITabPageNavigationNotifier through the explicit members near the end of the class.
    /// </summary>
    public class ClientSecurityUI : TabbedPluginUIBase, ITabPageNavigationNotifier
    {
        // Child pages
        private AdvancedOptionsPage advPage;
        /// <summary>
        /// Holds the IA on/off state that other pages, the summary and the save check read through
        /// its IntelAuthenticateEnabled flag, rather than reading the dictionary's IA key.
        /// </summary>
        private IAPage iaPage;
        private AuthenticationPage authPage;
        private WindowsLogonPage wlPage;
        private WindowsSessionPage wsPage;
        /// <summary>
        /// Its DAMEnabled checkbox becomes SaveDAMPolicy on the information manager whenever the
        /// dictionary is written from the UI.
        /// </summary>
        private DAMPage damStartPage;
        private HardwarePage hdPage;
        private RemovableMediaPage rmPage;

        /// <summary>
        /// Decides whether SummaryDataDictionary emits the DAM rows; the DAMEnable event sets it,
        /// and the constructor sets it to true after filling the UI.
        /// </summary>
        private bool damEnabled = false;
        private MIKCore mikCoreObj;

        /// <summary>
        /// Fixed window size for the plugin, 800 wide by 580 high together with Width.
        /// </summary>
        public override int Height
        {
            get
            {
                return 580;
            }
        }

        /// <summary>
        /// This plugin never asks for a BIOS password.
        /// </summary>
        public override bool BiosPasswordRequired
        {
            get
            {
                return false;
            }
        }

        public override Image PluginImage
        {
            get { return Resources.csm_icon3; }
        }

        public override string PluginTitle
        {
            get { return "HP Client Security Suite"; }
        }

        /// <summary>
        /// Builds the review summary as label to display-string pairs; each label matches a key
        /// registered in InitializeSummaryGroups, which assigns it a group heading.
        /// </summary>
        public override Dictionary<string, object> SummaryDataDictionary 
        {
            get
            {
                // Writes current page state into the feature dictionaries first, so the summary
                // reflects unsaved edits, including the IA key and the session policy strings.
                PopulatePluginDictionaryFromUI();
                Dictionary<string, object> dict = new Dictionary<string, object>();
                // Values are stored as strings such as "True", "False" or "1", so each flag is
                // tested by string comparison; the dynamic element type lets these comparisons and
                // Add calls work without casts.
                Dictionary<string, dynamic> csDict = pluginInfoManager[FeatureType.ClientSecurity];
                Dictionary<string, dynamic> damDict = pluginInfoManager[FeatureType.DeviceAccessManager];
                dict.Add("Windows Logon", (csDict["MFAWindowsLogonEnabled"] == "True") ? "Enabled" : "Disabled");
                dict.Add("Power On Authentication", (csDict["MFAPreBootLogonEnabled"] == "True") ? "Enabled" : "Disabled");
                dict.Add("One Step Logon", (csDict["MFAOneStepLogonEnabled"] == "True") ? "Enabled" : "Disabled");
                // This key is stored negatively: "False" means the feature is on, so the test is
                // inverted compared with the other flags.
                dict.Add("Password Manager", (csDict["PasswordManagerDisabled"] == "False") ? "Enabled" : "Disabled");
                dict.Add(UIFactorName.SpareKey, (csDict["SpareKeyEnabled"] == "True") ? "Enabled" : "Disabled");
                // IA state comes from the page, not from whether the IA key exists in the
                // dictionary.
                dict.Add("Enable Intel Authenticate", iaPage.IntelAuthenticateEnabled ? "Enabled" : "Disabled");
                //Session policy
                dict.Add("Windows Logon Policy", wlPage.LogonSettingSumaryString);
                dict.Add("Session policy credentials", wsPage.LogonSettingSumaryString); 
                dict.Add("Use logon policy", (csDict["UseLogonPolicy"] == "True") ? "Yes" : "No");
                
                //advanced options
                dict.Add("Force number of fingerprints to be enrolled", (csDict["ForceFingerPrintEnrolled"] == "1") ? "Enabled" : "Disabled");
                // The fingerprint bounds are the only optional keys read here; when a bound is
                // absent its row is simply left out.
                if (csDict.ContainsKey("FingerprintsMinFingers"))
                {
                    dict.Add("Minimum number of fingerprints", csDict["FingerprintsMinFingers"]);
                }
                if (csDict.ContainsKey("FingerprintsMaxFingers"))
                {
                    dict.Add("Maximum number of fingerprints", csDict["FingerprintsMaxFingers"]);
                }
                dict.Add("Fingerprint recognition accuracy", csDict["FingerprintsFalseAcceptRate"]);                
                dict.Add("Lock PC when smart card is removed", (csDict["SmartcardLockUponRemoval"] == "True") ? "Enabled" : "Disabled");
                dict.Add("Set minimum allowed PIN length", csDict["PinMinLength"]);
            
                //if IA is disabled, expose the max pin length control
                if (!iaPage.IntelAuthenticateEnabled)
                {
                    dict.Add("Set maximum allowed PIN length", csDict["PinMaxLength"]);
                }
                
                //damLite policy - global
                if (damEnabled && damDict != null)
                {
                    // TranslateEnableDisable maps "1" to Enabled and every other value to
                    // Disabled; all hardware defaults are "1".
                    dict.Add("Biometric Devices (Administrator)", TranslateEnableDisable(damDict["BiometricAccessAdmin"]));
                    dict.Add("Bluetooth (Administrator)", TranslateEnableDisable(damDict["BluetoothAccessAdmin"]));
                    dict.Add("Imaging devices (Administrator)", TranslateEnableDisable(damDict["ImagingDevicesAccessAdmin"]));
                    dict.Add("Network adapters (Administrator)", TranslateEnableDisable(damDict["NetworkAccessAdmin"]));
                    dict.Add("Ports (COM & LPT) (Administrator)", TranslateEnableDisable(damDict["PortsAccessAdmin"]));

                    dict.Add("Biometric Devices (Standard User)", TranslateEnableDisable(damDict["BiometricAccessUser"]));
                    dict.Add("Bluetooth (Standard User)", TranslateEnableDisable(damDict["BluetoothAccessUser"]));
                    dict.Add("Imaging devices (Standard User)", TranslateEnableDisable(damDict["ImagingDevicesAccessUser"]));
                    dict.Add("Network adapters (Standard User)", TranslateEnableDisable(damDict["NetworkAccessUser"]));
                    dict.Add("Ports (COM & LPT) (Standard User)", TranslateEnableDisable(damDict["PortsAccessUser"]));

                    // Removable Media - Administrator
                    JITAccess access = (JITAccess)int.Parse(damDict["RemovableStorageAccessAdmin"]);
                    dict.Add("Removable Storage (e.g. USB drive) (Administrator)", EnumUtils.GetDescriptionString(access));
                    // The duration row is added only for JustInTime access, with a unit suffix
                    // appended, so the default "15" displays as "15 Min".
                    if(access == JITAccess.JustInTime)
                    {
                        dict.Add("Set Removable Storage (e.g. USB drive) JITA duration for Admin", damDict["RemovableStorageJitaDurationAdmin"] + " Min");
                    }

                    // The same parse, describe and conditional-duration sequence repeats for
                    // CD/DVD and then for the standard-user pair, reusing the access variable.
                    access = (JITAccess)int.Parse(damDict["CdDvdAccessAdmin"]);
                    dict.Add("CD/DVD-ROM Drive (Administrator)", EnumUtils.GetDescriptionString(access));
                    if (access == JITAccess.JustInTime)
                    {
                        dict.Add("Set CD/DVD-ROM Drive JITA duration for Admin", damDict["CdDvdJitaDurationAdmin"] + " Min");
                    }

                    // Removable Media - User
                    access = (JITAccess)int.Parse(damDict["RemovableStorageAccessUser"]);
                    dict.Add("Removable Storage (e.g. USB drive) (Standard User)", EnumUtils.GetDescriptionString(access));
                    if (access == JITAccess.JustInTime)
                    {
                        dict.Add("Set Removable Storage (e.g. USB drive) JITA duration for User", damDict["RemovableStorageJitaDurationUser"] + " Min");
                    }

                    access = (JITAccess)int.Parse(damDict["CdDvdAccessUser"]);
                    dict.Add("CD/DVD-ROM Drive (Standard User)", EnumUtils.GetDescriptionString(access));
                    if (access == JITAccess.JustInTime)
                    {
                        dict.Add("Set CD/DVD-ROM Drive JITA duration for User", damDict["CdDvdJitaDurationUser"] + " Min");
                    }
                }

                return dict;
            }
        }
        
        public override int Width
        {
            get
            {
                return 800;
            }
        }

        /// <summary>
        /// Start-page content, built as a new object on each call and using the same icon as
        /// PluginImage.
        /// </summary>
        public override PluginStartupPageInfo StartPageInfo
        {
            get
            {
                PluginStartupPageInfo info = new PluginStartupPageInfo()
                {
                    NavigationNodeName = "Client Security Manager",
                    Title = "HP Client Security Manager",
                    Info = "Client Security Manager lets you deploy security settings to multiple devices across your network. HP Client Security is built into the BIOS, hardware, and software layers to help you guard against attacks, loss, or theft.\n\nCreate a policy to apply various security features to your users.",
                    HeaderImage = Resources.csm_icon3
                };
                return info;
            }
        }

        /// <summary>
        /// Get the data from the UI that needs to be updated in the plugin data dictionary
        /// </summary>
        protected override void PopulatePluginDictionaryFromUI()
        {
            // The base class writes first; this override then layers the session policies, the IA
            // policy and the DAM save flag on top.
            base.PopulatePluginDictionaryFromUI();

            //cs sutie policy 
            Dictionary<string, object> dict = pluginInfoManager[FeatureType.ClientSecurity];
            //session policies     
            dict["LogonPolicyAdmin"] = wlPage.WinLogonPolicy;
            // Admin and user keys receive the same value, because each policy page exposes one
            // policy string that is written to both roles.
            dict["LogonPolicyUser"] = wlPage.WinLogonPolicy;   
            // Stored as the string "True" or "False" so that PopulateUIFromPluginDictionary and
            // the summary can read it back by string comparison.
            dict["UseLogonPolicy"] = wsPage.UseLogonPolicy? "True": "False";
            dict["RuntimePolicyAdmin"] = wsPage.WinSessionPolicy;
            dict["RuntimePolicyUser"] = wsPage.WinSessionPolicy;
            //write intel authenticate data
            if (iaPage.IntelAuthenticateEnabled)
            {
                //IA policy
                List<CredentialPair> iaLogonPolicyList = CredentialConverter.ConvertStringToCredentialList(wlPage.WinLogonPolicy, true);
                // Both policy strings are parsed into credential pairs with the same boolean
                // argument; the combined IA policy string also carries the minimum PIN length from
                // the advanced page.
                List<CredentialPair> iaSessionPolicyList = CredentialConverter.ConvertStringToCredentialList(wsPage.WinSessionPolicy, true);
                string iaPolicy = IntelAuthenticate.GetIAPolicyString(iaLogonPolicyList, iaSessionPolicyList, advPage.PinMinLength);
                // Adds the key when it is missing and otherwise overwrites the existing value.
                if (!dict.ContainsKey("IA"))
                {
                    dict.Add("IA", iaPolicy);
                }
                else
                {
                    dict["IA"] = iaPolicy;
                }
            }
            else
            {
                // Removing the key, rather than clearing it, is what marks IA as off, because
                // PopulateUIFromPluginDictionary tests only for the key's presence.
                dict.Remove("IA");
            }
            (pluginInfoManager as CSMInformationManager).SaveDAMPolicy = damStartPage.DAMEnabled;
        }

        /// <summary>
        /// Pushes dictionary values into the pages. The parameter shadows the field of the same
        /// name and is cast to CSMInformationManager to read the DAM flags.
        /// </summary>
        protected override void PopulateUIFromPluginDictionary(IPluginInformationManager pluginInfoManager)
        {
            base.PopulateUIFromPluginDictionary(pluginInfoManager);

            Dictionary<string, dynamic> dict = pluginInfoManager[FeatureType.ClientSecurity];

            //set IA UI
            if (!dict.ContainsKey("IA"))
            {
                //handles null Ia policy case or disbale case
                iaPage.IntelAuthenticateEnabled = false;
            }
            else
            {
                //Intel Authenticate is enabled
                iaPage.IntelAuthenticateEnabled = true;

                // With IA present, the page also records whether the certificate could be
                // retrieved; PreSavePolicyCheck refuses to save while this is false.
                if (IntelAuthenticateHelper.RetrieveIACertificate() == MIKResult.Success)
                {
                    iaPage.IntelAuthenticateCertificateSaved = true;
                }
                else
                {
                    iaPage.IntelAuthenticateCertificateSaved = false;
                }
            }

            //session policy UI
            wlPage.WinLogonPolicy = dict["LogonPolicyAdmin"];
            // Only the admin policy keys are read back; PopulatePluginDictionaryFromUI writes the
            // user keys with the same values.
            wsPage.WinSessionPolicy = dict["RuntimePolicyAdmin"];
            wsPage.UseLogonPolicy = (dict["UseLogonPolicy"] == "True");
            // The session page keeps its own copy of the logon policy; the LogonPolicyAdmin event
            // refreshes that copy when the logon page changes.
            wsPage.WinLogonPolicy = wlPage.WinLogonPolicy;

            CSMInformationManager infoMgr = pluginInfoManager as CSMInformationManager;

            // Once a DAM policy has been retrieved, the enable checkbox on the DAM page is hidden;
            // its checked state follows SaveDAMPolicy.
            damStartPage.DAMCheckboxVisible = !infoMgr.DAMPolicyRetrieved;
            damStartPage.DAMEnabled = infoMgr.SaveDAMPolicy;
        }

        /// <summary>
        /// Handles KeyValueChanged from each page that implements IPluginDictionaryChangeNotifier.
        /// For the MFAWindowsLogonEnabled, IA and DAMEnable keys, paramValue is cast to bool, so
        /// those events must carry a boolean; other keys are ignored.
        /// </summary>
        private void NotifyContainer_KeyValueChanged(string paramKey, object paramValue)
        {
            switch (paramKey)
            {
                case "MFAWindowsLogonEnabled":
                    // Turning Windows logon off removes the logon-policy node from the first root
                    // and clears the session page's use-logon-policy option.
                    if ((bool)paramValue == false)
                    {
                        //remove wl page
                        foreach (NavigationNode dnode in navController.Nodes[0].Children)
                        {
                            if (dnode.Title == "Windows Logon Policy")
                            {
                                // Break right after Remove, because continuing a foreach over a
                                // List that has just been modified throws
                                // InvalidOperationException.
                                navController.Nodes[0].Children.Remove(dnode);
                                break;
                            }
                        }
                        //remove use logon policy
                        wsPage.UseLogonPolicy = false;
                        
                    }
                    else
                    {
                        //add back wl page
                        NavigationNode node = new NavigationNode()
                        {
                            Children = null,
                            Parent = navController.Nodes[0],
                            Title = "Windows Logon Policy"
                        };
                        // Reinserts the node just before Windows Session Policy. Example: with
                        // children Authentication, IA, Windows Session Policy and Advanced
                        // Options, the loop reaches the session node at insertIndex 2 and inserts
                        // there, restoring the original order. If no session node is found,
                        // nothing is inserted.
                        int insertIndex = 0;
                        foreach (NavigationNode dnode in navController.Nodes[0].Children)
                        {
                            if (dnode.Title == "Windows Session Policy")
                            {
                                navController.Nodes[0].Children.Insert(insertIndex, node);
                                break;
                            }
                            insertIndex++;
                        }
                    }
                    // Signals that the node list changed; the call is skipped when no handler is
                    // attached.
                    if (notifyNavigationTreeChanged != null)
                    {
                        notifyNavigationTreeChanged();
                    }
                    break;
                case "IA":
                    // Pushes IA on or off to both policy pages at once, as PreInitialise also does
                    // when each page is shown.
                    bool isEnabled = (bool)paramValue;
                    wlPage.IntelAuthenticateEnabled = isEnabled;
                    wsPage.IntelAuthenticateEnabled = isEnabled;
                    break;
                case "LogonPolicyAdmin":
                    // Keeps the session page's copy of the logon policy in step with the logon
                    // page.
                    wsPage.WinLogonPolicy = wlPage.WinLogonPolicy;
                    break;
                    
                case "DAMEnable":
                    // This flag also gates the DAM rows in SummaryDataDictionary.
                    damEnabled = (bool)paramValue;
                    if (!damEnabled)
                    {
                        //damLite policy is disable, remove tab
                        foreach (NavigationNode dnode in navController.Nodes[1].Children)
                        {
                            // Nodes[1] is the Device Access Manager root. Its Hardware and
                            // Removable Media children are removed by separate scans, each
                            // breaking after Remove for the same enumeration reason as above.
                            if (dnode.Title == "Hardware")
                            {
                                navController.Nodes[1].Children.Remove(dnode);
                                break;
                            }
                        }
                        foreach (NavigationNode dnode in navController.Nodes[1].Children)
                        {
                            if (dnode.Title == "Removable Media")
                            {
                                navController.Nodes[1].Children.Remove(dnode);
                                break;
                            }
                        }
                    }
                    else
                    {
                        //damLite policy is enable, insert back tab into proper location
                        NavigationNode hardwareNode = new NavigationNode()
                        {
                            Children = null,
                            Parent = navController.Nodes[1],
                            Title = "Hardware"
                        };

                        NavigationNode removableMediaNode = new NavigationNode()
                        {
                            Children = null,
                            Parent = navController.Nodes[1],
                            Title = "Removable Media"
                        };
                        // Positions 0 and 1 restore the order built in
                        // InitializeNavigationController, with Hardware before Removable Media.
                        navController.Nodes[1].Children.Insert(0, hardwareNode);
                        navController.Nodes[1].Children.Insert(1, removableMediaNode);
                    }
                    if (notifyNavigationTreeChanged != null)
                    {
                        notifyNavigationTreeChanged();
                    }
                    break;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientSecurityUI(MIKCore mikCore)
        {
            // Order matters: the pages must exist before PopulateUIFromPluginDictionary writes
            // into them, and the manager must exist before anything reads from it.
            InitializeNavigationController();
            InitializePageControls();
            Dictionary<string, object> csDefaultDict;
            Dictionary<string, object> damDefaultDict;
            InitializeDefaultDictionary(out csDefaultDict, out damDefaultDict);
            Dictionary<FeatureType, Dictionary<string, object>> featureDictionaryDictionary = new Dictionary<FeatureType, Dictionary<string, object>>();
            featureDictionaryDictionary.Add(FeatureType.ClientSecurity, csDefaultDict);
            featureDictionaryDictionary.Add(FeatureType.DeviceAccessManager, damDefaultDict);
            // The manager is built from both default dictionaries keyed by feature type; later
            // reads index it by FeatureType.ClientSecurity and FeatureType.DeviceAccessManager.
            pluginInfoManager = new CSMInformationManager(featureDictionaryDictionary);
            // Subscribes the inherited FeatureDictionaryChanged handler to the manager's change
            // event.
            pluginInfoManager.FeatureDictionaryChanged += new DictionaryChangedHndler(FeatureDictionaryChanged);
            
            // Runs before PopulateUIFromPluginDictionary sets the IA flag, so whether the two IA
            // PIN-length groups are registered depends on iaPage's state at construction.
            InitializeSummaryGroups();
            PopulateUIFromPluginDictionary(pluginInfoManager);
            // Set after the UI is filled, so the DAM summary rows stay on until a DAMEnable event
            // turns them off.
            damEnabled = true;
            mikCoreObj = mikCore;
        }

        #region Initialize methods for constructor

        /// <summary>
        /// Builds two roots. The first holds five page nodes in display order; the second, Device
        /// Access Manager, has Hardware and Removable Media as children. The event handler depends
        /// on this layout when it indexes Nodes[0] and Nodes[1].
        /// </summary>
        private void InitializeNavigationController()
        {
            navController = new NavigationController();

            NavigationNode topNode = new NavigationNode()
            {
                Parent = null,
                Children = new List<NavigationNode>(),
                Title = "Client Security Manager"
            };

            NavigationNode authNode = new NavigationNode()
            {
                Children = null,
                Parent = topNode,
                Title = "Authentication"
            };

            NavigationNode iaNode = new NavigationNode()
            {
                Children = null,
                Parent = topNode,
                Title = "Intel Authenticate (TM)"
            };

            NavigationNode wlNode = new NavigationNode()
            {
                Children = null,
                Parent = topNode,
                Title = "Windows Logon Policy"
            };

            NavigationNode wsNode = new NavigationNode()
            {
                Children = null,
                Parent = topNode,
                Title = "Windows Session Policy"
            };

            NavigationNode advNode = new NavigationNode()
            {
                Children = null,
                Parent = topNode,
                Title = "Advanced Options"
            };

            topNode.Children.Add(authNode);
            topNode.Children.Add(iaNode);
            topNode.Children.Add(wlNode);
            topNode.Children.Add(wsNode);
            topNode.Children.Add(advNode);
            
            navController.Nodes.Add(topNode);

            // Its Parent is advNode, yet it is not added to advNode.Children; it is registered as
            // the second root instead.
            NavigationNode damNode = new NavigationNode()
            {
                Parent = advNode,
                Children = new List<NavigationNode>(),
                Title = "Device Access Manager"
            };

            NavigationNode hdNode = new NavigationNode()
            {
                Children = null,
                Parent = damNode,
                Title = "Hardware"
            };

            NavigationNode rmNode = new NavigationNode()
            {
                Children = null,
                Parent = damNode,
                Title = "Removable Media"
            };

            damNode.Children.Add(hdNode);
            damNode.Children.Add(rmNode);

            navController.Nodes.Add(damNode);
        }

        /// <summary>
        /// Seeds the default values, all as strings; other methods index these keys directly. The
        /// logon and runtime policies are comma-separated number lists that CredentialConverter
        /// parses when IA is on.
        /// </summary>
        private void InitializeDefaultDictionary(out Dictionary<string, object> csDefaultDict, out Dictionary<string, object> damDefaultDict)
        {
            csDefaultDict = new Dictionary<string, object>();
            damDefaultDict = new Dictionary<string, object>();
            
            //Client security standard policy
            csDefaultDict.Add("MFAWindowsLogonEnabled", "True");
            csDefaultDict.Add("MFAOneStepLogonEnabled", "True");
            csDefaultDict.Add("MFAPreBootLogonEnabled", "False");
            csDefaultDict.Add("PasswordManagerDisabled", "False");
            csDefaultDict.Add("SpareKeyEnabled", "True");
            csDefaultDict.Add("IA", "");
            csDefaultDict.Add("LogonPolicyAdmin", "1,4,32,256,4096,2,8,32768,8192,16384");
            csDefaultDict.Add("LogonPolicyUser", "1,4,32,256,4096,2,8,32768,8192,16384");
            csDefaultDict.Add("UseLogonPolicy", "False");
            csDefaultDict.Add("RuntimePolicyAdmin", "1,4,32,256,4096,2,32768,8192,16384");
            csDefaultDict.Add("RuntimePolicyUser", "1,4,32,256,4096,2,32768,8192,16384");
            csDefaultDict.Add("ForceFingerPrintEnrolled", "1");
            csDefaultDict.Add("FingerprintsMinFingers", "2");
            csDefaultDict.Add("FingerprintsMaxFingers", "7");
            csDefaultDict.Add("FingerprintsFalseAcceptRate", "100000");
            csDefaultDict.Add("SmartcardLockUponRemoval", "True");
            csDefaultDict.Add("PinMinLength", "5");
            csDefaultDict.Add("PinMaxLength", "10");
            
            //damLite
            
            damDefaultDict.Add("BiometricAccessAdmin", "1");
            damDefaultDict.Add("BiometricAccessUser", "1");
            damDefaultDict.Add("BluetoothAccessAdmin", "1");
            damDefaultDict.Add("BluetoothAccessUser", "1");
            damDefaultDict.Add("ImagingDevicesAccessAdmin", "1");
            damDefaultDict.Add("ImagingDevicesAccessUser", "1");
            damDefaultDict.Add("NetworkAccessAdmin", "1");
            damDefaultDict.Add("NetworkAccessUser", "1");
            damDefaultDict.Add("PortsAccessAdmin", "1");
            damDefaultDict.Add("PortsAccessUser", "1");
            // SummaryDataDictionary parses these four access values to JITAccess; the matching
            // durations are minutes and are shown with a Min suffix.
            damDefaultDict.Add("RemovableStorageAccessAdmin", "3");
            damDefaultDict.Add("RemovableStorageAccessUser", "3");
            damDefaultDict.Add("CdDvdAccessAdmin", "3");
            damDefaultDict.Add("CdDvdAccessUser", "3");
            damDefaultDict.Add("RemovableStorageJitaDurationAdmin", "15");
            damDefaultDict.Add("RemovableStorageJitaDurationUser", "15");
            damDefaultDict.Add("CdDvdJitaDurationAdmin", "15");
            damDefaultDict.Add("CdDvdJitaDurationUser", "15");
        }

        /// <summary>
        /// Creates one instance per page. Each Name equals the Title of the matching navigation
        /// node and a case label in PreInitialise.
        /// </summary>
        private void InitializePageControls()
        {
            authPage = new AuthenticationPage() { Name = "Authentication" };
            iaPage = new IAPage() { Name = "Intel Authenticate (TM)" };
            wlPage = new WindowsLogonPage() {Name = "Windows Logon Policy" };
            wsPage = new WindowsSessionPage() { Name = "Windows Session Policy" };
            advPage = new AdvancedOptionsPage() { Name = "Advanced Options" };
            damStartPage = new DAMPage() { Name = "Device Access Manager" };
            hdPage = new HardwarePage() { Name = "Hardware" };
            rmPage = new RemovableMediaPage() { Name = "Removable Media" };
            pageControls.Add(authPage);
            pageControls.Add(iaPage);
            pageControls.Add(wlPage);
            pageControls.Add(wsPage);
            pageControls.Add(advPage);
            pageControls.Add(damStartPage);
            pageControls.Add(hdPage);
            pageControls.Add(rmPage);
            //register distionaryChanged method
            foreach (UserControl ctl in pageControls)
            {
                // Only pages that implement IPluginDictionaryChangeNotifier are wired to
                // NotifyContainer_KeyValueChanged; the null check skips the others.
                IPluginDictionaryChangeNotifier notifier = ctl as IPluginDictionaryChangeNotifier;
                if (notifier != null)
                {
                    notifier.KeyValueChanged += new NotifyHandler(NotifyContainer_KeyValueChanged);
                }
            }
        }

        /// <summary>
        /// Maps each summary label from SummaryDataDictionary to a group heading; several labels
        /// share a heading, such as the five authentication rows.
        /// </summary>
        private void InitializeSummaryGroups()
        {
            summaryGroups.Add("Windows Logon", "Authentication options");
            summaryGroups.Add("Power On Authentication", "Authentication options");
            summaryGroups.Add("Password Manager", "Authentication options");
            summaryGroups.Add("One Step Logon", "Authentication options");
            summaryGroups.Add(UIFactorName.SpareKey, "Authentication options");
            summaryGroups.Add("Enable Intel Authenticate", "Intel Authenticate (TM)");
            summaryGroups.Add("Windows Logon Policy", "Windows Logon Policy");
            summaryGroups.Add("Session policy credentials", "Session Policy Credentials");
            summaryGroups.Add("Use logon policy", "Session Policy Credentials");
            summaryGroups.Add("Force number of fingerprints to be enrolled", "Advanced Options");
            summaryGroups.Add("Minimum number of fingerprints", "Advanced Options");
            summaryGroups.Add("Maximum number of fingerprints", "Advanced Options");
            summaryGroups.Add("Fingerprint recognition accuracy", "Advanced Options");
            summaryGroups.Add("Lock PC when smart card is removed", "Advanced Options");
            summaryGroups.Add("Set minimum allowed PIN length", "Advanced Options");
            summaryGroups.Add("Set maximum allowed PIN length", "Advanced Options");
            // The IA PIN-length groups are registered only if IA is on when this runs during
            // construction.
            if (iaPage.IntelAuthenticateEnabled)
            {
                summaryGroups.Add("Set minimum allowed IA PIN length", "Advanced Options");
                summaryGroups.Add("Set maximum allowed IA PIN length", "Advanced Options");
            }
            summaryGroups.Add("Biometric Devices (Administrator)", "Hardware");
            summaryGroups.Add("Bluetooth (Administrator)", "Hardware");
            summaryGroups.Add("Imaging devices (Administrator)", "Hardware");
            summaryGroups.Add("Network adapters (Administrator)", "Hardware");
            summaryGroups.Add("Ports (COM & LPT) (Administrator)", "Hardware");
            summaryGroups.Add("Biometric Devices (Standard User)", "Hardware");
            summaryGroups.Add("Bluetooth (Standard User)", "Hardware");
            summaryGroups.Add("Imaging devices (Standard User)", "Hardware");
            summaryGroups.Add("Network adapters (Standard User)", "Hardware");
            summaryGroups.Add("Ports (COM & LPT) (Standard User)", "Hardware");
            summaryGroups.Add("Removable Storage (e.g. USB drive) (Administrator)", "Device Access manager - Removable Media");
            summaryGroups.Add("CD/DVD-ROM Drive (Administrator)", "Device Access manager - Removable Media");
            summaryGroups.Add("Removable Storage (e.g. USB drive) (Standard User)", "Device Access manager - Removable Media");
            summaryGroups.Add("CD/DVD-ROM Drive (Standard User)", "Device Access manager - Removable Media");
            summaryGroups.Add("Set CD/DVD-ROM Drive JITA duration for Admin", "Device Access manager - Removable Media");
            summaryGroups.Add("Set CD/DVD-ROM Drive JITA duration for User", "Device Access manager - Removable Media");
            summaryGroups.Add("Set Removable Storage (e.g. USB drive) JITA duration for Admin", "Device Access manager - Removable Media");
            summaryGroups.Add("Set Removable Storage (e.g. USB drive) JITA duration for User", "Device Access manager - Removable Media");
        }

        #endregion

        /// <summary>
        /// Supplies TestCSDictForEquality as the comparer for feature dictionaries.
        /// </summary>
        public override DictionaryCompareHandler DictionaryComparer
        {
            get
            {
                return new DictionaryCompareHandler(TestCSDictForEquality);
            }
        }

        #region ITabPageNavigationNotifier

        /// <summary>
        /// Receives the name of the page about to be shown and copies IA and Windows-logon state
        /// into that page. It always returns true, so it never blocks navigation.
        /// </summary>
        bool ITabPageNavigationNotifier.PreInitialise(string currentTabPageName, object objParam)
        {
            switch (currentTabPageName)
            {
                case "Advanced Options":
                    advPage.MaxPinlengthPanelVisible = !iaPage.IntelAuthenticateEnabled;
                    break;
                case "Authentication":
                    // The spare key option is hidden while IA is on.
                    authPage.SpareKeyVisible = !iaPage.IntelAuthenticateEnabled;
                    break;
                case "Windows Logon Policy":
                    wlPage.IntelAuthenticateEnabled = iaPage.IntelAuthenticateEnabled;
                    break;
                case "Windows Session Policy":
                    wsPage.IntelAuthenticateEnabled = iaPage.IntelAuthenticateEnabled;
                    // The use-logon-policy checkbox is visible only when Windows logon is enabled
                    // on the authentication page.
                    wsPage.LogonPolicyCheckVisible = authPage.MFAWindowsLogonEnabled;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Accepts every page with an empty message.
        /// </summary>
        bool ITabPageNavigationNotifier.PostValidate(string tabPageName, out string message)
        {
            message = string.Empty;
            return true;
        }

        /// <summary>
        /// Blocks saving only when IA is enabled without a saved certificate, setting a message and
        /// the Error icon. In every other case it returns true with an empty message.
        /// </summary>
        bool ITabPageNavigationNotifier.PreSavePolicyCheck(out string message, out MessageBoxIcon icon)
        {
            message = string.Empty;
            icon = MessageBoxIcon.Error;

            if (iaPage.IntelAuthenticateEnabled)
            {
                if (iaPage.IntelAuthenticateCertificateSaved)
                {
                    return true;
                }
                else
                {
                    message = "Please save the certificate for Intel Authenticate (TM).";
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Two dictionaries are equal when their counts match and every key of dict1 maps, in
        /// dict2, to an equal non-null value; differences on the IA key are ignored. Example:
        /// {A:"1", IA:"x"} and {A:"1", IA:"y"} compare equal, while {A:"1"} against {B:"1"} fails
        /// because TryGetValue leaves value null.
        /// </summary>
        private static bool TestCSDictForEquality(Dictionary<string, object> dict1, Dictionary<string, object> dict2)
        {
            if (dict1.Count != dict2.Count)
                return false;

            foreach (var pair in dict1)
            {
                object value;

                dict2.TryGetValue(pair.Key, out value);

                // A null value in dict2 counts as a mismatch even when dict1's value is also null.
                bool valuesMatch = value != null && value.Equals(pair.Value);
                if (!valuesMatch)
                {
                    // IA may differ, or be missing from dict2, without making the dictionaries
                    // unequal, as long as the counts agree.
                    if (pair.Key == "IA")
                    {
                        continue;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Only the exact string "1" gives Enabled; "0", null or any other text gives Disabled.
        /// </summary>
        private string TranslateEnableDisable(string text)
        {
            if (text == "1")
                return "Enabled";
            else
                return "Disabled";
        }
    }
}
