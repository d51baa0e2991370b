using IXVEVO.Server.MIK.UI.Templates.WizardTemplate.PluginUI_Implementations;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Templates.WizardTemplate
{
    /// <summary> 
    /// This interface is designed to allow consumers of this framework to define
    /// plug-ins, which in-turn specify the structure of the wizard-type. This
    /// interface allows one to specify the title and image title for the new
    /// wizard-type, the count of tab-pages, the user controls forming the
    /// tab-pages and the logic to populate these user controls.
    /// 
    /// A separate plug-in class from consumer side should be created to implement
    /// the functionality of this interface. The plug-in implementation is in turn
    /// loaded by this framework.
    /// </summary> 
    public interface IPluginWizardUI
    {
        /// <summary>
        /// The title of the wizard 
        /// </summary>
        string PluginTitle
        {
            get;
        }

        /// <summary> 
        /// The image that will appear at the left of the tab pages 
        /// </summary>
        Image PluginImage
        {
            get;
        }

        /// <summary> 
        /// Count of number of tab pages 
        /// </summary>
        int PagesCount
        {
            get;
        }

        /// <summary> 
        /// Returns a UserControl of the requested index
        /// </summary>
        /// <param name="index">Index of the requested UserControl</param>
        /// <returns>User control corresponding to the requested index</returns>
        UserControl GetTabPageControl(int index);

        /// <summary> 
        /// Every time the user goes to the next tab, the tuples corresponding to
        /// that tab in the Dictionary<string, Object> are fetched. Similarly, when
        /// the user goes to the previous tab, the values entered are store in the
        /// dictionary.
        /// </summary> 
        /// <remarks>PluginDictionary is the set of "tuples" that this UI captures.</remarks> 
        Dictionary<string, Object> PluginDictionary
        {
            // An implementation can take the assigned dictionary as its own live store, so the
            // caller's object may be changed later.
            set;
            // The getter can refresh the contents from the UI before returning, so reading it is
            // not free of side effects.
            get;
        }

        /// <summary>
        /// Get value for property "Width"
        /// </summary>
        int Width
        {
            get;
        }

        /// <summary>
        /// Get value for property "Height"
        /// </summary>
        int Height
        {
            get;
        }

        /// <summary> 
        /// This dictionary maps a group to a tab page in the wizard.
        /// Specifies the title that should appear for a summary section
        /// </summary> 
        Dictionary<string, string> SummaryGroups
        {
            get;
        }
        /// <summary> 
        /// This dictionary is a list of Titles, Data pairs that will appear in
        /// the summary. This part will be created by the framework
        ///  * HelperFunctions.GenerateSummaryDataWell(Dictionary<string,Object>
        ///  * summaryGroupDictionary)
        ///  * HelperFunctions.GenerateSummaryDataGrid(Dictionary<string,Object>
        ///  * summaryGroupDictionary)
        ///  * HelperFunctions.GenerateSummaryDataBlock(Dictionary<string,Object>
        ///  * summaryGroupDictionary)
        /// </summary>
        Dictionary<string, Object> SummaryDataDictionary
        {
            // Keys are the titles shown in the summary, so they have to be unique within one
            // dictionary.
            get;
        }

        /// <summary>
        /// Whether any user of this plug-in requires a password in order to create/update/delete a wizard of this type
        /// </summary>
        bool PasswordRequired
        {
            // Read by the framework before it creates, updates or deletes a wizard of this type.
            get;
        }
    }
}
