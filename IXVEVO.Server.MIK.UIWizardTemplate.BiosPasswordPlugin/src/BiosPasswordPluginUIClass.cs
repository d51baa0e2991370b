/*
 * Wraps one BIOS password page as a tabbed wizard plugin and keeps a dictionary of three BCUData
 * entries (current password, apply-new flag, new password) in step with that page and the shared
 * information manager. The constructor seeds the dictionary, registers it with the manager, adds
 * the page and loads the page from the stored values. Reading the summary pulls the page's values
 * back into the dictionary and turns them into labelled status strings. Validation and pre-save
 * checks are handed to the page, which every method reaches as pageControls[0].
 */
namespace IXVEVO.Server.MIK.UIWizardTemplate.BiosPasswordPlugin
{
    using IXVEVO.Server.MIK.UI.Templates.Interfaces;
    using BCU = IXVEVO.Server.MIK.SDK.BCUData;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using IXVEVO.Server.MIK.SDK;
    using IXVEVO.Server.MIK.UI;
    using System.Dynamic;
    public class BiosPasswordPluginUIClass : TabbedPluginUIBase, ITabPageNavigationNotifier
    {
        /// <summary>
        /// Maps each dictionary key to the label used as a key in the summary dictionary.
        /// </summary>
        private Dictionary<string, string> propertyDisplayNames;
        /// <summary>
        /// Holds the BCUData entries keyed by the three constants below; the same instance is
        /// registered with pluginInfoManager for featureType.
        /// </summary>
        private Dictionary<string, object> pluginDictionary;
        private const string CURRENT_PASSWORD = "CurrentPassword";
        private const string APPLY_NEW_PASSWORD = "IsSetPassword";
        private const string NEW_PASSWORD = "_SetupPassword";
        private FeatureType featureType;
        private MIKCore mikCoreObj;

        /// <summary>
        /// The order of steps matters. The dictionary must be registered before
        /// PopulateUIFromPluginDictionary reads it back. The page must be added first because that
        /// method casts pageControls[0].
        /// </summary>
        public BiosPasswordPluginUIClass(MIKCore mikCore)
            : base()
        {
            this.propertyDisplayNames = new Dictionary<string, string>();
            featureType = FeatureType.BiosPassword;
            // The manager starts with an empty dictionary; InitialisePluginDictionary fills it at
            // the feature key.
            pluginInfoManager = new CommonInformationManager(featureType, new Dictionary<string, object>());
            mikCoreObj = mikCore;
            this.InitialisePropertyDisplayNames();
            this.InitialisePluginDictionary();
            BiosPasswordPluginUI biosPasswordPluginDataUI = new BiosPasswordPluginUI(mikCore);
            this.pageControls.Add(biosPasswordPluginDataUI);
            // Loads the freshly seeded defaults into the page: empty current password and "False"
            // for the apply flag.
            PopulateUIFromPluginDictionary(pluginInfoManager);
            pluginInfoManager.SetDictionary(pluginDictionary, featureType);
            // Change notifications are subscribed only after the initial load and SetDictionary.
            pluginInfoManager.FeatureDictionaryChanged += new DictionaryChangedHndler(FeatureDictionaryChanged);
        }

        private void InitialisePropertyDisplayNames()
        {
            this.propertyDisplayNames.Add(CURRENT_PASSWORD, "Current Password");
            this.propertyDisplayNames.Add(APPLY_NEW_PASSWORD, "Apply New Password");
            this.propertyDisplayNames.Add(NEW_PASSWORD, "New Password");
        }

        /// <summary>
        /// An unknown key, or a null key, is caught and gives an empty string instead of an
        /// exception.
        /// </summary>
        public string GetPropertyDisplayName(string propertyName)
        {
            try
            {
                return this.propertyDisplayNames[propertyName];
            }
            catch
            {
                return "";
            }
        }
        
