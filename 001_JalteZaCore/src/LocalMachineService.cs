/*
 * Gives client code one access point to machine-wide settings and Ensemble sessions held by a
 * remoting server object. Start registers the nested Server as a singleton well-known type, so one
 * instance holds the cached LocalMachineInfo read from localserversetup.xml and the per-IP session
 * cache for all remote callers. GetInstance hands out a LocalMachineService wrapping a remoting
 * proxy, over IPC for the local machine or over TCP for another host. The settings and session
 * wrappers forward to the proxy and, when remoting fails, repeat the call on a freshly built
 * Server that reads the settings file under the server extensions path.
 */
using System;
using System.IO;
using System.Runtime.Remoting;
using System.Text;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Core.Messaging;
using JalteZa.Core.Messaging.Implementations;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using System.Xml.Serialization;

namespace JalteZa.Core
{
    /// <summary>
    /// This machine service 
    /// is findable fom the machine
    /// the lbse tools uses
    /// </summary>
    public class LocalMachineService
    {
        /// <summary>
        /// Holds the state behind the remoting endpoint: the lazily loaded machine settings and the
        /// session cache. Its public methods run in the hosting process, so every file path they
        /// touch is resolved on that machine, not on the caller's.
        /// </summary>
        class Server : MarshalByRefObject
        {
            /// <summary>
            /// Constructor uses a different file path
            /// can be locally configured with 
            /// a different machine
            /// </summary>
            public Server()
            {
                // The parameterless constructor is the one remoting uses to build the singleton,
                // so the hosting process keeps its settings file next to its own binaries.
                targetFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localserversetup.xml");
            }

            /// <summary>
            /// Fake constructor to differntiate between the two contructors
            /// </summary>
            /// <param name="fake"></param>
            public Server(bool fake)
            {
                // The bool argument only selects this overload and its value is never read; the
                // wrapper's fallback path uses it to read the file under
                // InstallationPaths.ServerExtensionsPath directly, without remoting.
                targetFile = System.IO.Path.Combine(InstallationPaths.ServerExtensionsPath, "localserversetup.xml");
            }

            /// <summary>
            /// Loaded on the first GetMachineInfo call and then kept; later edits to the file on
            /// disk are not seen unless SetMachineInfo replaces the cached object.
            /// </summary>
            private LocalMachineInfo machineInfo;

            /// <summary>
            /// Session ids keyed by server IP address, built with spans of 20 and 10 minutes; a
            /// null lookup is treated as no session and triggers a fresh login.
            /// </summary>
            private readonly TimeBoundCache remoteEnsembleSessions = new TimeBoundCache(new TimeSpan(0, 20, 0), new TimeSpan(0, 10, 0));
            private readonly static Log log = new Log("JalteZa.Core.LocalMachineService.Server");

            /// <summary>
            /// this is stored in the ~\JalteZaServerExtensions
            /// directory share, so that it will facilitate
            /// multiple services running off the same machine.
            /// </summary>
            private readonly string targetFile;

            public string GetEnsembleURL()
            {
                // Both URL getters go through GetMachineInfo, so the first call may create and
                // write a default settings file.
                return GetMachineInfo().GetDefaultServer().GetEnsembleURL();
            }

            public string GetDeploymentEnsembleURL()
            {
                return GetMachineInfo().GetDefaultServer().GetDeploymentEnsembleURL();
            }

            /// <summary>
            /// Returns a validated Ensemble Session to
            /// any extension. don't bother checking
            /// any other methods for an esession
            /// </summary>
            /// <returns></returns>
            public string GetEnsembleSession()
            {
                // Resolves the default server's IpAddress and reuses the per-IP overload, so the
                // default server shares one cache entry with explicit lookups of that address.
                return GetEnsembleSession(GetMachineInfo().GetDefaultServer().IpAddress);
            }

            public string GetEnsembleSession(string ipaddress)
            {
                // Logs in only when the cache has no entry for this address; a cached id is
                // returned without contacting the server.
                if (remoteEnsembleSessions[ipaddress] == null)
                {
                    // A failed login is logged as a warning and not rethrown, so the caller
                    // receives null instead of an exception.
                    try
                    {
                        remoteEnsembleSessions[ipaddress] = DoLogin(ipaddress);
                    }
                    catch (Exception ex)
                    {
                        log.LogWarn(this, "could not get session from server : " + ipaddress + " because of " + ex.Message);
                    }
                }
                // Reads the cache again rather than using DoLogin's return value; after a failed
                // login this yields null.
                return remoteEnsembleSessions[ipaddress] as string;
            }

