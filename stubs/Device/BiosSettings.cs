// Stands in for the device's BIOS settings interface behind the BIOS provider's State.wmi (the
// Hp_Manageability_wmi class its comments name): reads and sets the BIOS settings (HP_BiosSetting
// objects of DeviceStore.cs) and answers with SIAM item codes. A set checks what the BIOS checks: the
// setting exists, is not read-only, and the value is one of an enumeration's values, a string of
// allowed length, an integer in bounds, or an order of the list's own elements (elements not named
// keep their order after the named ones).
using System;
using System.Collections.Generic;
using System.Linq;
using com.hp.siam.models;

namespace Device
{
    public class Hp_Manageability_wmi
    {
        private const string SettingClass = "HP_BiosSetting";

        /// <summary>The elements of an ordered list (or the value of another setting) in their current order.</summary>
        public ItemDispositionCode GetBiosSettingValue(string name, out string[] values)
        {
            int subcode;
            string value, info;
            ItemDispositionCode code = GetBiosSettingValue(name, out value, out subcode, out info);
            values = code == ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL
                ? value.Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToArray()
                : new string[0];
            return code;
        }

        public ItemDispositionCode GetBiosSettingValue(string name, out string value, out int subcode, out string subcodeInfo)
        {
            subcode = 0;
            subcodeInfo = string.Empty;
            DeviceObject setting = DeviceStore.Query(SettingClass, "Name", name).FirstOrDefault();
            if (setting == null)
            {
                value = string.Empty;
                subcodeInfo = "No BIOS setting named '" + name + "'";
                return ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED;
            }
            value = Convert.ToString(setting["Value"]);
            return ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL;
        }

        public ItemDispositionCode SetBiosSettingValue(string name, string value, out int subcode, out string subcodeInfo)
        {
            subcode = 0;
            subcodeInfo = string.Empty;
            DeviceObject setting = DeviceStore.Query(SettingClass, "Name", name).FirstOrDefault();
            if (setting == null)
            {
                subcodeInfo = "No BIOS setting named '" + name + "'";
                return ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED;
            }
            if (Convert.ToUInt32(setting["IsReadOnly"]) == 1)
            {
                subcodeInfo = "'" + name + "' is read-only";
                return ItemDispositionCode.EPA_RETURN_06_ACCESS_DENIED;
            }

            string[] elements = null;
            value = value ?? string.Empty;
            if (setting.IsA("HP_BIOSEnumeration"))
            {
                if (!((string[])setting["PossibleValues"]).Contains(value))
                    subcodeInfo = "'" + value + "' is not one of " + string.Join(", ", (string[])setting["PossibleValues"]);
            }
            else if (setting.IsA("HP_BIOSOrderedList"))
            {
                string[] current = (string[])setting["Elements"];
                string[] named = value.Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToArray();
                string unknown = named.FirstOrDefault(v => !current.Contains(v));
                if (unknown != null || named.Distinct().Count() != named.Length)
                    subcodeInfo = unknown != null ? "'" + unknown + "' is not an element of " + name : "An element is named twice";
                else
                    elements = named.Concat(current.Where(c => !named.Contains(c))).ToArray();
            }
            else if (setting.IsA("HP_BIOSInteger"))
            {
                long n;
                if (!long.TryParse(value, out n) || n < Convert.ToUInt32(setting["LowerBound"]) || n > Convert.ToUInt32(setting["UpperBound"]))
                    subcodeInfo = "'" + value + "' is not an integer from " + setting["LowerBound"] + " to " + setting["UpperBound"];
            }
            else if (value.Length < Convert.ToUInt32(setting["MinLength"]) || value.Length > Convert.ToUInt32(setting["MaxLength"]))
            {
                subcodeInfo = "The length of '" + value + "' is not from " + setting["MinLength"] + " to " + setting["MaxLength"];
            }
            if (subcodeInfo.Length > 0)
                return ItemDispositionCode.EPA_RETURN_05_INVALID_PARAMETER;

            DeviceStore.Update(SettingClass, "Name", name, o =>
            {
                if (elements != null)
                {
                    o["Elements"] = elements;
                    o["Value"] = string.Join(",", elements);
                }
                else
                {
                    o["Value"] = value;
                }
            });
            return ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL;
        }
    }
}
