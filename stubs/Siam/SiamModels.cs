// Stands in for the SIAM agent framework models (com.hp.siam.models) and contracts
// (com.hp.siam.contracts): the decoded directives, the per-item answers, and the response documents
// that toXml writes, e.g.
//   <si:get_response xmlns:si="http://siam.example/siam" code="0"><si:values>
//     <si:get_value name="..." code="0" info="..." interpretAs="string" subcode="0" subcodeInfo="">value</si:get_value>
//   </si:values></si:get_response>
// (put_response: values/put_value without text; exec_response: methods/method[@name, @code, @info]).
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace com.hp.siam.models
{
    public enum SiamRequestDirectiveType
    {
        GET,
        PUT,
        EXEC
    }

    public enum DocumentDispositionCode
    {
        Success = 0,
        InvalidDocument = 1,
        WrongDocumentType = 2,
        RollbackNotSupported = 7
    }

    /// <summary>Item result codes; the numbers are those of the BIOS WMI interface's return codes.</summary>
    public enum ItemDispositionCode
    {
        EPA_RETURN_00_SUCCESSFUL = 0,
        EPA_RETURN_01_NOT_SUPPORTED = 1,
        EPA_RETURN_02_UNSPECIFIED_ERROR = 2,
        EPA_RETURN_05_INVALID_PARAMETER = 5,
        EPA_RETURN_06_ACCESS_DENIED = 6
    }

    public abstract class SiamDirective
    {
        public static readonly Dictionary<ItemDispositionCode, string> ItemDispositionCodeDictionary = new Dictionary<ItemDispositionCode, string>
        {
            { ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL, "Success" },
            { ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED, "Not supported" },
            { ItemDispositionCode.EPA_RETURN_02_UNSPECIFIED_ERROR, "Unspecified error" },
            { ItemDispositionCode.EPA_RETURN_05_INVALID_PARAMETER, "Invalid parameter" },
            { ItemDispositionCode.EPA_RETURN_06_ACCESS_DENIED, "Access denied" }
        };
    }

    public class SiamGet : SiamDirective
    {
        public string Name { get; set; }
    }

    public class SiamPut : SiamDirective
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class SiamExecParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class SiamExec : SiamDirective
    {
        public string Method { get; set; }
        public List<SiamExecParameter> Parameters { get; set; }
    }

    public class SiamGetItemResponse
    {
        public int Code { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string InterpretAs { get; set; }
        public int Subcode { get; set; }
        public string SubcodeInfo { get; set; }
        public string Info { get; set; }
    }

    public class SiamPutItemResponse
    {
        public int Code { get; set; }
        public string Name { get; set; }
        public int Subcode { get; set; }
        public string SubcodeInfo { get; set; }
        public string Info { get; set; }
    }

    public class SiamExecResponseMethodItem
    {
        public int Code { get; set; }
        public string Method { get; set; }
        public string Info { get; set; }
    }

    internal static class ResponseDocument
    {
        internal static readonly XNamespace si = "http://siam.example/siam";

        /// <summary>Writes root/listName/items with the document code; returns that code.</summary>
        internal static DocumentDispositionCode Write(string root, string listName, IEnumerable<XElement> items, DocumentDispositionCode code, out string xml)
        {
            XElement doc = new XElement(si + root, new XAttribute(XNamespace.Xmlns + "si", si.NamespaceName), new XAttribute("code", (int)code),
                new XElement(si + listName, items));
            xml = new XDeclaration("1.0", "utf-8", null) + Environment.NewLine + doc.ToString();
            return code;
        }
    }

    public class SiamGetResponse
    {
        public List<SiamGetItemResponse> responses { get; set; }

        public DocumentDispositionCode toXml(DocumentDispositionCode code, out string xml)
        {
            List<XElement> items = new List<XElement>();
            foreach (SiamGetItemResponse r in responses)
                items.Add(new XElement(ResponseDocument.si + "get_value",
                    new XAttribute("name", r.Name ?? ""), new XAttribute("code", r.Code), new XAttribute("info", r.Info ?? ""),
                    new XAttribute("interpretAs", r.InterpretAs ?? "string"), new XAttribute("subcode", r.Subcode),
                    new XAttribute("subcodeInfo", r.SubcodeInfo ?? ""), r.Value ?? ""));
            return ResponseDocument.Write("get_response", "values", items, code, out xml);
        }
    }

    public class SiamPutResponse
    {
        public List<SiamPutItemResponse> responses { get; set; }

        public DocumentDispositionCode toXml(DocumentDispositionCode code, out string xml)
        {
            List<XElement> items = new List<XElement>();
            foreach (SiamPutItemResponse r in responses)
                items.Add(new XElement(ResponseDocument.si + "put_value",
                    new XAttribute("name", r.Name ?? ""), new XAttribute("code", r.Code), new XAttribute("info", r.Info ?? ""),
                    new XAttribute("subcode", r.Subcode), new XAttribute("subcodeInfo", r.SubcodeInfo ?? "")));
            return ResponseDocument.Write("put_response", "values", items, code, out xml);
        }
    }

    public class SiamExecResponse
    {
        public List<SiamExecResponseMethodItem> responses { get; set; }

        public DocumentDispositionCode toXml(DocumentDispositionCode code, out string xml)
        {
            List<XElement> items = new List<XElement>();
            foreach (SiamExecResponseMethodItem r in responses)
                items.Add(new XElement(ResponseDocument.si + "method",
                    new XAttribute("name", r.Method ?? ""), new XAttribute("code", r.Code), new XAttribute("info", r.Info ?? "")));
            return ResponseDocument.Write("exec_response", "methods", items, code, out xml);
        }
    }
}

namespace com.hp.siam.contracts
{
    /// <summary>Marks a singleton managed service whose static get, put and exec take a request document.</summary>
    public interface IzGenericSingletonServiceContract
    {
    }
}
