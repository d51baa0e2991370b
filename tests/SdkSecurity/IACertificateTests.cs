using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Tests.Sdk;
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
            MIKCore core = SdkSite.Connect();
            string pfx = TestCertificates.MakePfx("pfx-pw");
            Assert.Equal(MIKResult.FAILED, core.RetrieveIACertificate());

            SdkSite.Assert(core.StoreIACertificate(pfx, Secure("pfx-pw")));

            SdkSite.Assert(core.RetrieveIACertificate());
            string stored = "";
            SdkSite.Assert(core.mikSCCM.RetrievePropertyInSiteControlFile("IACertificate", ref stored));
            X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(stored));
            Assert.Equal(new X509Certificate2(pfx, "pfx-pw").Thumbprint, cert.Thumbprint);
            Assert.True(cert.HasPrivateKey);
        }

        [Fact]
        public void WrongPfxPasswordStoresNothing()
        {
            MIKCore core = SdkSite.Connect();

            Assert.Equal(MIKResult.FAILED_TO_STORE_IA_CERTIFICATE, core.StoreIACertificate(TestCertificates.MakePfx("pfx-pw"), Secure("wrong")));

            Assert.Equal(MIKResult.FAILED, core.RetrieveIACertificate());
        }

        [Fact]
        public void PolicyVersionIsStoredUpdatedAndCountedOn()
        {
            MIKCore core = SdkSite.Connect();
            string version, next;
            Assert.Equal(MIKResult.FAILED, core.RetrieveIAPolicyVersion(out version));
            Assert.Equal("0", version);
            core.RetrieveNextIAPolicyVersion(out next);
            Assert.Equal("1", next);

            SdkSite.Assert(core.StoreIAPolicyVersion("41"));
            SdkSite.Assert(core.RetrieveNextIAPolicyVersion(out next));
            SdkSite.Assert(core.RetrieveIAPolicyVersion(out version));
            Assert.Equal("42", next);
            Assert.Equal("41", version);

            SdkSite.Assert(core.UpdateIAPolicyVersion());
            SdkSite.Assert(core.RetrieveIAPolicyVersion(out version));
            Assert.Equal("42", version);
        }
    }
}