            public LocalMachineInfo GetMachineInfo()
            {
                log.LogInfo(this, "Starting GetMachineInfo");
                // Only the first call touches the disk. A missing file produces a default
                // LocalMachineInfo that is written back at once, so the next reader finds a file.
                if (machineInfo == null)
                {
                    if (File.Exists(targetFile))
                    {
                        // XmlSerializer reports malformed or mismatched XML as
                        // InvalidOperationException; that case is treated as a corrupt file and
                        // replaced by a fresh default, while any other failure, such as an I/O
                        // error, is wrapped with the file path and rethrown.
                        try
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(LocalMachineInfo));
                            using (FileStream stream = File.OpenRead(targetFile))
                            {
                                machineInfo = (LocalMachineInfo)serializer.Deserialize(stream);
                            }
                        }
                        catch (InvalidOperationException)
                        {
                            log.LogInfo(this, "found bad localmachineinfo. recreating it");
                            machineInfo = new LocalMachineInfo();
                            // Overwrites the unreadable file, so its previous contents are lost.
                            SetMachineInfo(machineInfo);
                        }
                        catch (Exception e)
                        {
                            string mess = string.Format("failed to read file :{0}", targetFile);
                            log.LogError(this, e, mess);
                            throw new Exception(mess, e);
                        }
                    }
                    else
                    {
                        log.LogDebug(this, "creating new localmachineinfo");
                        machineInfo = new LocalMachineInfo();
                        SetMachineInfo(machineInfo);
                    }
                }
                log.LogInfo(this, "Ending GetMachineInfo");
                return machineInfo;
            }

            public void SetMachineInfo(LocalMachineInfo info)
            {
                // The cached settings are replaced before writing, so the in-memory value changes
                // even if the file write then fails.
                machineInfo = info;

                // When StorePassword is false the default server's password is cleared on the
                // passed object itself, so it is dropped from both the file and the cached
                // settings; other server registrations are not touched here.
                if (!machineInfo.GetDefaultServer().StorePassword)
                    machineInfo.GetDefaultServer().EnsemblePassword = null;

                System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer(typeof(LocalMachineInfo));
                // File.OpenWrite opens without truncating, so the old file is deleted first;
                // otherwise a shorter XML document would leave trailing bytes of the previous one.
                if (File.Exists(targetFile))
                {
                    log.LogDebug(this, string.Format("localmachineinfo file exists, deleting it"));
                    File.Delete(targetFile);
                }
                try
                {
                    using (FileStream file = File.OpenWrite(targetFile))
                    {
                        serializer.Serialize(file, info);
                    }
                }
                catch (Exception e)
                {
                    string mess = string.Format("failed to write file :{0}", targetFile);
                    log.LogError(this, e, mess);
                    throw new Exception(mess, e);
                }

            }

            #region Heart Beat methods

            public bool CanRestartApplication(HeartBeat appInfo)
            {
                // Each capability check only tests whether the named file exists in the
                // application's BaseDirectory; the matching read or write builds the same path.
                return File.Exists(Path.Combine(appInfo.BaseDirectory, "web.config"));
            }

            public void RestartApplication(HeartBeat appInfo)
            {
                // Appending one ASCII space changes the file's content and write time without
                // altering its XML settings, which a host watching web.config reacts to. Each call
                // makes the file one byte longer; an absent file means nothing happens.
                if (File.Exists(Path.Combine(appInfo.BaseDirectory, "web.config")))
                {
                    using (FileStream file = new FileStream(Path.Combine(appInfo.BaseDirectory, "web.config"), FileMode.Append))
                    {
                        file.Write(Encoding.ASCII.GetBytes(" "), 0, 1);
                    }
                }
            }

            public bool CanEditSchedule(HeartBeat appInfo)
            {
                return File.Exists(Path.Combine(appInfo.BaseDirectory, "schedule.lbschedule"));
            }

            public byte[] GetSchedule(HeartBeat appInfo)
            {
                // ReadAllBytes throws when the schedule file does not exist; CanEditSchedule is
                // the way to check first.
                return ReadFile(Path.Combine(appInfo.BaseDirectory, "schedule.lbschedule"));
            }

