/*
 * Holds shared SDK constants and small data helpers: message counts used with progress bars, the
 * registry key and value names for MIK paths, the baseline name prefix, and a mapping from each
 * policy feature type to its hardware inventory log types. BCUData carries a property's
 * enforcement flag, access mode and value, with defaults, an update method and a field-by-field
 * comparison.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.SDK
{
    public static class MIKSDKGlobals
    {
        /// <summary>
        /// Fixed message counts per save or deploy step; saving a policy counts 2, while the other
        /// three steps count 1.
        /// </summary>
        public const int savePolicyMsgCountForProgressBar = 2;
        public const int deployPolicyMsgCountForProgressBar = 1;
        public const int saveHardwareInventoryMsgCountForProgressBar = 1;
        public const int deployHardwareInventoryMsgCountForProgressBar = 1;

        /// <summary>
        /// Subkey path only; the hive is chosen wherever it is read, and the five names below are
        /// values beneath it.
        /// </summary>
        public const string sPathKey = @"SOFTWARE\IXVEVO\MIK\Paths";
        public const string sTemplatePathValue = "TemplatePath";
        public const string sSharedPathValue = "SharedPath";
        public const string sPluginLogPathValue = "ClientPluginLogPath";
        public const string sHardwareInventoryMOFPathValue = "HardwareInventoryMOFPath";
        public const string sHardwareInventoryInboxPathValue = "HardwareInventoryInboxPath";

        public const string sBaselinePrefixName = "IXVEVO MIK";

        /* other helper functions */

        public static List<HardwareInventoryFeatureType> GetHardwareInventoryFeatureType(FeatureType featureType)
        {
            // A new list is built on each call, so callers may change it freely; any feature type
            // without a case yields an empty list rather than null.
            List<HardwareInventoryFeatureType> hwInvFTList = new List<HardwareInventoryFeatureType>();

            switch (featureType)
            {
                // Two features map to two log types in a fixed order: SURE_START_POLICY gives
                // SURE_START_PLUGIN_LOG then SS_AUDIT_LOG, and POWER_MGMT_POLICY gives
                // POWER_MGMT_PLUGIN_LOG then IPM_PLUS_LOG; the other listed features map to one
                // each.
                case FeatureType.SURE_START_POLICY:
                    {
                        hwInvFTList.Add(HardwareInventoryFeatureType.SURE_START_PLUGIN_LOG);
                        hwInvFTList.Add(HardwareInventoryFeatureType.SS_AUDIT_LOG);
                        break;
                    }
                case FeatureType.DEVICE_GUARD_POLICY:
                    {
                        hwInvFTList.Add(HardwareInventoryFeatureType.DEVICE_GUARD_PLUGIN_LOG);
                        break;
                    }
                case FeatureType.POWER_MGMT_POLICY:
                    {
                        hwInvFTList.Add(HardwareInventoryFeatureType.POWER_MGMT_PLUGIN_LOG);
                        hwInvFTList.Add(HardwareInventoryFeatureType.IPM_PLUS_LOG);
                        break;
                    }
                case FeatureType.CLIENT_SECURITY_POLICY:
                    {
                        hwInvFTList.Add(HardwareInventoryFeatureType.CLIENT_SECURITY_PLUGIN_LOG);
                        break;
                    }
                case FeatureType.DEVICE_ACCESS_MANAGER_POLICY:
                    {
                        hwInvFTList.Add(HardwareInventoryFeatureType.DEVICE_ACCESS_MANAGER_PLUGIN_LOG);
                        break;
                    }
                case FeatureType.TPM_FIRMWARE_UPDATE_POLICY:
                    {
                        hwInvFTList.Add(HardwareInventoryFeatureType.TPM_FIRMWARE_UPDATE_PLUGIN_LOG);
                        break;
                    }
                case FeatureType.WORK_WISE_POLICY:
                    {
                        hwInvFTList.Add(HardwareInventoryFeatureType.WORK_WISE_PLUGIN_LOG);
                        break;
                    }
                case FeatureType.BCU_POLICY:
                    {
                        hwInvFTList.Add(HardwareInventoryFeatureType.BCU_PLUGIN_LOG);
                        break;
                    }
                case FeatureType.SURE_VIEW_POLICY:
                    {
                        hwInvFTList.Add(HardwareInventoryFeatureType.SURE_VIEW_PLUGIN_LOG);
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
            return hwInvFTList;
        }
    };

    public class BCUData
    {
        public Boolean propertyEnforcement;
        public PropertyAccessMode propertyAccessMode;
        public string propertyValue;

        /* Constructor */
        public BCUData()
        {
            // Defaults are enforced, read-write access, and no value, which ToString reports as
            // null.
            propertyEnforcement = true;
            propertyAccessMode = PropertyAccessMode.RD_WR;
            propertyValue = null;
        }

        public override string ToString()
        {
            if (propertyValue != null)
                return "Property Value: " + propertyValue;
            else
                return "BCU Property Value is null.";
        }

        /// <summary>
        /// propertyValue is dynamic but stored in a string field, so the conversion is checked at
        /// run time; a non-null value that is not a string throws when assigned.
        /// </summary>
        public BCUData(Boolean propertyEnforcement, PropertyAccessMode propertyAccessMode, dynamic propertyValue)
        {
            this.propertyEnforcement = propertyEnforcement;
            this.propertyAccessMode = propertyAccessMode;
            this.propertyValue = propertyValue;
        }

        /// <summary>
        /// Overwrites all three fields in place, with the same run-time conversion as the
        /// three-argument constructor, so one instance can be refilled and reused.
        /// </summary>
        public void FillBCUData(Boolean propertyEnforcement, PropertyAccessMode propertyAccessMode, dynamic propertyValue)
        {
            this.propertyEnforcement = propertyEnforcement;
            this.propertyAccessMode = propertyAccessMode;
            this.propertyValue = propertyValue;
        }

        /// <summary>
        /// Compares all three fields; strings compare by content with ==, two null values count as
        /// equal, and other must not be null.
        /// </summary>
        public bool Equals(BCUData other)
        {
            if (propertyEnforcement == other.propertyEnforcement &&
                propertyAccessMode == other.propertyAccessMode &&
                propertyValue == other.propertyValue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    };
}
