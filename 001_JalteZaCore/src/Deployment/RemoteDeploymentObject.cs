/*
 * Exposes deployment and custom-library operations as a remoting singleton, which clients reach
 * over IPC on the local machine and over TCP elsewhere. RegisterServer publishes the type under
 * its full name, and GetClientProxy and GetLocalInstance build the matching client URL. The
 * deploy, remove and query members forward to the static core, so core must be assigned before any
 * of them is called. Each successful deploy invokes the callbacks registered through
 * AddForNotification. Custom libraries are checked, listed and installed by file name, and
 * GetCustomLibFilePath rejects rooted names and names with parent-directory segments.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Net.Sockets;
using JalteZa.Core.Deployment;
using System.Runtime.Remoting;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Loader;
using System.IO;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Deployment
{
    public class RemoteDeploymentObject : MarshalByRefObject
    {
        /// <summary>
        /// Passed to core as the relative directory, both for normal deployments and for property
        /// lookups.
        /// </summary>
        private const string RELATIVE_DIRECTORY = "Release";
        private static readonly Log log = new Log(typeof(RemoteDeploymentObject).FullName);

        public static void RegisterServer()
        {
            // Singleton mode makes every remote call share one server-side instance. It is
            // registered under the type's full name, which the client URLs below must match.
            RemotingConfiguration.RegisterWellKnownServiceType
                (typeof(RemoteDeploymentObject),
                typeof(RemoteDeploymentObject).FullName,
                WellKnownObjectMode.Singleton);
        }

        /// <summary>
        /// Shared by all instances, and the instance members dereference it directly, so it must be
        /// set before the server takes calls.
        /// </summary>
        public static DeploymentCore core = null;

        // A method that will give the client reference to a remote instance at given host:port
        public static RemoteDeploymentObject GetClientProxy(string hostName, int port)
        {
            string remoteObjectUrl = null;
            if (string.Equals(hostName, "localhost", StringComparison.OrdinalIgnoreCase)
                || hostName == "127.0.0.1")
            {
                remoteObjectUrl = string.Format("ipc://{0}/{1}",
                                  Constants.JalteZaServerExtensionIpcName,
                                  typeof(RemoteDeploymentObject).FullName);
            }
            else
            {
                remoteObjectUrl = string.Format("tcp://{0}:{1}/{2}",
                                                hostName,
                                                port,
                                                typeof(RemoteDeploymentObject).FullName);
            }
            // Activator.GetObject only creates the proxy and does not connect, so an unreachable
            // server shows up as an exception from the first call made through it.
            return (RemoteDeploymentObject)Activator.GetObject(typeof(RemoteDeploymentObject),
                                                               remoteObjectUrl);
        }

        // A method that will give the client reference to a local remote instance
        public static RemoteDeploymentObject GetLocalInstance()
        {
            return (RemoteDeploymentObject)Activator.GetObject(typeof(RemoteDeploymentObject),
                                                        string.Format("ipc://{0}/{1}",
                                                        Constants.JalteZaServerExtensionIpcName,
                                                        typeof(RemoteDeploymentObject).FullName));
        }
        
        /// <summary>
        /// Deploy an application
        /// </summary>
        /// <param name="ApplicationName">Application Name</param>
        /// <param name="zipFile">Zip File</param>
        /// <param name="RemoveOld">Wether or not to Remove an existing application directory</param>
        /// <returns></returns>
        public string DeployApplication(string ApplicationName, byte[] zipFile, bool RemoveOld, string projectName)
        {
            // Passes a null session id to core and is otherwise the same as the overload that
            // takes one.
            string URL = core.DeployApplication(ApplicationName, RELATIVE_DIRECTORY, zipFile, RemoveOld, projectName,null);

            // Subscribers are notified only after core returns, so if core throws, no notification
            // is sent.
            FireApplicationDeployed();

            return URL;
        }

        /// <summary>
        /// Deploy an application
        /// </summary>
        /// <param name="ApplicationName">Application Name</param>
        /// <param name="zipFile">Zip File</param>
        /// <param name="RemoveOld">Wether or not to Remove an existing application directory</param>
        /// <returns></returns>
        public string DeployApplication(string ApplicationName, byte[] zipFile, bool RemoveOld, string projectName,string sessionID)
        {
            string URL = core.DeployApplication(ApplicationName, RELATIVE_DIRECTORY, zipFile, RemoveOld, projectName, sessionID);

            FireApplicationDeployed();

            return URL;
        }

        /// <summary>
        /// Deploy a temporary application without authentication
        /// </summary>
        /// <param name="zipFile">Zip File</param>
        /// <param name="MilliSecondsToLive">Milleseconds to keep deployment</param>
        /// <returns>Url for temp website</returns>
        public string DeployTempApplication(byte[] zipFile, double MilliSecondsToLive, string projectName)
        {
            string AppName = null;
            // The application name that core returns through the out parameter is discarded; only
            // the URL goes back to the caller.
            string URL = core.DeployTempApplication(zipFile, MilliSecondsToLive, projectName, out AppName, null);
            FireApplicationDeployed();
            return URL;
        }

        /// <summary>
        /// Deploy a temporary application
        /// </summary>
        /// <param name="zipFile">Zip File</param>
        /// <param name="MilliSecondsToLive">Milleseconds to keep deployment</param>
        /// <param name="sessionID">Ensemble session id</param>
        /// <returns>Url for temp website</returns>
        public string DeployTempApplication(byte[] zipFile, double MilliSecondsToLive, string projectName, string sessionID)
        {
            string AppName = null;
            string URL = core.DeployTempApplication(zipFile, MilliSecondsToLive, projectName, out AppName, sessionID);
            FireApplicationDeployed();
            return URL;
        }

        public void RemoveDeployment(string projectName)
        {
            core.RemoveDeployment(projectName);
        }

        /// <summary>
        /// Gets a value indicating authentication is required
        /// </summary>
        public bool AuthenticationRequired
        {
            get { return core.AuthenticationRequired; }
        }

        public ApplicationProperty[] GetDeployedProperties(string ApplicationName)
        {
            return core.GetDeployedProperties(ApplicationName, RELATIVE_DIRECTORY);
        }

        [Obsolete("Use GetCustomLibInfo")]
        public string[] CheckCustomLibs(string[] libFullNames)
        {
            try
            {
                // Null or empty input returns an empty array instead of failing.
                if (libFullNames == null || libFullNames.Length == 0) return new string[0];

                List<string> missingJars = new List<string>(libFullNames.Length);

                // Resolves against the customlib folder under
                // AssemblyHandling.SharedDirectoryBase, not against
                // InstallationPaths.CustomLibPath.
                string customLibDir = Path.Combine(AssemblyHandling.SharedDirectoryBase, "customlib");

                foreach (string jarFullName in libFullNames)
                {
                    System.Reflection.AssemblyName jarName = null;
                    try
                    {
                        jarName = new System.Reflection.AssemblyName(jarFullName);
                    }
                    catch (Exception)
                    {
                        // A name that fails to parse aborts the whole check; the outer handler
                        // logs the ArgumentException and throws it again.
                        throw new ArgumentException("Wrong assembly name: '" + jarFullName + "'", "libFullNames");
                    }

                    bool foundJar = File.Exists(Path.Combine(customLibDir, jarName.Name + ".dll"));
                    if (!foundJar)
                    {
                        missingJars.Add(jarFullName);
                    }
                }

                return missingJars.ToArray();
            }
            catch (Exception ex)
            {
                Log4netHelper.Instance.LogError(GetType(), ex, "Error checking custom libs");
                throw ex;
            }
        }

        [Obsolete("Use InstallCustomLib")]
        public void PlaceCustomLib(string libraryName, byte[] lib)
        {
            try
            {
                string customLibDir = Path.Combine(AssemblyHandling.SharedDirectoryBase, "customlib");

                // Called only for its validation: a null, empty, rooted or parent-escaping name
                // throws here before anything is written. The returned path is not used.
                GetCustomLibFilePath(libraryName);

                // Appends .dll unless the name already ends with it in any letter case. For
                // example, "Foo" becomes Foo.dll, while "Foo.DLL" is kept as it is.
                if (!libraryName.ToLower().EndsWith(".dll"))
                    libraryName += ".dll";

                FileStream fileWrite = File.Create(Path.Combine(customLibDir, libraryName));
                fileWrite.Write(lib, 0, lib.Length);
                fileWrite.Close();
            }
            catch (Exception ex)
            {
                Log4netHelper.Instance.LogError(GetType(), ex, "Error placing custom lib");
                throw ex;
            }
        }

        /// <summary>
        /// Static and shared by every instance, so callbacks from local callers and from remote
        /// subscribers all sit in one list per process.
        /// </summary>
        internal static List<ApplicationDeployed> notifyList = new List<ApplicationDeployed>();
        public delegate void ApplicationDeployed();

        public static void AddForNotification(ApplicationDeployed callback)
        {
            // Delegate equality compares both target and method, so registering the same callback
            // twice keeps only one entry.
            if (!notifyList.Contains(callback))
                notifyList.Add(callback);
        }

        //for remote clients
        public void SubscribeForNotification(ApplicationDeployed callback)
        {
            // Does the same as AddForNotification, but as an instance member so that remote
            // clients can call it through the proxy.
            RemoteDeploymentObject.AddForNotification(callback);
        }

        internal void FireApplicationDeployed()
        {
            // Callbacks run synchronously in registration order on the deploying thread. An
            // exception from one callback is swallowed, so the remaining callbacks still run and
            // the deploy still returns its URL.
            foreach (ApplicationDeployed app in notifyList)
            {
                if (app != null)
                    try
                    {
                        app();
                    }
                    catch { }                       //don't die because somebody's delegate dies
            }
        }

        public string GetAvailableVFolder(string requestedVName, string sessionID)
        {
            return core.GetAvailableVFolder(requestedVName, sessionID);
        }

        [Serializable]
        public class CustomLibInfo
        {
            /// <summary>
            /// Leaves every field at its default, for serialization or for callers that set the
            /// properties themselves.
            /// </summary>
            public CustomLibInfo() { }

            /// <summary>
            /// Reads the file's name, UTC last write time, length and MD5 hash. The length is cast
            /// to int, and the hash is rendered as lowercase hex with two characters per byte, 32
            /// characters in all.
            /// </summary>
            public CustomLibInfo(string filePath)
            {
                fileName = Path.GetFileName(filePath);
                lastWriteTime = File.GetLastWriteTimeUtc(filePath);
                fileSize = (int)new FileInfo(filePath).Length;
                System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create();
                byte[] hash;
                using (Stream stream = File.OpenRead(filePath))
                {
                    hash = md5Hash.ComputeHash(stream);
                }
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                md5Checksum = sb.ToString();
            }

            private string fileName;
            public string Name
            {
                get { return fileName; }
                set { fileName = value; }
            }

            private DateTime lastWriteTime;
            public DateTime LastWriteTime
            {
                get { return lastWriteTime; }
                set { lastWriteTime = value; }
            }

            private string md5Checksum;
            public string MD5Checksum
            {
                get { return md5Checksum; }
                set { md5Checksum = value; }
            }

            private int fileSize;
            public int FileSize
            {
                get { return fileSize; }
                set { fileSize = value; }
            }
        }

        /// <summary>
        /// Names with no existing file are left out, so the result can be shorter than the input,
        /// with the remaining entries in input order. An invalid name throws and aborts the whole
        /// call.
        /// </summary>
        public CustomLibInfo[] GetCustomLibInfo(string[] fileNames)
        {
            if (fileNames == null) throw new ArgumentNullException("fileNames");

            List<CustomLibInfo> result = new List<CustomLibInfo>();

            foreach (string fileName in fileNames)
            {
                string libPath = GetCustomLibFilePath(fileName);
                if (File.Exists(libPath))
                    result.Add(new CustomLibInfo(libPath));
            }

            return result.ToArray();
        }

        private static string GetCustomLibFilePath(string fileName)
        {
            if (fileName == null) throw new ArgumentNullException("fileName");
            if (fileName.Length == 0) throw new ArgumentException(Translate.This("fileName cannot be empty"), "fileName");
            // Both kinds of slash are first turned into the platform separator, so the checks
            // below treat "../x" and "..\x" alike.
            fileName = fileName.Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar);
            string sep = Path.DirectorySeparatorChar.ToString();
            // Rejects rooted paths and a ".." segment at the start, in the middle or at the end,
            // as in "../x", "a/../b" or "a/..".
            if (Path.IsPathRooted(fileName) ||
                fileName.StartsWith(".." + sep) ||
                fileName.Contains(sep + ".." + sep) ||
                fileName.EndsWith(sep + ".."))
                throw new ArgumentException(Translate.This("fileName must be a relative path"), "fileName");

            // Nested relative names such as "sub/Foo.dll" are accepted and resolve to a subfolder
            // of InstallationPaths.CustomLibPath.
            return Path.Combine(InstallationPaths.CustomLibPath, fileName);
        }

        public void InstallCustomLib(string fileName, byte[] contents, DateTime lastWriteTime)
        {
            if (contents == null) throw new ArgumentNullException("contents");
            // Only UTC timestamps are accepted, so the stored write time matches what
            // CustomLibInfo reads back through GetLastWriteTimeUtc.
            if (lastWriteTime.Kind != System.DateTimeKind.Utc) throw new ArgumentException("lastWriteTime");

            string libPath = GetCustomLibFilePath(fileName);
            string libDir = Path.GetDirectoryName(libPath);

            try
            {
                // An existing file is first moved aside through AssemblyHandling.MoveFile.
                // Otherwise the target folder is created, which also covers nested names.
                if (File.Exists(libPath))
                    AssemblyHandling.MoveFile(libPath);
                else Directory.CreateDirectory(libDir);

                File.WriteAllBytes(libPath, contents);
                // The timestamp is set after the write, because writing the bytes would otherwise
                // leave the current time on the file.
                File.SetLastWriteTimeUtc(libPath, lastWriteTime);
            }
            catch (Exception ex)
            {
                log.LogException(this, ex);
                // A bare throw rethrows the original exception with its stack trace, after it has
                // been logged.
                throw;
            }
        }

        public void InstallCustomLibLocal(string fileName, string sourceFilePath)
        {
            if (sourceFilePath == null) throw new ArgumentNullException("sourceFileName");
            // The source must be a rooted path on the server's own machine, because the file is
            // copied from there directly.
            if (!Path.IsPathRooted(sourceFilePath)) throw new ArgumentException("sourceFilePath");

            string libPath = GetCustomLibFilePath(fileName);
            string libDir = Path.GetDirectoryName(libPath);

            try
            {
                if (File.Exists(libPath))
                    AssemblyHandling.MoveFile(libPath);
                else Directory.CreateDirectory(libDir);

                // File.Copy does not overwrite here, so the earlier move aside is what frees the
                // target name when the library already exists.
                File.Copy(sourceFilePath, libPath);
            }
            catch (Exception ex)
            {
                log.LogException(this, ex);
                throw;
            }
        }
    }
}
