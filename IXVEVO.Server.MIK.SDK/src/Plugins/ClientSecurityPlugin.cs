/*
 * Turns a client security policy, given as a property dictionary, into configuration-item
 * settings, each with a PowerShell discovery script, a remediation script and an equality
 * compliance rule. The full constructor records which of three provider classes under one WMI
 * namespace owns each property and which data type string each property is written with.
 * InitializeCISettingsDictionary walks the input, skips ignored or unmapped properties, and builds
 * a GET XML, a per-property PUT XML and the scripts for each one. It also collects one combined
 * PUT XML per provider class and passes it to GenerateCompleteXMLString. The "IA" property is
 * first compiled and signed with a certificate read from SCCM, then written as four properties.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Server.MIK.Common;

namespace IXVEVO.Server.MIK.SDK.Plugins
{
	/// <summary>
	/// Plugin for the client security policy feature; the mapper dictionaries below are filled only
	/// by the constructor that takes an MIKSCCM instance.
	/// </summary>
	internal class ClientSecurityPlugin : MIKPlugin
	{
		/// <summary>
		/// Registers only the provider classes; the property-to-provider and property-to-type maps
		/// stay unfilled on this path.
		/// </summary>
		public ClientSecurityPlugin()
			: base()
		{
			FillProviderInfo();
		}

		/// <summary>
		/// constructor for creating and deploying a new Baseline.	
		/// </summary>
		/// <param name="mikSCCM">The mikSCCM Instance</param>
		/// <param name="sBaselineName">Name of the Baseline</param>
		public ClientSecurityPlugin(MIKSCCM mikSCCM, string sBaselineName = "") : base(mikSCCM, sBaselineName)
		{
			featureType = FeatureType.CLIENT_SECURITY_POLICY;

			SetPluginName(featureType, sBaselineName);

			sPluginDescription = "MIK Client Security Policy";
			sProgressMessageSubString = "Client Security Policy";

			sTemplateResourceNameDiscoveryScript = string.Format("{0}.Scripts.Templates.ClientSecurity-Discovery.ps1",
				typeof(MIKPlugin).Namespace);
			sTemplateResourceNameRemediationScript = string.Format("{0}.Scripts.Templates.ClientSecurity-Remediation.ps1",
				typeof(MIKPlugin).Namespace);
			FillProviderInfo();
			propertyProviderMapperDictionary = new Dictionary<string, ProviderInfo>();
			FillPropertyProviderMapperDictionary();

			propertyTypeMapperDictionary = new Dictionary<string, string>();
			FillPropertyTypeMapperDictionary();

			// FeatureType is listed as an add-on property with value 1; the meaning of that value
			// is set outside this class.
			addOnPluginPropertiesStoreList.Add("FeatureType", 1);
		}



		/// <summary>
		/// Fill the CI Setting Provider Dictionary for the list of class names and its corresponding properties
		/// </summary>
		public override void FillProviderInfo()
		{
			// The three Add calls throw if a class name is already present, for example on a
			// repeated call; the exception is logged and any remaining adds in the block are
			// skipped.
			try
			{
				providerInfoDictionary.Add("CM_AuthenticationPolicies", new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1",
				"CM_AuthenticationPolicies", "put"));
				providerInfoDictionary.Add("CM_Policies", new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1",
				"CM_Policies", "put"));
				providerInfoDictionary.Add("CM_IntelAuthenticatePolicies", new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1",
				"CM_IntelAuthenticatePolicies", "put"));
			}
			catch (Exception e)
			{
				log.Error("Exception occurred", e);
			}
		}

		/// <summary>
		/// Maps each policy property name to the provider class that stores it, so that later PUT
		/// XML can be grouped per class.
		/// </summary>
		private void FillPropertyProviderMapperDictionary()
		{
			ProviderInfo providerInfo;
			// Reuses the entry FillProviderInfo made, or creates and registers it if that entry is
			// missing, so the mapping works even if an earlier add failed.
			if (!providerInfoDictionary.TryGetValue("CM_AuthenticationPolicies", out providerInfo))
			{
				providerInfo = new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1", "CM_AuthenticationPolicies", "put");
				providerInfoDictionary.Add("CM_AuthenticationPolicies", providerInfo);
			}
			propertyProviderMapperDictionary.Add("FeatureType", providerInfo);
			propertyProviderMapperDictionary.Add("Unmanage", providerInfo);
			propertyProviderMapperDictionary.Add("UseLogonPolicy", providerInfo);
			propertyProviderMapperDictionary.Add("ForceFingerPrintEnrolled", providerInfo);
			propertyProviderMapperDictionary.Add("LogonPolicyAdmin", providerInfo);
			propertyProviderMapperDictionary.Add("LogonPolicyUser", providerInfo);
			propertyProviderMapperDictionary.Add("RuntimePolicyAdmin", providerInfo);
			propertyProviderMapperDictionary.Add("RuntimePolicyUser", providerInfo);

			if (!providerInfoDictionary.TryGetValue("CM_Policies", out providerInfo))
			{
				providerInfo = new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1",
				"CM_Policies", "put");
				providerInfoDictionary.Add("CM_Policies", providerInfo);
			}
			propertyProviderMapperDictionary.Add("MFAWindowsLogonEnabled", providerInfo);
			propertyProviderMapperDictionary.Add("MFAOneStepLogonEnabled", providerInfo);
			propertyProviderMapperDictionary.Add("MFAPreBootLogonEnabled", providerInfo);
			propertyProviderMapperDictionary.Add("PasswordManagerDisabled", providerInfo);
			propertyProviderMapperDictionary.Add("SpareKeyEnabled", providerInfo);
			propertyProviderMapperDictionary.Add("FingerprintsMinFingers", providerInfo);
			propertyProviderMapperDictionary.Add("FingerprintsMaxFingers", providerInfo);
			propertyProviderMapperDictionary.Add("FingerprintsFalseAcceptRate", providerInfo);
			propertyProviderMapperDictionary.Add("SmartcardLockUponRemoval", providerInfo);
			propertyProviderMapperDictionary.Add("PinMinLength", providerInfo);
			propertyProviderMapperDictionary.Add("PinMaxLength", providerInfo);

			if (!providerInfoDictionary.TryGetValue("CM_IntelAuthenticatePolicies", out providerInfo))
			{
				providerInfo = new ProviderInfo("root\\IXVEVO\\InstrumentedServices\\v1",
				"CM_IntelAuthenticatePolicies", "put");
				providerInfoDictionary.Add("CM_IntelAuthenticatePolicies", providerInfo);
			}
			// Only "IA" is mapped to this class; IAPK, IATP and IA_RAW are written alongside it by
			// the IA branch of InitializeCISettingsDictionary.
			propertyProviderMapperDictionary.Add("IA", providerInfo);
		}

		/// <summary>
		/// Data type strings used when building PUT XML; properties missing here fall back to
		/// "UInt32" in the general branch and "String" in the IA branch.
		/// </summary>
		private void FillPropertyTypeMapperDictionary()
		{
			propertyTypeMapperDictionary.Add("LogonPolicyAdmin", "UInt64[]");
			propertyTypeMapperDictionary.Add("LogonPolicyUser", "UInt64[]");
			propertyTypeMapperDictionary.Add("RuntimePolicyAdmin", "UInt64[]");
			propertyTypeMapperDictionary.Add("RuntimePolicyUser", "UInt64[]");
			propertyTypeMapperDictionary.Add("MFAWindowsLogonEnabled", "Boolean");
			propertyTypeMapperDictionary.Add("MFAOneStepLogonEnabled", "Boolean");
			propertyTypeMapperDictionary.Add("MFAPreBootLogonEnabled", "Boolean");
			propertyTypeMapperDictionary.Add("PasswordManagerDisabled", "Boolean");
			propertyTypeMapperDictionary.Add("SpareKeyEnabled", "Boolean");
			propertyTypeMapperDictionary.Add("FingerprintsMinFingers", "UInt32");
			propertyTypeMapperDictionary.Add("FingerprintsMaxFingers", "UInt32");
			propertyTypeMapperDictionary.Add("FingerprintsFalseAcceptRate", "UInt32");
			propertyTypeMapperDictionary.Add("SmartcardLockUponRemoval", "Boolean");
			propertyTypeMapperDictionary.Add("PinMinLength", "UInt32");
			propertyTypeMapperDictionary.Add("PinMaxLength", "UInt32");
			propertyTypeMapperDictionary.Add("IA", "String");
			// IAPK and IATP have types here but no provider mapping, so if they appear as input
			// keys they are skipped and are only written through the IA branch.
			propertyTypeMapperDictionary.Add("IAPK", "String");
			propertyTypeMapperDictionary.Add("IATP", "String");
		}

		public override ReturnType InitializeCISettingsDictionary(Dictionary<string, object> pluginPropertiesDictionary, string policyGUID = "", string policyVersion = "")
		{
			// The script generator is created and initialized once per plugin instance; a positive
			// return value from InitializePSGenerator means failure.
			if (psGenerator == null)
			{
				psGenerator = new PSGenerator(this);
				int retval = psGenerator.InitializePSGenerator();
				if (retval > 0)
				{
					log.Error("Unable to Initialize PS Generator");
					return ReturnType.GENERAL_FAILURE;
				}
			}

			if (!pluginPropertiesDictionary.ContainsKey("FeatureType"))
			{
				// Adds the key to the caller's dictionary, so the caller sees FeatureType after
				// this call.
				pluginPropertiesDictionary.Add("FeatureType", GetPluginName(featureType));
			}

			// When the plugin is unmanaged, every property takes the no-op script branch below,
			// whatever its name.
			bool isPluginUnmanaged = IsPluginUnmanaged(pluginPropertiesDictionary);

			// One aggregate PUT XML per provider class name, so properties that share a class end
			// up in one document.
			Dictionary<string, MIKSiamXml> siamPutXmlDictionary = new Dictionary<string, MIKSiamXml>();
			foreach (KeyValuePair<string, object> item in pluginPropertiesDictionary)
			{
				string propertyName = item.Key;
				dynamic propertyValue = item.Value;

				if (pluginPropertiesIgnoreList.ContainsKey(propertyName))
				{
					continue;
				}

				ProviderInfo providerInfo;
				// A property with no provider mapping produces no CI setting at all.
				if (propertyProviderMapperDictionary.TryGetValue(propertyName, out providerInfo))
				{
					if (!siamPutXmlDictionary.ContainsKey(providerInfo.sProviderClassName))
					{
						siamPutXmlDictionary.Add(providerInfo.sProviderClassName, new MIKSiamXml());
					}
				}
				else
				{
					continue;
				}

				MIKSiamXml classSiamPutXml;
				// This lookup always succeeds, because the entry was added just above if it was
				// missing.
				siamPutXmlDictionary.TryGetValue(providerInfo.sProviderClassName, out classSiamPutXml);

				//Create GET XML Object for just comparing the Provider properties
				MIKSiamXml siamGetXml = new MIKSiamXml();
				// GET XML names only this property, so discovery reads this one value back from
				// the provider.
				siamGetXml.CreateSiamGetXml(propertyName);
				string sGetXMLString = FormatXMLString(siamGetXml.GetXMLString());

				string discoveryScript;
				string remediationScript;
				ScriptCISetting ciSetting;
				CIComplianceRule ciRule;
				CIProperty<ScriptCISetting> ciProperty;


				//Generate the PowerShell script content for CI Script
				if (propertyName.Equals("FeatureType") ||propertyName.Equals("UseLogonPolicy") 
					|| propertyName.Equals("ForceFingerPrintEnrolled") || propertyName.Equals("Unmanage") || isPluginUnmanaged)
				{
					//no-op script
					discoveryScript = string.Format("Write-Host \"{0}\"", propertyValue);
					// The remediation prints "0" and exits with code 0, so these properties never
					// change anything on the client.
					remediationScript = "Write-Output \"0\"\r\n[System.Environment]::Exit(0)";
				}
				else if(propertyName.Equals("IA"))
				{
					// The IA certificate is fetched through the SCCM instance, so without one the
					// whole initialization fails.
					if (m_MIKSCCM == null) { return ReturnType.GENERAL_FAILURE; }
					IAData iaData = new IAData();
					// A failed compile or signing ends the method here; settings already added to
					// ciPropertiesDictionary stay, and no complete XML is generated.
					if (!GenerateIAProperties(propertyValue, ref iaData)) { return ReturnType.GENERAL_FAILURE; }

					MIKSiamXml iaSiamPutXmlObject = new MIKSiamXml();
					foreach (string eachIAProperty in new string[] { "IA", "IAPK", "IATP", "IA_RAW" })
					{
						string dataType;
						if (!propertyTypeMapperDictionary.TryGetValue(eachIAProperty, out dataType))
						{
							dataType = "String";
						}
						string dataObject = null;
						if (eachIAProperty.Equals("IA"))
						{
							dataObject = iaData.iaBlob;
						}
						else if (eachIAProperty.Equals("IAPK"))
						{
							dataObject = iaData.iaPublicKey;
						}
						else if (eachIAProperty.Equals("IATP"))
						{
							dataObject = iaData.iaThumbPrint;
						}
						else if (eachIAProperty.Equals("IA_RAW"))
						{
							// The raw policy XML is wrapped in CDATA, so its markup is kept as
							// text and not parsed as child elements.
							dataObject = $"<![CDATA[{iaData.iaRawPolicyXML}]]>";
						}
						else
						{
							continue;
						}

						iaSiamPutXmlObject.CreateSiamPutXml(eachIAProperty, dataObject, dataType);
						// Each value goes both to this setting's own PUT XML, which is used by its
						// remediation, and to the class aggregate.
						classSiamPutXml.CreateSiamPutXml(eachIAProperty, dataObject, dataType);
					}

					string pPutXMLString = FormatXMLString(iaSiamPutXmlObject.GetXMLString());
					// From here the value is the Base64 signed blob, so discovery and the
					// compliance rule compare against the blob, not the source XML.
					propertyValue = iaData.iaBlob;

					discoveryScript = psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo,
						propertyName, propertyValue, sGetXMLString);
					remediationScript = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo,
						sGetXMLString, pPutXMLString, propertyName, propertyValue);
				}
				else
				{
					string dataType;
					if (!propertyTypeMapperDictionary.TryGetValue(propertyName, out dataType))
					{
						dataType = "UInt32";
					}
					
					MIKSiamXml siamPutXmlObject = new MIKSiamXml();
					siamPutXmlObject.CreateSiamPutXml(propertyName, propertyValue, dataType);
					// classSiamPutXml was found by the lookup above; the check does not change the
					// result.
					if(classSiamPutXml != null)
					{
						classSiamPutXml.CreateSiamPutXml(propertyName, propertyValue, dataType);
					}
					string pPutXMLString = FormatXMLString(siamPutXmlObject.GetXMLString());

					discoveryScript = psGenerator.GeneratePSDiscoveryContent(featureType, sPluginName, providerInfo,
						propertyName, propertyValue, sGetXMLString);
					remediationScript = psGenerator.GeneratePSRemediationContent(featureType, sPluginName, providerInfo,
						sGetXMLString, pPutXMLString, propertyName, propertyValue);
				}

				// A null script from the generator aborts the whole run and leaves the earlier
				// settings in place.
				if (discoveryScript == null || remediationScript == null)
				{
					return ReturnType.GENERAL_FAILURE;
				}

				//generate CI setting object
				ciSetting = new ScriptCISetting(propertyName, CISettingType.SCRIPT, Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions.DataType.String, discoveryScript, remediationScript);
				ciRule = new CIComplianceRule(propertyName, Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators.ExpressionOperator.IsEquals, propertyValue);
				ciProperty = new CIProperty<ScriptCISetting>(ciSetting, ciRule);
				// Keys come from the input dictionary, so each property name gives one entry; a
				// second run on the same instance would throw on Add.
				ciPropertiesDictionary.Add(propertyName, ciProperty);
			}

			// Builds the combined XML from the per-class PUT documents gathered in the loop.
			GenerateCompleteXMLString(siamPutXmlDictionary);
			AddUnmanageProperties(pluginPropertiesDictionary, this);
			return ReturnType.SUCCESS;
		}

		/// <summary>
		/// Compiles the policy XML, signs the compiled blob with the certificate from SCCM, and
		/// returns the Base64 blob, the Base64 public key, the thumbprint and the raw XML in
		/// iaData.
		/// </summary>
		public bool GenerateIAProperties(string intelPolicyXML, ref IAData iaData)
		{
			try
			{
				MfaPolicyCompilerLib.MfaPolicyCompiler policyCompiler = new MfaPolicyCompilerLib.MfaPolicyCompiler();
				// Compilation and signing happen first; the iaData fields are assigned only after
				// every step succeeds.
				byte[] compiledPolicyBlob = policyCompiler.CompileXmlPolicy(intelPolicyXML);

				MIKSiteControlFile mikSiteControlFile = new MIKSiteControlFile(m_MIKSCCM);
				byte[] iaCertBytes;
				// The certificate bytes come from the SCCM site control file; if they cannot be
				// parsed, the X509Certificate2 constructor throws and the catch below handles it.
				mikSiteControlFile.RetrieveIACertificateFromSCCM(out iaCertBytes);
				var iaCert = new System.Security.Cryptography.X509Certificates.X509Certificate2(iaCertBytes);

				MfaPolicySignerLib.IPolicySigner policySigner = new MfaPolicySignerLib.PolicySignerApi();
				byte[] iaSignedPolicyBlob = policySigner.SignPolicy(compiledPolicyBlob, iaCert);

				var iaBlob = Convert.ToBase64String(iaSignedPolicyBlob);

				// The public key comes from the same certificate used for signing, so clients can
				// check the signed blob.
				byte[] iaPublicKey = policySigner.GetPublicKeyFromCertificate(iaCert);
				var iaPublicKeyBase64Encoded = Convert.ToBase64String(iaPublicKey);

				string iaThumbprint = iaCert.Thumbprint;

				iaData.iaBlob = iaBlob;
				iaData.iaPublicKey = iaPublicKeyBase64Encoded;
				iaData.iaThumbPrint = iaThumbprint;
				iaData.iaRawPolicyXML = intelPolicyXML;
				return true;
			}
			catch (Exception e)
			{
				// Any failure in compile, retrieval or signing is logged and reported as false,
				// and iaData keeps its earlier values.
				log.Error("Exception occurred while generating the IA signed data from Intel's Policy XML", e);
				return false;
			}
		}

    }
}
