using System;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    /// <summary>
    /// Lets a tab page take part in wizard navigation: set itself up on entry, check its input on
    /// exit, and warn before a save.
    /// </summary>
    public interface ITabPageNavigationNotifier
    {
        /// <summary>
        /// Called when the currentTabPageName is just selected or gets focus.
        /// </summary>
        /// <param name="currentTabPageName"></param>
        /// <returns>true to indicate that navigation is successful, false otherwise.</returns>
        bool PreInitialise(String currentTabPageName,Object objParam);

        /// <summary>
        /// Validates the data entered or chosen by the user on the tabbed page,
        /// so that the navigation can transit to another page or stop.
        /// If validation fails and false is returned, message contains
        /// the failure description.
        /// </summary>
        /// <param name="tabPageName"></param>
        /// <returns></returns>
        bool PostValidate(String tabPageName, out String message);

        /// <summary>
        /// Called before the policy is saved. Returns true to indicate that
        /// the framework should show the message with the given icon.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="icon"></param>

        bool PreSavePolicyCheck(out String message, out MessageBoxIcon icon);
    }
}
