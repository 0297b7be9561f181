namespace JalteZa.Core
{
	using JalteZa.Framework;
	using System;
	using System.Globalization;
	using System.Collections;
	using JalteZa.Core.Utilities;
	using JalteZa.Framework.Translation;
	/// <summary>
	/// Represents a property that is part of a project
	/// </summary>
	public class Property : IStorable
	{
		/// <summary>
		/// Data changes
		/// </summary>
		/// <param name="stream">stream</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("name", propertyName);
			stream.AddValue("type", propertyType);
			// Only the invariant-culture value goes under "value"; values for other cultures go
			// under "localeValues" as a Hashtable keyed by culture name.
			stream.AddValue("value", propertyValue);
			stream.AddValue("localeValues", localeValues);
			stream.AddValue("isPasswordProperty", isPasswordProperty);
			stream.AddValue("description", description);
			stream.AddValue("category", category);


		}

		/// <summary>
		/// Read the stream
		/// </summary>
		/// <param name="stream">Stream</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			propertyName = stream.GetString("name");
			// When the key is absent this read does not use the typeof(string) default from the
			// field initialiser.
			propertyType = stream.GetValue<Type>("type");
			propertyValue = stream.GetString("value");
			isPasswordProperty = stream.GetValue<bool>("isPasswordProperty", false);
			description = stream.GetValue<string>("description", null);
			category = stream.GetValue<string>("category", null);
			
			// A localeValues entry that cannot be read as a Hashtable is ignored, and the property
			// keeps only its invariant value.
			try
			{
				if (stream.ContainsValue("localeValues"))
					localeValues = stream.GetValue<Hashtable>("localeValues");
			}
			catch
			{ }
		}

		private string propertyName;
		private Type propertyType = typeof(string);
		private string propertyValue;
		private string category;
		private string description;
		private Hashtable localeValues;
		private bool isPasswordProperty;

		/// <summary>
		/// Constructor
		/// </summary>
		public Property() : base()
		{
		}

		/// <summary>
		/// New property
		/// </summary>
		/// <param name="name">Name of property</param>
		/// <param name="value">Value of property</param>
		public Property(string name, string value) : base()
		{
			propertyName = name;
			propertyValue = value;
		}

		/// <summary>
		/// New property
		/// </summary>
		/// <param name="name">Name of property</param>
		/// <param name="value">Value of property</param>
		/// <param name="isPasswordProperty">is this a password property</param>
		public Property(string name, string value, bool isPasswordProperty) : this(name, value)
		{
			this.isPasswordProperty = isPasswordProperty;
		}

		/// <summary>
		/// Name of this property
		/// </summary>
		public string PropertyName
		{
			get
			{
				return propertyName;
			}
			set
			{
				// The setters return early when the value is unchanged, so LastChange moves only
				// on a real change.
				if (propertyName == value)
					return;
				propertyName = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Category of this property
		/// </summary>
		public string Category
		{
            get
            {
                return category;
            }
            set
            {
                if (category == value)
                    return;
                category = value;
                ProjectDataChanged.LastChange = DateTime.Now;
            }
        }

		/// <summary>
		/// Value of this property
		/// </summary>
		public string PropertyValue
		{
			get
			{
				return propertyValue;
			}
			set
			{
				if (propertyValue == value)
					return;
				propertyValue = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Datatype of the value
		/// </summary>
		public Type PropertyType
		{
			get
			{
				return propertyType;
			}
		}

		/// <summary>
		/// Is this property a password property?
		/// </summary>
		public bool IsPasswordProperty
		{
			get
			{
				return isPasswordProperty;
			}
		}

		/// <summary>
		/// Convert to a password property
		/// </summary>
		public void ConvertToPasswordProperty()
		{
			if (isPasswordProperty)
				return;
			// There is no way back: no member shown here clears isPasswordProperty.
			isPasswordProperty = true;
			ProjectDataChanged.LastChange = DateTime.Now;

		}

		/// <summary>
		/// Description of this property
		/// </summary>
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				if (description == value)
					return;
				description = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Set the value of this instance
		/// </summary>
		/// <param name="value">The new value</param>
		/// <param name="cultureName">The locale this value applies to</param>
		public void SetValue(string value, string cultureName)
		{
			// LastChange is updated even when the stored value is the same as the new one.
			ProjectDataChanged.LastChange = DateTime.Now;
			// The invariant culture's name is the empty string; that name routes to propertyValue
			// instead of the locale table.
			if (cultureName == CultureInfo.InvariantCulture.Name)
			{
				propertyValue = value;
			}
			else
			{
				if (localeValues == null)
					localeValues = new Hashtable();
				// The locale table is created on first use, so it stays null until a non-invariant
				// value is set.
				localeValues[cultureName] = value;
			}
		}

		/// <summary>
		/// Get the value for a given locale. Returns null if that locale does not exists.
		/// </summary>
		/// <param name="cultureName">The name of the locale</param>
		/// <returns>The proeprty value</returns>
		public string GetValue(string cultureName)
		{
			if (cultureName == CultureInfo.InvariantCulture.Name)
				return propertyValue;
			else if (localeValues == null)
				return null;
			// Returns null for a culture that has no entry.
			return (string)localeValues[cultureName];
		}

		/// <summary>
		/// Remove a value for the given locale, default property vakue to the invariant culture value is removed
		/// </summary>
		/// <param name="cultureName">The locale name</param>
		public void RemoveValue(string cultureName)
		{
			ProjectDataChanged.LastChange = DateTime.Now;
			if (cultureName == CultureInfo.InvariantCulture.Name)
			{
				// Clearing the invariant value leaves any locale values in place.
				propertyValue = null;
			}
			else
			{
				if (localeValues == null)
					return;
				localeValues.Remove(cultureName);
			}
		}

		/// <summary>
		/// Locale values
		/// </summary>
		internal Hashtable LocaleValues
		{
			get
			{
				return localeValues;
			}
		}

		/// <summary>
		/// toString
		/// </summary>
		public override string ToString()
		{
			return (propertyName != null) ? Translate.This("Property") + ": " + propertyName : base.ToString();
		}

	}
}
