/*
 * Plain mutable holder of four public string fields, with no logic or validation.
 */
namespace IXVEVO.Server.MIK.SDK.Plugins {
    public class IAData {
        public string iaBlob;
        public string iaPublicKey;
        public string iaThumbPrint;
        public string iaRawPolicyXML;
    }
}
