/*
 * Models an enumeration by its name, its list of values and the attributes attached to it. The add
 * and remove methods never edit the arrays in place: each copies the array into a list, changes
 * the list and stores a new array. ReadFromStream accepts two stored forms of the values, and
 * WriteToStream writes only one of them. CompareData checks the name and attributes, then matches
 * the values by name in any order; GetSubNodes reports no children.
 */
using System;
using System.Collections.Generic;

namespace JalteZa.Framework
{
	[Serializable]
	public class DefinedEnumType : DefinedType
	{
		/// <summary>
		/// Starts empty, so the loops below work before anything is added. The Values setter can
		/// still replace it with null.
		/// </summary>
		private DefinedEnumValue[] values = new DefinedEnumValue[0];
		private string enumName;
		private AttributeInstanceDefinition[] attributes = new AttributeInstanceDefinition[0];

		public DefinedEnumValue[] Values
		{
			get
			{
				return values;
			}
			set
			{
				values = value;
			}
		}

		public string EnumName
		{
			get
			{
				return enumName;
			}
			set
			{
				enumName = value;
			}
		}

		public override string TypeName
		{
			get
			{
				return EnumName;
			}

		}

		public AttributeInstanceDefinition[] Attributes
		{
			get
			{
				return attributes;
			}
			set
			{
				attributes = value;
			}
		}

		/// <summary>
		/// Names are not checked, so a duplicate name can be added. ContainsEnumValue then still
		/// returns true, and RemoveEnumValue drops every copy.
		/// </summary>
		public void AddEnumValue(DefinedEnumValue value)
		{
			List<DefinedEnumValue> tempList = new List<DefinedEnumValue>(values);
			tempList.Add(value);
			values = tempList.ToArray();
		}

		/// <summary>
		/// Every value with a matching name is dropped. An unknown name keeps the same values but
		/// still stores a new array.
		/// </summary>
		public void RemoveEnumValue(string name)
		{
			List<DefinedEnumValue> tempList = new List<DefinedEnumValue>();
			foreach (DefinedEnumValue value in values)
			{
				if (value.Name != name)
					tempList.Add(value);
			}
			values = tempList.ToArray();
		}

		public bool ContainsEnumValue(string name)
		{
			foreach (DefinedEnumValue value in values)
			{
				if (value.Name == name)
					return true;
			}
			return false;
		}

		public void AddAttribute(string name, params string[] args)
		{
			if (string.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			AddAttribute(new AttributeInstanceDefinition(name, args));
		}

		public void AddAttribute(AttributeInstanceDefinition attribute)
		{
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>(this.Attributes);
			tempList.Add(attribute);
			this.Attributes = tempList.ToArray();
		}

		public void RemoveAttributes(string name)
		{
			if (string.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>();
			foreach (AttributeInstanceDefinition attribute in this.Attributes)
			{
				if (attribute.Name != name) tempList.Add(attribute);
			}
			this.Attributes = tempList.ToArray();
		}

		public void RemoveAttribute(string name, params string[] args)
		{
			if (string.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			RemoveAttribute(new AttributeInstanceDefinition(name, args));
		}

		/// <summary>
		/// List.Remove drops only the first attribute that Equals the argument, so duplicates added
		/// earlier stay.
		/// </summary>
		public void RemoveAttribute(AttributeInstanceDefinition attribute)
		{
			if (attribute == null) throw new ArgumentException("attribute argument cannot be null");
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>(this.Attributes);
			tempList.Remove(attribute);
			this.Attributes = tempList.ToArray();
		}

		/// <summary>
		/// The match relies on AttributeInstanceDefinition.Equals for the name and the arguments.
		/// Unlike AddAttribute, a null or empty name is not rejected here.
		/// </summary>
		public bool ContainsAttribute(string name, params string[] args)
		{
			AttributeInstanceDefinition temp = new AttributeInstanceDefinition(name, args);
			return Array.IndexOf<AttributeInstanceDefinition>(this.Attributes, temp) != -1;
		}

		public bool ContainsAttributeType(string typename)
		{
			foreach (AttributeInstanceDefinition definition in this.Attributes)
			{
				if (definition.Name == typename)
					return true;
			}
			return false;
		}

		/// <summary>
		/// For values A and B this gives "(enum) Name (values) A B ", with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string temp = "";
			foreach (DefinedEnumValue val in this.Values)
				temp += val.Name + " ";
			return "(enum) " + this.TypeName + " (values) " + temp;
		}

		/// <summary>
		/// Any key missing from the stream leaves the current field as it is.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			if (stream.ContainsValue("enumName"))
				this.enumName = stream.GetString("enumName");
			// The "enumValues" form is a plain string array. Each string is wrapped in a new
			// DefinedEnumValue, and when this form is present, "values" is ignored.
			if (stream.ContainsValue("enumValues"))
			{
				string[] enumValues = (string[])stream.GetValue("enumValues", typeof(string[]));
				List<DefinedEnumValue> tempList = new List<DefinedEnumValue>();
				foreach (string value in enumValues)
					tempList.Add(new DefinedEnumValue(value));
				this.values = tempList.ToArray();
			}
			else
			{
				if (stream.ContainsValue("values"))
					this.values = (DefinedEnumValue[])stream.GetValue("values", typeof(DefinedEnumValue[]));
			}
			
			if (stream.ContainsValue("attributes"))
				this.attributes = (AttributeInstanceDefinition[])stream.GetValue("attributes", typeof(AttributeInstanceDefinition[]));
		}

		/// <summary>
		/// Only the "values" form is written, so a round trip reads back through the else branch.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("enumName", this.enumName);
			stream.AddValue("values", this.values);
			stream.AddValue("attributes", this.attributes);
		}

		/// <summary>
		/// Attributes are compared by position, so the same attributes in a different order do not
		/// match.
		/// </summary>
		public override bool CompareData(IComparableNode node)
		{
			if (node == null) throw new ArgumentException("node cannot be null", "node");
			if (node is DefinedEnumType)
			{
				DefinedEnumType cnode = node as DefinedEnumType;
				if (cnode.EnumName != this.EnumName) return false;
				if (!ContainerType.CompareAttributes(cnode.Attributes, this.Attributes)) return false;
				if (cnode.Values.Length != this.Values.Length) return false;
				// Matched names are removed from the dictionary, so each value on the other side
				// can match only once. For example, this {A,B} against {B,A} gives true, but {A,A}
				// against {A,B} fails at the second A. A duplicate name in the other node makes
				// Dictionary.Add throw.
				Dictionary<string, DefinedEnumValue> values = new Dictionary<string, DefinedEnumValue>();
				foreach (DefinedEnumValue value in cnode.Values)
					values.Add(value.Name, value);
				foreach (DefinedEnumValue value in this.Values)
				{
					if (values.ContainsKey(value.Name))
					{
						DefinedEnumValue cvalue = values[value.Name];
						if (!ContainerType.CompareAttributes(cvalue.Attributes, value.Attributes)) return false;
						values.Remove(value.Name);
					}
					else return false;
				}
				return true;
			}
			else return false;
		}

		/// <summary>
		/// An enum holds no references to other types, so the comparison walk stops here.
		/// </summary>
		public override System.Collections.Generic.ICollection<IComparableNode> GetSubNodes()
		{
			return new IComparableNode[0];
		}
	}
}
