using System;
using System.Collections.Generic;
using System.Linq;

namespace com.hp.dfm.biosalias
{
    public static class AliasUtils
    {
        /// <summary>
        /// Both collections are loaded once, by the static constructor, and shared by every call.
        /// </summary>
        private static CollectionOf<BiosSetting> m_systemSettings;
        private static CollectionOf<AliasSetting> m_aliasSettings;

        /// <summary>
        /// Runs on first use of the class. If loading fails, each later use of AliasUtils throws
        /// TypeInitializationException.
        /// </summary>
        static AliasUtils()
        {
            Global.Log.TraceIn();

            Builder b = new Builder("system");
            m_systemSettings = b.FromSystem(false, true, false);
            m_aliasSettings = b.FromEmbeddedAliasFile(false);

            Global.Log.TraceOut();
        }

        /// <summary>
        /// Returns the actual setting name for the given alias setting name
        /// if the actual setting is not found, the alias setting name passed is returned
        /// </summary>
        /// <param name="sAliasName">The alias setting name</param>
        /// <returns>The actual setting name if found else sAliasName</returns>
        public static string GetActualSettingName(string sAliasName)
        {
            Global.Log.TraceIn("Alias name = '{0}'", sAliasName);

            string sActualName = sAliasName;

            // Finding the setting in alias settings file
            AliasSetting aliasSetting = m_aliasSettings
                .Where(p => string.Compare(p.Name, sAliasName, true) == 0).FirstOrDefault();
            if (aliasSetting != null)
            {
                // Definitions are tried in their listed order, and the first one that exists on
                // this system decides the actual name. If none exists, the alias name is returned
                // unchanged.
                foreach (AliasSetting.SettingDefinition sd in aliasSetting.Settings)
                {
                    // Finding the setting in system alias settings
                    BiosSetting systemSetting = m_systemSettings
                        .Where(ss => string.Compare(ss.Name, sd.Name, true) == 0).FirstOrDefault();
                    if (systemSetting != null)
                    {
                        sActualName = systemSetting.Name;
                        break;
                    }
                    Global.Log.Verbose("The aliasSetting.Name = '{0}', not found in the current system", sd.Name);
                }
            }
            else Global.Log.Verbose("The sAliasName = '{0}', not found in the alias data", sAliasName);

            Global.Log.TraceOut("Actual name = '{0}'", sActualName);
            return sActualName;
        }

		/// <summary>
		/// Returns the actual setting value for the given alias setting value
		/// if the actual setting value is not found, the alias setting value passed is returned
		/// </summary>
		/// <param name="sAliasName">The alias setting name</param>
		/// <returns>The actual setting value if found else sAliasValue</returns>
		public static List<string> GetActualSettingValueList(string sAliasName, string sAliasValue)
		{
			Global.Log.TraceIn("GetActualSettingValueList(), sAliasName = '{0}' and sAliasValue = '{1}'", sAliasName, sAliasValue);

			List<string> lstActualValues = new List<string>();

			// Finding the setting in alias settings file
			AliasSetting aliasSetting = m_aliasSettings
				.Where(p => string.Compare(p.Name, sAliasName, true) == 0).FirstOrDefault();

			if (aliasSetting != null)
			{
				// Only the first definition's type and values are used, so Settings must hold at
				// least one entry or this throws. Value matching below is case-sensitive, unlike
				// name matching.
				if (aliasSetting.Settings[0].Type == DatatypeEnumeration.@string 
					|| aliasSetting.Settings[0].Type == DatatypeEnumeration.password 
					|| aliasSetting.Settings[0].Type == DatatypeEnumeration.@int)
				{
					// Free-form types have no value table, so the alias value passes through.
					lstActualValues.Add(sAliasValue);
					Global.Log.Verbose("GetActualSettingValueList(), setting alias value as actual value");
				}
				else if (aliasSetting.Settings[0].Type == DatatypeEnumeration.list 
						|| aliasSetting.Settings[0].Type == DatatypeEnumeration.@enum)
				{
					foreach (SettingValue val in aliasSetting.Settings[0].Values)
					{
						Global.Log.Verbose("GetActualSettingValueList(), val.Name = '{0}', val.Values.ToString = '{1}'", val.Name, val.Values.ToString());
						// One alias value may stand for several native values, and all of them are
						// returned; for example, an alias value mapped to two native spellings
						// yields a list of two.
						if (val.Name == sAliasValue)
						{
							foreach (string nativeval in val.Values)
							{
								lstActualValues.Add(nativeval);
								Global.Log.Verbose("GetActualSettingValueList(), Found sAliasName = '{0}', sAliasValue = '{1}', nativeval = '{2}'", sAliasName, sAliasValue, nativeval);
							} 
							break;
						}
					}
				}
				else
					Global.Log.Error("GetActualSettingValueList(), Its none of the possible setting type");
				
			}
			else
			{
				Global.Log.Verbose("The sAliasName = '{0}', not found in the alias data", sAliasName);
			}

			// The list is never empty: when no mapping is found, it holds just the alias value.
			if (lstActualValues.Count <= 0)
			{
				lstActualValues.Add(sAliasValue);
				Global.Log.Verbose("GetActualSettingValueList(), actual setting value is not found, hence set alias value = '{0}' as actual value = '{1}'", sAliasValue, sAliasValue);
			}
			Global.Log.TraceOut("GetActualSettingValueList(), Actual setting value = '{0}'", lstActualValues);
			return lstActualValues;
		}