            public void WriteSchedule(HeartBeat appInfo, byte[] contents)
            {

                // WriteAllBytes creates the file or replaces its whole content.
                WriteFile(Path.Combine(appInfo.BaseDirectory, "schedule.lbschedule"), contents);
            }

            public bool CanEditApplicationProperties(HeartBeat appInfo)
            {
                return File.Exists(Path.Combine(appInfo.BaseDirectory, "properties.config"));
            }

            public byte[] GetApplicationProperties(HeartBeat appInfo)
            {
                return ReadFile(Path.Combine(appInfo.BaseDirectory, "properties.config"));
            }

            public void WriteApplicationProperties(HeartBeat appInfo, byte[] contents)
            {
                WriteFile(Path.Combine(appInfo.BaseDirectory, "properties.config"), contents);
            }

            #endregion

            public void WriteFile(string fileName, byte[] contents)
            {
                // The path is used as given and resolved on the hosting machine.
                File.WriteAllBytes(fileName, contents);
            }

            public void DeleteFile(string fileName)
            {
                // Deleting a file that does not exist is a silent no-op.
                if (File.Exists(fileName))
                    File.Delete(fileName);
            }


            public byte[] ReadFile(string fileName)
            {
                return File.ReadAllBytes(fileName);
            }


            private string DoLogin(string ipaddress)
            {
                // URL, user id and password all come from the registration for this address; any
                // exception here, including one from the login service, reaches the catch in
                // GetEnsembleSession.
                string proxyURL = GetMachineInfo().GetJalteZaServer(ipaddress).GetEnsembleURL();
                string sessionID = TryLogin(GetMachineInfo().GetJalteZaServer(ipaddress).EnsembleUserID, GetMachineInfo().GetJalteZaServer(ipaddress).EnsemblePassword, proxyURL);
                
                // Stores the id in the cache as well as returning it.
                remoteEnsembleSessions[ipaddress] = sessionID;
                return sessionID;
            }

