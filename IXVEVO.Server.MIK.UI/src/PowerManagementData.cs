/*
 * Holds a set of power settings as strings, plus two arrays of PowerControlDaySettings objects.
 * The constructor sets every string field to an empty string and fills every slot of both arrays,
 * so a new instance has no null fields and no null array entries, and readers need no null checks.
 */
using System.Resources;

namespace IXVEVO.Server.MIK.UI
{
    #region PowerManagementDataClass
    public class PowerManagementData
    {
        /// <summary>
        /// Every setting is kept as text, whatever it stands for, so any parsing into numbers or
        /// flags is left to the code that reads these fields.
        /// </summary>
        public string energySavingScheme;
        public string brightnessSettingsSystemWorking;
        public string brightnessSettingsSystemIdle;
        public string autoBrightness;
        public string dimMonitorBrightness;
        public string turnOffMonitor;
        public string lockScreen;
        public string screenSaver;
        public string turnOffHardDiskAfter;
        public string logOffAfter;
        public string systemStandByAfter;
        public string hibernateAfter;
        public string passwordProtectOnResume;
        public string notStandByIfCPUUtilizationAbove;
        public string notStandByIfAnyActivity;
        public string notStandByIfConPrinterOn;
        public string peakPowerManagerPowerControlACPC;
        /// <summary>
        /// Holds seven entries, all created in the constructor, so indexes 0 to 6 are valid and any
        /// other index throws.
        /// </summary>
        public PowerControlDaySettings[] ppmSettingsACPC;
        public string peakPowerManagerPowerControlBCC;
        public PowerControlDaySettings[] ppmSettingsBCC;
        public string switchACPowerAt;
        public string cpuPowerSavingMode;
        public string applicationSensorPolicy;
        public string logFlag;
        public PowerManagementData()
        {
            // Each slot gets its own new object, so a change to one slot touches no other slot and
            // neither array shares objects with the other.
            ppmSettingsACPC = new PowerControlDaySettings[7];
            for (int i = 0; i < 7; i++)
            {
                ppmSettingsACPC[i] = new PowerControlDaySettings();
            }
            ppmSettingsBCC = new PowerControlDaySettings[7];
            for (int i = 0; i < 7; i++)
            {
                ppmSettingsBCC[i] = new PowerControlDaySettings();
            }
            // Starting each field from string.Empty means an unset setting reads as empty text
            // rather than null.
            energySavingScheme = string.Empty;
            brightnessSettingsSystemWorking = string.Empty;
            brightnessSettingsSystemIdle = string.Empty;
            autoBrightness = string.Empty;
            dimMonitorBrightness = string.Empty;
            turnOffMonitor = string.Empty;
            lockScreen = string.Empty;
            screenSaver = string.Empty;
            turnOffHardDiskAfter = string.Empty;
            logOffAfter = string.Empty;
            systemStandByAfter = string.Empty;
            hibernateAfter = string.Empty;
            passwordProtectOnResume = string.Empty;
            notStandByIfCPUUtilizationAbove = string.Empty;
            notStandByIfAnyActivity = string.Empty;
            notStandByIfConPrinterOn = string.Empty;
            peakPowerManagerPowerControlACPC = string.Empty;
            peakPowerManagerPowerControlBCC = string.Empty;
            switchACPowerAt = string.Empty;
            cpuPowerSavingMode = string.Empty;
            applicationSensorPolicy = string.Empty;
            logFlag = string.Empty;
        }
    }
    #endregion
}
