// Stands in for the Configuration Manager site server's database behind the SMS Provider: it keeps
// the objects the programs put, answers WQL queries and object paths from them, runs the provider
// methods the programs call, and persists everything to <folder>/site.xml, where <folder> is the
// environment variable MIK_SITE_DIR (default ~/.mik-site). A later run, or another program,
// reads back what an earlier one stored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.ConfigurationManagement.ManagementProvider;

namespace Microsoft.ConfigurationManagement
{
    /// <summary>One object of the site: its class and its properties (string, long, bool, DateTime,
    /// int[], byte[] or a list of embedded objects).</summary>
    internal sealed class SiteObject
    {
        public string ClassName;
        public long Id;
        public Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public SiteObject(string className) { ClassName = className; }

        public object Get(string name)
        {
            object value;
            return Properties.TryGetValue(name, out value) ? value : null;
        }

        public SiteObject Clone()
        {
            SiteObject copy = new SiteObject(ClassName) { Id = Id };
            foreach (KeyValuePair<string, object> p in Properties)
            {
                List<SiteObject> list = p.Value as List<SiteObject>;
                copy.Properties[p.Key] = list != null ? list.Select(o => o.Clone()).ToList() : (p.Value is Array ? ((Array)p.Value).Clone() : p.Value);
            }
            return copy;
        }

        public static string Text(object value)
        {
            if (value == null) return null;
            if (value is bool) return (bool)value ? "True" : "False";
            if (value is DateTime) return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            if (value is byte[]) return Convert.ToBase64String((byte[])value);
            if (value is int[]) return string.Join(",", (int[])value);
            if (value is List<SiteObject>) return string.Join(";", ((List<SiteObject>)value).Select(o => o.ClassName));
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The site: all objects of one folder, loaded from and saved to site.xml.</summary>
    internal sealed partial class SiteStore
    {
        public const string DefaultSiteCode = "MIK";
        private static readonly Dictionary<string, SiteStore> stores = new Dictionary<string, SiteStore>();

        private readonly string filePath;
        private DateTime loadedStamp;
        private long loadedLength = -1;
        private List<SiteObject> objects = new List<SiteObject>();
        private long nextId = 1;

        public string SiteCode = DefaultSiteCode;
        public string ServerName;
        public string ScopeId;

        public static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("MIK_SITE_DIR");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mik-site");
                }
                return Path.GetFullPath(folder);
            }
        }

        private SiteStore(string folder)
        {
            filePath = Path.Combine(folder, "site.xml");
        }

        /// <summary>Opens the site of the current MIK_SITE_DIR, creating it for the server on first use.</summary>
        public static SiteStore Open(string serverName)
        {
            string folder = Folder;
            lock (stores)
            {
                SiteStore store;
                if (!stores.TryGetValue(folder, out store))
                {
                    store = new SiteStore(folder);
                    stores[folder] = store;
                }
                lock (store)
                {
                    store.Refresh();
                    if (store.ServerName == null)
                    {
                        store.Seed(serverName);
                        store.Save();
                    }
                }
                return store;
            }
        }