        /// <summary>
        /// This plugin never asks for an existing BIOS password before it is used.
        /// </summary>
        public override bool BiosPasswordRequired
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Seeds the defaults. Each entry is enforced, with a private or public access mode, and is
        /// registered with the manager for this feature.
        /// </summary>
        private void InitialisePluginDictionary()
        {
            this.pluginDictionary = new Dictionary<string, object>();

            IXVEVO.Server.MIK.SDK.BCUData currentPwd = new BCU();
            currentPwd.propertyAccessMode = IXVEVO.Server.MIK.SDK.PropertyAccessMode.Access_Type_Private;
            currentPwd.propertyEnforcement = true;
            currentPwd.propertyValue = "";

            IXVEVO.Server.MIK.SDK.BCUData applyNewPwd = new BCU();
            applyNewPwd.propertyAccessMode = IXVEVO.Server.MIK.SDK.PropertyAccessMode.Access_Type_Public;
            applyNewPwd.propertyEnforcement = true;
            applyNewPwd.propertyValue = "";

            IXVEVO.Server.MIK.SDK.BCUData setNewPwd = new BCU();
            setNewPwd.propertyAccessMode = IXVEVO.Server.MIK.SDK.PropertyAccessMode.Access_Type_Private;
            setNewPwd.propertyEnforcement = true;
            setNewPwd.propertyValue = "False";

            this.pluginDictionary.Add(CURRENT_PASSWORD, currentPwd);
            // The entry stored under the apply-flag key is setNewPwd (private, "False"), while the
            // public empty entry applyNewPwd goes under the new-password key.
            this.pluginDictionary.Add(APPLY_NEW_PASSWORD, setNewPwd);
            this.pluginDictionary.Add(NEW_PASSWORD, applyNewPwd);
            this.pluginInfoManager[this.featureType] = this.pluginDictionary;
        }

        /// <summary>
        /// Builds display-label to status pairs. A key missing from pluginDict is skipped, so its
        /// label does not appear. Password values are never copied, only "Set" or a not-set
        /// message.
        /// </summary>
        private Dictionary<string, object> GenerateSummaryDataDictionary(Dictionary<string, object> pluginDict)
        {
            Dictionary<string, object> summaryDict = new Dictionary<string, object>();
            if (pluginDict.ContainsKey(CURRENT_PASSWORD))
            {
                string pwd = ((IXVEVO.Server.MIK.SDK.BCUData)pluginDict[CURRENT_PASSWORD]).propertyValue;
                if (pwd != null && pwd.Length > 0)
                {
                    summaryDict[this.propertyDisplayNames[CURRENT_PASSWORD]] = "Set";
                }
                else
                {
                    summaryDict[this.propertyDisplayNames[CURRENT_PASSWORD]] = "Currently BIOS Password Not Set";
                }
            }

            if (pluginDict.ContainsKey(APPLY_NEW_PASSWORD))
            {
                string applyNewPwd = ((IXVEVO.Server.MIK.SDK.BCUData)pluginDict[APPLY_NEW_PASSWORD]).propertyValue;
                // The apply flag's raw text, such as "True" or "False", is shown as it is.
                summaryDict[this.propertyDisplayNames[APPLY_NEW_PASSWORD]] = applyNewPwd;
                // This is a substring test, so any value containing "True" counts. The next line's
                // indexer then requires the new-password entry to be present.
                if (applyNewPwd.Contains("True"))
                {
                    IXVEVO.Server.MIK.SDK.BCUData pwd = (IXVEVO.Server.MIK.SDK.BCUData)pluginDict[NEW_PASSWORD];
                    string pwdValue = pwd.propertyValue;
                    // Example: flag "True" with an empty new password gives "Remove BIOS
                    // Password"; a non-empty one gives "Set".
                    if (pwd != null && pwdValue != null && pwdValue.Length > 0)
                    {
                        summaryDict[this.propertyDisplayNames[NEW_PASSWORD]] = "Set";
                    }
                    else
                    {
                        summaryDict[this.propertyDisplayNames[NEW_PASSWORD]] = "Remove BIOS Password";
                    }
                }
                else
                {
                    summaryDict[this.propertyDisplayNames[NEW_PASSWORD]] = "Not Set";
                }
            }
            return summaryDict;
        }

        public override Dictionary<string, string> SummaryGroups
        {
            get
            {
                return this.summaryGroups;
            }
        }

        /// <summary>
        /// Copies the page's BCUData objects into the dictionary. The new-password entry is kept
        /// only when the flag is exactly "True", so "False" or "true" drops it.
        /// </summary>
        protected override void PopulatePluginDictionaryFromUI()
        {
            BiosPasswordPluginUI pwdPluginUI = this.pageControls[0] as BiosPasswordPluginUI;
            this.pluginDictionary[CURRENT_PASSWORD] = pwdPluginUI.CurrentPassword;
            this.pluginDictionary[APPLY_NEW_PASSWORD] = pwdPluginUI.ApplyNewPassword;

            if (pwdPluginUI.ApplyNewPassword.propertyValue.Equals("True"))
            {
                this.pluginDictionary[NEW_PASSWORD] = pwdPluginUI.NewPassword;
            }
            else
            {
                if (this.pluginDictionary.ContainsKey(NEW_PASSWORD))
                {
                    this.pluginDictionary.Remove(NEW_PASSWORD);
                }
            }
        }

