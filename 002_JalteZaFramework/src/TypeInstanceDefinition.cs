using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;

namespace JalteZa.Framework
{
	/// <summary>
	/// Defines a property of a Container Type
	/// </summary>
	[Serializable]
	public class TypeInstanceDefinition : IStorable, IComparableNode
	{
		private bool isByRef = false;
		private bool initialize = false;
		private ParameterDirection direction = ParameterDirection.Input;
		private AttributeInstanceDefinition[] attributes = new AttributeInstanceDefinition[0];
		private AttributeInstanceDefinition[] fieldattributes = new AttributeInstanceDefinition[0];
		private bool isArray;
		private ParserType typeDef;
		private string name;
		private object initvalue;

		/// <summary>
		/// Indicates the name with what the field is prefixed on it's associated logic module
		/// </summary>
		[XmlIgnore]
		public string Field
		{
			get
			{
				if (name == null) throw new Exception("Null property name");
				return GetFieldNameByPropName(name);
			}
		}

		/// <summary>
		/// Data Parameter direction
		/// </summary>
		public ParameterDirection Direction
		{
			get { return direction; }
			set { 
				// Only Input, Output and InputOutput are accepted.
				if(value == ParameterDirection.ReturnValue)
					throw new NotSupportedException("enum value ReturnValue is not supported");
				this.direction = value;
			}
		}

		/// <summary>
		/// InputOutput counts as both input and output.
		/// </summary>
		public bool IsInput
		{
			get { return direction == ParameterDirection.Input || direction == ParameterDirection.InputOutput; }
		}

		public bool IsOutput
		{
			get { return direction == ParameterDirection.Output || direction == ParameterDirection.InputOutput; }
		}

		/// <summary>
		/// States if the value of this field will take the initvalue or not
		/// </summary>
		public bool Initialize
		{
			get { return initialize; }
			set { initialize = value; }
		}

		/// <summary>
		/// default init value of the property
		/// </summary>
		public object InitValue
		{
			get { return initvalue; }
			set { initvalue = value; }
		}

		/// <summary>
		/// custom attributes attached to this definition
		/// </summary>
		public virtual AttributeInstanceDefinition[] Attributes
		{
			get { return attributes; }
			set { attributes = value; }
		}

		/// <summary>
		/// custom attributes of the associated field in the logic module
		/// </summary>
		public virtual AttributeInstanceDefinition[] FieldAttributes
		{
			get { return fieldattributes; }
			set { fieldattributes = value; }
		}

		/// <summary>
		/// indicates if the value should be passed as referenciable variable (as in pointer)
		/// can be used in conjunction with custom attributes under the assumption that the consumer expects
		/// a value by reference field/property
		/// or to generate variables that can be passed by reference to 3rd party API methods that require to
		/// operate on byref variables.
		/// </summary>
		public bool IsByRef
		{
			get { return isByRef; }
			set { isByRef = value; }
		}

		/// <summary>
		/// indicates wether this property is an array of defined property
		/// </summary>
		public bool IsArray
		{
			get
			{
				return isArray;
			}
			set
			{
				isArray = value;
			}
		}

		/// <summary>
		/// Property definition
		/// </summary>
		public ParserType TypeDef
		{
			get
			{
				return typeDef;
			}
			set
			{
				typeDef = value;
			}
		}

		/// <summary>
		/// the name of the property
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string TypeName
		{
			// Throws when TypeDef is null; an array property adds "[]" to the type name, for
			// example "Int32[]".
			get
			{
				return typeDef.TypeName + (IsArray ? "[]" : "");
			}
		}

		public override string ToString()
		{
			return Name + "(" + TypeDef.ToString() + (IsArray ? "Array" : "") + ")";
		}

#region Attribute Functions
		/// <summary>
		/// calls AddAttribute(new AttributeInstanceDefinition(name, args));
		/// </summary>
		/// <param name="name">the name of the attribute registered</param>
		/// <param name="args">the parametres of the attribute, if any</param>
		public void AddAttribute(string name, params string[] args)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			this.AddAttribute(new AttributeInstanceDefinition(name, args));
		}

		/// <summary>
		/// Adds a instance of an attribute
		/// </summary>
		/// <param name="attribute">instance of the attribute to add</param>
		public void AddAttribute(AttributeInstanceDefinition attribute)
		{
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>(this.attributes);
			tempList.Add(attribute);
			this.attributes = tempList.ToArray();
		}

