using System;
using System.CodeDom;
using System.Collections.Generic;

namespace JalteZa.Framework
{
	/// <summary>
	/// A type known only by its name (a class of another assembly, an interface or a generic
	/// type with its arguments), written into generated code as a type reference.
	/// </summary>
	[Serializable]
	public class ReferencedType : ParserType
	{
		private string name;
		private List<ReferencedTypeGenericArgument> genericArguments = new List<ReferencedTypeGenericArgument>();

		public ReferencedType()
		{
		}

		public ReferencedType(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// The type arguments of a generic type, in order; empty for other types.
		/// </summary>
		public List<ReferencedTypeGenericArgument> GenericArguments
		{
			get { return genericArguments; }
		}

		/// <summary>
		/// The name in C# form, for example "List&lt;Order[]&gt;".
		/// </summary>
		public override string TypeName
		{
			get
			{
				if (genericArguments.Count == 0) return name;
				List<string> args = new List<string>();
				foreach (ReferencedTypeGenericArgument arg in genericArguments)
					args.Add(arg.Type.TypeName + (arg.IsArray ? "[]" : ""));
				return name + "<" + string.Join(", ", args.ToArray()) + ">";
			}
		}

		public CodeTypeReference GetCodeTypeReference()
		{
			List<CodeTypeReference> args = new List<CodeTypeReference>();
			foreach (ReferencedTypeGenericArgument arg in genericArguments)
			{
				CodeTypeReference argRef = arg.Type.GetCodeTypeReference();
				args.Add(arg.IsArray ? new CodeTypeReference(argRef, 1) : argRef);
			}
			return new CodeTypeReference(name, args.ToArray());
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			if (stream.ContainsValue("name"))
				this.name = stream.GetString("name");
			if (stream.ContainsValue("genericArguments"))
				this.genericArguments = new List<ReferencedTypeGenericArgument>(
					(ReferencedTypeGenericArgument[])stream.GetValue("genericArguments", typeof(ReferencedTypeGenericArgument[])));
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("name", this.name);
			stream.AddValue("genericArguments", this.genericArguments.ToArray());
		}
	}
}
