/*
 * Wraps one XmlDocument held in xmlDoc, which every method writes into, so CreateXmlDocument must
 * run first; otherwise each call fails on the null field. The caller builds the tree from the top
 * down: make the root, then pass each returned element as the parent of the next call. Children
 * appear in call order because each one is appended at the end of its parent. Calling
 * CreateXmlDocument again drops the tree built so far.
 */
using System.Xml;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// Builds the Intel Authenticate policy document one element at a time. Each Create method
    /// appends a new element to the parent it is given and returns it; CreatePolicySpecification
    /// makes the root. GetXMLString returns the whole document.
    /// </summary>
    class IAPolicyXML
    {
        private XmlDocument xmlDoc;

        public void CreateXmlDocument()
        {
            xmlDoc = new XmlDocument();
            // An empty standalone argument leaves that part out, so the declaration reads <?xml
            // version="1.0" encoding="UTF-8"?>.
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", string.Empty));
        }

        /// <summary>
        /// Appended straight to the document, which makes it the root; a document takes only one
        /// root element, so a second call without a new CreateXmlDocument throws
        /// InvalidOperationException.
        /// </summary>
        public XmlElement CreatePolicySpecification(string id, string version, string serial, string majorFormat, string minorFormat)
        {
            XmlElement element = xmlDoc.CreateElement("PolicySpecification");
            element.SetAttribute("id", id);
            element.SetAttribute("version", version);
            element.SetAttribute("serial", serial);
            element.SetAttribute("majorFormat", majorFormat);
            element.SetAttribute("minorFormat", minorFormat);
            xmlDoc.AppendChild(element);
            return element;
        }

        public XmlElement CreateDefinitions(XmlElement parent)
        {
            return AddElement(parent, "Definitions");
        }

        public XmlElement CreateActionDefinitions(XmlElement parent)
        {
            return AddElement(parent, "ActionDefinitions");
        }

        public XmlElement CreateActionDefinition(XmlElement parent, string name, string id)
        {
            XmlElement element = AddElement(parent, "ActionDefinition");
            element.SetAttribute("name", name);
            element.SetAttribute("id", id);
            return element;
        }

        public XmlElement CreateFactorDefinitions(XmlElement parent)
        {
            return AddElement(parent, "FactorDefinitions");
        }

        public XmlElement CreateFactorDefinition(XmlElement parent, string name, string ui, bool isContinuous, bool isHardened, string factorType)
        {
            XmlElement element = AddElement(parent, "FactorDefinition");
            element.SetAttribute("name", name);
            element.SetAttribute("ui", ui);
            // XmlConvert writes lowercase "true" or "false" as XML Schema booleans expect, where
            // bool.ToString would give "True" or "False".
            element.SetAttribute("isContinuous", XmlConvert.ToString(isContinuous));
            element.SetAttribute("isHardened", XmlConvert.ToString(isHardened));
            element.SetAttribute("type", factorType);
            return element;
        }

        public XmlElement CreateParameterDefinitions(XmlElement parent)
        {
            return AddElement(parent, "ParameterDefinitions");
        }

        public XmlElement CreateParameterDefinition(XmlElement parent, string name, bool isEnrollment, string type, string defaultValue, string min, string max)
        {
            XmlElement element = AddElement(parent, "ParameterDefinition");
            element.SetAttribute("name", name);
            element.SetAttribute("isEnrollment", XmlConvert.ToString(isEnrollment));
            element.SetAttribute("type", type);
            // The default, min and max values are written as given; nothing here checks that they
            // fit the type or each other.
            element.SetAttribute("default", defaultValue);
            element.SetAttribute("min", min);
            element.SetAttribute("max", max);
            return element;
        }

        public XmlElement CreateDeclarations(XmlElement parent)
        {
            return AddElement(parent, "Declarations");
        }

        public XmlElement CreateFactorDeclarations(XmlElement parent)
        {
            return AddElement(parent, "FactorDeclarations");
        }

        public XmlElement CreateFactorDeclaration(XmlElement parent, string name, string definition)
        {
            XmlElement element = AddElement(parent, "FactorDeclaration");
            element.SetAttribute("name", name);
            element.SetAttribute("definition", definition);
            return element;
        }

        public XmlElement CreateParameterInstances(XmlElement parent)
        {
            return AddElement(parent, "ParameterInstances");
        }

        public XmlElement CreateParameterInstance(XmlElement parent, string name, string value)
        {
            XmlElement element = AddElement(parent, "ParameterInstance");
            element.SetAttribute("name", name);
            element.SetAttribute("value", value);
            return element;
        }

        public XmlElement CreatePolicyInstances(XmlElement parent)
        {
            return AddElement(parent, "PolicyInstances");
        }

        public XmlElement CreatePolicyInstance(XmlElement parent, string action)
        {
            XmlElement element = AddElement(parent, "PolicyInstance");
            element.SetAttribute("action", action);
            return element;
        }

        public XmlElement CreateFactorSets(XmlElement parent)
        {
            return AddElement(parent, "FactorSets");
        }

        public XmlElement CreateFactorSet(XmlElement parent)
        {
            return AddElement(parent, "FactorSet");
        }

        /// <summary>
        /// A factor set holding the given factor, and the second one too unless it is null.
        /// </summary>
        public XmlElement CreateFactorSet(XmlElement parent, string factor, bool required, string secondFactor)
        {
            // Builds FactorSet, then FactorInstances, then FactorInstance; for example, factor
            // "a", required true and second factor "b" give two FactorInstance elements, a then b,
            // both with required="true".
            XmlElement factorSet = CreateFactorSet(parent);
            XmlElement factorInstances = CreateFactorInstances(factorSet);
            CreateFactorInstance(factorInstances, factor, required);
            if (secondFactor != null)
            {
                // The second factor takes the same required flag as the first; there is no
                // separate flag for it.
                CreateFactorInstance(factorInstances, secondFactor, required);
            }
            return factorSet;
        }

        public XmlElement CreateFactorInstances(XmlElement parent)
        {
            return AddElement(parent, "FactorInstances");
        }

        public XmlElement CreateFactorInstance(XmlElement parent, string declaration, bool required)
        {
            XmlElement element = AddElement(parent, "FactorInstance");
            element.SetAttribute("declaration", declaration);
            element.SetAttribute("required", XmlConvert.ToString(required));
            return element;
        }

        public XmlElement CreateContinuous(XmlElement parent, bool enabled, int interval, int timeout)
        {
            XmlElement element = AddElement(parent, "Continuous");
            element.SetAttribute("enabled", XmlConvert.ToString(enabled));
            // For example, enabled false, interval 30 and timeout 120 give enabled="false"
            // interval="30" timeout="120".
            element.SetAttribute("interval", interval.ToString());
            element.SetAttribute("timeout", timeout.ToString());
            return element;
        }

        public string GetXMLString()
        {
            // OuterXml gives the declaration and the whole tree as one string without indentation;
            // called before CreatePolicySpecification, it holds only the declaration.
            return xmlDoc.OuterXml;
        }

        private XmlElement AddElement(XmlElement parent, string name)
        {
            // CreateElement makes an element with no namespace, owned by xmlDoc; the parent must
            // come from the same document, or AppendChild throws ArgumentException. The cast holds
            // because AppendChild returns the node it was given.
            return (XmlElement)parent.AppendChild(xmlDoc.CreateElement(name));
        }
    }
}
