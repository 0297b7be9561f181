/*
 * One manifest entry: a resource name and two deployment flags, both true unless the manifest sets
 * them.
 */
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	[XmlType("Resource", Namespace="http://www.JalteZa.com")]
	public class DllResource
	{
		string _name;
		/// <summary>
		/// Backs DeployResource; XML serialization uses the public property names, not these field
		/// names.
		/// </summary>
		bool _deployTime = true;
		bool _debugDeploy = true;

		public string Name
		{
			get 
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public bool DeployResource
		{
			get
			{
				return _deployTime;
			}
			set
			{
				_deployTime = value;
			}
		}

		public bool DeployResourceWhenDebugging
		{
			get
			{
				return _debugDeploy;
			}
			set
			{
				_debugDeploy = value;
			}
		}
	}
}
