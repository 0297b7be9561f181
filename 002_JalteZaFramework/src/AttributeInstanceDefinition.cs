using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// An attribute placed on a defined type, property or enum value: the attribute's type name
	/// and its arguments as C# source text (strings carry their quotes, named arguments read
	/// "Name = value").
	/// </summary>
	[Serializable]
	public class AttributeInstanceDefinition : IStorable
	{
		private string name;
		private string[] args = new string[0];

		public AttributeInstanceDefinition()
		{
		}

		public AttributeInstanceDefinition(string name, params string[] args)
		{
			this.name = name;
			this.args = args == null ? new string[0] : args;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string[] Args
		{
			get { return args; }
			set { args = value; }
		}

		/// <summary>
		/// Two definitions are equal when the name and the arguments, in order, are equal; the
		/// Contains/Remove helpers of the type model look attributes up this way.
		/// </summary>
		public override bool Equals(object obj)
		{
			AttributeInstanceDefinition other = obj as AttributeInstanceDefinition;
			if (other == null) return false;
			if (other.Name != this.Name) return false;
			string[] a1 = this.Args == null ? new string[0] : this.Args;
			string[] a2 = other.Args == null ? new string[0] : other.Args;
			if (a1.Length != a2.Length) return false;
			for (int i = 0; i < a1.Length; i++)
			{
				if (a1[i] != a2[i]) return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			return name == null ? 0 : name.GetHashCode();
		}

		public override string ToString()
		{
			return name + "(" + string.Join(", ", args == null ? new string[0] : args) + ")";
		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			if (stream.ContainsValue("name"))
				this.name = stream.GetString("name");
			if (stream.ContainsValue("args"))
				this.args = (string[])stream.GetValue("args", typeof(string[]));
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("name", this.name);
			stream.AddValue("args", this.args);
		}
	}
}
