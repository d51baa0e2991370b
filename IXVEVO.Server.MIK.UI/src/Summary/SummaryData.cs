using System;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.UI.Summary
{
    /// <summary>
    /// The rows of a summary: display label to value, in the order they were added.
    /// </summary>
    public class SummaryData
    {
        public Dictionary<string, object> Properties { get; private set; }

        public SummaryData(Dictionary<string, object> properties)
        {
            Properties = properties;
        }
    }
}
