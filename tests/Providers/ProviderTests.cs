/*
 * Calls the two providers' static get, put and exec entry points with request documents. Each call
 * checks both the document-level return code and each item's code attribute in the response.
 * DeviceTest gives every test instance its own device file by pointing MIK_DEVICE_FILE into a new
 * temporary folder; it also builds the requests and reads settings back through DeviceStore. The
 * BIOS tests cover alias names and values, boot order, and per-item and whole-document refusals.
 * The TPM tests cover version reads, firmware updates and their refusals.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using com.hp.siam.biosconfig;
using com.hp.siam.tpm;
using Device;
using Xunit;

namespace IXVEVO.Tests.Providers
{
    /// <summary>Each test gets a fresh device (the stand-in's file) in a folder of its own.</summary>
    public abstract class DeviceTest
    {
        /// <summary>
        /// A new GUID per instance, and xUnit makes one instance per test, so no two tests share a
        /// device file; the folder itself is not created here.
        /// </summary>
        protected readonly string deviceFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        protected DeviceTest()
        {
            Environment.SetEnvironmentVariable("MIK_DEVICE_FILE", Path.Combine(deviceFolder, "device.xml"));
        }

        protected static string Request(string kind, string items, string ns = "http://siam.example/siam")
        {
            // For example, Request("get", X) gives a si:get root bound to ns, an empty header, a
            // Security element with an empty blob, then X and the closing tag.
            return "<?xml version='1.0' encoding='UTF-8'?><si:" + kind + " xmlns:si='" + ns + "'><si:header/><si:Security><si:blob/></si:Security>"
                + items + "</si:" + kind + ">";
        }

        protected static string Get(params string[] names)
        {
            return Request("get", "<si:values>" + string.Concat(names.Select(n => "<si:get_value name='" + n + "'/>")) + "</si:values>");
        }

        protected static string Put(string name, string value)
        {
            return Request("put", "<si:values><si:put_value name='" + name + "'>" + value + "</si:put_value></si:values>");
        }

        protected static string Exec(string method, params string[] parameters)
        {
            // Each parameter is given as name=value and split on '=': targetVersion=TPM1.2 becomes
            // a param named targetVersion with the text TPM1.2.
            return Request("exec", "<si:methods><si:method name='" + method + "'><si:params>"
                + string.Concat(parameters.Select(p => "<si:param name='" + p.Split('=')[0] + "'>" + p.Split('=')[1] + "</si:param>"))
                + "</si:params></si:method></si:methods>");
        }

        /// <summary>The response's items (get_value, put_value or method) by name.</summary>
        protected static XElement Item(string response, string name)
        {
            // Single throws unless exactly one element in the response carries the name, so a
            // missing item fails the test.
            return XDocument.Parse(response).Descendants().Single(e => (string)e.Attribute("name") == name);
        }

        protected static string DeviceValue(string setting)
        {
            return (string)DeviceStore.Query("HP_BiosSetting", "Name", setting).Single()["Value"];
        }
    }

    public class BiosConfigProviderTests : DeviceTest
    {
        /// <summary>
        /// Asserts that the document was accepted with code 0 before returning the item, since item
        /// refusals show only in the item's code attribute.
        /// </summary>
        private static XElement Call(Func<string, (int, string)> method, string request, string name)
        {
            (int code, string response) = method(request);
            Assert.Equal(0, code);
            return Item(response, name);
        }

        /// <summary>
        /// These wrap the out-parameter entry points as tuples so they fit the Func that Call
        /// takes.
        /// </summary>
        private static (int, string) get(string r) { string x; int c = HP_BIOSConfig.get(r, out x); return (c, x); }
        private static (int, string) put(string r) { string x; int c = HP_BIOSConfig.put(r, out x); return (c, x); }
        private static (int, string) exec(string r) { string x; int c = HP_BIOSConfig.exec(r, out x); return (c, x); }

        [Fact]
        public void Get_AliasNameReadsTheNativeSettingAndAnswersTheAliasValue()
        {
            XElement item = Call(get, Get("Virtualization Technology"), "Virtualization Technology");

            // The alias is read through the native setting Virtualization Technology (VTx): the
            // device holds Disabled and the answer is the alias value Disable.
            Assert.Equal("0", (string)item.Attribute("code"));
            Assert.Equal("Disabled", DeviceValue("Virtualization Technology (VTx)"));
            Assert.Equal("Disable", item.Value);
        }

        [Fact]
        public void Put_AliasValueChangesTheDeviceSetting()
        {
            // "Enable" stands for the native "Enable" and "Enabled"; this device knows only the second.
            XElement item = Call(put, Put("Virtualization Technology", "Enable"), "Virtualization Technology");

            Assert.Equal("0", (string)item.Attribute("code"));
            Assert.Equal("Enabled", DeviceValue("Virtualization Technology (VTx)"));
            Assert.Equal("Enable", Call(get, Get("Virtualization Technology"), "Virtualization Technology").Value);
        }

        [Fact]
        public void BootOrder_PutAfterGetReordersTheDevices()
        {
            Assert.Equal("Hard Drive,USB Drive,Network", Call(get, Get("Boot Order"), "Boot Order").Value);

            // The put list has a space after the comma, while gets answer with no spaces.
            Assert.Equal("0", (string)Call(put, Put("Boot Order", "Network, Hard Drive"), "Boot Order").Attribute("code"));

            // Devices not named, with an alias or not, keep their order after the named ones.
            Assert.Equal("NETWORK IPV4:EMBEDDED:1,HDD:M.2:1,HDD:USB:1,CDROM:SATA:1", DeviceValue("UEFI Boot Order"));
            Assert.Equal("Network,Hard Drive,USB Drive", Call(get, Get("Boot Order"), "Boot Order").Value);
        }

        [Fact]
        public void BootOrder_PutWithoutAGetReadsTheDevicesFirstAndRefusesAnUnknownDevice()
        {
            // As after a restart of the provider: no boot device is known yet.
            ((IDictionary)typeof(HP_BIOSConfig).GetField("AliasValuesToNativeValuesDictionary", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();

            Assert.Equal("0", (string)Call(put, Put("Boot Order", "Network, Hard Drive"), "Boot Order").Attribute("code"));
            Assert.Equal("NETWORK IPV4:EMBEDDED:1,HDD:M.2:1,HDD:USB:1,CDROM:SATA:1", DeviceValue("UEFI Boot Order"));

            // An unknown device refuses the whole item with code 1, and the order from the
            // previous put stays as it was.
            Assert.Equal("1", (string)Call(put, Put("Boot Order", "Hard Drive, Floppy"), "Boot Order").Attribute("code"));
            Assert.Equal("NETWORK IPV4:EMBEDDED:1,HDD:M.2:1,HDD:USB:1,CDROM:SATA:1", DeviceValue("UEFI Boot Order"));
        }

        [Fact]
        public void Exec_IsNotSupported()
        {
            // The document is still accepted; only the method item carries code 1.
            XElement item = Call(exec, Exec("Reset", "x=1"), "Reset");
            Assert.Equal("1", (string)item.Attribute("code"));
        }

        [Fact]
        public void UnknownOrReadOnlySettingIsAnsweredPerItem()
        {
            // Another namespace URI for the same document, matched by local name.
            string request = Request("get", "<si:values><si:get_value name='No Such Setting'/><si:get_value name='Asset Tag'/></si:values>", "http://frameworks.hp.com/siam");
            (int code, string response) = get(request);
            // Mixed items still give 0 for the document, with code 1 for the unknown setting and 0
            // for Asset Tag.
            Assert.Equal(0, code);
            Assert.Equal("1", (string)Item(response, "No Such Setting").Attribute("code"));
            Assert.Equal("0", (string)Item(response, "Asset Tag").Attribute("code"));

            // Put refusals are also per item: 1 for an unknown name, 6 for Serial Number and 5 for
            // a 19-character Asset Tag, and the serial number keeps its value.
            Assert.Equal("1", (string)Call(put, Put("No Such Setting", "x"), "No Such Setting").Attribute("code"));
            Assert.Equal("6", (string)Call(put, Put("Serial Number", "X1"), "Serial Number").Attribute("code"));
            Assert.Equal("5", (string)Call(put, Put("Asset Tag", new string('A', 19)), "Asset Tag").Attribute("code"));
            Assert.Equal("SN0000000001", DeviceValue("Serial Number"));
        }

        [Fact]
        public void MalformedWrongOrRollbackDocumentIsRefusedWhole()
        {
            // These refuse the document itself with an empty response. Unclosed XML gives 1, a get
            // document sent to put gives 2, and a rollback attribute gives 7. Asset Tracking
            // Number keeps its earlier value, so nothing was written.
            Assert.Equal((1, ""), get("<si:get xmlns:si='http://siam.example/siam'><si:values>"));
            Assert.Equal((2, ""), put(Get("Asset Tag")));
            Assert.Equal((7, ""), put(Put("Asset Tag", "A1").Replace("<si:put ", "<si:put rollback='true' ")));
            Assert.Equal("", DeviceValue("Asset Tracking Number"));
        }

        [Fact]
        public void Installer_CommitRegistersTheProviderClass()
        {
            Hashtable state = new Hashtable();
            // Commit fills ManagementEntities with a one-entry array pairing the provider's class
            // name with its full type name.
            new BIOSConfigInstaller().Commit(state);
            Assert.Equal(new[] { "HP_BIOSConfig=com.hp.siam.biosconfig.HP_BIOSConfig" }, (string[])state["ManagementEntities"]);
        }
    }

    public class TpmFirmwareProviderTests : DeviceTest
    {
        /// <summary>
        /// Unlike the BIOS helpers, these assert the document code themselves and return only the
        /// response.
        /// </summary>
        private static string get(string r) { string x; Assert.Equal(0, HP_TPMFirmware.get(r, out x)); return x; }
        private static string exec(string r) { string x; Assert.Equal(0, HP_TPMFirmware.exec(r, out x)); return x; }

        private static void SetTpm(string version, string full)
        {
            // The null filters update every Win32_Tpm row, setting the short and full versions
            // together.
            DeviceStore.Update("Win32_Tpm", null, null, t => { t["ManufacturerVersion"] = version; t["ManufacturerVersionFull"] = full; });
        }

        private static string Update(string targetVersion, string reboot)
        {
            return (string)Item(exec(Exec("UpdateTPMFirmware", "targetVersion=" + targetVersion, "reboot=" + reboot)), "UpdateTPMFirmware").Attribute("code");
        }

        [Fact]
        public void Get_CurrentVersionAndFixedItems()
        {
            // Publisher and Version are requested but not checked; Other is not a known item and
            // is answered with code 1.
            string response = get(Get("CurrentTPMVersion", "ID", "Publisher", "Description", "Version", "Other"));

            Assert.Equal("TPM20_740", Item(response, "CurrentTPMVersion").Value);
            Assert.Equal("9391f32e-0945-4ac7-ac29-e2ca053d4d1d", Item(response, "ID").Value);
            Assert.Equal("HP_TPMFirmware Provider", Item(response, "Description").Value);
            Assert.Equal("1", (string)Item(response, "Other").Attribute("code"));
        }

        [Fact]
        public void Exec_UpdateFlashesTheImageTheTablePicks()
        {
            // The update answers 3010, and the device's version moves to the image's target, as
            // the next lines check.
            Assert.Equal("3010", Update("TPM1.2", "false"));

            // TPM20_7.40.2098.0_to_TPM12_6.41.197.0.BIN reached the tool, which applied it.
            Assert.Equal("6.41.197.0", (string)DeviceStore.Query("Win32_Tpm").Single()["ManufacturerVersionFull"]);
            Assert.Equal("TPM12_641", Item(get(Get("CurrentTPMVersion")), "CurrentTPMVersion").Value);
        }

        [Fact]
        public void Exec_UpdateRefusals()
        {
            Assert.Equal("1", Update("TPM3.0", "false"));                  // missing parameters
            SetTpm("7.60", "7.60.2677.0");
            Assert.Equal("4", Update("TPM1.2", "false"));                  // no image for the pair
            SetTpm("5.00", "5.00.1.0");
            Assert.Equal("2", Update("TPM2.0", "false"));                  // current version not supported

            // The tool rejects an image not made for this chip, and no restart follows.
            SetTpm("7.40", "7.40.1111.0");
            Assert.Equal("275", Update("TPM2.0", "true"));
            Assert.False(File.Exists(Path.Combine(deviceFolder, "reboot-requests.log")));
            // The refusal leaves the full version at what SetTpm wrote.
            Assert.Equal("7.40.1111.0", (string)DeviceStore.Query("Win32_Tpm").Single()["ManufacturerVersionFull"]);

            // Writing the current version is refused per item: put accepts the document but
            // answers the item with code 1.
            string put; Assert.Equal(0, HP_TPMFirmware.put(Put("CurrentTPMVersion", "TPM20_761"), out put));
            Assert.Equal("1", (string)Item(put, "CurrentTPMVersion").Attribute("code"));
        }

        [Fact]
        public void Installer_CommitRegistersTheProviderClass()
        {
            Hashtable state = new Hashtable();
            new TPMInstaller().Commit(state);
            Assert.Equal(new[] { "HP_TPMFirmware=com.hp.siam.tpm.HP_TPMFirmware" }, (string[])state["ManagementEntities"]);
        }
    }
}
