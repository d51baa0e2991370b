using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;

namespace com.hp.dfm.biosalias
{
    /// <summary>
    /// Take the two settings collections and compare the bioses that are in the left to the ones
    /// on the right.
    ///     On the left, is a saved file describing the settings (the Biosaddin format), while on the 
    ///     right, we have the actual BIOS settings.
    /// </summary>
    public class Comparer
    {
        public event EventHandler<ComparerEventArgs> OnComparerMessage;
        private string _leftSource;
        private string _rightSource;

        /// <summary>
        /// Standard compare. Compare A with B is not the same as compare B with A.
        /// 
        /// Combine the two into a collection of Tuples showing the location of the match because 
        /// we not only want to show matches but it makes reporting a whole lot easier.
        /// 
        /// <example>
        /// Location Type (LEFT, RIGHT, or BOTH). LEFT Entry, Right entry, Exactness (YES, NO)
        /// 
        ///        Location     Left-entry  Right Entry Same
        ///        ---------  ------------ ----------- ----
        ///        L          Ordering     n/a         n/a
        /// 
        /// </example>
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<Tuple<BiosSetting, AliasSetting, string, CompareResultType>> Compare(CollectionOf<BiosSetting> first, CollectionOf<AliasSetting> second)
        {
            var outList = new ObservableCollection<Tuple<BiosSetting, AliasSetting, string, CompareResultType>>();
            string reasons;
            AliasSetting mismatchedAlias;
            foreach (var setting in first)
            {
                var status = evaluate(setting, second, out reasons, out mismatchedAlias);
                outList.Add(new Tuple<BiosSetting, AliasSetting, string, CompareResultType>(setting, mismatchedAlias, reasons, status));
            }
            return outList;
        }

