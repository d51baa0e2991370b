/*
 * Builds the XML request strings this UI sends for firmware security, device guard, TPM firmware
 * update, power management and client security suite settings, and serialises each one with
 * OuterXml. Every public get* method first rebuilds a shared skeleton in the instance fields. A
 * "put" request gets a header, an empty Security/blob and a values element filled with named
 * put_value entries. An "exec" request adds methods/method/params, which param entries go into.
 * The power-management methods build a separate plain, namespace-free document, which
 * getPowerManagementXmlString embeds as the text of one put_value. Failures are logged, and most
 * public builders return an empty string instead of throwing.
 */
using log4net;
using System;
using System.Xml;
using System.Windows.Forms;

using System.Reflection;


namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Holds one request under construction in its fields, so each build must be turned into a
    /// string before the next build on the same instance replaces it.
    /// </summary>
    internal class MIKUIXmlBuilder
    {
        /// <summary>
        /// Replaced by createRootElement at the start of every skeleton build; all helper methods
        /// create their nodes through this document.
        /// </summary>
        XmlDocument xmlDoc;
        /// <summary>
        /// rootElement is the si:put or si:exec element that top-level sections are appended to;
        /// methodParams is set only by addMethod, so addParamsChildNode works only after
        /// createExecSkeltonXml.
        /// </summary>
        XmlElement rootElement,methodParams;
        /// <summary>
        /// Namespace URI given to every element created with the prefix below; it is also written
        /// out explicitly as the xmlns:si declaration in addRootNodeAttributes.
        /// </summary>
        string hpSiamNameSpace = "http://siam.example/siam";
        /// <summary>
        /// Prefix used for every namespaced element, giving qualified names such as si:put_value;
        /// MIKUIXmlParser looks elements up by that exact qualified name.
        /// </summary>
        string prefix = "si";

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public MIKUIXmlBuilder()
        {

            
        }

        /// <summary>
        /// Used only for log output: every occurrence of the secret in the serialised XML is
        /// replaced by asterisks, e.g. a password "abc=" in withPassword="abc=" is logged as
        /// withPassword="********". The null-or-empty check matters because string.Replace throws
        /// on an empty search string, so a missing password logs the XML unchanged.
        /// </summary>
        private static string maskSecret(string xml, string secret)
        {
            return string.IsNullOrEmpty(secret) ? xml : xml.Replace(secret, "********");
        }

        /// <summary>
        /// Starts a fresh document whose single root is si:&lt;type&gt;; the default gives si:put
        /// and createExecSkeltonXml passes "exec". Any previous document and elements in the fields
        /// are dropped.
        /// </summary>
        private void createRootElement(string type = "put")
        {
            try
            {
                xmlDoc = new XmlDocument();//<si:put>
                rootElement = (XmlElement)xmlDoc.AppendChild(xmlDoc.CreateElement(prefix, type, hpSiamNameSpace));
            }
            catch (Exception e)
            {
                // Here the error is shown in a dialog and logged but not rethrown, so the caller
                // carries on with the next skeleton step.
                MessageBox.Show("Error occured while creating XmlDocument Instance.",
                   "ERROR ",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
                log.Error("Exception occured during creating xml document obj", e);
            }
        }

        /// <summary>
        /// Must run after createRootElement, because the declaration is inserted in front of the
        /// existing document element.
        /// </summary>
        private void addXmlDeclaration()
        {
            //<? xml version="1.0" encoding="UTF-8" ?>
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", string.Empty);

            XmlElement root = xmlDoc.DocumentElement;
            // InsertBefore keeps the declaration as the first child of the document, where XML
            // requires it, even though the root was appended first.
            xmlDoc.InsertBefore(xmldecl, root);
        }

        /// <summary>
        /// Adds the namespace declarations and schema location to the root so the serialised
        /// request states its namespaces and schema explicitly.
        /// </summary>
        private void addRootNodeAttributes()
        {
            rootElement.SetAttribute("xmlns:si", hpSiamNameSpace);
            rootElement.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            // This overload of SetAttribute places schemaLocation in the XML Schema instance
            // namespace, the one declared as xmlns:xsi just above.
            rootElement.SetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance",
                "http://siam.example/siam siam.xsd");

        }

        private void addHeader()
        {
            //<si:header />
            XmlElement headerElement  =xmlDoc.CreateElement(prefix, "header", hpSiamNameSpace);
            rootElement.AppendChild(headerElement);
        }

        /// <summary>
        /// Appends Security with an empty blob child; no builder in this class writes content into
        /// blob.
        /// </summary>
        private void addSecurity()
        {
            //<si:Security><blob></blob></si:Security>
            XmlElement securityElement = xmlDoc.CreateElement(prefix, "Security", hpSiamNameSpace);
            rootElement.AppendChild(securityElement);

            XmlElement blobElement = xmlDoc.CreateElement(prefix, "blob", hpSiamNameSpace);
            securityElement.AppendChild(blobElement);

        }

        /// <summary>
        /// Produces methods/method[name]/params under the root, and keeps params in methodParams so
        /// that later addParamsChildNode calls append inside it.
        /// </summary>
        private void addMethod(string methodName)
        {
            //<si:methods><si:method><si:params>
            XmlElement methodsElement = xmlDoc.CreateElement(prefix, "methods", hpSiamNameSpace);
            rootElement.AppendChild(methodsElement);

            XmlElement methodEle = xmlDoc.CreateElement(prefix, "method", hpSiamNameSpace);
            methodEle.SetAttribute("name", methodName);
            methodsElement.AppendChild(methodEle);

            // Stored in the field and not returned, because later param calls reach the element
            // through the field.
            methodParams = xmlDoc.CreateElement(prefix, "params", hpSiamNameSpace);
            methodEle.AppendChild(methodParams);

        }

        /// <summary>
        /// Builds the common put skeleton in the order root, declaration, root attributes, header,
        /// Security; every put builder then appends its own values element after these sections.
        /// </summary>
        private void createPutSkeltonXml()
        {
            try
            {
                //<si:put 
                createRootElement();
                //<?xml version="1.0" encoding="UTF-8" ?>
                addXmlDeclaration();

                addRootNodeAttributes();
                //<si:header />
                addHeader();


                //<si:Security><blob></blob></si:Security>
                addSecurity();


            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                // Logged here and rethrown, so the public caller's catch turns the failure into an
                // empty result string.
                throw;
            }
        }

        /// <summary>
        /// Same skeleton as the put variant, with an exec root and a methods section naming
        /// methodName, so params can be added afterwards.
        /// </summary>
        private void createExecSkeltonXml(string methodName)
        {
            try
            {
                //<si:exec 
                createRootElement("exec");
                //<?xml version="1.0" encoding="UTF-8" ?>
                addXmlDeclaration();

                addRootNodeAttributes();
                //<si:header />
                addHeader();


                //<si:Security><blob></blob></si:Security>
                addSecurity();

                //<si:methods><si:method><si:params>
                addMethod(methodName);


            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                throw;
            }
        }
        /// <summary>
        /// Appends one put_value, named by propertyName, with propertyVal as its text. interpretAs
        /// is added only when a type label is given, so omitting the argument leaves the attribute
        /// out rather than writing an empty one.
        /// </summary>
        private void addValuesChildNode(XmlElement parent, string propertyName, string propertyVal, string interpretAsVal = null)
        {
            try
            {
                // <si:put_value name="BootImageRuntimeVerification">Enable</si:put_value>
                XmlElement putValueElement = xmlDoc.CreateElement(prefix, "put_value", hpSiamNameSpace);
                parent.AppendChild(putValueElement);

                putValueElement.SetAttribute("name", propertyName);

                // Kept as a text node, so characters such as < and & in the value are escaped on
                // output rather than parsed as markup; this is how the power-settings document
                // ends up as escaped text.
                XmlText valueText = xmlDoc.CreateTextNode(propertyVal);
                putValueElement.AppendChild(valueText);
                if (interpretAsVal != null)
                {
                    putValueElement.SetAttribute("interpretAs", interpretAsVal);
                }
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                throw;
            }
        }

        /// <summary>
        /// Same shape as addValuesChildNode, but writes si:param entries under the stored
        /// methodParams, so it needs an exec skeleton built first.
        /// </summary>
        private void addParamsChildNode(string propertyName, string propertyVal, string interpretAsVal = null)
        {
            try
            {
                // <si:param name="targetVersion">[Target PID]</si:param>

                XmlElement paramElement = xmlDoc.CreateElement(prefix, "param", hpSiamNameSpace);
                methodParams.AppendChild(paramElement);

                paramElement.SetAttribute("name", propertyName);

                XmlText valueText = xmlDoc.CreateTextNode(propertyVal);
                paramElement.AppendChild(valueText);

                if (interpretAsVal != null)
                {
                    paramElement.SetAttribute("interpretAs", interpretAsVal);
                }
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                throw;
            }

        }

        /// <summary>
        /// Builds a put request holding nine named put_value settings copied as strings from data.
        /// The password, if any, goes on the values element. On any exception it logs and returns
        /// an empty string.
        /// </summary>
        public string getSureStartXmlString(SureStartData data)
        {
            try
            {
                //<si:put 
                createPutSkeltonXml();

                //<si:values>
                XmlElement valuesElement = xmlDoc.CreateElement(prefix, "values", hpSiamNameSpace);
                // withPassword is written only for a non-empty password. A null base64Password
                // throws here, and the catch below turns that into an empty result.
                if (!data.base64Password.Equals(""))
                {
                    valuesElement.SetAttribute("withPassword", data.base64Password);
                }
                rootElement.AppendChild(valuesElement);

                //<si:put_value >
                addValuesChildNode(valuesElement, "BootImagePreBootVerification", data.bootImgIntegrityVerification);

                addValuesChildNode(valuesElement, "BootImageRuntimeVerification", data.bootImgIntegrityVerifcationAtRuntime);

                addValuesChildNode(valuesElement, "LockBIOSVersion", data.lockBiosVersionUpdating);

                addValuesChildNode(valuesElement, "SureStartBIOSSettingsProtection", data.biosSettingProtection);

                addValuesChildNode(valuesElement, "RuntimeFWIntrusionPreventionAndOrDetection", data.firmwareRuntimeIntrusionPreventionDectection);

                addValuesChildNode(valuesElement, "SureStartSecurityEventPolicy", data.securityEventPolicy);

                addValuesChildNode(valuesElement, "SureStartRecoveryPolicy", data.recoveryPolicy);

                addValuesChildNode(valuesElement, "PromptOnNetworkControllerConfigChange", data.promptOnNCC);

                addValuesChildNode(valuesElement, "SaveRestoreSystemHardDrivePartitionTable", data.savePartitionTalbleonHD);
                                

                // The logged copy has the password masked, while the returned string still
                // contains it.
                log.Info(String.Format("Sure Start xml string is created \"{0}\"", maskSecret(xmlDoc.OuterXml, data.base64Password)));

                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                // Failure reaches callers only as an empty string plus this log entry.
                return String.Empty;

            }

        }

        /// <summary>
        /// Same put structure as the firmware settings builder, carrying the single
        /// ActivateDeviceGuard value and the same optional withPassword attribute.
        /// </summary>
        public string getDeviceGuardXmlString(DeviceGuardData data)
        {
            try
            {
                //<si:put 
                createPutSkeltonXml();

                //<si:values>
                XmlElement valuesElement = xmlDoc.CreateElement(prefix, "values", hpSiamNameSpace);
                if (!data.base64Password.Equals(""))
                {
                    valuesElement.SetAttribute("withPassword", data.base64Password);
                }
                rootElement.AppendChild(valuesElement);

                //<si:put_value >
                addValuesChildNode(valuesElement, "ActivateDeviceGuard", data.activateDeviceGuard);
                
                log.Info(String.Format("Device Guard xml string is created \"{0}\"", maskSecret(xmlDoc.OuterXml, data.base64Password)));

                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                return String.Empty;

            }

        }

        /// <summary>
        /// Builds an exec request for the UpdateTPMFirmware method with three params in fixed
        /// order. Unlike the put builders, the password is always written here, even when it is
        /// empty.
        /// </summary>
        public string getTPMFirmwareUpdateXmlString(TPMFirmwareUpdateData data )
        {
            try
            {
                //<si:exec 
                createExecSkeltonXml("UpdateTPMFirmware");

                addParamsChildNode("targetVersion", data.TPMFirmwareVersion);
                // The password travels as a param tagged interpretAs="encodedBAP" instead of as a
                // withPassword attribute on values.
                addParamsChildNode("withPassword", data.base64Password, "encodedBAP");

                // Always sends "false", so this request never carries a reboot choice from data.
                addParamsChildNode("reboot", "false");

                log.Info(String.Format("TPM Firmware Update xml string is created \"{0}\"", maskSecret(xmlDoc.OuterXml, data.base64Password)));

                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                return String.Empty;
            }
        }

        /// <summary>
        /// Appends &lt;nodeName&gt;nodeText&lt;/nodeName&gt; with an empty prefix and no namespace,
        /// for the plain power-settings documents that are built outside xmlDoc.
        /// </summary>
        public void addChildNodesWithText(System.Xml.XmlDocument doc, XmlElement parent, string nodeName, string nodeText)
        {
            System.Xml.XmlElement node = doc.CreateElement(string.Empty, nodeName, string.Empty);
            System.Xml.XmlText textNode = doc.CreateTextNode(nodeText);
            node.AppendChild(textNode);
            parent.AppendChild(node);
        }

        /// <summary>
        /// Always appends an element named by dayVal, even with no setting, so the output keeps all
        /// seven day elements. StartTime and StopTime are added only when the setting and its day
        /// are non-null.
        /// </summary>
        public void addDaysToPeakPower(System.Xml.XmlDocument doc, XmlElement parent, PowerControlDaySettings daySetting, string dayVal)
        {
            DateTime setTime;

            XmlElement day = doc.CreateElement(string.Empty, dayVal, string.Empty);
            parent.AppendChild(day);
            // A day whose setting or day value is null stays as an empty element such as <Monday
            // />.
            if (daySetting != null && daySetting.day != null)
            {
                // add start time attribute

                setTime = DateTime.Parse(daySetting.startTime);
                // DateTime.Parse reads the stored text under the current culture, and the value is
                // rewritten in 24-hour form, e.g. "2:30 PM" becomes "14:30". Unparsable text
                // throws FormatException, which nothing in this method catches.
                addChildNodesWithText(doc, day, "StartTime", setTime.ToString("HH:mm"));

                // add end time attribute
                setTime = DateTime.Parse(daySetting.endTime);
                addChildNodesWithText(doc, day, "StopTime", setTime.ToString("HH:mm"));
            }
        }
        /// <summary>
        /// Returns only the PeakPower fragment, with no declaration and no namespace: AC charging
        /// spans, then battery peak-shift spans, then ShiftToACPower. It has no try/catch, so parse
        /// or index errors reach the caller.
        /// </summary>
        public string GeneratePeakPowerXMLString(PowerManagementData data)
        {

            XmlDocument doc = new System.Xml.XmlDocument();
 
            //Create PeakPower root node
            XmlElement peakPowerElement = doc.CreateElement(string.Empty, "PeakPower", string.Empty);
            doc.AppendChild(peakPowerElement);
            //Create ChargingTimeSpans node
            XmlElement chargingTimeSpansElement = doc.CreateElement(string.Empty, "ChargingTimeSpans", string.Empty);
            // The next seven calls map indices 0 to 6 of ppmSettingsACPC to Monday to Sunday, so
            // the list needs at least seven entries or an index exception is thrown.
            peakPowerElement.AppendChild(chargingTimeSpansElement);

            // add Day settings for AC
            addDaysToPeakPower(doc, chargingTimeSpansElement, data.ppmSettingsACPC[0], "Monday");
            addDaysToPeakPower(doc, chargingTimeSpansElement, data.ppmSettingsACPC[1], "Tuesday");
            addDaysToPeakPower(doc, chargingTimeSpansElement, data.ppmSettingsACPC[2], "Wednesday");
            addDaysToPeakPower(doc, chargingTimeSpansElement, data.ppmSettingsACPC[3], "Thursday");
            addDaysToPeakPower(doc, chargingTimeSpansElement, data.ppmSettingsACPC[4], "Friday");
            addDaysToPeakPower(doc, chargingTimeSpansElement, data.ppmSettingsACPC[5], "Saturday");
            addDaysToPeakPower(doc, chargingTimeSpansElement, data.ppmSettingsACPC[6], "Sunday");

            //Create PeakShiftTimeSpans node
            XmlElement peakShiftTimeSpansElement = doc.CreateElement(string.Empty, "PeakShiftTimeSpans", string.Empty);
            peakPowerElement.AppendChild(peakShiftTimeSpansElement);

            // add Day settings for Battery
            addDaysToPeakPower(doc, peakShiftTimeSpansElement, data.ppmSettingsBCC[0], "Monday");
            addDaysToPeakPower(doc, peakShiftTimeSpansElement, data.ppmSettingsBCC[1], "Tuesday");
            addDaysToPeakPower(doc, peakShiftTimeSpansElement, data.ppmSettingsBCC[2], "Wednesday");
            addDaysToPeakPower(doc, peakShiftTimeSpansElement, data.ppmSettingsBCC[3], "Thursday");
            addDaysToPeakPower(doc, peakShiftTimeSpansElement, data.ppmSettingsBCC[4], "Friday");
            addDaysToPeakPower(doc, peakShiftTimeSpansElement, data.ppmSettingsBCC[5], "Saturday");
            addDaysToPeakPower(doc, peakShiftTimeSpansElement, data.ppmSettingsBCC[6], "Sunday");


            // ShiftToACPower follows both span groups, as the last child of PeakPower.
            addChildNodesWithText(doc, peakPowerElement, "ShiftToACPower", data.switchACPowerAt);
              

            log.Info(String.Format("Peak Power generated XML = {0}", doc.OuterXml));

            return doc.OuterXml;
        }

        /// <summary>
        /// Builds PowerSettingsCustom, with a PowerSettings element of eighteen text fields copied
        /// directly from data, followed by the same PeakPower structure as
        /// GeneratePeakPowerXMLString nested inside it. Values are written as given, without
        /// conversion or validation.
        /// </summary>
        public string generatePowerSettingCustomXmlString(PowerManagementData data)
        {
            XmlDocument doc = new System.Xml.XmlDocument();
          
            //Create PowerSettingsCustom root node
            XmlElement powerSettingsCustomElement = doc.CreateElement(string.Empty, "PowerSettingsCustom", string.Empty);
            doc.AppendChild(powerSettingsCustomElement);
            //Create PowerSettings node
            XmlElement powerSettingsElement = doc.CreateElement(string.Empty, "PowerSettings", string.Empty);
            powerSettingsCustomElement.AppendChild(powerSettingsElement);


            addChildNodesWithText(doc, powerSettingsElement, "PowerSchemeName", data.energySavingScheme);
            addChildNodesWithText(doc, powerSettingsElement, "AutoBrightnessFlag", data.autoBrightness);
            addChildNodesWithText(doc, powerSettingsElement, "WorkingBrightnessValue", data.brightnessSettingsSystemWorking);
            addChildNodesWithText(doc, powerSettingsElement, "IdleBrightnessValue", data.brightnessSettingsSystemIdle);
            addChildNodesWithText(doc, powerSettingsElement, "DimTime", data.dimMonitorBrightness);
            addChildNodesWithText(doc, powerSettingsElement, "MonitorTime", data.turnOffMonitor);
            addChildNodesWithText(doc, powerSettingsElement, "LockScreentime", data.lockScreen);
            addChildNodesWithText(doc, powerSettingsElement, "Screensaver", data.screenSaver);
            addChildNodesWithText(doc, powerSettingsElement, "HardDiskTimeout", data.turnOffHardDiskAfter);
            addChildNodesWithText(doc, powerSettingsElement, "LogoffTime", data.logOffAfter);
            addChildNodesWithText(doc, powerSettingsElement, "StandByTime", data.systemStandByAfter);
            addChildNodesWithText(doc, powerSettingsElement, "HibernateTime", data.hibernateAfter);
            addChildNodesWithText(doc, powerSettingsElement, "PowerOffPasswordProtect", data.passwordProtectOnResume);
            addChildNodesWithText(doc, powerSettingsElement, "IdleCpuLoad", data.notStandByIfCPUUtilizationAbove);
            addChildNodesWithText(doc, powerSettingsElement, "IdleCPULoadFlag", data.notStandByIfAnyActivity);
            addChildNodesWithText(doc, powerSettingsElement, "TrackingPrinterFlag", data.notStandByIfConPrinterOn);
            addChildNodesWithText(doc, powerSettingsElement, "CpuSpeed", data.cpuPowerSavingMode);
            addChildNodesWithText(doc, powerSettingsElement, "AppSensorName", data.applicationSensorPolicy);


            // This part started for building PeakPower portion of the string
            //Create PeakPower root node
            XmlElement peakPower = doc.CreateElement(string.Empty, "PeakPower", string.Empty);
            // This PeakPower sits beside PowerSettings under the same root, and gets the same
            // seven-day AC and battery layout as the standalone fragment.
            powerSettingsCustomElement.AppendChild(peakPower);

            //Create ChargingTimeSpans node
            XmlElement chargingTimeSpan = doc.CreateElement(string.Empty, "ChargingTimeSpans", string.Empty);
            peakPower.AppendChild(chargingTimeSpan);
              
            // add Day settings for AC
            addDaysToPeakPower(doc, chargingTimeSpan, data.ppmSettingsACPC[0], "Monday");
            addDaysToPeakPower(doc, chargingTimeSpan, data.ppmSettingsACPC[1], "Tuesday");
            addDaysToPeakPower(doc, chargingTimeSpan, data.ppmSettingsACPC[2], "Wednesday");
            addDaysToPeakPower(doc, chargingTimeSpan, data.ppmSettingsACPC[3], "Thursday");
            addDaysToPeakPower(doc, chargingTimeSpan, data.ppmSettingsACPC[4], "Friday");
            addDaysToPeakPower(doc, chargingTimeSpan, data.ppmSettingsACPC[5], "Saturday");
            addDaysToPeakPower(doc, chargingTimeSpan, data.ppmSettingsACPC[6], "Sunday");
    

            //Create PeakShiftTimeSpans node
            XmlElement peakShiftTimeSpans = doc.CreateElement(string.Empty, "PeakShiftTimeSpans", string.Empty);
            peakPower.AppendChild(peakShiftTimeSpans);

            //Create DayofWeek node
            addDaysToPeakPower(doc, peakShiftTimeSpans, data.ppmSettingsBCC[0], "Monday");
            addDaysToPeakPower(doc, peakShiftTimeSpans, data.ppmSettingsBCC[1], "Tuesday");
            addDaysToPeakPower(doc, peakShiftTimeSpans, data.ppmSettingsBCC[2], "Wednesday");
            addDaysToPeakPower(doc, peakShiftTimeSpans, data.ppmSettingsBCC[3], "Thursday");
            addDaysToPeakPower(doc, peakShiftTimeSpans, data.ppmSettingsBCC[4], "Friday");
            addDaysToPeakPower(doc, peakShiftTimeSpans, data.ppmSettingsBCC[5], "Saturday");
            addDaysToPeakPower(doc, peakShiftTimeSpans, data.ppmSettingsBCC[6], "Sunday");
          

            // As in the standalone fragment, ShiftToACPower is appended after both span groups.
            addChildNodesWithText(doc, peakPower, "ShiftToACPower", data.switchACPowerAt);
                
            log.Info(String.Format("Power management customized xml string: \"{0}\"", doc.OuterXml));

            return doc.OuterXml;
        }
        /// <summary>
        /// Wraps the custom power-settings document in a put request as the single
        /// POWERSETTINGSCUSTOM value. Errors from the inner builder, such as bad times or short day
        /// lists, are caught here and give an empty string.
        /// </summary>
        public string getPowerManagementXmlString(PowerManagementData data)
        {
            try
            {
                //<si:put 
                createPutSkeltonXml();

                //<si:values>
                XmlElement valuesElement = xmlDoc.CreateElement(prefix, "values", hpSiamNameSpace);
                // The inner document is passed as a string, so it is embedded as escaped text; for
                // example <PeakPower> appears as &lt;PeakPower&gt;.
                rootElement.AppendChild(valuesElement);
                //<si:put_value >
                addValuesChildNode(valuesElement, "POWERSETTINGSCUSTOM", generatePowerSettingCustomXmlString(data));

                // No withPassword attribute is added to this request, so nothing is masked in the
                // log.
                log.Info(String.Format("Power management xml string is created \"{0}\"", xmlDoc.OuterXml));

                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                return String.Empty;

            }
        }
	
        /// <summary>
        /// Each put_value carries an interpretAs label naming its value type, e.g. "Boolean" for
        /// the switches, "UInt64[]" for policy lists and "UInt32" for counts and lengths.
        /// </summary>
        public string getClientSecuritySuiteXmlString(ClientSecuritySuiteData data)
        {
            try
            {
                //<si:put 
                createPutSkeltonXml();

                //<si:values>
                XmlElement valuesElement = xmlDoc.CreateElement(prefix, "values", hpSiamNameSpace);
                rootElement.AppendChild(valuesElement);

                //<si:put_value >
                addValuesChildNode(valuesElement, "MFAWindowsLogonEnabled", data.authWindowsLogin, "Boolean");
                addValuesChildNode(valuesElement, "MFAOneStepLogonEnabled", data.authOneStepLogon, "Boolean");
                addValuesChildNode(valuesElement, "MFAPreBootLogonEnabled", data.authPowerOnAuthentication, "Boolean");
                addValuesChildNode(valuesElement, "PasswordManagerDisabled", data.authPasswordManager, "Boolean");
                addValuesChildNode(valuesElement, "SpareKeyEnabled", data.authSpareKey, "Boolean");
                addValuesChildNode(valuesElement, "LogonPolicyAdmin", data.getAdminLogonAuthPolicyListString(), "UInt64[]");
                addValuesChildNode(valuesElement, "LogonPolicyUser", data.getAdminLogonAuthPolicyListString(), "UInt64[]");
                addValuesChildNode(valuesElement, "RuntimePolicyAdmin", data.getAdminSessionAuthPolicyListString(), "UInt64[]");
                addValuesChildNode(valuesElement, "RuntimePolicyUser", data.getAdminSessionAuthPolicyListString(), "UInt64[]");
                addValuesChildNode(valuesElement, "FingerprintsMinFingers", data.minimumNumberOfFingerPrints, "UInt32");
                addValuesChildNode(valuesElement, "FingerprintsMaxFingers", data.maximumNumberOfFingerPrints, "UInt32");
                addValuesChildNode(valuesElement, "FingerprintsFalseAcceptRate", data.fingerPrintsRecognitionAccuracy, "UInt32");
                addValuesChildNode(valuesElement, "SmartcardLockUponRemoval", data.lockPCWhenSmartCardRemoved, "Boolean");
                addValuesChildNode(valuesElement, "PinMinLength", data.minAllowedPINLength, "UInt32");
                addValuesChildNode(valuesElement, "PinMaxLength", data.maxAllowedPINLength, "UInt32");

                log.Info(String.Format("Client security suite xml string is created \"{0}\"", xmlDoc.OuterXml));

                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                return String.Empty;

            }
        }

        /// <summary>
        /// Builds the policy form of the client security suite request from the same data object,
        /// with its own value names and short type labels ("uint", "int").
        /// </summary>
        public string getClientSecuritySuitePolicyXmlString(ClientSecuritySuiteData data)
        {
            try
            {
                //<si:put 
                createPutSkeltonXml();

                //<si:values>
                XmlElement valuesElement = xmlDoc.CreateElement(prefix, "values", hpSiamNameSpace);
                rootElement.AppendChild(valuesElement);

                //<si:put_value >
                addValuesChildNode(valuesElement, "EnableLogonUI", data.authWindowsLogin, "uint");
                addValuesChildNode(valuesElement, "AllowOneStepLogon", data.authOneStepLogon, "int");
                addValuesChildNode(valuesElement, "GPO_AllowOTI", data.authPasswordManager, "uint");
                addValuesChildNode(valuesElement, "RecoveryQuestionsAllowed", data.authSpareKey, "uint");
                addValuesChildNode(valuesElement, "FingerprintsMinEnrollment", data.minimumNumberOfFingerPrints, "uint");
                addValuesChildNode(valuesElement, "FingerprintsVerification", data.fingerPrintsRecognitionAccuracy, "uint");
                addValuesChildNode(valuesElement, "SmartcardLockUponRemoval", data.lockPCWhenSmartCardRemoved, "uint");
                addValuesChildNode(valuesElement, "PinMinLength", data.minAllowedPINLength, "uint");
                addValuesChildNode(valuesElement, "PinMaxLength", data.maxAllowedPINLength, "uint");

                log.Info(String.Format("Client security suite policy xml string is created \"{0}\"", xmlDoc.OuterXml));

                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                return String.Empty;

            }
        }

        /// <summary>
        /// Carries only the four logon and runtime policy lists, each formatted by the data
        /// object's list-string getters and labelled "ulong[]".
        /// </summary>
        public string getClientSecuritySuiteAuthPolicyXmlString(ClientSecuritySuiteData data)
        {
            try
            {
                //<si:put 
                createPutSkeltonXml();

                //<si:values>
                XmlElement valuesElement = xmlDoc.CreateElement(prefix, "values", hpSiamNameSpace);
                rootElement.AppendChild(valuesElement);

                //<si:put_value >
                addValuesChildNode(valuesElement, "LogonPolicyAdmin", data.getAdminLogonAuthPolicyListString(), "ulong[]");
                addValuesChildNode(valuesElement, "LogonPolicyUser", data.getAdminLogonAuthPolicyListString(), "ulong[]");
                addValuesChildNode(valuesElement, "RuntimePolicyAdmin", data.getAdminSessionAuthPolicyListString(), "ulong[]");
                addValuesChildNode(valuesElement, "RuntimePolicyUser", data.getAdminSessionAuthPolicyListString(), "ulong[]");

                log.Info(String.Format("Client security suite auth policy xml string is created \"{0}\"", xmlDoc.OuterXml));

                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                return String.Empty;

            }
        }
	
        /// <summary>
        /// Builds the device-access request: for each device class, one Admin and one User value,
        /// followed by four duration values for CD/DVD and removable storage, all labelled "int".
        /// </summary>
        public string getClientSecuritySuiteDAMXmlString(ClientSecuritySuiteData data)
        {
            try
            {
                //<si:put 
                createPutSkeltonXml();

                //<si:values>
                XmlElement valuesElement = xmlDoc.CreateElement(prefix, "values", hpSiamNameSpace);
                rootElement.AppendChild(valuesElement);

                //<si:put_value >
                addValuesChildNode(valuesElement, "BiometricAccessAdmin", data.biometricDevicesAllowForAdmin, "int");
                addValuesChildNode(valuesElement, "BiometricAccessUser", data.biometricDevicesAllowForUser, "int");
                addValuesChildNode(valuesElement, "BluetoothAccessAdmin", data.bluetoothAllowForAdmin, "int");
                addValuesChildNode(valuesElement, "BluetoothAccessUser", data.bluetoothAllowForUser, "int");
                addValuesChildNode(valuesElement, "ImagingDevicesAccessAdmin", data.imagingDevicesAllowForAdmin, "int");
                addValuesChildNode(valuesElement, "ImagingDevicesAccessUser", data.imagingDevicesAllowForUser, "int");
                addValuesChildNode(valuesElement, "NetworkAccessAdmin", data.networkAdaptersAllowForAdmin, "int");
                addValuesChildNode(valuesElement, "NetworkAccessUser", data.networkAdaptersAllowForUser, "int");
                addValuesChildNode(valuesElement, "PortsAccessAdmin", data.portCOMLPTAllowForAdmin, "int");
                addValuesChildNode(valuesElement, "PortsAccessUser", data.portCOMLPTAllowForUser, "int");
                addValuesChildNode(valuesElement, "RemovableStorageAccessAdmin", data.removableStorageAllowForAdmin, "int");
                addValuesChildNode(valuesElement, "RemovableStorageAccessUser", data.removableStorageAllowForUser, "int");
                addValuesChildNode(valuesElement, "CdDvdAccessAdmin", data.cdDvdRomDriveAllowForAdmin, "int");
                addValuesChildNode(valuesElement, "CdDvdAccessUser", data.cdDvdRomDriveAllowForUser, "int");
                addValuesChildNode(valuesElement, "CdDvdJitaDurationAdmin", data.CdDvdJitaDurationAdmin, "int");
                addValuesChildNode(valuesElement, "CdDvdJitaDurationUser", data.CdDvdJitaDurationUser, "int");
                addValuesChildNode(valuesElement, "RemovableStorageJitaDurationAdmin", data.RemovableStorageJitaDurationAdmin, "int");
                addValuesChildNode(valuesElement, "RemovableStorageJitaDurationUser", data.RemovableStorageJitaDurationUser, "int");

                log.Info(String.Format("Client security suite DAM xml string is created \"{0}\"", xmlDoc.OuterXml));

                return xmlDoc.OuterXml;
            }
            catch (Exception e)
            {
                log.Error("Exception occured", e);
                return String.Empty;

            }
        }
    }
}
