// Stands in for the BIOS password encoder tool that the SDK runs (MIKBiosPassword.cs):
//     HPQPswd.exe [/s] /p"password" /f"output file"
// It writes the password to the output file in this stand-in's own encoding (the maker's format is
// not known here): the ASCII bytes "MIKP", a format version byte (1), the password's length in
// characters (2 bytes, little-endian), then the password as UTF-16LE. /s: silent (no messages).
// Exit codes: 0 written, 1 missing or unknown argument, 2 the file could not be written.
using System;
using System.IO;
using System.Text;

namespace PasswordEncoder
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            bool silent = false;
            string password = null, file = null;
            foreach (string arg in args)
            {
                string option = arg.Length >= 2 ? arg.Substring(0, 2).ToLowerInvariant() : arg;
                if (option == "/s" && arg.Length == 2) silent = true;
                else if (option == "/p") password = arg.Substring(2);
                else if (option == "/f") file = arg.Substring(2);
                else return Fail(silent, 1, "Unknown argument: " + arg);
            }
            if (password == null || string.IsNullOrEmpty(file))
            {
                return Fail(silent, 1, "Usage: HPQPswd [/s] /p\"password\" /f\"output file\"");
            }
            try
            {
                File.WriteAllBytes(file, Encode(password));
            }
            catch (Exception e)
            {
                return Fail(silent, 2, "Unable to write \"" + file + "\": " + e.Message);
            }
            if (!silent) Console.WriteLine("Encoded password written to \"" + file + "\"");
            return 0;
        }

        private static byte[] Encode(string password)
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(Encoding.ASCII.GetBytes("MIKP"));
                writer.Write((byte)1);
                writer.Write((ushort)password.Length);
                writer.Write(Encoding.Unicode.GetBytes(password));
                writer.Flush();
                return stream.ToArray();
            }
        }

        private static int Fail(bool silent, int code, string message)
        {
            if (!silent) Console.Error.WriteLine(message);
            return code;
        }
    }
}
