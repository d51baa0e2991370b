// Stands in for the device this code manages: its WMI objects (BIOS settings as subclasses of
// HP_BiosSetting, Win32_Tpm, Win32_ComputerSystem, Win32_Bios, and any other class put in the file),
// kept in the XML file named by the environment variable MIK_DEVICE_FILE (default
// ~/.mik-device/device.xml). A missing file starts as the device described in device.xml. Each query
// reads the file; each change writes it back, so a later run sees what an earlier one set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Device
{
    /// <summary>One WMI object: its class, its superclasses (nearest first) and its properties.</summary>
    public sealed class DeviceObject
    {
        public string ClassName { get; internal set; }
        public List<string> Derivation { get; internal set; }
        public List<KeyValuePair<string, object>> Properties { get; internal set; }

        public object this[string name]
        {
            get { return Properties.Where(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Select(p => p.Value).FirstOrDefault(); }
            set
            {
                int i = Properties.FindIndex(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase));
                if (i >= 0) Properties[i] = new KeyValuePair<string, object>(Properties[i].Key, value);
                else Properties.Add(new KeyValuePair<string, object>(name, value));
            }
        }

        /// <summary>True for an object of the class or of a class derived from it.</summary>
        public bool IsA(string className)
        {
            return string.Equals(ClassName, className, StringComparison.OrdinalIgnoreCase)
                || Derivation.Any(c => string.Equals(c, className, StringComparison.OrdinalIgnoreCase));
        }
    }

    public static class DeviceStore
    {
        public static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("MIK_DEVICE_FILE");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mik-device", "device.xml");
                return path;
            }
        }

        /// <summary>
        /// The objects of the class (or derived from it) whose property equals the value (compared
        /// without case, as WQL does); all of them when the property is null.
        /// </summary>
        public static List<DeviceObject> Query(string className, string property = null, string value = null)
        {
            return Load().Where(o => o.IsA(className)
                    && (property == null || string.Equals(Convert.ToString(o[property]), value, StringComparison.OrdinalIgnoreCase)))
                .ToList();
        }

        /// <summary>Changes the objects Query gives for the same arguments and writes the device back.</summary>
        public static void Update(string className, string property, string value, Action<DeviceObject> change)
        {
            List<DeviceObject> all = Load();
            foreach (DeviceObject o in all.Where(o => o.IsA(className)
                    && (property == null || string.Equals(Convert.ToString(o[property]), value, StringComparison.OrdinalIgnoreCase))))
                change(o);
            Save(all);
        }

        private static List<DeviceObject> Load()
        {
            string path = FilePath;
            XDocument doc;
            if (File.Exists(path))
            {
                doc = XDocument.Load(path);
            }
            else
            {
                using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("Device.device.xml"))
                    doc = XDocument.Load(s);
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                doc.Save(path);
            }

            return doc.Root.Elements("object").Select(e => new DeviceObject
            {
                ClassName = (string)e.Attribute("class"),
                Derivation = ((string)e.Attribute("derivation") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList(),
                Properties = e.Elements("property").Select(p => new KeyValuePair<string, object>((string)p.Attribute("name"), read(p))).ToList()
            }).ToList();
        }

        private static object read(XElement p)
        {
            switch ((string)p.Attribute("type"))
            {
                case "uint32": return UInt32.Parse(p.Value.Trim());
                case "string[]": return p.Elements("item").Select(i => i.Value).ToArray();
                default: return p.Value;
            }
        }

        private static void Save(List<DeviceObject> objects)
        {
            XElement root = new XElement("device");
            foreach (DeviceObject o in objects)
            {
                XElement e = new XElement("object", new XAttribute("class", o.ClassName));
                if (o.Derivation.Count > 0) e.Add(new XAttribute("derivation", string.Join(" ", o.Derivation)));
                foreach (KeyValuePair<string, object> p in o.Properties)
                {
                    XElement x = new XElement("property", new XAttribute("name", p.Key));
                    if (p.Value is UInt32) x.Add(new XAttribute("type", "uint32"), p.Value.ToString());
                    else if (p.Value is string[]) x.Add(new XAttribute("type", "string[]"), ((string[])p.Value).Select(i => new XElement("item", i)));
                    else x.Add(Convert.ToString(p.Value));
                    e.Add(x);
                }
                root.Add(e);
            }
            new XDocument(root).Save(FilePath);
        }
    }
}
