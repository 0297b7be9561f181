/*
 * Persists an application profile and its field descriptors through IStorable, where each
 * ReadFromStream must use the same string keys as the matching WriteToStream, or saved data will
 * no longer load. A profile holds a selected flag, identity and description strings, the chosen
 * instance, and an array of fields; each field records a name, a Type and an array flag. The
 * properties are plain pass-throughs with no change tracking or validation.
 */
namespace JalteZa.Core
{
	using JalteZa.Framework;
	using System;

	/// <summary>
	/// Represents an application profile property that is part of a project
	/// </summary>
	public class ApplicationProfileProperty : IStorable
	{
		/// <summary>
		/// Read the stream
		/// </summary>
		/// <param name="stream">Stream</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			selected = stream.GetBoolean("selected");
			profileDefinitionID = stream.GetString("profileDefinitionID");
			profileName = stream.GetString("profileName");
			profileDescription = stream.GetString("profileDescription");
			selectedInstance = stream.GetString("selectedInstance");
			// The "fields" key is optional on read; when it is absent, fields keeps its current
			// value, which is null on a freshly constructed instance, so callers of Fields must
			// handle null.
			if (stream.ContainsValue("fields"))
			{
				fields = stream.GetValue<ApplicationProfilePropertyField[]>("fields");
			}
		}

		/// <summary>
		/// Data changes
		/// </summary>
		/// <param name="stream">stream</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("selected", selected);
			stream.AddValue("profileDefinitionID", profileDefinitionID);
			stream.AddValue("profileName", profileName);
			stream.AddValue("profileDescription", profileDescription);
			stream.AddValue("selectedInstance", selectedInstance);
			// Fields is written even when null, so a later read finds the key and restores
			// whatever the stream stores for a null array.
			stream.AddValue("fields", fields);
		}


		private bool selected;
		private string profileDefinitionID;
		private string profileName;
		private string profileDescription;
		private string selectedInstance;
		private ApplicationProfilePropertyField[] fields;


		public bool Selected
		{
			get
			{
				return selected;
			}
			set
			{
				selected = value;
			}
		}

		public string ProfileDefinitionID
		{
			get
			{
				return profileDefinitionID;
			}
			set
			{
				profileDefinitionID = value;
			}
		}

		public string ProfileName
		{
			get
			{
				return profileName;
			}
			set
			{
				profileName = value;
			}
		}

		public string ProfileDescription
		{
			get
			{
				return profileDescription;
			}
			set
			{
				profileDescription = value;
			}
		}

		public string SelectedInstance
		{
			get
			{
				return selectedInstance;
			}
			set
			{
				selectedInstance = value;
			}
		}

		public ApplicationProfilePropertyField[] Fields
		{
			get
			{
				return fields;
			}
			set
			{
				fields = value;
			}
		}

	}

	public class ApplicationProfilePropertyField : IStorable
	{
		public void ReadFromStream(ObjectReadStream stream)
		{
			profileFieldName = stream.GetString("profileFieldName");
			// The field's data type is stored as a Type value, so reading it depends on the stream
			// being able to resolve that type again.
			dataType = stream.GetValue<Type>("dataType");
			// Data saved without "isArray" leaves the flag at its current value, false on a new
			// instance, so such fields load as non-array.
			if ( stream.ContainsValue("isArray"))
				isArray = stream.GetBoolean("isArray");
		}


		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("profileFieldName", profileFieldName);
			stream.AddValue("dataType", dataType);
			stream.AddValue("isArray", isArray);
			
		}

		private string profileFieldName;
		private Type dataType;
		private bool isArray;

		public string ProfileFieldName
		{
			get
			{
				return profileFieldName;
			}
			set
			{
				profileFieldName = value;
			}
		}

		public Type DataType
		{
			get
			{
				return dataType;
			}
			set
			{
				dataType = value;
			}
		}

		/// <summary>
		/// Is this an array field
		/// </summary>
		public bool IsArray
		{
			get { return isArray; }
			set { isArray = value; }
		}

	}

}
