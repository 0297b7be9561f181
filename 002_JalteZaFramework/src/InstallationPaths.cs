/*
 * Works out the installation's directory layout once and converts paths to and from a portable
 * token form. The static constructor derives every directory from
 * AssemblyHandling.SharedDirectoryBase: some lie under the shared directory, the rest under its
 * parent, which is taken as the install directory. The properties only return those cached fields.
 * MakeInstallationRelativePath turns a path under ComponentsPath, CustomLibPath or
 * DesignerThemesPath into a `${Name}\rest` token. ResolvePath reverses this by looking the name up
 * by reflection, so it accepts any public static string property of this class.
 */
using System;
using System.IO;
using System.Reflection;
using JalteZa.Framework.Loader;

namespace JalteZa.Framework
{
	/// <summary>
	/// Locates the directories of the installation.  All directories are derived from the shared directory.
	/// </summary>
	public static class InstallationPaths
	{
		static readonly string installPath;
		static readonly string sharedPath;
		static readonly string libPath;
		static readonly string jalteZaLibPath;
		static readonly string customLibPath;
		static readonly string componentsPath;
		static readonly string designerPath;
		static readonly string designerBinPath;
		static readonly string designerHelpPath;
		static readonly string designerPluginsPath;
		static readonly string designerTemplatesPath;
		static readonly string designerThemesPath;
		static readonly string toolsPath;
		static readonly string installersPath;
		static readonly string designerToolsPath;
		static readonly string serverExtensionsPath;
		static readonly string shortcutsPath;
		static readonly string winComposerPath;

		static InstallationPaths()
		{
			sharedPath = AssemblyHandling.SharedDirectoryBase;
			libPath = Path.Combine(sharedPath, "lib");
			jalteZaLibPath = Path.Combine(sharedPath, "jaltezalib");
			customLibPath = Path.Combine(sharedPath, "customlib");
			componentsPath = Path.Combine(sharedPath, "components");

			// The install directory is the parent of the shared directory; for example, shared
			// C:\X\Shared gives install C:\X. If the shared path ended in a separator,
			// GetDirectoryName would return the shared directory itself.
			installPath = Path.GetDirectoryName(sharedPath);
			designerPath = Path.Combine(installPath, "Designer");
			designerBinPath = Path.Combine(designerPath, "bin");
			designerHelpPath = Path.Combine(designerPath, "Help");
			designerPluginsPath = Path.Combine(designerPath, "Plugins");
			designerTemplatesPath = Path.Combine(designerPath, "Templates");
			designerThemesPath = Path.Combine(designerPath, "Themes");
			designerToolsPath = Path.Combine(designerPath, "Tools");
			toolsPath = Path.Combine(installPath, "Tools");
			installersPath = Path.Combine(installPath, "Installers");
			serverExtensionsPath = Path.Combine(installPath, "Server Extensions");
			shortcutsPath = Path.Combine(installPath, "Shortcuts");
			winComposerPath = Path.Combine(installPath, "Windows Composer");
		}

		/// <summary>
		/// The root of the drive the installation lives on.
		/// </summary>
		public static string InstallDrive
		{
			// For example, an install path of C:\X gives C:\.
			get { return Path.GetPathRoot(InstallPath); }
		}

		/// <summary>
		/// The installation directory.
		/// </summary>
		public static string InstallPath
		{
			get { return installPath; }
		}

		/// <summary>
		/// The shared directory.
		/// </summary>
		public static string SharedPath
		{
			get { return sharedPath; }
		}

		public static string LibPath
		{
			get { return libPath; }
		}

		public static string JalteZaLibPath
		{
			get { return jalteZaLibPath; }
		}

		public static string CustomLibPath
		{
			get { return customLibPath; }
		}

		public static string ComponentsPath
		{
			get { return componentsPath; }
		}

		public static string DesignerPath
		{
			get { return designerPath; }
		}

		public static string DesignerBinPath
		{
			get { return designerBinPath; }
		}

		public static string DesignerHelpPath
		{
			get { return designerHelpPath; }
		}

		public static string DesignerPluginsPath
		{
			get { return designerPluginsPath; }
		}

		public static string DesignerTemplatesPath
		{
			get { return designerTemplatesPath; }
		}

		public static string DesignerThemesPath
		{
			get { return designerThemesPath; }
		}

