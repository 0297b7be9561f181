using JalteZa.Framework;
using JalteZa.Core.Licensing;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Class holding a single access specification for an <c>IOrchestrationComponent</c>.
	/// </summary>
	public class ComponentAce : IStorable
	{
		#region Custom Serialization
		/// <summary>
		/// Write the serialized member variables to an ObjectWriteStream during custom deserialization
		/// </summary>
		/// <param name="stream">Stream object that wraps a serialization buffer</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			// The key strings must match those read in ReadFromStream, or stored ACLs will not
			// load.
			stream.AddValue("identityReference", identityReference);
			stream.AddValue("propertyEntries", propertyEntries);
			stream.AddValue("canEdit", canEdit);
			stream.AddValue("canMove", canMove);
			stream.AddValue("canDelete", canDelete);
			stream.AddValue("canEditWithCustomEditor", canEditWithCustomEditor);
			stream.AddValue("canAdjustLinks", canAdjustLinks);
		}

		/// <summary>
		/// Read the serialized member variables from an ObjectReadStream durint custom deserialization
		/// </summary>
		/// <param name="stream">Stream object that wraps a deserialization buffer.</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			// Each field is cast straight from the stored value, so a missing or mistyped value
			// fails here rather than falling back to a default.
			this.identityReference = (IdentityReference)stream.GetValue("identityReference", typeof(IdentityReference));
			this.propertyEntries = (PropertyAce[])stream.GetValue("propertyEntries", typeof(PropertyAce[]));
			this.canEdit = (SpecificPermission)stream.GetValue("canEdit", typeof(SpecificPermission));
			this.canMove = (SpecificPermission)stream.GetValue("canMove", typeof(SpecificPermission));
			this.canDelete = (SpecificPermission)stream.GetValue("canDelete", typeof(SpecificPermission));
			this.canEditWithCustomEditor = (SpecificPermission)stream.GetValue("canEditWithCustomEditor", typeof(SpecificPermission));
			this.canAdjustLinks = (SpecificPermission)stream.GetValue("canAdjustLinks", typeof(SpecificPermission));
		}
		#endregion


		private IdentityReference identityReference;
		private SpecificPermission canEdit;
		private SpecificPermission canMove;
		private SpecificPermission canEditWithCustomEditor;
		private SpecificPermission canDelete;
		private SpecificPermission canAdjustLinks;

		/// <summary>
		/// Gets or sets the identity reference
		/// </summary>
		/// <value>The identity reference.</value>
		public IdentityReference IdentityReference
		{
			get { return identityReference; }
			set { identityReference = value; }
		}

		/// <summary>
		/// Gets or sets the list of property entries
		/// </summary>
		/// <value>The property entries.</value>
		public PropertyAce[] PropertyEntries
		{
			get { return propertyEntries; }
			set { propertyEntries = value; }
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
		/// Gets or sets the can move.
		/// </summary>
		/// <value>The can move.</value>
		public SpecificPermission CanMove
		{
			get { return canMove; }
			set { canMove = value; }
		}

		/// <summary>
		/// Gets or sets the can edit with custom editor.
		/// </summary>
		/// <value>The can edit with custom editor.</value>
		public SpecificPermission CanEditWithCustomEditor
		{
			get { return canEditWithCustomEditor; }
			set { canEditWithCustomEditor = value; }
		}

		/// <summary>
		/// Gets or sets the can delete.
		/// </summary>
		/// <value>The can delete.</value>
		public SpecificPermission CanDelete
		{
			get { return canDelete; }
			set { canDelete = value; }
		}

		/// <summary>
		/// Gets or sets the can adjust links.
		/// </summary>
		/// <value>The can adjust links.</value>
		public SpecificPermission CanAdjustLinks
		{
			get { return canAdjustLinks; }
			set { canAdjustLinks = value; }
		}

		/// <summary>
		/// Returns access state for an <c>IOrchestrationComponent</c> object.
		/// </summary>
		/// <param name="permission">The permission to check.</param>
		/// <returns>The state of the requested permission</returns>
		internal SpecificPermission GetPermission(ComponentActionPermission permission)
		{
			// Maps each component action to its stored field.
			switch (permission)
			{
				case ComponentActionPermission.AdjustLinks:
					return CanAdjustLinks;
				case ComponentActionPermission.Delete:
					return CanDelete;
				case ComponentActionPermission.Edit:
					return CanEdit;
				case ComponentActionPermission.EditWithCustomEditor:
					return CanEditWithCustomEditor;
				case ComponentActionPermission.Move:
					return CanMove;
			}

			// If we get here something's wrong
			return SpecificPermission.Deny;
		}

		/// <summary>
		/// Starts empty so that AccessCheck can enumerate the property entries of a new entry
		/// without a null check.
		/// </summary>
		private PropertyAce[] propertyEntries = new PropertyAce[0];
	}
}
