using JalteZa.Framework;
using JalteZa.Core.Licensing;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Class holding access specification for an <c>IOrchestrationComponent</c>.
	/// </summary>
	public class ComponentAcl : IStorable
	{
		#region Custom Serialization
		/// <summary>
		/// Write the serialized member variables to an ObjectWriteStream during custom deserialization
		/// </summary>
		/// <param name="stream">Stream object that wraps a serialization buffer</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("entries", entries);
			stream.AddValue("defaultPermissionPolicy", defaultPermissionPolicy);
		}

		/// <summary>
		/// Read the serialized member variables from an ObjectReadStream durint custom deserialization
		/// </summary>
		/// <param name="stream">Stream object that wraps a deserialization buffer.</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			this.entries = (ComponentAce[])stream.GetValue("entries", typeof(ComponentAce[]));
			// ACLs stored before the policy was kept come back with the Allow policy.
			if (stream.ContainsValue("defaultPermissionPolicy"))
				this.defaultPermissionPolicy = (PermissionPolicy)stream.GetValue("defaultPermissionPolicy", typeof(PermissionPolicy));
		}
		#endregion

		/// <summary>
		/// Gets or sets the list of Access Control Entries (ACE).
		/// </summary>
		/// <value>The list of ACE.</value>
		public ComponentAce[] Entries
		{
			get { return entries; }
			set { entries = value; }
		}

		/// <summary>
		/// The default policy used if no ACE for a security token are provided.
		/// </summary>
		private PermissionPolicy defaultPermissionPolicy=PermissionPolicy.Allow;

		/// <summary>
		/// Gets or sets the default permission policy.
		/// </summary>
		/// <value>The default permission policy.</value>
		public PermissionPolicy DefaultPermissionPolicy
		{
			get { return defaultPermissionPolicy; }
			set { defaultPermissionPolicy = value; }
		}

		/// <summary>
		/// Starts empty, which AccessCheck treats the same as a missing ACL, allowing the request.
		/// </summary>
		private ComponentAce[] entries=new ComponentAce[0];
	}
}
