/*
 * Makes a throwaway key and certificate with openssl in a temp folder, loads them from a PKCS#12
 * file and signs the UTF-8 bytes of the policy with PolicySignerApi. It then prints the
 * certificate thumbprint and the byte sizes of the policy and the signed blob.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using MfaPolicySignerLib;

// Signs a small policy (the first argument, or a sample) with a self-signed certificate made here by openssl.
class Program
{
    static void Main(string[] args)
    {
        string policy = args.Length > 0 ? args[0] : "<Policy><Factor name=\"PIN\"/></Policy>";
        string dir = Path.Combine(Path.GetTempPath(), "mik-signer-example");
        Directory.CreateDirectory(dir);
        Openssl(dir, "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 30 -subj /CN=MIK-Example");
        // The SHA1 and 3DES schemes are named explicitly so the file does not use openssl 3's AES
        // and PBKDF2 defaults, which X509Certificate2 on older Windows cannot open.
        Openssl(dir, "pkcs12 -export -in cert.pem -inkey key.pem -out cert.pfx -passout pass:example -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
        var cert = new X509Certificate2(Path.Combine(dir, "cert.pfx"), "example", X509KeyStorageFlags.Exportable);

        IPolicySigner signer = new PolicySignerApi();
        byte[] signed = signer.SignPolicy(Encoding.UTF8.GetBytes(policy), cert);
        Console.WriteLine("Thumbprint (Base64): " + signer.GetCertificateThumbprintBase64(cert));
        // Counts UTF-8 bytes, the same encoding used for the bytes that were signed.
        Console.WriteLine("Policy bytes: " + Encoding.UTF8.GetByteCount(policy));
        Console.WriteLine("Signed blob bytes: " + signed.Length);
    }

    static void Openssl(string dir, string args)
    {
        var psi = new ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true };
        // Standard error is read to the end before WaitForExit so that a full pipe cannot stall
        // openssl; a failed run shows up only later, when cert.pfx cannot be loaded.
        using (Process p = Process.Start(psi)) { p.StandardError.ReadToEnd(); p.WaitForExit(); }
    }
}
