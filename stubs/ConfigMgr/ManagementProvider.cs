// Stands in for the Configuration Manager SMS Provider client API
// (Microsoft.ConfigurationManagement.ManagementProvider): result objects, connections and the
// provider's exception. The objects live in the stand-in site (SiteStore.cs).
using System;
using System.Collections.Generic;

namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    /// <summary>An error reported by the site (unknown object, query the site rejects, ...).</summary>
    public class SmsException : Exception
    {
        public SmsException(string message) : base(message) { }
        public SmsException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// A site object, one of its properties (through the indexer), or the rows of a query
    /// (enumerate it).
    /// </summary>
    public interface IResultObject : IEnumerable<IResultObject>
    {
        IResultObject this[string propertyName] { get; }
        string StringValue { get; set; }
        int IntegerValue { get; set; }
        long LongValue { get; set; }
        bool BooleanValue { get; set; }
        DateTime DateTimeValue { get; set; }
        int[] IntegerArrayValue { get; set; }
        byte[] ByteArrayValue { get; set; }
        /// <summary>The embedded SMS_EmbeddedProperty objects (array "Props") keyed by PropertyName.</summary>
        Dictionary<string, IResultObject> EmbeddedProperties { get; set; }
        /// <summary>Every property of the object in its text form.</summary>
        Dictionary<string, string> PropertyList { get; }
        ConnectionManagerBase ConnectionManager { get; }
        void SetArrayItems(string propertyName, List<IResultObject> items);
        List<IResultObject> GetArrayItems(string propertyName);
        void Put();
        void Get();
        void Delete();
    }

    public interface IQueryProcessor
    {
        /// <summary>Runs a WQL query; the result enumerates the matching objects.</summary>
        IResultObject ExecuteQuery(string query);
    }

    public abstract class ConnectionManagerBase
    {
        public abstract IQueryProcessor QueryProcessor { get; }
        /// <summary>Connection facts: "ServerName", "ConnectedSiteCode".</summary>
        public abstract Dictionary<string, object> NamedValueDictionary { get; }
        public abstract IResultObject CreateInstance(string className);
        public abstract IResultObject CreateEmbeddedObjectInstance(string className);
        /// <summary>Gets one object by its path, e.g. SMS_Collection.CollectionID='SMS00001'.</summary>
        public abstract IResultObject GetInstance(string objectPath);
        public abstract IResultObject ExecuteMethod(string className, string methodName, Dictionary<string, object> methodParameters);
    }
}
