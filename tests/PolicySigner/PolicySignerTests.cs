/*
 * Checks the policy signer through its interface, using a certificate from TestCertificates.Make.
 * The signed blob is walked element by element with ReadTlv, and its signature is verified with
 * the certificate's RSA key. Other tests cover refused inputs, the PKCS#7 export, the Base64
 * thumbprint and certificate validity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using MfaPolicySignerLib;
using Xunit;

namespace IXVEVO.Tests.PolicySigner
{
    public class PolicySignerTests
    {
        private readonly IPolicySigner signer = new PolicySignerApi();

        // Reads one DER element at pos: returns its tag and content and moves pos past it.
        internal static byte[] ReadTlv(byte[] data, ref int pos, out byte tag)
        {
            tag = data[pos++];
            int len = data[pos++];
            // A length byte above 0x80 gives, in its low bits, how many big-endian length bytes
            // follow: for 82 01 2C, n is 2 and len becomes 0x012C, which is 300, the size of the
            // test policy.
            if (len > 0x80)
            {
                int n = len & 0x7F;
                len = 0;
                for (int i = 0; i < n; i++) len = (len << 8) | data[pos++];
            }
            // The content is copied out, so callers parse it with a fresh pos of 0.
            byte[] content = data.Skip(pos).Take(len).ToArray();
            pos += len;
            return content;
        }

        [Fact]
        public void SignPolicyWrapsThePolicyWithAVerifiableSignature()
        {
            X509Certificate2 cert = TestCertificates.Make();
            byte[] policy = Encoding.UTF8.GetBytes(new string('p', 300));

            byte[] blob = signer.SignPolicy(policy, cert);

            int pos = 0;
            byte tag;
            byte[] outer = ReadTlv(blob, ref pos, out tag);
            Assert.Equal(0x30, tag);
            // pos equal to the blob's length shows that the outer SEQUENCE spans the whole blob
            // with nothing after it.
            Assert.Equal(blob.Length, pos);
            pos = 0;
            // Inside come, in order, the INTEGER 1, the policy as an OCTET STRING and a SET, and
            // nothing else.
            Assert.Equal(new byte[] { 1 }, ReadTlv(outer, ref pos, out tag));
            Assert.Equal(0x02, tag);
            Assert.Equal(policy, ReadTlv(outer, ref pos, out tag));
            Assert.Equal(0x04, tag);
            byte[] set = ReadTlv(outer, ref pos, out tag);
            Assert.Equal(0x31, tag);
            Assert.Equal(outer.Length, pos);

            pos = 0;
            byte[] signerInfo = ReadTlv(set, ref pos, out tag);
            Assert.Equal(0x30, tag);
            byte[] publicKey = cert.GetPublicKey();
            // The signer info begins with the raw public key bytes, not with an element, so pos is
            // moved past them by hand before the signature element is read.
            Assert.Equal(publicKey, signerInfo.Take(publicKey.Length).ToArray());
            pos = publicKey.Length;
            byte[] signatureInfo = ReadTlv(signerInfo, ref pos, out tag);
            pos = 0;
            byte[] algorithm = ReadTlv(signatureInfo, ref pos, out tag);
            Assert.Equal(new byte[] { 6, 9, 42, 134, 72, 134, 247, 13, 1, 1, 11, 5, 0 }, algorithm);
            byte[] signature = ReadTlv(signatureInfo, ref pos, out tag);
            Assert.Equal(0x04, tag);

            var rsa = (RSACryptoServiceProvider)cert.PublicKey.Key;
            // Verifying over the original policy bytes with SHA-256 shows that the signature
            // covers the policy itself.
            Assert.True(rsa.VerifyData(policy, CryptoConfig.MapNameToOID("SHA256"), signature));
        }

        [Fact]
        public void SignPolicyRefusesAnEmptyPolicyOrACertificateWithoutKey()
        {
            X509Certificate2 cert = TestCertificates.Make();
            Assert.Throws<MfaPolicySignerLibException>(() => signer.SignPolicy(new byte[0], cert));
            // Built from RawData, this copy holds only the public part, so it has no private key.
            var publicOnly = new X509Certificate2(cert.RawData);
            Assert.Throws<MfaPolicySignerLibException>(() => signer.SignPolicy(new byte[] { 1 }, publicOnly));
        }

        [Fact]
        public void PublicKeyIsTheCertificateAloneAsPkcs7()
        {
            // Windows exports it; Mono exports no PKCS#7 (null) and the signer library encodes it.
            X509Certificate2 cert = TestCertificates.Make();
            var pkcs7 = new SignedCms();
            pkcs7.Decode(signer.GetPublicKeyFromCertificate(cert));
            Assert.Equal(cert.RawData, pkcs7.Certificates.Cast<X509Certificate2>().Single().RawData);
            // No signer infos: the PKCS#7 carries the one certificate and no signature.
            Assert.Empty(pkcs7.SignerInfos);
            Assert.Throws<MfaPolicySignerLibException>(() => signer.GetPublicKeyFromCertificate(null));
        }

        [Fact]
        public void ThumbprintIsBase64OfTheCertificateHash()
        {
            X509Certificate2 cert = TestCertificates.Make();
            Assert.Equal(Convert.ToBase64String(cert.GetCertHash()), signer.GetCertificateThumbprintBase64(cert));
        }

        [Fact]
        public void CertificatesWithoutPrivateKeyOrTrustAreNotValid()
        {
            X509Certificate2 cert = TestCertificates.Make();
            Assert.False(signer.IsValidCertificate(new X509Certificate2(cert.RawData)));
            // The test certificate is reported not valid even with its private key.
            Assert.False(signer.IsValidCertificate(cert));
        }
    }
}
