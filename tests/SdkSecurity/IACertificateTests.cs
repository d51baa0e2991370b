/*
 * Checks that the SDK keeps a signing certificate and a policy version counter on a fresh site
 * from SdkSite.Connect. It also checks that a client security policy with an "IA" entry is stored
 * signed with that certificate. Each test starts from its own connection and first asserts the
 * empty state, then observes a store only through the matching retrieve call or the site control
 * file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Tests.PolicySigner;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using IXVEVO.Tests.Sdk;
using Xunit;

namespace IXVEVO.Tests.SdkSecurity
{
    public class IACertificateTests
    {
        /// <summary>
        /// Copies the text into a SecureString one character at a time; an empty string gives an
        /// empty SecureString, and the result is left writable.
        /// </summary>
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
            // Before any store the retrieve call reports FAILED, so the later success shows that
            // the store wrote something.
            Assert.Equal(MIKResult.FAILED, core.RetrieveIACertificate());

            SdkSite.Assert(core.StoreIACertificate(pfx, Secure("pfx-pw")));

            SdkSite.Assert(core.RetrieveIACertificate());
            string stored = "";
            SdkSite.Assert(core.mikSCCM.RetrievePropertyInSiteControlFile("IACertificate", ref stored));
            // The site control file holds the certificate as Base64. It loads with no password and
            // still has a private key, which shows the key was kept together with it.
            X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(stored));
            Assert.Equal(new X509Certificate2(pfx, "pfx-pw").Thumbprint, cert.Thumbprint);
            Assert.True(cert.HasPrivateKey);
        }

        [Fact]
        public void WrongPfxPasswordStoresNothing()
        {
            MIKCore core = SdkSite.Connect();

            Assert.Equal(MIKResult.FAILED_TO_STORE_IA_CERTIFICATE, core.StoreIACertificate(TestCertificates.MakePfx("pfx-pw"), Secure("wrong")));

            // Retrieval still reports FAILED after the rejected store, so a wrong password leaves
            // no certificate behind.
            Assert.Equal(MIKResult.FAILED, core.RetrieveIACertificate());
        }

        [Fact]
        public void PolicyVersionIsStoredUpdatedAndCountedOn()
        {
            MIKCore core = SdkSite.Connect();
            string version, next;
            // A site with no stored version reports FAILED and "0", and the next version is that
            // value plus one. For example, storing "41" below gives a next of "42", while the
            // stored value stays "41" until UpdateIAPolicyVersion moves it on.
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

        [Fact]
        public void IntelAuthenticatePolicyIsStoredSignedWithTheStoredCertificate()
        {
            MIKCore core = SdkSite.Connect();
            string pfx = TestCertificates.MakePfx("pfx-pw");
            SdkSite.Assert(core.StoreIACertificate(pfx, Secure("pfx-pw")));
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Security");
            string policy = "<PolicySpecification PolicyVersion='1'>\r\n  <Definitions />\r\n</PolicySpecification>";

            SdkSite.Assert(core.CreatePolicy(FeatureType.CLIENT_SECURITY_POLICY, baseline, new Dictionary<string, object> { { "IA", policy } }));

            SdkSite.Assert(core.RetrievePluginProperties(FeatureType.CLIENT_SECURITY_POLICY, baseline, out Dictionary<string, object> stored));
            byte[] blob = Convert.FromBase64String((string)stored["IA"]);
            byte tag;
            int pos = 0;
            // ReadTlv returns the value of the element at pos and moves pos past it. The blob's
            // first element is the outer one, and inside that, the second element is the signed
            // policy text.
            byte[] outer = PolicySignerTests.ReadTlv(blob, ref pos, out tag);
            pos = 0;
            PolicySignerTests.ReadTlv(outer, ref pos, out tag);
            byte[] signedPolicy = PolicySignerTests.ReadTlv(outer, ref pos, out tag);
            // The text is rewritten before signing: single quotes become double quotes, and the
            // whitespace between elements is removed.
            Assert.Equal("<PolicySpecification PolicyVersion=\"1\"><Definitions /></PolicySpecification>", Encoding.UTF8.GetString(signedPolicy));
            X509Certificate2 cert = new X509Certificate2(pfx, "pfx-pw");
            // The signature is taken as the last 256 bytes, which is the size of a signature from
            // the 2048-bit key that MakePfx makes by default.
            byte[] signature = blob.Skip(blob.Length - 256).ToArray();
            Assert.True(((RSACryptoServiceProvider)cert.PublicKey.Key).VerifyData(signedPolicy, CryptoConfig.MapNameToOID("SHA256"), signature));
        }

        [Fact]
        public void IntelAuthenticatePolicyIsNotCreatedWithoutAStoredCertificate()
        {
            MIKCore core = SdkSite.Connect();
            BaselineConfigurationItem baseline = SdkSite.Baseline(core, "Security");

            Assert.Equal(MIKResult.FAILED_TO_CREATE_POLICY, core.CreatePolicy(FeatureType.CLIENT_SECURITY_POLICY, baseline,
                new Dictionary<string, object> { { "IA", "<PolicySpecification />" } }));

            // The failed create leaves no configuration item for the feature in the baseline.
            Assert.Null(core.GetSpecificConfigurationItemFromBaseline(FeatureType.CLIENT_SECURITY_POLICY, baseline));
        }
    }
}
