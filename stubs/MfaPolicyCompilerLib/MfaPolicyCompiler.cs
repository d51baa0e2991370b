// Stands in for the MFA policy compiler library (MfaPolicyCompilerLib), which turns an Intel
// Authenticate policy XML into the binary policy blob. Compile-level only for now.
using System;

namespace MfaPolicyCompilerLib
{
    public class MfaPolicyCompiler
    {
        public byte[] CompileXmlPolicy(string policyXml)
        {
            throw new NotImplementedException("MfaPolicyCompilerLib stand-in: policy compilation is not available yet");
        }
    }
}
