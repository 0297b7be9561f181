/*
 * Answers licensing questions for the local machine. It loads a serialized client record from the
 * local licensing server and keeps it in static fields, and it asks that server to validate
 * license names, keeping each answer in a five-minute cache. Derived answers, such as the highest
 * tool level and the signing and extension flags, are computed once and reused until
 * RefreshPermissions or ResetClient clears them. Installing data, whether from the web service or
 * from a decrypted temporary license, merges the new licenses with those already stored for the
 * first machine. The merged record is serialized and handed back to the server, and ResetClient
 * then forces a reload.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.NetworkInformation;
using JalteZa.Core.Data;
using JalteZa.Framework;
using System.Collections;
using JalteZa.Licensing.LicenseWebService;
using System.Globalization;
using JalteZa.Framework.Translation;

namespace JalteZa.Licensing
{
    /// <summary>
    /// Holds the fields of a decrypted temporary license. The constructor throws if either date or
    /// the License key is missing or unparsable, so ValidateTempLicense checks the keys before
    /// building one.
    /// </summary>
    internal class TempLicense
    {
        DateTime issuedDate;
        DateTime expDate;
        string email;
        string[] licenseName;

        public TempLicense(string tempLicense)
        {
            // The text must already be decrypted: name=value pairs separated by '|'.
            var d = ThisMachine.ParseLicenseToCollection(tempLicense);

            // Dates are read with en-US rules whatever the machine's culture, so month comes
            // before day on every machine.
            IFormatProvider fp = new CultureInfo("en-US");

            expDate = DateTime.Parse(d.Get("ExpDate"), fp);
            issuedDate = DateTime.Parse(d.Get("IssuedDate"), fp);
            email = d.Get("Email");
            var lic = d.Get("License");
            // The License value may name several products separated by commas, and
            // InstallTempLicense turns each one into its own license. If the key appears twice,
            // NameValueCollection.Get joins both values with a comma, so they land in this array
            // too.
            licenseName = lic.Split(',');
        }

        internal DateTime IssuedDate
        {
            get { return issuedDate; }
        }

        internal DateTime ExpDate
        {
            get { return expDate; }
        }

        internal string Email
        {
            get { return email; }
        }

        internal string[] LicenseName
        {
            get { return licenseName; }
        }
    }


    /// <summary>
    /// BLE class for information about current machine.
    /// </summary>
    public sealed class ThisMachine
    {
        /// <summary>
        /// Cached deserialized license record. Null means it is not loaded yet or the server has no
        /// license text, and in both cases the Client getter asks the server again on every access.
        /// </summary>
        static CoreClientInfo client;
        static LicensingServer licensingServer;
        static MachInfo thisMachineInfo;
        static Log log = new Log("JalteZa.Security.ThisMachine");

        /// <summary>
        /// Client object for current machine and its licenses.
        /// </summary>
        /// <remarks>Used only by clients for licensing. Use only from Security assemblies and tools.</remarks>
        internal static CoreClientInfo Client
        {
            get
            {
                if (client == null)
                {
                    client = GetClientFromRemote();
                }
                return client;
            }
        }

        /// <summary>
        /// Drops every cached licensing answer: the client record, the once-only permission flags
        /// and the validation cache. The next query then goes back to the licensing server, which
        /// is why installs call this right after writing data.
        /// </summary>
        public static void ResetClient()
        {
            client = null;
            RefreshPermissions();
            ResetLicenseCache();
        }

        static bool refreshClient = false;

        public static bool RefreshClient
        {
            get { return refreshClient; }
            // Setting true discards the cached client so the next Client access reloads it.
            // Setting false leaves the cache as it is.
            set
            {
                if (value) client = null;
                refreshClient = value;
            }
        }

        public static LicensingServer LicensingServer
        {
            get
            {
                // If GetLocalInstance throws, the exception propagates and the field stays null,
                // so the next access tries again.
                if (licensingServer == null)
                    try
                    {
                        licensingServer = LicensingServer.GetLocalInstance();
                    }
                    catch
                    {
                        throw;
                    }

                return licensingServer;
            }
        }

        /// <summary>
        /// Returns null when the server holds no license text. Otherwise the text must deserialize
        /// to a CoreClientInfo, or the cast throws.
        /// </summary>
        private static CoreClientInfo GetClientFromRemote()
        {
            //get license text;
            string licenseText = LicensingServer.GetLicenseSerialized();
            if (!ThisMachine.IsEmpty(licenseText))
            {
                ObjectStorage os = new ObjectStorage();
                CoreClientInfo c1 = (CoreClientInfo)os.DeserializeFromString(licenseText);
                return c1;
            }
            else
                return null;
        }


        public static bool HasSiteLicense
        {
            get
            {
                // Reading Client first triggers the lazy load, so the backing field read after &&
                // is already filled.
                return Client != null && client.HasSiteLicense;
            }
        }



        public static DateTime LbStudioExpDate
        {
            get
            {
                // Falls back to the Development Server date only when no Studio license exists at
                // all. An expired or evaluation Studio license still reports its own date.
                var sVal = ValidateLicense("JalteZa Studio");
                if (sVal == LicenseValidationResult.NoLicensePresent)
                    return GetLicenseExpDate("JalteZa Development Server");
                else
                    return GetLicenseExpDate("JalteZa Studio");
            }
        }


        public static CoreClientMachineLicense GetLicense(string lName)
        {
            // Returns null when there is no client record or no entry for this machine's ID.
            // Otherwise it returns whatever GetMachineLicenseByName gives for the name.
            if (Client != null)
            {
                CoreMachineInfo machine = Client.GetMachineByID(ThisMachine.ThisMachineInfo.MachineID);
                if (machine != null)
                {
                    return machine.GetMachineLicenseByName(lName);
                }
            }
            return null;
        }

        public static DateTime GetLicenseExpDate(string lName)
        {
            CoreClientMachineLicense cm_license = GetLicense(lName);
            if (cm_license != null)
                return cm_license.ExpirationDate;
            else
            {
                // Reached whenever GetLicense yields null, not only when the client is missing.
                // DateTime.MinValue lets callers compare dates without a null check.
                log.LogDebug(null, "client is null, returning DateTime.MinValue as exp. date.");
                return DateTime.MinValue;
            }
        }

        public static MachInfo ThisMachineInfo
        {
            get
            {
                // Machine identity is read once per process and reused for every lookup by machine
                // ID.
                if (thisMachineInfo == null)
                    thisMachineInfo = new MachInfo(MachineInfoFactory.GetMachineInfo());
                return thisMachineInfo;
            }
        }

        //This is the method the installers use.
        /// <summary>
        /// Installs client license data from the web service through the local licensing server.
        /// </summary>
        /// <remarks>Used only by the installers.</remarks>
        /// <param name="Lisenses">Machine licenses from the web service.</param>
        /// <param name="client">Client object from the web service.</param>
        /// <returns>null once the data has been installed.</returns>
        public static string InstallClientData(ClientMachineLicense[] Lisenses, JalteZa.Licensing.LicenseWebService.Client client)
        {
            return InstallClientData(Lisenses, client, false, true);
        }

        /// <summary>
        /// Builds a new client record for this machine from web-service licenses, merged with the
        /// licenses stored for the first machine of the current client. With saveData it installs
        /// the record and returns null; without it, it only returns the serialized text. A
        /// ClientLicenseID starting with "init|" marks a temporary license of the kind
        /// InstallTempLicense creates.
        /// </summary>
        public static string InstallClientData(ClientMachineLicense[] Lisenses, JalteZa.Licensing.LicenseWebService.Client client,
            bool skipPermanentLicenses, bool saveData)
        {
            // A null license array installs nothing and returns null, even when saveData is false.
            if (Lisenses != null)
            {
                ArrayList licList = new ArrayList();
                // Every converted license carries this machine's name, whatever machine the web
                // service named.
                IMachineInfo mInfo = MachineInfoFactory.GetMachineInfo();
                List<string> validLicensesNames = new List<string>();

                foreach (ClientMachineLicense lic in Lisenses)
                {
                    CoreClientMachineLicense nLic = new CoreClientMachineLicense();
                    nLic.LicenseID = lic.LicenseID;
                    nLic.LicenseName = lic.Name;
                    nLic.ClientLicenseID = lic.ClientLicenseID;
                    nLic.MachineID = lic.MachineID;
                    nLic.MachineName = mInfo.MachineName;
                    nLic.Expires = lic.Expires;
                    nLic.ExpirationDate = lic.ExpiringDateTime;


                    licList.Add(nLic);
                    // A temporary incoming license is checked against stored licenses of the same
                    // name. A stored temporary one is kept alongside it if it expires later, or if
                    // the incoming one never expires. Any same-name match records the name so the
                    // second pass does not add it again. Example: incoming temporary Studio
                    // expiring in 10 days, stored temporary Studio expiring in 20 days; both enter
                    // the list and Studio is marked.
                    if (lic.ClientLicenseID.StartsWith("init|"))
                    {
                        // Only Machines[0] is consulted, and the record built below also holds a
                        // single machine.
                        if (Client != null && Client.Machines[0] != null
                            && Client.Machines[0].Licenses != null)
                        {
                            foreach (CoreClientMachineLicense temp_lic in Client.Machines[0].Licenses)
                            {
                                if (nLic.Expires && temp_lic.ClientLicenseID.StartsWith("init|") &&
                                    temp_lic.ExpirationDate > nLic.ExpirationDate && nLic.LicenseName == temp_lic.LicenseName)
                                {
                                    licList.Add(temp_lic);
                                    validLicensesNames.Add(nLic.LicenseName);
                                }
                                else if ((!nLic.Expires && temp_lic.ClientLicenseID.StartsWith("init|"))
                                    && nLic.LicenseName == temp_lic.LicenseName)
                                {
                                    licList.Add(temp_lic);
                                    validLicensesNames.Add(nLic.LicenseName);
                                }
                                else
                                {
                                    if (nLic.LicenseName == temp_lic.LicenseName)
                                    {
                                        validLicensesNames.Add(nLic.LicenseName);
                                    }
                                }
                            }
                        }
                    }
                }
                // This second pass carries over stored licenses the first pass did not already
                // handle.
                if (Client != null && Client.Machines[0] != null
                            && Client.Machines[0].Licenses != null)
                {
                    foreach (CoreClientMachineLicense temp_lic in Client.Machines[0].Licenses)
                    {
                        // With skipPermanentLicenses set, every stored license not marked "init|"
                        // is dropped.
                        if (skipPermanentLicenses && !temp_lic.ClientLicenseID.StartsWith("init|"))
                            continue; //skipping permanent licenses.

                        bool addLicense = true;
                        // Permanent licenses skip the already-listed check below, so a stored
                        // permanent license stays even when the web service sent one of the same
                        // name.
                        if(!skipPermanentLicenses && !temp_lic.ClientLicenseID.StartsWith("init|"))
                            addLicense = false;

                        if (addLicense && (validLicensesNames.IndexOf(temp_lic.LicenseName) >= 0))
                            continue; //license already exist in the list.

                        // A stored license is carried over if it never expires, or if it is
                        // temporary and expires after midnight at the start of today. A permanent
                        // license that expires is not carried over. Example: a temporary license
                        // expiring later today is kept; one expiring at today's midnight is
                        // dropped.
                        if (!temp_lic.Expires || (temp_lic.ClientLicenseID.StartsWith("init|") && temp_lic.ExpirationDate > DateTime.Now.Date))
                            licList.Add(temp_lic);
                    }
                }


                // Machine name, ID and processor count always come from the local machine, not
                // from the web-service data.
                CoreMachineInfo machineInfo = new CoreMachineInfo(mInfo.MachineName, mInfo.MachineID, mInfo.NumberOfProcessors,
                    (CoreClientMachineLicense[])licList.ToArray(typeof(CoreClientMachineLicense)));

                // The client argument is dereferenced here without a check. Its name and
                // site-license flag are copied, and the creation time is set to now.
                CoreClientInfo clientObject = new CoreClientInfo(client.Name, client.SiteLicense, new CoreMachineInfo[] { machineInfo }, DateTime.Now);

                // The stored client's admin password is copied into the new record, so installing
                // licenses does not clear it.
                if (Client != null && !string.IsNullOrEmpty(Client.AdminPassword))
                    clientObject.AdminPassword = Client.AdminPassword;

                string serializedText = CoreClientInfo.SerializeToString(clientObject);
                if (saveData)
                {
                    // Installs through LicensingServer.GetLocalInstance() directly rather than the
                    // cached property. ResetClient then makes the next Client access read the new
                    // data.
                    LicensingServer.GetLocalInstance().InstallLicenses(serializedText);
                    ResetClient();
                    return null;
                }
                else
                    return serializedText;
            }
            else
                return null;
        }

        /// <summary>
        /// Once-only result of the signing license check; RefreshPermissions clears the checked
        /// flag.
        /// </summary>
        static bool signLicenseChecked = false;
        static bool canSignProjects = false;

        public static bool CanSignProjects
        {
            get
            {
                if (!signLicenseChecked)
                {
                    canSignProjects = IsLicenseValid("JalteZa OEM Process Signing");
                    signLicenseChecked = true;
                }

                return canSignProjects;
            }
        }

        /// <summary>
        /// Once-only result, computed on first read and cleared by RefreshPermissions.
        /// </summary>
        static bool hasAnywhereExtensions;
        static bool hasAnywhereExtensionsChecked = false;

        public static bool HasAnywhereExtensions
        {
            get
            {
                if (!hasAnywhereExtensionsChecked)
                {
                    hasAnywhereExtensions = IsLicenseValid("JalteZa Studio Anywhere Extensions");
                    hasAnywhereExtensionsChecked = true;
                }
                return hasAnywhereExtensions;
            }
        }

        /// <summary>
        /// Once-only result, computed on first read and cleared by RefreshPermissions.
        /// </summary>
        static bool hasEnsembleEnterprise;
        static bool hasEnsembleEnterpriseChecked = false;

        public static bool HasEnsembleEnterprise
        {
            get
            {
                if (!hasEnsembleEnterpriseChecked)
                {
                    hasEnsembleEnterprise = IsLicenseValid("JalteZa Ensemble Enterprise");
                    hasEnsembleEnterpriseChecked = true;
                }
                return hasEnsembleEnterprise;
            }
        }

        /// <summary>
        /// True only when the computed level is StudioEval and the server reports no Studio license
        /// at all.
        /// </summary>
        public static bool IsInEvalExecutions
        {
            get
            {
                var sVal = ValidateLicense("JalteZa Studio");
                var rVal = GetHighestLicenseLevel();
                return rVal == ToolLicenseLevel.StudioEval && sVal == LicenseValidationResult.NoLicensePresent;
            }
        }

        /// <summary>
        /// Clears the once-only flags so the next reads of CanSignProjects, HasAnywhereExtensions,
        /// HasEnsembleEnterprise and GetHighestLicenseLevel recompute. Validation results stay in
        /// licenseCache until they expire or ResetClient replaces the cache.
        /// </summary>
        internal static void RefreshPermissions()
        {
            bool fVal = false;
            CheckedPermissions = fVal;
            signLicenseChecked = fVal;
            hasAnywhereExtensionsChecked = false;
            hasEnsembleEnterpriseChecked = false;
            highestLicense = ToolLicenseLevel.None;
        }

        /// <summary>
        /// Set after the first GetHighestLicenseLevel run. While it is true, that method returns
        /// highestLicense without asking the server.
        /// </summary>
        static bool checkedPermissions = false;
        static ToolLicenseLevel highestLicense = ToolLicenseLevel.None;

        public static bool CheckedPermissions
        {
            get
            {
                return checkedPermissions;
            }
            set
            {
                checkedPermissions = value;
            }
        }

        /// <summary>
        /// Gets the highest license for the current user on this machine.
        /// </summary>
        /// <returns>The ToolLicenseLevel mapping to the users highest license.</returns>
        public static ToolLicenseLevel GetHighestLicenseLevel()
        {
            // The first run, or the first after RefreshPermissions, checks levels in priority
            // order and returns at the first match.
            if (!CheckedPermissions)
            {
                try
                {
                    if (log.IsDebugEnabled) log.LogDebug(null, "pulling permissions for first time");

                    // All five results are fetched before any branch, each through the five-minute
                    // validation cache.
                    LicenseValidationResult devServer = ValidateLicense("JalteZa Development Server");
                    LicenseValidationResult lbsEnt = ValidateLicense("JalteZa Studio Enterprise Extensions");
                    LicenseValidationResult lbsEns = ValidateLicense("JalteZa Studio Ensemble Extensions");
                    LicenseValidationResult lbs = ValidateLicense("JalteZa Studio");
                    LicenseValidationResult lbsCore = ValidateLicense("JalteZa Studio Core");

                    // A verified plain Studio license maps straight to the enterprise level and
                    // outranks every other case.
                    if (lbs == LicenseValidationResult.Verified)
                    {
                        log.LogDebug(null, "was lbs (old)");
                        highestLicense = ToolLicenseLevel.StudioEnterpriseExtensions;
                        return ToolLicenseLevel.StudioEnterpriseExtensions;
                    }
                    else if (lbsEnt == LicenseValidationResult.Verified || lbsEnt == LicenseValidationResult.EvaluationLicense)
                    {
                        log.LogDebug(null, "was ent");
                        highestLicense = ToolLicenseLevel.StudioEnterpriseExtensions;
                        return ToolLicenseLevel.StudioEnterpriseExtensions;
                    }
                    else if (lbsEns == LicenseValidationResult.Verified || lbsEns == LicenseValidationResult.EvaluationLicense)
                    {
                        log.LogDebug(null, "was ensemble");
                        highestLicense = ToolLicenseLevel.StudioEnsembleExtensions;
                        return ToolLicenseLevel.StudioEnsembleExtensions;
                    }
                    else if (lbsCore == LicenseValidationResult.Verified || lbsCore == LicenseValidationResult.EvaluationLicense)
                    {
                        log.LogDebug(null, "was lbs core");
                        highestLicense = ToolLicenseLevel.StudioCore;
                        return ToolLicenseLevel.StudioCore;
                    }
                    else if (devServer == LicenseValidationResult.EvaluationLicense)
                    {
                        log.LogDebug(null, "was devServer eval");
                        highestLicense = ToolLicenseLevel.DevelopmentServerEval;
                        return ToolLicenseLevel.DevelopmentServerEval;
                    }
                    else if (lbs == LicenseValidationResult.EvaluationLicense)
                    {
                        if(log.IsDebugEnabled)
                            log.LogDebug(null, "was lbs eval");
                        highestLicense = ToolLicenseLevel.StudioEval;
                        return ToolLicenseLevel.StudioEval;
                    }

                    // When Studio has expired, execution counting decides instead: a count of 0 to
                    // 4 still yields StudioEval. Example: count 3 gives 5 - 3 = 2 > 0, so
                    // StudioEval. Count 5 gives 0 and falls through.
                    int execCount = LicensingServer.GetExecutionCount();
                    if (lbs == LicenseValidationResult.LicenseExpired && execCount >= 0 && (5 - execCount) > 0)
                    {
                        if (log.IsDebugEnabled)
                            log.LogDebug(null, "was eval executions");
                        highestLicense = ToolLicenseLevel.StudioEval;
                        return ToolLicenseLevel.StudioEval;
                    }
                    // With no match, highestLicense keeps its previous value, which is None after
                    // initialization or RefreshPermissions.
                    if (log.IsDebugEnabled)
                        log.LogDebug(null, "none of above");
                }
                finally
                {
                    if (log.IsDebugEnabled)
                        log.LogDebug(null, "setting checked flag to true");
                    // The level is marked checked even if a server call throws. That exception
                    // still escapes this call, but later calls return the stored level until
                    // RefreshPermissions runs.
                    CheckedPermissions = true;
                }
            }
            return highestLicense;
        }

        /// <summary>
        /// Determines in the client has a minimum license level or better.
        /// </summary>
        /// <param name="licenseLevel">the license level to test against the user.</param>
        /// <returns>true if the user's highest ToolLicenseLevel is equal to or greater than licenseLevel.</returns>
        public static bool HasToolLicenseLevel(ToolLicenseLevel licenseLevel)
        {
            ToolLicenseLevel highest = GetHighestLicenseLevel();

            // Either evaluation level, or StudioAnywhereExtensions, satisfies any requested level.
            // Otherwise the order is Core, then Ensemble, then Enterprise: highest
            // StudioEnsembleExtensions passes a StudioCore or Ensemble request and fails an
            // Enterprise one. Requesting any other level, or having None, returns false.
            if (!(highest != ToolLicenseLevel.StudioEval && highest != ToolLicenseLevel.DevelopmentServerEval
                        && highest != ToolLicenseLevel.StudioAnywhereExtensions))
                return true;
            else if (licenseLevel == ToolLicenseLevel.StudioCore)
            {
                return (highest == ToolLicenseLevel.StudioCore || highest == ToolLicenseLevel.StudioEnsembleExtensions ||
                        highest == ToolLicenseLevel.StudioEnterpriseExtensions || highest == ToolLicenseLevel.StudioAnywhereExtensions);
            }
            else if (licenseLevel == ToolLicenseLevel.StudioEnsembleExtensions)
            {
                return (highest == ToolLicenseLevel.StudioEnsembleExtensions || highest == ToolLicenseLevel.StudioEnterpriseExtensions ||
                            highest == ToolLicenseLevel.StudioAnywhereExtensions);
            }
            else if (licenseLevel == ToolLicenseLevel.StudioEnterpriseExtensions)
            {
                return (highest == ToolLicenseLevel.StudioEnterpriseExtensions || highest == ToolLicenseLevel.StudioAnywhereExtensions);
            }
            else
                return false;
        }

        public static bool IsEmpty(string str)
        {
            return (str == null || str.Length == 0);
        }

        /// <summary>
        /// Removes the named license from this machine's entry, writes the whole client record back
        /// through the local server, and reloads. With no client record nothing happens; with no
        /// entry for this machine, the record is still written back.
        /// </summary>
        public static void RemoveExpiredLicenses(string licName)
        {
            if (Client == null) return;
            CoreMachineInfo machine = Client.GetMachineByID(ThisMachine.ThisMachineInfo.MachineID);
            if (machine != null)
            {
                machine.RemoveExpiredLicense(licName);
            }
            LicensingServer.GetLocalInstance().InstallLicenses(CoreClientInfo.SerializeToString(Client));
            ResetClient();
        }

        /// <summary>
        /// Checks the validity of a license.
        /// </summary>
        /// <param name="LicName">the name of the license to check.</param>
        /// <returns>true if the license is verified or an evaluation license.</returns>
        public static bool IsLicenseValid(string LicName)
        {
            LicenseValidationResult res = ValidateLicense(LicName);
            return res == LicenseValidationResult.Verified || res == LicenseValidationResult.EvaluationLicense;
        }

        /// <summary>
        /// Picks among licenses with the given name. The first match is replaced by a later one
        /// that does not expire while the current one does, or by one with a later
        /// ExpiringDateTime. Example: an expiring license followed by a non-expiring one of the
        /// same name yields the non-expiring one. Returns null for a null array or when nothing
        /// matches.
        /// </summary>
        public static ClientMachineLicense GetBestLicense(ClientLicense[] licenses, string lName, string clientMachineID)
        {
            if (licenses != null)
            {
                ClientLicense license = null;
                foreach (ClientLicense cl in licenses)
                {
                    if (cl.Name == lName)
                    {
                        if (license == null || (license.Expires && !cl.Expires) || license.ExpiringDateTime < cl.ExpiringDateTime)
                        {
                            license = cl;
                        }
                    }
                }
                if (license != null)
                {
                    ClientMachineLicense cml = new ClientMachineLicense();
                    cml.ClientMachineLicenseID = Guid.NewGuid().ToString(); //management server assigns primary key
                    cml.ClientLicenseID = license.ClientLicenseID;
                    cml.ClientMachineID = clientMachineID;

                    return cml;
                }
            }
            return null;
        }

        /// <summary>
        /// Accepts a temporary license only if the decrypted text has exactly four '|' fields,
        /// holds the keys License, Email, IssuedDate and ExpDate, and was issued no more than one
        /// day ago. ExpDate is not checked here. Example: a license issued yesterday at 09:00 is
        /// Valid until 09:00 today and Expired after that. Any exception, such as a field without
        /// '=' or an unparsable date, gives NotValid.
        /// </summary>
        public static CandidateLicenseValidationResult ValidateTempLicense(string licenseText)
        {
            try
            {
                string encryptedLic = DecryptLicenseText(licenseText);


                string[] tempSplit = encryptedLic.Split('|');
                if (tempSplit.Length != 4)
                    return CandidateLicenseValidationResult.NotValid;

                var col = ParseLicenseToCollection(encryptedLic);

                if (Array.IndexOf<string>(col.AllKeys, "License") >= 0
                    && Array.IndexOf<string>(col.AllKeys, "Email") >= 0
                    && Array.IndexOf<string>(col.AllKeys, "IssuedDate") >= 0
                    && Array.IndexOf<string>(col.AllKeys, "ExpDate") >= 0)
                {
                    TempLicense temp = new TempLicense(encryptedLic);

                    if (temp.IssuedDate.AddDays(1) >= DateTime.Now)
                        return CandidateLicenseValidationResult.Valid;
                    else
                        return CandidateLicenseValidationResult.Expired;
                }
                else
                    return CandidateLicenseValidationResult.NotValid;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "Error validating livense.");
                return CandidateLicenseValidationResult.NotValid;
            }
        }

        /// <summary>
        /// Joins every CRLF-separated line that does not contain "---", dropping empty lines, and
        /// decrypts the result with CeasarCypher using the key character given. Text with bare LF
        /// breaks stays one line, so it is dropped entirely if "---" appears anywhere in it.
        /// </summary>
        private static string DecryptLicenseText(string licenseText)
        {
            string encryptedLic = "";
            string[] textLines = licenseText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string tl in textLines)
            {
                if (tl.IndexOf("---") < 0)
                    encryptedLic += tl;
            }

            encryptedLic = CeasarCypher.DecryptText(encryptedLic, 'z');
            return encryptedLic;
        }

        /// <summary>
        /// Each '|' segment is split at '=' and only the first two pieces are used, so anything
        /// after a second '=' is lost. A segment with no '=' throws IndexOutOfRangeException. A
        /// repeated key is appended, and Get then returns its values joined with commas.
        /// </summary>
        internal static System.Collections.Specialized.NameValueCollection ParseLicenseToCollection(string license)
        {
            var col = new System.Collections.Specialized.NameValueCollection();
            var lValNameSplitted = license.Split('|');
            foreach (string s in lValNameSplitted)
            {
                var splitInner = s.Split('=');
                col.Add(splitInner[0], splitInner[1]);
            }

            return col;
        }

        /// <summary>
        /// Does no validation; malformed text throws from DecryptLicenseText or TempLicense.
        /// </summary>
        public static DateTime GetTempLicneseExpDate(string text)
        {
            string decText = DecryptLicenseText(text);
            TempLicense tLic = new TempLicense(decText);
            return tLic.ExpDate;
        }



        /// <summary>
        /// Validates first and throws a translated exception unless the result is Valid. Each
        /// comma-separated license name then becomes an expiring license for this machine, all
        /// sharing the "init|" identifiers and the license's ExpDate. These are merged through
        /// InstallClientData without skipping permanent licenses, which returns null when saved and
        /// the serialized record otherwise.
        /// </summary>
        public static string InstallTempLicense(string encryptedData, bool saveData)
        {
            if (ValidateTempLicense(encryptedData) != CandidateLicenseValidationResult.Valid)
                throw new Exception(Translate.This("License is expired or not valid."));

            TempLicense tLic = new TempLicense(DecryptLicenseText(encryptedData));

            Client tClient = new Client();
            tClient.DateCreated = tLic.IssuedDate;
            tClient.SiteLicense = false;
            tClient.ClientID = tClient.Name = "init|";
            List<ClientMachineLicense> licenses = new List<ClientMachineLicense>();

            foreach (string licName in tLic.LicenseName)
            {
                ClientMachineLicense cml = new ClientMachineLicense();
                cml.LicenseID = cml.ClientMachineLicenseID = cml.ClientLicenseID = "init|"; //this will be unique within my client.
                cml.Expires = true;
                cml.ExpiringDateTime = tLic.ExpDate;
                cml.MachineID = ThisMachine.ThisMachineInfo.MachineID;
                cml.Number = (int)ThisMachine.ThisMachineInfo.NumberOfProcessors;
                cml.Name = licName;
                licenses.Add(cml);
            }

            return InstallClientData(licenses.ToArray(), tClient, false, saveData);
        }

        /// <summary>
        /// Replaces the cache rather than clearing it, so every stored validation result is
        /// discarded at once.
        /// </summary>
        private static void ResetLicenseCache()
        {
            licenseCache = new TimeBoundCache(new TimeSpan(0,5,0),new TimeSpan(0,5,0));
        }

        static TimeBoundCache licenseCache = new TimeBoundCache(new TimeSpan(0,5,0),new TimeSpan(0,5,0));
        /// <summary>
        /// Returns the result the server gave for this name while it is still held in the cache,
        /// and otherwise asks the server and stores the answer. A null lookup means a cache miss.
        /// </summary>
        public static LicenseValidationResult ValidateLicense(string license)
        {
            object cachedVal = licenseCache[license];
            if (cachedVal != null)
                return (LicenseValidationResult)cachedVal;
            else
            {
                LicenseValidationResult lvr = LicensingServer.ValidateLicense(license);
                licenseCache[license] = lvr;
                return lvr;
            }       
        }
    }
}
