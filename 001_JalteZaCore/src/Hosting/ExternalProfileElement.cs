/*
 * Extends DataDefinition with a section name that starts as "Default". The section is stored with
 * the other fields, and the element is revalidated whenever the section changes.
 */
using System;
using System.Resources;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Data;
using System.Security.Policy;
using System.Windows.Forms;

namespace JalteZa.Core.Hosting
{
	public class ExternalProfileElement : DataDefinition
	{
		string _section = "Default";
		public ExternalProfileElement():base()
		{

		}

		public ExternalProfileElement(string name, Type type):base(name, type)
		{

		}

		public ExternalProfileElement(string name, Type type, bool isArray):base(name, type, isArray)
		{

		}

		public ExternalProfileElement(string name, Type type, bool isArray, bool nullsAllowed):base(name, type, isArray, nullsAllowed)
		{

		}

		public override void WriteToStream(ObjectWriteStream info)
		{
			// The section is stored under the key "section" after the base fields. ReadFromStream
			// reads that same key back after the base read.
			base.WriteToStream (info);
			info.AddValue("section", _section);
		}

		public override void ReadFromStream(ObjectReadStream info)
		{
			base.ReadFromStream (info);
			_section = info.GetString("section");
		}

		public string Section
		{
			get { return _section; }
			set 
			{
				// IsValid(true) is called for its effect on the element; its result is not used.
				_section = value;
				//revalidate
				this.IsValid(true);
			}
		}


	}
}
