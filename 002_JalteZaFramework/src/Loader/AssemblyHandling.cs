using System;
using System.IO;
using System.Reflection;

namespace JalteZa.Framework.Loader
{
	/// <summary>
	/// Finds and loads the product's assemblies. The product's own libraries sit in
	/// &lt;shared&gt;/jaltezalib; other libraries in &lt;shared&gt;/lib, customlib and components.
	/// </summary>
	public static class AssemblyHandling
	{
		/// <summary>
		/// Name of the folder a loader copies assemblies to before loading them, so the originals
		/// can be replaced while they are in use.
		/// </summary>
		public const string ShadowLoadDirectoryName = "cacheshadowload";

		private static readonly string[] libraryDirectories = { "jaltezalib", "lib", "customlib", "components" };

		/// <summary>
		/// The shared directory: the parent of the jaltezalib folder this assembly is in, or, when it
		/// is not in one, the folder of this assembly.
		/// </summary>
		public static string SharedDirectoryBase
		{
			get
			{
				string dir = Path.GetDirectoryName(typeof(AssemblyHandling).Assembly.Location);
				if (string.Equals(Path.GetFileName(dir), "jaltezalib", StringComparison.OrdinalIgnoreCase))
					return Path.GetDirectoryName(dir);
				return dir;
			}
		}

		/// <summary>
		/// Loads an assembly by name ("Name", "Name.dll", a full assembly name or a file path):
		/// one already loaded, else one found in the shared library folders, else one the runtime
		/// finds by name. Null when none is found.
		/// </summary>
		public static Assembly TryLoad(string name)
		{
			if (Path.IsPathRooted(name) && File.Exists(name))
				return Assembly.LoadFrom(name);

			string simpleName = GetSimpleName(name);
			Assembly assembly = FindLoadedOrShared(simpleName);
			if (assembly != null)
				return assembly;
			try
			{
				return Assembly.Load(simpleName);
			}
			catch (FileNotFoundException)
			{
				return null;
			}
			catch (FileLoadException)
			{
				return null;
			}
		}

		/// <summary>
		/// An assembly already loaded with this simple name, else one loaded from the shared library
		/// folders; null when neither exists.
		/// </summary>
		internal static Assembly FindLoadedOrShared(string simpleName)
		{
			foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
				if (string.Equals(loaded.GetName().Name, simpleName, StringComparison.OrdinalIgnoreCase))
					return loaded;

			foreach (string dir in GetSearchDirectories())
				foreach (string extension in new string[] { ".dll", ".exe" })
				{
					string path = Path.Combine(dir, simpleName + extension);
					if (File.Exists(path))
						return Assembly.LoadFrom(path);
				}
			return null;
		}

		/// <summary>
		/// Maps a library file in the shadow-load cache to the file of the same name in the shared
		/// library folders; any other file, or one not found there, is returned as it is.
		/// </summary>
		public static FileInfo TranslateToSharedLocation(string fileName)
		{
			FileInfo file = new FileInfo(fileName);
			if (file.FullName.IndexOf(ShadowLoadDirectoryName, StringComparison.OrdinalIgnoreCase) < 0)
				return file;

			foreach (string dir in GetSearchDirectories())
			{
				string shared = Path.Combine(dir, file.Name);
				if (File.Exists(shared))
					return new FileInfo(shared);
			}
			return file;
		}

		/// <summary>
		/// Moves an existing file out of the way, to a unique ".old" name in the same folder, so a
		/// new file can be written under its name even while the old one is loaded.
		/// </summary>
		public static void MoveFile(string fileName)
		{
			string target = fileName + "." + DateTime.Now.Ticks + ".old";
			File.Move(fileName, target);
		}

		private static string GetSimpleName(string name)
		{
			if (name.IndexOf(',') >= 0)
				return new AssemblyName(name).Name;
			string extension = Path.GetExtension(name).ToLowerInvariant();
			if (extension == ".dll" || extension == ".exe")
				return Path.GetFileNameWithoutExtension(name);
			return name;
		}

		private static string[] GetSearchDirectories()
		{
			string shared = SharedDirectoryBase;
			string[] dirs = new string[libraryDirectories.Length + 2];
			dirs[0] = AppDomain.CurrentDomain.BaseDirectory;
			dirs[1] = shared;
			for (int i = 0; i < libraryDirectories.Length; i++)
				dirs[i + 2] = Path.Combine(shared, libraryDirectories[i]);
			return dirs;
		}
	}
}