        /// <summary>
        /// Reads from the pluginInfoManager field, not from the argument passed in.
        /// </summary>
        protected override void PopulateUIFromPluginDictionary(IPluginInformationManager plginInformationManager)
        {
            this.pluginDictionary = pluginInfoManager[featureType];
          
            BiosPasswordPluginUI biosPasswordPluginDataUI = this.pageControls[0] as BiosPasswordPluginUI;
            this.pluginDictionary = pluginInfoManager[featureType];
            Dictionary<string, object> defaultFeatureDictionary = pluginInfoManager.GetDefaultDictionary(featureType);
            // If the stored dictionary does not validate against the feature's defaults,
            // PluginHelper updates it from them before any values are read.
            if (!PluginHelper.ValidateDictionaryData(defaultFeatureDictionary, this.pluginDictionary))
            {
              PluginHelper.updateDictionaryData(defaultFeatureDictionary, this.pluginDictionary);
            }
            // A missing key or failed cast is swallowed. The controls may then be only partly set,
            // and Unmanage keeps its earlier value.
            try
            {
                biosPasswordPluginDataUI.CurrentPassword = (BCU)this.pluginDictionary[CURRENT_PASSWORD];
                biosPasswordPluginDataUI.ApplyNewPassword = (BCU)this.pluginDictionary[APPLY_NEW_PASSWORD];

                if (this.pluginDictionary.ContainsKey(NEW_PASSWORD))
                {
                    biosPasswordPluginDataUI.NewPassword = (BCU)this.pluginDictionary[NEW_PASSWORD];
                    // Both fields get the same BCUData object, so the confirmation starts equal to
                    // the new password.
                    biosPasswordPluginDataUI.ConfirmNewPassword = (BCU)this.pluginDictionary[NEW_PASSWORD];
                }
                else
                {
                    // A dictionary without a new-password entry clears both password fields on the
                    // page.
                    biosPasswordPluginDataUI.NewPassword = null;
                    biosPasswordPluginDataUI.ConfirmNewPassword = null;
                }
                this.Unmanage = false;

            }
            catch
            {

            }
        }

        /// <summary>
        /// Every read first overwrites pluginDictionary from the page, which may also remove the
        /// new-password entry, and only then builds the summary.
        /// </summary>
        public override Dictionary<string, object> SummaryDataDictionary
        {
            get
            {
                this.PopulatePluginDictionaryFromUI();
                return this.GenerateSummaryDataDictionary(this.pluginDictionary);
            }
        }

        /// <summary>
        /// Returns the page's warning result and passes back its message and icon.
        /// </summary>
        bool ITabPageNavigationNotifier.PreSavePolicyCheck(out string message, out MessageBoxIcon icon)
        {
            BiosPasswordPluginUI pwdPluginUI = (this.pageControls[0] as BiosPasswordPluginUI);
            return pwdPluginUI.PreSavePolicyWarningCheck(out message, out icon);
        }

        /// <summary>
        /// Needs no preparation, so it reports success for any tab and parameter.
        /// </summary>
        public bool PreInitialise(string currentTabPageName, object objParam)
        {
            return true;
        }
#region Check for confirm password and current password error message 
        /// <summary>
        /// Returns the page's error check result for any tab name, with the page's message.
        /// </summary>
        public bool PostValidate(string tabPageName, out string message)
        {
            return (this.pageControls[0] as BiosPasswordPluginUI).PreSavePolicyErrorCheck(out message);
        }
#endregion
        //Gets the image that can be displayed for this template in the wizard.
        public override Image PluginImage
        {
            get { return IXVEVO.Server.MIK.UI.Properties.Resources.hplogo; }
        }

        //Gets the template title to be shown in the wizard page, as the 'tab page' title
        public override string PluginTitle
        {
            get
            {
                return "BIOS Password Manager";
            }
        }

        //Width of this control
        public override int Width
        {
            get
            {
                return 610;
            }
        }

        //Height of this control
        public override int Height
        {
            get
            {
                return 520;
            }
        }
    }
}
