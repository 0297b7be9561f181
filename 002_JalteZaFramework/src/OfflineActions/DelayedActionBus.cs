using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using JalteZa.Framework.Translation;

namespace JalteZa.Framework.OfflineActions
{
	/// <summary>
	///State machine for writing or reading delayed actions
	/// </summary>
	public sealed class DelayedActionBus
	{
		static bool online;
		static string applicationName;

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		/// <param name="isOnline">if set to <c>true</c> [is online].</param>
		/// <param name="name">The name.</param>
		public static void Initialize(bool isOnline, string name)
		{
			online = isOnline;
			applicationName = name;
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="DelayedActionBus"/> is initialized.
		/// </summary>
		/// <value><c>true</c> if initialized; otherwise, <c>false</c>.</value>
		public static bool Initialized
		{
			get { return applicationName != null; }
		}

		private static string OfflineStoragePath
		{
			get
			{
				string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar + applicationName + Path.DirectorySeparatorChar + "OfflineStorage";
				if (!Directory.Exists(path))
					Directory.CreateDirectory(path);
				return path;
			}
		}

		private static string getFilePath(string key)
		{
			return OfflineStoragePath + Path.DirectorySeparatorChar + key;
		}
		/// <summary>
		/// Method to invoke after transfer to online
		/// </summary>
		/// <returns></returns>
		public static RuleBreak[] PerformDelayedActions(bool deleteOnException)
		{
			if (online)
			{
				ArrayList breaks = new ArrayList();
				BinaryFormatter formatter = new BinaryFormatter();
				FileInfo[] files = new DirectoryInfo(OfflineStoragePath).GetFiles();
				foreach (FileInfo actionFile in files)
				{
				try
				{
					
					IDoLater delayedAction;
					using (FileStream stream = new FileStream(actionFile.FullName,FileMode.Open,FileAccess.Read))
						delayedAction = (IDoLater)formatter.Deserialize(stream);

					delayedAction.DoIt();

					actionFile.Delete();
				}
				catch(Exception ex)
				{
					breaks.Add(new RuleBreak(Translate.This("could not perform action"),ex.ToString(), BreakLevel.Fatal));
				}
				finally
				{
					if (deleteOnException)
					{
						try
						{
							actionFile.Delete();
						}
						catch { }
					}
				}
				}
				return (RuleBreak[])breaks.ToArray(typeof(RuleBreak));
				
				
			}
			else
				return null;
		}
		/// <summary>
		/// Method to perform when offline
		/// </summary>
		/// <param name="delayedAction"></param>
		public static void DoLater(IDoLater delayedAction)
		{
			if (online)
			{
				delayedAction.DoIt();
			}
			else
			{
				BinaryFormatter formatter = new BinaryFormatter();
				string filepath = Path.Combine(OfflineStoragePath, DateTime.Now.Ticks + "_" + Guid.NewGuid() + ".action");
				FileStream stream = new FileStream(filepath,FileMode.Create,FileAccess.Write);
				
				formatter.Serialize(stream,delayedAction);
				stream.Close();
			}
		}
	}

}