		/*************************
         * Full support for AllowableValues and EncodedValues is not implemented.
         * AllowableValues and EncodedValues are converted to the same value. 
         *************************/
		/// <summary>
		/// Returns the actual setting value for the given alias setting value
		/// if the actual setting value is not found, the alias setting value passed is returned
		/// </summary>
		/// <param name="sAliasName">The alias setting name</param>
		/// <returns>The actual setting value if found else sAliasValue</returns>
		public static string GetActualSettingValue(string sAliasName, string sAliasValue)
        {
            Global.Log.TraceIn("Alias setting name = '{0}'; value = '{1}'", sAliasName, sAliasValue);

            string sActualSettingValue = sAliasValue;

			Global.Log.TraceOut("Actual setting value = '{0}'", sActualSettingValue);
			return sActualSettingValue;
		}
        
		/// <summary>
		/// Returns the alias setting value for the given actual setting value
		/// if the alias setting value is not found, the actual setting value passed is returned
		/// </summary>
		/// <param name="sAliasName">The alias setting name</param>
		/// <returns>The alias setting value if found else sActualSettingValue</returns>
		public static string GetAliasSettingValue(string sAliasName, string sActualSettingValue)
		{
			Global.Log.TraceIn("GetAliasSettingValue(), sAliasName = '{0}' and sActualSettingValue = '{1}'", sAliasName, sActualSettingValue);

			// Empty string marks "not found", so an actual value that maps to an empty alias name,
			// or is itself empty, ends in the pass-through branch.
			string sAliasSettingValue = string.Empty;

			// Finding the setting in alias settings file
			AliasSetting aliasSetting = m_aliasSettings
				.Where(p => string.Compare(p.Name, sAliasName, true) == 0).FirstOrDefault();

			if (aliasSetting != null)
			{
				if (aliasSetting.Settings[0].Type == DatatypeEnumeration.@string 
					|| aliasSetting.Settings[0].Type == DatatypeEnumeration.password
					|| aliasSetting.Settings[0].Type == DatatypeEnumeration.@int)
				{
					sAliasSettingValue = sActualSettingValue;
					Global.Log.Verbose("GetActualSettingValueList(), setting actual value as alias value");
				}
				else if (aliasSetting.Settings[0].Type == DatatypeEnumeration.list 
						|| aliasSetting.Settings[0].Type == DatatypeEnumeration.@enum)
				{
					bool bFound = false;
					// Reverse lookup: the first alias value whose native list contains the actual
					// value wins, in list order.
					foreach (SettingValue val in aliasSetting.Settings[0].Values)
					{
						foreach (string nativeval in val.Values)
						{
							if (nativeval == sActualSettingValue)
							{
								Global.Log.TraceIn("Found nativeval = '{0}', sActualSettingValue = '{1}'", nativeval, sActualSettingValue);
								bFound = true;
								break;
							}
						}
						if (bFound)
						{
							sAliasSettingValue = val.Name;
							Global.Log.TraceIn("sAliasSettingValue = '{0}', sActualSettingValue = '{1}'", sAliasSettingValue, sActualSettingValue);
							break;
						}
					}
				}
				else
					Global.Log.Error("GetActualSettingValueList(), Its none of the possible setting type");

			}
			else
			{
				Global.Log.Error("The sAliasName = '{0}', not found in the alias data", sAliasName);
			}

			if (sAliasSettingValue == string.Empty)
			{
				sAliasSettingValue = sActualSettingValue;
				Global.Log.Verbose("GetAliasSettingValue(), alias setting value is not found, hence set actual value = '{0}' as alias value = '{1}'", sActualSettingValue, sAliasSettingValue);
			}
			Global.Log.TraceOut("Alias setting value = '{0}'", sAliasSettingValue);
			return sAliasSettingValue;
		}
	}
}
