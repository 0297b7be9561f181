using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace JalteZa.Framework
{
	/// <summary>
	/// Defines a generic container type
	/// the class has a identifier, and a various collection for inheritance, properties, etc
	/// </summary>
	[Serializable]
	public class ContainerType : DefinedType
	{
		/// <summary>
		/// A user-defined class: its name, base class, abstract flag, attributes, properties and
		/// implemented interfaces.
		/// </summary>
		private string definedTypeName;
		/// <summary>
		/// Defaults to NativeType.Object, so a new container always has a base class.
		/// </summary>
		private ParserType superClass = NativeType.Object;
		private bool isAbstract = false;
		private AttributeInstanceDefinition[] attributes = new AttributeInstanceDefinition[0];
		private TypeInstanceDefinition[] containedTypes = new TypeInstanceDefinition[0];
		private ReferencedType[] baseinterfaces = new ReferencedType[0];

		/// <summary>
		/// a array of referenced types that this container implements
		/// </summary>
		public ReferencedType[] Interfaces
		{
			get { return baseinterfaces; }
			set { baseinterfaces = value; }
		}

		/// <summary>
		/// indicates if this container is abstract
		/// </summary>
		public bool IsAbstract
		{
			get
			{
				return isAbstract;
			}
			set
			{
				isAbstract = value;
			}
		}

		/// <summary>
		/// the parent class of this container
		/// extend this base class
		/// this parent class may also be another container type
		/// or a native object
		/// </summary>
		public virtual ParserType SuperClass
		{
			get
			{
				return superClass;
			}
			set
			{
				superClass = value;
			}
		}

		/// <summary>
		/// the name of the container
		/// </summary>
		public string DefinedTypeName
		{
			get
			{
				return definedTypeName;
			}
			set
			{
				definedTypeName = value;
			}
		}

		/// <summary>
		/// the array of properties the container holds
		/// </summary>
		public TypeInstanceDefinition[] ContainedTypes
		{
			get
			{
				return containedTypes;
			}
			set
			{
				containedTypes = value;
			}
		}

		/// <summary>
		/// the array of attributes attached to this container
		/// </summary>
		public virtual AttributeInstanceDefinition[] Attributes
		{
			get
			{
				return this.attributes;
			}
			set
			{
				this.attributes = value;
			}
		}

		public override string TypeName
		{
			get
			{
				return definedTypeName;
			}
		}

		public override string ToString()
		{
			return "(container type) " + this.TypeName;
		}

#region CodeDom functions
		public virtual CodeTypeMember[] GetCustomMembers()
		{
			return new CodeTypeMember[0];
		}
#endregion

#region Properties functions & collection
		/// <summary>
		/// adds a new TypeInstanceDefinition to the collection of properties
		/// that this container type defines
		/// use this method to add a new property to the current container type
		/// </summary>
		/// <param name="name">the name of the property</param>
		/// <param name="type">the type of the property, cannot be null</param>
		/// <returns>returns the created TypeInstanceDefinition</returns>
		public virtual TypeInstanceDefinition AddProperty(string name, Type type)
		{
			if (type == null) throw new ArgumentException("argument type cannot be null");
			NativeType nt = new NativeType();
			if (type.IsArray)
				nt.DataType = type.GetElementType();
			else
				nt.DataType = type;
			return AddProperty(name, nt, type.IsArray);
		}

		/// <summary>
		/// adds a new TypeInstanceDefinition to the collection of properties that this container type defines,
		/// in contrast to the overloaded method, this method allows you to specify a default value, so
		/// new instances of this container will get this value by default
		/// </summary>
		/// <param name="name">the name of the property</param>
		/// <param name="type">the type of the property, cannot be null</param>
		/// <param name="defaultValue">the default value this property will get</param>
		/// <returns>the new TypeInstanceDefinition created and added to the container</returns>
		public virtual TypeInstanceDefinition AddProperty(string name, Type type, object defaultValue)
		{
			if (type == null) throw new ArgumentException("argument type cannot be null");
			NativeType nt = new NativeType();
			if (type.IsArray)
				nt.DataType = type.GetElementType();
			else
				nt.DataType = type;
			return AddProperty(name, nt, type.IsArray, defaultValue);
		}

		/// <summary>
		/// Adds a property of the specified type; the type can be a native type, or another container type.
		/// </summary>
		/// <param name="name">the name of the property</param>
		/// <param name="type">the type of the property</param>
		/// <param name="isArray">a value indicating if the property is an array</param>
		/// <returns>returns the TypeInstanceDefinition created of the new property</returns>
		public virtual TypeInstanceDefinition AddProperty(string name, ParserType type, bool isArray)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			if (type == null) throw new ArgumentException("argument type cannot be null");
			if (this.ContainsProperty(name)) throw new ArgumentException("containertype already contains a property named " + name);
			TypeInstanceDefinition property = new TypeInstanceDefinition();
			property.Name = name;
			property.TypeDef = type;
			property.IsArray = isArray;
			property.Initialize = false;
			this.AddProperty(property);
			return property;
		}

		/// <summary>
		/// Adds a property of the specified type; the type can be a native type, or another container type. The
		/// default value of the new property will be set to the value specified on the parameter default value.
		/// </summary>
		/// <param name="name">the name of the property</param>
		/// <param name="type">the type of the property</param>
		/// <param name="isArray">a value indicating if the property is an array</param>
		/// <param name="defaultValue">the default value of the property</param>
		public virtual TypeInstanceDefinition AddProperty(string name, ParserType type, bool isArray, object defaultValue)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null nor empty");
			if (type == null) throw new ArgumentException("argument type cannot be null");
			if (this.ContainsProperty(name)) throw new ArgumentException("containertype already contains a property named " + name);
			TypeInstanceDefinition property = new TypeInstanceDefinition();
			property.Name = name;
			property.TypeDef = type;
			property.IsArray = isArray;
			property.Initialize = true;
			property.InitValue = defaultValue;
			this.AddProperty(property);
			return property;
		}

		/// <summary>
		/// Adds a already created TypeInstanceDefinition to the container.
		/// </summary>
		/// <param name="property">the TypeInstanceDefinition created</param>
		public virtual void AddProperty(TypeInstanceDefinition property)
		{
			List<TypeInstanceDefinition> tempList = new List<TypeInstanceDefinition>(this.ContainedTypes);
			tempList.Add(property);
			this.ContainedTypes = tempList.ToArray();
		}

		/// <summary>
		/// Determines if this container contains a property of the given name
		/// </summary>
		/// <param name="name">the name of the property to lookup</param>
		/// <returns>a value indicating if the container has the specified property</returns>
		public bool ContainsProperty(string name)
		{
			return GetProperty(name) != null;
		}

		/// <summary>
		/// Retrieves a reference to the TypeInstanceDefinition of the specified property.
		/// returns null if property is not found
		/// </summary>
		/// <param name="name">the name of the property to look for</param>
		public TypeInstanceDefinition GetProperty(string name)
		{
			if(String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null or empty");
			foreach (TypeInstanceDefinition definition in this.ContainedTypes)
			{
				if (definition.Name == name) return definition;
			}
			return null;
		}

		/// <summary>
		/// Removes a particular property from the collection
		/// </summary>
		/// <param name="name">the name of the property to remove</param>
		public virtual void RemoveProperty(string name)
		{
			if(String.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null or empty");
			List<TypeInstanceDefinition> tempList = new List<TypeInstanceDefinition>();
			foreach (TypeInstanceDefinition definition in this.ContainedTypes)
			{
				if (definition.Name != name) tempList.Add(definition);
			}
			this.ContainedTypes = tempList.ToArray();
		}
#endregion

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

#region Serializable Interface functions
		/// <summary>
		/// Keys missing from the stream keep their defaults, so older saves without "isAbstract" or
		/// "baseinterfaces" still load.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			if (stream.ContainsValue("definedTypeName"))
				this.definedTypeName = stream.GetString("definedTypeName");
			if (stream.ContainsValue("superClass"))
			{
				this.superClass = (ParserType)stream.GetValue("superClass", typeof(ParserType));
				// A superclass saved under this type name is replaced with NativeType.Object on
				// load.
				if (this.superClass.TypeName == "JalteZa.Framework.GeneratedDataType")
					this.superClass = NativeType.Object;
			}
			if (stream.ContainsValue("attributes"))
				this.attributes = (AttributeInstanceDefinition[])stream.GetValue("attributes", typeof(AttributeInstanceDefinition[]));
			if (stream.ContainsValue("containedTypes"))
				this.containedTypes = (TypeInstanceDefinition[])stream.GetValue("containedTypes", typeof(TypeInstanceDefinition[]));
			if (stream.ContainsValue("isAbstract"))
				this.isAbstract = stream.GetBoolean("isAbstract");
			if (stream.ContainsValue("baseinterfaces"))
				this.baseinterfaces = stream.GetValue<ReferencedType[]>("baseinterfaces");
		}
		public override void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("definedTypeName", this.definedTypeName);
			stream.AddValue("superClass", this.superClass);
			stream.AddValue("attributes", this.attributes);
			stream.AddValue("containedTypes", this.containedTypes);
			stream.AddValue("isAbstract", this.isAbstract);
			stream.AddValue("baseinterfaces", this.baseinterfaces);
		}

		/// <summary>
		/// A structural comparison used to detect changes. It covers the name, the abstract flag,
		/// the attributes, the superclass and the properties by name; interfaces are not compared.
		/// Properties whose types are defined types are compared only by their shape here, and
		/// their types are reached through GetSubNodes.
		/// </summary>
		public override bool CompareData(IComparableNode node)
		{
			if(node == null) throw new ArgumentException("node cannot be null", "node");
			if(node is ContainerType)
			{
				ContainerType cnode = (ContainerType)node;
				if(cnode.DefinedTypeName != this.DefinedTypeName) return false;
				if(cnode.IsAbstract != this.IsAbstract) return false;
				// XmlInclude attributes are left out of the comparison only when this side has
				// one; when only the other side has them, they still count.
				if (this.ContainsAttributeType(typeof(System.Xml.Serialization.XmlIncludeAttribute).FullName))
				{
					List<AttributeInstanceDefinition> cattributes = new List<AttributeInstanceDefinition>();
					foreach (AttributeInstanceDefinition ad in cnode.Attributes)
					{
						if (ad.Name != typeof(System.Xml.Serialization.XmlIncludeAttribute).FullName)
							cattributes.Add(ad);
					}
					List<AttributeInstanceDefinition> attributes = new List<AttributeInstanceDefinition>();
					foreach (AttributeInstanceDefinition ad in this.Attributes)
					{
						if (ad.Name != typeof(System.Xml.Serialization.XmlIncludeAttribute).FullName)
							attributes.Add(ad);
					}
					if (!CompareAttributes(cattributes.ToArray(), attributes.ToArray())) return false;
				}
				else
				{
					if (!CompareAttributes(cnode.Attributes, this.Attributes)) return false;
				}
				// When both superclasses are defined types, the names are skipped here because the
				// superclass is compared separately as a sub node.
				if ((cnode.SuperClass is DefinedType) ^ (this.SuperClass is DefinedType)) return false;
				if (!(this.SuperClass is DefinedType) && cnode.SuperClass.TypeName != this.SuperClass.TypeName)
				{
					return false;
				}
				// The length check plus removing each matched name means every property must pair
				// exactly once. Property order is ignored, but a duplicate name on the other side
				// throws.
				if(cnode.ContainedTypes.Length != this.ContainedTypes.Length) return false;
				Dictionary<string, TypeInstanceDefinition> properties = new Dictionary<string, TypeInstanceDefinition>();
				foreach(TypeInstanceDefinition property in cnode.ContainedTypes)
					properties.Add(property.Name, property);
				foreach(TypeInstanceDefinition property in this.ContainedTypes)
				{
					if(properties.ContainsKey(property.Name))
					{
						TypeInstanceDefinition cproperty = properties[property.Name];
						if ((property.TypeDef is DefinedType) ^ (cproperty.TypeDef is DefinedType)) return false;
						if (!ComparePropertiesData(cproperty, property)) return false;
						if (!(property.TypeDef is DefinedType))
						{
							if (property.TypeDef.TypeName != cproperty.TypeDef.TypeName) return false;
						}
						properties.Remove(property.Name);
					}
					else return false;
				}
 				return true;
			}
			else return false;
		}

		/// <summary>
		/// Returns only the children that need their own comparison: properties with defined types,
		/// plus a container superclass.
		/// </summary>
		public override System.Collections.Generic.ICollection<IComparableNode> GetSubNodes()
		{
			List<IComparableNode> nodes = new List<IComparableNode>();
			foreach (TypeInstanceDefinition definition in ContainedTypes)
			{
				if (definition.TypeDef is DefinedType)
				{
					nodes.Add(definition);
				}
			}
			if (this.SuperClass is ContainerType)
			{
				nodes.Add(this.SuperClass as ContainerType);
			}
			return nodes.AsReadOnly();
		}
#endregion

#region Comparison Functions
		/// <summary>
		/// Attributes are compared in order, so the same attributes in a different order count as a
		/// change. Two null arrays count as equal, and one null array against a non-null one does
		/// not.
		/// </summary>
		public static bool CompareAttributes(AttributeInstanceDefinition[] a1, AttributeInstanceDefinition[] a2)
		{
			if((a1 == null) ^ (a2 == null)) return false;
			if(a1 != null)
			{
				if(a1.Length != a2.Length) return false;
				for(int i = 0; i < a1.Length; i++)
				{
					if(!a1[i].Equals(a2[i])) return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Compares the name, the attributes and the array flag only. The type, the direction, the
		/// default value and the field attributes are not compared.
		/// </summary>
		public static bool ComparePropertiesData(TypeInstanceDefinition p1, TypeInstanceDefinition p2)
		{
			if(p1.Name != p2.Name) return false;
			if(!CompareAttributes(p1.Attributes, p2.Attributes)) return false;
			if(p1.IsArray != p2.IsArray) return false;
			return true;
		}
#endregion
	}
}
