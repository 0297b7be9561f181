using System;

namespace JalteZa.Framework.LDAPAttributes
{
	/// <summary>
	/// Indicates the name of the LDAPClass
	/// </summary>
	[Serializable()]
	public class objectClassNameAttribute : System.Attribute
	{
		private string _name;
		public string Name
		{
			get{ return this._name; }
			set{ this._name = value; }
		}
		
		/// <summary>
		/// Creates new objectClassName instance
		/// </summary>
		/// <param name="name">LDAP objectClassName</param>
		public objectClassNameAttribute(string name) : base()
		{
			// A class name is mandatory, so null and empty are rejected at attribute construction.
			if(String.IsNullOrEmpty( name))
				throw new ArgumentException("Argument name cannot not be null or empty");
			this._name = name;
		}
	}

	/// <summary>
	/// Indicates an that field must be filled out
	/// </summary>
	[Serializable()]
	public class MustAttribute : System.Attribute
	{
		/// <summary>
		/// Creates new must attribute
		/// </summary>
		public MustAttribute() : base()
		{}
	}

	/// <summary>
	/// Indicates the name of an LDAP Attribute
	/// </summary>
	[Serializable()]
	public class EntityAttribAttribute : System.Attribute
	{
		private string _name;
		public string Name
		{
			get{ return this._name; }
			set{ this._name = value; }
		}

		/// <summary>
		/// Creates new EntityAttrib instance
		/// </summary>
		public EntityAttribAttribute() : base()
		{
			// The parameterless form leaves Name empty, while the named constructor rejects null
			// or empty names.
			this._name = String.Empty;
		}

		/// <summary>
		/// Creates new EntityAttrib instance
		/// </summary>
		/// <param name="name">LDAP entity attribute</param>
		public EntityAttribAttribute(string name) : base()
		{
			if(String.IsNullOrEmpty( name))
				throw new ArgumentException("Argument name cannot not be null or empty");
			this._name = name;
		}
	}
}
