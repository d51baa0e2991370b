/*
 * Static gateway that forwards certificate and policy-version calls to one MIKCore held for the
 * process. Only the first non-null core passed to Init is kept, and later calls are ignored. Until
 * a core is set, each method returns MIKResult.Failed without calling anything.
 */
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.SDK;
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    public static class IntelAuthenticateHelper
    {
        static MIKCore _mikCore;

        public static void Init(MIKCore mikCore)
        {
            if(_mikCore == null)
            {
                _mikCore = mikCore;
            }
        }

        public static MIKResult StoreIACertificate(String pfxPath, SecureString password)
        {
            if(_mikCore != null)
            {
                return _mikCore.StoreIACertificate(pfxPath, password);
            }
            return MIKResult.Failed;
        }
        public static MIKResult RetrieveNextIAPolicyVersion(out String policyVersion)
        {
            if (_mikCore != null)
            {
                return _mikCore.RetrieveNextIAPolicyVersion(out policyVersion);
            }
            // An out parameter must be assigned on every path, so the failure path gives an empty
            // string.
            policyVersion = "";
            return MIKResult.Failed;
        }

        public static MIKResult UpdateIAPolicyVersion()
        {
            if (_mikCore != null)
            {
                return _mikCore.UpdateIAPolicyVersion();
            }
            return MIKResult.Failed;
        }
        public static MIKResult RetrieveIACertificate()
        {
            if (_mikCore != null)
            {
                return _mikCore.RetrieveIACertificate();
            }
            return MIKResult.Failed;
        }
    }

}
