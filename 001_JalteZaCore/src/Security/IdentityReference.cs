using System;
using System.Text;
using JalteZa.Framework;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Identity reference identifies a user (or other type) element that may be assigned
	/// permissions for a particular component instance or component type.
	/// </summary>
	[Serializable()]
	public class IdentityReference : IStorable
	{
		#region Custom Serialization
		/// <summary>
		/// Write the serialized member variables to an ObjectWriteStream during custom deserialization
		/// </summary>
		/// <param name="stream">Stream object that wraps a serialization buffer</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			// The keys must match those read in ReadFromStream.
			stream.AddValue("identifier", this.identifier);
			stream.AddValue("name", this.name);
			stream.AddValue("type", this.type);
		}

		/// <summary>
		/// Read the serialized member variables from an ObjectReadStream durint custom deserialization
		/// </summary>
		/// <param name="stream">Stream object that wraps a deserialization buffer.</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			this.identifier = stream.GetString("identifier");
			this.name = stream.GetString("name");
			this.type = stream.GetString("type");
		}
		#endregion
		private string identifier;
		private string name;
		private string type;

		/// <summary>
		/// AccessCheck compares these type strings by exact, case-sensitive equality to rank
		/// entries.
		/// </summary>
		public static readonly string UserType = "User";
		public static readonly string PermissionType = "Permission";
		public static readonly string GroupType = "Group";
		public static readonly string OrganizationType = "Organization";

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		public string Identifier
		{
			get { return identifier; }
			set { identifier = value; }
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets or sets the type.
		/// </summary>
		/// <value>The type.</value>
		public string Type
		{
			get { return type; }
			set { type = value; }
		}

		/// <summary>
		/// Gets the specifity index of a reference.
		/// </summary>
		/// <value>The specifity.</value>
		public int Specificity
		{
			get
			{
				// Higher means more specific. Any unrecognised or null type ranks 0 and still
				// competes against the running best, which starts at 0.
				if (type == UserType)
					return 4;
				else if (type == PermissionType)
					return 3;
				else if (type == GroupType)
					return 2;
				else if (type == OrganizationType)
					return 1;
				else
					return 0;
			}
		}
	}
}
