/*
 * Holders for assembly exchange: a request naming an assembly, and a result carrying bytes, a name
 * and a directory.
 */
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Xml.Serialization;
using JalteZa.Framework;

namespace JalteZa.Core
{
	#region AssemblyRequest
	public class AssemblyRequest
	{
		string assemblyName;
	}
	#endregion

	#region AssemblyResult
	public class AssemblyResult
	{
		byte[] data;
		string name;
		string whatDirectory;
	}
	#endregion
}
