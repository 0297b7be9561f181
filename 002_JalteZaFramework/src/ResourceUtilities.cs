using System;
using System.IO;
using System.Reflection;

using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// Copies embedded resources (templates, pages, configuration files) out of an assembly into a directory.
	/// </summary>
	public class ResourceUtilities
	{
		/// <summary>
		/// Copies the resource into the directory under the given file name.
		/// </summary>
		public static FileInfo CopyResourceToDirectory(DirectoryInfo directory, Type assemblyOf, string resourceName, string fileName)
		{
			return CopyResourceToDirectory(directory, assemblyOf, resourceName, fileName, null);
		}

		/// <summary>
		/// Copies the resource of assemblyOf's assembly into directory (or its sub directory, created when
		/// missing) under fileName, overwriting an older copy. The resource is found by its full name, or else
		/// by a name that ends in "." + resourceName (a resource stored under its default namespace).
		/// </summary>
		public static FileInfo CopyResourceToDirectory(DirectoryInfo directory, Type assemblyOf, string resourceName, string fileName, string subDirectory)
		{
			Assembly assembly = assemblyOf.Assembly;
			string found = null;
			foreach (string name in assembly.GetManifestResourceNames())
			{
				if (name == resourceName)
				{
					found = name;
					break;
				}
				if (found == null && name.EndsWith("." + resourceName, StringComparison.Ordinal))
					found = name;
			}
			if (found == null)
				throw new FileNotFoundException(Translate.This("Resource not found in assembly") + " " + assembly.GetName().Name + ": " + resourceName, resourceName);

			string targetDirectory = string.IsNullOrEmpty(subDirectory) ? directory.FullName : Path.Combine(directory.FullName, subDirectory);
			if (!Directory.Exists(targetDirectory))
				Directory.CreateDirectory(targetDirectory);
			string target = Path.Combine(targetDirectory, fileName);

			using (Stream input = assembly.GetManifestResourceStream(found))
			using (FileStream output = new FileStream(target, FileMode.Create, FileAccess.Write))
				input.CopyTo(output);
			return new FileInfo(target);
		}
	}
}
