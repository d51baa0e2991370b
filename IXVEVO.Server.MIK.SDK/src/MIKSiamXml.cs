using System;
using System.Collections;
using System.Linq;
using System.Xml;

namespace IXVEVO.Server.MIK.SDK
{
    /// <summary>
    /// Builds one SIAM request document (si:get, si:put or si:exec) for the WMI providers. The first
    /// call chooses the kind of document; later calls add their value or parameter to the same
    /// document, so one object can collect every put of a provider class.
    /// </summary>
    public class MIKSiamXml
    {
        private const string siamNamespace = "http://siam.example/siam";
        private const string prefix = "si";

        private XmlDocument xmlDoc = null;
        private XmlElement itemsElement = null;

        /// <summary>
        /// Creates the document skeleton: declaration, root, header and Security/blob, then the
        /// element that holds the items (si:values, or si:methods/si:method/si:params for exec).
        /// </summary>
        private void CreateDocument(string type, string methodName = null)
        {
            xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement root = (XmlElement)xmlDoc.AppendChild(xmlDoc.CreateElement(prefix, type, siamNamespace));
            root.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            root.SetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance", siamNamespace + " siam.xsd");
            root.AppendChild(xmlDoc.CreateElement(prefix, "header", siamNamespace));
            XmlElement security = (XmlElement)root.AppendChild(xmlDoc.CreateElement(prefix, "Security", siamNamespace));
            security.AppendChild(xmlDoc.CreateElement(prefix, "blob", siamNamespace));
            if (methodName == null)
            {
                itemsElement = (XmlElement)root.AppendChild(xmlDoc.CreateElement(prefix, "values", siamNamespace));
            }
            else
            {
                XmlElement methods = (XmlElement)root.AppendChild(xmlDoc.CreateElement(prefix, "methods", siamNamespace));
                XmlElement method = (XmlElement)methods.AppendChild(xmlDoc.CreateElement(prefix, "method", siamNamespace));
                method.SetAttribute("name", methodName);
                itemsElement = (XmlElement)method.AppendChild(xmlDoc.CreateElement(prefix, "params", siamNamespace));
            }
        }

        private XmlElement AddItem(string elementName, string name, object value)
        {
            XmlElement item = (XmlElement)itemsElement.AppendChild(xmlDoc.CreateElement(prefix, elementName, siamNamespace));
            item.SetAttribute("name", name);
            if (value != null)
            {
                item.AppendChild(xmlDoc.CreateTextNode(ValueText(value)));
            }
            return item;
        }

        /// <summary>
        /// Text form of a value: lists are joined with commas, anything else is its string form
        /// (a BCUData gives its property value).
        /// </summary>
        private static string ValueText(object value)
        {
            if (value is string) return (string)value;
            if (value is BCUData) return ((BCUData)value).propertyValue ?? "";
            if (value is IEnumerable) return string.Join(",", ((IEnumerable)value).Cast<object>());
            return Convert.ToString(value);
        }

        /// <summary>Adds &lt;si:get_value name="..."/&gt; to a get document.</summary>
        public void CreateSiamGetXml(string propertyName)
        {
            if (xmlDoc == null) CreateDocument("get");
            AddItem("get_value", propertyName, null);
        }

        /// <summary>Adds &lt;si:put_value name="..."&gt;value&lt;/si:put_value&gt; to a put document.</summary>
        public void CreateSiamPutXml(string propertyName, object propertyValue)
        {
            if (xmlDoc == null) CreateDocument("put");
            AddItem("put_value", propertyName, propertyValue);
        }

        /// <summary>Same as CreateSiamPutXml, with the type the provider reads the value as.</summary>
        public void CreateSiamPutXml(string propertyName, object propertyValue, string dataType)
        {
            if (xmlDoc == null) CreateDocument("put");
            AddItem("put_value", propertyName, propertyValue).SetAttribute("type", dataType);
        }

        /// <summary>
        /// Same as CreateSiamPutXml; a non-empty BIOS password goes into the withPassword attribute
        /// of si:values.
        /// </summary>
        public void CreateSiamPutXmlWithPassword(string propertyName, object propertyValue, string password)
        {
            if (xmlDoc == null) CreateDocument("put");
            if (!string.IsNullOrEmpty(password))
            {
                itemsElement.SetAttribute("withPassword", password);
            }
            AddItem("put_value", propertyName, propertyValue);
        }

        /// <summary>Starts an exec document calling the method.</summary>
        public void CreateSiamExecXml(string methodName)
        {
            CreateDocument("exec", methodName);
        }

        /// <summary>Adds &lt;si:param name="..."&gt;value&lt;/si:param&gt; to the exec document's method.</summary>
        public void CreateSiamExecXmlMethodParameter(string parameterName, object parameterValue)
        {
            if (xmlDoc == null) CreateDocument("exec", "");
            AddItem("param", parameterName, parameterValue ?? "");
        }

        /// <summary>The document as text, or an empty string when nothing was added.</summary>
        public string GetXMLString()
        {
            return xmlDoc == null ? "" : xmlDoc.OuterXml;
        }
    }
}