            private string TryLogin(string userid, string password, string proxyURL)
            {
                Userman user = new Userman();
                // Builds the service address with exactly one slash: both "base" and "base/"
                // become "base/Userman/Userman.asmx".
                if (proxyURL.EndsWith("/"))
                    proxyURL = proxyURL + "Userman/Userman.asmx";
                else
                    proxyURL = proxyURL + "/Userman/Userman.asmx";

                user.Url = proxyURL;            

                // The returned string is used as the session id as is; it is not checked for null
                // or empty here.
                string sessionID = user.LoginUser(userid, password);
                return sessionID;
            }
        }
        #region static methods
        /// <summary>
        /// Created by the first GetInstance call over IPC and reused afterwards; TCP instances are
        /// never stored here.
        /// </summary>
        private static LocalMachineService local;
        #endregion 

        /// <summary>
        /// A remoting proxy; Activator.GetObject does not contact the server, so connection
        /// failures appear only when a member is called.
        /// </summary>
        private Server proxy;
        private readonly static Log log = new Log("JalteZa.Core.LocalMachineService");


        private LocalMachineService(Server proxy)
        {
            this.proxy = proxy;
        }

        public static LocalMachineService GetInstance()
        {
            if (local != null)
                return local;

            // The IPC URI joins the port name from Constants with the Server type's full name, the
            // same object URI that Start registers.
            Server server = (Server)Activator.GetObject(typeof(Server), string.Format("ipc://{0}/{1}", Constants.JalteZaServerExtensionIpcName, typeof(Server).FullName));
            local = new LocalMachineService(server);
            return local;
        }

        public static LocalMachineService GetInstance(string ipAddress, int port)
        {
            if (ipAddress == "127.0.0.1" || string.Equals(ipAddress, "localhost", StringComparison.OrdinalIgnoreCase) || string.Equals(ipAddress, "(local)", StringComparison.OrdinalIgnoreCase))
            {
                return GetInstance();
            }

            // Each remote request builds a new proxy and wrapper; nothing is cached per host.
            Server server = (Server)Activator.GetObject(typeof(Server), string.Format("tcp://{0}:{1}/{2}", ipAddress, port, typeof(Server).FullName));
            return new LocalMachineService(server);
        }

        public static void Start()
        {
            // Must run in the hosting process before clients call GetInstance. Singleton mode
            // makes one Server instance serve all clients, which lets the settings and session
            // caches be shared.
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(Server), typeof(Server).FullName, System.Runtime.Remoting.WellKnownObjectMode.Singleton);

        }

        /// <summary>
        /// Returns the sesssion id for the ensemble
        /// lanpckd with the target server.  If there is not a session available, then a prompt box is generated
        /// </summary>
        /// <param name="ipaddress"></param>
        /// <returns></returns>
        public static string GetEnsembleSessionWithLogin(string ipaddress)
        {
            // Always uses the local IPC instance, even when ipaddress names another machine; the
            // address only selects the registration.
            ServerRegistration server = GetInstance().GetMachineInfo().GetJalteZaServer(ipaddress);

            EnsembleServerLogin info = new EnsembleServerLogin();
            // When the registration is missing, a prompt is shown and the registration is looked
            // up once more; a failed prompt or a still-missing registration ends with a not-found
            // exception.
            if (server == null)
            {
                try
                {
                    info.PromptLogin("Server " + ipaddress + " not found", ipaddress);
                }
                catch
                {
                    throw new Exception("Server " + ipaddress + " not found");
                }
                server = GetInstance().GetMachineInfo().GetJalteZaServer(ipaddress);
                if (server == null)
                    throw new Exception("Server " + ipaddress + " not found");
            }
           
            // Only registrations carrying the Ensemble or Repository role can produce a session.
            if (!server.HasServerRole(JalteZaServerType.JalteZa_Ensemble) && !server.HasServerRole(JalteZaServerType.Repository))
                throw new Exception("This is not an ensemble server, it cannot generate a session");

            // Missing URL, user id or password each raise a prompt, but the local server variable
            // is not re-read afterwards; the final session call reads the settings again on the
            // server side.
            if (String.IsNullOrEmpty(server.GetEnsembleURL()))
            {
                try
                {
                    info.PromptLogin("Process Manager Url is missing: please configure the settings for the server " + ipaddress + " by right clicking on Task Tray tool", ipaddress);
                }
                catch
                {
                    throw new Exception("Url Missing: please configure the settings for the server " + ipaddress);
                }
            }

            if (String.IsNullOrEmpty(server.EnsembleUserID))
            {
                try
                {
                    info.PromptLogin("Process Manager User ID is missing: please configure the settings for the server " + ipaddress + " by right clicking on Task Tray tool", ipaddress);
                }
                catch
                {
                    throw new Exception("UserID Missing: please configure the settings for the server " + ipaddress);
                }
            }

            if (String.IsNullOrEmpty(server.EnsemblePassword))
            {
                try
                {
                    info.PromptLogin("Process Manager Password is missing: please configure the setting for the server " + ipaddress + " by right clicking on Task Tray tool", ipaddress);
                }
                catch
                {
                    throw new Exception("Password Missing: please configure the settings for the server " + ipaddress);
                }
            }

            // May return null when the login fails, since the server side logs login errors
            // instead of throwing.
            return GetInstance().GetEnsembleSession(ipaddress);
        }

        /// <summary>
        /// Returns the URL for this JalteZa instance.  
        /// </summary>
        /// <returns></returns>
        public string GetEnsembleURL()
        {

            try
            {
                // Calls go to the remoting proxy first.
                return this.proxy.GetEnsembleURL();
            }
            catch (RemotingException re)
            {
                // A RemotingException means the endpoint could not be reached, so the same call is
                // tried on a local Server that reads the server extensions settings file directly.
                log.LogException(this, re);
                try
                {
                    return new Server(true).GetEnsembleURL();
                }
                catch(Exception e)
                {
                    log.LogException(this, e);
                }
                // Rethrows the original RemotingException; the fallback's own error is only
                // logged.
                throw;
            }
            catch (Exception ex)
            {
                // Errors other than remoting failures are logged and rethrown with no fallback.
                log.LogException(this, ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the URL for the Deployment Ensemble which 
        /// this server is connected to
        /// </summary>
        /// <returns></returns>
        public string GetDeploymentEnsembleURL()
        {

            try
            {
                // Same fallback scheme as GetEnsembleURL.
                return proxy.GetDeploymentEnsembleURL();
            }
            catch (RemotingException re)
            {
                log.LogException(this, re);
                try
                {
                    return new Server(true).GetDeploymentEnsembleURL();
                }
                catch (Exception e)
                {
                    log.LogException(this, e);
                }
                throw;
            }
            catch (Exception ex)
            {
                log.LogException(this, ex);
                throw;
            }
        }

        /// <summary>
        /// Returns a session-id tied to the ensemble.  If one is not available, it will
        /// return null.
        /// </summary>
        /// <returns></returns>
        public string GetEnsembleSession()
        {

            try
            {
                return proxy.GetEnsembleSession();
            }
            catch (RemotingException re)
            {
                log.LogException(this, re);
                try
                {
                    // The fallback Server starts with its own empty session cache, so it logs in
                    // afresh rather than reusing the remote singleton's session.
                    return new Server(true).GetEnsembleSession();
                }
                catch (Exception e)
                {
                    log.LogException(this, e);
                }
                throw;
            }
            catch (Exception ex)
            {
                log.LogException(this, ex);
                throw;
            }
        }

        public string GetEnsembleSession(string ipaddress)
        {

            try
            {
                return proxy.GetEnsembleSession(ipaddress);
            }
            catch (RemotingException re)
            {
                log.LogException(this, re);
                try
                {
                    return new Server(true).GetEnsembleSession(ipaddress);
                }
                catch (Exception e)
                {
                    log.LogException(this, e);
                }
                throw;
            }
            catch (Exception ex)
            {
                log.LogException(this, ex);
                throw;
            }
        }

        public LocalMachineInfo GetMachineInfo()
        {
            
            try
            {
                return proxy.GetMachineInfo();
            }
            catch (RemotingException re)
            {
                log.LogException(this, re);
                try
                {
                    // The fallback loads a settings object from the server extensions file,
                    // separate from the remote singleton's cache.
                    return new Server(true).GetMachineInfo();
                }
                catch (Exception e)
                {
                    log.LogException(this, e);
                }
                throw;
            }
            catch (Exception ex)
            {
                log.LogException(this, ex);
                throw;
            }
        }

        public void SetMachineInfo(LocalMachineInfo info)
        {
            
            try
            {
                proxy.SetMachineInfo(info);
            }
            catch (RemotingException re)
            {
                log.LogException(this, re);
                try
                {
                    // On remoting failure the settings are written to the server extensions file
                    // instead; the remote singleton's cached copy is not updated.
                    new Server(true).SetMachineInfo(info);
                    // Returning here keeps a successful fallback write from reaching the rethrow
                    // below.
                    return;
                }
                catch (Exception e)
                {
                    log.LogException(this, e);
                }
                throw;
            }
            catch (Exception ex)
            {
                log.LogException(this, ex);
                throw;
            }
        }

        #region Application related methods

        public bool CanRestartApplication(HeartBeat appInfo)
        {
            // The application methods only forward to the proxy; they have no local fallback, so a
            // RemotingException reaches the caller.
            return proxy.CanRestartApplication(appInfo);
        }

        public void RestartApplication(HeartBeat appInfo)
        {
            proxy.RestartApplication(appInfo);
        }

        public bool CanEditSchedule(HeartBeat appInfo)
        {
            return proxy.CanEditSchedule(appInfo);
        }

        public byte[] GetSchedule(HeartBeat appInfo)
        {
            return proxy.GetSchedule(appInfo);
        }

        public void WriteSchedule(HeartBeat appInfo, byte[] contents)
        {
            proxy.WriteSchedule(appInfo, contents);
        }

        public bool CanEditApplicationProperties(HeartBeat appInfo)
        {
            return proxy.CanEditApplicationProperties(appInfo);
        }

        public byte[] GetApplicationProperties(HeartBeat appInfo)
        {
            return proxy.GetApplicationProperties(appInfo);
        }
        
        public void WriteApplicationProperties(HeartBeat appInfo, byte[] contents)
        {
            proxy.WriteApplicationProperties(appInfo, contents);
        }

        #endregion

        public void WriteFile(string fileName, byte[] contents)
        {
            // Like DeleteFile, no fallback: remoting failures propagate to the caller.
            this.proxy.WriteFile(fileName, contents);
        }

        public void DeleteFile(string fileName)
        {
            this.proxy.DeleteFile(fileName);
        }
    }

}