		/// <summary>
		/// Removes all instances of the attribute of type 'name'.
		/// </summary>
		/// <param name="name">the name of the attribute</param>
		public void RemoveAttributes(string name)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>();
			foreach (AttributeInstanceDefinition attribute in this.attributes)
			{
				if (attribute.Name != name) tempList.Add(attribute);
			}
			this.attributes = tempList.ToArray();
		}

		/// <summary>
		/// calls RemoveAttribute(new AttributeInstanceDefinition(name, args));
		/// </summary>
		public void RemoveAttribute(string name, params string[] args)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			RemoveAttribute(new AttributeInstanceDefinition(name, args));
		}

		/// <summary>
		/// Removes a previously added AttributeInstanceDefinition from the collection of attributes that this container defines.
		/// </summary>
		/// <param name="attribute">the attribute to remove</param>
		public void RemoveAttribute(AttributeInstanceDefinition attribute)
		{
			if (attribute == null) throw new ArgumentException("attribute argument cannot be null");
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>(this.attributes);
			tempList.Remove(attribute);
			this.attributes = tempList.ToArray();
		}

		/// <summary>
		/// Determines if the container contains a specific  instance of the specified attribute.
		/// </summary>
		/// <param name="name">the name of the attribute</param>
		/// <param name="args">an array of the arguments that the attribute is expected to have</param>
		/// <returns>returns true if the container has a instance of the attribute with all the specified parameters</returns>
		public bool ContainsAttribute(string name, params string[] args)
		{
			AttributeInstanceDefinition temp = new AttributeInstanceDefinition(name, args);
			return Array.IndexOf<AttributeInstanceDefinition>(this.Attributes, temp) != -1;
		}

		/// <summary>
		/// Determines if the container has any instance of the attribute named <see cref="typename" />
		/// </summary>
		/// <param name="typename">the typename of the attribute to look for</param>
		/// <returns>a value indicating if the container has the attribute</returns>
		public bool ContainsAttributeType(string typename)
		{
			foreach (AttributeInstanceDefinition definition in this.Attributes)
			{
				if (definition.Name == typename)
					return true;
			}
			return false;
		}
#endregion

#region Field Attribute Functions
		/// <summary>
		/// calls AddAttribute(new AttributeInstanceDefinition(name, args));
		/// </summary>
		/// <param name="name">the name of the attribute registered</param>
		/// <param name="args">the parametres of the attribute, if any</param>
		public void AddFieldAttribute(string name, params string[] args)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			this.AddFieldAttribute(new AttributeInstanceDefinition(name, args));
		}

		/// <summary>
		/// Adds a instance of an attribute
		/// </summary>
		/// <param name="attribute">instance of the attribute to add</param>
		public void AddFieldAttribute(AttributeInstanceDefinition attribute)
		{
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>(this.fieldattributes);
			tempList.Add(attribute);
			this.fieldattributes = tempList.ToArray();
		}

		/// <summary>
		/// Removes all instances of the attribute of type 'name'.
		/// </summary>
		/// <param name="name">the name of the attribute</param>
		public void RemoveFieldAttributes(string name)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>();
			foreach (AttributeInstanceDefinition attribute in this.fieldattributes)
			{
				if (attribute.Name != name) tempList.Add(attribute);
			}
			this.fieldattributes = tempList.ToArray();
		}

		/// <summary>
		/// calls RemoveAttribute(new AttributeInstanceDefinition(name, args));
		/// </summary>
		public void RemoveFieldAttribute(string name, params string[] args)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			RemoveFieldAttribute(new AttributeInstanceDefinition(name, args));
		}

		/// <summary>
		/// Removes a previously added AttributeInstanceDefinition from the collection of attributes that this container defines.
		/// </summary>
		/// <param name="attribute">the attribute to remove</param>
		public void RemoveFieldAttribute(AttributeInstanceDefinition attribute)
		{
			if (attribute == null) throw new ArgumentException("attribute argument cannot be null");
			List<AttributeInstanceDefinition> tempList = new List<AttributeInstanceDefinition>(this.fieldattributes);
			tempList.Remove(attribute);
			this.fieldattributes = tempList.ToArray();
		}

		/// <summary>
		/// Determines if the container contains a specific  instance of the specified attribute.
		/// </summary>
		/// <param name="name">the name of the attribute</param>
		/// <param name="args">an array of the arguments that the attribute is expected to have</param>
		/// <returns>returns true if the container has a instance of the attribute with all the specified parameters</returns>
		public bool ContainsFieldAttribute(string name, params string[] args)
		{
			AttributeInstanceDefinition temp = new AttributeInstanceDefinition(name, args);
			return Array.IndexOf<AttributeInstanceDefinition>(this.FieldAttributes, temp) != -1;
		}

		/// <summary>
		/// Determines if the container has any instance of the attribute named <see cref="typename" />
		/// </summary>
		/// <param name="typename">the typename of the attribute to look for</param>
		/// <returns>a value indicating if the container has the attribute</returns>
		public bool ContainsFieldAttributeType(string typename)
		{
			foreach (AttributeInstanceDefinition definition in this.FieldAttributes)
			{
				if (definition.Name == typename)
					return true;
			}
			return false;
		}
