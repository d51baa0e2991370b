using System.Collections.Generic;

namespace IXVEVO.Server.MIK.Common
{
    public static class Utils
    {
        /// <summary>
        /// Copies the entries into a new dictionary; the values themselves are shared.
        /// </summary>
        public static Dictionary<TKey, TValue> CloneDictionary<TKey, TValue>(Dictionary<TKey, TValue> dictionary)
        {
            return new Dictionary<TKey, TValue>(dictionary, dictionary.Comparer);
        }
    }
}
