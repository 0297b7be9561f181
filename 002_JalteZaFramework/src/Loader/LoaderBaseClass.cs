using System;
using System.IO;
using System.Reflection;

namespace JalteZa.Framework.Loader
{
	/// <summary>
	/// Sets up assembly loading for a process once: assemblies the runtime cannot find are looked
	/// up in the shared library folders through <see cref="AssemblyHandling"/>.
	/// </summary>
	public class LoaderBaseClass
	{
		/// <summary>
		/// Port name of the IPC channel of the server extension.
		/// </summary>
		public const string JalteZaServerExtensionIpcName = "JalteZaServerExtension";

		private static LoaderBaseClass instance;
		private static readonly object syncRoot = new object();

		private readonly string jalteZaInstallDirectory;

		private LoaderBaseClass()
		{
			jalteZaInstallDirectory = Path.GetDirectoryName(AssemblyHandling.SharedDirectoryBase);
			AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
		}

		/// <summary>
		/// The loader of this process, set up on the first call.
		/// </summary>
		public static LoaderBaseClass InitializeLoader()
		{
			lock (syncRoot)
			{
				if (instance == null)
					instance = new LoaderBaseClass();
				return instance;
			}
		}

		/// <summary>
		/// The installation directory: the parent of the shared directory.
		/// </summary>
		public string JalteZaInstallDirectory
		{
			get { return jalteZaInstallDirectory; }
		}

		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			return AssemblyHandling.FindLoadedOrShared(new AssemblyName(args.Name).Name);
		}
	}
}
