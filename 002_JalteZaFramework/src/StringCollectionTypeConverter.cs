/*
 * Stores a string list as plain data values named "0" upward and reads them back, in stored order,
 * into a new StringCollection whatever type was requested.
 */
namespace JalteZa.Framework
{
	using System;
	using System.Collections;
	using System.Globalization;
	using System.Collections.Specialized;

	public class StringCollectionTypeConverter : ObjectStorageRelationshipTypeConverter
	{
		public ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream,
			                                     ObjectStorageObjectData myData, string name, object value)
		{
			IList arrayList = (IList) value;
			int i = 0;
			// The foreach casts each item to string, so a non-string item throws
			// InvalidCastException.
			foreach (string o in arrayList)
			{
				myData.AddValue(i.ToString(CultureInfo.InvariantCulture), o, ObjectStorageValueType.data);
				i++;
			}

			return myData;
		}

		public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values, Type valueType,
			                    ObjectStorageErrorHandler errorHandler)
		{
			ObjectStorageValue[] vals = values.Values;

			String[] strings = new String[vals.Length];

			// Stored names are ignored; only the order of the values counts.
			for (int i = 0; i < vals.Length; i++)
				strings[i] = vals[i].Value;

			StringCollection col = new StringCollection();

			col.AddRange(strings);

			return col;
		}
	}
}
