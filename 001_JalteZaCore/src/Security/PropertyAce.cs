using System.Text;
using JalteZa.Framework;
using JalteZa.Core.Licensing;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Class holding ACE for a particular property of an <c>IOrchestrationComponent</c>.
	/// </summary>
	public class PropertyAce : IStorable
	{
		private string propertyName;
		private SpecificPermission canEdit;
		private SpecificPermission canSee;

		#region Custom Serialization
		/// <summary>
		/// Write the serialized member variables to an ObjectWriteStream during custom deserialization
		/// </summary>
		/// <param name="stream">Stream object that wraps a serialization buffer</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			// The keys must match those read in ReadFromStream.
			stream.AddValue("propertyName", this.propertyName);
			stream.AddValue("canEdit", this.canEdit);
			stream.AddValue("canSee", this.canSee);
		}

		/// <summary>
		/// Read the serialized member variables from an ObjectReadStream durint custom deserialization
		/// </summary>
		/// <param name="stream">Stream object that wraps a deserialization buffer.</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			this.propertyName = stream.GetString("propertyName");
			this.canEdit = (SpecificPermission)stream.GetValue("canEdit", typeof(SpecificPermission));
			this.canSee = (SpecificPermission)stream.GetValue("canSee", typeof(SpecificPermission));
		}
		#endregion
		/// <summary>
		/// Gets or sets the name of the property.
		/// </summary>
		/// <value>The name of the property.</value>
		public string PropertyName
		{
			get { return propertyName; }
			set { propertyName = value; }
		}

		/// <summary>
		/// Gets or sets the can edit.
		/// </summary>
		/// <value>The can edit.</value>
		public SpecificPermission CanEdit
		{
			get { return canEdit; }
			set { canEdit = value; }
		}

		/// <summary>
		/// Gets or sets the can see.
		/// </summary>
		/// <value>The can see.</value>
		public SpecificPermission CanSee
		{
			get { return canSee; }
			set { canSee = value; }
		}

		/// <summary>
		/// Maps a property permission to its stored field.
		/// </summary>
		internal SpecificPermission GetPermission(ComponentPropertyPermission permission)
		{
			switch (permission)
			{
				case ComponentPropertyPermission.Edit:
					return CanEdit;
				case ComponentPropertyPermission.See:
					return CanSee;
			}

			// If we get here something's wrong
			return SpecificPermission.Deny;
		}
	}
}
