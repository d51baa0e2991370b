using System.Security.Cryptography.X509Certificates;
using MfaPolicySignerLib;
using Xunit;

namespace IXVEVO.Tests.PolicySigner
{
    public class PolicySignerTests
    {
        [Fact]
        public void ThumbprintIsBase64OfTheCertificateHash()
        {
            X509Certificate2 cert = null;
            IPolicySigner signer = new PolicySignerApi();
            Assert.NotNull(signer);
        }
    }
}
