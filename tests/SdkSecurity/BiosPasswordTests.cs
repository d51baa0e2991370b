/*
 * Checks creating, storing and retrieving encoded BIOS passwords, and how the SDK finds its
 * encoder tool. Each instance saves the tool path and the device-file variable when it is made.
 * Dispose puts both back, so one test's registry or device setup does not carry into the next.
 * Encoded results arrive as base64 of the tool's output file, which Decode checks and turns back
 * into the password. SetDeviceProducts writes an XML device description whose product entries the
 * tool lookup can fall back on.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.Win32;
using IXVEVO.Tests.Sdk;
using Xunit;

namespace IXVEVO.Tests.SdkSecurity
{
    public class BiosPasswordTests : IDisposable
    {
        private const string PathsKey = @"SOFTWARE\IXVEVO\MIK\Paths";
        /// <summary>
        /// The test assembly's CodeBase URI is turned into a local path, and its folder is used as
        /// the tool folder.
        /// </summary>
        private static readonly string toolFolder = Path.GetDirectoryName(new Uri(typeof(BiosPasswordTests).Assembly.CodeBase).LocalPath);
        /// <summary>
        /// Read when the instance is created, before the constructor body overwrites the value.
        /// </summary>
        private readonly string savedPath = WinRegistry.Read(RegistryHive.LocalMachine, PathsKey, "BcuBinaryPath");
        private readonly string savedDevice = Environment.GetEnvironmentVariable("MIK_DEVICE_FILE");

        /// <summary>The encoder tool is built into the test folder; the registry points the SDK at it.</summary>
        public BiosPasswordTests()
        {
            WinRegistry.Write(RegistryHive.LocalMachine, PathsKey, "BcuBinaryPath", toolFolder);
        }

        public void Dispose()
        {
            // If no value was saved, SetToolPath removes the value rather than writing null.
            SetToolPath(savedPath);
            Environment.SetEnvironmentVariable("MIK_DEVICE_FILE", savedDevice);
        }

        private static void SetToolPath(string folder)
        {
            // Opens the 64-bit registry view explicitly; CreateSubKey opens the key or creates it
            // when missing.
            using (RegistryKey paths = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey(PathsKey))
            {
                // The false argument stops DeleteValue from throwing when the value is already
                // absent.
                if (folder != null) paths.SetValue("BcuBinaryPath", folder);
                else paths.DeleteValue("BcuBinaryPath", false);
            }
        }

        /// <summary>A device whose installed products are those given (name, install location).</summary>
        private static void SetDeviceProducts(params string[] nameAndLocation)
        {
            // Arguments are read in pairs; with integer division, a trailing unpaired argument is
            // ignored, and no arguments give a device with no products.
            string file = Path.Combine(Path.GetTempPath(), "mik-device-" + Guid.NewGuid().ToString("N") + ".xml");
            new XElement("device", Enumerable.Range(0, nameAndLocation.Length / 2).Select(i => new XElement("object", new XAttribute("class", "Win32_Product"),
                new XElement("property", new XAttribute("name", "Name"), nameAndLocation[2 * i]),
                new XElement("property", new XAttribute("name", "InstallLocation"), nameAndLocation[2 * i + 1])))).Save(file);
            Environment.SetEnvironmentVariable("MIK_DEVICE_FILE", file);
        }

        /// <summary>The password in the encoder stand-in's file: "MIKP", version 1, length, UTF-16LE.</summary>
        private static string Decode(string base64)
        {
            byte[] file = Convert.FromBase64String(base64);
            // The header is checked byte by byte: four ASCII bytes, then a version byte of 1.
            Assert.Equal("MIKP", Encoding.ASCII.GetString(file, 0, 4));
            Assert.Equal(1, file[4]);
            // The 16-bit character count at offset 5 must match the rest of the file. For "pw"
            // that is 2 characters, 4 bytes of UTF-16LE and 11 bytes in all.
            Assert.Equal(BitConverter.ToUInt16(file, 5) * 2, file.Length - 7);
            return Encoding.Unicode.GetString(file, 7, file.Length - 7);
        }

        private static void AddCollection(MIKCore core, string name)
        {
            // The collection is created as not built-in; Put saves it to the site.
            IResultObject collection = core.mikSCCM.GetConnectionObject().CreateInstance("SMS_Collection");
            collection["Name"].StringValue = name;
            collection["IsBuiltIn"].BooleanValue = false;
            collection.Put();
        }

        /// <summary>
        /// The second case holds double quotes and a trailing backslash, so it checks that the
        /// password reaches the tool and comes back unchanged.
        /// </summary>
        [Theory]
        [InlineData("Setup pw 1")]
        [InlineData("say \"hi\" C:\\")]
        public void CreateBiosPasswordGivesTheToolsFileInBase64(string password)
        {
            MIKCore core = SdkSite.Connect();
            // The result is written into the ref string.
            string encoded = "";

            SdkSite.Assert(core.CreateBiosPassword(password, ref encoded));

            Assert.Equal(password, Decode(encoded));
        }

        [Fact]
        public void PasswordForAllCollectionsIsStoredSiteWideAndOnEachUserCollection()
        {
            MIKCore core = SdkSite.Connect();
            AddCollection(core, "Finance");
            AddCollection(core, "Sales");

            // true stores the password site-wide and on every collection that is not built-in.
            SdkSite.Assert(core.CreateAndStoreBiosPassword("all-secret", true));

            string siteWide = "", finance = "", sales = "", builtIn = "";
            SdkSite.Assert(core.RetrieveBiosPassword(ref siteWide));
            SdkSite.Assert(core.RetrieveBiosPassword(ref finance, "Finance"));
            SdkSite.Assert(core.RetrieveBiosPassword(ref sales, "Sales"));
            Assert.Equal("all-secret", Decode(siteWide));
            Assert.Equal(siteWide, finance);
            Assert.Equal(siteWide, sales);
            // All Systems is built in, so it receives no password.
            Assert.Equal(MIKResult.BIOS_PASSWORD_NOT_YET_SET, core.RetrieveBiosPassword(ref builtIn, "All Systems"));
        }

        [Fact]
        public void PasswordForOneCollectionIsStoredOnThatCollectionOnly()
        {
            MIKCore core = SdkSite.Connect();
            AddCollection(core, "Finance");
            AddCollection(core, "Sales");

            SdkSite.Assert(core.CreateAndStoreBiosPassword("one-secret", "Finance"));

            string finance = "", sales = "", siteWide = "";
            SdkSite.Assert(core.RetrieveBiosPassword(ref finance, "Finance"));
            Assert.Equal("one-secret", Decode(finance));
            Assert.Equal(MIKResult.BIOS_PASSWORD_NOT_YET_SET, core.RetrieveBiosPassword(ref sales, "Sales"));
            // A password stored on one collection only leaves no site-wide value, and site-wide
            // retrieval reports FAILED rather than not yet set.
            Assert.Equal(MIKResult.FAILED, core.RetrieveBiosPassword(ref siteWide));
            Assert.Equal(MIKResult.INVALID_COLLECTION_POOL, core.CreateAndStoreBiosPassword("one-secret", "No such collection"));
        }

        [Fact]
        public void ToolIsFoundThroughTheInstalledProductWithoutTheRegistryValue()
        {
            MIKCore core = SdkSite.Connect();
            // With the registry value removed, the tool can only be found through the installed
            // products. Only the second product carries the tool's name and points at the real
            // tool folder.
            SetToolPath(null);
            SetDeviceProducts("Other Tool", Path.GetTempPath(), "IXVEVO BIOS Configuration Utility", toolFolder);
            string encoded = "";

            SdkSite.Assert(core.CreateBiosPassword("via-wmi", ref encoded));

            Assert.Equal("via-wmi", Decode(encoded));
        }

        [Fact]
        public void MissingToolIsReportedAndNothingIsStored()
        {
            MIKCore core = SdkSite.Connect();
            // The registry points at a folder without the tool, and the device lists no products,
            // so neither lookup can succeed.
            SetToolPath(Path.GetTempPath());
            SetDeviceProducts();
            string encoded = "unchanged", stored = "";

            Assert.Equal(MIKResult.BCU_NOT_INSTALLED, core.CreateBiosPassword("pw", ref encoded));
            Assert.Equal(MIKResult.BCU_NOT_INSTALLED, core.CreateAndStoreBiosPassword("pw", true));

            // On failure the ref string is left as it was, and the site-wide retrieval shows that
            // the store call saved nothing.
            Assert.Equal("unchanged", encoded);
            Assert.Equal(MIKResult.FAILED, core.RetrieveBiosPassword(ref stored));
        }
    }
}
