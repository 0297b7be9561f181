using System;
using System.IO;
using JalteZa.Framework.Utilities;
using JalteZa.Framework.DatabaseDrivers;

namespace JalteZa.Core.Utilities.DynamicType
{
	/// <summary>
	/// database driver deployment attribute, used to store the name of the driver type so that when we deploy
	/// we can use the driver type to get all of its dependencies
	/// </summary>
	public sealed class DatabaseDriverDeploymentAttribute : DeploymentAttribute
	{
		private string typeName;

		/// <summary>
		/// constructor which takes the name of the driver type
		/// </summary>
		/// <param name="typeName"></param>
		public DatabaseDriverDeploymentAttribute(string typeName) {
			// The name is resolved only at deployment, so a type that cannot be found makes
			// AddDeploymentArtifacts do nothing.
			this.typeName = typeName;
		}

		/// <summary>
		/// database driver deployment does not refer to a particular type to append the referenced assemblies
		/// to, hence its type-based value is false
		/// </summary>
		public override bool IsTypeBased {
			get {
				return false;
			}
		}

		/// <summary>
		/// copy any necessary dependencies for the driver
		/// </summary>
		/// <param name="component"></param>
		/// <param name="dir"></param>
		public override void AddDeploymentArtifacts(DirectoryInfo dir, IOrchestrationComponent component) {
			// The named type must implement IDriverInfo and have a public parameterless
			// constructor for Activator.CreateInstance to work.
			Type type = TypeUtilities.FindTypeByFullName(typeName);
			if (type != null && typeof(IDriverInfo).IsAssignableFrom(type)) {
				IDriverInfo info = (IDriverInfo)Activator.CreateInstance(type);
				foreach (Type each in info.GetRequiredTypesForDeployment()) {
					// Assemblies from the global assembly cache are resolved there at run time, so
					// they are not copied.
					if (each.Assembly.GlobalAssemblyCache)
						continue;
					string path = each.Assembly.Location;
					string fileName = Path.GetFileName(path);
					string referencedAssembliesDirPath = Path.Combine(dir.FullName, "bin");
					if (!Directory.Exists(referencedAssembliesDirPath))
						Directory.CreateDirectory(referencedAssembliesDirPath);
					DirectoryInfo binDir = new DirectoryInfo(referencedAssembliesDirPath);
					// A file already in bin is never overwritten, which avoids an IOException when
					// two drivers share an assembly.
					if (binDir.GetFiles(fileName).Length == 0) {
						File.Copy(path, Path.Combine(referencedAssembliesDirPath, fileName));
					}
				}
			}
		}
	}
}
