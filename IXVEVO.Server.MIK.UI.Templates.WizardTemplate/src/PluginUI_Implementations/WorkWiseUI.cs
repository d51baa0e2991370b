using IXVEVO.Server.MIK.UI.Templates.WizardTemplate.TabPageControls.HPWorkWise;
using log4net;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IXVEVO.Server.MIK.UI.Templates.WizardTemplate.PluginUI_Implementations
{
    /// <summary> 
    /// This class implements the functionality of the IXVEVO WorkWise plugin. 
    /// </summary> 
    class WorkWiseUI : IPluginWizardUI
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /* List of user controls that form the tab pages */
        List<UserControl> pageControls;
        
        /// <summary>
        /// Replaced by InitialisePluginDictionary and again by every set of PluginDictionary, so
        /// this first instance is never read.
        /// </summary>
        Dictionary<string, Object> pluginDictionary = new Dictionary<string, Object>();
        
        /* This list contains the displayname for each enable option
         * Used in the Summary page to print the section and their properties.
         */
        private Dictionary<string, string> propertyDisplayNames = new Dictionary<string, string>(); // STORES key=value PAIRS
        /// <summary>
        /// Never filled here, so SummaryGroups is always empty for this plugin.
        /// </summary>
        Dictionary<string, string> summaryGroups = new Dictionary<string, string>();
        HelperFunctions utils = new HelperFunctions();

        /* This dictionary maintains
         * Default value of each property.
         */
        private Dictionary<string, Object> pluginDefaultDictionaryData = new Dictionary<string, Object>()
        {
                {"AllFeatures", "ENABLED"},
                {"Security", "ENABLED"},
                {"LockUnlock", "ENABLED"},
                {"Tampering", "ENABLED"},
                {"Performance", "ENABLED"},
                {"PcDashboard", "ENABLED"},
                {"DashboardDetails", "ENABLED"},
                {"TempPc", "ENABLED"},
                {"Print", "ENABLED"},
                {"AddPrinter", "ENABLED"},
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public WorkWiseUI()
        {
            this.pageControls = new List<UserControl>();

            // Display names come before any dictionary work so that summary lookups can resolve
            // every key.
            this.InitialisePropertyDisplayNames();
            this.InitialisePluginDictionary();

            HPWorkWisePage pg0 = new HPWorkWisePage();

            this.pageControls.Add(pg0);

            // The page must be in pageControls before this call, because it is read from index 0.
            this.PopulateUIFromPluginDictionary(pluginDictionary);
        }

        /// <summary>
        /// The title of the wizard
        /// </summary>
        public string PluginTitle
        {
            get { return "IXVEVO WorkWise"; }
        }

        /// <summary>
        /// The image that will appear to the left of the tab pages
        /// </summary>
        public Image PluginImage
        {
            get { return IXVEVO.Server.MIK.UI.Properties.Resources.Icon_300p; }
        }

        /// <summary>
        /// Count of number of tab pages
        /// </summary>
        public int PagesCount
        {
            get { return this.pageControls.Count; }
        }

        /// <summary>
        /// Returns a UserControl of the requested index
        /// </summary>
        /// <param name="index">Index of the requested UserControl</param>
        /// <returns>User control corresponding to the requested index</returns>
        public UserControl GetTabPageControl(int index)
        {
            // The index is not checked; anything outside 0 to PagesCount - 1 throws
            // ArgumentOutOfRangeException.
            return this.pageControls[index];
        }

        /// <summary>
        /// Every time the user goes to the next tab, the tuples corresponding to that tab in the Dictionary are fetched.
        /// Similarly, when the user goes to the previous tab, the values entered are stored in the dictionary.
        /// </summary>
        public Dictionary<string, Object> PluginDictionary
        {
            set { this.PopulateUIFromPluginDictionary(value); }
            get
            {
                // Each read first copies the page's current values back into the dictionary, so
                // callers always get the on-screen state rather than the last value set.
                this.PopulatePluginDictionaryFromUI();
                return pluginDictionary;
            }
        }

        /// <summary>
        /// Every individual property has a displayname associated with it.
        /// This function will return the displayname for a given properyName. 
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>Displayname of the property.</returns>
        public string GetPropertyDisplayName(string propertyName)
        {
            try
            {
                // An unknown property name returns an empty string instead of throwing.
                return propertyDisplayNames[propertyName];
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Get value for property: Width
        /// </summary>
        public int Width
        {
            // Size in pixels requested from the host for the wizard window.
            get { return 1000; }
        }

        /// <summary>
        /// Get value for property: Height
        /// </summary>
        public int Height
        {
            get { return 580; }
        }

        /// <summary>
        /// This function reads "session" properties from UI controls and puts it in the pluginDictionary.
        /// </summary>
        private void PopulatePluginDictionaryFromUI()
        {
            // The constructor always places an HPWorkWisePage at index 0; any other control there
            // makes pg1 null and the assignments below throw.
            HPWorkWisePage pg1 = pageControls[0] as HPWorkWisePage;
            
            // Each key written here must match a key in pluginDefaultDictionaryData and in
            // propertyDisplayNames, or validation and the summary lookup fail. "Tampering",
            // "TempPc", "Print" and "AddPrinter" are stored under names that differ from the page
            // properties.
            pluginDictionary["AllFeatures"] = pg1.AllFeatures;
            pluginDictionary["Security"] = pg1.Security;
            pluginDictionary["LockUnlock"] = pg1.LockUnlock;
            pluginDictionary["Tampering"] = pg1.TamperDetection;
            pluginDictionary["Performance"] = pg1.Performance;
            pluginDictionary["PcDashboard"] = pg1.PCDashBoard;
            pluginDictionary["DashboardDetails"] = pg1.DashBoardDetails;
            pluginDictionary["TempPc"] = pg1.HotPCRemediation;
            pluginDictionary["Print"] = pg1.Printer;
            pluginDictionary["AddPrinter"] = pg1.PrinterDriverInstaller;
        }

        /// <summary>
        /// This function populates various control elements on tab pages with
        /// values defined in the specified dictionary object.
        /// </summary>
        /// <param name="dict">The dictionary that contains values used to populate
        /// the UI controls.</param>
        private void PopulateUIFromPluginDictionary(Dictionary<string, Object> dict)
        {
            // The caller's dictionary becomes the live store, so the default-filling below and
            // every later read from the UI write into the caller's object.
            this.pluginDictionary = dict;
            HPWorkWisePage pg1 = pageControls[0] as HPWorkWisePage;
            
            //dictionary validation
            if (!utils.validateDictionaryData(pluginDefaultDictionaryData, pluginDictionary))
            {
                log.Error(String.Format("MIK SDK WorkWise plugin properties dictionary validation failed due to missing key-value pair."));
                // Missing keys are filled from pluginDefaultDictionaryData before the casts below,
                // so an incomplete dictionary still gets through to the page.
                utils.updateDictionaryData(pluginDefaultDictionaryData, pluginDictionary);
            }

            // One failed cast, such as a non-string value, stops the remaining assignments;
            // controls after it keep their earlier values and only a log entry records it.
            try
            {
              pg1.AllFeatures = (String)this.pluginDictionary["AllFeatures"];
              pg1.Security = (String)this.pluginDictionary["Security"];
              pg1.LockUnlock = (String)this.pluginDictionary["LockUnlock"];
              pg1.TamperDetection = (String)this.pluginDictionary["Tampering"];
              pg1.Performance = (String)this.pluginDictionary["Performance"];
              pg1.PCDashBoard = (String)this.pluginDictionary["PcDashboard"];
              pg1.DashBoardDetails = (String)this.pluginDictionary["DashboardDetails"];
              pg1.HotPCRemediation = (String)this.pluginDictionary["TempPc"];
              pg1.Printer = (String)this.pluginDictionary["Print"];
              pg1.PrinterDriverInstaller = (String)this.pluginDictionary["AddPrinter"];
            }
            catch
            {
                log.Error(String.Format("Failed to fetch the MIK SDK WorkWise plugin properties dictionary data."));
            }
        }

        /// <summary>
        /// This function populates the propertyDisplayNames dictionary.
        /// </summary>
        private void InitialisePropertyDisplayNames()
        {
            propertyDisplayNames.Add("AllFeatures", "All Features");
            propertyDisplayNames.Add("Security", "Security");
            propertyDisplayNames.Add("LockUnlock", "Lock/Unlock");
            propertyDisplayNames.Add("Tampering", "Tamper Detection");
            propertyDisplayNames.Add("Performance", "Performance");
            propertyDisplayNames.Add("PcDashboard", "PC Dashboard");
            propertyDisplayNames.Add("DashboardDetails", "Dashboard Details");
            propertyDisplayNames.Add("TempPc", "Hot PC remediation");
            propertyDisplayNames.Add("Print", "Printer");
            propertyDisplayNames.Add("AddPrinter", "Printer Driver Installation");
        }

        /// <summary>
        /// This function populates the default values for all the properties in
        /// pluginDictionary.
        /// </summary>
        private void InitialisePluginDictionary()
        {
            // These starting values repeat pluginDefaultDictionaryData, so both have to change
            // together.
            this.pluginDictionary = new Dictionary<string, object>();

            pluginDictionary.Add("AllFeatures", "ENABLED");
            pluginDictionary.Add("Security", "ENABLED");
            pluginDictionary.Add("LockUnlock", "ENABLED");
            pluginDictionary.Add("Tampering", "ENABLED");
            pluginDictionary.Add("Performance", "ENABLED");
            pluginDictionary.Add("PcDashboard", "ENABLED");
            pluginDictionary.Add("DashboardDetails", "ENABLED");
            pluginDictionary.Add("TempPc", "ENABLED");
            pluginDictionary.Add("Print", "ENABLED");
            pluginDictionary.Add("AddPrinter", "ENABLED");
        }

        /// <summary>
        /// This function returns a Dictionary object containg most of the summary properties
        /// </summary>
        /// <param name="pluginDict"> other variables that would be added in the Dictionary</param>
        //  <returns>propertyValueDictionary</returns>
        private Dictionary<string, object> GenerateSummaryDataDictionary(Dictionary<string, object> pluginDict)
        {
            Dictionary<string, object> propertyValueDictionary = new Dictionary<string, object>();

            foreach (KeyValuePair<string, object> pair in pluginDict)
            {
                // Only the exact string "ENABLED" shows as "Enabled"; any other value, including
                // null or a lowercase "enabled", is summarised as "Disabled". The comparison goes
                // through dynamic, so a non-string value still compiles and is compared at run
                // time.
                string value = ((dynamic)pair.Value == "ENABLED" ? "Enabled" : "Disabled");
                // The summary key is the display name, so a dictionary key with no entry in
                // propertyDisplayNames throws KeyNotFoundException here, and Add throws if two
                // keys share a display name.
                propertyValueDictionary.Add(propertyDisplayNames[pair.Key], value);
            }

            return propertyValueDictionary;
        }

        /// <summary>
        /// Get value for the dictionary "SummaryGroups"
        /// </summary>
        /// <remarks>This dictionary maps a group to a tab page in the wizard. Specifies the title that should appear for a summary section</remarks>
        public Dictionary<string, string> SummaryGroups
        {
            get { return this.summaryGroups; }
        }

        /// <summary>
        /// Get value for the dictionary "SummaryDataDictionary"
        /// </summary>
        /// <remarks>
        /// This dictionary is a list of Titles, Data pairs that will appear in the summary. 
        /// This part will be created by the framework
       /// * HelperFunctions.GenerateSummaryDataWell(Dictionary<string,Object> summaryGroupDictionary)
        ///  * HelperFunctions.GenerateSummaryDataGrid(Dictionary<string,Object> summaryGroupDictionary)
        ///  * HelperFunctions.GenerateSummaryDataBlock(Dictionary<string,Object> summaryGroupDictionary)
        /// </remarks>
        public Dictionary<string, Object> SummaryDataDictionary
        {
            get
            {
                // The page is read first so that the summary matches what is on screen when the
                // summary is asked for.
                PopulatePluginDictionaryFromUI();

                return this.GenerateSummaryDataDictionary(this.pluginDictionary);
            }
        }

        /// <summary>
        /// Whether this plug-in requires a password in order to create/update/delete a wizard of this type
        /// </summary>
        public bool PasswordRequired
        {
            // False lets a wizard of this type be created, updated or deleted without a password
            // prompt.
            get { return false; }
        }

    }
}
