/*
 * Keeps a license store bound to this machine. LicensingServer loads a serialized client record
 * from one of three files or from isolated storage, matches this machine's identity against the
 * machines listed in it, and answers license, admin-password and execution-count queries, first
 * deferring to a single discovered plugin when there is one. MachineInfo builds that identity from
 * processors, network cards and the machine name, using WMI on Windows and /proc/cpuinfo plus the
 * network API elsewhere; MachInfo is a serializable copy of it. Start must run first: it loads
 * licenses, registers the remoting singleton, moves records kept under older identities to the
 * current one, then installs the plugin. Other processes reach the server through GetLocalInstance
 * over IPC. Every write goes through SaveLicenses, which rewrites a file and reloads _client so
 * memory follows disk.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.IsolatedStorage;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.Remoting;

using JalteZa.Core.Utilities;
using JalteZa.Core.ExecutionEngine.Licensing;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;
using JalteZa.Core.Licensing;

namespace JalteZa.Licensing
{
	/// <summary>
	/// Summary description for LicensingServer.
	/// </summary>
	public class LicensingServer : MarshalByRefObject
	{
		/// <summary>
		/// Static, so one logger serves every instance, including the one remoting creates, and the
		/// static helpers below.
		/// </summary>
		static Log log = new Log("JalteZa.Licensing");

		/// <summary>
		/// Static, so the plugin installed by Start is seen by every instance in the process. It
		/// stays null when no plugin type is found, and then only the stored record answers.
		/// </summary>
		private static ILicensingPlugin licenseDelegate = null;

		public LicensingServer()
		{
		}

		/// <summary>
		/// The order matters. Licenses are loaded before the migrations, which read _client. The
		/// migrations run before plugin discovery, and a failure in either one is logged and does
		/// not stop startup. Plugin errors, by contrast, throw out of Start after the service is
		/// already registered.
		/// </summary>
		public void Start()
		{
			log.LogInfo(this, "Loading my licenses");
			LoadLicenses();
			log.LogInfo(this, "Creating server");
			// Registers the type, not this object: remoting builds its own singleton on the first
			// call. The URI is the type's full name, which GetLocalInstance uses the same way.
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(LicensingServer), typeof(LicensingServer).FullName, WellKnownObjectMode.Singleton);
			// Only holds the last caught error so it can be logged.
			Exception excep;
			try
			{
				ConverFromOldStorage();
			}
			catch (Exception exc)
			{
				excep = exc;
				log.LogError(this, excep, "Error convering from old storage.");
			}
			try
			{
				CheckForConfigChanges();
			}
			catch (Exception exc)
			{
				excep = exc;
				log.LogError(this, excep, "Error in CheckForConfigChanges()");
			}

			// Zero plugin types leaves licenseDelegate null. Two or more types throw rather than
			// choosing one.
			Type[] types = TypeUtilities.FindAllPublicTypes(typeof(ILicensingPlugin));
			if (types != null && types.Length > 0)
			{
				if (types.Length > 1)
					throw new Exception(Translate.This("Only one licensing plugin allowed"));
				ILicensingPlugin plug = (ILicensingPlugin)Activator.CreateInstance(types[0]);
				if (plug.AuthorizationKey == null)
					throw new Exception(Translate.This("No authorization key"));
				// The key must be exactly 24 characters long and contain "0233". Any other key
				// throws, and licenseDelegate stays unset.
				if (plug.AuthorizationKey.Length == 24 && plug.AuthorizationKey.Contains("0233"))
				{
					licenseDelegate = plug;
				}
				else
				{
					throw new Exception(Translate.This("Invalid authorization key"));
				}
			}
		}

		/// <summary>
		/// The older file name. It is only read, as the third candidate path, and its content is
		/// taken without decoding.
		/// </summary>
		const string licFName = "licenses";
		/// <summary>
		/// Used for both the first and the second location, which differ only in folder.
		/// </summary>
		const string binFName = "lbdefault.bin";

		/// <summary>
		/// Moves a stored record kept under the old-style machine ID, or found by one of this
		/// machine's MACs, over to the current MachineID. It returns at once when nothing is loaded
		/// or when the current ID is already stored, so repeated starts change nothing.
		/// </summary>
		internal void ConverFromOldStorage()
		{
			log.LogInfo(this, "ConverFromOldStorage");
			LoadLicenses();
			if (_client == null)
			{
				return;
			}
			try 
			{
				MachInfo currentMachineInfo = new MachInfo(MachineInfoFactory.GetMachineInfo());
				CoreMachineInfo currentMachine = new CoreMachineInfo(currentMachineInfo.MachineName,
												currentMachineInfo.MachineID, 
												currentMachineInfo.NumberOfProcessors,
												null);
				log.LogInfo(this, "Look for current machineid");
				if (_client.GetMachineByID(currentMachine.MachineID) != null)
				{
					log.LogInfo(this, "Machine info is uptodate, exit");
					return;
				}
				// The old-style ID is built from the network card list and the OS version string,
				// see OldMachineID.
				string oldID = MachineInfoFactory.GetMachineInfo().OldMachineID;
				CoreMachineInfo target = _client.GetMachineByID(oldID);
				if (target == null)
				{
					// When no record matches the old ID, each card in oldInfo.NICs is tried by
					// MAC. The first card whose MAC names a stored machine wins, and null cards
					// are skipped.
					CoreMachineInfo oldInfo = new CoreMachineInfo(currentMachineInfo.MachineName,
						oldID,
						currentMachineInfo.NumberOfProcessors,
						null);
					if (oldInfo.NICs != null && oldInfo.NICs.Length > 0)
					{
						foreach (NetworkCard card in oldInfo.NICs)
						{
							if (card == null)
							{
								continue;
							}
							target = _client.GetMachineByMAC(card.MACAddress);
							if (target != null)
							{
								log.LogInfo(this, String.Format("Found machine by mac MAC = '{0}', updating...", card.MACAddress));
								break;
							}
						}
					}
				}
				// The matched record's licenses are re-stamped with the current ID and name. The
				// machine list is then replaced by a single entry, so any other stored machines
				// are dropped.
				if (target != null)
				{
					if (target.Licenses != null)
					{
						log.LogInfo(this, "Updating licenses to new version storage.");
						foreach(CoreClientMachineLicense license in target.Licenses)
						{
							if (license == null)
							{
								continue;
							}
							license.MachineID = currentMachineInfo.MachineID;
							license.MachineName = currentMachineInfo.MachineName;
						}
					}
					currentMachine.Licenses = target.Licenses;
					_client.Machines = new CoreMachineInfo[] {currentMachine};
					// SaveLicenses also reloads _client from the file it just wrote.
					SaveLicenses(CoreClientInfo.SerializeToString(_client));
				}
				else
				{
					log.LogInfo(this, "Nothing found to convert.");
				}
				log.LogInfo(this, "Done");
			}
			catch(Exception exc)
			{
				log.LogError(this, exc);
				// Start catches this and only logs it.
				throw new Exception(Translate.This("Could not update license info"),exc);
			}
		}

		/// <summary>
		/// Caches the remoting proxy for the whole process. The first call pays for the connection
		/// check.
		/// </summary>
		private static LicensingServer _local;
		public static LicensingServer GetLocalInstance()
		{
			if (_local != null)
			{
				if (log.IsInfoEnabled)
					log.LogInfo(null, "Found local instance already created");
				return _local;
			}
			else
			{
				log.LogInfo(null, "Trying to find local instance");
				// GetObject only builds a proxy and does not contact the server. The Ping calls
				// below are what prove the server is there.
				_local = (LicensingServer)System.Activator.GetObject(typeof(LicensingServer), String.Format("ipc://{0}/{1}", Constants.JalteZaServerExtensionIpcName, typeof(LicensingServer).FullName));
				System.Threading.Thread.Sleep(200);
				try
				{
					int cnt = 0;
					// Makes at most three pings, 200 ms apart, after the first 200 ms wait. The
					// third failure (cnt == 2) throws, and the outer catch rewraps it with a
					// user-facing message. Worst case is about 600 ms of sleeping before giving
					// up.
					while( cnt < 3)
					{
						try
						{
							_local.Ping();
							break;
						}
						catch(Exception e)
						{
							if(cnt == 2)
							{
								throw new Exception("Could not ping licensing server", e);
							}
							System.Threading.Thread.Sleep(200);
						}
						cnt++;
					}
				}
				catch (Exception e)
				{
					throw new Exception(Translate.This("Licensing server is not running. Please start JalteZa Server Extensions.  (Contact support@vendor.example if there are issues with this)"), e);
				}

				if (log.IsInfoEnabled)
					log.LogInfo(null, "Local instance exists, referencing");
				return _local;
			}
		}

		/// <summary>
		/// Handles a changed machine ID. If the processor part still matches a stored machine, only
		/// the name changed and that entry is updated in place. Otherwise the machine list is
		/// replaced by the current machine.
		/// </summary>
		internal void CheckForConfigChanges()
		{
			log.LogInfo(this, "Looking for updates");
			LoadLicenses();
			if (_client == null)
			{
				return;
			}
			try
			{
				MachInfo currentMachineInfo = new MachInfo(MachineInfoFactory.GetMachineInfo());
				CoreMachineInfo currentMachine = new CoreMachineInfo(currentMachineInfo.MachineName,
					currentMachineInfo.MachineID,
					currentMachineInfo.NumberOfProcessors,
					null);
				log.LogInfo(this, "Look for current machineid");
				if (_client.GetMachineByID(currentMachine.MachineID) != null)
				{
					log.LogInfo(this, "Machine info is up to date, exiting.");
					return;
				}

				log.LogInfo(this, "Current machineID not found.");

				// In the ID built by getProcNumberAndMachineID, the machine name follows the last
				// '|', so the text before it is used as the processor key. With no '|' the length
				// passed to Substring is negative and it throws, which ends in the wrapped
				// exception below.
				string stringToSearch = CoreMachineInfo.GetMachineID(currentMachineInfo.MachineID);
				stringToSearch = stringToSearch.Substring(0, stringToSearch.LastIndexOf("|") - 1);
				// Found by processor: the entry's ID is updated in place, and other machines and
				// their licenses are kept.
				CoreMachineInfo target = _client.GetMachineByProcID(stringToSearch);
				if (target != null)
				{
					log.LogInfo(this, "Machine name has been changed.");
					_client.UpdateMachineByID(target.MachineID, currentMachineInfo);
					log.LogInfo(this, "Saving updates to current config.");
					this.SaveLicenses(CoreClientInfo.SerializeToString(_client));
					log.LogInfo(this, "MachineId updated.");
				}
				else
				{
					// The new single entry carries null licenses, so the licenses of the old
					// entries are not carried over.
					log.LogInfo(this, "MachineID was changed because of other CPU or something other.");
					_client.Machines = new CoreMachineInfo[] { currentMachine };
					log.LogInfo(this, "Saving updates to current config.");
					this.SaveLicenses(CoreClientInfo.SerializeToString(_client));
					log.LogInfo(this, "MachineId updated.");
				}

				log.LogInfo(this, "Done");
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				throw new Exception(Translate.This("Could not update license info"), e);
			}
		}

		/// <summary>
		/// Filled once per instance by ThisMachineInfo and never refreshed afterwards.
		/// </summary>
		MachInfo currentMachineInfo;

		internal MachInfo GetMachineInfo()
		{
			return new MachInfo(MachineInfoFactory.GetMachineInfo());
		}

		/// <summary>
		/// Computed lazily on first read; later reads return the same copy.
		/// </summary>
		public MachInfo ThisMachineInfo 
		{
			get
			{
				if (currentMachineInfo == null)
				{
					currentMachineInfo = GetMachineInfo();
				}
				return currentMachineInfo;
			}
		}

		#region Change Admin Password

		/// <summary>
		/// Requires _client to be loaded, since it is dereferenced without a check. The cleared
		/// password is persisted through InstallLicenses.
		/// </summary>
		public void ResetPassword()
		{
			_client.AdminPassword = null;
			this.InstallLicenses(CoreClientInfo.SerializeToString(_client));
		}

		public bool HasAdminPassword
		{
			get
			{
				return (_client != null && _client.AdminPassword != null);
			}
		}

		/// <summary>
		/// Needs a loaded _client. When no password is set yet, oldPass is ignored. Both
		/// comparisons ignore case, so with "Secret" stored, an old password of "SECRET" is
		/// accepted. An empty new password is refused, and the result is persisted.
		/// </summary>
		public void SetAdminPassword(string oldPass, string newPass)
		{
			if (_client.AdminPassword != null)
			{
				if (oldPass == null || oldPass.Length == 0)
				{
					throw new BusinessRuleException(Translate.This("you must supply valid old password to change password"));
				}
				else
				{
					if (!oldPass.ToLower().Equals(_client.AdminPassword.ToLower()))
					{
						throw new BusinessRuleException(Translate.This("you must supply valid old password to change password"));
					}
				}
			}
			
			if (newPass == null || newPass.Length == 0)
			{
				throw new BusinessRuleException(Translate.This("Please supply a new password"));
			}

			_client.AdminPassword = newPass;

			this.InstallLicenses(CoreClientInfo.SerializeToString(_client));
		}

		/// <summary>
		/// Case-insensitive, and false when no store or no password is loaded. A null pass throws
		/// when a password is set.
		/// </summary>
		public bool CheckPassword(string pass)
		{
			if (_client != null && _client.AdminPassword != null)
			{
				if (_client.AdminPassword.ToLower().Equals(pass.ToLower()))
					return true;
				else
					return false;
			}
			else
				return false;
		}
		#endregion


		/// <summary>
		/// Used by GetLocalInstance as a liveness check over the remoting channel.
		/// </summary>
		public void Ping()
		{
			log.LogInfo(this, "Ping");
		}

		/// <summary>
		/// Expects the text that CoreClientInfo.SerializeToString produces, because LoadLicenses
		/// parses the file with CoreClientInfo.DeserealizeFromString.
		/// </summary>
		public void InstallLicenses(string licenses)
		{
			log.LogInfo(this, "Install licenses");
			SaveLicenses(licenses);
		}

		/// <summary>
		/// Errors are logged and swallowed, so a missing or locked old file never fails a save.
		/// </summary>
		void deleteLicneseFile(string fName)
		{
			try
			{
				log.LogInfo(this, "Deleting file from " + fName);
				File.Delete(fName);
			}
			catch (Exception e)
			{
				log.LogException(this, e, string.Format("Error deleting file {0}, Error: {1}", fName, e.Message));
			}

		}

		/// <summary>
		/// Tries the application folder first and falls back to the application-data folder. Only
		/// the copies that lie lower in the lookup order are deleted after a successful write, so
		/// LicensePath cannot later prefer a stale copy. If both writes fail, it throws.
		/// </summary>
		internal void SaveLicenses(string licenses)
		{
			string fName = GetFirstLicensesPath();
			try
			{
				log.LogInfo(this, string.Format("Saving licnenses to '{0}'.", fName));
				saveToPath(licenses, fName);
				log.LogInfo(this, string.Format("Licenses saved to '{0}' successfully", fName));

				// No error , remove old files.
				deleteLicneseFile(GetSecondLicensesPath());
				deleteLicneseFile(GetThirdLicensesPath());
			}
			catch (Exception exce)
			{
				log.LogError(this, exce, string.Format("Error saving licenses to {0}",fName));
				try
				{
					// try second location
					fName = GetSecondLicensesPath();
					log.LogInfo(this, string.Format("Saving licenses to '{0}'.", fName));
					saveToPath(licenses, fName);
					log.LogInfo(this, string.Format("Licenses saved to '{0}' successfully", fName));
					deleteLicneseFile(GetThirdLicensesPath());
				}
				catch (Exception ex)
				{
					log.LogError(this, ex, string.Format("Error saving licenses to {0}",fName));
					throw new Exception("Error saving licenses", ex);
				}
			}
		}
		/// <summary>
		/// FileMode.Create truncates any existing file. BinaryWriter.Write(string) stores one
		/// length-prefixed string, which LoadLicenses reads back with ReadString. Pointing
		/// licensePath at the new file before reloading makes the load read what was just written.
		/// </summary>
		private void saveToPath(string licenses, string fName)
		{
			
			log.LogInfo(this, "Saving licenses");
			log.LogInfo(this, "About to store licenses");
			FileStream s = new FileStream(fName,FileMode.Create);
			BinaryWriter w = new BinaryWriter(s);
			try
			{
				w.Write(CeasarCypher.EncryptText(licenses, 'z'));
			}
			finally
			{
				w.Close();
				s.Close();
			}

			log.LogInfo(this, "Licenses stored");
			licensePath = fName;
			LoadLicenses();
		}

		/// <summary>
		/// The newer file wins and a tie goes to first. When first is missing, second is returned
		/// even if it does not exist, and LoadLicenses then falls back to isolated storage.
		/// </summary>
		FileInfo getBestFileName(FileInfo first, FileInfo second)
		{
			FileInfo toReturn = null;
			if (first.Exists)
			{
				log.LogInfo(this, string.Format("Found licenses at '{0}', date :'{1}'",first.FullName, first.LastWriteTime));

				if (second.Exists)
				{
					log.LogInfo(this, string.Format("Found licenses at '{0}', date :'{1}'",second.FullName, second.LastWriteTime));
					if (first.LastWriteTime >= second.LastWriteTime)
					{
						toReturn = first;
					}
					else
					{
						toReturn = second;
					}
					log.LogInfo(this,string.Format("Using file '{0}' (has a later date)",licensePath));
				}
				else
				{
					toReturn = first;
				}
			}
			else
			{
				log.LogInfo(this, string.Format("File '{0}' does not exists, checking file {1}",first.FullName,second.FullName));
				toReturn = second;
			}
			return toReturn;
		}

		/// <summary>
		/// An empty value means no path has been chosen yet. After that it is cached and only
		/// saveToPath changes it.
		/// </summary>
		string licensePath = "";
		/// <summary>
		/// Example: with the first file missing and the second and third present, the first
		/// comparison yields second. Second is then compared with third, and the one with the later
		/// write time is cached.
		/// </summary>
		internal string LicensePath
		{
			get
			{
				if (licensePath == "")
				{
					FileInfo first = new FileInfo(GetFirstLicensesPath());
					FileInfo second = new FileInfo(GetSecondLicensesPath());
					FileInfo third = new FileInfo(GetThirdLicensesPath());

					FileInfo target = getBestFileName(first,second);
					if (target.FullName == first.FullName)
					{
						licensePath = target.FullName;
						return licensePath;
					}// Otherwise we have the second,and should compare with the thiird
					target = getBestFileName(second, third);
					licensePath = target.FullName;
				}
				return licensePath;
			}
		}

		string GetFirstLicensesPath()
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, binFName);
		}

		string GetSecondLicensesPath()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), binFName);
		}

		string GetThirdLicensesPath()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), licFName);
		}



		/// <summary>
		/// Reads from the chosen file when it exists, otherwise from the isolated-storage entry
		/// "Licenses". Every failure is logged and swallowed, leaving _client as it was, possibly
		/// null.
		/// </summary>
		void LoadLicenses()
		{
			log.LogInfo(this, "About to load licenses");
			try
			{
				// | A common local location
				if (File.Exists(LicensePath))
				{
					log.LogInfo(this, String.Format("Loading licenses from location '{0}'", LicensePath));
					FileStream s = new FileStream(LicensePath, FileMode.Open);
					BinaryReader r = new BinaryReader(s);


					string blicenses = "";
					try
					{
						blicenses = r.ReadString();
						// Only the two files named binFName are decoded with key 'z'. The third,
						// older file is deserialized as read.
						if (LicensePath == GetFirstLicensesPath() || LicensePath == GetSecondLicensesPath())
						{
							blicenses = CeasarCypher.DecryptText(blicenses, 'z');
						}
					}
					finally
					{
						r.Close();
						s.Close();
					}
					log.LogInfo(this, String.Format("Licenses length {0}",blicenses.Length));
					// Replaces _client only after the whole read has succeeded.
					_client = CoreClientInfo.DeserealizeFromString(blicenses);
					// Write licenses into our log file
					if (_client.Machines != null)
					{
						foreach(CoreMachineInfo machine in _client.Machines)
						{
							log.LogInfo(this, machine.MachineName);
						}
					}
					log.LogInfo(this, "Licenses loaded");
				}// Check for isolated storage
				else
				{
					// | User isolated storage
					System.IO.IsolatedStorage.IsolatedStorageFile store = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForAssembly();
					// The isolated-storage copy is read as raw bytes in the system default
					// encoding and parsed with ObjectStorage, not with CoreClientInfo.
					try
					{
						log.LogInfo(this, "Loading from the isolated storage.");
						System.IO.IsolatedStorage.IsolatedStorageFileStream stream = new System.IO.IsolatedStorage.IsolatedStorageFileStream("Licenses", FileMode.Open, FileAccess.Read, store);
						byte[] licenses = new byte[stream.Length];

						stream.Read(licenses, 0, licenses.Length);
						stream.Close();
						log.LogInfo(this, String.Format("Licenses length {0}",licenses.Length));

						JalteZa.Framework.ObjectStorage storage = new ObjectStorage();
						_client = (CoreClientInfo)storage.DeserializeFromString(System.Text.Encoding.Default.GetString(licenses));
						// Write licenses into our log file
						if (_client.Machines != null)
						{
							foreach(CoreMachineInfo machine in _client.Machines)
							{
								log.LogInfo(this, machine.MachineName);
							}
						}
						log.LogInfo(this, "Licenses loaded");
					}
					catch (Exception ex)
					{
						log.LogInfo(this, "Could not load local licenses" + ex);
					}
					finally
					{
						if (store != null)
							store.Dispose ();
					}
				}
			}
			catch (Exception ex)
			{
				log.LogInfo(this, "Could not load local licenses" + ex);
			}

		}


		#region Client Updates



		/// <summary>
		/// Stays null until some load succeeds. Most queries check for null, but the password
		/// setters do not.
		/// </summary>
		CoreClientInfo _client = null;
		
		/// <summary>
		/// Loads only when nothing is loaded yet; GetClientInfo, by contrast, reloads every time.
		/// </summary>
		internal void LoadClient()
		{
			if (_client == null)
			{
				this.LoadLicenses();
			}
		}

		/// <summary>
		/// Serializes with ObjectStorage, the same serializer the isolated-storage load uses.
		/// Returns null when nothing could be loaded.
		/// </summary>
		public string GetLicenseSerialized()
		{
			this.LoadClient();
			if (_client == null)
				return null;

			JalteZa.Framework.ObjectStorage storage = new ObjectStorage();
			return storage.SerializeToString(_client);
		}

		/// <summary>
		/// Does not load on its own, so it throws until something else has loaded the store.
		/// </summary>
		public DateTime LicenceDateTime()
		{
			if (_client == null)
			{
				throw new Exception(Translate.This("No license info here"));
			}
			
			return _client.LicenseDate;
		}

		public bool HasLicenses()
		{
			return _client != null;
		}

		private void GetClientInfo()
		{
			LoadLicenses();
			if (_client == null)
				throw new Exception(Translate.This("Missing client information"));
		}
		
		/// <summary>
		/// A failure to compute this machine's ID (InternalXPException) is logged and answered with
		/// Verified.
		/// </summary>
		public LicenseValidationResult ValidateLicense(string licenseName)
		{
			try 
			{
				return ValidateLicense(ThisMachineInfo.MachineID, licenseName);
			}
			catch (InternalXPException e)
			{
				log.LogError(this, "XP machine id error fetch");
				log.LogError(this, e);
				return LicenseValidationResult.Verified;
			}
		}

		/// <summary>
		/// The plugin answers first, and its result is final unless it is NoLicensePresent.
		/// Otherwise the store is reloaded, ignoring errors, and the license is looked up by
		/// machine ID and name. Example: an expiring license dated today gives EvaluationLicense;
		/// one dated yesterday gives LicenseExpired.
		/// </summary>
		public LicenseValidationResult ValidateLicense(string machineID, string licenseName)
		{
			if (licenseDelegate != null)
			{
				LicenseValidationResult result = licenseDelegate.ValidateLicense(licenseName);
				if (result != LicenseValidationResult.NoLicensePresent)
					return result;
			}
			try
			{
				GetClientInfo();
			} catch {}

			if (_client != null)
			{
				CoreMachineInfo machine = _client.GetMachineByID(machineID);
				if (machine != null)
				{
					CoreClientMachineLicense ml = machine.GetMachineLicenseByName(licenseName);
					if (ml != null)
					{
						// The three checks cover every case, so the code only falls through to
						// NoLicensePresent when the machine or the license is not found.
						if (!ml.Expires)
							return LicenseValidationResult.Verified;
						if (ml.Expires && ml.ExpirationDate >= DateTime.Today.Date)
							return LicenseValidationResult.EvaluationLicense;
						if (ml.Expires && ml.ExpirationDate < DateTime.Today.Date)
							return LicenseValidationResult.LicenseExpired;
					}
				}
			}
			return LicenseValidationResult.NoLicensePresent;
		}
		#endregion

		/// <summary>
		/// Counts come only from the plugin. Without a plugin, or when it throws, the answer is 0.
		/// </summary>
		public int GetUserLicenseCount(UserLicenseLevel licenseLevel)
		{
			if (licenseDelegate == null)
			{
				log.LogWarn(this, "Cannot get license count for [" + licenseLevel + "]. No license provider present. Returning 0");
				return 0;
			}
			try
			{
				return licenseDelegate.GetUserLicenseCount(licenseLevel);
			}
			catch (Exception e)
			{
				log.LogError(this, "Cannot get license count for [" + licenseLevel + "]. " + e.Message);
				return 0;
			}
		}


		private static string ExecutionsFromApplicationDataPath()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), executionsFileName);
		}

		private static string ExecutionsFromApplicationDomainPath()
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, executionsFileName);
		}

		/// <summary>
		/// Get Execution count based on three location - application data, app domain folder and isolated storage.
		/// </summary>
		/// <returns>execution count</returns>
		public int GetExecutionCount()
		{
			// The larger of the two file counts wins. Example: 5 in application data and 7 in the
			// application folder gives 7. Isolated storage is only consulted when both give 0.
			int resultFromAppData = GetExecutionsFromFile(ExecutionsFromApplicationDataPath());
			int resultFromAppDomain = GetExecutionsFromFile(ExecutionsFromApplicationDomainPath());
			resultFromAppData = Math.Max(resultFromAppData, resultFromAppDomain);
			if (!(resultFromAppData > 0))
			{
				resultFromAppData = GetFromStorage();
			}
			// Clamps a negative stored value to 0.
			return resultFromAppData >= 0 ? resultFromAppData : 0;
		}

		/// <summary>
		/// A missing file, unreadable text or a non-number all count as 0.
		/// </summary>
		private static int GetExecutionsFromFile(string fName)
		{
			try
			{
				using (StreamReader reader = new FileInfo(fName).OpenText())
				{
					return Int32.Parse(CeasarCypher.DecryptText(reader.ReadToEnd(), 'z'));
				}
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Unlike the files, this entry is parsed as plain text with no decoding. Any failure gives
		/// 0.
		/// </summary>
		private static int GetFromStorage()
		{
			byte[] licenses = new byte[0];
			try
			{
				IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly();
				IsolatedStorageFileStream stream = new IsolatedStorageFileStream("Executions", FileMode.Open, FileAccess.Read, store);
				licenses = new byte[stream.Length];

				stream.Read(licenses, 0, licenses.Length);
				stream.Close();
			}
			catch
			{
				// don't concern ourselves with this too much, as it isn't too important	
			}
			try
			{
				return Int32.Parse(System.Text.Encoding.Default.GetString(licenses));
			}
			catch
			{
				return 0;
			}
		}

		const string executionsFileName = "lbcontext.bin";

		/// <summary>
		/// The day the in-memory counter belongs to. Executions resets the counter when the date
		/// changes.
		/// </summary>
		private DateTime exececutionsIssuedDate = DateTime.Now.Date;
		private int executions = 0;

		/// <summary>
		/// Reads the current maximum, adds one and writes the result to both files. Isolated
		/// storage is never written here, and write failures are ignored by SaveExecutions.
		/// </summary>
		public void IncreaseExecutions()
		{
			int current = this.GetExecutionCount() + 1;
			SaveExecutions(current, ExecutionsFromApplicationDataPath());
			SaveExecutions(current, ExecutionsFromApplicationDomainPath());
		}

		/// <summary>
		/// Writes the encoded count in the default encoding, which GetExecutionsFromFile reads back
		/// as text and decodes with the same key.
		/// </summary>
		private static void SaveExecutions(int current, string fName)
		{
			try
			{
				using (FileStream stream = new FileStream(fName, FileMode.Create))
				{
					byte[] licenses = System.Text.Encoding.Default.GetBytes(CeasarCypher.EncryptText(current.ToString(), 'z'));
					stream.Write(licenses, 0, licenses.Length);
				}
			}
			catch
			{
			}
			
		}

		/// <summary>
		/// The reset happens on read, so the first read on a new day returns 0.
		/// </summary>
		public int Executions
		{
			get
			{
				if (exececutionsIssuedDate != DateTime.Now.Date)
				{
					log.LogInfo(this, "Reset execution counter.");
					this.executions = 0;
					this.exececutionsIssuedDate = DateTime.Now.Date;
				}

				return executions;
			}
		}

		 /// <summary>
		 /// Example: the 200th call in a day passes and the 201st throws. Since the counter keeps
		 /// growing, every later call that day throws as well.
		 /// </summary>
		 public void IncreaseServerExecutions()
		{
			this.executions = Executions + 1;

			if (executions > 200)
			{
				throw new JalteZa.Core.ExecutionEngine.Licensing.LicensingException(
					String.Format(Translate.This("Sorry, using current license, you are not allowed to execute components more than {0} times."), 200));
			}
		}

	}

	/// <summary>
	/// ToString output feeds OldMachineID. IPAddresses must be set before ToString is called.
	/// </summary>
	public class NetworkCard
	{
		public string MACAddress;
		public string[] IPAddresses;

		public override string ToString()
		{
			return string.Format("{0}: {1}", MACAddress, string.Join(",", IPAddresses));
		}
	}

	#region LicensingServer Network Logic

	/// <summary>
	/// MachineInfo details. On Windows they come from WMI; elsewhere (Mono on Linux), where WMI is
	/// not there, from System.Net.NetworkInformation and /proc/cpuinfo.
	/// </summary>
	internal sealed class MachineInfo : IMachineInfo
	{
		/// <summary>
		/// False on Unix and macOS platform IDs, where the /proc/cpuinfo and network-API readers
		/// are used instead.
		/// </summary>
		static bool HasWmi
		{
			get { return Environment.OSVersion.Platform != PlatformID.Unix && Environment.OSVersion.Platform != PlatformID.MacOSX; }
		}

		/// <summary>
		/// The network cards with a hardware address, MAC written as WMI does ("00:1A:2B:3C:4D:5E"),
		/// ordered by MAC so that the identity does not depend on the order the system lists them.
		/// </summary>
		static NetworkCard[] ReadNetworkInterfaces()
		{
			ArrayList br = new ArrayList();
			try
			{
				foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
				{
					// Skips loopback cards and any address that is not six bytes long or is all
					// zero.
					if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
						continue;
					byte[] mac = ni.GetPhysicalAddress().GetAddressBytes();
					if (mac.Length != 6 || Array.TrueForAll(mac, delegate(byte b) { return b == 0; }))
						continue;
					NetworkCard it = new NetworkCard();
					// BitConverter gives uppercase hex pairs joined by '-', which become ':'.
					it.MACAddress = BitConverter.ToString(mac).Replace('-', ':');
					ArrayList turn = new ArrayList();
					try
					{
						foreach (UnicastIPAddressInformation addr in ni.GetIPProperties().UnicastAddresses)
							turn.Add(addr.Address.ToString());
					}
					catch (Exception)
					{
						// a card whose addresses can't be read still counts with its MAC
					}
					it.IPAddresses = (string[])turn.ToArray(typeof(string));
					br.Add(it);
				}
			}
			catch (Exception)
			{
				// cards that can't be listed are left out: the machine name still stands for this machine
			}
			// An ordinal sort by MAC, so the same cards always yield the same sequence.
			br.Sort(new NetworkCardComparer());
			return (NetworkCard[])br.ToArray(typeof(NetworkCard));
		}

		class NetworkCardComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return String.CompareOrdinal(((NetworkCard)x).MACAddress, ((NetworkCard)y).MACAddress);
			}
		}

		/// <summary>
		/// Adds the processors of /proc/cpuinfo (one entry per different processor, as the WMI query
		/// gives): its model name, else its vendor, else its implementer and part numbers.
		/// </summary>
		static void ReadProcessors(ArrayList trv)
		{
			// Blocks are separated by blank lines and fields are "key: value" pairs. Duplicates
			// are dropped, so eight identical cores add a single entry.
			string cpuinfo;
			try
			{
				cpuinfo = File.ReadAllText("/proc/cpuinfo");
			}
			catch (Exception)
			{
				// nothing to read: the caller lets the network cards' MACs stand for the processors
				return;
			}
			foreach (string block in cpuinfo.Split(new string[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
			{
				System.Collections.Specialized.NameValueCollection fields = new System.Collections.Specialized.NameValueCollection();
				foreach (string line in block.Split('\n'))
				{
					int colon = line.IndexOf(':');
					// A colon at position 0 or no colon at all means the line has no key, and it
					// is skipped.
					if (colon > 0)
						fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
				}
				string udn = fields["model name"];
				if (String.IsNullOrEmpty(udn)) udn = fields["vendor_id"];
				if (String.IsNullOrEmpty(udn) && fields["CPU implementer"] != null) udn = fields["CPU implementer"] + " " + fields["CPU part"];
				if (!String.IsNullOrEmpty(udn) && !trv.Contains(udn))
					trv.Add(udn);
			}
		}


		/// <summary>
		/// An empty value means not computed yet; after the first computation it is cached.
		/// </summary>
		string oldMachineID = string.Empty;

		/// <summary>
		/// Computed once and cached in nics. Off Windows it uses the network API, otherwise WMI
		/// adapter settings.
		/// </summary>
		public NetworkCard[] NICs
		{
			get 
			{
				if (nics == null && !HasWmi)
				{
					nics = ReadNetworkInterfaces();
				}
				if (nics == null)
				{
					using (ManagementObjectSearcher enetinfo = new ManagementObjectSearcher("select * from Win32_NetworkAdapterSetting")) 
					{
						ArrayList br = new ArrayList();
						foreach (ManagementObject s in enetinfo.Get()) 
						{
							// Element and Setting hold the object paths of the adapter and of its
							// configuration.
							ManagementObject n = new ManagementObject(s.Properties["Element"].Value.ToString()); 
							ManagementObject g = new ManagementObject(s.Properties["Setting"].Value.ToString()); 

							NetworkCard it = new NetworkCard(); 
							try 
							{
								it.MACAddress = n.Properties["MACAddress"].Value.ToString(); 
								ArrayList turn = new ArrayList(); 
								foreach (string d in ((string[])g.Properties["IPAddress"].Value)) 
								{
										turn.Add(d); 
								}
								it.IPAddresses = (string[])turn.ToArray(typeof(string));
							}
							catch (NullReferenceException)
							{
								continue;
							} 
							br.Add(it); 
						}
						nics = br.ToArray(typeof(NetworkCard)) as NetworkCard[];
					}
				}
				return nics;

 			}
		}

		/// <summary>
		/// Builds "&lt;card; card&gt; OS-version". That text is written twice, first encoded with
		/// key 'Z' and then plain, each length-prefixed, and the Base64 of the bytes is cached.
		/// </summary>
		public string OldMachineID
		{
			get
			{
				if (oldMachineID != String.Empty)
					return oldMachineID;
				string dtli = string.Empty;
				foreach (NetworkCard card in NICs)
				{
					if (dtli.Length > 0)
						dtli = dtli + "; ";
					dtli = dtli + card.ToString(); 
				}
				string dtle = String.Format("<{0}> {1}", dtli, Environment.OSVersion); 
				MemoryStream dtlep = new MemoryStream(); 
				BinaryWriter dtlepw = new BinaryWriter(dtlep); 
				dtlepw.Write(CeasarCypher.EncryptText(dtle, 'Z')); 
				dtlepw.Write(dtle); 
				oldMachineID = Convert.ToBase64String(dtlep.ToArray()); 
				dtlepw.Close(); 
				dtlep.Close();
				return oldMachineID;
			}
		}

		/// <summary>
		/// The setter lets callers override the computed ID, and the getter then skips computing.
		/// </summary>
		public string MachineID
		{
			get 
			{
				if (machineID == null)
					getProcNumberAndMachineID();
				return machineID;
			}
			set
			{
				machineID = value;
			}
		}

		/// <summary>
		/// 0 means not computed. The same pass also fills machineID.
		/// </summary>
		private uint numberOfProcessors = 0; 
		string machineID;

		/// <summary>
		/// Builds the ID by joining distinct processor strings and then the machine name with '|',
		/// for example "A|B|HOST". The result is encoded with key 'Z', written length-prefixed and
		/// turned into Base64.
		/// </summary>
		private void getProcNumberAndMachineID()
		{
			try 
			{
				ArrayList trv = new ArrayList();
				if (!HasWmi)
				{
					// Neither reader throws: what can't be read leaves less in the ID, never no ID,
					// the machine name is always part of it.
					ReadProcessors(trv);
					// no processor to read: the network cards' MACs stand for the hardware
					if (trv.Count == 0)
						foreach (NetworkCard card in NICs)
							trv.Add(card.MACAddress);
				}
				else
				using (ManagementObjectSearcher trvc = new ManagementObjectSearcher("select * from Win32_Processor")) 
				{
					foreach (ManagementObject ud in trvc.Get()) 
					{
						string udn=string.Empty;
						// Uses ProcessorId, else Name, else Manufacturer. If all three are null,
						// an empty string is added once.
						if (ud.Properties["ProcessorId"].Value != null) udn=ud.Properties["ProcessorId"].Value.ToString(); 
						else if (ud.Properties["Name"].Value != null) udn=ud.Properties["Name"].Value.ToString();
						else if (ud.Properties["Manufacturer"].Value != null) udn=ud.Properties["Manufacturer"].Value.ToString();
						if (!trv.Contains(udn)) 
						{
							trv.Add(udn); 
						}
					}
				}
				// Counts distinct processor strings rather than cores; in the MAC fallback it is
				// the number of MACs.
				numberOfProcessors = (uint)trv.Count;
				machineID = string.Join("|", (string[])trv.ToArray(typeof(string)));
				machineID = machineID + "|" + MachineName;
				MemoryStream mid = new MemoryStream(); 
				BinaryWriter midw = new BinaryWriter(mid); 
				midw.Write(CeasarCypher.EncryptText(machineID, 'Z')); 
				machineID = Convert.ToBase64String(mid.ToArray()); 
				midw.Close(); 
				mid.Close();
			}
			catch (Exception exce)
			{
				// Any failure surfaces as InternalXPException, which ValidateLicense(string)
				// answers with Verified.
				throw  new InternalXPException(Translate.This("could not get machine id"),exce);
			}		
		}


		public string MachineName
		{
			get 
			{
				return Environment.MachineName;			
			}
		}

		public uint NumberOfProcessors
		{
			get 
			{
				if (numberOfProcessors == 0)
					getProcNumberAndMachineID();
				return numberOfProcessors;
			}
		}

		NetworkCard[] nics;
	}
	#endregion

	#region licSupportClasses
	#region LicensingServer network classes
	internal class InternalXPException : Exception
	{
		public InternalXPException(string message) : base(message)
		{
		}

		public InternalXPException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
	#endregion
	/// <summary>
	/// Summary description for MachInfo.
	/// </summary>
	[Serializable]
	public class MachInfo
	{

		string machineName;
		uint numberOfProcessors = 0;
		string machineID = String.Empty;

		public MachInfo()
		{
		}

		/// <summary>
		/// Reading the properties triggers the lazy WMI or /proc reads in MachineInfo.
		/// </summary>
		public MachInfo(IMachineInfo machineInfo)
		{
			if (machineInfo == null)
				throw new Exception("IMachineInfo " + Translate.This("can't be null"));
			MachineID = machineInfo.MachineID;
			NumberOfProcessors = machineInfo.NumberOfProcessors;
			MachineName = machineInfo.MachineName;
		}

		#region Properties

		public string MachineName
		{
			get {
				return machineName;
			}
			set 
			{
				machineName = value;
			}
		}

		public uint NumberOfProcessors
		{
			get
			{
				return numberOfProcessors;
			}
			set
			{
				numberOfProcessors = value;
			}
		}

		public string MachineID
		{
			get
			{
				return machineID;
			}
			set
			{
				machineID = value;
			}
		}
		#endregion


	}
	/// <summary>
	/// Factory to provide valid machine infos for different OS's.
	/// </summary>
	public sealed class MachineInfoFactory
	{
		/// <summary>
		/// Returns a new MachineInfo on each call, so its caches are not shared and every call
		/// recomputes the hardware reads.
		/// </summary>
		public static IMachineInfo GetMachineInfo()
		{
			return new MachineInfo();
		}
	}
	#endregion
}
