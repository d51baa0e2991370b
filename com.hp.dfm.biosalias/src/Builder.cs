/*
 * Builds in-memory collections of BIOS alias definitions and BIOS settings from three sources: an
 * XML alias document (embedded resource or file), an XML settings dump file, or the live system
 * queried over WMI. Each file-based loader first reads the XML and checks a marker on the root
 * element. It then validates the document against an embedded XSD and converts elements only after
 * validation succeeds. Alias settings are cross-referenced against enumeration elements at the
 * document root, which supply their allowed values, defaults, cascades and dependencies. Progress
 * and problems go out through the OnParserMessage event, prefixed with the tag given at
 * construction. Counters, the validation flag and the two reused result collections are instance
 * fields that each load resets, so one instance serves one load at a time.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;

using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;

using System.Reflection;
using System.Threading;

using System.Management;
using System.Management.Instrumentation;

using System.Diagnostics.CodeAnalysis;


namespace com.hp.dfm.biosalias
{
    /// <summary>
    /// Holds per-load state, so every public From* method starts by resetting what it uses before
    /// parsing.
    /// </summary>
    public sealed class Builder
    {
        /// <summary>
        /// Alias elements must be qualified with this namespace; otherwise the Name comparisons and
        /// Elements() lookups below match nothing and the result is empty.
        /// </summary>
        readonly XNamespace hpns1_aliases = "urn:frameworks:hp:bios:aliases:core:1";

        /// <summary>
        /// The same object is cleared and returned by both alias loaders, so a later alias load
        /// empties and refills the collection an earlier caller holds.
        /// </summary>
        private CollectionOf<AliasSetting> _aliases = new CollectionOf<AliasSetting>();
        /// <summary>
        /// Reused only by FromSettingsFile; FromSystem builds a fresh collection on each call
        /// instead.
        /// </summary>
        private CollectionOf<BiosSetting> _settings = new CollectionOf<BiosSetting>();

        readonly XNamespace xsi           = "http://www.w3.org/2001/XMLSchema-instance";
        /// <summary>
        /// Used only to find Prerequisites elements in settings files; all other settings-file
        /// elements are looked up without a namespace.
        /// </summary>
        readonly XNamespace hpns1_settings = "urn:frameworks:hp:bios:ia:1";

        ulong _artificialKey        = 0;
        /// <summary>
        /// Counts parsed items for debug messages; reset at the start of every load.
        /// </summary>
        uint _counter               = 0;
        /// <summary>
        /// Prefix and Source of every message raised by this instance.
        /// </summary>
        string _tag                 = null;
        /// <summary>
        /// Set by the validation event handler, cleared by the loaders and by checkSchema, and read
        /// as the result of checkSchema.
        /// </summary>
        bool _failed_validation     = false;

        /// <summary>
        /// Returns null when the resource cannot be loaded, its root marker is not "aliases", or
        /// schema validation fails; in each of those cases _aliases has already been cleared.
        /// </summary>
        public CollectionOf<AliasSetting> FromEmbeddedAliasFile(bool includeHidden = false)
        {
            _aliases.Clear();
            // If the resource name does not match, GetManifestResourceStream yields null,
            // XDocument.Load then throws inside loadDocumentFromStream, and this method returns
            // null.
            using (Stream embeddedStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("com.hp.dfm.biosalias.Resources.aliases.xml"))
            {
                raise(MessageType.Debug, "Reading alias data from embedded resource");
                _counter          = 0;

                // Requires the root element to carry contents="aliases"; anything else gives null
                // with only a debug message.
                XDocument xdocument = loadDocumentFromStream(embeddedStream, "aliases");
                if (xdocument == null) return null;

                // Conversion below reads required attributes without null checks, so it must not
                // run on a document that failed validation.
                if (!checkSchema(xdocument, "alias.xsd"))
                {
                    raise(MessageType.Error, "Schema validation failed");
                    return null;
                }

                raise(MessageType.Debug, "Schema validated ok.");
                // Only direct root children named alias are converted here; categories and
                // enumeration elements are read elsewhere.
                foreach (XElement xa in xdocument.Root.Elements())
                {
                    if (xa.Name == hpns1_aliases + "alias")
                    {
                        AliasSetting setting = elementToAlias(xa, xdocument.Root);

                        // Add it to the collection if it is visible or we want to include hidden
                        if (setting != null)
                        {
                            // Hidden aliases are still parsed and counted, so _counter reports
                            // aliases parsed, not aliases kept.
                            if (includeHidden || setting.Visible)
                                _aliases.Add(setting);

                            _counter++;
                        }
                    }
                }

                // String.CompareTo is culture-sensitive, so the order follows the current culture
                // rather than ordinal code points.
                _aliases.Sort(delegate(AliasSetting x, AliasSetting y) { return x.Name.CompareTo(y.Name); });

                // The query yields one CategorySetting per category and per distinct label
                // language. A category with labels lang="en" and lang="de" therefore gives two
                // records sharing Name and Ordering, each with a one-entry Titles. A category with
                // no label gives none.
                IEnumerable<CategorySetting> e = from categoryrecord in xdocument.Root.Elements(hpns1_aliases + "categories").Elements(hpns1_aliases + "category")
                                                 from labelsbylanguage in categoryrecord.Elements(hpns1_aliases + "label").GroupBy(a => a.Attribute("lang").Value)
                                                 select new CategorySetting
                                                 {
                                                     // A missing or non-integer ordering becomes 100, the
                                                     // same default used for an alias's in-category
                                                     // ordering.
                                                     Ordering = fromAttribute(categoryrecord.Attribute("ordering"), 100),
                                                     Name = fromAttribute(categoryrecord.Attribute("name"), ""),
                                                     Titles = labelsbylanguage.ToDictionary(x => x.Attribute("lang").Value.ToString(), x => x.Value.ToString())
                                                 };
                // The LINQ query is deferred and only runs here, so an exception raised while
                // reading category attributes surfaces at this line.
                _aliases.Categories = e.ToList();

                return _aliases;
            }
        }

        /// <summary>
        /// Same pipeline as FromEmbeddedAliasFile, but it reads from disk and records the file's
        /// location as SourceName.
        /// </summary>
        public CollectionOf<AliasSetting> FromAliasFile(string fileName, bool includeHidden = false)
        {
            _aliases.Clear();

            // The source name of the collection is the absolute path of the file
            _aliases.SourceName = asURI(System.IO.Path.GetFullPath(fileName));

            raise(MessageType.Debug, "Reading alias data from file {0}", fileName);
            _counter          = 0;

            // Loads with DTDs prohibited and then requires contents="aliases" on the root;
            // failures come back as null after a message.
            XDocument xdocument = loadDocumentByUrn(fileName, "aliases");
            if(xdocument == null) return null;

            if (!checkSchema(xdocument, "alias.xsd"))
            {
                raise(MessageType.Error, "Schema validation failed");
                return null;
            }

            raise(MessageType.Debug, "Schema validated ok.");
            // Filtering, counting and sorting match the embedded loader step for step.
            foreach (XElement xa in xdocument.Root.Elements())
            {
                if (xa.Name == hpns1_aliases + "alias")
                {
                    AliasSetting setting = elementToAlias(xa, xdocument.Root);

                    // Add it to the collection if it is visible or we want to include hidden
                    if (setting != null)
                    {
                        // Without includeHidden, an alias lacking display/@visible is dropped,
                        // because visibility defaults to false in elementToAlias.
                        if (includeHidden || setting.Visible)
                            _aliases.Add(setting);

                        _counter++;
                    }
                }
            }

            _aliases.Sort(delegate(AliasSetting x, AliasSetting y) { return x.Name.CompareTo(y.Name); });

            IEnumerable<CategorySetting> e = from categoryrecord in xdocument.Root.Elements(hpns1_aliases + "categories").Elements(hpns1_aliases + "category")
                                             from labelsbylanguage in categoryrecord.Elements(hpns1_aliases + "label").GroupBy(a => a.Attribute("lang").Value)
                                             select new CategorySetting
                                             {
                                                 Ordering = fromAttribute(categoryrecord.Attribute("ordering"), 100),
                                                 Name = fromAttribute(categoryrecord.Attribute("name"), ""),
                                                 Titles = labelsbylanguage.ToDictionary(x => x.Attribute("lang").Value.ToString(), x => x.Value.ToString())
                                             };
            // Materialises the deferred category query described for the embedded loader.
            _aliases.Categories = e.ToList();

            return _aliases;
        }

        /// <summary>
        /// Raised synchronously from raise(); with no subscriber, every message, including errors,
        /// is discarded.
        /// </summary>
        public event EventHandler<ParserEventArgs> OnParserMessage;

        /// <summary>
        /// Warnings are reported too (ReportValidationWarnings), so a warning alone sets the flag
        /// and makes checkSchema return false.
        /// </summary>
        private void schemaValidationHandlerForAliases(System.Object sender, ValidationEventArgs e)
        {
            raise(MessageType.Warn, "Alias schema validation failed (Severity: {0}): {1}", e.Severity, e.Message);
            _failed_validation               = true;
        }

        /// <summary>
        /// Validates an in-memory document by replaying it through a validating XmlReader built
        /// from an embedded schema resource named by schemaName. Returns false if the handler saw
        /// any warning or error during the replay.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times")]
        bool checkSchema(XDocument doc, string schemaName)
        {
            using (Stream embeddedStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("com.hp.dfm.biosalias.Resources." + schemaName))
            {
                //https://msdn.microsoft.com/en-us/library/78i4ty9s.aspx
                XmlReaderSettings schemaReaderSettings = new XmlReaderSettings();
                // The outer using owns embeddedStream; leaving CloseInput false keeps the schema
                // reader from closing it, so the stream is disposed only once.
                schemaReaderSettings.CloseInput = false;

                // https://msdn.microsoft.com/en-us/library/ms950744.aspx
                using (XmlReader schemaReader = XmlReader.Create(embeddedStream, schemaReaderSettings))
                {
                    // Cleared here so a failure from an earlier document cannot leak into this
                    // result.
                    _failed_validation               = false;

                    raise(MessageType.Debug, "Validating ALIAS document with schemaReader");
                    XmlSchemaSet sc = new XmlSchemaSet();
                    // A null target namespace makes the schema set take the namespace declared
                    // inside the schema itself.
                    sc.Add(null, schemaReader);

                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.ValidationType = ValidationType.Schema;
                    // This flag routes warnings to the handler, which treats them as failures.
                    settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                    settings.Schemas = sc;
                    settings.ValidationEventHandler += schemaValidationHandlerForAliases;
                    // doc.CreateReader walks the already loaded tree; validation events fire only
                    // while Read is called, so the loop must drain the reader completely.
                    using (XmlReader reader = XmlReader.Create(doc.CreateReader(), settings))
                    {
                        while (reader.Read()) ; // await resolution of events
                    }
                }
            }

            // True only if no validation event fired during the read loop.
            return !_failed_validation;
        }


        /// <summary>
        /// Returns defaultValue for a missing element or non-integer text, e.g. "12a". TryParse
        /// zeroes ret on failure, so the default has to be returned explicitly rather than falling
        /// through.
        /// </summary>
        private int fromElement(XElement xa, int defaultValue)
        {
            int ret;

            ret = defaultValue;
            if ((xa == null)                                  ) return ret;
            if (!int.TryParse(xa.Value.ToString(), out ret) ) return defaultValue;

            return ret;
        }

        /// <summary>
        /// Chosen by passing (int?)null, so a missing or unparsable optional element stays null
        /// instead of becoming a number.
        /// </summary>
        private int? fromElement(XElement xa, int? defaultValue)
        {
            int ret;

            if ((xa == null)                               ) return defaultValue;
            if (!int.TryParse(xa.Value.ToString(), out ret)) return defaultValue;

            return ret;
        }

        /// <summary>
        /// Only empty text falls back to the default; whitespace-only text is returned unchanged
        /// because IsNullOrEmpty does not trim.
        /// </summary>
        private string fromElement(XElement xa, string defaultValue)
        {
            string ret;

            ret = defaultValue;
            if ((xa == null)                     ) return ret;
            if (string.IsNullOrEmpty(xa.Value.ToString())) return ret;

            return xa.Value.ToString();
        }

        /// <summary>
        /// After trimming, accepts "0"/"1" and "false"/"true" in any letter case; anything else,
        /// such as "yes", gives the default.
        /// </summary>
        private bool fromElement(XElement xa, bool defaultValue)
        {
            string ret;

            if (xa == null) return defaultValue;
            ret = xa.Value.ToString().Trim();
            if ((ret == "0") || (ret.ToLower() == "false")) return false;
            if ((ret == "1") || (ret.ToLower() == "true")) return true;

            return defaultValue;
        }

        /// <summary>
        /// Attribute twin of the integer element reader: a missing attribute or non-integer text
        /// gives the default.
        /// </summary>
        private int fromAttribute(XAttribute xa, int defaultValue)
        {
            int ret;

            if ((xa == null)                                  ) return defaultValue;
            if (!int.TryParse(xa.Value.ToString(), out ret) ) return defaultValue;

            return ret;
        }

        /// <summary>
        /// Callers pass (string)null to pick this overload and keep absent attributes as null.
        /// </summary>
        private string fromAttribute(XAttribute xa, string defaultValue)
        {
            string ret;

            ret = defaultValue;
            if ((xa == null)                     ) return ret;
            if (string.IsNullOrEmpty(xa.Value.ToString())) return ret;

            return xa.Value.ToString();
        }

        /// <summary>
        /// Same accepted spellings as the boolean element reader: "0", "1", "true" and "false"
        /// after trimming.
        /// </summary>
        private bool fromAttribute(XAttribute xa, bool defaultValue)
        {
            string ret;

            if (xa == null) return defaultValue;
            ret = xa.Value.ToString().Trim();
            if ((ret == "0") || (ret.ToLower() == "false")) return false;
            if ((ret == "1") || (ret.ToLower() == "true" )) return true;

            return defaultValue;
        }

        private string fromAttributeOrArtificialKey(XAttribute xa)
        {
            if (xa == null) return String.Format("{0}.{1}", Thread.CurrentThread.ManagedThreadId, _artificialKey++);
            return xa.Value.ToString();
        }

        /// <summary>
        /// Enum.TryParse is case-sensitive here, so "Int" falls back to the default. It also
        /// accepts numeric text such as "7" even when no member has that value.
        /// </summary>
        private DatatypeEnumeration fromAttribute(XAttribute xa, DatatypeEnumeration defaultValue)
        {
            DatatypeEnumeration ret;

            ret = defaultValue;
            if (xa == null) return ret;
            if (Enum.TryParse<DatatypeEnumeration>(xa.Value.ToString(), out ret) == false) return defaultValue;

            return ret;
        }
                   
        /// <summary>
        /// Converts one alias element. key, access and physicalpresence on the alias, and the
        /// display element with its parent attribute, are read via .Value without null checks, so
        /// each must be present or a NullReferenceException escapes.
        /// </summary>
        private AliasSetting elementToAlias(XElement element, XElement root)
        {
            AliasSetting p   = new AliasSetting();
            XElement e, el   = element;

            p.Name                  = el.Attribute("key").Value;

            raise(MessageType.Debug, "Parsing alias key {0}: {1}", _counter, p.Name);

            // Enum.Parse is case-sensitive and throws ArgumentException for a value that is not a
            // member name or number.
            p.AccessPermissions         = (AccessEnumeration)Enum.Parse(typeof(AccessEnumeration), el.Attribute("access").Value);
            // Convert.ToBoolean accepts only "true"/"false" (any case); "1" throws FormatException
            // here, unlike the fromAttribute readers used on the following lines.
            p.PhysicalPresenceRequired  = Convert.ToBoolean(el.Attribute("physicalpresence").Value);
            // A missing enforce attribute means enforceable.
            p.IsEnforceable             = fromAttribute(el.Attribute("enforce"), true);
            e                           = el.Element(hpns1_aliases + "display");

            // A missing visible attribute means hidden, so such aliases are dropped unless
            // includeHidden is set.
            p.Visible                   = fromAttribute(e.Attribute("visible"), false);
            p.Category                  = e.Attribute("parent").Value;
            p.InCategoryOrdering        = fromAttribute(e.Attribute("ordering"), 100);
            // The cast selects the string overload; an absent template stays null here and may be
            // filled from the first setting below.
            p.Template                  = fromAttribute(e.Attribute("template"), (string)null);
            p.DisplayMask               = fromAttribute(e.Attribute("mask"), (string)null);

            // get the settings, each is a converted setting element
            p.Settings                  = new List<AliasSetting.SettingDefinition>();

            // translation tables
            var labelsByLanguage                     = from xe in e.Elements(hpns1_aliases + "label")
                                          from gr in e.Elements(hpns1_aliases + "label").GroupBy(a => a.Attribute("lang").Value) where gr.Contains(xe)
                                          select new { lang = gr.Key, value = xe.Value };
            // The query pairs every label with its own lang group, giving one (lang, text) row per
            // label. ToDictionary throws if two labels share a lang, e.g. two lang="en" labels.
            p.Labels                    = labelsByLanguage.ToDictionary(r => r.lang, r => r.value);
            labelsByLanguage                         = from xe in e.Elements(hpns1_aliases + "description")
                                          from gr in e.Elements(hpns1_aliases + "description").GroupBy(a => a.Attribute("lang").Value) where gr.Contains(xe)
                                          select new { lang = gr.Key, value = xe.Value };
            // Descriptions follow the same one-per-language rule as labels.
            p.Descriptions              = labelsByLanguage.ToDictionary(r => r.lang, r => r.value);

            // Every child of the settings element is converted in document order, whatever its
            // element name.
            foreach (XElement g in element.Elements(hpns1_aliases + "settings").Elements())
            {
                p.Settings.Add(elementSettingToSetting(g, root));
            }

            // Fallback template: for settings named A then B and no template attribute, Template
            // becomes "A".
            if ((p.Template == null) && (p.Settings.Count > 0))
            {
                p.Template = p.Settings[0].Name;
            }


            // Must run after Settings is filled, because the display type is derived from the
            // settings' types.
            p.DisplayType               = makeDisplayType(p);

            return p;
        }

        /// <summary>
        /// Returns the type shared by all settings. int,int gives int, and int,enum or no settings give
        /// Unknown.
        /// </summary>
        private DatatypeEnumeration makeDisplayType(AliasSetting partialAlias)
        {
            DatatypeEnumeration? ret = null;
            foreach (var setting in partialAlias.Settings)
            {
                if          ( ret.HasValue &&
                            ( setting.Type != ret.GetValueOrDefault()) ) return DatatypeEnumeration.Unknown;
                ret = setting.Type;
            }
            return ret.GetValueOrDefault(DatatypeEnumeration.Unknown);
        }
        /// <summary>
        /// Convert a single setting from the alias file into the Setting structure that is used internally. This structure is
        /// closer to that exposed in the IA BIOS settings file, but allows for multiple values to be contained in it. These
        /// define the actual options to be presented to the user for the chosen alias. The multiple values are defined in the
        /// root node for enumerations and lists. The setting simply refers to which values are picked.
        /// </summary>
        /// <param name="element">aliases.xml node to convert</param>
        /// <param name="root">The root node of aliases.xml</param>
        /// <returns>Setting definition</returns>
        private AliasSetting.SettingDefinition elementSettingToSetting(XElement element, XElement root)
        {
            // Values may come back null when the constrain attribute names no enumeration, so
            // callers of Values must allow for null.
            AliasSetting.SettingDefinition t;

            t = new AliasSetting.SettingDefinition();
            t.Name      = element.Attribute("name").Value;
            // A missing or unrecognised type attribute gives Unknown, which also makes the alias's
            // DisplayType Unknown.
            t.Type      = fromAttribute(element.Attribute("type"), DatatypeEnumeration.Unknown);

            // we code a "constrain" attribute to say which enumeration defines the possible values for this setting
            string s    = fromAttribute(element.Attribute("constrain"), (string)null);

            // Min and Max are set only when their attribute exists. Non-integer text gives 0 for
            // Min; a negative integer such as -1 wraps to 4294967295 in the uint? cast unless
            // checked arithmetic is enabled.
            if (element.Attribute("min") != null) t.Min      = (uint?)(fromAttribute(element.Attribute("min"), 0));
            // Non-integer max text falls back to 65535.
            if (element.Attribute("max") != null) t.Max      = (uint?)(fromAttribute(element.Attribute("max"), 65535));

            Tuple<string, string> f = null;
            // Resolves the allowed options and the default in one pass; the default arrives
            // through the out parameter.
            t.Values    = crossReferenceValues(s, element, root, out f);
            t.Encodings = new List<string>();

            // Null when no default was given or the default key matched no linked option.
            t.Default   = f;

            // Each encodings element contributes its text as one entry.
            foreach (XElement e in element.Elements(hpns1_aliases + "encodings"))
            {
                t.Encodings.Add(e.Value);
            }

            return t;
        }

        private string[] fromAttributeList(List<XAttribute> attribs, string[] def)
        {
            string[] ret = new string[attribs.Count]; 
            for(int i = 0; i < attribs.Count; i++)
            {
                ret[i] = fromAttribute(attribs[i], "");
            }
            return ret;
        }

        /// <summary>
        /// Turns a setting's value elements into SettingValue records. Each value id is joined to
        /// the option keys of the root enumeration whose key equals constraintName; options without
        /// a matching id are dropped. Entries with id "*" are appended afterwards. Returns null for
        /// an unknown constraint, and an empty list if the enumeration lookup throws.
        /// </summary>
        private List<SettingValue> crossReferenceValues(string constraintName, XElement element, XElement root, out Tuple<string, string> @default)
        {
            raise(MessageType.Debug, "Cross-referencing alias to constrait '{0}'", constraintName);

            List<SettingValue> ret          = new List<SettingValue>();
            string defaultKey                     = fromAttribute(element.Attribute("default"), (string)null);
            @default                        = null;

            // A setting without a constraint can still carry a default; then only the key is
            // known, e.g. default="5" gives ("5", null).
            if (string.IsNullOrEmpty(constraintName) && (defaultKey != null))
            {
                @default                    = new System.Tuple<string, string>(defaultKey.ToString(), null);
            }

            IEnumerable<XElement> found;
            try
            {
                // The query is deferred; Count() runs it inside the try. An enumeration lacking a
                // key attribute throws there, and the catch returns an empty list.
                found                        = from e in root.Elements(hpns1_aliases + "enumeration") where e.Attribute("key").Value == constraintName select e;
                // With a null constraintName nothing matches, because an attribute's Value is
                // never null. No error is raised, the options query stays empty, and only "*"
                // entries can be returned.
                if ((found == null) || (found.Count() == 0))
                {
                    if (constraintName != null)
                    {
                        raise(MessageType.Error, "Alias file is corrupted, enumeration '{0}' not found", constraintName);
                        return null;
                    }
                }
            }
            catch // MS may change their mind about empty reponses from the Where method
            {
                // Clears any key-only default set above so a failed lookup reports no default.
                @default                    = null;
                return new List<SettingValue>();
            }

            // Each value element yields an id ("*" when absent), its cascade tuples (to, value,
            // extractor) and its depends tuples (on, value, extractor); missing attributes become
            // null.
            var valueLinks                          = from xe in element.Elements(hpns1_aliases + "values").Elements(hpns1_aliases + "value")
                                               select new
                                               {
                                                   id = fromAttribute(xe.Attribute("id"), "*"),
                                                   cascade = (from c in xe.Elements(hpns1_aliases + "cascade") select new System.Tuple<string, string, string>(fromAttribute(c.Attribute("to"), (string)null), fromAttribute(c.Attribute("value"), (string)null), fromAttribute(c.Attribute("extractor"), (string)null))).ToList(),
                                                   depends = (from c in xe.Elements(hpns1_aliases + "depends") select new System.Tuple<string, string, string>(fromAttribute(c.Attribute("on"), (string)null), fromAttribute(c.Attribute("value"), (string)null), fromAttribute(c.Attribute("extractor"), (string)null))).ToList()
                                               };

            // Keyed by id and built outside the try, so two value elements with the same id,
            // including two without an id (both "*"), make ToDictionary throw.
            Dictionary<string, Tuple<List<Tuple<string, string, string>>, List<Tuple<string, string, string>>>> valueLinksById =
                                               valueLinks.ToDictionary(p => p.id, p => new Tuple<List<Tuple<string, string, string>>, List<Tuple<string, string, string>>>(p.cascade, p.depends));


            // Reads options from every enumeration that matched, so repeated enumeration keys
            // merge their options.
            var result                       = from xe in found.Elements(hpns1_aliases + "options").Elements(hpns1_aliases + "option")
                                               select new
                                               {
                                                   ckey = fromAttribute(xe.Attribute("key"), (string)null),
                                                   cval = fromAttribute(xe.Attribute("value"), (string)null),
                                                   clabel = (xe.Value).ToString()
                                               };

            // Materialised once so the inner lookup of sibling values scans this list instead of
            // re-querying the XML.
            var resultlist                   = result.ToList();
            foreach (var record in resultlist)
            {
                // Keeps only options whose key is named by some value id, so the value elements
                // choose which options of the enumeration are offered.
                if (valueLinksById.Keys.Contains(record.ckey))
                {
                    // Values gathers the value attribute of every option sharing this key. Options
                    // (on, 1) and (on, Enable) each add a record with Values ["1", "Enable"]; the
                    // Distinct at the end keeps one of them.
                    ret.Add(new SettingValue
                    {
                        Name                    = record.ckey,
                        Label                   = record.clabel,
                        Values                  = (from xv in resultlist where xv.ckey == record.ckey select xv.cval).ToArray(),
                        Cascade                 = valueLinksById[record.ckey].Item1,
                        Depends                 = valueLinksById[record.ckey].Item2
                    });
                    // The default is matched case-sensitively against option keys, and its label
                    // is the option's text.
                    if ( ! string.IsNullOrEmpty(defaultKey) && ( record.ckey == defaultKey ) )
                        @default                = new Tuple<string, string>(record.ckey, record.clabel);
                }
            }

            // Wildcard entries keep their cascades but get no label, values or depends, and are
            // appended after all option entries.
            foreach (var valueLinkEntry in valueLinksById)
            {
                if (valueLinkEntry.Key == "*")
                {
                    SettingValue sv = new SettingValue
                    {
                        Name = valueLinkEntry.Key,
                        Label = null,
                        Cascade = valueLinkEntry.Value.Item1
                    };
                    ret.Add(sv);
                }
            }

            // Removes later entries whose Name equals an earlier one under ShallowItemComparer,
            // collapsing the duplicates produced by repeated option keys.
            return ret.Distinct(new ShallowItemComparer()).ToList();
        }

        /// <summary>
        /// Compares SettingValue records by Name only, ignoring Label, Values, Cascade and Depends.
        /// </summary>
        public class ShallowItemComparer : IEqualityComparer<SettingValue>
        {
            public bool Equals(SettingValue left, SettingValue right)
            {
                return string.Compare(left.Name, right.Name, true) == 0;
            }

            public int GetHashCode(SettingValue obj)
            {
                return obj.Name.GetHashCode();
            }
        };

        /// <summary>
        /// Tag becomes the prefix and Source of every message this instance raises.
        /// </summary>
        public Builder(string Tag)
        {
            _tag = Tag;
        }

        /// <summary>
        /// Reads every setting from the BIOS WMI provider and builds a fresh collection. Read-only
        /// settings are left out and hidden ones included unless the flags say otherwise.
        /// Exceptions from the WMI connection or query are not caught here and reach the caller.
        /// </summary>
        public CollectionOf<BiosSetting> FromSystem(bool includeReadOnly = false, bool includeHidden = true, bool sortBySequence = false)
        {
            _counter              = 0;

            raise(MessageType.Debug, "Reading setting data from current system BIOS");
            CollectionOf<BiosSetting> csetList = new CollectionOf<BiosSetting>();
            // Marks the collection as coming from the live system rather than a file URI.
            csetList.SourceName = "bios://";

            ManagementScope scope      = new ManagementScope(@"root\HP\InstrumentedBIOS");
            ObjectQuery query          = new SelectQuery("HP_BiosSetting");

            // Fills Manufacturer, Model and BIOS version/date before any setting is read.
            getModelInformation(ref csetList);
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher(scope, query))
            {
                foreach (ManagementBaseObject mbo in mos.Get())
                {
                    // Names made only of whitespace count as empty and are skipped.
                    if (string.IsNullOrEmpty((mbo.Properties["Name"].Value as string).Trim()))
                    {
                        raise(MessageType.Debug, "Skipping one setting with no name");
                        continue;
                    }
                    // The unboxing casts on these flags require the properties to arrive as CIM
                    // uint32 values; any other boxed type throws InvalidCastException.
                    if (!includeReadOnly && ((UInt32)mbo.Properties["IsReadOnly"].Value == 1))
                    {
                        raise(MessageType.Debug, "Ignoring read-only setting '{0}'", mbo.Properties["Name"].Value as string);
                        continue;
                    }
                    if (!includeHidden && ((UInt32)mbo.Properties["DisplayInUI"].Value == 0))
                    {
                        raise(MessageType.Debug, "Ignoring hidden setting '{0}'", mbo.Properties["Name"].Value as string);
                        continue;
                    }

                    // A setting whose WMI superclass is unsupported comes back with Type Unknown
                    // and is dropped here, after getDatatype and parse have each raised an error
                    // message for it.
                    BiosSetting setting     = parse(mbo);
                    if (setting.Type != TypeEnumeration.Unknown)
                        csetList.Add(setting);
                }
            }

            // SequenceInUI ordering follows the provider's Sequence property; otherwise settings
            // are sorted by name using the culture-sensitive string comparison.
            if (!sortBySequence)
                csetList.Sort(delegate(BiosSetting x, BiosSetting y) { return x.Name       .CompareTo(y.Name       ); });
            else
                csetList.Sort(delegate(BiosSetting x, BiosSetting y) { return x.SequenceInUI.CompareTo(y.SequenceInUI); });

            return csetList;
        }

        /// <summary>
        /// Convert wmi information into the internal data structure that is the same for files or the system BIOS
        /// </summary>
        /// <param name="obj">The HP_BiosSettings object from the system</param>
        /// <returns>Setting structure</returns>
        private BiosSetting parse(ManagementBaseObject obj)
        {
            // _counter is the index among parsed objects, not among objects kept in the result.
            raise(MessageType.Debug, "Parsing object number {0}: {1}", _counter, obj.Properties["Name"].Value as string);

            // get the subclass object pointer
            BiosSetting v               = new BiosSetting();

            // attempt to discover what subclass the object is
            TypeEnumeration valueType   = TypeEnumeration.Unknown;
            // Only the ref result is used; the returned DatatypeEnumeration is discarded and
            // ValueType is set again in the switch below.
            getDatatype(obj, ref valueType);
            v.Type                      = valueType;

            // Names, categories and values are XML-escaped through X, so "A&B" is stored as
            // "A&amp;B".
            v.Name                      = XmlEscape(obj.Properties["Name"].Value).Trim();
            // Read-only is exactly 1; any other value means readwrite. Passwords read from the
            // system are not given writeonly, whereas the file loader gives it to them.
            v.AccessPermissions         = ((UInt32)obj.Properties["IsReadOnly"].Value == 1) ? AccessEnumeration.@readonly : AccessEnumeration.readwrite;
            v.IsVisibleInUI             = ((UInt32)obj.Properties["DisplayInUI"].Value == 1) ? true : false;
            v.Category                  = XmlEscape(obj.Properties["Path"].Value).Trim();
            v.SequenceInUI              = (UInt32)obj.Properties["Sequence"].Value;
            v.RequiresPhysicalPresence  = ((UInt32)obj.Properties["RequiresPhysicalPresence"].Value == 1) ? true : false;
            v.ListOfEncodings           = new List<string>();
            v.ListOfValues              = new List<SettingValue>();

            switch (v.Type)
            {
                case TypeEnumeration.GenericOrderedListType:
                    v.ValueType                     = DatatypeEnumeration.list;
                    // With Size 0 the list stays empty even if Elements holds entries, because the
                    // loop below checks ExpectedNumberOfValues first.
                    v.ExpectedNumberOfValues        = (UInt32)obj.Properties["Size"].Value;
                    // Scans every property for the array named Elements; blank entries are skipped
                    // and the rest are trimmed and escaped.
                    foreach (PropertyData prop in obj.Properties)
                    {
                        if ((v.ExpectedNumberOfValues > 0) && prop.IsArray)
                        {
                            if ((prop.Name == "Elements"))
                            {
                                string[] o = (string[])(prop.Value);
                                foreach (var s in o)
                                {
                                    if (string.IsNullOrEmpty(s.Trim()))
                                        continue;
                                    v.ListOfValues.Add(new SettingValue()
                                    {
                                        Name = XmlEscape(s.Trim()),
                                        Cascade = null
                                    });
                                }
                            }
                        }
                    }                    
                    break;

                case TypeEnumeration.GenericEnumerationType:
                    v.ValueType                     = DatatypeEnumeration.@enum;
                    // Enumerations use Size and PossibleValues the same way ordered lists use Size
                    // and Elements.
                    v.ExpectedNumberOfValues        = (UInt32)obj.Properties["Size"].Value;
                    foreach (PropertyData prop in obj.Properties)
                    {
                        if ((v.ExpectedNumberOfValues > 0) && prop.IsArray)
                        {
                            if ((prop.Name == "PossibleValues"))
                            {
                                string[] o = (string[])(prop.Value);
                                foreach (var s in o)
                                {
                                    if (string.IsNullOrEmpty(s.Trim()))
                                        continue;
                                    v.ListOfValues.Add(new SettingValue()
                                    {
                                        Name = XmlEscape(s.Trim()),
                                        Cascade = null
                                    });
                                }
                            }
                        }
                    }
                    break;

                case TypeEnumeration.GenericStringType:
                    v.ValueType                     = DatatypeEnumeration.@string;
                    // Strings take their bounds from MinLength/MaxLength, integers from
                    // LowerBound/UpperBound; enum and list settings leave Min and Max unset.
                    v.Max                           = (UInt32)obj.Properties["MaxLength"].Value;
                    v.Min                           = (UInt32)obj.Properties["MinLength"].Value;
                    break;

                case TypeEnumeration.GenericIntegerType:
                    v.ValueType                     = DatatypeEnumeration.@int;
                    v.Max                           = (UInt32)obj.Properties["UpperBound"].Value;
                    v.Min                           = (UInt32)obj.Properties["LowerBound"].Value;
                    break;

                case TypeEnumeration.GenericPasswordType:
                    v.ValueType                     = DatatypeEnumeration.password;
                    v.Max                           = (UInt32)obj.Properties["MaxLength"].Value;
                    v.Min                           = (UInt32)obj.Properties["MinLength"].Value;
                    // Encodings are read without checking Size; blank entries are skipped.
                    foreach (PropertyData prop in obj.Properties)
                    {
                        if (prop.IsArray)
                        {
                            if (prop.Name == "SupportedEncoding")
                            {
                                string[] o = (string[])(prop.Value);
                                foreach (var s in o)
                                {
                                    if (string.IsNullOrEmpty(s.Trim()))
                                        continue;
                                    v.ListOfEncodings.Add(XmlEscape(s.Trim()));
                                }
                            }
                        }
                    }
                    break;

                // getDatatype sets only the five handled types or Unknown, so this branch is
                // reached only for Unknown.
                default:
                    v.ValueType         = DatatypeEnumeration.Unknown;
                    raise(MessageType.Error, "Unhandled data type: {0}", v.Type);
                    break;
            }
            // Counts every parsed object, including Unknown ones that FromSystem later drops.
            _counter++;

            return v;
        }

        // discover what (sub)class this node in the object graph is identified as
        private DatatypeEnumeration getDatatype(ManagementBaseObject setting, ref TypeEnumeration xsdType )
        {
            // Maps the WMI superclass name to both type enumerations, keeping the ref result and
            // the return value in agreement; an unlisted name sets Unknown and raises an error.
            string superclassName = setting.SystemProperties["__SUPERCLASS"].Value as string;

            switch (superclassName)
            {
                case "HP_BIOSString":
                    xsdType     = TypeEnumeration.GenericStringType;
                    return DatatypeEnumeration.@string;

                case "HP_BIOSEnumeration":
                    xsdType     = TypeEnumeration.GenericEnumerationType;
                    return DatatypeEnumeration.@enum;

                case "HP_BIOSPassword":
                    xsdType     = TypeEnumeration.GenericPasswordType;
                    return DatatypeEnumeration.password;

                case "HP_BIOSOrderedList":
                    xsdType     = TypeEnumeration.GenericOrderedListType;
                    return DatatypeEnumeration.list;

                case "HP_BIOSInteger":
                    xsdType     = TypeEnumeration.GenericIntegerType;
                    return DatatypeEnumeration.@int;
            }

            xsdType             = TypeEnumeration.Unknown;
            raise(MessageType.Error, "Unsupported type: {0}", superclassName);
            return DatatypeEnumeration.Unknown;
        }

        /// <summary>
        /// &amp; must be replaced first so the entities produced by the later replacements are not
        /// escaped again: "&lt;" becomes "&amp;lt;", not "&amp;amp;lt;". Text that is already
        /// escaped gets escaped twice, e.g. "&amp;amp;" becomes "&amp;amp;amp;".
        /// </summary>
        private string XmlEscape(string s)
        {
            s = s.Replace("&",      "&amp;");
            s = s.Replace("\"",     "&quot;");
            s = s.Replace("'",      "&apos;");
            s = s.Replace("<",      "&lt;");
            s = s.Replace(">",      "&gt;");

            return s;
        }

        /// <summary>
        /// Accepts raw WMI property values; the as cast turns any non-string into null before the
        /// string overload runs.
        /// </summary>
        private string XmlEscape(object s)
        {
            return XmlEscape(s as string);
        }

        /// <summary>
        /// Queries WMI with the default scope. When a class returns several instances, the last
        /// one's values win. Each property is guarded on its own, so one failure cannot block the
        /// others.
        /// </summary>
        private void getModelInformation(ref CollectionOf<BiosSetting> obj)
        {
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher(
                new SelectQuery("Win32_ComputerSystem")))
            {
                foreach (ManagementBaseObject mbo in mos.Get())
                {
                    try
                    {
                        // Properties[...] throws when the class lacks the property; the catch
                        // turns that into "Unknown".
                        obj.Model = mbo.Properties["Model"].Value as string;
                    }
                    catch
                    {
                        obj.Model = "Unknown";
                    }
                    try
                    {
                        obj.Manufacturer = mbo.Properties["Manufacturer"].Value as string;
                    }
                    catch
                    {
                        obj.Manufacturer = "Unknown";
                    }
                }
            }
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher(
                new SelectQuery("Win32_Bios")))
            {

                foreach (ManagementBaseObject mbo in mos.Get())
                {
                    try
                    {
                        obj.BiosVersion = mbo.Properties["SMBiosBiosVersion"].Value as string;
                    }
                    catch
                    {
                        obj.BiosVersion = "Unknown";
                    }
                    try
                    {
                        // Any failure while reading the date, including a value not boxed as
                        // DateTime, gives DateTime.MinValue, the same value FromSettingsFile uses
                        // when no date is known.
                        obj.BiosReleaseDate = (DateTime)(mbo.Properties["ReleaseDate"].Value);
                    }
                    catch
                    {
                        obj.BiosReleaseDate = DateTime.MinValue;
                    }
                }
            }
        }

        /// <summary>
        /// new Uri throws UriFormatException for a relative path, so callers pass the result of
        /// GetFullPath.
        /// </summary>
        internal static string asURI(string path)
        {
            System.Uri ret = new Uri(path);
            return ret.AbsoluteUri;
        }

        /// <summary>
        /// Reads a settings dump file whose root element must be ImagePal and that must validate
        /// against the embedded ia.xsd. It returns the reused _settings collection, or null when
        /// loading or validation fails. Visibility and read-only filters are applied element by
        /// element, and only settings that pass both are added and counted.
        /// </summary>
        public CollectionOf<BiosSetting> FromSettingsFile(string fileName, bool includeReadOnly = false, bool includeHidden = true, bool sortBySequence = false)
        {
            _settings.Clear();

            // The source name of the collection is the absolute path of the file
            _settings.SourceName            = asURI(System.IO.Path.GetFullPath(fileName));
            // A file supplies no system metadata, so values from an earlier load are cleared
            // explicitly.
            _settings.Manufacturer          = null; 
            _settings.Model                 = null;
            _settings.BiosVersion           = null;
            _settings.BiosReleaseDate       = DateTime.MinValue;
            raise(MessageType.Debug, "Reading setting data from file {0}", fileName);
            _counter                        = 0;

            // The root's local name must be ImagePal with no namespace; a namespaced root fails
            // the check.
            XDocument xdocument = loadDocumentByRootNode(fileName, "ImagePal");
            if (xdocument == null) return null;

            if (!checkSchema(xdocument, "ia.xsd"))
            {
                raise(MessageType.Error, "Schema validation failed");
                return null;
            }
            raise(MessageType.Debug, "Schema validated ok.");
            // Child element names are matched without a namespace, so settings written in a
            // namespace are not found.
            foreach (XElement xa in xdocument.Root.Elements("BIOSSettings").Elements())
            {
                BiosSetting p               = new BiosSetting();

                p.Name                      = fromElement(xa.Element("Name"), "");

                raise(MessageType.Debug, "Parsing object number {0}: {1}", _counter, p.Name);

                p.Category                  = fromElement(xa.Element("Path"), "");

                string sType                = fromElement(xa.Element("Class"), "");

                // Class text chooses both type fields; an unrecognised class raises an error and
                // the element is skipped without being counted.
                switch (sType)
                {
                    case "HPBIOS_BIOSInteger":
                        p.Type                      = TypeEnumeration.GenericIntegerType;
                        p.ValueType                 = DatatypeEnumeration.@int;
                        break;
                    case "HPBIOS_BIOSEnumeration":
                        p.Type                      = TypeEnumeration.GenericEnumerationType;
                        p.ValueType                 = DatatypeEnumeration.@enum;
                        break;
                    case "HPBIOS_BIOSString":
                        p.Type                      = TypeEnumeration.GenericStringType;
                        p.ValueType                 = DatatypeEnumeration.@string;
                        break;
                    case "HPBIOS_BIOSPassword":
                        p.Type                      = TypeEnumeration.GenericPasswordType;
                        p.ValueType                 = DatatypeEnumeration.password;
                        break;
                    case "HPBIOS_BIOSOrderedList":
                        p.Type                      = TypeEnumeration.GenericOrderedListType;
                        p.ValueType                 = DatatypeEnumeration.list;
                        break;
                    default:
                        raise(MessageType.Error, "Unknown type '{0}' encountered while parsing IA dump file", sType);
                        continue;
                }
    
                // Missing or empty Value text becomes "".
                p.Current                   = fromElement(xa.Element("Value"), "");

                p.IsVisibleInUI             = fromElement(xa.Element("DisplayInUI"), false);
                // A missing DisplayInUI means hidden, so by default (includeHidden true) such
                // settings are still kept.
                if ((p.IsVisibleInUI == true) || (includeHidden))
                {
                    p.RequiresPhysicalPresence  = fromElement(xa.Element("RequiresPhysicalPresence"), false);
                    if (p.Type == TypeEnumeration.GenericPasswordType)
                    {
                        // Passwords are writeonly whatever IsReadOnly says, so includeReadOnly
                        // never filters them out.
                        p.AccessPermissions         = AccessEnumeration.writeonly;
                    }
                    else
                    {
                        p.AccessPermissions         = fromElement(xa.Element("IsReadOnly"), false) ? AccessEnumeration.@readonly : AccessEnumeration.readwrite;
                    }
                    if ((p.AccessPermissions != AccessEnumeration.@readonly) || includeReadOnly )
                    {
                        // A missing or non-integer Sequence gives 0.
                        p.SequenceInUI              = (uint)fromElement(xa.Element("Sequence"), 0);
                        // Min and Max stay null when absent or non-integer, unlike FromSystem,
                        // which always sets them for strings, integers and passwords.
                        p.Min                       = (uint?)(fromElement(xa.Element("Min"), (int?)null));
                        p.Max                       = (uint?)(fromElement(xa.Element("Max"), (int?)null));

                        // handle encodings
                        IEnumerable<XElement> encodings = xa.Elements("SupportedEncodings").Elements("Encoding");
                        p.ListOfEncodings               = new List<string>();
                        foreach          (XElement xe in encodings) p.ListOfEncodings.Add(xe.Value.Trim());

                        IEnumerable<XElement> values    = xa.Elements("ValueList").Elements("Value");
                        p.ListOfValues                  = new List<SettingValue>();

                        foreach          (XElement xe in values)
                        {
                            // File values are kept exactly as written, neither trimmed nor
                            // escaped, unlike the values FromSystem reads.
                            p.ListOfValues.Add(new SettingValue() { Name = xe.Value, Cascade = null, Depends = null, Label = null});
                        }

                        // The Count attribute overrides the list length; with three Value elements
                        // and no valid Count the result is 3. With no values,
                        // ExpectedNumberOfValues is left untouched.
                        if (p.ListOfValues.Count > 0) p.ExpectedNumberOfValues = (uint)fromAttribute(xa.Element("ValueList").Attribute("Count"), p.ListOfValues.Count);

                        // The only settings-file lookup qualified with hpns1_settings; unqualified
                        // Prerequisites elements are not found.
                        IEnumerable<XElement> prerequisites = xa.Elements(hpns1_settings + "Prerequisites");
                        p.Prerequisites                     = new List<string>();

                        foreach          (XElement xe in prerequisites)
                        {
                            p.Prerequisites.Add(xe.Value);
                        }
                        _settings.Add(p);
                        _counter++;
                    }
                }
            }
            // Sort order matches FromSystem, so collections from a file and from the system line
            // up the same way.
            if (!sortBySequence)
                _settings.Sort(delegate(BiosSetting x, BiosSetting y) { return x.Name       .CompareTo(y.Name       ); });
            else
                _settings.Sort(delegate(BiosSetting x, BiosSetting y) { return x.SequenceInUI.CompareTo(y.SequenceInUI); });

            return _settings;
        }

        private void schemaValidationHandlerForSettings(System.Object sender, ValidationEventArgs e)
        {
            raise(MessageType.Warn, "Settings schema validation failed (Severity: {0}): {1}", e.Severity, e.Message);
            _failed_validation               = true;
        }

        /// <summary>
        /// Prohibits DTDs and disables the resolver, so a document with a DOCTYPE throws
        /// XmlException, which the calling loaders catch. Whitespace-only text nodes are dropped.
        /// </summary>
        private static XDocument loadWithoutExternalEntities(string fileName)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.DtdProcessing     = DtdProcessing.Prohibit;
            readerSettings.XmlResolver       = null;
            readerSettings.IgnoreWhitespace  = true;

            // XDocument.Load reads the whole file before the usings dispose the reader and stream,
            // so the document stays usable after return.
            using (Stream fileStream = File.OpenRead(fileName))
            using (XmlReader reader = XmlReader.Create(fileStream, readerSettings))
            {
                return XDocument.Load(reader);
            }
        }

        /// <summary>
        /// Any exception is reported as an error and turned into null, so callers only need a null
        /// check.
        /// </summary>
        private XDocument loadDocumentByUrn(string fileName, string tag)
        {
            _failed_validation               = false;

            // Load the document regardless of the namespace.
            try
            {
                XDocument xdocument = loadWithoutExternalEntities(fileName);
                // A root without a contents attribute throws here; the catch reports it as a load
                // error rather than a marker mismatch.
                if (xdocument.Root.Attribute("contents").Value != tag)
                {
                    raise(MessageType.Debug, "settings loader aborting, contents did not match tag");
                    return null;
                }

                return xdocument;
            }
            catch (Exception e)
            {
                raise(MessageType.Error, "Error loading '{0}': {1}", fileName, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Same contents check as loadDocumentByUrn, but on a caller-owned stream that is left open
        /// here.
        /// </summary>
        private XDocument loadDocumentFromStream(Stream stream, string tag)
        {
            _failed_validation = false;

            // Load the document regardless of the namespace.
            try
            {
                XDocument xdocument = XDocument.Load(stream);
                if (xdocument.Root.Attribute("contents").Value != tag)
                {
                    raise(MessageType.Debug, "settings loader aborting, contents did not match tag");
                    return null;
                }

                return xdocument;
            }
            catch (Exception e)
            {
                raise(MessageType.Error, "Error loading from resource stream: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// Checks the root's name instead of a contents attribute; used for settings dumps, whose
        /// root is fixed.
        /// </summary>
        private XDocument loadDocumentByRootNode(string fileName, string rootNodeName)
        {
            _failed_validation = false;

            // Load the document regardless of the namespace.
            try
            {
                XDocument xdocument = loadWithoutExternalEntities(fileName);
                // The string converts to an XName with no namespace, so both the local name and an
                // empty namespace must match.
                if (xdocument.Root.Name != rootNodeName)
                {
                    raise(MessageType.Debug, "settings loader aborting, contents did not start with the expected tag");
                    return null;
                }

                return xdocument;
            }
            catch (Exception e)
            {
                raise(MessageType.Error, "Error loading '{0}': {1}", fileName, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Formats and sends one message; tag "cli" with severity Debug gives "cli: [Debug]: "
        /// followed by the formatted text.
        /// </summary>
        private void raise(MessageType severity, string pattern, params object[] opts)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave handler null.
            var handler                     = OnParserMessage;
            if (handler != null)
            {
                ParserEventArgs e           = new ParserEventArgs();
                // String.Format throws FormatException if pattern has a placeholder index with no
                // matching argument.
                e.Message                   = _tag + ": [" + severity + "]: " + String.Format(pattern, opts);
                e.Severity                  = severity;
                e.Source                    = _tag;
                handler(this, e);
            }
        }

        private string trimFromStart(string source, string prefix)
        {
            if (source.StartsWith(prefix))
            {
                source  = source.Remove(0, prefix.Length);
            }
            return source;
        }

    }
}
