/*
 * Holds one enum value's name and its attribute list, and stores both under the keys "name" and
 * "attributes" through the IStorable stream methods.
 */
using System;
using System.Collections.Generic;

namespace JalteZa.Framework
{
	/// <summary>
	/// One value of a DefinedEnumType: its name and the attributes placed on it.
	/// </summary>
	[Serializable]
	public class DefinedEnumValue : IStorable
	{
		private string name;
		/// <summary>
		/// Starts as an empty array so AddAttribute and WriteToStream work before any attribute is
		/// set.
		/// </summary>
		private AttributeInstanceDefinition[] attributes = new AttributeInstanceDefinition[0];

		public DefinedEnumValue()
		{
		}

		public DefinedEnumValue(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public AttributeInstanceDefinition[] Attributes
		{
			get { return attributes; }
			set { attributes = value; }
		}

		public void AddAttribute(AttributeInstanceDefinition attribute)
		{
			// Copies the array into a list, appends and stores a new array, so an array handed out
			// earlier by Attributes is left unchanged.
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>(this.attributes);
			tempList.Add(attribute);
			this.attributes = tempList.ToArray();
		}

		public override string ToString()
		{
			return name;
		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			// A key missing from the stream leaves the current value, so a stream without
			// "attributes" keeps the empty array.
			if (stream.ContainsValue("name"))
				this.name = stream.GetString("name");
			if (stream.ContainsValue("attributes"))
				this.attributes = (AttributeInstanceDefinition[])stream.GetValue("attributes", typeof(AttributeInstanceDefinition[]));
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("name", this.name);
			stream.AddValue("attributes", this.attributes);
		}
	}
}
