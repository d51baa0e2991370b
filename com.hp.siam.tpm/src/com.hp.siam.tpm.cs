/*
 * Exposes a singleton WMI management provider that reports the installed TPM firmware version and
 * can flash a new firmware image. Requests arrive as XML through the static get, put and exec
 * tasks. Each task decodes its document with DocumentParser, refuses rollback, runs every
 * directive through a matching evaluate method and serializes the item responses back to XML. The
 * one exec method, UpdateTPMFirmware, chains five steps: parameter extraction, a WMI query of
 * Win32_Tpm, operating-system checks, a lookup table that picks a BIN file, and the flash through
 * State.tpm, whose integer result is mapped to enTPM_STATUS_CODE and a text. All methods share the
 * static State object for logging, registration and the flashing call, and none keeps state of its
 * own between requests.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Management.Instrumentation;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using com.hp.siam.contracts;
using com.hp.siam.core;
using com.hp.siam.models;

namespace com.hp.siam.tpm
{
    [ManagementEntity(Singleton = true, Name = "HP_TPMFirmware")]
    [ManagementQualifier("Description", Value = "HP TPM Firmware")]
    public class HP_TPMFirmware : SW_ManagedServiceBase, IzGenericSingletonServiceContract
    {
        /// <summary>
        /// Reported by the Description probe and by a GET of DESCRIPTION, and passed to
        /// State.Register as the provider name.
        /// </summary>
        internal const string name = "HP_TPMFirmware Provider";
        /// <summary>
        /// Used only as the identifier argument to State.Register.
        /// </summary>
        internal const string identifier = "hp-tpm-firmware-provider";
        /// <summary>
        /// Returned by the ID probe and by a GET of ID, copied into the base ID by the constructor,
        /// and passed to State.Register as the correlation id.
        /// </summary>
        internal const string correlationId = "9391f32e-0945-4ac7-ac29-e2ca053d4d1d";
        internal const string publisher = "HP Inc.";

        /// <summary>
        /// Firmware versions this provider recognizes, set by GetCurrentFirmwareVersion from the
        /// two-part Win32_Tpm.ManufacturerVersion string, e.g. "6.40" becomes TPM12_640 and "7.61"
        /// becomes TPM20_761. The member names reach callers through ToString, so renaming a member
        /// changes the text returned by CurrentTPMVersion and by a GET of CURRENTTPMVERSION.
        /// </summary>
        private enum enCURRENT_VER
        {
            /// <summary>
            /// Left in place when the WMI query fails, finds no instance, or reports a version that
            /// is not listed below.
            /// </summary>
            UNKNOWN = 0,
            TPM12_640 = 1,
            TPM12_641 = 2,
            TPM20_740 = 3,
            TPM20_741 = 4,
            TPM20_760 = 5,
            TPM20_761 = 6
        }

        /// <summary>
        /// Outcome of DetermineFirmwareBinFile; only SUPPORTED_UPDATE comes with a BIN file name
        /// and leads to a flash.
        /// </summary>
        private enum enDETERMINE_FIRMWARE_UPDATE_FILE
        {
            UNKNOWN = 0,
            UNSUPPORTED_UPDATE = 1,
            SUPPORTED_UPDATE = 2,
            /// <summary>
            /// Chosen when the chip already has the firmware family that was asked for;
            /// UpdateTPMFirmware reports it as success without flashing.
            /// </summary>
            ALREADY_SUPPORTED_UPDATE = 3
        }

        /// <summary>
        /// Firmware family the caller asks to move to, parsed by ExtractParameters from the
        /// targetVersion parameter.
        /// </summary>
        private enum enTARGET_VER
        {
            /// <summary>
            /// Stands for a missing or invalid targetVersion; ExtractParameters then returns false,
            /// so UpdateTPMFirmware stops before using it.
            /// </summary>
            UNKNOWN = 0,
            TPM12 = 1,
            TPM20 = 2
        }
        #region instance data
        #endregion

        #region Managed Properties 
        /// <summary>
        /// Probe values are read by the management infrastructure; this one returns the same
        /// constant as a GET of ID.
        /// </summary>
        [ManagementProbe, ManagementQualifier("Description", Value = "Provider ID")]
        public override string ID
        {
            get { return correlationId; }
        }

        [ManagementProbe, ManagementQualifier("Description", Value = "TPM Provider")]
        public override string Description
        {
            get { return name; }
        }

        [ManagementProbe, ManagementQualifier("Description", Value = "HP Inc.")]
        public override string Publisher
        {
            get { return publisher; }
        }

        [ManagementProbe, ManagementQualifier("Description", Value = "Provider version")]
        public string Version
        {
            // Reads the executing assembly's version on every access, the same value a GET of
            // VERSION returns.
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        [ManagementProbe, ManagementQualifier("Description", Value = "Version of TPM firmware currently installed")]
        public string CurrentTPMVersion {
            get
            {
                // The success flag of GetCurrentFirmwareVersion is ignored here. A failed query or
                // an unrecognized version therefore shows as the text UNKNOWN rather than an
                // error, and each read runs a fresh WMI query.
                enCURRENT_VER enTPMVersion;
                GetCurrentFirmwareVersion(out enTPMVersion);
                return enTPMVersion.ToString();
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Called by the management infrastructure to bind the singleton. Only the first
        /// construction registers with State, guarded by State.IsRegistered, so later instances
        /// skip the reflection and registration work.
        /// </summary>
        [ManagementBind]
        public HP_TPMFirmware()
        {
            State.logger.tracein();
            // Sets the base class ID to the same constant that the ID probe returns.
            ID = HP_TPMFirmware.correlationId;
            if (!State.IsRegistered)
            {
                System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.Version version = thisAssembly.GetName().Version;
                Guid classId = thisAssembly.GetType().GUID;

                // Registration combines the constants above with the running assembly's version
                // string.
                State.Register(HP_TPMFirmware.identifier, HP_TPMFirmware.name, version.ToString(), HP_TPMFirmware.publisher, HP_TPMFirmware.correlationId, classId);
            }

            State.logger.traceout();
        }
        #endregion



        #region EXECUTABLE GETTERS

        /// <summary>
        /// This method will be executed when a get payload is provided in xml format.
        /// </summary>
        /// <param name="xmlDocument">A SIAM request in XML format</param>
        /// <param name="xmlResponse">The result of the request if the call is successful</param>
        /// <returns>The status code of the operation. A 0 value means success</returns>
        [ManagementTask]
        public static int get(string xmlDocument, out string xmlResponse)
        {
            State.logger.tracein();
            int iRet;
            // A fresh parser per request; nothing from one call carries into the next.
            DocumentParser parser = new DocumentParser();
            State.logger.verbose("Received GET document: ", xmlDocument);

            List<SiamDirective> receivedOperations;
            bool rollBackRequested = false;
            // SiamRequestDirectiveType.GET tells the parser which directive kind to build, and the
            // cast to SiamGet below depends on it. On a decode failure the parser's own code is
            // returned with an empty response.
            DocumentDispositionCode retCode = parser.DecodeRequestDirectives(xmlDocument, out receivedOperations, out rollBackRequested, SiamRequestDirectiveType.GET);
            if (retCode != DocumentDispositionCode.Success)
            {
                State.logger.verbose("DecodeRequestDirectives() failed to process input.  response = {0}", retCode);
                xmlResponse = "";
                iRet = (int)retCode;
            }
            else if (rollBackRequested)
            {
                // Checked only after a successful decode, so a malformed document reports its
                // decode error rather than this one. Rollback refuses the whole request: no
                // directive is evaluated and xmlResponse stays empty.
                State.logger.warning("Rollback not supported on a get operation");
                xmlResponse = "";
                iRet = (int)DocumentDispositionCode.RollbackNotSupported;
            }
            else
            {
                // create the list of responses
                SiamGetResponse response = new SiamGetResponse();
                // Each directive adds exactly one item in request order, so an unknown name still
                // appears in the output with a not-supported code rather than being dropped.
                response.responses = new List<SiamGetItemResponse>();

                // With zero directives the loop adds nothing and toXml receives an empty item
                // list.
                State.logger.verbose("Found {0} directives", receivedOperations.Count);
                foreach (SiamDirective item in receivedOperations)
                {
                    // The cast throws InvalidCastException if the parser returns a directive that
                    // is not a SiamGet.
                    SiamGet operation = (SiamGet)item;
                    State.logger.verbose("Adding directive {0}", operation.Name);
                    response.responses.Add(evaluateGetOperation(operation));
                }
                // The return value comes from serialization. Items answered as not supported do
                // not change the document-level code passed in, which stays Success.
                iRet = (int)response.toXml(DocumentDispositionCode.Success, out xmlResponse);
            }
            State.logger.traceout("iRet = {0}", iRet);
            return iRet;
        }


        /// <summary>
        /// This method will be executed for each directive brought from the original first level get method.
        /// </summary>
        /// <param name="operation">A get directive containing the target and the name of the configurable item to get</param>
        /// <returns>The result of the operation</returns>
        private static SiamGetItemResponse evaluateGetOperation(SiamGet operation)
        {
            State.logger.tracein("operation.Name = '{0}'", operation.Name);
            SiamGetItemResponse response;
            // Names are upper-cased before matching, so "version" and "Version" both reach the
            // VERSION case. Name in the response still echoes the caller's original spelling.
            switch (operation.Name.ToUpper())
            {
                case "CURRENTTPMVERSION":
                    {
                        var code = ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL;
                        enCURRENT_VER enCurrentFirmwareVersion;
                        // The item is reported as successful even when the WMI lookup fails; Value
                        // is then UNKNOWN, so callers must read Value to detect that case.
                        GetCurrentFirmwareVersion(out enCurrentFirmwareVersion);
                        response = new SiamGetItemResponse
                        {
                            Code = (int)code,
                            Name = operation.Name,
                            Value = enCurrentFirmwareVersion.ToString(),
                            Info = SiamDirective.ItemDispositionCodeDictionary[ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL]
                        };
                        break;
                    }
                case "ID":
                    {
                        var code = ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL;
                        response = new SiamGetItemResponse
                        {
                            Code = (int)code,
                            Name = operation.Name,
                            Value = HP_TPMFirmware.correlationId,
                            Info = SiamDirective.ItemDispositionCodeDictionary[code]
                        };
                        break;
                    }
                case "DESCRIPTION":
                    {
                        var code = ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL;
                        response = new SiamGetItemResponse
                        {
                            Code = (int)code,
                            Name = operation.Name,
                            Value = HP_TPMFirmware.name,
                            Info = SiamDirective.ItemDispositionCodeDictionary[code]
                        };
                        break;
                    }
                case "PUBLISHER":
                    {
                        var code = ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL;
                        response = new SiamGetItemResponse
                        {
                            Code = (int)code,
                            Name = operation.Name,
                            Value = HP_TPMFirmware.publisher,
                            Info = SiamDirective.ItemDispositionCodeDictionary[code]
                        };
                        break;
                    }
                case "VERSION":
                    {
                        var code = ItemDispositionCode.EPA_RETURN_00_SUCCESSFUL;
                        response = new SiamGetItemResponse
                        {
                            Code = (int)code,
                            Name = operation.Name,
                            Value = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                            Info = SiamDirective.ItemDispositionCodeDictionary[code]
                        };
                        break;
                    }
                default:
                    {
                        // Any other name, in any case, is answered with
                        // EPA_RETURN_01_NOT_SUPPORTED and an empty Value instead of failing the
                        // whole document.
                        State.logger.verbose("Item not recognized: " + operation.Name);
                        response = new SiamGetItemResponse
                        {
                            Code = (int)ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED,
                            Name = operation.Name,
                            Value = "",
                            Info = SiamDirective.ItemDispositionCodeDictionary[ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED]
                        };
                        break;
                    }
            }
            State.logger.traceout("SiamGetItemResponse.Code = {0}", response.Code);
            return response;
        }

        /// <summary>
        /// This method will be executed when a put payload is provided in xml format.
        /// </summary>
        /// <param name="xmlDocument">A SIAM request in XML format</param>
        /// <param name="xmlResponse">The result of the request if the call is successful</param>
        /// <returns>The status code of the operation. A 0 value means success</returns>
        [ManagementTask]
        public static int put(string xmlDocument, out string xmlResponse)
        {
            State.logger.tracein();
            DocumentParser parser = new DocumentParser();
            int iRet;

            List<SiamDirective> receivedOperations;
            bool rollBackRequested = false;
            // Same decode and rollback rules as get, but the parser builds PUT directives; each
            // one is then answered by evaluatePutOperation.
            DocumentDispositionCode retCode = parser.DecodeRequestDirectives(xmlDocument, out receivedOperations, out rollBackRequested, SiamRequestDirectiveType.PUT);
            if (retCode != DocumentDispositionCode.Success)
            {
                State.logger.verbose("DecodeRequestDirectives failed to process input. Response = {0}", retCode);
                xmlResponse = "";
                iRet = (int)retCode;
            }
            else if (rollBackRequested)
            {
                State.logger.warning("Rollback not supported");
                xmlResponse = "";
                iRet = (int)DocumentDispositionCode.RollbackNotSupported;
            }
            else
            {
                SiamPutResponse response = new SiamPutResponse();
                response.responses = new List<SiamPutItemResponse>();

                State.logger.verbose("Found {0} directives", receivedOperations.Count);
                foreach (SiamDirective item in receivedOperations)
                {
                    // The cast depends on the PUT directive type requested from the parser.
                    SiamPut operation = (SiamPut)item;
                    State.logger.verbose("Adding directive {0}", operation.Name);
                    response.responses.Add(evaluatePutOperation(operation));
                }
                iRet = (int)response.toXml(DocumentDispositionCode.Success, out xmlResponse);
            }
            State.logger.traceout("iRet = {0}", iRet);
            return iRet;
        }

        /// <summary>
        /// This method will be executed for each directive brought from the original first level put method.
        /// No item of this provider can be set.
        /// </summary>
        /// <param name="operation">A put directive containing the name of the configurable item to set</param>
        /// <returns>The result of the operation</returns>
        private static SiamPutItemResponse evaluatePutOperation(SiamPut operation)
        {
            State.logger.tracein("operation.Name = '{0}'", operation.Name);
            SiamPutItemResponse response;
            // The switch has only a default branch, so every name is answered as not supported. A
            // settable item would need a case here that matches the upper-cased name.
            switch (operation.Name.ToUpper())
            {
                default:
                    {
                        State.logger.verbose("Item not recognized: " + operation.Name);
                        response = new SiamPutItemResponse
                        {
                            Code = (int)ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED,
                            Name = operation.Name,
                            Info = SiamDirective.ItemDispositionCodeDictionary[ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED]
                        };
                        break;
                    }
            }
            State.logger.traceout("SiamPutItemResponse.Code = {0}", response.Code);
            return response;
        }

        /// <summary>
        /// This method will be executed when an exec payload is provided in xml format.
        /// </summary>
        /// <param name="xmlDocument">A SIAM request in XML format</param>
        /// <param name="xmlResponse">The result of the request if the call is successful</param>
        /// <returns>The status code of the operation. A 0 value means success</returns>
        [ManagementTask]
        public static int exec(string xmlDocument, out string xmlResponse)
        {
            State.logger.tracein();
            DocumentParser parser = new DocumentParser();
            int iRet;

            List<SiamDirective> receivedOperations;
            bool rollBackRequested = false;
            // Same decode rule as get and put; the parser builds EXEC directives, which carry a
            // Method and Parameters instead of a Name.
            DocumentDispositionCode retCode = parser.DecodeRequestDirectives(xmlDocument, out receivedOperations, out rollBackRequested, SiamRequestDirectiveType.EXEC);
            if (retCode != DocumentDispositionCode.Success)
            {
                State.logger.verbose("DecodeRequestDirectives failed to process input. Response = {0}", retCode);
                xmlResponse = "";
                iRet = (int)retCode;
            }
            else
            {
                SiamExecResponse response = new SiamExecResponse();
                response.responses = new List<SiamExecResponseMethodItem>();

                if (rollBackRequested)
                {
                    // Rollback is refused after a successful decode, with an empty xmlResponse and
                    // no directive run.
                    State.logger.warning("Rollback not supported");
                    xmlResponse = "";
                    iRet = (int)DocumentDispositionCode.RollbackNotSupported;
                }
                else
                {
                    State.logger.verbose("Found {0} directives", receivedOperations.Count);
                    // Directives run one after another in request order. Each UpdateTPMFirmware
                    // directive finishes completely, including any reboot request, before the next
                    // one starts.
                    foreach (SiamDirective item in receivedOperations)
                    {
                        SiamExec operation = (SiamExec)item;
                        State.logger.verbose("Adding directive {0}", operation.Method);
                        response.responses.Add(evaluateExecOperation(operation));
                    }
                    iRet = (int)response.toXml(DocumentDispositionCode.Success, out xmlResponse);
                }
            }
            State.logger.traceout("iRet = {0}", iRet);
            return iRet;
        }

        /// <summary>
        /// This method will be executed for each directive brought from the original first level exec method.
        /// </summary>
        /// <param name="operation">An exec directive containing the method to run and its parameters</param>
        /// <returns>The result of the operation</returns>
        private static SiamExecResponseMethodItem evaluateExecOperation(SiamExec operation)
        {
            State.logger.tracein("operation.Method = '{0}'", operation.Method);
            SiamExecResponseMethodItem response;
            // Unlike the Name match in get and put, the method name is matched case-sensitively,
            // so only the exact text UpdateTPMFirmware runs the update.
            switch (operation.Method)
            {
                case "UpdateTPMFirmware":
                    response = UpdateTPMFirmware(operation);
                    break;
                default:
                    // Unknown methods get EPA_RETURN_01_NOT_SUPPORTED without touching the TPM.
                    response = new SiamExecResponseMethodItem
                    {
                        Code = (int)ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED,
                        Method = operation.Method,
                        Info = SiamDirective.ItemDispositionCodeDictionary[ItemDispositionCode.EPA_RETURN_01_NOT_SUPPORTED]
                    };
                    break;
            }
            State.logger.traceout("SiamExecResponseMethodItem.Code = {0}", response.Code);
            return response;
        }

        /// <summary>
        /// Runs the update steps in a fixed order, each gating the next: parameters, current
        /// version, operating-system rules, BIN file choice, flash, then optional reboot. The first
        /// failing step fixes the status; for example, missing parameters give
        /// TPM_STATUS_MISSING_PARAMETERS before WMI is queried. Every path ends in one response
        /// whose Code is the enum value cast to int and whose Info comes from
        /// GetErrorTextForTPMStatusCode.
        /// </summary>
        private static SiamExecResponseMethodItem UpdateTPMFirmware(SiamExec operation)
        {
            State.logger.tracein();
            enTPM_STATUS_CODE enTPMStatus = enTPM_STATUS_CODE.TPM_STATUS_SUCCESS;
            SiamExecResponseMethodItem response;

            //Extract parameters
            enTARGET_VER enTargetVer;
            bool bReboot = false;

            if (ExtractParameters(operation, out enTargetVer, out bReboot))
            {
                //Get current firmware version
                enCURRENT_VER enCurrentFirmwareVersion;
                // A false result covers three cases: no TPM instance, a ManagementException, or a
                // version outside enCURRENT_VER. All three are reported as
                // TPM_STATUS_CURRENT_VERSION_NOT_SUPPORTED.
                if (GetCurrentFirmwareVersion(out enCurrentFirmwareVersion))
                {
                    //Check that the OS version supports the requested update
                    if (ValidateOSRules(enCurrentFirmwareVersion, enTargetVer))
                    {
                        // Get TPM bin file
                        string sFile;
                        // sFile is set only when SUPPORTED_UPDATE comes back; in the other
                        // outcomes it stays empty and no flash is attempted.
                        enDETERMINE_FIRMWARE_UPDATE_FILE enFirmwareUpdate = DetermineFirmwareBinFile(enCurrentFirmwareVersion, enTargetVer, out sFile);

                        if (enFirmwareUpdate == enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE)
                        {
                            // State.tpm flashes the chosen file by name and returns a raw integer
                            // status, which GetTPMStatusCode translates below.
                            int iStatus = State.tpm.UpdateTPMFirmware(sFile);

                            //hack
                            if (enTPM_STATUS_CODE.TPM_STATUS_INVALID_IMAGE_INFO == GetTPMStatusCode(iStatus))
                            {
                                if (sFile == "TPM12_6.41.198.0_to_TPM20_7.61.2785.0.BIN")
                                {
                                    State.logger.verbose("DetermineFirmwareBinFile(), TPM12_6.41.198.0_to_TPM20_7.61.2785.0.BIN failed due to invalid image, trying with TPM12_6.41.197.0_to_TPM20_7.61.2785.0.BIN");
                                    sFile = "TPM12_6.41.197.0_to_TPM20_7.61.2785.0.BIN";
                                    iStatus = State.tpm.UpdateTPMFirmware(sFile);
                                }
                                else if (sFile == "TPM12_6.41.197.0_to_TPM20_7.61.2785.0.BIN")
                                {
                                    State.logger.verbose("DetermineFirmwareBinFile(), TPM12_6.41.197.0_to_TPM20_7.61.2785.0.BIN failed due to invalid image, trying with TPM12_6.41.198.0_to_TPM20_7.61.2785.0.BIN");
                                    sFile = "TPM12_6.41.198.0_to_TPM20_7.61.2785.0.BIN";
                                    iStatus = State.tpm.UpdateTPMFirmware(sFile);
                                }
                            }//hack

                            // Taken from whichever flash attempt ran last.
                            enTPMStatus = GetTPMStatusCode(iStatus);
                            // A restart happens only when the caller passed reboot=true and the
                            // flash returned one of the three success statuses, so a failed flash
                            // never restarts the machine.
                            if (bReboot)
                            {
                                if (enTPM_STATUS_CODE.TPM_STATUS_SUCCESS == enTPMStatus ||
                                    enTPM_STATUS_CODE.TPM_STATUS_SUCCESS_REBOOT == enTPMStatus ||
                                    enTPM_STATUS_CODE.TPM_STATUS_SUCCESS_ROLLBACK == enTPMStatus)
                                {
                                    State.logger.information("Restarting system to complete TPM firmware update.");
                                    // RebootSystem does not wait for the restart, so the response
                                    // below is still built and returned.
                                    RebootSystem();
                                }
                            }
                        }
                        else if (enFirmwareUpdate == enDETERMINE_FIRMWARE_UPDATE_FILE.ALREADY_SUPPORTED_UPDATE)
                        {
                            // Nothing is flashed and no restart is requested on this path, even
                            // with reboot=true.
                            State.logger.information("TPM firmware is already supported.");
                            enTPMStatus = enTPM_STATUS_CODE.TPM_STATUS_SUCCESS;
                        }
                        else
                        {
                            // Covers current and target pairs that have no BIN file, such as
                            // TPM20_760 to TPM12.
                            enTPMStatus = enTPM_STATUS_CODE.TPM_STATUS_UPDATE_VERSIONS_NOT_SUPPORTED;
                        }
                    }
                    else
                    {
                        // Set when ValidateOSRules refuses the OS version or the move from 1.2 to
                        // 2.0 on 6.1.
                        enTPMStatus = enTPM_STATUS_CODE.TPM_STATUS_OS_NOT_SUPPORTED;
                    }
                }
                else
                {
                    // Reached for all three failure cases of GetCurrentFirmwareVersion.
                    enTPMStatus = enTPM_STATUS_CODE.TPM_STATUS_CURRENT_VERSION_NOT_SUPPORTED;
                }
            }
            else
            {
                // Reached when either parameter is missing or has an invalid value.
                enTPMStatus = enTPM_STATUS_CODE.TPM_STATUS_MISSING_PARAMETERS;
            }

            // This single construction serves success and every failure, so Info always matches
            // Code through the text table.
            response = new SiamExecResponseMethodItem
            {
                Code = (int)enTPMStatus,
                Method = operation.Method,
                Info = GetErrorTextForTPMStatusCode(enTPMStatus)
            };

            State.logger.traceout("SiamExecResponseMethodItem.Code = {0}, Info = {1}", response.Code, response.Info);
            return response;
        }

        /// <summary>
        /// Returns true only when both targetVersion and reboot have been seen with valid values.
        /// Parameter names and targetVersion values are matched case-sensitively, while reboot goes
        /// through Boolean.TryParse. The loop stops as soon as both are valid, so later parameters,
        /// repeats included, are ignored. Example: targetVersion=TPM2.0 and reboot=yes give false
        /// because "yes" does not parse; targetVersion=TPM2.0 and reboot=True give TPM20, true and
        /// a true result.
        /// </summary>
        private static bool ExtractParameters(SiamExec operation, out enTARGET_VER eTargetVer, out bool bReboot)
        {
            State.logger.tracein();
            bool bRetCode = false;

            bool bGotTargetVersion = false;
            bool bGotRebootFlag = false;
            
            // Outputs are set before the loop so every return path, including an empty parameter
            // list, leaves them defined.
            eTargetVer = enTARGET_VER.UNKNOWN;
            bReboot = false;
            foreach (SiamExecParameter siamExecParamValue in operation.Parameters)
            {
                switch (siamExecParamValue.Name)
                {
                    case "targetVersion":
                        // Only the exact strings TPM1.2 and TPM2.0 are accepted. An invalid value
                        // arriving after a valid one only logs a warning and keeps the earlier
                        // target and its flag.
                        if (siamExecParamValue.Value == "TPM1.2")
                        {
                            eTargetVer = enTARGET_VER.TPM12;
                            bGotTargetVersion = true;
                        }
                        else if (siamExecParamValue.Value == "TPM2.0")
                        {
                            eTargetVer = enTARGET_VER.TPM20;
                            bGotTargetVersion = true;
                        }
                        else
                        {
                            State.logger.warning("Unknown value '{0}' for parameter '{1}' in method '{2}'.  Please use 'TPM1.2' or 'TPM2.0'", siamExecParamValue.Value, siamExecParamValue.Name, operation.Method);
                        }
                        break;
                    case "reboot":
                        // A failed parse sets bReboot to false and leaves the flag unset, so a
                        // later valid reboot parameter can still complete the pair.
                        if (!Boolean.TryParse(siamExecParamValue.Value, out bReboot))
                        {
                            State.logger.warning("Unable to parse '{0}' parameter value '{1}' as a Boolean in method '{2}'.  Please use 'true' or 'false'", siamExecParamValue.Name, siamExecParamValue.Value, operation.Method);
                            break;
                        }
                        bGotRebootFlag = true;
                        break;
                    default:
                        State.logger.warning("Unknown parameter sent to {0} method: '{1}'", operation.Method, siamExecParamValue.Name);
                        break;
                }

                // Checked after every parameter, so the order in which the two arrive does not
                // matter.
                if (bGotTargetVersion && bGotRebootFlag)
                {
                    bRetCode = true;
                    break;
                }
            }  // end foreach

            if (bRetCode == false)
            {
                // Only logged here; the caller turns the false result into
                // TPM_STATUS_MISSING_PARAMETERS.
                State.logger.warning("Did not get both 'targetVersion' and 'reboot' parameters in method '{0}'", operation.Method);
            }

            State.logger.traceout("bStatus = {0}.  targetVersion = '{1}', reboot = {2}", bRetCode, eTargetVer.ToString(), bReboot);
            return bRetCode;
        }

        /// <summary>
        /// Queries Win32_Tpm in the root\CIMV2\Security\MicrosoftTpm WMI namespace and maps its
        /// ManufacturerVersion string to enCURRENT_VER. It returns false when there is no instance,
        /// when the query throws ManagementException, or when any instance reports a string outside
        /// the six known ones. When it returns true, the out value is always one of the six known
        /// members and never UNKNOWN.
        /// </summary>
        private static bool GetCurrentFirmwareVersion(out enCURRENT_VER eCurrentFirmwareVersion)
        {
            State.logger.tracein();
            bool retcode = true;
            string sMfg_Version;
            eCurrentFirmwareVersion = enCURRENT_VER.UNKNOWN;
            try
            {
                ManagementObjectSearcher objTPM = new ManagementObjectSearcher(@"root\CIMV2\Security\MicrosoftTpm", "SELECT * FROM Win32_Tpm");
                // Get() runs the query; an empty result means WMI exposes no TPM, which is
                // reported as failure.
                if (objTPM.Get().Count == 0)
                {
                    State.logger.error("Could not find class Win32_Tpm in namespace root\\CIMV2\\Security\\MicrosoftTpm");
                    retcode = false;
                }
                else
                {
                    // Every instance returned is mapped in turn; with several instances the last
                    // one decides the out value, while an unrecognized one anywhere makes the
                    // result false.
                    foreach (ManagementObject objMgmt in objTPM.Get())
                    {
                        // Compared as an exact string, so any text other than the six cases falls
                        // to default.
                        sMfg_Version = (string)objMgmt["ManufacturerVersion"];
                        State.logger.verbose("Win32_Tpm.ManufacturerVersion = '{0}'", sMfg_Version);

                        switch (sMfg_Version)
                        {
                            case "6.40":
                                eCurrentFirmwareVersion = enCURRENT_VER.TPM12_640;
                                break;

                            case "6.41":
                                eCurrentFirmwareVersion = enCURRENT_VER.TPM12_641;
                                break;

                            case "7.40":
                                eCurrentFirmwareVersion = enCURRENT_VER.TPM20_740;
                                break;

                            case "7.41":
                                eCurrentFirmwareVersion = enCURRENT_VER.TPM20_741;
                                break;

                            case "7.60":
                                eCurrentFirmwareVersion = enCURRENT_VER.TPM20_760;
                                break;

                            case "7.61":
                                eCurrentFirmwareVersion = enCURRENT_VER.TPM20_761;
                                break;

                            default:
                                State.logger.warning("Unknown/unsupported initial TPM firmware version: {0}", sMfg_Version);
                                // The out value keeps whatever it held before this instance, which
                                // is UNKNOWN for a single instance.
                                retcode = false;
                                break;
                        }// end switch
                    }
                    // Logged after the loop, so with several instances only the final value
                    // appears.
                    State.logger.information("GetCurrentFirmwareVersion(), eCurrentFirmwareVersion = {0}", eCurrentFirmwareVersion);
                }
            }
            catch (ManagementException e)
            {
                // Only ManagementException is caught here. The method then returns false, with the
                // out value still UNKNOWN unless an instance was mapped before the throw.
                State.logger.error("Exception caught while trying to retrieve current TPM firmware version:" + e.Message);
                retcode = false;
            }

            State.logger.traceout("bStatus = {0}.  eCurrentFirmwareVersion = {1}", retcode, eCurrentFirmwareVersion.ToString());
            return retcode;
        }// end getCurrentFirmwareVersion()

        /// <summary>
        /// Applies two checks to Environment.OSVersion.Version. Anything below 6.1 is refused, and
        /// on exactly 6.1 a move from a 1.2 firmware to a 2.0 target is refused. Examples: 6.0
        /// fails the first test; 6.1 with TPM12_641 and TPM20 fails the second; 6.1 with TPM20_740
        /// and TPM12 passes; 6.2 and 10.0 pass for any versions.
        /// </summary>
        private static bool ValidateOSRules(enCURRENT_VER eCurrentVer, enTARGET_VER eTargetVer)
        {
            State.logger.tracein("eCurrentVer = {0}, eTargetVer = {1}", eCurrentVer.ToString(), eTargetVer.ToString());
            bool retcode = true;

            Version OSVer = Environment.OSVersion.Version;
            // Major below 6, or major 6 with minor 0, counts as older than 6.1.
            if (OSVer.Major < 6 || ((OSVer.Major == 6) && (OSVer.Minor < 1)))
            {
                State.logger.warning("TPM Firmware updates are not supported on OSes older than Windows 7 (6.1).  Detected: major: {0}, minor: {1}", OSVer.Major, OSVer.Minor);
                retcode = false;
            }

            // Update from TPM 1.2 to TPM 2.0 is disallowed on Windows 7.
            else if (((eCurrentVer == enCURRENT_VER.TPM12_640) ||
                      (eCurrentVer == enCURRENT_VER.TPM12_641)) &&
                      (eTargetVer == enTARGET_VER.TPM20) &&
                      (OSVer.Major == 6) && (OSVer.Minor == 1))
            {
                State.logger.warning("TPM Firmware update from 1.2 to 2.0 is not supported on Windows 7");
                retcode = false;
            }

            State.logger.traceout("bStatus = {0}", retcode);
            return retcode;
        }// end ValidateOSRules()

        /// <summary>
        /// Looks up the BIN file for a current version and target family in a chain of if blocks,
        /// one per known enCURRENT_VER member. Each pair ends in one of three outcomes: a file name
        /// with SUPPORTED_UPDATE, ALREADY_SUPPORTED_UPDATE when the chip already has the latest
        /// firmware of the requested family, or UNSUPPORTED_UPDATE. Supporting another firmware
        /// version means adding an enum member, a ManufacturerVersion case and a block here.
        /// </summary>
        private static enDETERMINE_FIRMWARE_UPDATE_FILE DetermineFirmwareBinFile(enCURRENT_VER eCurrentVer, enTARGET_VER eTargetVer, out string sBinFile)
        {
            State.logger.tracein("DetermineFirmwareBinFile(), start");
            State.logger.verbose("eCurrentVer = {0}, eTargetVer = {1}", eCurrentVer.ToString(), eTargetVer.ToString());

            // These defaults hold for any pair not matched below, including an UNKNOWN current
            // version or target, so sBinFile stays empty unless a file is chosen.
            enDETERMINE_FIRMWARE_UPDATE_FILE eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.UNSUPPORTED_UPDATE;
            sBinFile = "";

            // TPM12_640 has a file for both targets.
            if (enCURRENT_VER.TPM12_640 == eCurrentVer)
            {
                if (enTARGET_VER.TPM12 == eTargetVer)
                {
                    sBinFile = "TPM12_6.40.190.0_to_TPM12_6.41.197.0.BIN";
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE;
                }
                else if (enTARGET_VER.TPM20 == eTargetVer)
                {
                    sBinFile = "TPM12_6.40.190.0_to_TPM20_7.61.2785.0.BIN";
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE;
                }
                else
                {
                    State.logger.error("Unsupported update: from {0} to {1}", eCurrentVer.ToString(), eTargetVer.ToString());
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.UNSUPPORTED_UPDATE;
                }
            }
            else if (enCURRENT_VER.TPM12_641 == eCurrentVer)
            {
                // TPM12_641 can only move to 2.0; asking for 1.2 is treated as already done.
                if (enTARGET_VER.TPM20 == eTargetVer)
                {
                    sBinFile = "TPM12_6.41.198.0_to_TPM20_7.61.2785.0.BIN";
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE;
                }
                else if (enTARGET_VER.TPM12 == eTargetVer)
                {
                    // No file is chosen, so UpdateTPMFirmware reports success without flashing.
                    State.logger.information("System is already at the latest TPM 1.2 firmware version.  No flash necessary.");
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.ALREADY_SUPPORTED_UPDATE;
                }
                else
                {
                    State.logger.error("Unsupported update: from {0} to {1}", eCurrentVer.ToString(), eTargetVer.ToString());
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.UNSUPPORTED_UPDATE;
                }
            }
            else if (enCURRENT_VER.TPM20_740 == eCurrentVer)
            {
                // Both TPM20_740 and TPM20_741 have files for both targets.
                if (enTARGET_VER.TPM12 == eTargetVer)
                {
                    sBinFile = "TPM20_7.40.2098.0_to_TPM12_6.41.197.0.BIN";
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE;
                }
                else if (enTARGET_VER.TPM20 == eTargetVer)
                {
                    sBinFile = "TPM20_7.40.2098.0_to_TPM20_7.61.2785.0.BIN";
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE;
                }
                else
                {
                    State.logger.error("Unsupported update: from {0} to {1}", eCurrentVer.ToString(), eTargetVer.ToString());
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.UNSUPPORTED_UPDATE;
                }
            }
            else if (enCURRENT_VER.TPM20_741 == eCurrentVer)
            {
                if (enTARGET_VER.TPM12 == eTargetVer)
                {
                    sBinFile = "TPM20_7.41.2375.0_to_TPM12_6.41.197.0.BIN";
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE;
                }
                else if (enTARGET_VER.TPM20 == eTargetVer)
                {
                    sBinFile = "TPM20_7.41.2375.0_to_TPM20_7.61.2785.0.BIN";
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE;
                }
                else
                {
                    State.logger.error("Unsupported update: from {0} to {1}", eCurrentVer.ToString(), eTargetVer.ToString());
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.UNSUPPORTED_UPDATE;
                }
            }
            else if (enCURRENT_VER.TPM20_760 == eCurrentVer)
            {
                // No file exists for TPM20_760 to TPM12, so this pair is refused and the caller
                // reports TPM_STATUS_UPDATE_VERSIONS_NOT_SUPPORTED.
                if (enTARGET_VER.TPM12 == eTargetVer) //no bin for special case
                {
                    State.logger.error("Special case, Unsupported update: from {0} to {1}", eCurrentVer.ToString(), eTargetVer.ToString());
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.UNSUPPORTED_UPDATE;
                }
                else if (enTARGET_VER.TPM20 == eTargetVer)
                {
                    sBinFile = "TPM20_7.60.2677.0_to_TPM20_7.61.2785.0.BIN";
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE;
                }
                else
                {
                    State.logger.error("Unsupported update: from {0} to {1}", eCurrentVer.ToString(), eTargetVer.ToString());
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.UNSUPPORTED_UPDATE;
                }
            }
            else if (enCURRENT_VER.TPM20_761 == eCurrentVer)
            {
                // TPM20_761 can only move to 1.2; asking for 2.0 is treated as already done.
                if (enTARGET_VER.TPM12 == eTargetVer)
                {
                    sBinFile = "TPM20_7.61.2785.0_to_TPM12_6.41.198.0.BIN";
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.SUPPORTED_UPDATE;
                }
                else if (enTARGET_VER.TPM20 == eTargetVer)
                {
                    State.logger.information("System is already at the latest TPM 2.0 firmware version.  No flash necessary.");
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.ALREADY_SUPPORTED_UPDATE;
                }
                else
                {
                    State.logger.error("Unsupported update: from {0} to {1}", eCurrentVer.ToString(), eTargetVer.ToString());
                    eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.UNSUPPORTED_UPDATE;
                }
            }
            else
            {
                // Reached only for UNKNOWN, which UpdateTPMFirmware never passes because
                // GetCurrentFirmwareVersion returns false in that case.
                State.logger.error("Unsupported update: from {0} to {1}", eCurrentVer.ToString(), eTargetVer.ToString());
                eFirmwareUpdate = enDETERMINE_FIRMWARE_UPDATE_FILE.UNSUPPORTED_UPDATE;
            }
            // Logs the outcome and the file name, which is empty for every outcome except
            // SUPPORTED_UPDATE.
            State.logger.verbose("eFirmwareUpdate = {0}.  sBinFile = '{1}'", eFirmwareUpdate, sBinFile);

            State.logger.traceout("DetermineFirmwareBinFile(), end");
            return eFirmwareUpdate;
        }// end DetermineFirmwareBinFile()

        /// <summary>
        /// Starts shutdown with /r /t 0, which asks Windows to restart at once, in a hidden window.
        /// The process is started but not awaited, and its exit code is not read.
        /// </summary>
        private static void RebootSystem()
        {
            var process = new Process
            {
                StartInfo = {
                    FileName = @"shutdown",
                    Arguments = @"/r /t 0",
                    WindowStyle = ProcessWindowStyle.Hidden 
                }
            };
            process.Start();
        }

        /// <summary>
        /// Translates the integer returned by the flashing call into enTPM_STATUS_CODE through a
        /// fixed table that is rebuilt on each call, and any code not in the table becomes
        /// TPM_STATUS_UNKNOWN_ERROR. Example: 3010 gives TPM_STATUS_SUCCESS_REBOOT, which
        /// UpdateTPMFirmware treats as success and may reboot on, while 1 gives
        /// TPM_STATUS_UNKNOWN_ERROR.
        /// </summary>
        private static enTPM_STATUS_CODE GetTPMStatusCode(int iStatusCode)
        {
            // TryGetValue overwrites this initial value whether or not the key is found.
            enTPM_STATUS_CODE eTPMStatus = enTPM_STATUS_CODE.TPM_STATUS_SUCCESS;
            Dictionary<int, enTPM_STATUS_CODE> diTPMStatusCode = new Dictionary<int, enTPM_STATUS_CODE>
            {
                { 0, enTPM_STATUS_CODE.TPM_STATUS_SUCCESS },
                { 128, enTPM_STATUS_CODE.TPM_STATUS_INVALID_CMDLINE_OPTION },
                { 256, enTPM_STATUS_CODE.TPM_STATUS_NO_BIOS_SUPPORT },
                { 257, enTPM_STATUS_CODE.TPM_STATUS_NO_TPM_BIN_FILE },
                { 258, enTPM_STATUS_CODE.TPM_STATUS_CREATE_PARTITION_FAILED },
                { 259, enTPM_STATUS_CODE.TPM_STATUS_FLASH_FAILED },
                { 260, enTPM_STATUS_CODE.TPM_STATUS_NO_EFI_PARTITION },
                { 261, enTPM_STATUS_CODE.TPM_STATUS_BAD_EFI_PARTITION },
                { 262, enTPM_STATUS_CODE.TPM_STATUS_MAX_PARTITIONS_REACHED },
                { 263, enTPM_STATUS_CODE.TPM_STATUS_NOT_ENOUGH_SPACE },
                { 264, enTPM_STATUS_CODE.TPM_STATUS_NO_OS_SUPPORT },
                { 265, enTPM_STATUS_CODE.TPM_STATUS_ADMIN_IS_REQUIRED },
                { 273, enTPM_STATUS_CODE.TPM_STATUS_CHIPSET_NOT_SUPPORTED },
                { 274, enTPM_STATUS_CODE.TPM_STATUS_MAX_UPDATES_REACHED },
                { 275, enTPM_STATUS_CODE.TPM_STATUS_INVALID_IMAGE_INFO },
                { 290, enTPM_STATUS_CODE.TPM_STATUS_BITLOCKER_ENABLED },
                { 291, enTPM_STATUS_CODE.TPM_STATUS_BITLOCKER_UNKNOWN },
                { 292, enTPM_STATUS_CODE.TPM_STATUS_WINMAGIC_HPDE_ENABLED },
                { 293, enTPM_STATUS_CODE.TPM_STATUS_WINMAGIC_SECUREDOC_ENABLED },
                { 296, enTPM_STATUS_CODE.TPM_STATUS_NO_SYSTEM_INFO },
                { 1602, enTPM_STATUS_CODE.TPM_STATUS_USER_CANCELLED },
                { 3010, enTPM_STATUS_CODE.TPM_STATUS_SUCCESS_REBOOT },
                { 3011, enTPM_STATUS_CODE.TPM_STATUS_SUCCESS_ROLLBACK },
                { 3012, enTPM_STATUS_CODE.TPM_STATUS_FAILED_ROLLBACK },
                { -104, enTPM_STATUS_CODE.TPM_STATUS_MISSING_TPM_CONFIG },
                { -105, enTPM_STATUS_CODE.TPM_STATUS_UNSIGNED_TPM_CONFIG },
                { -106, enTPM_STATUS_CODE.TPM_STATUS_UNSIGNED_TPM_FIRMWARE }
            };

            // TryGetValue leaves the enum default when the key is missing, so the unknown-error
            // value must be assigned explicitly.
            if (false == diTPMStatusCode.TryGetValue(iStatusCode, out eTPMStatus))
            {
                State.logger.verbose("Unknows status code ({0}). Returning enTPM_STATUS_CODE.TPM_STATUS_UNKNOWN_ERROR. Consider adding an explicit mapping.", iStatusCode);
                eTPMStatus = enTPM_STATUS_CODE.TPM_STATUS_UNKNOWN_ERROR;
            }
            return eTPMStatus;
        }

        /// <summary>
        /// Supplies the Info text of the exec response for flash statuses and for the statuses
        /// UpdateTPMFirmware sets itself, such as TPM_STATUS_MISSING_PARAMETERS. A status with no
        /// entry gets "Unknown status code: " followed by the enum's ToString, which is the member
        /// name, or the number if the value has no name.
        /// </summary>
        private static string GetErrorTextForTPMStatusCode(enTPM_STATUS_CODE eTPMStatusCode)
        {
            string sErrorText;
            Dictionary<enTPM_STATUS_CODE, string> statusTexts = new Dictionary<enTPM_STATUS_CODE, string>()
            {
                {enTPM_STATUS_CODE.TPM_STATUS_SUCCESS, "OK"},
                {enTPM_STATUS_CODE.TPM_STATUS_MISSING_PARAMETERS, "Missing required parameters for UpdateTPMFirmware method"},
                {enTPM_STATUS_CODE.TPM_STATUS_CURRENT_VERSION_NOT_SUPPORTED, "No update is available for current TPM version"},
                {enTPM_STATUS_CODE.TPM_STATUS_OS_NOT_SUPPORTED, "Requested TPM update is not supported on the client OS"},
                {enTPM_STATUS_CODE.TPM_STATUS_UPDATE_VERSIONS_NOT_SUPPORTED, "Requested TPM update original/new versions not supported"},
                {enTPM_STATUS_CODE.TPM_STATUS_UNKNOWN_ERROR, "Unknown error"},
                {enTPM_STATUS_CODE.TPM_STATUS_INVALID_CMDLINE_OPTION, "Invalid command-line option for TPMConfig.exe"},
                {enTPM_STATUS_CODE.TPM_STATUS_NO_BIOS_SUPPORT, "No BIOS support"},
                {enTPM_STATUS_CODE.TPM_STATUS_NO_TPM_BIN_FILE, "No TPM BIN file"},
                {enTPM_STATUS_CODE.TPM_STATUS_CREATE_PARTITION_FAILED, "Partition creation failed"},
                {enTPM_STATUS_CODE.TPM_STATUS_FLASH_FAILED, "Flash failed"},
                {enTPM_STATUS_CODE.TPM_STATUS_NO_EFI_PARTITION, "No EFI partition"},
                {enTPM_STATUS_CODE.TPM_STATUS_BAD_EFI_PARTITION, "Bad EFI partition"},
                {enTPM_STATUS_CODE.TPM_STATUS_MAX_PARTITIONS_REACHED, "Cannot create partition -- no more available"},
                {enTPM_STATUS_CODE.TPM_STATUS_NOT_ENOUGH_SPACE, "Not enough space for new partition"},
                {enTPM_STATUS_CODE.TPM_STATUS_NO_OS_SUPPORT, "OS not supported"},
                {enTPM_STATUS_CODE.TPM_STATUS_ADMIN_IS_REQUIRED, "Admin privilege is required"},
                {enTPM_STATUS_CODE.TPM_STATUS_CHIPSET_NOT_SUPPORTED, "Chipset is not supported"},
                {enTPM_STATUS_CODE.TPM_STATUS_MAX_UPDATES_REACHED, "No more TPM updates are allowed"},
                {enTPM_STATUS_CODE.TPM_STATUS_INVALID_IMAGE_INFO, "Invalid image info"},
                {enTPM_STATUS_CODE.TPM_STATUS_BITLOCKER_ENABLED, "TPM firmware update is not allowed when Bitlocker is enabled"},
                {enTPM_STATUS_CODE.TPM_STATUS_BITLOCKER_UNKNOWN, "TPM firmware update is not allowed when Bitlocker is in unknown state"},
                {enTPM_STATUS_CODE.TPM_STATUS_WINMAGIC_HPDE_ENABLED, "TPM firmware update is not allowed when WinMagic HP Drive Encryption is enabled"},
                {enTPM_STATUS_CODE.TPM_STATUS_WINMAGIC_SECUREDOC_ENABLED, "TPM firmware update is not allowed when WinMagic SecureDoc is enabled"},
                {enTPM_STATUS_CODE.TPM_STATUS_NO_SYSTEM_INFO, "No system info"},
                {enTPM_STATUS_CODE.TPM_STATUS_USER_CANCELLED, "User cancelled firmware update"},
                {enTPM_STATUS_CODE.TPM_STATUS_SUCCESS_REBOOT, "Success - reboot required"},
                {enTPM_STATUS_CODE.TPM_STATUS_SUCCESS_ROLLBACK, "Success rollback"},
                {enTPM_STATUS_CODE.TPM_STATUS_FAILED_ROLLBACK, "Rollback failed"},
                {enTPM_STATUS_CODE.TPM_STATUS_MISSING_TPM_CONFIG, "Could not find TPMConfig.exe utility.  Re-install MIK Client."},
                {enTPM_STATUS_CODE.TPM_STATUS_UNSIGNED_TPM_CONFIG, "TPMConfig.exe utility is not signed by HP.  Re-install MIK Client."},
                {enTPM_STATUS_CODE.TPM_STATUS_UNSIGNED_TPM_FIRMWARE, "TPM firmware is not signed by HP.  Re-install MIK Client."}
            };

            // Any status added to enTPM_STATUS_CODE and used above also needs an entry here, or
            // callers get the generic fallback text.
            if (false == statusTexts.TryGetValue(eTPMStatusCode, out sErrorText))
            {
                State.logger.verbose("Unknows status code ({0}). Consider adding an explicit mapping.", eTPMStatusCode);
                sErrorText = "Unknown status code: " + eTPMStatusCode;
            }
            return sErrorText;
        }

    }
}
#endregion
