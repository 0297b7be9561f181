/*
 * Deploys zipped web applications into folders under a physical root and, when enabled, registers
 * each one as an IIS virtual directory, returning the URL at which it is served. Each
 * DeployApplication call may first verify the caller's session against a remote user-management
 * service. It then sweeps expired temporary apps, clears or creates the target folder, extracts
 * the archive, rewrites the base-URL entry of the property file, and creates or repoints the
 * virtual directory. Temporary deployments go under the "Debug" subfolder with a KeepUntil.bin
 * file holding an expiry tick count, which later deployments read to decide which folders and
 * virtual directories to delete. Virtual directories are created and removed by running an
 * external helper program and looking for "Success" in its output.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.DirectoryServices;
using System.Threading;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;
using ICSharpCode.SharpZipLib.Zip;

namespace JalteZa.Core.Deployment
{
    public partial class DeploymentCore
    {
        /// <summary>
        /// Static, so every instance writes to the same "JalteZa.Deployment" log.
        /// </summary>
        private static Log log = new Log("JalteZa.Deployment");
        /// <summary>
        /// Defaults to true. When false, DeployApplication never touches IIS, and DeleteTempApps
        /// skips the helper and only removes folders.
        /// </summary>
        private bool createIISVirtualDirectory = true;
        private string physicalRootDirectory;
        private string rootURL;
        private string iISRootPath;
        private string createAppName;
        private string tempAppPrefix;
        private string dSFileName = "TempApps.xml";
        private bool authenticationRequired = false;
        /// <summary>
        /// Empty by default; CheckAccess appends "userman/userman.asmx" to it, adding a "/" between
        /// them when needed.
        /// </summary>
        private string ensembleUrl = string.Empty;
        /// <summary>
        /// Default permission name passed to VerifySession when AuthenticationRequired is set.
        /// </summary>
        private string permissionToCheck = "JalteZa.Server.Deployment";

        /// <summary>
        /// Creates an IIS virtual directory on deployment
        /// </summary>
        public bool CreateIISVirtualDirectory
        {
            get { return createIISVirtualDirectory; }
            set { createIISVirtualDirectory = value; }
        }

        /// <summary>
        /// The physical root where applications be copied i.e C:\\Inetpub\\wwroot\\StateMgt
        /// </summary>
        public string PhysicalRootDirectory
        {
            get { return physicalRootDirectory; }
            set
            {
                // ensure we only use this platform's directory separator chars
                if (value != null)
                {
                    // The trailing separator matters because callers build paths by plain
                    // concatenation, such as PhysicalRootDirectory + "Debug". On Windows,
                    // "C:/web/apps" becomes "C:\web\apps\". A null value is stored unchanged.
                    value = value.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
                    if (!value.EndsWith(Path.DirectorySeparatorChar.ToString())) value += Path.DirectorySeparatorChar;
                }
                physicalRootDirectory = value;
            }
        }

        /// <summary>
        /// The base URL for the deployment
        /// </summary>
        public string RootURL
        {
            get { return rootURL; }
            set
            {
                if (value != null && !value.EndsWith("/")) value += "/";
                rootURL = value;
            }
        }

        /// <summary>
        /// The desired root path for IIS virtual directory ie "IIS://localhost/W3SVC/1/Root"
        /// </summary>
        public string IISRootPath
        {
            get { return iISRootPath; }
            set { iISRootPath = value; }
        }

        /// <summary>
        /// Application that will create IIS virtual directory ie JalteZa.CreateAppution.exe
        /// </summary>
        public string CreateAppName
        {
            get { return createAppName; }
            set { createAppName = value; }
        }

        // ie temp
        public string TempAppPrefix
        {
            get { return tempAppPrefix; }
            set { tempAppPrefix = value; }
        }

        // ie TempApps.xml;
        public string DsFileName
        {
            get { return dSFileName; }
            set { dSFileName = value; }
        }
        /// <summary>
        /// Authentication indicator
        /// </summary>
        public bool AuthenticationRequired
        {
            get { return authenticationRequired; }
            set { authenticationRequired = value; }
        }
        /// <summary>
        /// Ensemble service Url
        /// </summary>
        public string EnsembleUrl
        {
            get { return ensembleUrl; }
            set { ensembleUrl = value; }
        }
        /// <summary>
        /// Permission/transaction to validate
        /// </summary>
        public string PermissionToCheck
        {
            get { return permissionToCheck; }
            set { permissionToCheck = value; }
        }
        
        /// <summary>
        /// If the deploy folder in the virtual directory already exists
        /// Should we delete it and create an identical deploy folder or should
        /// we leave it alone and clear its contents.
        /// </summary>
        public bool RemoveDeployDirectoryItself
        {
            get { return _deleteDeployFolder; }
            set { _deleteDeployFolder = value; }
        }
        /// <summary>
        /// False by default, so an existing deploy folder is emptied but kept when RemoveOld is
        /// requested.
        /// </summary>
        private bool _deleteDeployFolder = false;

        /// <summary>
        /// Passes a null session id, which is what CheckAccess receives if AuthenticationRequired
        /// is set.
        /// </summary>
        public string DeployTempApplication(byte[] zipFile, double MilliSecondsToLive, string projectName ,out string AppName)
        {
            return DeployTempApplication(zipFile, MilliSecondsToLive, projectName, out AppName, null);
        }

        /// <summary>
        /// Deploy a temp application.  This adds keeponuntil.bin to the temp app directory and pass
        /// responsibility to the DeleteTempApp method to physically delete the virtual directory after it 
        /// has passed.
        /// </summary>
        /// <param name="zipFile">Zip File</param>
        /// <param name="MilliSecondsToLive">Milleseconds to keep deployment</param>
        /// <returns>Url for temp website</returns>
        public string DeployTempApplication(byte[] zipFile, double MilliSecondsToLive, string projectName, out string AppName,string sessionID)
        {
            // The archive is checked before a name is chosen, so an empty upload fails without
            // probing IIS.
            if (zipFile == null || zipFile.Length < 1)
            {
                throw new Exception(Translate.This("Invalid Zip File"));
            }
            AppName = "";
            bool foundUnusedName = false;

            Random r;
            string IISPath;

            // Each pass builds a candidate from the prefix and a random number from 0 to 4999, for
            // example "temp" + 1234 = "temp1234". It stops at the first name with no IIS entry
            // under IISRootPath. A new Random seeded with the current millisecond is created on
            // every pass.
            while (!foundUnusedName)
            {
                r = new Random(DateTime.Now.Millisecond);
                AppName = TempAppPrefix + r.Next(5000);

                IISPath = IISRootPath + "/" + AppName;
                if (!VirtualDirectoryExists(IISPath))
                {
                    foundUnusedName = true;
                }
            }

            // Temporary apps always go into the "Debug" subfolder with RemoveOld false. This also
            // applies any access check and sweeps already-expired temp apps.
            string URL = DeployApplication(AppName, "Debug", zipFile, false, projectName,sessionID);

            // This is the same folder DeployApplication just filled. KeepUntil.bin is written
            // after extraction, so the folder already exists.
            string newLocation = Path.Combine(PhysicalRootDirectory + "Debug",AppName);
            Stream s = File.OpenWrite(Path.Combine(newLocation, "KeepUntil.bin"));

            BinaryWriter writer = new BinaryWriter(s);
            // The expiry is stored as an Int64 tick count that DeleteTempApps reads back with
            // ReadInt64. With MilliSecondsToLive 3600000, the app expires one hour after this
            // call.
            writer.Write(DateTime.Now.AddMilliseconds(MilliSecondsToLive).Ticks);
            writer.Flush();
            s.Close();


            return URL;
        }

        /// <summary>
        /// Deploy an application
        /// </summary>
        /// <param name="ApplicationName">Application Name</param>
		/// <param name="relativeDirectory">The relative directory to deploy to from the root deployment location</param>
        /// <param name="zipFile">Zip File</param>
        /// <param name="RemoveOld">Wether or not to Remove an existing application directory</param>
        /// <returns></returns>
        public string DeployApplication(string ApplicationName, string relativeDirectory, byte[] zipFile, bool RemoveOld, string projectName)
        {
            return DeployApplication(ApplicationName, relativeDirectory, zipFile, RemoveOld, projectName, null);
        }

        /// <summary>
        /// Main deployment path. Order matters: the access check, then the expiry sweep, then
        /// argument validation, folder preparation, extraction, the property rewrite and IIS
        /// registration. It returns RootURL + ApplicationName.
        /// </summary>
        public string DeployApplication(string ApplicationName, string relativeDirectory, byte[] zipFile, bool RemoveOld, string projectName,string sessionID)
        {

            if (AuthenticationRequired)
            {
                // CheckAccess throws on failure, so a rejected caller causes no deletion or
                // writing at all.
                CheckAccess(sessionID);
            }
            // The sweep runs before the arguments are validated, so expired temp apps are removed
            // even by calls that go on to fail.
            ProcessDeleteTempApps();
            
            if (ApplicationName == null || ApplicationName.Length < 1)
            {
                throw new Exception(Translate.This("Invalid Application Name"));
            }

            if (zipFile == null || zipFile.Length < 1)
            {
                throw new Exception(Translate.This("Invalid Zip File"));
            }

            // With root "C:\web\", relativeDirectory "Debug" and name "temp42", this gives
            // "C:\web\Debug\temp42".
            string DirectoryName = Path.Combine(PhysicalRootDirectory + relativeDirectory,ApplicationName);


            if (RemoveOld)
            {
                if (Directory.Exists(DirectoryName))
                {
                    // Removes subfolders recursively, then files. GetDirectories and GetFiles
                    // return full paths, so Path.Combine with the rooted second part just yields
                    // that path. If any step throws, the code waits one second and repeats the
                    // whole pass once. A second failure is logged and rethrown wrapped.
                    try
                    {
                        string[] directories = Directory.GetDirectories(DirectoryName);
                        foreach (string diretory in directories)
                        {
                            Directory.Delete(Path.Combine(DirectoryName, diretory), true);
                        }

                        string[] files = Directory.GetFiles(DirectoryName);
                        foreach (string file in files)
                        {
                            File.Delete(Path.Combine(DirectoryName, file));
                        }
                    }
                    catch (Exception ex)
                    {
                        Thread.Sleep(1000); //its getting attached at the time were doing this, just wait

                            // This second attempt repeats the first pass exactly; it is the last
                            // chance before deployment is aborted.
                            try
                            {
                                string[] directories = Directory.GetDirectories(DirectoryName);
                                foreach (string diretory in directories)
                                {
                                    Directory.Delete(Path.Combine(DirectoryName, diretory), true);
                                }
                                
                                string[] files = Directory.GetFiles(DirectoryName);
                                foreach (string file in files)
                                {
                                    File.Delete(Path.Combine(DirectoryName, file));
                                }
                            }
                            catch (Exception exAgain)
                            {
                                log.LogError(this, exAgain);
                                throw new Exception(Translate.This("error deleting existing application"), exAgain);
                            }
                        
                    }
                    
                    // The non-recursive Delete only succeeds on an empty folder, which the
                    // clearing above provides; the folder is then recreated just below.
                    if(RemoveDeployDirectoryItself)
                        Directory.Delete(DirectoryName);
                }
            }


            // Needed both for a first deployment and after the folder itself was removed above.
            if (!Directory.Exists(DirectoryName))
                CreateDirectory(DirectoryName);

            // Files are opened with FileMode.Create, so entries overwrite same-named files. When
            // RemoveOld is false, other files already in the folder remain.
            DecompressZipFile(DirectoryName, zipFile);

            // The project name only acts as a switch here; its value is not used.
            if (projectName != null)
            {
                string propertiesFile = Path.Combine(DirectoryName, AbstractOrchestrationProject.PROPERTY_FILE_NAME);
                if (File.Exists(propertiesFile))
                {
                    XmlSerializer xmlSerializer =
                        new XmlSerializer(typeof (ApplicationProperty[]));
                    FileStream fs =
                        new FileStream(propertiesFile, FileMode.Open, FileAccess.Read);
                    var properties = (ApplicationProperty[]) xmlSerializer.Deserialize(fs);
                    fs.Close();

                    // Only the first property named BASE_URL_PROPERTY_NAME gets the deployed URL;
                    // all others keep their values. If none matches, the file is rewritten
                    // unchanged.
                    foreach (var property in properties)
                    {
                        if (property.PropertyName.Equals(AbstractOrchestrationProject.BASE_URL_PROPERTY_NAME))
                        {
                            property.PropertyValue = RootURL + ApplicationName;
                            break;
                        }
                    }

                    // FileMode.CreateNew throws if the file exists, so the old file is deleted
                    // first. Writing into a fresh file also leaves no tail of longer old content.
                    File.Delete(propertiesFile);
                    fs = new FileStream(propertiesFile, FileMode.CreateNew, FileAccess.Write);
                    xmlSerializer.Serialize(fs, properties);
                    fs.Flush();
                    fs.Close();
                    // Reopening for read confirms the write handle was released; if the open
                    // fails, deployment fails with an explicit error.
                    try
                        {
                            FileStream fsFileLocking = File.OpenRead(propertiesFile);
                            fsFileLocking.Close();
                        }
                        catch 
                        {
                            throw new Exception(Translate.This("properties file stayed locked after it was written"));
                        }
                }
            }

            if (CreateIISVirtualDirectory)
            {
                string IISPath = IISRootPath + "/" + ApplicationName;

                // A missing entry is created through the external helper. An existing entry keeps
                // its settings but has its Path repointed to this folder and committed.
                if (!VirtualDirectoryExists(IISPath))
                {
                    bool displayPath= CreateVirtualDirectory(ApplicationName, DirectoryName);
                  
                    if (!displayPath)
                    {
                        throw new Exception(Translate.This("Unable to create Virtual Directory"));
                    }
                }else
                {
                    DirectoryEntry de = new DirectoryEntry(IISPath);
                    de.Properties["Path"][0] = DirectoryName;
                    de.CommitChanges();

                }
            }
            // Returned whether or not a virtual directory was handled, so it reflects only RootURL
            // and the name.
            return RootURL + ApplicationName;
            
        }

        private void CheckAccess(string sessionID)
        {
            log.LogInfo(this, "Authentication required.");
            log.LogInfo(this, string.Format("Using ensemble Url = '{0}', permission to check = '{1}'", EnsembleUrl, PermissionToCheck));
            string productServiceName = "userman/userman.asmx";
            try
            {
                Userman um = new Userman();
                um.Url = EnsembleUrl.EndsWith("/") ? EnsembleUrl + productServiceName : EnsembleUrl + "/" + productServiceName;
                um.VerifySession(sessionID, PermissionToCheck);
            }
            catch (Exception ex)
            {
                log.LogError(this, ex, "Error validating permission.");
                throw new Exception(Translate.This("Error validating deployment permission."), ex);
            }
            
        }

        private void CreateDirectory(string DirectoryName)
        {
            Directory.CreateDirectory(DirectoryName);
        }

        /// <summary>
        /// Any error from DirectoryEntry.Exists counts as "not present". The naming loops in
        /// DeployTempApplication and GetAvailableVFolder then stop at that name.
        /// </summary>
        private bool VirtualDirectoryExists(string IISPath)
        {
            try
            {
                if (DirectoryEntry.Exists(IISPath))
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads entries in archive order. Directory entries become folders; file entries get their
        /// parent folder created and are copied in 2048-byte chunks until Read returns 0. Entries
        /// with CompressedSize 0 become empty files. Any failure, including a rejected entry path,
        /// is wrapped as "Unable to extract Zip File".
        /// </summary>
        private void DecompressZipFile(string DirectoryName, byte[] zipFile)
        {
            try
            {
                MemoryStream sourceStream = new MemoryStream(zipFile);
                ZipInputStream s = new ZipInputStream(sourceStream);
                ZipEntry theEntry;

                while ((theEntry = s.GetNextEntry()) != null)
                {
                    if (theEntry.IsDirectory)
                    {
                        CreateDirectory(GetEntryPath(DirectoryName, theEntry.Name));
                    }
                    else
                    {
                        int size = 2048;
                        byte[] data = new byte[2048];

                        string entryPath = GetEntryPath(DirectoryName, theEntry.Name);
                        string FileDirectoryName = Path.GetDirectoryName(entryPath);
                        if (!Directory.Exists(FileDirectoryName))
                        {
                            Directory.CreateDirectory(FileDirectoryName);
                        }
                        FileStream streamWriter = new FileStream(entryPath, FileMode.Create);
                        if (theEntry.CompressedSize != 0)
                        {
                            while (true)
                            {
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        streamWriter.Close();
                    }
                }
                s.Close();
                sourceStream.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(Translate.This("Unable to extract Zip File"), ex);
            }
        }

        /// <summary>
        /// Resolves an entry name against the target folder and rejects any result outside it. With
        /// base "C:\web\Debug\temp42\", the entry "..\x.dll" resolves to "C:\web\Debug\x.dll",
        /// which lacks the prefix and throws. The added trailing separator keeps a sibling such as
        /// "temp421" from passing the prefix test. The comparison ignores case.
        /// </summary>
        private static string GetEntryPath(string DirectoryName, string entryName)
        {
            string basePath = Path.GetFullPath(DirectoryName);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new Exception(Translate.This("Zip entry is outside the target directory: ") + entryName);
            return fullPath;
        }

        /// <summary>
        /// Removes embedded quotes and trailing backslashes, then wraps the value in quotes, so
        /// "C:\web\app\" becomes "C:\web\app" in quotes. A trailing backslash would escape the
        /// closing quote under Windows command-line parsing. Null becomes an empty quoted argument.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            return "\"" + (value ?? string.Empty).Replace("\"", string.Empty).TrimEnd('\\') + "\"";
        }

        /// <summary>
        /// Looks for the helper in the application base folder, then in its "bin" subfolder, and
        /// throws if neither has it. The helper runs with "-c name path root". The code waits up to
        /// one second, then ReadToEnd blocks until the output closes. It returns true only if the
        /// output contains "Success".
        /// </summary>
        private bool CreateVirtualDirectory(string ApplicationName, String DirectoryPath)
        {
            System.Diagnostics.ProcessStartInfo psi =
                new System.Diagnostics.ProcessStartInfo();
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CreateAppName)))
            {
                psi.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CreateAppName);
            }
            else
                if (File.Exists(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin"), CreateAppName)))
                {
                    psi.FileName = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin"), CreateAppName);
                }
                else
                {
                    throw new Exception(Translate.This("could not find application to create virtual directory ") + CreateAppName);
                }
            psi.Arguments = "-c " + QuoteArgument(ApplicationName) + " " + QuoteArgument(DirectoryPath) +
                            " " + QuoteArgument(IISRootPath);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            System.Diagnostics.Process p =
                new System.Diagnostics.Process();
            p.StartInfo = psi;
            p.Start();
            p.WaitForExit(1000);
            string temp = p.StandardOutput.ReadToEnd();
            if ((temp.IndexOf("Success") > -1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Mirrors CreateVirtualDirectory with "-d". It falls back to "bin" without checking that
        /// file, so a missing helper surfaces as an exception from Start. DeleteTempApps catches
        /// that per folder.
        /// </summary>
        private bool DeleteVirtualDirectory(string ApplicationName, string DirectoryPath)
        {
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
            psi.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CreateAppName);
            if (!File.Exists(psi.FileName))
                psi.FileName = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin"), CreateAppName);
            psi.Arguments = string.Format("-d {0} {1} {2}", QuoteArgument(ApplicationName), QuoteArgument(DirectoryPath), QuoteArgument(IISRootPath));
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardOutput = true;
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo = psi;
            p.Start();
            p.WaitForExit(1000);
            string temp = p.StandardOutput.ReadToEnd();
            return (temp.IndexOf("Success") > -1);
        }

        /// <summary>
        /// Only ensures the physical root exists before the sweep lists its "Debug" subfolder.
        /// </summary>
        private void ReadDataSet()
        {
            if (!Directory.Exists(PhysicalRootDirectory))
                Directory.CreateDirectory(PhysicalRootDirectory);
        }

        /// <summary>
        /// Checks each subfolder of root + "Debug" that has KeepUntil.bin; folders without it are
        /// never touched. A folder expires when its stored ticks are earlier than now: stored
        /// 10:30, checked 10:31, it is removed. The folder is deleted recursively whatever the
        /// helper reports. Errors are logged per folder and the loop continues.
        /// </summary>
        private void DeleteTempApps()
        {

            string tempAppsDir = physicalRootDirectory + "Debug";
            if (!Directory.Exists(tempAppsDir))
                return;

            string[] directories = null;
            try
            {
                directories = Directory.GetDirectories(tempAppsDir);
            }
            catch
            {
                return;
            }

            if (directories == null)
                return;

            foreach (string directory in directories)
            {
                if (log.IsInfoEnabled) log.LogInfo(null, "checking " + directory);
                if (File.Exists(Path.Combine(directory, "KeepUntil.bin")))
                {
                    try
                    {
                        Stream s = File.OpenRead(Path.Combine(directory, "KeepUntil.bin"));
                        BinaryReader reader = new BinaryReader(s);
                        DateTime KUntil = new DateTime(reader.ReadInt64());
                        s.Close();
                        if (KUntil.Ticks < DateTime.Now.Ticks)
                        {
                            string ApplicationName = Path.GetFileName(directory);
                            // Because of the short-circuit, the helper runs only when
                            // CreateIISVirtualDirectory is set; otherwise Deleted is false.
                            bool Deleted = CreateIISVirtualDirectory && DeleteVirtualDirectory(ApplicationName, directory);
                            if (log.IsInfoEnabled) log.LogInfo(null,
                                                               "application " + ApplicationName +
                                                               "is deleted :" + Deleted);
                            // Now make sure the directory is empty - this assumes deletion requests happen
                            // at run-time - which may not be the sanest idea - perhaps in a batch basis.
                            if (Directory.Exists(directory))
                                Directory.Delete(directory, true);
                        }
                        else
                        {
                            if (log.IsInfoEnabled)
                                log.LogInfo(null,
                                            "not yet ready for deletion " + directory +
                                            " until " + KUntil);
                        }

                    }
                    catch (Exception ex)
                    {
                        log.LogException(this, ex, "could not delete application");
                    }
                }
            }
        }

        /// <summary>
        /// No timer drives this; expired apps are removed only when a later DeployApplication call
        /// runs it.
        /// </summary>
        private void ProcessDeleteTempApps()
        {
            ReadDataSet();
            DeleteTempApps();
        }

        /// <summary>
        /// Returns null when the folder or "properties.config" is missing. Otherwise it
        /// deserializes the file, opened with FileShare.Read so other readers can still open it.
        /// </summary>
        public ApplicationProperty[] GetDeployedProperties(string ApplicationName, string relativeDirectory)
        {
            string DirectoryName = Path.Combine(PhysicalRootDirectory + relativeDirectory, ApplicationName);

            if (!Directory.Exists(DirectoryName))
                return null;

            var propertiesFile = Path.Combine(DirectoryName, "properties.config");
            if (!File.Exists(propertiesFile))
                return null;

            XmlSerializer xmlSerializer =
                new XmlSerializer(typeof(ApplicationProperty[]));
            FileStream fs =
                new FileStream(propertiesFile, FileMode.Open, FileAccess.Read, FileShare.Read);

            var v = (ApplicationProperty[])xmlSerializer.Deserialize(fs);
            fs.Close();

            return v;

        }

        /// <summary>
        /// Probes the plain name, then the name with 1, 2, ... appended, and returns the first one
        /// without an IIS entry. If "Sales" and "Sales1" exist, it returns "Sales2". Nothing is
        /// created, so the name is not held for the caller.
        /// </summary>
        internal string GetAvailableVFolder(string vFolderName, string sessionID)
        {
            if (AuthenticationRequired)
                CheckAccess(sessionID);

            string IISPath = IISRootPath + "/" + vFolderName;

            int i = 1;
            string suffix = "";
            while (VirtualDirectoryExists(IISPath))
            {
                IISPath = string.Format("{0}/{1}{2}", IISRootPath, vFolderName, i);
                suffix = i.ToString();
                i++;
            }

            return string.Format("{0}{1}", vFolderName, suffix);
        }
    }
}
