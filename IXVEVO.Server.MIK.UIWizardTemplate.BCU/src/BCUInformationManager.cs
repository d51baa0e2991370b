/*
 * Manages the BIOS-configuration feature dictionary held by the base manager, reading an Unmanage
 * flag from it and removing stored setting values before they are repopulated.
 */
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.UIWizardTemplate.BCU
{
    internal class BCUInformationManager : CommonInformationManager
    {

        public BCUInformationManager(FeatureType featureType)
            : base(featureType, null)
        {
        }

        public override bool Unmanage
        {
            get
            {
                try
                {
                    // Reads only the first supported feature; an empty list or a missing map entry
                    // throws, and the catch returns false.
                    FeatureType type = supportedFeatures[0];
                    Dictionary<string, object> dict = pluginDictionaryMap[type];
                    if (dict.ContainsKey("Unmanage"))
                    {
                        dynamic val = dict["Unmanage"];
						// The flag is stored either as text or as BCUData; only the exact,
						// case-sensitive "True" yields true, and any other type falls through to
						// false.
						if(val is string) {
							return ( (dynamic)dict["Unmanage"] == "True" ) ? true : false;
						} else if(val is BCUData) {
							BCUData data = val as BCUData;
							return ( data.propertyValue == "True" ) ? true : false;							
						}
                    }
                    return false;
                }
                catch { return false; }
            }
        }
        
        internal void ClearAllBCUData()
        {

            // Keys are collected first because removing entries while enumerating a Dictionary
            // throws; only BCUData values are removed, and entries of other types stay.
            List<string> keysForBCURemoval = new List<string>();
            foreach (var keyValue in pluginDictionaryMap[FeatureType.BCUConfiguration])
            {
                dynamic BCUConfigurationData = keyValue.Value;
                if (BCUConfigurationData is BCUData)
                {
                    keysForBCURemoval.Add(keyValue.Key);
                }
            }
            foreach (var key in keysForBCURemoval)
            {
                pluginDictionaryMap[FeatureType.BCUConfiguration].Remove(key);
            }
        }
    }
}
