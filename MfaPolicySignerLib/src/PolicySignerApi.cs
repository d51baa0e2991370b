/*
 * Implements the signing interface by handing signing and thumbprint conversion to one shared
 * SignPolicy instance, while doing certificate export and checks itself. The public-key call
 * exports the certificate as a certificates-only PKCS#7 blob. Where the platform export yields
 * null, it builds the same structure through a small DER helper. Export and thumbprint failures
 * surface as MfaPolicySignerLibException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Collections.ObjectModel;

namespace MfaPolicySignerLib
{
    public class PolicySignerApi : IPolicySigner
    {
        /// <summary>
        /// Only these RSA key sizes pass IsValidCertificate, so a 1024-bit key fails.
        /// </summary>
        private static readonly Collection<int> AuthenticateSupportedKeySize = new Collection<int> { 2048, 4096 };
        private SignPolicy Signer = new SignPolicy();

        byte[] IPolicySigner.SignPolicy(byte[] compiledPolicy, X509Certificate2 cert)
        {
            return Signer.GetSignedPolicy(compiledPolicy, cert);
        }

        byte[] IPolicySigner.GetPublicKeyFromCertificate(X509Certificate2 cert)
        {
            byte[] certData = null;
            try
            {
                certData = new X509Certificate2Collection(cert).Export(X509ContentType.Pkcs7);
                // A host without a PKCS#7 export (Mono gives null) gets the same certificates-only
                // SignedData, encoded here.
                if (certData == null)
                {
                    certData = GetCertificatesOnlyPkcs7(cert);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the export or the fallback is rethrown as the library
                // exception, with the cause kept as the inner exception.
                throw new MfaPolicySignerLibException("Problem with input certificate object", ex);
            }
            return certData;
        }

        /// <summary>
        /// ContentInfo { signedData, SignedData { version 1, no digest algorithms, data, the
        /// certificate, no signer infos } }, as the PKCS#7 export writes it.
        /// </summary>
        private static byte[] GetCertificatesOnlyPkcs7(X509Certificate2 cert)
        {
            byte[] signedDataOid = { 6, 9, 42, 134, 72, 134, 247, 13, 1, 7, 2 };
            byte[] dataOid = { 6, 9, 42, 134, 72, 134, 247, 13, 1, 7, 1 };
            // Tag 48 is a DER SEQUENCE and 160 a context-specific [0] wrapper, while the OID
            // arrays are joined as they stand.
            byte[] signedData = GetDer(48, new byte[] { 2, 1, 1, 49, 0 }, GetDer(48, dataOid), GetDer(160, cert.RawData), new byte[] { 49, 0 });
            return GetDer(48, signedDataOid, GetDer(160, signedData));
        }

        // Method returns one DER element: the tag, the length of the joined parts, the parts.
        private static byte[] GetDer(byte tag, params byte[][] parts)
        {
            byte[] content = parts.SelectMany(part => part).ToArray();
            List<byte> output = new List<byte> { tag };
            if (content.Length < 128)
            {
                output.Add((byte)content.Length);
            }
            else
            {
                // In long form the length bytes are reversed to big-endian (BitConverter is
                // little-endian on common hosts) and leading zeros are dropped; for 300 this gives
                // 1,44 after a first byte of 128|2 = 130.
                byte[] length = BitConverter.GetBytes(content.Length).Reverse().SkipWhile(b => b == 0).ToArray();
                output.Add((byte)(128 | length.Length));
                output.AddRange(length);
            }
            output.AddRange(content);
            return output.ToArray();
        }

        string IPolicySigner.GetCertificateThumbprintBase64(X509Certificate2 cert)
        {
            string thumbprintBase64 = null;
            try
            {
                // The thumbprint is hex, and each digit pair becomes one byte, so 40 digits give
                // 20 bytes and 28 Base64 characters.
                thumbprintBase64 = Signer.GetHexToBase64(cert.Thumbprint);
            }
            catch (Exception ex)
            {
                throw new MfaPolicySignerLibException("Problem with input certificate object", ex);
            }
            return thumbprintBase64;
        }

        bool IPolicySigner.IsValidCertificate(X509Certificate2 cert)
        {
            // PrivateKey is read only after HasPrivateKey is true, and the chain check Verify runs
            // last, only for an allowed key size.
            return cert.HasPrivateKey && cert.PrivateKey != null && AuthenticateSupportedKeySize.Contains(cert.PrivateKey.KeySize) && cert.Verify();
        }
    }
}
