using System;
using System.Diagnostics;
using System.Management.Instrumentation;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;

using com.hp.siam;

using Microsoft.Win32;
using com.hp.siam.core;
using com.hp.siam.models;
using com.hp.siam.contracts;
using com.hp.dfm.biosalias;


namespace com.hp.siam.biosconfig
{
    /// <summary>
    /// The HP BIOSConfig provider
    /// </summary>
    [ManagementEntity(Name = "HP_BIOSConfig", Singleton = true),
        ManagementQualifier("Description", Value = "HP BIOS Configuration")]
    public class HP_BIOSConfig : SW_ManagedServiceBase, com.hp.siam.contracts.IzGenericSingletonServiceContract
    {
        // the app constants
        internal const string name = "HP_BIOSConfigProvider";
        internal const string identifier = "hp-bios-config-provider";
        /// <summary>
        /// The same value is used as the base ID, as the ID probe result and as the correlation id
        /// at registration, so changing it changes all three.
        /// </summary>
        internal const string correlationId = "1AEA8D13-F8F7-4F18-A4FE-BFFAFA7AC2BC";
        internal const string publisher = "HP Inc.";

        // The device type
        private const string LEGACY_BOOT_ORDER = "Legacy Boot Order";
        private const string UEFI_BOOT_ORDER = "UEFI Boot Order";       
      
        // Dictionary of alias value , native value
        internal static Dictionary<string, string> AliasValuesToNativeValuesDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Bound singleton: the management host creates instances through this constructor, so it
        /// can run on every start, not only the first.
        /// </summary>
        [ManagementBind]
        public HP_BIOSConfig()
        {
            State.logger.tracein();

            // set base ID
            ID = correlationId;

            // register this app (managed SIAM service)
            // avoid re-registering this app in case the service reboots/restarts without an uninstall
            if (State.IsRegistered == false)
            {
                // Registration happens only while State.IsRegistered is false, so a service
                // restart without an uninstall does not register this app a second time.
                Assembly appAssembly = Assembly.GetExecutingAssembly();
                string ver = appAssembly.GetName().Version.ToString();
                // This GUID comes from the runtime type of the Assembly object, not from any type
                // in this provider; it is passed on unchanged as the registration class id.
                Guid cid = appAssembly.GetType().GUID;
                State.Register(identifier, name, ver, publisher, correlationId, cid);
            }

            State.logger.traceout();
        }

        // get the this provider's ID
        [ManagementProbe, ManagementQualifier("Description", Value = "Provider ID")]
        public override string ID { get { return correlationId; } }

        // get the this provider's description
        [ManagementProbe, ManagementQualifier("Description", Value = "BIOS Config Provider")]
        public override string Description { get { return name; } }

        // get the this provider's publisher
        [ManagementProbe, ManagementQualifier("Description", Value = "HP Inc.")]
        public override string Publisher { get { return publisher; } }

        // get the this provider's version
        [ManagementProbe, ManagementQualifier("Description", Value = "Provider version")]
        public string Version
        {
            get
            {
                Assembly appAssembly = Assembly.GetExecutingAssembly();
                string ver = appAssembly.GetName().Version.ToString();
                return ver;
            }
        }

        // process a SiamGet object
        private static SiamGetItemResponse evaluateGetOperation(SiamGet operation)
        {
            State.logger.tracein("operation.Name = '{0}'", operation.Name);

            // get the requested BIOS settings
            SiamGetItemResponse resp = GetBiosSettingValue(operation.Name);

            State.logger.traceout("SiamGetItemResponse.Code = {0}", resp.Code);

            return (resp);
        }


        // This method is used for debug purposes.
        // It dislays the dictionary where alias values to matching native values for the requested boot devices are stored 
        public static void DisplayDictionary()
        {
            State.logger.tracein("DisplayDictionary, start");

            foreach (KeyValuePair<String, String> entry in AliasValuesToNativeValuesDictionary)
            {
                State.logger.verbose("aliasVal = {0} and nativeVal = {1}", entry.Key, entry.Value);
            }

            State.logger.traceout("DisplayDictionary, end");
        }

