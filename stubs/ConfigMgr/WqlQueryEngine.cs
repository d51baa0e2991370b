// Stands in for the Configuration Manager WQL client (Microsoft.ConfigurationManagement.
// ManagementProvider.WqlQueryEngine): the connection to a site server and the objects it returns.
// Connect(server) opens the stand-in site of MIK_SITE_DIR (SiteStore.cs) for that server.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine
{
    public class WqlConnectionManager : ConnectionManagerBase, IQueryProcessor
    {
        private SiteStore store;
        private readonly Dictionary<string, object> namedValues = new Dictionary<string, object>();

        public WqlConnectionManager() { }

        internal SiteStore Store
        {
            get
            {
                if (store == null) throw new SmsException("Not connected to a site server");
                return store;
            }
        }

        /// <summary>Connects to the site of the server.</summary>
        public bool Connect(string serverName)
        {
            if (string.IsNullOrEmpty(serverName)) throw new SmsException("No site server name given");
            store = SiteStore.Open(serverName);
            namedValues["ServerName"] = serverName;
            namedValues["ConnectedSiteCode"] = store.SiteCode;
            return true;
        }

        public void Close()
        {
            store = null;
        }

        public override IQueryProcessor QueryProcessor { get { return this; } }

        public override Dictionary<string, object> NamedValueDictionary { get { return namedValues; } }

        public IResultObject ExecuteQuery(string query)
        {
            return new WqlQueryResultsObject(this, Store.Query(query).Select(o => new WqlResultObject(this, o)).ToList());
        }

        public override IResultObject CreateInstance(string className)
        {
            return new WqlResultObject(this, new SiteObject(className));
        }

        public override IResultObject CreateEmbeddedObjectInstance(string className)
        {
            return new WqlResultObject(this, new SiteObject(className));
        }

        public override IResultObject GetInstance(string objectPath)
        {
            return new WqlResultObject(this, Store.GetByPath(objectPath));
        }

        public override IResultObject ExecuteMethod(string className, string methodName, Dictionary<string, object> methodParameters)
        {
            return new WqlResultObject(this, Store.ExecuteMethod(className, methodName, methodParameters));
        }
    }

    /// <summary>
    /// A site object held by the program (a copy: Put writes it back, Get reloads it), or one
    /// property of such an object when reached through the indexer.
    /// </summary>
    public class WqlResultObject : IResultObject
    {
        private readonly WqlConnectionManager connection;
        internal SiteObject data;
        private readonly WqlResultObject owner;
        private readonly string propertyName;

        internal WqlResultObject(WqlConnectionManager connection, SiteObject data)
        {
            this.connection = connection;
            this.data = data;
        }

        private WqlResultObject(WqlResultObject owner, string propertyName)
        {
            this.connection = owner.connection;
            this.owner = owner;
            this.propertyName = propertyName;
        }

        public IResultObject this[string name]
        {
            get { return new WqlResultObject(this, name); }
        }

        private object Value
        {
            get
            {
                if (owner == null) throw new InvalidOperationException("Not a property: use the indexer");
                return owner.data.Get(propertyName);
            }
            set
            {
                if (owner == null) throw new InvalidOperationException("Not a property: use the indexer");
                owner.data.Properties[propertyName] = value;
            }
        }

        public string StringValue
        {
            get { return SiteObject.Text(Value); }
            set { Value = value; }
        }

        public int IntegerValue
        {
            get { return (int)LongValue; }
            set { Value = (long)value; }
        }

        public long LongValue
        {
            get
            {
                object v = Value;
                if (v == null) return 0;
                if (v is bool) return (bool)v ? 1 : 0;
                return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
            set { Value = value; }
        }

        public bool BooleanValue
        {
            get
            {
                object v = Value;
                if (v == null) return false;
                if (v is bool) return (bool)v;
                string s = SiteObject.Text(v);
                return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            set { Value = value; }
        }

        public DateTime DateTimeValue
        {
            get
            {
                object v = Value;
                if (v == null) return DateTime.MinValue;
                return v is DateTime ? (DateTime)v : DateTime.Parse(SiteObject.Text(v), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            set { Value = value; }
        }

        public int[] IntegerArrayValue
        {
            get { return Value as int[]; }
            set { Value = value; }
        }

        public byte[] ByteArrayValue
        {
            get { return Value as byte[]; }
            set { Value = value; }
        }

        public Dictionary<string, IResultObject> EmbeddedProperties
        {
            get
            {
                Dictionary<string, IResultObject> result = new Dictionary<string, IResultObject>();
                foreach (IResultObject item in GetArrayItems("Props"))
                {
                    string name = item["PropertyName"].StringValue;
                    if (name != null) result[name] = item;
                }
                return result;
            }
            set { SetArrayItems("Props", value.Values.ToList()); }
        }

        public Dictionary<string, string> PropertyList
        {
            get { return data.Properties.ToDictionary(p => p.Key, p => SiteObject.Text(p.Value), StringComparer.OrdinalIgnoreCase); }
        }

        public ConnectionManagerBase ConnectionManager { get { return connection; } }

        public void SetArrayItems(string name, List<IResultObject> items)
        {
            data.Properties[name] = items.Select(i => ((WqlResultObject)i).data).ToList();
        }

        public List<IResultObject> GetArrayItems(string name)
        {
            List<SiteObject> list = data.Get(name) as List<SiteObject>;
            if (list == null) return new List<IResultObject>();
            return list.Select(o => (IResultObject)new WqlResultObject(connection, o)).ToList();
        }

        public void Put()
        {
            data = connection.Store.Put(data);
        }

        public void Get()
        {
            if (data.Id != 0) data = connection.Store.Load(data.Id);
        }

        public void Delete()
        {
            connection.Store.Delete(data.Id);
        }

        public IEnumerator<IResultObject> GetEnumerator()
        {
            yield return this;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<IResultObject>)this).GetEnumerator();
        }

        public override string ToString()
        {
            return owner != null ? StringValue : data.ClassName;
        }
    }

    /// <summary>The rows of a query.</summary>
    public class WqlQueryResultsObject : WqlResultObject, IResultObject
    {
        private readonly List<WqlResultObject> rows;

        internal WqlQueryResultsObject(WqlConnectionManager connection, List<WqlResultObject> rows)
            : base(connection, new SiteObject("__QUERYRESULTS"))
        {
            this.rows = rows;
        }

        public new IEnumerator<WqlResultObject> GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        IEnumerator<IResultObject> IEnumerable<IResultObject>.GetEnumerator()
        {
            return rows.Cast<IResultObject>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return rows.GetEnumerator();
        }
    }
}
