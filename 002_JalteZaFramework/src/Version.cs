using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	public class Version
	{
		public int BuildNumber
		{
			get
			{
				// The build number comes from the file version of the assembly that contains the
				// runtime type.
				FileVersionInfo fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(GetType().Assembly.Location);
				return fileInfo.FileBuildPart;
			}
		}
		/// <summary>
		/// This method is used to add the change notes to the change log.
		/// </summary>
		public void AddChangeInfo()
		{
			AddToChangeLog(1302, "Introducing Process Manager:  A web based portal which integrates");
			AddToChangeLog(1302, "with Workflow Designer to manage workflow tasks, service catalog,");
			AddToChangeLog(1302, "knowledge base articles and more.");
			AddToChangeLog(1302, "Support for SSL encryption between Workflow Solution and Brareza NS.");
			AddToChangeLog(1302, "New Brareza Components that integrate with Deployment Solution.");
			AddToChangeLog(1302, "Support for Mobile forms in Webcomposer.");
			AddToChangeLog(1313, "Integration to Alvovio Management Platform 7");
			AddToChangeLog(1313, "New Reporting Interface to create and display reports");
			AddToChangeLog(1313, "Configurable Process Viewer page in Process Manager ");
			AddToChangeLog(1313, "Additional configuration options in Dialog Workflow Component");
			AddToChangeLog(1313, "Process Manager event notifications powered by workflow processes");
			AddToChangeLog(1313, "Updated integration between Process Manager and Active Directory");
		}
		/// <summary>
		/// Constructor - calls AddChangeInfo
		/// </summary>
		public Version()
		{
			AddChangeInfo();
		}

		/// <summary>
		/// Major version.
		/// </summary>
		public int MajorVersion = 2007;
		/// <summary>
		/// Minor version.
		/// </summary>
		public int MinorVersion = 0;
		/// <summary>
		/// Revision version.
		/// </summary>
		public int RevisionVersion = 3;

		/// <summary>
		/// Whether or not the app is beta limited or not
		/// </summary>
		public bool Beta = false;

		/// <summary>
		/// Entries are kept in the order they were added in AddChangeInfo.
		/// </summary>
		private ArrayList versions = new ArrayList();
		/// <summary>
		/// LastReleaseNotes are the notes for the current version
		/// </summary>
		public string LastReleaseNotes
		{
			get
			{
				return this.ToString() + Environment.NewLine +	GetReleaseNotes(VersionInfoEnum.CurrentVersion);
			}
		}
		/// <summary>
		/// GetReleaseNotes gets the release notes for the passed in ReleaseNotesType
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public string GetReleaseNotes(VersionInfoEnum type) 
		{
			string retval = "";
			VersionStructure[] s = (VersionStructure[])versions.ToArray(typeof(VersionStructure));
			// Reversed so the newest entries come first.
			System.Array.Reverse(s);

			if (type == VersionInfoEnum.AllVersions)
			{
				// The first group gets no build header; a header is only added to the first note
				// whose build differs from the first build seen, and to every later note whose
				// build also differs.
				int currentBuild = -1;
				foreach (VersionStructure ver in s)
				{
					if (currentBuild == -1)
						currentBuild = ver.ChangedInBuild;
					if (currentBuild != ver.ChangedInBuild)
					{
						// prefix the note with its build number
						retval = retval + "\r\n" + Translate.This("Build") + ": " + ver.ChangedInBuild + "  -  " + Translate.This(ver.Notes);
					}
					else
						retval = retval + "\r\n" + Translate.This(ver.Notes);
				}
			}
			// current
			else if (type == VersionInfoEnum.CurrentVersion)
			{
				foreach (VersionStructure ver in s)
				{
					if (ver.ChangedInBuild == this.BuildNumber)
						retval = retval + "\r\n" + Translate.This(ver.Notes);
				}
			}
			// last
			else if (type == VersionInfoEnum.LastVersion)
			{
				foreach (VersionStructure ver in s)
				{
					// Example: for build 1313 this collects the notes of build 1312 only, not the
					// last build that has notes.
					if (ver.ChangedInBuild == this.BuildNumber-1)
						retval = retval + "\r\n" + Translate.This(ver.Notes);
				}
			}
			return retval;
		}

		/// <summary>
		/// GetChangesSince returns an array of VersionStructures that have changed since the passed in build number
		/// </summary>
		/// <param name="version"></param>
		/// <returns></returns>
		public VersionStructure[] GetChangesSince(int version)
		{
			ArrayList newver = new ArrayList();
            foreach (VersionStructure vs in versions)
			{
				// Inclusive: GetChangesSince(1313) includes the build 1313 notes.
				if (vs.ChangedInBuild >= version)
				{
					newver.Add(vs);
				}
			}
            return (VersionStructure[])newver.ToArray(typeof(VersionStructure));
		}
		/// <summary>
		/// ToString gets the string representation of the version - i.e. Version 1.0 beta 8
		/// </summary>
		/// <returns></returns>
		public override string ToString() 
		{
			string t = Translate.This("Version") + " " + MajorVersion + "." + MinorVersion + "." + RevisionVersion;
			if (Beta)
				t = t + " " + Translate.This("beta") + " ";
			t = t + " " + Translate.This("build number") + " " + BuildNumber;
			return t;
		}
		/// <summary>
		/// AddToChangeLog - this function adds a change to the change log with the given build number as "Changed in Build".
		/// eventually, this will be compiled into a list of changes that the user sees.
		/// </summary>
		/// <param name="currentVersion"></param>
		/// <param name="change"></param>
		public void AddToChangeLog(int currentVersion, string change) 
		{
				versions.Add(new VersionStructure(change, currentVersion));
		}
        public static Version GetVersion()
        {
            return new Version();
        }
	}

	/// <summary>
	/// VersionStructure is a structure of a change that gets added to the change notes (i.e. Release Notes).
	/// </summary>
	public class VersionStructure : IComparable
	{
		/// <summary>
		/// Notes about the change
		/// </summary>
		public string Notes;
		/// <summary>
		/// Build number in which the change/bug was added.
		/// </summary>
		public int ChangedInBuild;
		/// <summary>
		/// Whether or not the change requires confirmation or not
		/// </summary>
		public bool RequiresConfirm;
		/// <summary>
		/// Whether or not the change applies to all project types or not.
		/// This is useful if we decide to isolate a particular feature to a certain
		/// product line (Maestro, Comrpser, Harmony, Divo, etc.)
		/// </summary>
		public bool AppliesToAllProjectTypes;
		/// <summary>
		/// Return whether or not the change Applies to Harmony
		/// </summary>
		public bool AppliesToHarmony;
		/// <summary>
		/// Return whether or not the change applies to Maestro
		/// </summary>
		public bool AppliesToMaestro;
		/// <summary>
		/// Return whether or not the change applies to Divo
		/// </summary>
		public bool AppliesToDivo;
		/// <summary>
		/// Return whether or not the change applies to Composer
		/// </summary>
		public bool AppliesToComposer;
		/// <summary>
		/// Return whether or not the change applies to Metronome
		/// </summary>
		public bool AppliesToMetronome;

		/// <summary>
		/// Default constructor for VersionStructure
		/// </summary>
		/// <param name="notes"></param>
		/// <param name="changedInBuild"></param>
		public VersionStructure(string notes, int changedInBuild)
		{
			Notes = notes;
			ChangedInBuild = changedInBuild;
		}
		/// <summary>
		/// Second constructor for VersionStructure (takes into account the RequiresConfirm field as well)
		/// </summary>
		/// <param name="notes"></param>
		/// <param name="changedInBuild"></param>
		/// <param name="requiresConfirm"></param>
		public VersionStructure(string notes, int changedInBuild, bool requiresConfirm)
		{
			Notes = notes;
			ChangedInBuild = changedInBuild;
			RequiresConfirm = requiresConfirm;
		}

		/// <summary>
		/// Final constructor for VersionStructure (sets the product line limitations as well as other fields)
		/// </summary>
		/// <param name="notes"></param>
		/// <param name="changedInBuild"></param>
		/// <param name="requiresConfirm"></param>
		/// <param name="appliesToAllProjectTypes"></param>
		/// <param name="appliesToHarmony"></param>
		/// <param name="appliesToMaestro"></param>
		/// <param name="appliesToDivo"></param>
		/// <param name="appliesToComposer"></param>
		/// <param name="appliesToMetronome"></param>
		public VersionStructure(string notes, int changedInBuild, bool requiresConfirm,
			bool appliesToAllProjectTypes, bool appliesToHarmony, bool appliesToMaestro, 
			bool appliesToDivo, bool appliesToComposer, bool appliesToMetronome)
		{			
			Notes = notes;
			ChangedInBuild = changedInBuild;
			RequiresConfirm = requiresConfirm;
			AppliesToAllProjectTypes = appliesToAllProjectTypes;
			AppliesToHarmony = appliesToHarmony;
			AppliesToMaestro = appliesToMaestro;
			AppliesToDivo = appliesToDivo;
			AppliesToComposer = appliesToComposer;
			AppliesToMetronome = appliesToMetronome;
		}

		/// <summary>
		/// IComparable objects create a comparison between objects of the same type.
		/// </summary>
		/// <param name="obj">Object to compare with</param>
		/// <returns>integers less than, equal to or greater than that of this indicating whether
		/// that object is less than equal to or greater than compared object respectively.</returns>
		public int CompareTo (object obj)
		{
			// Any object that is not a VersionStructure compares as equal.
			if (obj is VersionStructure)
			{
                VersionStructure verStruct = obj as VersionStructure;
				return this.ChangedInBuild.CompareTo(verStruct.ChangedInBuild);
			}
			else
				return 0;
		}
	}
}
