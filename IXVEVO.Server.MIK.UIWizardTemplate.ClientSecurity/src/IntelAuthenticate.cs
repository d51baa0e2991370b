/*
 * Builds a policy XML string from two lists of credential pairs: one for the logon action and one
 * for the session action. GetIAPolicyString first fills static lookup tables: UI factor names to
 * factor definition names, action definition names to fixed action identifiers, and definition
 * names to declaration names. It then turns the factor definitions into IAFactorDefinition
 * records. These tables drive three passes over one IAPolicyXML document: definitions,
 * declarations, and policy instances built from the caller's credential pairs. Every call rebuilds
 * the shared static tables, so the two initialisers must run in order before any XML is built.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    // The IA factor defination name. Should avoid name conflict with UIFactorName.
    // These names are defined in security provider.
    class IAFactorDefinition
    {
        /// <summary>
        /// Used both as the key in factorNameDefinitionMapping and as the name written into the
        /// factor definition element.
        /// </summary>
        public string name;
        /// <summary>
        /// Written to the XML through ToString, so the enum member's name is what appears in the
        /// output.
        /// </summary>
        public IAUISettingType ui;
        public bool isContinuous;
        public bool isHardened;
        public IAFactorSecurityType factorType;
        /// <summary>
        /// Left null for factors that declare no parameters; GetIAPolicyString checks for null
        /// before enumerating it.
        /// </summary>
        public Dictionary<string, IAParameterDefinition> iaParameterDefinitions;
       
        public IAFactorDefinition(
            string name,
            IAUISettingType ui,
            bool isContinuous,
            bool isHardened,
            IAFactorSecurityType factorType,
            Dictionary<string, IAParameterDefinition> iaParameterDefinitions = null
            )
        {
            this.name = name;
            this.ui = ui;
            this.isContinuous = isContinuous;
            this.isHardened = isHardened;
            this.factorType = factorType;
            this.iaParameterDefinitions = iaParameterDefinitions;
        }
    }

    /// <summary>
    /// One parameter of a factor definition; all fields are copied verbatim into a parameter
    /// definition element, with the type going through ToString.
    /// </summary>
    class IAParameterDefinition
    {
        public string name;
        public bool isEnrollment;
        public IAParameterType type;
        public string defaultValue;
        /// <summary>
        /// Kept as strings, like defaultValue, and never parsed here, so no range check between
        /// default, min and max happens in this code.
        /// </summary>
        public string min;
        public string max;

        public IAParameterDefinition(
            string name,
            bool isEnrollment,
            IAParameterType type,
            string defaultValue,
            string min,
            string max
            )
        {
            this.name = name;
            this.isEnrollment = isEnrollment;
            this.type = type;
            this.defaultValue = defaultValue;
            this.min = min;
            this.max = max;
        }        
    }    
    
    /// <summary>
    /// Holds the lookup tables in static fields shared by all callers, filled afresh on each
    /// GetIAPolicyString call.
    /// </summary>
    static class IntelAuthenticate
    {
        // UI factor name (which defined in UI) to IA factor name mapping
        static Dictionary<string, string> uiFactorMapping;
        // defination name to the corresponding IA action name Mapping
        static Dictionary<string, string> actionDefinitionMapping;
        // factor defination name to its corresponding settings Mapping
        static Dictionary<string, string> factorDefinitionAndDeclarationMapping;
        // IA Factor name corresponding to FactorDefinition mapping.
        static Dictionary<string, IAFactorDefinition> factorNameDefinitionMapping;

        /// <summary>
        /// Recreates all three string tables from scratch, so repeated calls do not hit
        /// duplicate-key errors from Dictionary.Add.
        /// </summary>
        private static void InitializeIAData()
        {
            // Keys are the names the UI puts into CredentialPair.Primary and Auxilliary; values
            // are factor definition names. Two UI names mapping to the same definition name would
            // make the definition loop in InitializeIAFactorDeclarationAndDefinition throw on its
            // Add.
            uiFactorMapping = new Dictionary<string, string>();
            uiFactorMapping.Add(UIFactorName.Password, FactorDefinitionName.Password);
            uiFactorMapping.Add(UIFactorName.FingerPrint, FactorDefinitionName.FingerPrint);
            uiFactorMapping.Add(UIFactorName.SmartCard, FactorDefinitionName.SmartCard);
            uiFactorMapping.Add(UIFactorName.SpareKey, FactorDefinitionName.SpareKey);
            uiFactorMapping.Add(UIFactorName.ContactlessCard, FactorDefinitionName.ContactlessCard);
            uiFactorMapping.Add(UIFactorName.PIN, FactorDefinitionName.PIN);
            uiFactorMapping.Add(UIFactorName.ProximityCard, FactorDefinitionName.ProximityCard);
            uiFactorMapping.Add(UIFactorName.Bluetooth, FactorDefinitionName.Bluetooth);
            uiFactorMapping.Add(UIFactorName.VirtualSmartCard, FactorDefinitionName.VirtualSmartCard);
            uiFactorMapping.Add(UIFactorName.IAFingerPrint, FactorDefinitionName.IAFingerPrint);
            uiFactorMapping.Add(UIFactorName.IABluetooth, FactorDefinitionName.IABluetooth);
            uiFactorMapping.Add(UIFactorName.IAPin, FactorDefinitionName.IAPin);

            // NoCredential gets an entry with an empty value so that it can be looked up. The
            // empty name is skipped when definitions are built, and credential pairs test for
            // NoCredential before any lookup.
            uiFactorMapping.Add(UIFactorName.NoCredential, "");


            // Its keys are also what GetIAPolicyString compares against LogonPolicy and
            // SessionPolicy to choose which credential list feeds each policy instance.
            actionDefinitionMapping = new Dictionary<string, string>();
            // The identifier strings are passed through verbatim as action names, both in the
            // action definitions and in the policy instances.
            actionDefinitionMapping.Add(ActionDefinitionName.LogonPolicy, "2.57.1.37.58.67.99");
            actionDefinitionMapping.Add(ActionDefinitionName.SessionPolicy, "2.57.1.37.56.65.88");            
        
            // Has no NoCredential entry, so the empty name never gets a factor declaration.
            factorDefinitionAndDeclarationMapping = new Dictionary<string, string>();
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.Password, FactorDeclarationName.Password);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.FingerPrint, FactorDeclarationName.FingerPrint);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.SmartCard, FactorDeclarationName.SmartCard);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.SpareKey, FactorDeclarationName.SpareKey);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.ContactlessCard, FactorDeclarationName.ContactlessCard);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.PIN, FactorDeclarationName.PIN);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.ProximityCard, FactorDeclarationName.ProximityCard);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.Bluetooth, FactorDeclarationName.Bluetooth);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.VirtualSmartCard, FactorDeclarationName.VirtualSmartCard);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.IAFingerPrint, FactorDeclarationName.IAFingerPrint);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.IABluetooth, FactorDeclarationName.IABluetooth);
            factorDefinitionAndDeclarationMapping.Add(FactorDefinitionName.IAPin, FactorDeclarationName.IAPin);
        }

        /// <summary>
        /// Depends on uiFactorMapping, so InitializeIAData must have run first; otherwise the loop
        /// enumerates a null or stale table.
        /// </summary>
        private static void InitializeIAFactorDeclarationAndDefinition()
        {
            factorNameDefinitionMapping = new Dictionary<string, IAFactorDefinition>();

            #region OPEN factor:
            // Walks the definition names, not the UI names. Each non-empty name gets exactly one
            // IAFactorDefinition, and a name repeated across UI entries would throw
            // ArgumentException on the second Add.
            foreach (KeyValuePair<string, string> keyPair in uiFactorMapping)
            {
                string factorName = keyPair.Value;
                // Compares against literal strings, so a definition name only lands in a specific
                // branch if its FactorDefinitionName constant holds exactly that text. Any other
                // non-empty name falls through to the OPEN default at the end.
                if (factorName.Equals("DP_Password"))
                {
                    // OPEN factor:            
                    IAFactorDefinition definition = new IAFactorDefinition(factorName,
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition);
                }
                else if (factorName.Equals("DP_Fingerprint"))
                {
                    // Same settings as the branch above: UI Yes, continuous, not hardened, OPEN.
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition);
                }
                else if (factorName.Equals("DP_SmartCard"))
                {
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition);   
                }
                else if (factorName.Equals("DP_SpareKey"))
                {
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition);                                            
                }
                else if (factorName.Equals("DP_ContactlessCard"))
                {
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition); 
                }
                else if (factorName.Equals("DP_PIN"))
                {
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition);
                }
                else if (factorName.Equals("DP_ProximityCard"))
                {
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition);
                }
                else if (factorName.Equals("DP_Bluetooth"))
                {
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition);  
                }
                else if (factorName.Equals("DP_VirtualCard"))
                {
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition);   
                }
                else if (factorName.Equals("DP_RSA"))
                {
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);
                    factorNameDefinitionMapping.Add(factorName, definition);   
                }
                #endregion

                #region INTERNAL factor:

                // INTERNAL factor:
                else if (factorName.Equals("SecureFP"))
                {
                    // Differs from the OPEN branches only in isHardened being true and the
                    // INTERNAL security type.
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, true, IAFactorSecurityType.INTERNAL);
                    factorNameDefinitionMapping.Add(factorName, definition);
                }
                #endregion

                #region SECURE FACTOR:

                // SECURE FACTOR
                else if (factorName.Equals("PtdFactor"))
                {
                    // A fresh dictionary per branch, keyed by the same string as each parameter's
                    // name field.
                    Dictionary<string, IAParameterDefinition> iaParameterDefinitions = new Dictionary<string, IAParameterDefinition>();
                    // Worked example: pinMinLength is NUMERIC with default "5" and bounds "4" to
                    // "10", all emitted as strings.
                    iaParameterDefinitions.Add("pinMinLength", new IAParameterDefinition("pinMinLength", true, IAParameterType.NUMERIC, "5", "4", "10"));
                    iaParameterDefinitions.Add("pinMinUnique", new IAParameterDefinition("pinMinUnique", true, IAParameterType.NUMERIC, "3", "1", "10"));
                    iaParameterDefinitions.Add("pinCacheTimeout", new IAParameterDefinition("pinCacheTimeout", true, IAParameterType.NUMERIC, "0", "0", "35791394"));
                    // TEXT parameter; the default identifier string is emitted verbatim.
                    iaParameterDefinitions.Add("appletId", new IAParameterDefinition("appletId", true, IAParameterType.TEXT, "6b68cce256ec4b18984ed8d39b78758f", "32", "32"));

                    // SECURE factors are the only ones built with a parameter dictionary, so only
                    // they produce parameter definition elements.
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, true, IAFactorSecurityType.SECURE, iaParameterDefinitions);                   
                    factorNameDefinitionMapping.Add(factorName, definition);
                }
                else if (factorName.Equals("SecureBT"))
                {
                    // All eight SecureBT parameters are NUMERIC with bounds "0" to "100", except
                    // AppletId, which is TEXT.
                    Dictionary<string, IAParameterDefinition> iaParameterDefinitions = new Dictionary<string, IAParameterDefinition>();
                    iaParameterDefinitions.Add("EnrollmentValidity", new IAParameterDefinition("EnrollmentValidity", true, IAParameterType.NUMERIC, "90", "0", "100"));
                    iaParameterDefinitions.Add("TryCount", new IAParameterDefinition("TryCount", true, IAParameterType.NUMERIC, "3", "0", "100"));
                    iaParameterDefinitions.Add("TryPeriod", new IAParameterDefinition("TryPeriod", true, IAParameterType.NUMERIC, "80", "0", "100"));
                    iaParameterDefinitions.Add("RetryWait", new IAParameterDefinition("RetryWait", true, IAParameterType.NUMERIC, "75", "0", "100"));
                    iaParameterDefinitions.Add("ReEnrollPeriod", new IAParameterDefinition("ReEnrollPeriod", true, IAParameterType.NUMERIC, "50", "0", "100"));
                    iaParameterDefinitions.Add("ValidForPeriod", new IAParameterDefinition("ValidForPeriod", true, IAParameterType.NUMERIC, "50", "0", "100"));
                    iaParameterDefinitions.Add("ReEnrollCount", new IAParameterDefinition("ReEnrollCount", true, IAParameterType.NUMERIC, "1", "0", "100"));
                    iaParameterDefinitions.Add("AppletId", new IAParameterDefinition("AppletId", true, IAParameterType.TEXT, "12C8B88B83464B07B4556D601E0E040B", "32", "32"));
                    
                    IAFactorDefinition definition = new IAFactorDefinition(factorName, 
                        IAUISettingType.Yes, true, true, IAFactorSecurityType.SECURE, iaParameterDefinitions);                                       
                    factorNameDefinitionMapping.Add(factorName, definition);      
                                                    
                }
                else if (!factorName.Equals(""))
                {
                    // Default factor is OPEN.
                    IAFactorDefinition definition = 
                        new IAFactorDefinition(factorName, IAUISettingType.Yes, true, false, IAFactorSecurityType.OPEN);

                    factorNameDefinitionMapping.Add(factorName, definition);
                }
                #endregion
            }
            
        }

        /// <summary>
        /// Returns the serialized policy document. minAllowedPinLength is used only for the
        /// pinMinLength instance of the IAPin declaration, and each list element must have non-null
        /// Primary and Auxilliary, since both are compared with Equals.
        /// </summary>
        public static string GetIAPolicyString(List<CredentialPair> logonPolicyFactors, List<CredentialPair> sessionPolicyFactors, int minAllowedPinLength)
        {
            // Initialzie IA action mappings, factor OPEN/INTERNAL/SECURE settings mapping etc.
            InitializeIAData();
            // Must follow InitializeIAData, because it reads uiFactorMapping.
            InitializeIAFactorDeclarationAndDefinition();

            List<CredentialPair> factors;
            IAPolicyXML iaPolicyXML = new IAPolicyXML();
            // Called before any element is created, so every later Create call builds into this
            // document.
            iaPolicyXML.CreateXmlDocument();

            String version;
            
            // The next version is only read here; the site's version advances when the policy is
            // saved (CSMInformationManager.SavePolicyHandler).
            IntelAuthenticateHelper.RetrieveNextIAPolicyVersion(out version);

            #region Policies
            // The literal identifier and numeric strings are passed through unchanged; only the
            // version comes from the helper call above.
            XmlElement policies = iaPolicyXML.CreatePolicySpecification("00000000-0000-0000-0000-000000000000", version, "123", "1", "1");
            XmlElement definitions = iaPolicyXML.CreateDefinitions(policies);
            XmlElement actionDefinitions = iaPolicyXML.CreateActionDefinitions(definitions);
            // One action definition per entry in actionDefinitionMapping, named by the key and
            // carrying the identifier value.
            foreach (KeyValuePair<string, string> pair in actionDefinitionMapping)
            {
                iaPolicyXML.CreateActionDefinition(actionDefinitions, pair.Key, pair.Value);
            }

            XmlElement factorDefinitions = iaPolicyXML.CreateFactorDefinitions(definitions);
            // Emits one factor definition per entry built in
            // InitializeIAFactorDeclarationAndDefinition, in the dictionary's enumeration order.
            foreach (KeyValuePair<string, IAFactorDefinition> pair in factorNameDefinitionMapping)
            {
                string factorName = pair.Key;
                IAFactorDefinition factorDefinition = pair.Value;

                IAUISettingType ui = factorDefinition.ui;
                bool isContinuous = factorDefinition.isContinuous;
                bool isHardened = factorDefinition.isHardened;
                IAFactorSecurityType factorType = factorDefinition.factorType;
                Dictionary<string, IAParameterDefinition> parameterDefinitions = factorDefinition.iaParameterDefinitions;

                XmlElement factorDefinitionElement = iaPolicyXML.CreateFactorDefinition(factorDefinitions, factorName, ui.ToString(),
                    isContinuous, isHardened, factorType.ToString());

                // The container is created even when the factor has no parameters, so OPEN and
                // INTERNAL factors get an empty parameter definitions element.
                XmlElement xmlParameterDefinitions = iaPolicyXML.CreateParameterDefinitions(factorDefinitionElement);

                if (parameterDefinitions != null)
                {
                    foreach (KeyValuePair<string, IAParameterDefinition> parameterDefinitionPair in parameterDefinitions)
                    {
                        IAParameterDefinition parameterDefinition = parameterDefinitionPair.Value;

                        string name = parameterDefinition.name;
                        bool isEnrollment = parameterDefinition.isEnrollment;
                        IAParameterType type = parameterDefinition.type;
                        string defaultValue = parameterDefinition.defaultValue;
                        string min = parameterDefinition.min;
                        string max = parameterDefinition.max;
                        iaPolicyXML.CreateParameterDefinition(xmlParameterDefinitions, name, isEnrollment, type.ToString(),
                            defaultValue, min, max);
                    }
                }
            }
            #endregion

            #region declations.
            XmlElement declarations = iaPolicyXML.CreateDeclarations(policies);
            XmlElement factorDeclarations = iaPolicyXML.CreateFactorDeclarations(declarations);

            // Declares every definition name that has a declaration name, independent of which
            // factors the caller's credential pairs use.
            foreach (KeyValuePair<string, string> pair in factorDefinitionAndDeclarationMapping)
            {
                string factorDefinitionName = pair.Key;
                string factorDeclarationName = pair.Value;
                XmlElement factorDeclaration = iaPolicyXML.CreateFactorDeclaration(factorDeclarations, factorDeclarationName, factorDefinitionName);
                // Only the IAPin declaration gets parameter values. For example,
                // minAllowedPinLength 6 yields pinMinLength "6", while the other three values are
                // fixed strings.
                if (factorDefinitionName.Equals(FactorDefinitionName.IAPin))
                {
                    XmlElement parameterInstances = iaPolicyXML.CreateParameterInstances(factorDeclaration);
                    iaPolicyXML.CreateParameterInstance(parameterInstances, "pinMinLength", minAllowedPinLength.ToString());
                    iaPolicyXML.CreateParameterInstance(parameterInstances, "pinMinUnique", "3");
                    iaPolicyXML.CreateParameterInstance(parameterInstances, "pinCacheTimeout", "0");
                    iaPolicyXML.CreateParameterInstance(parameterInstances, "appletId", "6b68cce256ec4b18984ed8d39b78758f");
                }
                else
                {
                    // Every other declaration still gets an empty parameter instances element,
                    // matching the IAPin branch's structure.
                    XmlElement parameterInstances = iaPolicyXML.CreateParameterInstances(factorDeclaration);
                }
            }
            #endregion

            #region instantiations
            // Policy instances sit under the declarations element, not directly under the policy
            // specification.
            XmlElement policyInstances = iaPolicyXML.CreatePolicyInstances(declarations);

            // Picks the caller's list by comparing the action definition name; any key other than
            // LogonPolicy or SessionPolicy produces no policy instance.
            foreach (KeyValuePair<string, string> pair in actionDefinitionMapping)
            {
                if (pair.Key.Equals(ActionDefinitionName.LogonPolicy))
                {
                    factors = logonPolicyFactors;
                }
                else if (pair.Key.Equals(ActionDefinitionName.SessionPolicy))
                {
                    factors = sessionPolicyFactors;
                }
                else
                {
                    continue;
                }

                string actionName = pair.Value;

                // The instance is named by the action identifier value, the same string used in
                // the matching action definition.
                XmlElement policyInstance = iaPolicyXML.CreatePolicyInstance(policyInstances, actionName);

                
                XmlElement factorSets = iaPolicyXML.CreateFactorSets(policyInstance);

                // A null list throws NullReferenceException here. An empty list yields a policy
                // instance with an empty factor sets element.
                foreach (CredentialPair thisPair in factors)
                {
                    bool primIsNotNoCredential = false;
                    bool auxIsNotNoCredential = false;
                    // Each side counts as a real factor when it differs from NoCredential; the
                    // flags then choose between a two-factor set, a single-factor set, or nothing.
                    if (thisPair.Primary.Equals(UIFactorName.NoCredential))
                    {
                        primIsNotNoCredential = false;
                    }
                    else
                    {
                        primIsNotNoCredential = true;
                    }

                    if (thisPair.Auxilliary.Equals(UIFactorName.NoCredential))
                    {
                        auxIsNotNoCredential = false;
                    }
                    else
                    {
                        auxIsNotNoCredential = true;
                    }
                    // Both primary and auxilliary factor are not NC
                    if (primIsNotNoCredential && auxIsNotNoCredential)
                    {
                        // Both sides set: a factor set is emitted only if both UI names are found
                        // in uiFactorMapping. An unknown name on either side skips the whole pair
                        // without any error.
                        string primIA;
                        if (uiFactorMapping.TryGetValue(thisPair.Primary, out primIA))
                        {                                                   
                            string auxIA;                                                    
                            string declarationName;                            
                            // Factor instances refer to the declaration name when one exists; if
                            // none does, the definition name is used as it is.
                            if (factorDefinitionAndDeclarationMapping.TryGetValue(primIA, out declarationName)) 
                            {                                                    
                                primIA = declarationName;   
                            }
                            if (uiFactorMapping.TryGetValue(thisPair.Auxilliary, out auxIA))
                            {                                                   
                                if (factorDefinitionAndDeclarationMapping.TryGetValue(auxIA, out declarationName))  
                                {                                                   
                                    auxIA = declarationName;    
                                }
                                // Two-factor sets are built explicitly: a factor set, a factor
                                // instances child, then one instance per side, primary first.
                                XmlElement factorSet = iaPolicyXML.CreateFactorSet(factorSets);
                                XmlElement factorInstances = iaPolicyXML.CreateFactorInstances(factorSet);
                                iaPolicyXML.CreateFactorInstance(factorInstances, primIA, true);
                                iaPolicyXML.CreateFactorInstance(factorInstances, auxIA, true);
                                // Every factor set gets the same continuous element with false and
                                // zero values, whether it holds one factor or two.
                                iaPolicyXML.CreateContinuous(factorSet, false, 0, 0);                                
                            }
                        }

                    }
                    else if (primIsNotNoCredential)
                    { 
                        // Primary only. For example, Primary Password with Auxilliary NoCredential
                        // gives one single-factor set named by Password's declaration name.
                        string primIA;
                        if (uiFactorMapping.TryGetValue(thisPair.Primary, out primIA))
                        {
                            string declarationName;                            
                            if (factorDefinitionAndDeclarationMapping.TryGetValue(primIA, out declarationName)) 
                            {                                                    
                                primIA = declarationName;   
                            }                         
                            // This overload creates the set and its single factor instance in one
                            // call, unlike the two-factor path above.
                            XmlElement factorSet = iaPolicyXML.CreateFactorSet(factorSets, primIA, true, null);
                            iaPolicyXML.CreateContinuous(factorSet, false, 0, 0);
                            
                        }
                    }
                    else
                    {
                        // Auxiliary only: handled like the primary-only case, but with the
                        // Auxilliary name. When both sides are NoCredential, nothing is emitted
                        // for the pair.
                        if(auxIsNotNoCredential)
                        {
                            string auxIA;
                            if (uiFactorMapping.TryGetValue(thisPair.Auxilliary, out auxIA))
                            {
                                string declarationName;                            
                                if (factorDefinitionAndDeclarationMapping.TryGetValue(auxIA, out declarationName)) 
                                {                                                    
                                    auxIA = declarationName;   
                                }                         
                                XmlElement factorSet = iaPolicyXML.CreateFactorSet(factorSets, auxIA, true, null);
                                iaPolicyXML.CreateContinuous(factorSet, false, 0, 0);
                            }    
                        }                                                
                    }                                                                                              
                }
            }
            #endregion

            // The document is serialized only after all three sections are complete.
            return iaPolicyXML.GetXMLString();
        }
    }
}
