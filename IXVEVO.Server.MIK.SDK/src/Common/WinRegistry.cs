using Microsoft.Win32;

namespace IXVEVO.Server.MIK.Common
{
    /// <summary>
    /// Reads and writes registry values in the 64-bit view of a hive.
    /// </summary>
    public static class WinRegistry
    {
        /// <summary>
        /// Returns the value as a string, or null when the key or the value is missing.
        /// </summary>
        public static string Read(RegistryHive hive, string keyPath, string valueName)
        {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            using (RegistryKey key = baseKey.OpenSubKey(keyPath))
            {
                object value = key == null ? null : key.GetValue(valueName);
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>
        /// Creates the key when missing and writes the value.
        /// </summary>
        public static void Write<T>(RegistryHive hive, string keyPath, string valueName, T value)
        {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            using (RegistryKey key = baseKey.CreateSubKey(keyPath))
            {
                key.SetValue(valueName, value);
            }
        }
    }
}
