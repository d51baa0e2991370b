/*
 * Wraps a Configuration Manager site connection and uses it to keep per-collection password
 * strings and site control file properties. OpenConnection must succeed first. It either adopts a
 * connection manager passed to the constructor, or reads the server name and site code from the
 * current user's registry and connects itself. It then sets m_bIsConnected, which the query and
 * password methods check before touching m_SCCMConnection. RunQuery wraps CreateQuery to run WQL,
 * the collection password methods look up a collection ID through it, and the site control file
 * methods pass embedded properties through GetScfEmbeddedProperty and WriteScfEmbeddedProperty.
 * CloseConnection, also run by the finalizer, drops the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Microsoft.Win32;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using Microsoft.ConfigurationManagement.ApplicationManagement;

using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;

namespace IXVEVO.Server.MIK.SDK
{
    public class MIKSCCM
    {
        /// <summary>
        /// Server name filled in by OpenConnection from the adopted connection or the registry; on
        /// the registry path it is also the host passed to Connect.
        /// </summary>
        private string m_sSiteServerName;
        /// <summary>
        /// Site code used as the SiteCode filter in both site control file queries; while it is
        /// null, string.Format renders it empty and those queries match an empty site code.
        /// </summary>
        private string m_sSiteServerCode;

        /// <summary>
        /// Static and so shared by every instance; each constructor call reassigns it from
        /// LogService.GetInstance(), and the finalizer's CloseConnection path logs through it as
        /// well.
        /// </summary>
        static ILogger log = null;

        /* Variables */
        protected ConnectionManagerBase m_ConnectionManager = null;
        /// <summary>
        /// The connection every query goes through: either the caller's manager cast to
        /// WqlConnectionManager or one created in OpenConnection; null before opening and after
        /// closing.
        /// </summary>
        protected WqlConnectionManager m_SCCMConnection = null;
        /// <summary>
        /// Public flag set only after a connection is in place and cleared by CloseConnection;
        /// CreateQuery, RunQuery and the two password methods do nothing against the server while
        /// it is false.
        /// </summary>
        public bool m_bIsConnected = false;

        /**********
        * Constructor
        * Parameters: ConnectionManagerBase connectionManager (optional)
        *********/
        public MIKSCCM(ConnectionManagerBase connectionManager = null)
        {
            log = LogService.GetInstance();
            // Only stored here; the cast and the reading of its site details wait until
            // OpenConnection.
            m_ConnectionManager = connectionManager;
        }

        /**********
        * Destructor
        * Parameters: none
        *********/
        ~MIKSCCM()
        {
            /* close the connection */
            CloseConnection();
        }

        /**********
        * Function Name: GetConnectionObject()
        * Function Type: public method
        * Purpose: To get the ConnectionManagerBase object
        * Parameters: none
        * Return Value: ConnectionManagerBase object
        *********/
        public ConnectionManagerBase GetConnectionObject()
        {
            // Returns the WqlConnectionManager typed as its base class, so it is null until
            // OpenConnection succeeds; the site control file methods call QueryProcessor on this
            // result directly.
            return m_SCCMConnection;
        }

        /**********
        * Function Name: GetSiteServerName()
        * Function Type: public method
        * Purpose: To get the Site Server Name
        * Parameters: none
        * Return Value: string containing the Site Server Name
        *********/
        public string GetSiteServerName()
        {
            return m_sSiteServerName;
        }

        /**********
        * Function Name: GetSiteServerCode()
        * Function Type: public method
        * Purpose: To get the Site Server Code
        * Parameters: none
        * Return Value: string containing the Site Server Code
        *********/
        public string GetSiteServerCode()
        {
            return m_sSiteServerCode;
        }

        /**********
        * Function Name: OpenConnection()
        * Function Type: public method
        * Purpose: Opens connection to SCCM Site
        * Parameters: none
        * Return Value: 0 on sucess, 1 on failure
        *********/
        public ReturnType OpenConnection()
        {
            // First attempt, skipped when already connected: adopt the caller's connection
            // manager. If it is null, or the cast or the dictionary reads throw, m_bIsConnected
            // stays false and control falls through to the registry attempt below.
            if (!m_bIsConnected)
            {
                try
                {
                    log.Info(string.Format("Retrieving SCCM Connection Object from SmsCustomDialog ConnectionManager property"));
                    if (m_ConnectionManager != null)
                    {
                        // A manager that is not a WqlConnectionManager throws InvalidCastException
                        // here, which the generic catch logs before the registry fallback runs.
                        m_SCCMConnection = (WqlConnectionManager)m_ConnectionManager;
                        /* get SCCM connection information */
                        m_sSiteServerName = GetConnectionInfoFromConnectionObject("ServerName");
                        // The adopted connection exposes the site code under "ConnectedSiteCode",
                        // whereas the registry stores it under "SiteCode".
                        m_sSiteServerCode = GetConnectionInfoFromConnectionObject("ConnectedSiteCode");
                        log.Info(string.Format("\tSite Server Name = {0}, Site Server Code = {1}", m_sSiteServerName, m_sSiteServerCode));
                        m_bIsConnected = true;
                        return ReturnType.SUCCESS;
                    }
                    else
                    {
                        log.Error("m_ConnectionManager = null");
                    }
                }
                catch(Exception e)
                {
                    log.Error("Unable to retrieve SCCM Connection Object from SmsCustomDialog ConnectionManager property. Retrying by reading values from registry", e);
                }
            }

            if (!m_bIsConnected)
            {
                try
                {
                    log.Info("Retrieving the SCCM site server details from registry");
                    /* get SCCM connection information */
                    m_sSiteServerName = GetConnectionInfoFromRegistry("ServerName");
                    m_sSiteServerCode = GetConnectionInfoFromRegistry("SiteCode");
                    // Both values must exist; a missing one ends the method with FAILURE before
                    // any connection object is created.
                    if (m_sSiteServerName == null || m_sSiteServerCode == null)
                    {
                        log.Error("Unable to retrieve the SCCM site server details");
                        return ReturnType.FAILURE;
                    }
                    log.Info(string.Format("\tSite Server Name = {0}, Site Server Code = {1}", m_sSiteServerName, m_sSiteServerCode));
                    log.Info(string.Format("Trying to connect to \"{0}\" server", m_sSiteServerName));
                    // Unlike the adopted manager, this connection is created here, which is why
                    // CloseConnection later calls Close on it.
                    m_SCCMConnection = new WqlConnectionManager();
                    /* connect to server */
                    m_SCCMConnection.Connect(m_sSiteServerName);
                    m_bIsConnected = true;
                    log.Info(string.Format("Successfully connected to \"{0}\" server", m_sSiteServerName));
                    return ReturnType.SUCCESS;
                }
                catch (SmsException e)
                {
                    /* error */
                    log.Error("Failed to connect with error", e);
                    return ReturnType.FAILURE;
                }
                catch (UnauthorizedAccessException e)
                {
                    /* error */
                    log.Error("Failed to authenticate with error", e);
                    return ReturnType.FAILURE;
                }
                catch (Exception e)
                {
                    /* error */
                    log.Error("Failed to connect with error", e);
                    return ReturnType.FAILURE;
                }
            }

            // Reached only when the method was entered already connected, so a repeated call is a
            // no-op success.
            return ReturnType.SUCCESS;
        }

        /**********
        * Function Name: CloseConnection()
        * Function Type: public method
        * Purpose: Closes the connection to SCCM site
        * Parameters: none
        * Return Value: none
        *********/
        public void CloseConnection()
        {
            if (m_bIsConnected)
            {
                // Close is called only on a connection this class opened itself; a manager passed
                // to the constructor belongs to the caller and is only released by dropping the
                // reference.
                if (m_ConnectionManager == null)
                {
                    log.Info("Closing the SCCM Connection");
                    m_SCCMConnection.Close();
                }
                m_SCCMConnection = null;
                m_bIsConnected = false;
            }
        }

        /**********
        * Function Name: GetConnectionInfoFromRegistry()
        * Function Type: public method
        * Purpose: To get SCCM Connection Information from system registry
        * Parameters: string sValueName
        * Return Value: object containing the connection information
        *********/
        public dynamic GetConnectionInfoFromRegistry(string sValueName)
        {
            // 1 is the MRU id for default latest connect
            object o = WinRegistry.Read(RegistryHive.CurrentUser, @"Software\Microsoft\ConfigMgr10\AdminUI\MRU\1", sValueName);

            // OpenConnection treats a null result for either value as missing and fails.
            return o;
        }

        /**********
        * Function Name: GetConnectionInfoFromConnectionObject()
        * Function Type: public method
        * Purpose: To get SCCM Connection Information ConnectionManagerBase object
        * Parameters: string sValueName
        * Return Value: object containing the connection information
        *********/
        public dynamic GetConnectionInfoFromConnectionObject(string sValueName)
        {
            // Without a connection this returns null instead of reading the dictionary, so during
            // OpenConnection it must run after m_SCCMConnection is assigned.
            if (m_SCCMConnection != null)
            {
                object v = m_SCCMConnection.NamedValueDictionary[sValueName];
                return v;
            }
            else
            {
                return null;
            }
        }

        /**********
        * Function Name: CreateQuery()
        * Function Type: private method
        * Purpose: Creates a query object using the given query
        * Parameters: string query
        * Return Value: IResultObject object instance conating query object
        *********/
        private IResultObject CreateQuery(string query)
        {
            if (m_bIsConnected)
            {
                try
                {
                    // Creates an SMS_Query instance on the server, saves it with Put and reloads
                    // it with Get, so the Expression that RunQuery later reads is the stored copy
                    // of the query text.
                    IResultObject ro = m_SCCMConnection.CreateInstance("SMS_Query");
                    ro["Expression"].StringValue = query;
                    ro.Put();
                    ro.Get();
                    return ro;
                }
                catch (SmsException e)
                {
                    log.Error("Exception occurred. Failed to run the query", e);
                    throw e;
                }
            }
            // Not connected: null is returned without contacting the server.
            return null;
        }

        /**********
        * Function Name: RunQuery()
        * Function Type: public method
        * Purpose: Runs the given query through a temporary query object
        * Parameters: string query
        * Return Value: IResultObject object instance containing the query results, null on failure
        *********/
        public IResultObject RunQuery(string query)
        {
            try
            {
                IResultObject queryResults = null;
                // When not connected this is null; the Delete call below then throws and the outer
                // catch turns that into a null result.
                IResultObject queryObject = CreateQuery(query);

                if (m_bIsConnected)
                {
                    try
                    {
                        // The query text is read back from the stored SMS_Query and run through
                        // the connection's query processor.
                        queryResults = m_SCCMConnection.QueryProcessor.ExecuteQuery(queryObject["Expression"].StringValue);
                    }
                    catch (SmsException e)
                    {
                        // The temporary SMS_Query is deleted on both the failure and the success
                        // path so it does not stay on the server.
                        queryObject.Delete();
                        log.Error("Exception occurred. Failed to run the query", e);
                        throw e;
                    }
                }
                queryObject.Delete();
                return queryResults;
            }
            catch (Exception)
            {
                // Every exception, including the SmsException rethrown above or by CreateQuery,
                // ends here, so callers see only null for any failure.
                return null;
            }
        }

        private static string EscapeWqlString(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of a quote is not doubled again; for example a'b\c becomes a\'b\\c, which can sit
            // inside a single-quoted WQL literal. Null passes through unchanged.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /**********
        * Function Name: StorePasswordInSMSCollection
        * Function Type: public method
        * Purpose: Store the base64 string in the SCCM collection ISVData property
        * Parameters: string base64Password, string collectionName
        * Return Value: MIKResult nMIKResult
        *********/
        public MIKResult StorePasswordInSMSCollection(string base64Password, string collectionName)
        {
            if (m_bIsConnected)
            {
                try
                {
                    /* setup query */
                    string collectionID = "";
                    // The name is escaped because it is placed between single quotes in the WQL
                    // text.
                    string wqlQuery = string.Format("select * from SMS_Collection where Name = '{0}'", EscapeWqlString(collectionName));
                    // RunQuery returns null on failure; iterating that null throws, and the catch
                    // below reports it as FAILED.
                    IResultObject wqlResult = RunQuery(wqlQuery);
                    // If several collections share the name, only the first one returned receives
                    // the password.
                    foreach(IResultObject ro in wqlResult)
                    {
                        collectionID = ro["CollectionID"].StringValue;
                        break;
                    }
                    // An empty ID means the query returned no rows, so the name matched no
                    // collection.
                    if (collectionID.Equals(""))
                    {
                        log.Error(string.Format("Cannot store password. Invalid collection name \"{0}\"", collectionName));
                        return MIKResult.INVALID_COLLECTION_POOL;
                    }
                    // The full instance is fetched by its key so the ISVData properties can be
                    // written and saved with Put.
                    IResultObject collInstance = m_SCCMConnection.GetInstance(string.Format("SMS_Collection.CollectionID='{0}'", collectionID));

                    // A base64 string holds only ASCII characters, so one byte per character is
                    // stored; "QUJD" becomes 4 bytes and ISVDataSize is set to 4.
                    byte[] passwordBytes = Encoding.ASCII.GetBytes(base64Password);
                    collInstance["ISVData"].ByteArrayValue = passwordBytes;
                    collInstance["ISVDataSize"].IntegerValue = passwordBytes.Length;
                    collInstance.Put();
                }
                catch (Exception e)
                {
                    log.Error("Exception occurred", e);
                    return MIKResult.FAILED;
                }
            }
            else
            {
                log.Error("Unable to store password as no connection found to SCCM server");
                return MIKResult.FAILED;
            }
            return MIKResult.SUCCESS;
        }

        /**********
        * Function Name: RetrievePasswordFromSMSCollection
        * Function Type: public method
        * Purpose: Retrieve the base64 string from the SCCM collection ISVData property
        * Parameters: ref string base64Password, string collectionName
        * Return Value: MIKResult nMIKResult
        *********/
        public MIKResult RetrievePasswordFromSMSCollection(ref string base64Password, string collectionName)
        {
            if (m_bIsConnected)
            {
                try
                {
                    /* setup query */
                    string collectionID = "";
                    string wqlQuery = string.Format("select * from SMS_Collection where Name = '{0}'", EscapeWqlString(collectionName));
                    IResultObject wqlResult = RunQuery(wqlQuery);
                    // Same lookup as when storing: only the first match is used, and a null query
                    // result throws into the FAILED catch.
                    foreach (IResultObject ro in wqlResult)
                    {
                        collectionID = ro["CollectionID"].StringValue;
                        break;
                    }
                    if (collectionID.Equals(""))
                    {
                        log.Error(string.Format("Password not yet stored for the collection. Invalid collection name \"{0}\"", collectionName));
                        return MIKResult.INVALID_COLLECTION_POOL;
                    }
                    IResultObject collInstance = m_SCCMConnection.GetInstance(string.Format("SMS_Collection.CollectionID='{0}'", collectionID));

                    byte[] passwordBytes = collInstance["ISVData"].ByteArrayValue;
                    int passwordSize = collInstance["ISVDataSize"].IntegerValue;

                    // A null or empty array means nothing was stored and is reported as
                    // BIOS_PASSWORD_NOT_YET_SET rather than FAILED; bytes written as ASCII decode
                    // to the same text under UTF-8.
                    if (passwordBytes != null && passwordBytes.Length > 0)
                    {
                        // base64Password is assigned only here, so on every other return the
                        // caller's value is left as it was.
                        base64Password = Encoding.UTF8.GetString(passwordBytes);
                    }
                    else
                    {
                        log.Error(string.Format("Password not yet set for the collection \"{0}\"", collectionName));
                        return MIKResult.BIOS_PASSWORD_NOT_YET_SET;
                    }
                }
                catch(Exception e)
                {
                    log.Error("Exception occurred", e);
                    return MIKResult.FAILED;
                }
            }
            else
            {
                log.Error("Unable to retrieve the stored password as no connection found to SCCM server");
                return MIKResult.FAILED;
            }
            return MIKResult.SUCCESS;
        }

        public MIKResult StorePropertyInSiteControlFile(string propertyName, string propertyValue)
        {
            try
            {
                // Selects the Client Agent component of the site control file for the site code
                // set by OpenConnection; GetConnectionObject is used directly, so a successful
                // OpenConnection is a precondition.
                string sWQL = string.Format("SELECT * FROM SMS_SCI_ClientComp WHERE ClientComponentName = 'Client Agent' AND SiteCode = '{0}'", m_sSiteServerCode);

                WqlQueryResultsObject queryResults = GetConnectionObject().QueryProcessor.ExecuteQuery(sWQL) as WqlQueryResultsObject;

                // Every returned row is updated; with no rows the method returns SUCCESS without
                // writing.
                foreach (IResultObject result in queryResults)
                {
                    // With an empty name, the entry under that key is written with Value 0, then
                    // removed from the embedded properties and saved again, so no entry remains
                    // under the empty key.
                    if (propertyName.Equals(""))
                    {
                        bool success = WriteScfEmbeddedProperty(result, propertyName, 0, propertyValue, "");
                        if (!success)
                        {
                            return MIKResult.FAILED;
                        }
                        Dictionary<string, IResultObject> embeddedProperties = result.EmbeddedProperties;
                        embeddedProperties.Remove(propertyName);
                        result.EmbeddedProperties = embeddedProperties;
                        result.Put();
                    }
                    else
                    {
                        // A named property is written with Value 1 and the text in Value1;
                        // RetrievePropertyInSiteControlFile accepts only entries whose Value is 1.
                        bool success = WriteScfEmbeddedProperty(result, propertyName, 1, propertyValue, "");
                        if (!success)
                        {
                            return MIKResult.FAILED;
                        }
                    }
                }
            }
            catch(SmsException e)
            {
                log.Error("Failed to write Site Control File property: ", e);
                // Any SmsException, whether from the query or from Put, reaches the caller as
                // MIKInSufficientPrivilegesException instead of a result code.
                throw new MIKInSufficientPrivilegesException();
            }
            return MIKResult.SUCCESS;
        }

        public MIKResult RetrievePropertyInSiteControlFile(string propertyName, ref string propertyValue)
        {
            try
            {
                string sWQL = string.Format("SELECT * FROM SMS_SCI_ClientComp WHERE ClientComponentName = 'Client Agent' AND SiteCode = '{0}'", m_sSiteServerCode);

                WqlQueryResultsObject queryResults = GetConnectionObject().QueryProcessor.ExecuteQuery(sWQL) as WqlQueryResultsObject;

                // Only the first row is examined, since every branch inside the loop returns; when
                // the query returns no rows, the method returns SUCCESS with propertyValue
                // unchanged.
                foreach (IResultObject result in queryResults)
                {
                    int value = 0;
                    string value1 = "";
                    string value2 = "";
                    if (GetScfEmbeddedProperty(result, propertyName, ref value, ref value1, ref value2))
                    {
                        // Value 1 is what StorePropertyInSiteControlFile writes for a set
                        // property; an entry present with any other Value gives FAILED.
                        if (value == 1)
                        {
                            propertyValue = value1;
                            return MIKResult.SUCCESS;
                        }
                        else
                        {
                            return MIKResult.FAILED;
                        }
                    }
                    else
                    {
                        return MIKResult.FAILED;
                    }
                }
            }
            catch(SmsException e)
            {
                log.Error("Failed to read Site Control File property: ", e);
                throw new MIKInSufficientPrivilegesException();
            }
            return MIKResult.SUCCESS;
        }

        public bool GetScfEmbeddedProperty(IResultObject resource, string propertyName, ref int value, ref string value1, ref string value2)
        {
            // Outputs are reset first, so a missing property leaves the caller with 0 and empty
            // strings alongside the false result.
            value = 0;
            value1 = "";
            value2 = "";

            try
            {
                // The embedded dictionary is keyed by property name; Value, Value1 and Value2 are
                // the same fields WriteScfEmbeddedProperty fills.
                if (resource.EmbeddedProperties.ContainsKey(propertyName))
                {
                    value = resource.EmbeddedProperties[propertyName]["Value"].IntegerValue;
                    value1 = resource.EmbeddedProperties[propertyName]["Value1"].StringValue;
                    value2 = resource.EmbeddedProperties[propertyName]["Value2"].StringValue;

                    return true;
                }
            }
            catch (SmsException e)
            {
                log.Error("Error while retrieving the property: ", e);
                throw new MIKInSufficientPrivilegesException();
            }
            return false;
        }

        public bool WriteScfEmbeddedProperty(IResultObject resource, string propertyName, int value, string value1, string value2)
        {
            try
            {
                Dictionary<string, IResultObject> embeddedProperties = resource.EmbeddedProperties;
                IResultObject embeddedProperty;

                // An existing entry is updated in place; otherwise a new SMS_EmbeddedProperty is
                // made through the resource's own connection manager and added under the given
                // name.
                if (embeddedProperties.ContainsKey(propertyName))
                    embeddedProperty = embeddedProperties[propertyName];
                else
                {
                    ConnectionManagerBase connectionManager = resource.ConnectionManager;
                    embeddedProperty = connectionManager.CreateEmbeddedObjectInstance("SMS_EmbeddedProperty");
                    embeddedProperties.Add(propertyName, embeddedProperty);
                }

                embeddedProperty["PropertyName"].StringValue = propertyName;
                embeddedProperty["Value"].IntegerValue = value;
                embeddedProperty["Value1"].StringValue = value1;
                embeddedProperty["Value2"].StringValue = value2;

                // The dictionary is assigned back to the resource before Put, so the saved object
                // carries the changed entry.
                resource.EmbeddedProperties = embeddedProperties;
                resource.Put();
            }
            catch (SmsException e)
            {
                log.Error("Failed to write property: ", e);
                throw new MIKInSufficientPrivilegesException();
            }
            // Returns true whenever it gets here; an SmsException becomes
            // MIKInSufficientPrivilegesException rather than a false result.
            return true;
        }
    }
}
