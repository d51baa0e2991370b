/*
 * Holds one category: a name, titles keyed by string, and a sort position, all settable only
 * within this assembly.
 */
using System.Collections.Generic;

namespace com.hp.dfm.biosalias
{
    /// <summary>
    /// Standard class for Categories.
    /// </summary>
    public class CategorySetting
    {
        public string Name { get; internal set; }
        public Dictionary<string, string> Titles { get; internal set; }
        public int Ordering { get; internal set; }
    }
}
