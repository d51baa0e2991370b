// Stands in for the SIAM agent framework core (com.hp.siam.core): the base classes of a managed
// service, the request document parser and the framework's logger.
//
// A request document has a root element named for its kind, get, put or exec, and holds
//   get:  values/get_value[@name]                 put: values/put_value[@name] with the value as text
//   exec: methods/method[@name]/params/param[@name] with the value as text
// A root attribute rollback="true" asks for a rollback. Elements are matched by local name only, as
// two namespace URIs are in use for the same documents.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using com.hp.siam.models;

namespace com.hp.siam.core
{
    public abstract class SW_BaseObject
    {
        public virtual string ID { get; set; }
        public virtual string Description { get; set; }
        public virtual string Publisher { get; set; }
    }

    public abstract class SW_ManagedServiceBase : SW_BaseObject
    {
    }

    public class DocumentParser
    {
        /// <summary>
        /// Decodes the directives of a request of the given kind. Returns InvalidDocument when the
        /// text is not XML or an item lacks its name, WrongDocumentType when the root is another kind.
        /// </summary>
        public DocumentDispositionCode DecodeRequestDirectives(string xmlDocument, out List<SiamDirective> directives, out bool rollback, SiamRequestDirectiveType type)
        {
            directives = new List<SiamDirective>();
            rollback = false;

            XElement root;
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(new StringReader(xmlDocument ?? ""), settings))
                    root = XDocument.Load(reader).Root;
            }
            catch (XmlException)
            {
                return DocumentDispositionCode.InvalidDocument;
            }

            if (root.Name.LocalName != type.ToString().ToLowerInvariant())
                return DocumentDispositionCode.WrongDocumentType;

            XAttribute rb = root.Attribute("rollback");
            rollback = rb != null && (rb.Value.Trim() == "1" || rb.Value.Trim().ToLowerInvariant() == "true");

            switch (type)
            {
                case SiamRequestDirectiveType.GET:
                    foreach (XElement e in Children(Children(root, "values"), "get_value"))
                    {
                        if (e.Attribute("name") == null) return DocumentDispositionCode.InvalidDocument;
                        directives.Add(new SiamGet { Name = e.Attribute("name").Value });
                    }
                    break;
                case SiamRequestDirectiveType.PUT:
                    foreach (XElement e in Children(Children(root, "values"), "put_value"))
                    {
                        if (e.Attribute("name") == null) return DocumentDispositionCode.InvalidDocument;
                        directives.Add(new SiamPut { Name = e.Attribute("name").Value, Value = e.Value });
                    }
                    break;
                case SiamRequestDirectiveType.EXEC:
                    foreach (XElement e in Children(Children(root, "methods"), "method"))
                    {
                        if (e.Attribute("name") == null) return DocumentDispositionCode.InvalidDocument;
                        SiamExec exec = new SiamExec { Method = e.Attribute("name").Value, Parameters = new List<SiamExecParameter>() };
                        foreach (XElement p in Children(Children(new[] { e }, "params"), "param"))
                        {
                            if (p.Attribute("name") == null) return DocumentDispositionCode.InvalidDocument;
                            exec.Parameters.Add(new SiamExecParameter { Name = p.Attribute("name").Value, Value = p.Value });
                        }
                        directives.Add(exec);
                    }
                    break;
            }
            return DocumentDispositionCode.Success;
        }

        private static IEnumerable<XElement> Children(XElement parent, string localName)
        {
            return Children(new[] { parent }, localName);
        }

        private static IEnumerable<XElement> Children(IEnumerable<XElement> parents, string localName)
        {
            return parents.Elements().Where(e => e.Name.LocalName == localName).ToList();
        }
    }

    /// <summary>
    /// The framework's log: one line per call through System.Diagnostics.Trace, as
    /// "source|level|text".
    /// </summary>
    public class Logger
    {
        private readonly string source;

        public Logger(string source)
        {
            this.source = source;
        }

        public void tracein() { write("TraceIn", ""); }
        public void tracein(string format, params object[] args) { write("TraceIn", format, args); }
        public void traceout() { write("TraceOut", ""); }
        public void traceout(string format, params object[] args) { write("TraceOut", format, args); }
        public void verbose(string format, params object[] args) { write("Verbose", format, args); }
        public void information(string format, params object[] args) { write("Information", format, args); }
        public void warning(string format, params object[] args) { write("Warning", format, args); }
        public void error(string format, params object[] args) { write("Error", format, args); }

        private void write(string level, string format, params object[] args)
        {
            string text = args != null && args.Length > 0 ? string.Format(format, args) : format;
            Trace.WriteLine(source + "|" + level + "|" + text);
        }
    }
}
