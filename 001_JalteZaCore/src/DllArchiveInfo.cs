/*
 * Unpacks .xdll zip archives into a target folder and reads their manifests back as DllArchiveInfo
 * objects. Unpack extracts to a temporary folder and requires a root manifest.xml. It copies that
 * manifest out under the archive's base name with a .manifest extension, copies every other file,
 * then reloads the manifest and checks each listed resource exists. GetDllArchiveInfo unpacks
 * first when that renamed manifest is absent. GetAllArchiveInfosForProject only reads manifests
 * already present.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	[XmlType("ArchiveInfo", Namespace="http://www.JalteZa.com")]
	public class DllArchiveInfo
	{
		private static Log log = new Log("JalteZa.Utilities.DLLArchive");
		DllResource[] _resources;

		[XmlArray("Resources")]
		public DllResource[] Resources 
		{
			get
			{
				return _resources;
			}
			set
			{
				_resources = value;
			}
		}
		
		public static DllArchiveInfo GetDllArchiveInfo(FileInfo file)
		{
			return GetDllArchiveInfo(file, file.Directory);
		}

		/// <summary>
		/// Unpack runs only when the renamed manifest is missing; an existing manifest is read as
		/// it is, even if the archive has changed since.
		/// </summary>
		public static DllArchiveInfo GetDllArchiveInfo (FileInfo file, DirectoryInfo toDirectory)
		{
			Verify(file);

			string manifestName = GetManifestName(file);
			string fullPath = System.IO.Path.Combine(toDirectory.FullName, manifestName);
			if (!File.Exists(fullPath))
			{
				// must not exist yet.
				if(log.IsDebugEnabled) log.LogDebug(null, "triggering unpack from get dll archive info "+fullPath);
				Unpack(file, toDirectory);
			}

			XmlSerializer serializer = new XmlSerializer(typeof(DllArchiveInfo), "http://www.JalteZa.com");
			XmlTextReader reader = new XmlTextReader("file://"+fullPath);
			// DTD declarations in the manifest are ignored while parsing.
			reader.DtdProcessing = DtdProcessing.Ignore;
			DllArchiveInfo info = (DllArchiveInfo) serializer.Deserialize(reader);
			reader.Close();
			return info;
		}

		/// <summary>
		/// Returns an empty array when the folder holds no manifests; a missing folder makes
		/// GetFiles throw DirectoryNotFoundException.
		/// </summary>
		public static DllArchiveInfo[] GetAllArchiveInfosForProject()
		{
			XmlSerializer serializer = new XmlSerializer(typeof(DllArchiveInfo), "http://www.JalteZa.com");

			string directoryPath = CurrentProjectHolder.GetInstance().Project.GetFullPathFromRelativePath("."+System.IO.Path.DirectorySeparatorChar+"bin"+System.IO.Path.DirectorySeparatorChar);
			FileInfo[] files = new DirectoryInfo(directoryPath).GetFiles("*.manifest");

			ArrayList infos = new ArrayList();
			foreach(FileInfo file in files)
			{
				XmlTextReader reader = new XmlTextReader("file://"+file.FullName);
				reader.DtdProcessing = DtdProcessing.Ignore;
				DllArchiveInfo info = (DllArchiveInfo) serializer.Deserialize(reader);
				reader.Close();
				infos.Add(info);
			}
			return (DllArchiveInfo[]) infos.ToArray(typeof(DllArchiveInfo));
		}

		private static void Verify(FileInfo file)
		{
			// The comparison lowercases the extension first, so 'Pack.XDLL' passes.
			if (!file.Extension.ToLower().Equals(".xdll"))
			{
				throw new Exception(Translate.This("the archive must be an xdll file, which is a zip file with a manifest listing all dlls and other resources in the root (see developers guide for more details)"));
			}
		}

		/// <summary>
		/// Drops the last five characters, which is the '.xdll' that Verify enforces: 'tools.xdll'
		/// becomes 'tools.manifest'. Both callers run Verify first.
		/// </summary>
		private static string GetManifestName(FileInfo file)
		{
			string originalName = file.Name;
			string nameOnly = originalName.Substring(0, originalName.Length - 5);
			return nameOnly + ".manifest";
		}

		public static void Unpack(FileInfo file)
		{
			if(log.IsDebugEnabled)
			{
				log.LogDebug(null, (CurrentProjectHolder.GetInstance().Project == null).ToString());
				log.LogDebug(null, CurrentProjectHolder.GetInstance().Project.ToString());
				log.LogDebug(null, CurrentProjectHolder.GetInstance().Project.MainFile.ToString());
				log.LogDebug(null, CurrentProjectHolder.GetInstance().Project.MainFile.DirectoryName.ToString());
			}
			
			// The target is the 'bin' subfolder beside the current project's main file, so this
			// overload needs a loaded project.
			Unpack(file, new DirectoryInfo(System.IO.Path.Combine(CurrentProjectHolder.GetInstance().Project.MainFile.Directory.FullName, "bin")));
		}

		public static void Unpack(FileInfo file, DirectoryInfo toDirectory)
		{
			log.LogDebug(null, "about to unpack archive to "+toDirectory.FullName);

			if(log.IsDebugEnabled) log.LogDebug(null, "about to unpack archive");

			if (!toDirectory.Exists)
			{
				if(log.IsDebugEnabled) log.LogDebug(null, "creating directory");
				toDirectory.Create();
			}

			if(log.IsDebugEnabled) log.LogDebug(null, "verifying file");
			Verify(file);

			if(log.IsDebugEnabled) log.LogDebug(null, "unzipping");

			DirectoryInfo tempDirectory = FileUtilities.CreateTempDirectory();
			try 
			{
				ZipUtilities.UnzipFile(file, tempDirectory);	
				
				string manifestPath = Path.Combine(tempDirectory.FullName, "manifest.xml");
				if (!File.Exists(manifestPath))
				{
					throw new Exception(Translate.This("manifest file must exist in the xdll archive"));
				}
			
				// The manifest must reach the target before the check at the end, or
				// GetDllArchiveInfo would start another Unpack.
				string archiveManifestPath = Path.Combine(toDirectory.FullName, GetManifestName(file));
				if(log.IsDebugEnabled) log.LogDebug(null, "about to copy manifest to "+archiveManifestPath);

				try 
				{
					// A copy failure is swallowed only when a manifest is already in the target,
					// which then stays in place.
					System.IO.File.Copy(manifestPath, archiveManifestPath, true);
				}
				catch
				{
					// maybe already unpacked
					if (!File.Exists(archiveManifestPath)) throw;
				}
				if(log.IsDebugEnabled) log.LogDebug(null, "deleting manifest file");
				// Removing manifest.xml from the temp folder keeps it out of the copy loop, so the
				// target gets only the renamed manifest.
				System.IO.File.Delete(manifestPath);

				// ensure it was not deleted
				if (tempDirectory.GetFiles() == null)
				{
					throw new Exception(Translate.This("temporary files were deleted prior to being needed.  if using windows xp, clean your temp directories (including browser caches)"));
				}

				foreach (FileInfo unpackedFile in tempDirectory.GetFiles())
				{
					if(log.IsDebugEnabled) log.LogDebug(null, "processing file "+unpackedFile.FullName);
					FileInfo targetFile = new FileInfo(Path.Combine(toDirectory.FullName, unpackedFile.Name));
					// An existing target is overwritten when possible, and a failed copy is
					// ignored so the old file stays. A copy to a new target is not caught.
					if (targetFile.Exists)
					{
						try 
						{
							unpackedFile.CopyTo(targetFile.FullName, true);
						}
						catch
						{
							// already unpacked and being used?
						}
					}
					else
					{
						unpackedFile.CopyTo(targetFile.FullName, true);
					}
					System.IO.File.Delete(unpackedFile.FullName);
				}

				// now verify all items in the file
				DllArchiveInfo info = DllArchiveInfo.GetDllArchiveInfo(file, toDirectory);
				// Reloads the manifest just copied and requires every declared resource to exist
				// in the target folder.
				foreach (DllResource resource in info.Resources)
				{
					string path = Path.Combine(toDirectory.FullName, resource.Name);
					if (!File.Exists(path))
					{
						throw new Exception(path +" "+Translate.This("does not exist but is declared in the manifest"));
					}
				}
			}
			finally 
			{
				// The temp folder is removed whether or not unpacking succeeded; a delete failure
				// is raised as a new exception wrapping the cause.
				try 
				{
					tempDirectory.Delete(true);
				}
				catch (Exception e)	
				{
					throw new Exception(Translate.This("could not clean up directory after dll unpack"), e);
				}
			}
		}
	}
}
