/*
 * Finds the SearchMap keys with any word containing the search string, ignoring case, and passes
 * them to a FormFilterImp made over this page on the first search. SearchMap must be set before
 * searching; while it is null, nothing happens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// Tab page whose controls a search highlights: SearchMap maps each control to the words it is
    /// found by.
    /// </summary>
    public class FilterableTabPage : TabPage, IFilterableWindow
    {
        private FormFilterImp filterImp;

        public Dictionary<object, List<string>> SearchMap { get; set; }

        public void FilterItems(string searchString)
        {
            if (SearchMap == null)
            {
                return;
            }
            // Built once, colour list included, and reused by later searches.
            if (filterImp == null)
            {
                filterImp = new FormFilterImp(this);
                filterImp.BuildColorList();
            }

            List<object> matches = new List<object>();
            // An empty search still calls FilterItems, with no matches.
            if (!string.IsNullOrEmpty(searchString))
            {
                foreach (KeyValuePair<object, List<string>> pair in SearchMap)
                {
                    if (pair.Value.Exists(word => word.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0))
                    {
                        matches.Add(pair.Key);
                    }
                }
            }
            filterImp.FilterItems(matches);
        }
    }
}
