using System;
using System.Linq;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;
using System.Security;
using Microsoft.ConfigurationManagement.ApplicationManagement;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;

namespace IXVEVO.Server.MIK.SDK
{
    public class MIKSiteControlFile
    {
        private static ILogger log = null;

        private MIKSCCM m_MIKSCCM;
        /// <summary>
        /// Constructor
        /// </summary>
        public MIKSiteControlFile(MIKSCCM mikSCCM)
        {
            log = LogService.GetInstance();

            m_MIKSCCM = mikSCCM;
        }

        /// <summary>
        /// Store the IACertificate into SCCM
        /// </summary>
        /// <param name="pfxPath">Path of the pfx file</param>
        /// <param name="password">secureString</param>
        public MIKResult StoreIACertificateInSCCM(String pfxPath, SecureString password)
        {
            try
            {
                // MachineKeySet and PersistKeySet keep the imported private key in the machine key
                // store after this object is gone. Exportable is required for the export that
                // follows.
                X509KeyStorageFlags keyStorageFlag = X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet;
                X509Certificate2 cert =  new X509Certificate2(pfxPath, password, keyStorageFlag);
                // SerializedCert holds the certificate together with its store properties. Base64
                // turns the bytes into text so they can be saved as a site control file property.
                byte[] cer;
                try
                {
                    cer = cert.Export(X509ContentType.SerializedCert);
                }
                catch (PlatformNotSupportedException)
                {
                    // A host without serialized certificates (Mono) keeps no key set behind the
                    // certificate, so the certificate goes with its key as PKCS#12 under an empty
                    // password, which new X509Certificate2(bytes) reads back as well.
                    cer = cert.Export(X509ContentType.Pkcs12, "");
                }
                String certString = Convert.ToBase64String(cer);

                if (m_MIKSCCM.StorePropertyInSiteControlFile("IACertificate", certString) != MIKResult.SUCCESS)
                {
                    return MIKResult.FAILED_TO_STORE_IA_CERTIFICATE;
                }

                return MIKResult.SUCCESS;
            }
            catch (Exception e)
            {
                // Every failure here, including a wrong password, a missing file or an export
                // error, maps to the same result code.
                log.Error("Exception occurred while retrieving the private key from pfx file", e);
                return MIKResult.FAILED_TO_STORE_IA_CERTIFICATE;
            }
        }

        /// <summary>
        /// Retrieve value for IACertificate from SCCM
        /// </summary>
        /// <param name="certBytes">Out parameter for the bytes of the IACertificate</param>
        /// <returns>MIKResult</returns>
        public MIKResult RetrieveIACertificateFromSCCM(out byte[] certBytes)
        {
            String  certString = "";
            // The result code is returned only when decoding succeeds. If the read fails but
            // leaves valid Base64 in certString, the caller gets that code together with the
            // decoded bytes.
            MIKResult res = m_MIKSCCM.RetrievePropertyInSiteControlFile("IACertificate", ref certString);

            try
            {
                certBytes = Convert.FromBase64String(certString);
            }
            catch (Exception e)
            {
                certBytes = null;
                log.Error("Exception occurred", e);
                return MIKResult.FAILED;
            }

            return res;
        }

        /// <summary>
        /// Store the IA policy version
        /// </summary>
        public MIKResult StoreIAPolicyVersionInSCCM(string policyVersion)
        {
            if (m_MIKSCCM.StorePropertyInSiteControlFile("IAPolicyVersion", policyVersion) != MIKResult.SUCCESS)
            {
                return MIKResult.FAILED_TO_STORE_IA_POLICY_VERSION;
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Update the IA policy version by incrementing it by 1.
        /// If policy version does not exist, then it will create a policy
        /// with version number 1, otherwise will update the version to the
        /// next number.
        /// </summary>
        public MIKResult UpdateIAPolicyVersionInSCCM()
        {
            string policyVersionInSCCM;
            // The result code of the read is ignored, so a failed read falls back to the preset
            // "0" and the version restarts at 1.
            RetrieveIAPolicyVersionFromSCCM(out policyVersionInSCCM);

            int policyVersionNum = 0;
            try
            {
                policyVersionNum = Convert.ToInt32(policyVersionInSCCM);
            }
            catch (Exception)
            {
                policyVersionNum = 0;
            }
            policyVersionNum++;

            if (m_MIKSCCM.StorePropertyInSiteControlFile("IAPolicyVersion", policyVersionNum.ToString()) != MIKResult.SUCCESS)
            {
                return MIKResult.FAILED_TO_STORE_IA_POLICY_VERSION;
            }

            return MIKResult.SUCCESS;
        }

        /// <summary>
        /// Retrieve the IAPolicyVersion from SCCM
        /// </summary>
        /// <param name="policyVersion">Out parameter for the string version of the policy</param>
        /// <returns>MIKResult</returns>
        public MIKResult RetrieveIAPolicyVersionFromSCCM(out string policyVersion) 
        {
            // The preset "0" is the value passed by ref, so it is what the caller sees if the
            // property is never written.
            policyVersion = "0";
            return m_MIKSCCM.RetrievePropertyInSiteControlFile("IAPolicyVersion", ref policyVersion);
        }
    }
}