        /// <summary>A new site: the client agent components, the built-in collections and one
        /// distribution point on the site server.</summary>
        private void Seed(string serverName)
        {
            ServerName = serverName;
            ScopeId = "ScopeId_" + Guid.NewGuid().ToString().ToUpperInvariant();
            // A new site gets client component settings for only these three agents, each for
            // FileType 1 and 2, with Props starting empty. A real site has many more client
            // agents, such as Software Distribution and Remote Tools.
            foreach (string component in new[] { "Client Agent", "Configuration Management Agent", "Hardware Inventory Agent" })
            {
                for (int fileType = 1; fileType <= 2; fileType++)
                {
                    SiteObject comp = new SiteObject("SMS_SCI_ClientComp");
                    comp.Properties["FileType"] = (long)fileType;
                    comp.Properties["ItemType"] = "Client Component";
                    comp.Properties["ItemName"] = component;
                    comp.Properties["ClientComponentName"] = component;
                    comp.Properties["SiteCode"] = SiteCode;
                    comp.Properties["Flags"] = "0";
                    comp.Properties["Props"] = new List<SiteObject>();
                    Insert(comp);
                }
            }
            // Only these two built-in collections are seeded. A real site has more built-in
            // collections, such as All Unknown Computers.
            string[][] collections = { new[] { "SMS00001", "All Systems" }, new[] { "SMS00002", "All Users" } };
            foreach (string[] c in collections)
            {
                SiteObject coll = new SiteObject("SMS_Collection");
                coll.Properties["CollectionID"] = c[0];
                coll.Properties["Name"] = c[1];
                coll.Properties["IsBuiltIn"] = true;
                Insert(coll);
            }
            SiteObject dp = new SiteObject("SMS_DistributionPointInfo");
            dp.Properties["ServerName"] = serverName;
            dp.Properties["SiteCode"] = SiteCode;
            dp.Properties["NALPath"] = @"\\" + serverName + @"\";
            Insert(dp);
            SeedDistributionPointRole(serverName);
        }

        private void Insert(SiteObject obj)
        {
            obj.Id = nextId++;
            objects.Add(obj);
        }

        // ---- persistence ----

        /// <summary>Reloads the file when another process changed it since it was last read or written.</summary>
        private void Refresh()
        {
            if (!File.Exists(filePath))
            {
                return;
            }
            FileInfo info = new FileInfo(filePath);
            if (info.LastWriteTimeUtc == loadedStamp && info.Length == loadedLength)
            {
                return;
            }
            XElement site = XElement.Load(filePath);
            SiteCode = (string)site.Attribute("SiteCode");
            ServerName = (string)site.Attribute("ServerName");
            ScopeId = (string)site.Attribute("ScopeId");
            objects = site.Elements("Object").Select(ReadObject).ToList();
            nextId = objects.Count == 0 ? 1 : objects.Max(o => o.Id) + 1;
            loadedStamp = info.LastWriteTimeUtc;
            loadedLength = info.Length;
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            XElement site = new XElement("Site",
                new XAttribute("SiteCode", SiteCode), new XAttribute("ServerName", ServerName), new XAttribute("ScopeId", ScopeId),
                objects.Select(WriteObject));
            string temp = filePath + ".tmp";
            site.Save(temp);
            if (File.Exists(filePath)) File.Delete(filePath);
            File.Move(temp, filePath);
            FileInfo info = new FileInfo(filePath);
            loadedStamp = info.LastWriteTimeUtc;
            loadedLength = info.Length;
        }

        private static XElement WriteObject(SiteObject obj)
        {
            XElement e = new XElement("Object", new XAttribute("Class", obj.ClassName));
            if (obj.Id != 0) e.Add(new XAttribute("Id", obj.Id));
            foreach (KeyValuePair<string, object> p in obj.Properties)
            {
                if (p.Value == null) continue;
                XElement prop = new XElement("Property", new XAttribute("Name", p.Key));
                string text = p.Value as string;
                XElement xml = text != null && text.StartsWith("<") ? TryParse(text) : null;
                if (xml != null) { prop.Add(new XAttribute("Type", "Xml"), xml); }
                else if (p.Value is List<SiteObject>) { prop.Add(new XAttribute("Type", "Objects"), ((List<SiteObject>)p.Value).Select(WriteObject)); }
                else { prop.Add(new XAttribute("Type", p.Value.GetType().Name), SiteObject.Text(p.Value)); }
                e.Add(prop);
            }
            return e;
        }

        private static XElement TryParse(string text)
        {
            try { return XElement.Parse(text, LoadOptions.PreserveWhitespace); }
            catch (System.Xml.XmlException) { return null; }
        }