		public static string DesignerToolsPath
		{
			get { return designerToolsPath; }
		}

		public static string ToolsPath
		{
			get { return toolsPath; }
		}

		public static string InstallersPath
		{
			get { return installersPath; }
		}

		public static string ServerExtensionsPath
		{
			get { return serverExtensionsPath; }
		}

		public static string ShortcutsPath
		{
			get { return shortcutsPath; }
		}

		public static string WindowsComposerPath
		{
			get { return winComposerPath; }
		}

		/// <summary>
		/// Turns a full path below one of the known installation directories into a path of the form
		/// <c>${PathName}\rest</c>.  Other paths are returned unchanged.
		/// </summary>
		public static string MakeInstallationRelativePath(string fullPath)
		{
			// Empty and relative paths come back unchanged. GetFullPath normalises rooted ones,
			// for example by collapsing ".." segments, so the prefix test compares like with like.
			if (string.IsNullOrEmpty(fullPath) || !Path.IsPathRooted(fullPath))
				return fullPath;

			fullPath = Path.GetFullPath(fullPath);

			string relativePath;
			// The first base that matches wins. The remainder keeps its leading separator, so
			// C:\X\Shared\components\a\b.dll becomes ${ComponentsPath}\a\b.dll.
			if (MakeRelativePath(fullPath, ComponentsPath, out relativePath))
				return "${ComponentsPath}" + relativePath;
			if (MakeRelativePath(fullPath, CustomLibPath, out relativePath))
				return "${CustomLibPath}" + relativePath;
			if (MakeRelativePath(fullPath, DesignerThemesPath, out relativePath))
				return "${DesignerThemesPath}" + relativePath;

			return fullPath;
		}

		static bool MakeRelativePath(string fullPath, string relativeToPath, out string relativePath)
		{
			relativePath = null;
			// The base is normalised the same way as the full path, and the comparison ignores
			// case.
			relativeToPath = Path.GetFullPath(relativeToPath);

			// The prefix must end at a separator, so a sibling whose name starts with the same
			// text does not match.
			if (!fullPath.StartsWith(relativeToPath, StringComparison.OrdinalIgnoreCase))
				return false;
			// For example, base C:\X\Shared\components does not match C:\X\Shared\componentsOld\a,
			// because the next character 'O' is not a separator. A path equal to the base gives an
			// empty remainder.
			if (fullPath.Length > relativeToPath.Length && !IsSeparator(relativeToPath[relativeToPath.Length - 1])
				&& !IsSeparator(fullPath[relativeToPath.Length]))
				return false;

			relativePath = fullPath.Substring(relativeToPath.Length);
			return true;
		}

		static bool IsSeparator(char c)
		{
			return c == Path.DirectorySeparatorChar || c == Path.AltDirectorySeparatorChar;
		}

		/// <summary>
		/// Resolves a path created by <see cref="MakeInstallationRelativePath"/> back into a full path.
		/// </summary>
		public static string ResolvePath(string path)
		{
			if (string.IsNullOrEmpty(path))
				return path;

			// Paths without the token prefix, such as plain full paths, pass through unchanged.
			if (!path.StartsWith("${"))
				return path;

			// The search for the closing brace starts after the "${" prefix. For example,
			// "${ComponentsPath}\a\b.dll" yields the name ComponentsPath and the rest "\a\b.dll".
			int closing = path.IndexOf('}', 2);
			if (closing == -1)
				throw new FormatException(string.Format("Unclosed ${{ found in path {0}", path));

			string pathName = path.Substring(2, closing - 2);
			path = path.Substring(closing + 1);
			// Leading separators are trimmed because Path.Combine returns its second argument
			// alone when that argument is rooted, which would drop the base.
			path = path.TrimStart(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });

			// the path names are the names of the public static string properties of this class
			PropertyInfo property = typeof(InstallationPaths).GetProperty(pathName, BindingFlags.Static | BindingFlags.Public);
			// The property lookup is case-sensitive, and a name that is not a public static string
			// property throws.
			if (property == null || property.PropertyType != typeof(string))
				throw new ArgumentException(string.Format("{0} is not a known path name", pathName), "path");

			string basePath = (string)property.GetValue(null, null);
			return Path.Combine(basePath, path);
		}
	}
}
