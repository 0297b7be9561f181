/*
 * Fetches one reference item's profile from the profile web service and copies it into a new
 * object of a type that each subclass names. That type carries ProfileDefinitionIDAttribute, and
 * its properties carry ProfileValueDefinitionIDAttribute, which link service keys to properties by
 * reflection. Run resolves the definition id and a session, then maps ids to properties. It next
 * requests the field values and, if any come back, writes the filled object to the output variable
 * and takes the "Found" path. GetAddedData declares that variable only for "Found", and the stream
 * methods persist the three inputs by key.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using JalteZa.Components.Ensemble;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using System.Drawing.Design;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Ensemble.Profile;
using Type = System.Type;

namespace JalteZa.Core.Utilities.ProfileService
{
	public abstract class AbstractGetProfileComponent : AbstractMultiPathProfilesComponent, IMultiPathDataAdded
	{
		/// <summary>
		/// These strings must stay identical across Run, GetConnectionPaths and GetAddedData, since
		/// all three compare or return them.
		/// </summary>
		const string PATH_FOUND = "Found";
		const string PATH_NOT_FOUND = "Not found";
	
		/// <summary>
		/// Typed string because Run casts the resolved value straight to string.
		/// </summary>
		private VariableOrValueDataType _itemID = new VariableOrValueDataType(typeof(string));
		private string _outputProfileData = string.Empty;
		private string _referenceTypeID;

		[PropertyIndex(0)]
		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType ItemID
		{
			get { return _itemID; }
			set
			{
				_itemID = value;
				IsValid(true);
			}
		}

		[PropertyIndex(1)]
		[Category("Input")]
		[PropertyEditor(typeof(ReferenceTypeEditor))]
		[StringNotEmptyRule]
		public string ReferenceTypeID
		{
			get { return _referenceTypeID; }
			set
			{
				_referenceTypeID = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Names the variable in data that receives the built profile object; it is written only on
		/// the "Found" path.
		/// </summary>
		[Category("Output")]
		[PropertyIndex(0)]
		[StringNotEmptyRule]
		[VariableType("ProfileDefinitionDataType", false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string OutputProfileDataVariableName
		{
			get { return _outputProfileData; }
			set
			{
				_outputProfileData = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Subclasses return the profile class here; a null value adds a validation reason and
		/// makes Run throw.
		/// </summary>
		[Browsable(false)]
		public abstract Type ProfileDefinitionDataType { get; }

		protected override InvalidReason[] RunValidation()
		{
			List<InvalidReason> reasons = new List<InvalidReason>(base.RunValidation());

			if (ProfileDefinitionDataType == null)
				reasons.Add(new InvalidReason(this, "Invalid Component. Profile DataType is null"));
			return reasons.ToArray();
		}

		/// <summary>
		/// At most one match is possible, since AttributeUsage is not set and so AllowMultiple
		/// defaults to false. With inherit false, an attribute declared only on a base class is not
		/// found. An attribute built with no id also yields null here, which Run treats as missing.
		/// </summary>
		private string GetProfileDefinitionID(Type type)
		{ // Get the ProfileDefinitionIDAttribute, if there is one
			ProfileDefinitionIDAttribute[] profile_definition_id_attributes
				= (ProfileDefinitionIDAttribute[])type.GetCustomAttributes(typeof(ProfileDefinitionIDAttribute), false);
			if (profile_definition_id_attributes.Length > 0)
				return profile_definition_id_attributes[0].ProfileDefinitionID;
			else
				return null;
		}

		private string GetProfileValueDefinitionID(PropertyInfo property)
		{ // Get the ProfileValueDefinitionIDAttribute, if there is one
			ProfileValueDefinitionIDAttribute[] profile_value_definition_id_attributes
				= (ProfileValueDefinitionIDAttribute[])property.GetCustomAttributes(typeof(ProfileValueDefinitionIDAttribute), false);
			if (profile_value_definition_id_attributes.Length > 0)
				return profile_value_definition_id_attributes[0].ProfileValueDefinitionID;
			else
				return null;
		}

		/// <summary>
		/// Runs in a fixed order: type check, definition id, session, field definitions, property
		/// lookup, then value fetch. Each earlier failure throws before any service value is read.
		/// </summary>
		public override string Run(IData data)
		{
			if (ProfileDefinitionDataType == null)
				throw new Exception("ProfileDefinitionDataType cannot be null");

			string profile_definition_id = GetProfileDefinitionID(ProfileDefinitionDataType);
			if (profile_definition_id == null)
				throw new Exception("ProfileDefinitionDataType is an invalid type. No profile definition id was specified.");

			string sessionid = GetSessionID(data);
			if (sessionid == null)
				throw new Exception("Failed to get sessionid");

			// Get all fields on the profile
			ProfileValueDefinition[] field_values = GetProxy(data).GetProfileValueDefinitions(sessionid, profile_definition_id);

			// Create profile value definition dictionary for searching
			System.Collections.Generic.Dictionary<string, PropertyInfo> profile_value_definition_lookup = new System.Collections.Generic.Dictionary<string, PropertyInfo>();
			// Only public instance properties that carry a non-null value definition id enter the
			// lookup; untagged ones are skipped. Two properties with the same id throw before the
			// value request is made.
			foreach (PropertyInfo property in ProfileDefinitionDataType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				string profile_value_definition_id = GetProfileValueDefinitionID(property);
				if (profile_value_definition_id != null)
				{
					if (profile_value_definition_lookup.ContainsKey(profile_value_definition_id))
						throw new Exception("Invalid DataType '" + ProfileDefinitionDataType.FullName + "'. Duplicated profile value definition id found.");

					profile_value_definition_lookup.Add(profile_value_definition_id, property);
				}
			}

			// Get the requested reference profile
			ProfileKeyValuePair[] profile_values = GetProxy(data).GetProfileFieldValuesByReferenceID(sessionid, (string)ItemID.GetValue(data), ReferenceTypeID, profile_definition_id);
			// An empty result means "Not found", and the output variable is then left untouched.
			if (profile_values.Length > 0)
			{
				// Needs a public parameterless constructor on the profile type, or CreateInstance
				// throws.
				object profile_data = Activator.CreateInstance(ProfileDefinitionDataType);
				foreach (ProfileKeyValuePair profile_value in profile_values)
				{ // Copy the values from the profile definition into the profile data
					// Keys with no matching property are ignored, and properties with no returned
					// key keep their default values. Example: properties tagged "A" and "B" with
					// returned keys "A" and "C" leave only A set. SetValue throws if Item is not
					// assignable to the property type.
					if (profile_value_definition_lookup.ContainsKey(profile_value.KeyID))
					{
						profile_value_definition_lookup[profile_value.KeyID].SetValue(profile_data, profile_value.Item, null);
					}
				}

				// Assign profile data to the variable
				data[OutputProfileDataVariableName] = profile_data;

				return PATH_FOUND;
			}
			else
			{
				return PATH_NOT_FOUND;
			}
		}

		public override string[] GetConnectionPaths()
		{
			return new string[] { PATH_FOUND, PATH_NOT_FOUND };
		}

		#region IMultiPathDataAdded Members

		/// <summary>
		/// Returns a definition only for "Found" when both the variable name and the type are set;
		/// every other case returns an empty array.
		/// </summary>
		public DataDefinition[] GetAddedData(string path)
		{
			if (path == PATH_FOUND 
				&& !string.IsNullOrEmpty(OutputProfileDataVariableName) 
				&& ProfileDefinitionDataType != null)
				return new DataDefinition[] { new DataDefinition(OutputProfileDataVariableName, ProfileDefinitionDataType) };
			else
				return new DataDefinition[0];
		}

		#endregion IMultiPathDataAdded Members

		/// <summary>
		/// The base state is written first and the keys are fixed strings, so ReadFromStream must
		/// read the same names.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream info)
		{
			base.WriteToStream(info);
			info.AddValue("_itemID", _itemID);
			info.AddValue("_outputProfileData", _outputProfileData);
			info.AddValue("ReferenceTypeID", _referenceTypeID);
		}

		public override void ReadFromStream(ObjectReadStream info)
		{
			base.ReadFromStream(info);
			_itemID = (VariableOrValueDataType) info.GetValue("_itemID", typeof(VariableOrValueDataType));
			_outputProfileData = info.GetString("_outputProfileData");
			// A stream without this key still loads, leaving _referenceTypeID at its current
			// value, which is null on a new instance.
			if (info.ContainsValue("ReferenceTypeID"))
				_referenceTypeID = info.GetString("ReferenceTypeID");
		}
	}

	/// <summary>
	/// Placed on a profile data class to give the definition id that Run sends to the service.
	/// </summary>
	[Serializable]
	public class ProfileDefinitionIDAttribute : Attribute
	{
		private string _profileDefinitionID = null;
		public string ProfileDefinitionID { get { return _profileDefinitionID; } set { _profileDefinitionID = value; } }

		public ProfileDefinitionIDAttribute() { }
		public ProfileDefinitionIDAttribute(string ProfileDefinitionID) { _profileDefinitionID = ProfileDefinitionID; }
	}

	/// <summary>
	/// Placed on a property to link it to one returned KeyID; a null id leaves the property out of
	/// the lookup.
	/// </summary>
	[Serializable]
	public class ProfileValueDefinitionIDAttribute : Attribute
	{
		private string _profileValueDefinitionID = null;
		public string ProfileValueDefinitionID { get { return _profileValueDefinitionID; } set { _profileValueDefinitionID = value; } }

		public ProfileValueDefinitionIDAttribute() { }
		public ProfileValueDefinitionIDAttribute(string ProfileValueDefinitionID) { _profileValueDefinitionID = ProfileValueDefinitionID; }
	}
}
