using System;
using System.Xml.Serialization;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// A representation of a serialized object as xml - used by the ObjectStorage system to serialize objects.
	/// </summary>
	[XmlType("Object")]
	public class ObjectStorageObjectData
	{
		/// <summary>
		/// The immutable object identifier in the document tree.
		/// </summary>
		private string id = null;

		/// <summary>
		/// The type of the object we are serializing.
		/// </summary>
		[XmlAttribute("type")]
		public string ObjectType; 

		/// <summary>
		/// Actual value held by the serialization implementation.  This is used to
		/// locate the object reference during deserialization.
		/// </summary>
		internal object RealReferenceObject = null;

		/// <summary>
		/// XmlSerializer skips internal fields, so these flags and RealReferenceObject exist only
		/// in memory and are lost on a round trip.
		/// </summary>
		internal bool CompletedRun;
		internal bool ReadComplete;

		/// <summary>
		/// The writer sets "xml" or "bin" for entries stored through the preference paths.
		/// </summary>
		[XmlAttribute("hint")]
		public string OptionalData;

		/// <summary>
		/// The mutable store of values.
		/// </summary>
		private ObjectStorageValue [] values = ObjectStorageValue.EmptyObjectStorageValues;

		/// <summary>
		/// Default constructor for serialization.
		/// </summary>
		public ObjectStorageObjectData()
		{
		}	

		/// <summary>
		/// New object with a legal object storage ID.
		/// </summary>
		/// <param name="id"></param>
		public ObjectStorageObjectData( string id )
		{
			this.id = id;
		}

		/// <summary>
		/// The immutable object identifier in the document tree.
		/// </summary>
		[XmlAttribute("id")]
		public string ID
		{
			get
			{
				// An object built without an ID gets a random GUID the first time ID is read, and
				// keeps it.
				if (null==id)
					id = Guid.NewGuid().ToString();
				return id;
			}
			set
			{
				id = value;
			}
		}

		/// <summary>
		/// Accesses the list of readable stored values from this serializable object.
		/// </summary>
		public ObjectStorageValue [] Values
		{
			get
			{
				return values;
			}
			set
			{
				// Assigning null yields the shared empty array, so Values is never null.
				values = value==null?ObjectStorageValue.EmptyObjectStorageValues:value;
			}
		}

		/// <summary>
		/// Queries if a specific named value is contained inside the object data container.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public bool ContainsValue(string name)
		{
			return (GetValueByName(name) != null);
		}

		/// <summary>
		/// Returns a specific value from the object data container given its name, otherwise null if
		/// the operation fails.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public ObjectStorageValue GetValueByName(string name)
		{
			// Linear search returning the first match; AddValue keeps names unique.
			foreach (ObjectStorageValue value in values)
				if (value.Name == name)
					return value;
			return null;
		}


		/// <summary>
		/// Adds a string value to an object storage data container before it is serialized.
		/// </summary>
		/// <param name="name">the name of the data element to create</param>
		/// <param name="value">the data element to store</param>
		public void AddValue (string name, string value, ObjectStorageValueType valtype)
		{
			//create an object storage value to hold the variant we read in.
			ObjectStorageValue newItem = new ObjectStorageValue();
			newItem.Name = name;
			newItem.Value = value;
			newItem.ValueType = valtype;
			
			AddValue(newItem);
		}

		/// <summary>
		/// Adds a storage item to the array of items contained in the snapshot for this object.
		/// </summary>
		/// <param name="value"></param>
		public void AddValue(ObjectStorageValue value)
		{
			// Names must be present and unique within one object, because GetValueByName looks
			// values up by name.
			if (value.Name == null)
				throw new Exception(Translate.This("name cannot be null"));

			// Each add scans all existing values and grows the array by one, so an object with n
			// values costs O(n²) to fill.
			foreach (ObjectStorageValue v in Values)
			{
				if (v.Name == value.Name)
				{
					throw new Exception( Translate.This("duplicate value ") + v.Name );
				}
			}

			// Add the new name/value pair
			Array.Resize(ref values, values.Length +1);
			Values[values.Length -1] = value;
		}

		internal static readonly ObjectStorageObjectData [] EmptyObjectStorageObjectDatas = new ObjectStorageObjectData[0];
	}
}
