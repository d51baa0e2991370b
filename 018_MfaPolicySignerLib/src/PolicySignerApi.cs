using System;
using System.Security.Cryptography.X509Certificates;
using System.Collections.ObjectModel;

namespace MfaPolicySignerLib
{
    public class PolicySignerApi : IPolicySigner
    {
        /// <summary>
        /// Certificates whose key is not exactly 2048 or 4096 bits are rejected.
        /// </summary>
        private static readonly Collection<int> AuthenticateSupportedKeySize = new Collection<int> { 2048, 4096 };
        private SignPolicy Signer = new SignPolicy();

        byte[] IPolicySigner.SignPolicy(byte[] compiledPolicy, X509Certificate2 cert)
        {
            return Signer.GetSignedPolicy(compiledPolicy, cert);
        }

        /// <summary>
        /// Returns the whole certificate as PKCS#7, not a bare key.
        /// </summary>
        byte[] IPolicySigner.GetPublicKeyFromCertificate(X509Certificate2 cert)
        {
            byte[] certData = null;
            try
            {
                certData = new X509Certificate2Collection(cert).Export(X509ContentType.Pkcs7);
            }
            catch (Exception ex)
            {
                throw new MfaPolicySignerLibException("Problem with input certificate object", ex);
            }
            return certData;
        }

        string IPolicySigner.GetCertificateThumbprintBase64(X509Certificate2 cert)
        {
            string certData = null;
            try
            {
                // A 40-digit hex thumbprint becomes 20 bytes, which is 28 Base64 characters.
                certData = Signer.GetHexToBase64(cert.Thumbprint);
            }
            catch (Exception ex)
            {
                throw new MfaPolicySignerLibException("Problem with input certificate object", ex);
            }
            return certData;
        }

        bool IPolicySigner.IsValidCertificate(X509Certificate2 cert)
        {
            // The key size is read only after HasPrivateKey passes. Chain verification runs last.
            return cert.HasPrivateKey && cert.PrivateKey != null && AuthenticateSupportedKeySize.Contains(cert.PrivateKey.KeySize) && cert.Verify();
        }
    }
}
