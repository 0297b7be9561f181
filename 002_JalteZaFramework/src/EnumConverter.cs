/*
 * Maps enum values to and from their member names. Parsing ignores case, and null or empty input
 * throws with a translated message that names the target type.
 */
using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	public class EnumConverter : ObjectStorageSimpleTypeConverter
	{
		#region ObjectStorageSimpleTypeConverter Members

		public string ConvertToString(object o)
		{
			return Enum.GetName(o.GetType(), o);
		}

		public object ConvertFromString(string value, Type t)
		{
			if (String.IsNullOrEmpty(value))
				throw new Exception(Translate.This("Cannot convert an empty string to ") + t.ToString());

			return Enum.Parse(t, value, true);
		}


		#endregion
	}
}
