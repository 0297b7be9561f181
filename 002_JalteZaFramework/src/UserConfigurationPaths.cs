/*
 * Gives per-user configuration directories in two fixed instances, roaming and local, with Default
 * meaning roaming. The base directory is computed on first use, cached and created.
 * GetConfigurationPath appends a subdirectory and creates it too. MoveConfigurationFiles copies a
 * fixed set of files from the Designer bin directory into the roaming tree, but only while that
 * tree does not yet exist.
 */
using System;
using System.IO;
using Microsoft.Win32;
using JalteZa.Framework.Loader;

namespace JalteZa.Framework
{
	public class UserConfigurationPaths
	{
		static readonly UserConfigurationPaths roaming;
		static readonly UserConfigurationPaths local;
		string appDataPath;
		bool isLocal;

		private UserConfigurationPaths(bool isLocal)
		{
			this.isLocal = isLocal;
		}

		static UserConfigurationPaths()
		{
			roaming = new UserConfigurationPaths(false);
			local = new UserConfigurationPaths(true);
		}

		public static UserConfigurationPaths Default
		{
			get
			{
				return UserConfigurationPaths.Roaming;
			}
		}

		public static UserConfigurationPaths Roaming
		{
			get
			{
				return UserConfigurationPaths.roaming;
			}
		}

		public static UserConfigurationPaths Local
		{
			get
			{
				return UserConfigurationPaths.local;
			}
		}

		public string GetConfigurationPath(string subdirectoryName)
		{
			string path = Path.Combine(this.ConfigurationBasePath, subdirectoryName);
			// CreateDirectory also creates any missing parent directories, so a nested
			// subdirectory name works.
			EnsureDirectoryExists(path);
			return path;
		}

		public string ConfigurationBasePath
		{
			get
			{
				// Computed lazily, so reading JalteZaConfiguration happens on first access rather
				// than when the type loads.
				if (this.appDataPath == null)
				{
					this.appDataPath = this.GetConfigurationBasePath();
					EnsureDirectoryExists(this.appDataPath);
				}

				return this.appDataPath;
			}
		}

		void EnsureDirectoryExists(string path)
		{
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
		}

		private string GetConfigurationBasePath()
		{
			string basePath;
			if (this.isLocal)
				basePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			else
				basePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			// Depends on JalteZaConfiguration.Default, so the first call reads the configuration
			// file.
			return Path.Combine(basePath, JalteZaConfiguration.Default.UserConfigurationPath);
		}

		public void MoveConfigurationFiles()
		{
			// we don't move anything for local configuration directories
			if (isLocal)
				return;

			// This calls the method rather than the property because the property creates the
			// directory, and the existence check below would then always stop the migration. For
			// the same reason, migration only happens if it runs before anything touches
			// ConfigurationBasePath on the roaming instance.
			string destination = GetConfigurationBasePath();
			// if we've already been migrated, we don't need anything
			if (Directory.Exists(destination))
				return;

			System.Collections.Generic.Dictionary<string, string> migrationFiles = new System.Collections.Generic.Dictionary<string, string>();
			migrationFiles.Add("Preferences.xml", "Preferences.xml");
			migrationFiles.Add("EnsembleSettings.xml", "EnsembleSettings.xml");
			migrationFiles.Add("ComponentLibrary.xml", @"Library\Components.xml");
			migrationFiles.Add("RecentComponents.txt", @"Toolbox\RecentComponents.txt");
			migrationFiles.Add("recentloadedlibs.xml", @"Recent\ComponentLibraries.xml");
			migrationFiles.Add("recentlist.xml", @"Recent\Projects.xml");
			migrationFiles.Add("recentlibrarylist.xml", @"Recent\IntegrationLibraries");
			migrationFiles.Add("diagramlayout", @"Layout\DiagramDockLayout.xml");
 			migrationFiles.Add("mainformlayout", @"Layout\MainFormDockLayout.xml");
 			migrationFiles.Add("gridLayout", @"Layout\MenuFormProjectGridLayout.xml");
			migrationFiles.Add("FormComponentDesignerDockLayout.xml", @"Layout\FormComponentDesignerDockLayout.xml");
			migrationFiles.Add("history.xml", @"History.dat");

			string source = Path.Combine(InstallationPaths.DesignerPath, "bin");
			// Reading the property creates the base directory, which marks the migration as done
			// for later calls.
			string configurationBase = ConfigurationBasePath;

			foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in migrationFiles)
			{
				string sourceFile = Path.Combine(source, kvp.Key);
				// Backslashes in the targets are mapped to the platform separator. Targets such as
				// Layout\... go into subdirectories that are created just below.
				string destinationFile = Path.Combine(configurationBase, kvp.Value.Replace('\\', Path.DirectorySeparatorChar));

				// make sure that the configuration directory actually exists
				EnsureDirectoryExists(Path.GetDirectoryName(destinationFile));

				// Missing source files are skipped. File.Copy without overwrite would throw if a
				// destination already existed, but the tree was only just created.
				if (File.Exists(sourceFile))
					File.Copy(sourceFile, destinationFile);
			}
		}
	}
}
