using System;
using System.Text;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	/// <summary>
	/// Represents the definition information about a dynamic type, not the runtime structure, just the design time structure.
	/// </summary>
	class DynamicTypeDefinition : AbstractValidationObject, IStorable
	{
		private string _name;
		private string _description;
		private string _typeFileName;
		/// <summary>
		/// Every new instance gets a fresh GUID. ID is not written to or read from the stream, so a
		/// loaded instance keeps the GUID from its construction.
		/// </summary>
		private string _id = System.Guid.NewGuid().ToString();

		/// <summary>
		/// Defualt constructor
		/// </summary>
		public DynamicTypeDefinition()
			: base()
		{
		}

		/// <summary>
		/// Construc ta new one with a name and a type
		/// </summary>
		/// <param name="_name">Name</param>
		public DynamicTypeDefinition(string _name)
		{
			this._name = _name;
		}

		/// <summary>
		/// ID of this type, globably unique. Normaly does not need to be set
		/// as a guid will be generated
		/// </summary>
		public string ID
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Name
		/// </summary>
		[StringNotEmptyRule]
		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;
				// Revalidates on each rename.
				IsValid(true);
			}
		}

		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// The name of the file that stores this object
		/// </summary>
		public string TypeFileName
		{
			get 
			{
				// The file name is derived lazily and then cached, so renaming afterwards does not
				// change it. For example, "Order Line" gives "Order_Line.DynamicType".
				if (_typeFileName == null || _typeFileName.Length == 0)
				{
					if (Name == null)
						throw new Exception(Translate.This("Name cannot be null"));
					_typeFileName = Name.Replace(" ", "_") + ".DynamicType";
				}

				return _typeFileName; 
			}
		}

		/// <summary>
		/// Read the object data
		/// </summary>
		/// <param name="stream">Data stream</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			_typeFileName = stream.GetString("typeFileName");
			_name = stream.GetString("name");
			_description = stream.GetString("description");
		}

		/// <summary>
		/// Write the object data
		/// </summary>
		/// <param name="stream">Data stream</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			// Writes the raw field, which is null until TypeFileName has been read once or a value
			// has been loaded.
			stream.AddValue("typeFileName", _typeFileName);
			stream.AddValue("name", _name);
			stream.AddValue("description", _description);
		}

		/// <summary>
		/// Run validation
		/// </summary>
		/// <returns>If any invalid reasons are found</returns>
		protected override InvalidReason[] RunValidation()
		{
			// Always reports no reasons, so only the attribute rule on Name applies.
			return InvalidReason.EmptyInvalidReasons;
		}
	}
}
