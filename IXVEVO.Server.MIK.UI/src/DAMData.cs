/*
 * Holds one set of device-access settings as strings. Each device class has one value for
 * administrators and one for standard users, and CD/DVD and removable storage each also get an
 * admin and a user duration string. The constructor fills all 38 fields with empty strings, and
 * Equals compares them pair by pair, so two sets match only when every string matches exactly. A
 * field added later needs an initialiser in the constructor and a clause in Equals, or it is left
 * out of comparisons.
 */
using System;
using IXVEVO.Server.MIK.SDK;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Plain mutable holder with public fields and no properties: callers read and write the values
    /// directly, and nothing here checks or normalises what is stored.
    /// </summary>
    public class DAMData
    {
            /// <summary>
            /// Each device class has a ForAdmin and a ForUser field that are set, initialised and
            /// compared independently, so one value never stands in for the other.
            /// </summary>
            public string biometricDevicesAllowForAdmin;
            public string biometricDevicesAllowForUser;

            public string bluetoothAllowForAdmin;
            public string bluetoothAllowForUser;

            public string imagingDevicesAllowForAdmin;
            public string imagingDevicesAllowForUser;

            public string networkAdaptersAllowForAdmin;
            public string networkAdaptersAllowForUser;

            public string portCOMLPTAllowForAdmin;
            public string portCOMLPTAllowForUser;

            public string audioAllowForAdmin;
            public string audioAllowForUser;

            public string firmwareAllowForAdmin;
            public string firmwareAllowForUser;

            public string intelPowerAllowForAdmin;
            public string intelPowerAllowForUser;

            public string portableDeviceAllowForAdmin;
            public string portableDeviceAllowForUser;

            public string proximityDeviceAllowForAdmin;
            public string proximityDeviceAllowForUser;

            public string sensorsAllowForAdmin;
            public string sensorsAllowForUser;

            public string smartCardAllowForAdmin;
            public string smartCardAllowForUser;

            public string softwareDeviceAllowForAdmin;
            public string softwareDeviceAllowForUser;

            public string videoAllowForAdmin;
            public string videoAllowForUser;

            //  CDDvdJITADuration----

            public string CdDvdJitaDurationAdmin;
            /// <summary>
            /// The duration pairs are named differently from the allow fields but are stored and
            /// compared the same way, as plain strings; nothing here parses them into a number or a
            /// time span.
            /// </summary>
            public string CdDvdJitaDurationUser;
            //  ---------RemovableStorage
            public string RemovableStorageJitaDurationAdmin;
            public string RemovableStorageJitaDurationUser;

            public string usbAllowForAdmin;
            public string usbAllowForUser;


            public string removableStorageAllowForAdmin;
            public string removableStorageAllowForUser;

            public string cdDvdRomDriveAllowForAdmin;
            public string cdDvdRomDriveAllowForUser;

        
        /// <summary>
        /// Every field starts as an empty string instead of null.
        /// </summary>
        public DAMData()
        {
            // The assignments run in a different order from the declarations, but each of the 19
            // pairs is set exactly once, and none reads another, so the order has no effect.
            this.biometricDevicesAllowForAdmin = string.Empty;
            this.biometricDevicesAllowForUser = string.Empty;

            this.bluetoothAllowForAdmin = string.Empty;
            this.bluetoothAllowForUser = string.Empty;

            this.imagingDevicesAllowForAdmin = string.Empty;
            this.imagingDevicesAllowForUser = string.Empty;

            this.networkAdaptersAllowForAdmin = string.Empty;
            this.networkAdaptersAllowForUser = string.Empty;

            this.portCOMLPTAllowForAdmin = string.Empty;
            this.portCOMLPTAllowForUser = string.Empty;


            this.removableStorageAllowForAdmin = string.Empty;
            this.removableStorageAllowForUser = string.Empty;

            this.cdDvdRomDriveAllowForAdmin = string.Empty;
            this.cdDvdRomDriveAllowForUser = string.Empty;

            this.CdDvdJitaDurationAdmin = string.Empty;
            this.CdDvdJitaDurationUser = string.Empty;

            this.RemovableStorageJitaDurationAdmin = string.Empty;
            this.RemovableStorageJitaDurationUser = string.Empty;

            this.audioAllowForAdmin = string.Empty;
            this.audioAllowForUser = string.Empty;

            this.firmwareAllowForAdmin = string.Empty;
            this.firmwareAllowForUser = string.Empty;

            this.intelPowerAllowForAdmin = string.Empty;
            this.intelPowerAllowForUser = string.Empty;

            this.portableDeviceAllowForAdmin = string.Empty;
            this.portableDeviceAllowForUser = string.Empty;

            this.proximityDeviceAllowForAdmin = string.Empty;
            this.proximityDeviceAllowForUser = string.Empty;

            this.sensorsAllowForAdmin = string.Empty;
            this.sensorsAllowForUser = string.Empty;

            this.smartCardAllowForAdmin = string.Empty;
            this.smartCardAllowForUser = string.Empty;

            this.softwareDeviceAllowForAdmin = string.Empty;
            this.softwareDeviceAllowForUser = string.Empty;

            this.videoAllowForAdmin = string.Empty;
            this.videoAllowForUser = string.Empty;

            this.usbAllowForAdmin = string.Empty;
            this.usbAllowForUser = string.Empty;


            
        }

        /// <summary>
        /// This is an overload taking DAMData, not an override of Object.Equals, so it runs only
        /// when the argument's static type is DAMData. Calls made through object, and hash-based
        /// collections, compare these instances by reference.
        /// </summary>
        public bool Equals( DAMData other )
        {
            bool ret = false;

            // String.Equals on an instance is ordinal and case-sensitive, so "Allow" and "allow"
            // differ, and the && chain stops at the first pair that differs. The argument must be
            // non-null and no field of this instance may be null, or the call throws
            // NullReferenceException; the constructor's empty strings make two fresh instances
            // compare equal. Example: two new instances match, but setting usbAllowForUser to "1"
            // on one makes the last clause false, so ret stays false.
            if ( biometricDevicesAllowForAdmin.Equals( other.biometricDevicesAllowForAdmin ) &&
                biometricDevicesAllowForUser.Equals( other.biometricDevicesAllowForUser ) &&

                bluetoothAllowForAdmin.Equals( other.bluetoothAllowForAdmin ) &&
                bluetoothAllowForUser.Equals( other.bluetoothAllowForUser ) &&

                imagingDevicesAllowForAdmin.Equals( other.imagingDevicesAllowForAdmin ) &&
                imagingDevicesAllowForUser.Equals( other.imagingDevicesAllowForUser ) &&

                networkAdaptersAllowForAdmin.Equals( other.networkAdaptersAllowForAdmin ) &&
                networkAdaptersAllowForUser.Equals( other.networkAdaptersAllowForUser ) &&

                portCOMLPTAllowForAdmin.Equals( other.portCOMLPTAllowForAdmin ) &&
                portCOMLPTAllowForUser.Equals( other.portCOMLPTAllowForUser ) &&

                removableStorageAllowForAdmin.Equals( other.removableStorageAllowForAdmin ) &&
                removableStorageAllowForUser.Equals( other.removableStorageAllowForUser ) &&

                cdDvdRomDriveAllowForAdmin.Equals( other.cdDvdRomDriveAllowForAdmin ) &&
                cdDvdRomDriveAllowForUser.Equals( other.cdDvdRomDriveAllowForUser ) &&

                CdDvdJitaDurationAdmin.Equals(other.CdDvdJitaDurationAdmin) &&
                CdDvdJitaDurationUser.Equals(other.CdDvdJitaDurationUser) &&

                RemovableStorageJitaDurationAdmin.Equals(other.RemovableStorageJitaDurationAdmin) &&
                RemovableStorageJitaDurationUser.Equals(other.RemovableStorageJitaDurationUser) &&

                audioAllowForAdmin.Equals(other.audioAllowForAdmin) &&
                audioAllowForUser.Equals(other.audioAllowForUser) &&

                firmwareAllowForAdmin.Equals(other.firmwareAllowForAdmin) &&
                firmwareAllowForUser.Equals(other.firmwareAllowForUser) &&

                intelPowerAllowForAdmin.Equals(other.intelPowerAllowForAdmin) &&
                intelPowerAllowForUser.Equals(other.intelPowerAllowForUser) &&

                portableDeviceAllowForAdmin.Equals(other.portableDeviceAllowForAdmin) &&
                portableDeviceAllowForUser.Equals(other.portableDeviceAllowForUser) &&

                proximityDeviceAllowForAdmin.Equals(other.proximityDeviceAllowForAdmin) &&
                proximityDeviceAllowForUser.Equals(other.proximityDeviceAllowForUser) &&

                sensorsAllowForAdmin.Equals(other.sensorsAllowForAdmin) &&
                sensorsAllowForUser.Equals(other.sensorsAllowForUser) &&

                smartCardAllowForAdmin.Equals(other.smartCardAllowForAdmin) &&
                smartCardAllowForUser.Equals(other.smartCardAllowForUser) &&

                softwareDeviceAllowForAdmin.Equals(other.softwareDeviceAllowForAdmin) &&
                softwareDeviceAllowForUser.Equals(other.softwareDeviceAllowForUser) &&

                videoAllowForAdmin.Equals(other.videoAllowForAdmin) &&
                videoAllowForUser.Equals(other.videoAllowForUser) &&
                usbAllowForAdmin.Equals(other.usbAllowForAdmin) &&
                usbAllowForUser.Equals(other.usbAllowForUser) 
                )

            {
                // Reached only when all 38 string pairs are equal.
                ret = true;
            }

            return ret;
        }

    }
}
