/*
 * Adds a comparison kind to a valued attribute definition, so the editor can express one attribute
 * condition of a message query. The comparison appears at index 3, after the value, and is stored
 * under "attributeQueryType" after the inherited keys.
 */
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	public class AttributeQueryDefinition : AttributeDefinitionWithValue
	{
		private MessageQueryAttributeQueryType attributeQueryType;

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			attributeQueryType = (MessageQueryAttributeQueryType)stream.GetValue("attributeQueryType", typeof(MessageQueryAttributeQueryType));
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("attributeQueryType", AttributeQueryType);
		}

		[PropertyIndex(3)]
		public MessageQueryAttributeQueryType AttributeQueryType
		{
			get => attributeQueryType;
			set => attributeQueryType = value;
		}

		public override string ToString()
		{
			// For example, "Retries", Int32, GreaterThan and 3 give "Retries(Int32) GreaterThan
			// Value: 3".
			return Name == null ?
				"(" + Translate.This("no name - invalid") + ")" :
				(Name + "(" + AttributeType + ") " +
				AttributeQueryType + " " +
				Translate.This("Value") + ": " +
				(GetValue() == null ? Translate.This("not set") : GetValue().ToString()));
		}
	}
}
