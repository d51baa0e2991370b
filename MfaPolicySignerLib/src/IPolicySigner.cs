/*
 * Declares the operations for signing a compiled policy with a certificate and for checking and
 * describing that certificate.
 */
using System.Security.Cryptography.X509Certificates;

namespace MfaPolicySignerLib
{
    public interface IPolicySigner
    {
        byte[] SignPolicy(byte[] compiledPolicy, X509Certificate2 cert);
        byte[] GetPublicKeyFromCertificate(X509Certificate2 cert);
        string GetCertificateThumbprintBase64(X509Certificate2 cert);
        bool IsValidCertificate(X509Certificate2 cert);
    }
}
