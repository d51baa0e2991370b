/*
 * Tests the BIOS alias library's Builder and Comparer. The alias catalogue is loaded from the copy
 * beside the tests and from the compiled-in copy. A settings document is written to a temp file,
 * parsed, and written back through ToString. Settings are compared against aliases and against a
 * second settings collection. Each test builds its own Builder, so parser events and results are
 * not shared between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.hp.dfm.biosalias;
using Xunit;

namespace IXVEVO.Tests.BiosAlias
{
    public class BiosAliasTests
    {
        // The alias catalogue the library embeds, copied beside the tests.
        private static readonly string AliasFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BiosAlias", "aliases.xml");

        /// <summary>
        /// Four settings, one of each case the tests depend on: VTx is a visible, writable
        /// enumeration; UEFI Boot Order is an ordered list with two values; Asset Tracking Number
        /// is a read-only string (IsReadOnly 1); Num Lock is hidden (DisplayInUI 0). Editing this
        /// text changes the expected names, counts and compare results below.
        /// </summary>
        private const string Settings = @"<ImagePal><BIOSSettings>
  <BIOSSetting><Name>Virtualization Technology (VTx)</Name><Class>HPBIOS_BIOSEnumeration</Class><DisplayInUI>1</DisplayInUI><IsReadOnly>0</IsReadOnly>
    <ValueList><Value>Enable</Value><Value>Disable</Value></ValueList></BIOSSetting>
  <BIOSSetting><Name>UEFI Boot Order</Name><Class>HPBIOS_BIOSOrderedList</Class><DisplayInUI>1</DisplayInUI>
    <ValueList><Value>HDD:M.2:1</Value><Value>CDROM:SATA:1</Value></ValueList></BIOSSetting>
  <BIOSSetting><Name>Asset Tracking Number</Name><Class>HPBIOS_BIOSString</Class><DisplayInUI>1</DisplayInUI><IsReadOnly>1</IsReadOnly><Max>18</Max></BIOSSetting>
  <BIOSSetting><Name>Num Lock State at Power-On</Name><Class>HPBIOS_BIOSEnumeration</Class><DisplayInUI>0</DisplayInUI>
    <ValueList><Value>On</Value><Value>Off</Value></ValueList></BIOSSetting>
</BIOSSettings></ImagePal>";

        /// <summary>
        /// Each call creates a new temp file and returns its path; nothing here deletes it
        /// afterwards.
        /// </summary>
        private static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// includeReadOnly defaults to false, so by default Asset Tracking Number is dropped from
        /// the result; the alias comparison passes true to keep it.
        /// </summary>
        private static CollectionOf<BiosSetting> LoadSettings(string text, bool includeReadOnly = false)
        {
            return new Builder("test").FromSettingsFile(TempFile(text), includeReadOnly);
        }

        /// <summary>
        /// Without the second argument FromAliasFile returns only visible aliases, and Assert.Equal
        /// checks their exact order. With true, hidden ones such as Serial Number are included as
        /// well.
        /// </summary>
        [Fact]
        public void FromAliasFile_KeepsHiddenAliasesOnlyWhenAsked()
        {
            Builder builder = new Builder("test");
            List<string> visible = builder.FromAliasFile(AliasFile).Select(a => a.Name).ToList();
            CollectionOf<AliasSetting> all = builder.FromAliasFile(AliasFile, true);

            Assert.Equal(new[] { "Asset Tag", "Boot Order", "Virtualization Technology" }, visible);
            AliasSetting serial = all.Single(a => a.Name == "Serial Number");
            Assert.False(serial.Visible);
            Assert.Equal(AccessEnumeration.@readonly, serial.AccessPermissions);

            // Labels and descriptions in two languages, and one alias value standing for two native values.
            AliasSetting vt = all.Single(a => a.Name == "Virtualization Technology");
            Assert.Equal("Virtualisierungstechnik", vt.Labels["de"]);
            Assert.Equal(new[] { "de", "en" }, vt.Descriptions.Keys.OrderBy(k => k));
            // The alias value "Enable" of the first native setting covers both native spellings,
            // "Enable" and "Enabled".
            Assert.Equal(new[] { "Enable", "Enabled" }, vt.Settings[0].Values.Single(v => v.Name == "Enable").Values);
            Assert.Equal(Tuple.Create("Disable", "Disabled"), vt.DisplayDefault);
        }

        [Fact]
        public void FromAliasFile_MissingOrInvalidFileGivesNullAndAnError()
        {
            Builder builder = new Builder("test");
            List<ParserEventArgs> errors = new List<ParserEventArgs>();
            // Only Error messages are collected, so errors.Single below also proves that loading
            // the missing file raised exactly one error.
            builder.OnParserMessage += (s, e) => { if (e.Severity == MessageType.Error) errors.Add(e); };

            // A new GUID as the file name makes sure the file cannot exist.
            Assert.Null(builder.FromAliasFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
            Assert.Contains("Error loading", errors.Single().Message);

            // "sometimes" is no access value of the schema.
            string invalid = File.ReadAllText(AliasFile).Replace("access=\"readwrite\"", "access=\"sometimes\"");
            // By now the list holds the earlier load error as well, so the check looks at the last
            // entry.
            Assert.Null(builder.FromAliasFile(TempFile(invalid)));
            Assert.Contains("Schema validation failed", errors.Last().Message);
        }

        [Fact]
        public void FromEmbeddedAliasFile_ReadsTheCompiledInCatalogue()
        {
            List<string> fromFile = new Builder("file").FromAliasFile(AliasFile, true).Select(a => a.Name).ToList();
            CollectionOf<AliasSetting> embedded = new Builder("embedded").FromEmbeddedAliasFile(true);

            // The names must match in the same order, so the file beside the tests has to stay
            // identical to the embedded catalogue.
            Assert.Equal(fromFile, embedded.Select(a => a.Name));
            Assert.Equal(new[] { "Boot Options", "System Options" }, embedded.Categories.Select(c => c.Name).Distinct().OrderBy(n => n));
        }

        [Fact]
        public void FromSettingsFile_ReadsSettingsAndToStringWritesThemBack()
        {
            CollectionOf<BiosSetting> settings = LoadSettings(Settings);

            // The read-only asset number is left out; the hidden Num Lock setting stays.
            Assert.Equal(new[] { "Num Lock State at Power-On", "UEFI Boot Order", "Virtualization Technology (VTx)" }, settings.Select(s => s.Name));
            BiosSetting boot = settings.Single(s => s.Name == "UEFI Boot Order");
            Assert.Equal(TypeEnumeration.GenericOrderedListType, boot.Type);
            // Two, the number of Value entries in the UEFI Boot Order list.
            Assert.Equal(2u, boot.ExpectedNumberOfValues);

            string written = settings.ToString();
            Assert.Contains("<Class>HPBIOS_BIOSOrderedList</Class>", written);
            // Round trip: text written from the parsed settings must parse back to the same text.
            Assert.Equal(written, LoadSettings(written).ToString());
        }

        [Fact]
        public void Comparer_SettingsAgainstAliases()
        {
            CollectionOf<AliasSetting> aliases = new Builder("aliases").FromAliasFile(AliasFile, true);
            Dictionary<string, Tuple<BiosSetting, AliasSetting, string, CompareResultType>> results =
                new Comparer().Compare(LoadSettings(Settings, true), aliases).ToDictionary(r => r.Item1.Name);

            Assert.Equal(CompareResultType.BothMatch, results["Virtualization Technology (VTx)"].Item4);
            Assert.Equal(CompareResultType.LeftOnly, results["Num Lock State at Power-On"].Item4);
            // Read-only here, read-write in the alias.
            Assert.Equal(CompareResultType.RightOnly, results["Asset Tracking Number"].Item4);
            Assert.Equal("Asset Tag", results["Asset Tracking Number"].Item2.Name);
            Assert.Equal(CompareResultType.BothDifferent, results["UEFI Boot Order"].Item4);
            // For the boot order the difference text is expected to name only CDROM:SATA:1 and not
            // HDD:M.2:1.
            Assert.Contains("CDROM:SATA:1", results["UEFI Boot Order"].Item3);
            Assert.DoesNotContain("HDD:M.2:1", results["UEFI Boot Order"].Item3);
        }

        [Fact]
        public void Comparer_TwoSettingsCollections()
        {
            // The first Replace removes only the Enable value, which appears only in VTx's list,
            // so VTx differs. Renaming Num Lock makes one setting that appears only on the left
            // and one only on the right.
            string other = Settings.Replace("<Value>Enable</Value>", "")
                                   .Replace("Num Lock State at Power-On", "Fast Boot");
            Dictionary<string, CompareResultType> results = new Comparer().Compare(LoadSettings(Settings), LoadSettings(other))
                .ToDictionary(r => (r.Item1 ?? r.Item2).Name, r => r.Item3);

            Assert.Equal(CompareResultType.BothMatch, results["UEFI Boot Order"]);
            Assert.Equal(CompareResultType.BothDifferent, results["Virtualization Technology (VTx)"]);
            Assert.Equal(CompareResultType.LeftOnly, results["Num Lock State at Power-On"]);
            Assert.Equal(CompareResultType.RightOnly, results["Fast Boot"]);
            // Four, not five: without includeReadOnly, Asset Tracking Number is dropped from both
            // collections.
            Assert.Equal(4, results.Count);
        }
    }
}
