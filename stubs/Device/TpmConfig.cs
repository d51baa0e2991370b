// Stands in for the TPM firmware update tool behind the TPM provider's State.tpm. It never flashes
// anything: it checks that the image named fits the device's TPM (Win32_Tpm.ManufacturerVersionFull
// in DeviceStore.cs) and then records the image's target firmware as the TPM's version. Exit codes
// are the tool's: 3010 success (restart required), 257 no such image, 275 image not for this TPM.
// Loading it puts a stand-in "shutdown" command first in PATH, which writes the restart request to
// reboot-requests.log beside the device file (MIK_DEVICE_FILE when set) instead of restarting this
// machine.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Device
{
    public class TpmConfig
    {
        private static readonly Regex image = new Regex(@"^TPM(?:12|20)_(\d+\.\d+)\.(\d+\.\d+)_to_TPM(?:12|20)_(\d+\.\d+)\.(\d+\.\d+)\.BIN$", RegexOptions.IgnoreCase);

        static TpmConfig()
        {
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(DeviceStore.FilePath)), "tools");
            Directory.CreateDirectory(folder);
            string script = Path.Combine(folder, "shutdown");
            File.WriteAllText(script, "#!/bin/sh\nf=\"${MIK_DEVICE_FILE:-$HOME/.mik-device/device.xml}\"\n"
                + "echo \"$(date) shutdown $*\" >> \"$(dirname \"$f\")/reboot-requests.log\"\n");
            File.WriteAllText(script + ".cmd", "@echo %DATE% %TIME% shutdown %* >> \"%~dp0..\\reboot-requests.log\"\r\n");
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                using (Process chmod = Process.Start(new ProcessStartInfo("chmod", "+x \"" + script + "\"") { UseShellExecute = false }))
                    chmod.WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>Updates the TPM with the named firmware image; returns the tool's exit code.</summary>
        public int UpdateTPMFirmware(string firmwareFile)
        {
            Match m = image.Match(Path.GetFileName(firmwareFile ?? ""));
            if (!m.Success)
                return 257;

            string current = DeviceStore.Query("Win32_Tpm").Select(t => Convert.ToString(t["ManufacturerVersionFull"])).FirstOrDefault();
            if (current != m.Groups[1].Value + "." + m.Groups[2].Value)
                return 275;

            DeviceStore.Update("Win32_Tpm", null, null, t =>
            {
                t["ManufacturerVersion"] = m.Groups[3].Value;
                t["ManufacturerVersionFull"] = m.Groups[3].Value + "." + m.Groups[4].Value;
            });
            return 3010;
        }
    }
}