#endregion

#region Serialization
		/// <summary>
		/// Every key is optional; a missing key keeps the field's default, so Direction falls back
		/// to Input.
		/// </summary>
		public virtual void ReadFromStream(ObjectReadStream stream)
		{
			if (stream.ContainsValue("isArray"))
				this.isArray = stream.GetBoolean("isArray");
			if (stream.ContainsValue("typeDef"))
				this.typeDef = (ParserType)stream.GetValue("typeDef", typeof(ParserType));
			if (stream.ContainsValue("name"))
				this.name = stream.GetString("name");
			if (stream.ContainsValue("initvalue"))
				this.initvalue = stream.GetValue("initvalue", stream.GetValue<Type>("initvalueType", typeof(Object)));
			if (stream.ContainsValue("initialize"))
				this.initialize = stream.GetBoolean("initialize");
			if (stream.ContainsValue("attributes"))
				this.attributes = (AttributeInstanceDefinition[])stream.GetValue("attributes", typeof(AttributeInstanceDefinition[]));
			if (stream.ContainsValue("direction"))
				this.direction = (ParameterDirection)stream.GetValue("direction", typeof(ParameterDirection));
			if (stream.ContainsValue("isByRef"))
				this.isByRef = stream.GetBoolean("isByRef");
			if (stream.ContainsValue("fieldattributes"))
				this.fieldattributes = (AttributeInstanceDefinition[])stream.GetValue("fieldattributes", typeof(AttributeInstanceDefinition[]));
		}
		public virtual void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("isArray", this.isArray);
			stream.AddValue("typeDef", this.typeDef);
			stream.AddValue("name", this.name);
			stream.AddValue("initvalue", this.initvalue);
			// A simple value is stored as text only, so its type is stored beside it to read it back.
			stream.AddValue("initvalueType", this.initvalue == null ? null : this.initvalue.GetType());
			stream.AddValue("initialize", this.initialize);
			stream.AddValue("attributes", this.attributes);
			stream.AddValue("direction", this.direction);
			stream.AddValue("isByRef", this.isByRef);
			stream.AddValue("fieldattributes", this.fieldattributes);
		}
#endregion

#region Serialization Interface
		/// <summary>
		/// Mirrors the per-property check in ContainerType.CompareData. A type name is compared
		/// only for types that are not defined types; defined types are compared through
		/// GetSubNodes.
		/// </summary>
		public bool CompareData(IComparableNode node)
		{
			if (node == null) throw new ArgumentException("node cannot be null", "node");
			if (node is TypeInstanceDefinition)
			{
			TypeInstanceDefinition cnode = node as TypeInstanceDefinition;
			if ((this.TypeDef is DefinedType) ^ (cnode.TypeDef is DefinedType)) return false;
			if (!ContainerType.ComparePropertiesData(this, cnode)) return false;
			if (!(this.TypeDef is DefinedType))
			{
				if (this.TypeDef.TypeName != cnode.TypeDef.TypeName) return false;
			}
			return true;
			}
			else return false;
		}

		/// <summary>
		/// Exposes only container and enum types as children; other defined types give no sub node.
		/// </summary>
		public System.Collections.Generic.ICollection<IComparableNode> GetSubNodes()
		{
			if (this.TypeDef is ContainerType)
			{
				IComparableNode[] nodes = new IComparableNode[1];
				nodes[0] = this.TypeDef as ContainerType;
				return nodes;
			}
			else if (this.TypeDef is DefinedEnumType)
			{
				IComparableNode[] nodes = new IComparableNode[1];
				nodes[0] = this.TypeDef as DefinedEnumType;
				return nodes;
			}
			else
				return new IComparableNode[0];
		}
#endregion

#region Containertype Naming Conventions
		/// <summary>
		/// Returns the filed name with wich the property should be prefixed with
		/// </summary>
		/// <param name="propName">the name of the property parameter</param>
		/// <returns>the name of the property associated field</returns>
		protected virtual string GetFieldNameByPropName(string propName)
		{
			// Lowercases the first character and adds an underscore, for example "Count" becomes
			// "_count". An empty name throws here.
			return "_" + char.ToLower(propName[0]) + propName.Substring(1, propName.Length - 1);
		}
#endregion
	}
}
