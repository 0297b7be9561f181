/*
 * Packs a list of files into a zip archive with an .xdll extension. The archive starts with a
 * manifest.xml entry that lists each file's name with its deploy flags set to true. BuildXDLL
 * writes the manifest first and then each file's bytes, in list order, as an entry named by its
 * file name.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Specialized;
using ICSharpCode.SharpZipLib.Zip;

namespace JalteZa.Core.Generators
{
	public sealed class XDLLBuilder
	{
		StringCollection assemblies = null;
		
		public XDLLBuilder()
		{
			assemblies = new StringCollection();
		}

		public XDLLBuilder(string[] assemblies) : this()
		{
			if (assemblies != null && assemblies.Length > 0)
				this.assemblies.AddRange(assemblies);
		}

		public void BuildXDLL(string fileName)
		{
			// ChangeExtension replaces any extension, e.g. out.zip becomes out.xdll and out
			// becomes out.xdll.
			if (Path.GetExtension(fileName).ToLower() != "xdll")
				fileName = Path.ChangeExtension(fileName, "xdll");

			StringBuilder builder = new StringBuilder();
			builder.Append("<?xml version=\"1.0\" ?>\n");
			builder.Append("<ArchiveInfo xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.JalteZa.com\">\n");
			builder.Append("\t<Resources>\n");
			//Add the resources in the manifest.

			//First add all main files
			string path = null;
			if (assemblies != null && assemblies.Count > 0)
			{
				foreach (string tmpName in assemblies)
				{
					path = tmpName;

					builder.Append("\t\t<Resource>\n");
					// Only the file name goes into the manifest, matching the entry names written
					// below. Two paths with the same file name give duplicate names.
					builder.AppendFormat("\t\t\t<Name>{0}</Name>\n", Path.GetFileName(path));
					builder.Append("<DeployResource>true</DeployResource>\n");
					builder.Append("\t\t\t<DeployResourceWhenDebugging>true</DeployResourceWhenDebugging>\n");
					builder.Append("\t\t</Resource>\n");
				}
			}

			// Close the Resources tag
			builder.Append("\t</Resources>\n");

			builder.Append("</ArchiveInfo>\n");

			// Create an output stream.
			ZipOutputStream stream = new ZipOutputStream(File.Create(fileName));
			// Level 9 is the highest compression.
			stream.SetLevel(9);

			// Store the manifest.xml
			stream.PutNextEntry(new ZipEntry("manifest.xml"));
			// ASCII encoding turns any non-ASCII character in a file name into '?'.
			byte[] manifestBytes = Encoding.ASCII.GetBytes(builder.ToString());
			stream.Write(manifestBytes, 0, manifestBytes.Length);

			// Store the actual assemblies
			byte[] assemblyBytes;
			string assemblyName = null;

			//First add all main files
			if (assemblies != null && assemblies.Count > 0)
			{
				foreach (string tmpName in assemblies)
				{
					assemblyName = tmpName;
					try
					{
						FileStream fileReader = File.OpenRead(assemblyName);
						assemblyBytes = new byte[fileReader.Length];
						// The whole file is read into memory in one call, into a buffer sized from
						// the stream length.
						fileReader.Read(assemblyBytes,0,assemblyBytes.Length);
						fileReader.Close();
					}
					catch
					{
						throw;
					}
					stream.PutNextEntry(new ZipEntry(Path.GetFileName(assemblyName)));
					stream.Write(assemblyBytes, 0, assemblyBytes.Length);
				}
			}

			// Finish writes the zip central directory. Close then closes the underlying file.
			stream.Finish();
			stream.Close();
		}
	}
}
