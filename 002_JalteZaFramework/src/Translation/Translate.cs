/*
 * Translates user-interface strings through at most one plugin. LoadPlugin loads every DLL in the
 * designer plugins folder and finds exported types assignable to AbstractTranslationPlugin. When
 * exactly one is found, it creates an instance, and the base class constructor of that instance
 * stores it in Plugin. This then consults the plugin and returns the input unchanged when there is
 * no plugin or no translation. The remaining helpers rewrite WinForms texts and headers in place
 * through This.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace JalteZa.Framework.Translation
{
	/// <summary>
	/// Summary description for Translate.
	/// </summary>
	public class Translate
	{
		private static DirectoryInfo PLUGINS_DIR
		{
			get
			{
				// Any exception raised while resolving the path is swallowed and reported as null.
				// The property is evaluated again on every access.
				DirectoryInfo res = null;
				try
				{
					res = new DirectoryInfo(InstallationPaths.DesignerPluginsPath);
				}
				catch
				{ }
				return res;
			}
		}

		/// <summary>
		/// Filled on first use and reused afterwards, so DLLs added to the folder later in the
		/// process are not loaded.
		/// </summary>
		private static List<Assembly> pluginAssemblies;

		public static void LoadPlugin()
		{
			Type[] types = GetPlugins(typeof(AbstractTranslationPlugin));
			// With no plugin found, Plugin is left as it is and This passes strings through.
			if (types.Length == 0)
			{
				return;
			}
			if (types.Length > 1)
				throw new Exception("Only one translation plugin can be used by JalteZa translation mechanism. Translation is turned off.");

			Type type = types[0];
			try
			{
				// The instance is not kept here. The AbstractTranslationPlugin constructor has
				// already stored it in Plugin.
				object plug = Activator.CreateInstance(type);
			}
			catch (Exception e)
			{
				// Cleared because the base constructor may already have registered the half-built
				// instance before the derived constructor threw.
				Plugin = null;
				if (log.IsErrorEnabled) log.LogError(null, e, "could not create plugin for type " + type.FullName);
				throw new Exception("could not create plugin for type " + type.FullName, e);
			}
		}

		private static Type[] GetPlugins(Type pluginType)
		{
			List<Type> result = new List<Type>();

			foreach (Assembly asm in Translate.GetPluginAssemblies())
			{
				foreach (Type type in asm.GetExportedTypes())
				{
					if (!pluginType.IsAssignableFrom(type))
						continue;

					result.Add(type);
					log.LogInfo(null, "Found plugin " + type.FullName);

				}
			}
			return result.ToArray();
		}

		private static List<Assembly> GetPluginAssemblies()
		{
			if (pluginAssemblies != null)
				return pluginAssemblies;

			pluginAssemblies = new List<Assembly>();

			// A missing folder caches an empty list, so later calls do not retry the scan.
			if (PLUGINS_DIR == null || !PLUGINS_DIR.Exists)
				return pluginAssemblies;

			foreach (FileInfo file in PLUGINS_DIR.GetFiles("*.dll"))
			{
				log.LogInfo(null, "Loading plugin " + file.FullName);
				try
				{
					pluginAssemblies.Add(Assembly.LoadFrom(file.FullName));
				}
				catch (Exception e)
				{
					// A DLL that fails to load is logged and skipped, and the remaining files are
					// still loaded.
					if (log.IsErrorEnabled) log.LogError(null, e);
				}
			}

			return pluginAssemblies;
		}

		public static string This(string what)
		{
			// Null and empty input are returned before the plugin is called.
			if (string.IsNullOrEmpty(what))
				return what;

			if (_plugin == null)
			{

				return what;
			}
			
			string translated = _plugin.TranslateString(what);

			// A plugin returning null for a string falls back to the original text.
			if (translated == null)
				return what;

			return translated;
		}

		public static string[] Them(params string[] strings)
		{
			// Results keep the input order, one entry per input string.
			List<string> stringz = new List<string>();
			foreach (string s in strings)
				stringz.Add(This(s));

			return stringz.ToArray();
		}

		public static AbstractTranslationPlugin Plugin
		{
			get { return _plugin; }
			set { _plugin = value; }
		}
		private static AbstractTranslationPlugin _plugin;

		public static void TranslateControls(params Control[] controls)
		{
			foreach (Control control in controls)
			{
				// Each call translates the current text, so a second call passes text that has
				// already been translated to the plugin again.
				control.Text = Translate.This(control.Text);
			}
		}
		public static void TranslateHeaders(params ColumnHeader[] headers)
		{
			foreach (ColumnHeader header in headers)
			{
				header.Text = Translate.This(header.Text);
			}
		}
		public static void TranslateHeaders(params DataGridViewColumn[] headers)
		{
			foreach (DataGridViewColumn header in headers)
			{
				header.HeaderText = Translate.This(header.HeaderText);
			}
		}
		public static void TranslateHeaders(params DataGridColumnStyle[] headers)
		{
			foreach (DataGridColumnStyle header in headers)
			{
				header.HeaderText = Translate.This(header.HeaderText);
			}
		}
		public static void TranslateMenuItems(params MenuItem[] items)
		{
			foreach (MenuItem item in items)
			{
				item.Text = Translate.This(item.Text);
			}
		}
		public static void TranslateMenuItems(params ToolStripItem[] items)
		{
			foreach (ToolStripItem item in items)
			{
				item.Text = Translate.This(item.Text);
			}
		}

		private static Log log = new Log("JalteZa.Framework.Translate");

	}

	/// <summary>
	/// Base class for translation plugins.
	/// </summary>
	public abstract class AbstractTranslationPlugin
	{
		/// <summary>
		/// Function that translates string from english to some other
		/// language.
		/// </summary>
		/// <param name="from">string to be translated</param>
		/// <returns>translated string</returns>
		public abstract string TranslateString(string from);
		/// <summary>
		/// Constructor that registers itself with Translation class.
		/// </summary>
		public AbstractTranslationPlugin()
		{
			Translate.Plugin = this;
		}
	}
}
