// Stands in for the WMI query classes of System.Management (Mono's throw NotImplementedException):
// a searcher runs "select * from Class [where Property = 'value']" (or a bare class name) over the
// objects of the device (DeviceStore.cs). The scope's namespace is kept but not used: each class
// name stands in one namespace of the device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Device;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementScope
    {
        public ManagementScope(string path) { Path = path; }
        internal string Path { get; private set; }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query) { QueryString = query; }
        public virtual string QueryString { get; set; }
    }

    public class SelectQuery : ObjectQuery
    {
        /// <summary>A class name alone stands for "select * from" it.</summary>
        public SelectQuery(string queryOrClassName)
            : base(queryOrClassName.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase) ? queryOrClassName : "select * from " + queryOrClassName) { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private static readonly Regex wql = new Regex(@"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(\w+)\s*=\s*(?:'([^']*)'|""([^""]*)""))?\s*$", RegexOptions.IgnoreCase);
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ObjectQuery query) : this(new ManagementScope(@"root\cimv2"), query) { }
        public ManagementObjectSearcher(string scope, string query) : this(new ManagementScope(scope), new ObjectQuery(query)) { }
        /// <summary>
        /// The scope is dropped, so every query reads the same device objects whatever namespace is
        /// named. System.Management runs the query in the namespace of the scope.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) { this.query = query; }

        public ManagementObjectCollection Get()
        {
            // Only "select * from Class" with at most one "where Property = 'value'" (or a
            // double-quoted value) is accepted here. Other valid WQL, such as a property list,
            // AND, LIKE or a comparison other than equality, throws ManagementException in this
            // stub, unlike System.Management.
            Match m = wql.Match(query.QueryString ?? "");
            if (!m.Success) throw new ManagementException("Invalid query: " + query.QueryString);
            string value = m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
            try
            {
                return new ManagementObjectCollection(DeviceStore.Query(m.Groups[1].Value, m.Groups[2].Success ? m.Groups[2].Value : null, value)
                    .Select(o => new ManagementObject(o)).ToList());
            }
            catch (Exception e) when (!(e is ManagementException))
            {
                throw new ManagementException("The device store could not be read: " + e.Message);
            }
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;
        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public int Count { get { return objects.Count; } }
        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
        public void Dispose() { }
    }

    public class ManagementBaseObject
    {
        internal ManagementBaseObject(DeviceObject o)
        {
            Properties = new PropertyDataCollection(o.Properties.Select(p => new PropertyData(p.Key, p.Value)));
            // Only __CLASS and __SUPERCLASS are provided. System.Management also gives system
            // properties such as __PATH, __NAMESPACE and __DERIVATION, which throw "Not found"
            // here.
            SystemProperties = new PropertyDataCollection(new[]
            {
                new PropertyData("__CLASS", o.ClassName),
                new PropertyData("__SUPERCLASS", o.Derivation.FirstOrDefault())
            });
        }

        public PropertyDataCollection Properties { get; private set; }
        public PropertyDataCollection SystemProperties { get; private set; }
        public object this[string propertyName] { get { return Properties[propertyName].Value; } }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(DeviceObject o) : base(o) { }
    }

    public class PropertyDataCollection : IEnumerable
    {
        private readonly List<PropertyData> properties;
        internal PropertyDataCollection(IEnumerable<PropertyData> properties) { this.properties = properties.ToList(); }

        public PropertyData this[string propertyName]
        {
            get
            {
                PropertyData p = properties.FirstOrDefault(x => string.Equals(x.Name, propertyName, StringComparison.OrdinalIgnoreCase));
                if (p == null) throw new ManagementException("Not found: " + propertyName);
                return p;
            }
        }

        public IEnumerator GetEnumerator() { return properties.GetEnumerator(); }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public object Value { get; private set; }
        /// <summary>
        /// This is decided from the stored value, so a null value gives false even for an array
        /// property. System.Management reads the flag from the property's CIM type.
        /// </summary>
        public bool IsArray { get { return Value is Array; } }
    }
}
