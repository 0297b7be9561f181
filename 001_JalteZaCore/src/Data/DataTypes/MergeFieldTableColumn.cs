/*
 * Column of a merge-field table that pairs a variable with a display name, both persisted as
 * strings under "variable" and "name".
 */
using System.Data;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes
{
	public class MergeFieldTableColumn : IStorable
	{
		public MergeFieldTableColumn()
		{
		}

		/// <summary>
		/// The display name starts equal to the variable and can be changed afterwards through
		/// Name.
		/// </summary>
		public MergeFieldTableColumn(string variable)
		{
			this.variable = variable;
			name = variable;
		}

		public void WriteToStream(ObjectWriteStream stream)
		{		
			stream.AddValue("variable", variable);
			stream.AddValue("name", name);
		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			variable = stream.GetString("variable");
			name = stream.GetString("name");
		}


		private string variable;
		private string name;


		public string Name
		{
			get {return name;}
			set{name = value;}
		}

		public string Variable
		{
			get{return variable;}
			set{variable = value;}
		}

		/// <summary>
		/// Shows a translated placeholder in brackets when no variable is set, otherwise the
		/// variable itself.
		/// </summary>
		public override string ToString()
		{
			if (variable == null || variable.Length == 0)
				return "[" + Translate.This("Variable not set") + "]";

			return variable;	
		}
	}
}