        private static SiteObject ReadObject(XElement e)
        {
            SiteObject obj = new SiteObject((string)e.Attribute("Class"));
            obj.Id = (long?)e.Attribute("Id") ?? 0;
            foreach (XElement prop in e.Elements("Property"))
            {
                string value = prop.Value;
                object v;
                switch ((string)prop.Attribute("Type"))
                {
                    case "Xml": v = prop.Elements().First().ToString(SaveOptions.DisableFormatting); break;
                    case "Objects": v = prop.Elements("Object").Select(ReadObject).ToList(); break;
                    case "Int64": v = long.Parse(value, CultureInfo.InvariantCulture); break;
                    case "Boolean": v = value == "True"; break;
                    case "DateTime": v = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); break;
                    case "Byte[]": v = Convert.FromBase64String(value); break;
                    case "Int32[]": v = value.Length == 0 ? new int[0] : value.Split(',').Select(int.Parse).ToArray(); break;
                    default: v = value; break;
                }
                obj.Properties[(string)prop.Attribute("Name")] = v;
            }
            return obj;
        }

        // ---- object access ----

        /// <summary>Inserts a new object or replaces the stored one; returns the stored copy.</summary>
        public SiteObject Put(SiteObject obj)
        {
            lock (this)
            {
                Refresh();
                SiteObject stored = obj.Clone();
                // A new instance with the keys of a stored one replaces it, as the provider's Put does.
                int index = objects.FindIndex(o => obj.Id != 0 ? o.Id == obj.Id : SameKeys(o, obj));
                if (index < 0)
                {
                    AssignKeys(stored);
                    Insert(stored);
                }
                else
                {
                    stored.Id = objects[index].Id;
                    objects[index] = stored;
                }
                Derive(stored);
                Save();
                return stored.Clone();
            }
        }

        /// <summary>Key properties that the programs set themselves on a new object of these classes.</summary>
        private static readonly Dictionary<string, string[]> callerKeys = new Dictionary<string, string[]>
        {
            { "SMS_ClientSettingsAssignment", new[] { "ClientSettingsID", "CollectionID" } }
        };

        private static bool SameKeys(SiteObject stored, SiteObject obj)
        {
            string[] keys;
            return stored.ClassName == obj.ClassName && callerKeys.TryGetValue(obj.ClassName, out keys)
                && keys.All(k => SiteObject.Text(stored.Get(k)) == SiteObject.Text(obj.Get(k)));
        }

        /// <summary>Keys the site gives a new object of these classes.</summary>
        private void AssignKeys(SiteObject obj)
        {
            switch (obj.ClassName)
            {
                case "SMS_ClientSettings": obj.Properties["SettingsID"] = NextNumber(obj.ClassName, "SettingsID"); break;
                case "SMS_BaselineAssignment":
                case "SMS_ApplicationAssignment": obj.Properties["AssignmentID"] = NextNumber(obj.ClassName, "AssignmentID"); break;
                case "SMS_ConfigurationItem":
                case "SMS_Application": obj.Properties["CI_ID"] = NextCiId(); break;
                case "SMS_Collection":
                case "SMS_Query":
                    string key = obj.ClassName == "SMS_Collection" ? "CollectionID" : "QueryID";
                    if (obj.Get(key) == null) obj.Properties[key] = SiteCode + NextNumber(obj.ClassName, key, SiteCode).ToString("D5");
                    break;
            }
        }

        private long NextNumber(string className, string key, string prefix = "")
        {
            long max = 0, n;
            foreach (SiteObject o in objects.Where(o => o.ClassName == className))
            {
                string text = SiteObject.Text(o.Get(key)) ?? "";
                if (text.StartsWith(prefix) && long.TryParse(text.Substring(prefix.Length), out n)) max = Math.Max(max, n);
            }
            return max + 1;
        }

        /// <summary>Properties the site fills in from others.</summary>
        private void Derive(SiteObject obj)
        {
            if (obj.ClassName == "SMS_BaselineAssignment" || obj.ClassName == "SMS_ClientSettingsAssignment")
            {
                string id = (string)(obj.Get("TargetCollectionID") ?? obj.Get("CollectionID"));
                SiteObject coll = objects.FirstOrDefault(o => o.ClassName == "SMS_Collection" && Equals(o.Get("CollectionID"), id));
                if (coll != null) obj.Properties["CollectionName"] = coll.Get("Name");
            }
            if (obj.ClassName == "SMS_Application") DeriveContentPackage(obj);
        }

        public SiteObject Load(long id)
        {
            lock (this)
            {
                Refresh();
                SiteObject obj = objects.FirstOrDefault(o => o.Id == id);
                if (obj == null) throw new SmsException("The object no longer exists on the site");
                return obj.Clone();
            }
        }

        public void Delete(long id)
        {
            lock (this)
            {
                Refresh();
                if (objects.RemoveAll(o => o.Id == id) == 0) throw new SmsException("The object does not exist on the site");
                Save();
            }
        }

        /// <summary>Finds the object of an object path such as
        /// SMS_SCI_ClientComp.FileType=1,ItemType='Client Component',SiteCode='MIK'.</summary>
        public SiteObject GetByPath(string objectPath)
        {
            Match m = Regex.Match(objectPath, @"^\s*(\w+)\.(.+)$");
            if (!m.Success) throw new SmsException("Invalid object path: " + objectPath);
            List<Condition> keys = new List<Condition>();
            foreach (Match k in Regex.Matches(m.Groups[2].Value, @"(\w+)\s*=\s*('(?:[^'\\]|\\.)*'|""(?:[^""\\]|\\.)*""|[^,]+)"))
            {
                keys.Add(new Condition(k.Groups[1].Value, "=", k.Groups[2].Value.Trim()));
            }
            lock (this)
            {
                Refresh();
                SiteObject obj = objects.FirstOrDefault(o => o.ClassName.Equals(m.Groups[1].Value, StringComparison.OrdinalIgnoreCase) && keys.All(c => c.Matches(o)));
                if (obj == null) throw new SmsException("Not found: " + objectPath);
                return obj.Clone();
            }
        }

        /// <summary>Runs "select *|Prop[, Prop] from Class [where Prop = value [and ...]]".</summary>
        public List<SiteObject> Query(string wql)
        {
            // Only a select from one class is understood, with conditions joined by and, each
            // comparing a property to a literal with =, != or <>. WQL the real provider accepts,
            // such as or, like or <, throws SmsException here.
            Match m = Regex.Match(wql, @"^\s*select\s+(.+?)\s+from\s+(\w+)(?:\s+where\s+(.+?))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) throw new SmsException("Query not understood by the site: " + wql);
            List<Condition> conditions = new List<Condition>();
            if (m.Groups[3].Success)
            {
                foreach (string part in SplitAnd(m.Groups[3].Value))
                {
                    Match c = Regex.Match(part, @"^\s*(?:\w+\.)?(\w+)\s*(=|!=|<>)\s*('(?:[^'\\]|\\.)*'|""(?:[^""\\]|\\.)*""|[-\w.]+)\s*$", RegexOptions.Singleline);
                    if (!c.Success) throw new SmsException("Condition not understood by the site: " + part);
                    conditions.Add(new Condition(c.Groups[1].Value, c.Groups[2].Value, c.Groups[3].Value));
                }
            }
            string[] selected = m.Groups[1].Value.Trim() == "*" ? null : m.Groups[1].Value.Split(',').Select(s => s.Trim()).ToArray();
            lock (this)
            {
                Refresh();
                return objects.Where(o => o.ClassName.Equals(m.Groups[2].Value, StringComparison.OrdinalIgnoreCase) && conditions.All(c => c.Matches(o)))
                    .Select(o =>
                    {
                        SiteObject copy = o.Clone();
                        if (selected != null)
                        {
                            foreach (string key in copy.Properties.Keys.ToList())
                                if (!selected.Contains(key, StringComparer.OrdinalIgnoreCase)) copy.Properties.Remove(key);
                        }
                        return copy;
                    }).ToList();
            }
        }

        private static IEnumerable<string> SplitAnd(string where)
        {
            StringBuilder part = new StringBuilder();
            char quote = '\0';
            for (int i = 0; i < where.Length; i++)
            {
                char ch = where[i];
                if (quote != '\0')
                {
                    part.Append(ch);
                    if (ch == '\\' && i + 1 < where.Length) part.Append(where[++i]);
                    else if (ch == quote) quote = '\0';
                }
                else if (ch == '\'' || ch == '"') { quote = ch; part.Append(ch); }
                else if (Regex.IsMatch(where.Substring(i), @"^\s+and\s+", RegexOptions.IgnoreCase))
                {
                    yield return part.ToString();
                    part.Clear();
                    i += Regex.Match(where.Substring(i), @"^\s+and\s+", RegexOptions.IgnoreCase).Length - 1;
                }
                else part.Append(ch);
            }
            yield return part.ToString();
        }

        private sealed class Condition
        {
            private readonly string property, op, literal;
            private readonly bool isString;

            public Condition(string property, string op, string literal)
            {
                this.property = property;
                this.op = op;
                isString = literal.StartsWith("'") || literal.StartsWith("\"");
                this.literal = isString ? Regex.Replace(literal.Substring(1, literal.Length - 2), @"\\(.)", "$1") : literal;
            }

            public bool Matches(SiteObject obj)
            {
                object value = obj.Get(property);
                bool equal;
                if (value == null) equal = false;
                else if (value is bool && !isString) equal = (bool)value == (literal == "1" || literal.Equals("true", StringComparison.OrdinalIgnoreCase));
                else if (value is long && !isString) equal = SiteObject.Text(value) == literal;
                else equal = string.Equals(SiteObject.Text(value), literal, StringComparison.OrdinalIgnoreCase);
                return op == "=" ? equal : value != null && !equal;
            }
        }

        // ---- provider methods ----

        /// <summary>SMS_InventoryReport.ImportInventoryReport: records every class of the MOF
        /// buffer as an SMS_InventoryClass of the report. StatusCode 0 on success.</summary>
        public SiteObject ExecuteMethod(string className, string methodName, Dictionary<string, object> parameters)
        {
            // Only SMS_InventoryReport.ImportInventoryReport exists here. Any other provider
            // method, which a real site would run, throws SmsException.
            if (className != "SMS_InventoryReport" || methodName != "ImportInventoryReport")
            {
                throw new SmsException(string.Format("The site has no method {0}.{1}", className, methodName));
            }
            SiteObject result = new SiteObject("__PARAMETERS");
            string mof = parameters.ContainsKey("MofBuffer") ? Convert.ToString(parameters["MofBuffer"]) : "";
            string reportId = parameters.ContainsKey("InventoryReportID") ? Convert.ToString(parameters["InventoryReportID"]) : "";
            MatchCollection classes = Regex.Matches(mof, @"^\s*class\s+(\w+)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            Match ns = Regex.Match(mof, @"#pragma\s+namespace\s*\(\s*""([^""]+)""");
            if (classes.Count == 0 || reportId.Length == 0)
            {
                result.Properties["StatusCode"] = 1L;
                return result;
            }
            lock (this)
            {
                Refresh();
                foreach (Match c in classes)
                {
                    string name = c.Groups[1].Value;
                    SiteObject entry = objects.FirstOrDefault(o => o.ClassName == "SMS_InventoryClass" && Equals(o.Get("ClassName"), name));
                    if (entry == null)
                    {
                        entry = new SiteObject("SMS_InventoryClass");
                        Insert(entry);
                    }
                    entry.Properties["ClassName"] = name;
                    entry.Properties["Namespace"] = ns.Success ? ns.Groups[1].Value.Replace(@"\\", @"\") : @"root\cimv2";
                    entry.Properties["InventoryReportID"] = reportId;
                    entry.Properties["ImportType"] = Convert.ToInt64(parameters.ContainsKey("ImportType") ? parameters["ImportType"] : 0);
                }
                Save();
            }
            result.Properties["StatusCode"] = 0L;
            return result;
        }
    }
}