        // Returns the Alias Setting Value by mapping the input string (contains native setting value) 
        // with the aliases.xml file. 
        private static String getBootOrderDeviceAliasValue(String sAliasName, String sNativeValue)                                     
        {
            State.logger.verbose("Alias setting name = '{0}' sNativeValue = '{1}'", sAliasName, sNativeValue);

            String sAliasSettingValue = String.Empty;
            
            try
            {
                // If parameters are empty then no need to do any work 
                if (sAliasName != String.Empty && sNativeValue != String.Empty)
                {                   
                    // The embedded alias file is parsed again on every call, which means once per
                    // device in a boot order list.
                    CollectionOf<AliasSetting> AliasSettings = (new Builder(String.Empty)).FromEmbeddedAliasFile(false);

                    if (AliasSettings == null)
                    {
                        State.logger.error("Failed in FromEmbeddedAliasFile(), aliasSettings is invalid");
                        return sAliasSettingValue;
                    }

                    // get list of setting values for the alias setting from aliases.xml
                    IEnumerable<AliasSetting> settingsByNames = AliasSettings.Where(p => string.Compare(p.Name, sAliasName, true) == 0);
                    AliasSetting setting = settingsByNames.FirstOrDefault();

                    if (setting != null)
                    {
                        // For the requested boot device,find the setting value which contains the native value and check if native value matches
                        bool bNativeValFound = false;

                        // Only the first settings group of the alias setting is searched. The
                        // match is an exact, case-sensitive string compare against each native
                        // value.
                        foreach (SettingValue settings in setting.Settings[0].Values)
                        {
                            foreach (String nativeVal in settings.Values)
                            {
                                // if the native value matches then setting value in aliases.xml contains the alias value
                                // e.g. Device Nickname1 for device native value HD(1,MBR,0x5F1B2863,0x800,0x6DF1F800)/WD(1)
                                if (nativeVal == sNativeValue)
                                {
                                    State.logger.verbose("Found nativeval = '{0}', sNativeValue = '{1}'", nativeVal, sNativeValue);
                                    bNativeValFound = true;
                                    break;
                                }
                            }
                            // The first alias value that lists the native value wins, so a native
                            // value listed under two aliases always maps to the earlier one.
                            if (bNativeValFound)
                            {
                                sAliasSettingValue = settings.Name;  // get the alias value
                                State.logger.verbose("sAliasSettingValue = '{0}', sNativeValue = '{1}'", sAliasSettingValue, sNativeValue);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception) // settings.Values is null/buffer overflow
            {
                State.logger.verbose("getBootOrderDeviceAliasValue(), Exception received");
            }

            State.logger.verbose("sAliasSettingValue = '{0}'", sAliasSettingValue);
            return sAliasSettingValue;  
        }

        // Input string may contain 1 or more than 1 alias values which can be comma separated. 
        // It might also contain whitespaces. This method creates a sanitized copy, then maps this
        // copy with aliases.xml and fills the dictionary where alias values are mapped to native values.
        // This native value is used to update in Legacy Boot Order/UEFI Boot Order setting 
        // Finally it returns the aliasCommaSepratedVal.
        private static String getAliasValueCreateDictionary(String sSettingName, string[] asValues)
        {
            String aliasCommaSepratedVal = String.Empty;
            try
            {
                // Native values with no alias are dropped from both the output and the map.
                // Example: native values A, B, C where only A and C have aliases X and Z gives
                // "X,Z".
                foreach (string strVal in asValues)
                {                    
                    string nativeValue = strVal.Trim();

                    // Get the Alias Setting Value by mapping the input string with the aliases.xml file
                    String sAliasValue = getBootOrderDeviceAliasValue(sSettingName, nativeValue);

                    // If the alias value is not valid, don't put it in the dictionary
                    if (sAliasValue != String.Empty)
                    {
                        //  If dictionary doesn't contain that alias value, so add alias vlaue and corresponding native value in dictionary
                        if (AliasValuesToNativeValuesDictionary.ContainsKey(sAliasValue) == false)
                        {
                            AliasValuesToNativeValuesDictionary[sAliasValue] = nativeValue;
                            State.logger.verbose("Adding new entry in AliasValuesToNativeValuesDictionary, sAliasVal = '{0}' and sNativeVal = {1}", sAliasValue, nativeValue);
                        }
                        else
                        {
                            State.logger.verbose("AliasValuesToNativeValuesDictionary already contains sAliasVal = '{0}' and sNativeVal = {1}", sAliasValue, nativeValue);
                        }
                        aliasCommaSepratedVal += sAliasValue;
                        aliasCommaSepratedVal += ",";
                    }

                }
                // Removes only the trailing separator, so an empty input or no matched values
                // gives an empty string.
                aliasCommaSepratedVal = aliasCommaSepratedVal.TrimEnd(new Char[] { ',' }); // remove ending comma
                State.logger.verbose("After trim ending comma from comma separated alias values, sValue= '{0}'", aliasCommaSepratedVal);
            }
            catch (Exception)
            {
                State.logger.warning("GetBiosSettingValue(), Exception received");
            }
            DisplayDictionary();
            return aliasCommaSepratedVal;
        }

        // Gets BIOS setting based on input directive (e.g, USB Port).
        // It uses GetBiosSettingValue of Hp_Manageability_wmi class 
        // to retrieve native value of setting and translates into alias value required by calling application.
        private static SiamGetItemResponse GetBiosSettingValue(String sSettingName)
        {      
            State.logger.tracein("Setting name = '{0}'", sSettingName);

            ItemDispositionCode code = ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL;

            String[] asValues = null;
            String sValue = String.Empty;
            int iSubcode = 0;
            String sSubcodeInfo = String.Empty;
            String val = String.Empty;

            // Get the actual setting name so setting in BIOS can be retrieved
            String sName = AliasUtils.GetActualSettingName(sSettingName);

            // If its boot order setting (Legacy Boot Order/UEFI Boot Order) use following section
            if ((sName == LEGACY_BOOT_ORDER) || (sName == UEFI_BOOT_ORDER))
            {
                State.logger.verbose("GetBiosSettingValue(), Its Boot Order Setting, name = '{0}'  sName = {1}",
                    sSettingName, sName);

                code = State.wmi.GetBiosSettingValue(sName, out asValues);  //API for getting boot order settings from BIOS

                // Runs even when the read failed, so the map may be updated from partial output,
                // but the value is reported only on success.
                sValue = getAliasValueCreateDictionary(sSettingName, asValues);
                State.logger.verbose("Setting name is '{0}' and sValue = '{1}'", sName, sValue);

                // On failure the response carries the failure code and an empty value, with
                // subcode 0.
                if (code == ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL)
                {
                    val = sValue;
                    State.logger.verbose("Translated setting value = '{0}'", val);
                }
            }
            else    // For rest of the cases
            {
                // get device alias value for requested device
                code = State.wmi.GetBiosSettingValue(sName, out sValue, out iSubcode, out sSubcodeInfo);  //API for getting device alias value from BIOS

                if (code == ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL)
                {
                    State.logger.verbose("Raw policy value = '{0}'", sValue);

                    // translate to alias value using aliases.xml file by looking up native value
                    val = AliasUtils.GetAliasSettingValue(sSettingName, sValue);

                    State.logger.verbose("Translated setting value = '{0}'", val);
                }
            }

            State.logger.traceout("SiamGetItemResponse.code = {0}.  Value = '{1}'", code, val);

            return (new SiamGetItemResponse
            {
                Code = (int)code,
                Name = sSettingName,
                Value = val,
                InterpretAs = "string",
                Subcode = iSubcode,
                SubcodeInfo = sSubcodeInfo,
                Info = SiamDirective.ItemDispositionCodeDictionary[code]
            });
        }


        // process a siamput object
        private static SiamPutItemResponse evaluatePutOperation(SiamPut operation)
        {
            State.logger.tracein("operation.Name = '{0}'", operation.Name);

            // evaluate
            SiamPutItemResponse resp = SetBiosSettingValue(operation.Name, operation.Value);

            State.logger.traceout("SiamPutItemResponse.Code = {0}", resp.Code);

            return (resp);
        }

        // This API receives request from SIAM put(xml_doc) which is based on siamput class. 
        // The request looks like <setting name='Legacy Boot Key	' value='800,Floppy Drive,801,HP Disk-to-Disk'/> or 
        // <setting name='USB Port' value='Enable'/>. It checks the type of request. If it is boot order setting it translates
        // the comma separated alias values into native alue using aliases.xml, then it uses SetBiosSettings API of 
        // Hp_Manageability_wmi class to communicate with BIOS for updating boot setting. 
        // For non boot devices, the alias value is translated to matching native value using aliases.xml and passed
        // to SetBiosSettings API of Hp_Manageability_wmi class.
        private static SiamPutItemResponse SetBiosSettingValue(String sSettingName, String sSettingValue)
        {
            State.logger.tracein("Policy name = '{0}'.  New value: '{1}'", sSettingName, sSettingValue);

            ItemDispositionCode code = ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL;
            int iSubcode = 0;
            String sSubcodeInfo = String.Empty;
            String strValue = string.Empty;
            List<String> sValueList = new List<string>();

            // Get the actual setting name so actual command can be sent to BIOS
            String sName = AliasUtils.GetActualSettingName(sSettingName);

            // If its boot order setting (Legacy Boot Order/UEFI Boot Order) use following section
            if ((sName == LEGACY_BOOT_ORDER) || (sName == UEFI_BOOT_ORDER))
            {
                State.logger.verbose("SetBiosSettingValue(), Its Boot Order Setting, name = '{0}'  sName = {1}",
                    sSettingName, sName);

                String nativeCommaSepratedVal = String.Empty;
                String aliasCommaSepratedVal = String.Empty;                

                // Read the boot order from BIOS to fill the alias map when an alias is not yet known
                if (sSettingValue.Split(',').Any(s => !AliasValuesToNativeValuesDictionary.ContainsKey(s.Trim())))
                {
                    GetBiosSettingValue(sSettingName);
                }
                bool bAllAliasesFound = true;

                // Get individual alias value from comma separated alias string
                foreach (string strVal in sSettingValue.Split(','))
                {                   
                    string sAliasValue = strVal.Trim();

                    // Look up alias value in the matching dictionary to fetch native value
                    if (AliasValuesToNativeValuesDictionary.ContainsKey(sAliasValue))
                    {
                        nativeCommaSepratedVal += AliasValuesToNativeValuesDictionary[sAliasValue];
                        nativeCommaSepratedVal += ",";

                        aliasCommaSepratedVal += sAliasValue;
                        aliasCommaSepratedVal += ",";

                        State.logger.verbose("AliasValuesToNativeValuesDictionary contains strVal = '{0}', nativeCommaSepratedVal = '{1}'", 
                                                 sAliasValue, nativeCommaSepratedVal);

                        State.logger.verbose("AliasValuesToNativeValuesDictionary contains strVal = '{0}', aliasCommaSepratedVal = '{1}'",
                                                 sAliasValue, aliasCommaSepratedVal);
                    }
                    else
                    {
                        State.logger.verbose("AliasValuesToNativeValuesDictionary doesnt contain strVal = '{0}'", sAliasValue);
                        bAllAliasesFound = false;
                    }
                }

                nativeCommaSepratedVal = nativeCommaSepratedVal.TrimEnd(new Char[] { ',' }); // remove trailing commas
                aliasCommaSepratedVal = aliasCommaSepratedVal.TrimEnd(new Char[] { ',' });   // remove trailing commas

                State.logger.verbose("nativeCommaSepratedVal = '{0}'", nativeCommaSepratedVal);
                State.logger.verbose("aliasCommaSepratedVal = '{0}'", aliasCommaSepratedVal);

                // Update the native value to BIOS
                strValue = nativeCommaSepratedVal;   // Pass native comma separated value to SetBiosSettingValue()
                State.logger.verbose("Translated setting name = '{0}'", sName);
                State.logger.verbose("Translated setting value = '{0}'", strValue);

                // Set BIOS setting with new alias value by using WMI
                if (bAllAliasesFound)
                {
                    code = State.wmi.SetBiosSettingValue(sName, strValue, out iSubcode, out sSubcodeInfo);  //API for setting alias value
                    State.logger.verbose("SetBiosSettingValue() result, sName = '{0}', sValue = '{1}', code = '{2}'", sName, strValue, code);
                }
                else
                {
                    code = ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED;
                    State.logger.verbose("Boot order not written, unknown alias value in '{0}'", sSettingValue);
                }
            }
                else
            {   
                // Translate the new alias value to a native value using aliases.xml for rest of the cases
                sValueList = AliasUtils.GetActualSettingValueList(sSettingName, sSettingValue);

                State.logger.verbose("sValueList.Count = '{0}'", sValueList.Count);
                State.logger.verbose("Translated setting name = '{0}'", sName);

                foreach (string val in sValueList)
                {
                    State.logger.verbose("Translated setting value = '{0}'", val);
                }

                // Set BIOS setting with new alias value by using WMI
                foreach (string val in sValueList)
                {
                    code = State.wmi.SetBiosSettingValue(sName, val, out iSubcode, out sSubcodeInfo);  //API for setting alias value
                    State.logger.verbose("SetBiosSettingValue() result, sName = '{0}', strValue = '{1}', code = '{2}'", sName, val, code);
                    if (code == ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL)
                    {
                        break;
                    }
                    else if (code == ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED)
                    {
                        break; 
                    }
                }
            }

            State.logger.traceout("SiamPutItemResponse.Code = {0}.", code);

            return (new SiamPutItemResponse
            {
                Code = (int)code,
                Name = sSettingName,
                Subcode = iSubcode,
                SubcodeInfo = sSubcodeInfo,
                Info = SiamDirective.ItemDispositionCodeDictionary[code]
            });
        }

        // process a SiamExec object - unsupported
        private static SiamExecResponseMethodItem evaluateExecOperation(SiamExec operation)
        {
            return (new SiamExecResponseMethodItem
            {
                Code = (int)ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED,
                Method = operation.Method,
                Info = SiamDirective.ItemDispositionCodeDictionary[ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED]
            });
        }


        /// <summary>
        ///  Gets the requested BIOS settings
        /// </summary>
        /// <param name="xmlDocument">(IN) XML document</param>
        /// <param name="xmlResponse">(OUT) XML response document</param>
        /// <returns></returns>
        [ManagementTask]
        public static Int32 get(String xmlDocument, out String xmlResponse)
        {
            State.logger.tracein();
            DocumentParser documentParser = new DocumentParser();

            // Use DocumentParser to parse and verify the input request XML document
            List<SiamDirective> siamDirectives;
            Boolean bRollback = false;
            // A document flagged for rollback is refused as a whole before any directive runs, and
            // no response document is produced.
            DocumentDispositionCode docDispCode = documentParser.DecodeRequestDirectives(xmlDocument, out siamDirectives, out bRollback, SiamRequestDirectiveType.GET);

            Int32 iRet;

            // Process the directives
            if (DocumentDispositionCode.Success != docDispCode)
            {
                State.logger.verbose("DecodeRequestDirectives() failed to process input.  response = {0}", docDispCode);
                xmlResponse = String.Empty;
                iRet = (Int32)docDispCode;
            }
            else if (bRollback)
            {
                State.logger.warning("Rollback not supported on a get operation");
                xmlResponse = String.Empty;
                iRet = (Int32)DocumentDispositionCode.RollbackNotSupported;
            }
            else
            {
                SiamGetResponse siamResponse = new SiamGetResponse() { responses = new List<SiamGetItemResponse>() };

                State.logger.verbose("Found {0} directives", siamDirectives.Count);
                foreach (SiamDirective siamDirective in siamDirectives)
                {
                    // This cast relies on the parser returning only SiamGet directives when asked
                    // for GET.
                    SiamGet siamRequest = (SiamGet)siamDirective;
                    State.logger.verbose("Adding directive {0}", siamRequest.Name);
                    siamResponse.responses.Add(HP_BIOSConfig.evaluateGetOperation(siamRequest));
                }

                // The returned code comes from serialization. Failures of individual settings are
                // reported only inside the per-item codes.
                iRet = (Int32)siamResponse.toXml(DocumentDispositionCode.Success, out xmlResponse);
            }

            State.logger.traceout("iRet = {0}", iRet);
            return iRet;
        }

        /// <summary>
        /// Sets the requested BIOS settings
        /// </summary>
        /// <param name="xmlDocument">(IN) XML document</param>
        /// <param name="xmlResponse">(OUT) XML response document</param>
        /// <returns></returns>
        [ManagementTask]
        public static Int32 put(String xmlDocument, out String xmlResponse)
        {
            State.logger.tracein();

            DocumentParser documentParser = new DocumentParser();

            // Use DocumentParser to parse and verify the input request XML document
            List<SiamDirective> siamDirectives;
            Boolean bRollback = false;
            DocumentDispositionCode docDispCode = documentParser.DecodeRequestDirectives(xmlDocument, out siamDirectives, out bRollback, SiamRequestDirectiveType.PUT);

            Int32 iRet;
            // Process the directives
            if (DocumentDispositionCode.Success != docDispCode)
            {
                State.logger.verbose("DecodeRequestDirectives failed to process input. Response = {0}", docDispCode);
                xmlResponse = String.Empty;
                iRet = (Int32)docDispCode;
            }
            else if (bRollback)
            {
                State.logger.warning("Rollback not supported");
                xmlResponse = String.Empty;
                iRet = (Int32)DocumentDispositionCode.RollbackNotSupported;
            }
            else
            {
                SiamPutResponse siamResponse = new SiamPutResponse() { responses = new List<SiamPutItemResponse>() };

                State.logger.verbose("Found {0} directives", siamDirectives.Count);
                foreach (SiamDirective siamDirective in siamDirectives)
                {
                    // Directives are applied one at a time in document order, and nothing undoes
                    // earlier writes when a later one fails.
                    SiamPut siamRequest = (SiamPut)siamDirective;
                    State.logger.verbose("Adding directive {0}", siamRequest.Name);
                    siamResponse.responses.Add(HP_BIOSConfig.evaluatePutOperation(siamRequest));
                }

                iRet = (Int32)siamResponse.toXml(DocumentDispositionCode.Success, out xmlResponse);
            }

            State.logger.traceout("iRet = {0}", iRet);
            return iRet;
        }

        /// <summary>
        /// Exec the BIOS function
        /// </summary>
        /// <param name="xmlDocument">(IN) XML document</param>
        /// <param name="xmlResponse">(OUT) XML response document</param>
        /// <returns></returns>
        [ManagementTask]
        public static Int32 exec(String xmlDocument, out String xmlResponse)
        {
            State.logger.tracein();

            DocumentParser documentParser = new DocumentParser();

            // Use DocumentParser to parse and verify the input request XML document
            List<SiamDirective> siamDirectives;
            Boolean bRollback = false;
            DocumentDispositionCode docDispCode = documentParser.DecodeRequestDirectives(xmlDocument, out siamDirectives, out bRollback, SiamRequestDirectiveType.EXEC);


            Int32 iRet;
            // Process the directives
            if (DocumentDispositionCode.Success != docDispCode)
            {
                State.logger.verbose("DecodeRequestDirectives failed to process input. Response = {0}", docDispCode);
                xmlResponse = String.Empty;
                iRet = (Int32)docDispCode;
            }
            else
            {
                SiamExecResponse siamResponse = new SiamExecResponse() { responses = new List<SiamExecResponseMethodItem>() };

                // Here the rollback check comes after the response object is built, but the
                // outcome is the same as in get and put: the empty response object is never used.
                if (bRollback)
                {
                    State.logger.warning("Rollback not supported");
                    xmlResponse = String.Empty;
                    iRet = (Int32)DocumentDispositionCode.RollbackNotSupported;
                }
                else
                {
                    State.logger.verbose("Found {0} directives", siamDirectives.Count);
                    foreach (SiamDirective siamDirective in siamDirectives)
                    {
                        SiamExec siamRequest = (SiamExec)siamDirective;
                        State.logger.verbose("Adding directive {0}", siamRequest.Method);
                        siamResponse.responses.Add(HP_BIOSConfig.evaluateExecOperation(siamRequest));
                    }

                    iRet = (Int32)siamResponse.toXml(DocumentDispositionCode.Success, out xmlResponse);
                }
            }
            State.logger.traceout("iRet = {0}", iRet);
            return iRet;
        }
    }
}
