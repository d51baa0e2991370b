// Stands in for the MFA policy compiler library (MfaPolicyCompilerLib), which turns an Intel
// Authenticate policy XML into the binary policy that is then signed (MfaPolicySignerLib). The maker's binary
// format is not known here: the stand-in checks that the XML is well formed and gives the UTF-8
// bytes of the document without its formatting whitespace. Malformed XML throws XmlException.
using System.Text;
using System.Xml.Linq;

namespace MfaPolicyCompilerLib
{
    public class MfaPolicyCompiler
    {
        public byte[] CompileXmlPolicy(string policyXml)
        {
            XDocument policy = XDocument.Parse(policyXml);
            return Encoding.UTF8.GetBytes(policy.Root.ToString(SaveOptions.DisableFormatting));
        }
    }
}
