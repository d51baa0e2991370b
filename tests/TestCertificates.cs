using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace IXVEVO.Tests
{
    /// <summary>Makes self-signed .pfx files for the tests with the machine's openssl.</summary>
    public static class TestCertificates
    {
        public static string MakePfx(string password, int keyBits = 2048, string subject = "/CN=MIK Policy Signer Test")
        {
            string dir = Path.Combine(Path.GetTempPath(), "mik-cert-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string pfx = Path.Combine(dir, "cert.pfx");
            do
            {
                Run("req -x509 -newkey rsa:" + keyBits + " -nodes -keyout key.pem -out cert.pem -days 30 -subj \"" + subject + "\"", dir);
                Run("pkcs12 -export -in cert.pem -inkey key.pem -out cert.pfx -passout pass:" + password +
                    " -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1", dir);
            }
            // Mono writes a key part shorter than its full length (about one key in fifty) with a
            // leading zero into a PKCS#12 export, which its own import then reads without the key:
            // such a key, which the SDK could not keep on this host, is made again.
            while (!new X509Certificate2(new X509Certificate2(pfx, password, X509KeyStorageFlags.Exportable).Export(X509ContentType.Pkcs12, "")).HasPrivateKey);
            return pfx;
        }

        public static X509Certificate2 Make(int keyBits = 2048)
        {
            return new X509Certificate2(MakePfx("test", keyBits), "test", X509KeyStorageFlags.Exportable);
        }

        private static void Run(string args, string dir)
        {
            var psi = new ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("openssl " + args + ": " + err);
            }
        }
    }
}
