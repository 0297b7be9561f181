/*
 * Defines a named, typed message attribute that a property sheet can edit and that is persisted
 * through the framework's named-value streams. ReadFromStream and WriteToStream use the keys
 * "name" and "attributeType", and subclasses add their own keys after calling these base methods.
 */
using System.Text;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	public class AttributeDefinition : AbstractValidationObject, IStorable
	{
		private string name;
		private MessageAttributeType attributeType;

		[StringNotEmptyRule]
		[PropertyIndex(0)]
		public string Name
		{
			get => name;
			set => name = value;
		}

		[PropertyIndex(1)]
		public MessageAttributeType AttributeType
		{
			get => attributeType;
			set => attributeType = value;
		}

		protected override InvalidReason[] RunValidation()
		{
			// Adds no reasons of its own, so Name is constrained only by its rule attribute.
			return null;
		}

		public override string ToString()
		{
			// For example, Name "Retries" with type Int32 gives "Retries(Int32)".
			return Name == null ? "(" + Translate.This("no name - invalid") + ")" : (Name + "(" + AttributeType + ")");
		}

		public virtual void ReadFromStream(ObjectReadStream stream)
		{
			name = stream.GetString("name");
			AttributeType = (MessageAttributeType)stream.GetValue("attributeType", typeof(MessageAttributeType));
		}

		public virtual void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("name", name);
			stream.AddValue("attributeType", AttributeType);
		}
	}
}
