using System.Collections.Generic;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Search controller is used to manage the forms that have search component onboarded.
    /// Each time a form onboards searchbox, the form will be added to the search controller
    /// that will invoke the managed forms filter function.
    /// </summary>
    public class SearchController
    {
        /// <summary>
        /// Windows are notified in registration order. A window registered twice filters twice per
        /// search, and Remove drops only one of its entries.
        /// </summary>
        List<IFilterableWindow> Targets;

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchController()
        {
            Targets = new List<IFilterableWindow>();
        }

        /// <summary>
        /// Add the filterable form to the controller.
        /// </summary>
        /// <param name="Control">Form to be managed by the controller. The form must implement all search interface.</param>
        public void RegisterControl(IFilterableWindow Control)
        {
            // Store the new filterable form.
            Targets.Add(Control);
        }

        /// <summary>
        /// Remove the filterable form from the controller.
        /// </summary>
        /// <param name="Control">Form to be managed by the controller.</param>
        public void UnregisterControl(IFilterableWindow Control)
        {
            // Remove the destroying window
            Targets.Remove(Control);
        }

        /// <summary>
        /// Filter the control
        /// </summary>
        /// <param name="SearchString">User feedback for the search string</param>
        public void Filter(string SearchString)
        {
            // Notify all the managed forms to filter.
            foreach (IFilterableWindow Windows in Targets)
            {
                // Each window turns the raw string into its own item list. An exception from one
                // window leaves the windows after it unfiltered.
                Windows.FilterItems(SearchString);
            }
        }
    }
}
