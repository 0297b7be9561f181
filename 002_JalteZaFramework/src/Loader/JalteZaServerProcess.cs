namespace JalteZa.Framework.Loader
{
	/// <summary>
	/// The server extension process that hosts the shared services (licensing, debugging hub, machine setup).
	/// </summary>
	public class JalteZaServerProcess
	{
		/// <summary>
		/// Name under which the server extension runs as a Windows service; services that need it
		/// declare a dependency on this name.
		/// </summary>
		public const string ServerName = LoaderBaseClass.JalteZaServerExtensionIpcName;
	}
}
