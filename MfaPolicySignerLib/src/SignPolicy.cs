using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace MfaPolicySignerLib
{
    /// <summary>
    /// Builds the signed policy blob as nested DER structures; every length is written by
    /// GetASN1Length.
    /// </summary>
    public class SignPolicy
    {
        // Method creates authentication objects and use the X509 certificate to sign it.
        private byte[] SignData(X509Certificate2 cert, byte[] data)
        {
            // Null or empty data yields null instead of a signature.
            if (data != null && data.Any())
            {
                RSACryptoServiceProvider privateKey_rsa = cert.PrivateKey as RSACryptoServiceProvider;
                // Fall back to the certificate stores if the private key is not a CSP key.
                if (privateKey_rsa == null)
                {
                    // Takes the first store match for the same thumbprint, CurrentUser before
                    // LocalMachine.
                    X509Certificate2Collection storeCertificates = GetCertificates(cert.Thumbprint);
                    if (storeCertificates.Count > 0)
                    {
                        cert = storeCertificates[0];
                    }

                    privateKey_rsa = cert.PrivateKey as RSACryptoServiceProvider;
                    if (privateKey_rsa == null) return null;
                }

                RSACryptoServiceProvider publickey_rsa = cert.PublicKey.Key as RSACryptoServiceProvider;
                if (publickey_rsa == null) return null;

                // If the certificate has a key size greater than 2048 then the default PROV_RSA_AES provider will be used.
                // The algorithm used for signing the data with a key size greater than 2048 is SHA-1.
                // Below code was added to fix this scenario where if the signing alogirthm needs to be SHA-2 or SHA-256 with a key size greater than 2048.
                CspParameters csp = new CspParameters(publickey_rsa.CspKeyContainerInfo.ProviderType, publickey_rsa.CspKeyContainerInfo.ProviderName, privateKey_rsa.CspKeyContainerInfo.UniqueKeyContainerName) { KeyNumber = (int)privateKey_rsa.CspKeyContainerInfo.KeyNumber };

                // Opens the private key's container by name under the public key's provider type.
                RSACryptoServiceProvider reopenedKeyProvider = new RSACryptoServiceProvider(privateKey_rsa.KeySize, csp);
                try
                {
                    // A non-exportable key is not copied, so the reopened container must already
                    // hold it.
                    if (privateKey_rsa.CspKeyContainerInfo.Exportable) reopenedKeyProvider.ImportParameters(privateKey_rsa.ExportParameters(true));
                    // If the reopened provider reports a different key size, it holds another key,
                    // so the original key signs instead.
                    if (reopenedKeyProvider.KeySize == privateKey_rsa.KeySize)
                    {
                        return reopenedKeyProvider.SignData(data, CryptoConfig.MapNameToOID("SHA256"));
                    }
                    return privateKey_rsa.SignData(data, CryptoConfig.MapNameToOID("SHA256"));
                }
                finally
                {
                    if (reopenedKeyProvider != null) reopenedKeyProvider.Dispose();
                }
            }
            return null;
        }

        // Method returns a Base64 encoded string.
        public string GetHexToBase64(string data)
        {
            if(!string.IsNullOrEmpty(data))
                return Convert.ToBase64String(Enumerable.Range(0, data.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(data.Substring(x, 2), 16)).ToArray());
            return string.Empty;
        }

        // Method reads Base64 encoded bytes.
        private string GetBase64ToHex(string data)
        {
            if (!string.IsNullOrEmpty(data))
                return Convert.FromBase64String(data).Select(x => x.ToString("X2")).Aggregate((b1, b2) => b1 + b2);
            return string.Empty;
        }

        // Method returns collection of X509 certificate from the Local Machine or Current User.
        private X509Certificate2Collection GetCertificates(string thumbprint = null, bool? isMachineStore = null)
        {
            if (isMachineStore != null)
            {
                // An explicit flag searches only that one store.
                if ((bool)!isMachineStore)
                    return GetCertificatesFromStore(thumbprint, new X509Store("My", StoreLocation.CurrentUser));
                return GetCertificatesFromStore(thumbprint, new X509Store("My", StoreLocation.LocalMachine));
            }
            // First check CurrentUser store for certificate
            X509Certificate2Collection certificateCollection = GetCertificatesFromStore(thumbprint, new X509Store("My", StoreLocation.CurrentUser));
            if (certificateCollection == null || certificateCollection.Count == 0)
            {
                // if not found, try Local Machine store
                certificateCollection = GetCertificatesFromStore(thumbprint, new X509Store("My", StoreLocation.LocalMachine));
            }
            return certificateCollection;
        }

        // Method returns collection of X509 certificates from the given store
        private X509Certificate2Collection GetCertificatesFromStore(string thumbprint, X509Store store)
        {
            // Archived certificates are included. Without OpenFlags.ReadWrite the store opens
            // read-only.
            store.Open(OpenFlags.IncludeArchived);
            X509Certificate2Collection certificateCollection = new X509Certificate2Collection();
            // An empty thumbprint returns every certificate. Matching ignores validity, so expired
            // certificates are found too.
            certificateCollection = string.IsNullOrEmpty(thumbprint) ? store.Certificates : store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
            store.Close();
            return certificateCollection;
        }

        // Method returng the length value of an object in bytes to be inserted into ASN1 encoding.
        private byte[] GetASN1Length(int size)
        {
            // Reversing turns the machine's little-endian bytes into big-endian, so the needed
            // bytes sit at the end.
            List<byte> output = BitConverter.GetBytes(size).Reverse().ToList();
            // Short form is one byte, e.g. 13 gives 0x0D. Then 200 gives 0x81 0xC8 and 300 gives
            // 0x82 0x01 0x2C. Only two length bytes are kept, so size must stay below 65536.
            if (size < 128)
                return output.Skip(3).ToArray();
            else if (size < 256)
            {
                output[2] = 129;
                return output.Skip(2).ToArray();
            }
            output[1] = 130;
            return output.Skip(1).ToArray();
        }

        // Method inserts tag values to the compiled policy, signature and X509 certificate.
        private void AddTag(byte tag, ref List<byte> arr)
        {
            // The length is measured before the tag byte is added, so it covers only the content.
            arr.InsertRange(0, GetASN1Length(arr.Count));
            arr.Insert(0, tag);
        }

        // Method calls SignedPolicy with TLV encoding, applies OID and certificate to the authentication policy.
        public byte[] GetSignedPolicy(byte[] compiledPolicy, X509Certificate2 cert)
        {
            if (compiledPolicy == null || !compiledPolicy.Any())
                throw new MfaPolicySignerLibException("InvalidTLVBlob");

            if (cert == null || cert.PrivateKey == null)
                throw new MfaPolicySignerLibException("InvalidCertificateOrNoPrivateKeyAssociatedToIt");

            byte[] signedData = SignData(cert, compiledPolicy);
            if (signedData == null)
                throw new MfaPolicySignerLibException("InvalidCertificateOrNoPrivateKeyAssociatedToIt");
            List<byte> output = new List<byte>();
            // The inner length 13 is OID tag and length (2) plus 9 OID bytes plus NULL tag and
            // length (2).
            output.Add(48);
            output.AddRange(GetASN1Length(13));
            output.Add(6);
            output.AddRange(GetASN1Length(9));
            output.AddRange(new byte[] { 42, 134, 72, 134, 247, 13, 1, 1, 11 });
            output.Add(5);
            output.AddRange(GetASN1Length(0));
            output.Add(4);
            output.AddRange(GetASN1Length(signedData.Length));
            output.AddRange(signedData);
            // Everything is built inside out by prepending, so each AddTag wraps all bytes
            // gathered so far.
            AddTag(48, ref output);
            // The raw public key bytes go in without a tag of their own.
            output.InsertRange(0, cert.GetPublicKey());
            AddTag(48, ref output);
            AddTag(49, ref output);
            output.InsertRange(0, compiledPolicy);
            output.InsertRange(0, GetASN1Length(compiledPolicy.Length));
            // Each insert at index 0 lands before the previous one, so these lines read in
            // reverse. The result is INTEGER 1 and then the policy as an OCTET STRING.
            output.Insert(0, 4);
            output.Insert(0, 1);
            output.InsertRange(0, GetASN1Length(1));
            output.Insert(0, 2);
            AddTag(48, ref output);
            return output.ToArray();
        }
    }
}
