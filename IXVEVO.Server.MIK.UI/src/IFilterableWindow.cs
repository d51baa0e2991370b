using System;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// A window that the SearchController can filter: SearchMap maps each searchable item to the
    /// words it is found by.
    /// </summary>
    public interface IFilterableWindow
    {
        Dictionary<object, List<string>> SearchMap { get; set; }

        void FilterItems(string searchString);
    }

    /// <summary>
    /// Shows the result of a search on one kind of window: ItemList holds the matching items.
    /// </summary>
    public interface IWindowFilterImp
    {
        void FilterItems(List<Object> ItemList);
    }
}
