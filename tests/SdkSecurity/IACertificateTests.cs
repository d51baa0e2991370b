using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using IXVEVO.Server.MIK.SDK;
using Xunit;

namespace IXVEVO.Tests.SdkSecurity
{
    public class IACertificateTests
    {
        internal static SecureString Secure(string text)
        {
            SecureString secure = new SecureString();
            foreach (char c in text) secure.AppendChar(c);
            return secure;
        }

        [Fact]
        public void StoredCertificateIsRetrievedWithItsKey()
        {
            MIKCore core = SecuritySite.Connect();
            string pfx = TestCertificates.MakePfx("pfx-pw");
            Assert.Equal(MIKResult.FAILED, core.RetrieveIACertificate());

            SecuritySite.Assert(core.StoreIACertificate(pfx, Secure("pfx-pw")));

            SecuritySite.Assert(core.RetrieveIACertificate());
            string stored = "";
            SecuritySite.Assert(core.mikSCCM.RetrievePropertyInSiteControlFile("IACertificate", ref stored));
            X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(stored));
            Assert.Equal(new X509Certificate2(pfx, "pfx-pw").Thumbprint, cert.Thumbprint);
            Assert.True(cert.HasPrivateKey);
        }

        [Fact]
        public void WrongPfxPasswordStoresNothing()
        {
            MIKCore core = SecuritySite.Connect();

            Assert.Equal(MIKResult.FAILED_TO_STORE_IA_CERTIFICATE, core.StoreIACertificate(TestCertificates.MakePfx("pfx-pw"), Secure("wrong")));

            Assert.Equal(MIKResult.FAILED, core.RetrieveIACertificate());
        }

        [Fact]
        public void PolicyVersionIsStoredUpdatedAndCountedOn()
        {
            MIKCore core = SecuritySite.Connect();
            string version, next;
            Assert.Equal(MIKResult.FAILED, core.RetrieveIAPolicyVersion(out version));
            Assert.Equal("0", version);
            core.RetrieveNextIAPolicyVersion(out next);
            Assert.Equal("1", next);

            SecuritySite.Assert(core.StoreIAPolicyVersion("41"));
            SecuritySite.Assert(core.RetrieveNextIAPolicyVersion(out next));
            SecuritySite.Assert(core.RetrieveIAPolicyVersion(out version));
            Assert.Equal("42", next);
            Assert.Equal("41", version);

            SecuritySite.Assert(core.UpdateIAPolicyVersion());
            SecuritySite.Assert(core.RetrieveIAPolicyVersion(out version));
            Assert.Equal("42", version);
        }
    }
}