        CompareResultType evaluate(BiosSetting setting, CollectionOf<AliasSetting> aliases, out string text, out AliasSetting mismatchedAlias)
        {
            // Only the first alias whose Settings contain this name (case-insensitive) is used;
            // later aliases with the same name are never checked.
            var matchingAlias = aliases
                .Where(q => (q.Settings.Any(a => string.Compare(a.Name, setting.Name, true) == 0)))
                .FirstOrDefault();

            mismatchedAlias = null;
            // No alias mentions the setting at all, so it is reported as LeftOnly with no alias
            // attached.
            if (matchingAlias == null)
            {
                text = string.Format("Property {0} is not defined in any alias", setting.Name);
                return CompareResultType.LeftOnly;

            }

            // Permission checks run before value checks, so a setting that differs here is
            // reported as RightOnly even if its values would also be unaliased.
            if (matchingAlias.PhysicalPresenceRequired != setting.RequiresPhysicalPresence
                || matchingAlias.AccessPermissions != setting.AccessPermissions)
            {
                text = string.Format("Property {0} mismatch on PhysicalPresence or AccessPermissions", setting.Name);
                mismatchedAlias = matchingAlias;
                return CompareResultType.RightOnly;
            }

            // find the matching alias definition
            var aliasDefinition = matchingAlias.Settings.Where(p => (string.Compare(p.Name, setting.Name, true) == 0)).FirstOrDefault();
            // Settings with no expected values skip the value check and fall through to BothMatch.
            if (setting.ExpectedNumberOfValues != 0)
            {
                List<string> missingValues = new List<string>();
                bool found = false;
                // Each actual value must appear in at least one declared value list of the
                // matching definition; the inner loop keeps scanning after a hit, which does not
                // change the result.
                foreach (SettingValue settingValue in setting.ListOfValues)
                {
                    found = false;
                    foreach (var declared in aliasDefinition.Values)
                    {
                        if (declared.Values.Contains(settingValue.Name))
                        {
                            found = true;
                        }
                    }
                    if (!found)
                    {
                        missingValues.Add(settingValue.Name);
                    }
                }

                // Every unaliased value is listed on its own indented line, so the reason text can
                // span several lines.
                if (missingValues.Count() > 0)
                {
                    var sb = new StringBuilder();
                    sb.Append(string.Format("Property {0} has one or more unaliased values:\r\n", setting.Name));
                    foreach (var missingValue in missingValues.ToList())
                    {
                        sb.Append("   ");
                        sb.Append(missingValue);
                        sb.Append("\r\n");
                    }
                    mismatchedAlias = matchingAlias;
                    text = sb.ToString();
                    return CompareResultType.BothDifferent;
                }
            }
            text = "OK";
            // Reset here so a BothMatch result never carries an alias, matching the LeftOnly case.
            mismatchedAlias = null;
            return CompareResultType.BothMatch;
        }
        #region helpers
        /// <summary>
        /// Standard compare. Compare A with B is not the same as compare B with A
        /// 
        /// Combine the two into a collection of Tuples showing the location of the match because 
        /// we not only want to show matches but it makes reporting a whole lot easier.
        /// 
        /// <example>
        /// Location Type (LEFT, RIGHT, or BOTH). LEFT Entry, Right entry, Exactness (YES, NO)
        /// 
        ///        Location     Left-entry  Right Entry Same
        ///        ---------  ------------ ----------- ----
        ///        L          Ordering     n/a         n/a
        /// 
        /// </example>
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<Tuple<BiosSetting, BiosSetting, CompareResultType>> Compare(CollectionOf<BiosSetting> first, CollectionOf<BiosSetting> second)
        {

            // Stored so raise can stamp both source names onto every message it sends.
            _leftSource = first.SourceName;
            _rightSource = second.SourceName;


            //
            // Compare settings from the source collections and create an output collection.
            //
            var outList = new ObservableCollection<Tuple<BiosSetting, BiosSetting, CompareResultType>>();
            // Name matching here is case-sensitive and uses Find, so only the first setting with a
            // given name on each side takes part. Location is 0 when only in first, 1 when only in
            // second, 2 when in both.
            var merged = from item in first.Concat(second).Select(x => x.Name).Distinct()
                        let inFirst = first.Find(x => x.Name == item)
                        let inBoth = new { item, inFirst, inSecond = second.Find(x => x.Name == item) }
                        let location = (inBoth.inFirst == null || inBoth.inSecond == null) ? (inBoth.inSecond == null ? 0 : 1) : 2
                        select new { location, compare = new { item = inBoth.item, Pair = Tuple.Create(inBoth.inFirst, inBoth.inSecond), location = (location == 0) ? "L" : (location == 1 ? "R" : "B"), ExactMatch = (location == 2) ? ( (inBoth.inFirst.ToString() == inBoth.inSecond.ToString()) ? "Y" : "One: "+inBoth.inFirst.ToString() + " | Two: " + inBoth.inSecond.ToString()) : "Y" } };

            // ToList runs the query once, because the deferred query would repeat its Find lookups
            // on every enumeration.
            foreach (var item2 in merged.ToList())
            {
                switch (item2.compare.location)
                {
                    case "L":
                        outList.Add(Tuple.Create(item2.compare.Pair.Item1, (BiosSetting)null, CompareResultType.LeftOnly));
                        break;
                    case "R":
                        outList.Add(Tuple.Create((BiosSetting)null, item2.compare.Pair.Item2, CompareResultType.RightOnly));
                        break;
                    case "B":
                        if (item2.compare.ExactMatch == "Y")
                        {
                            outList.Add(Tuple.Create(item2.compare.Pair.Item1, item2.compare.Pair.Item2, CompareResultType.BothMatch));
                        }
                        else
                        {
                            outList.Add(Tuple.Create(item2.compare.Pair.Item1, item2.compare.Pair.Item2, CompareResultType.BothDifferent));
                        }
                        break;
                }
            }
            return outList;
        }


        void raise(MessageType severity, string pattern, params object[] opts)
        {
            // Copied to a local so a handler removed on another thread between the check and the
            // call does not cause a null invocation.
            var handler = OnComparerMessage;
            if (handler != null)
            {
                var comparerEventArgs = new ComparerEventArgs();
                // The pattern is run through string.Format, so literal braces in it must be
                // doubled.
                comparerEventArgs.Message = "Comparer: [" + severity + "]: " + string.Format(pattern, opts);
                comparerEventArgs.Severity = severity;
                comparerEventArgs.LeftSource = _leftSource;
                comparerEventArgs.RightSource = _rightSource;
                handler(this, comparerEventArgs);
            }

        }
        #endregion
    }
}
