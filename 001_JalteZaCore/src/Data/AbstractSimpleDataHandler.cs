using System;

namespace JalteZa.Core.Data
{
	/// <summary>
	/// Definition for data handlers that store simple types like Integers, Strings and Booleans
	/// </summary>
	public abstract class AbstractSimpleDataHandler : AbstractDataHandler, ISingleValueDataHandler
	{
		#region ISingleValueDataHandler Members

		/// <summary>
		/// Get a list of types that can be converted to type
		/// </summary>
		/// <returns>array of convertable types</returns>
		public abstract Type[] ConvertFromTypes();


		/// <summary>
		/// Convert an object to this type
		/// </summary>
		/// <param name="o">object</param>
		/// <returns>converted object</returns>
		public abstract object Convert(object o);


		/// <summary>
		/// If this data type can be converted from another type, return true here
		/// </summary>
		/// <param name="type">type to convert from</param>
		/// <returns>true if can convert</returns>
		protected override bool CanConvertFrom(Type type) {
			
			// Simple conversion
			if (type == DataType)
				return true;

			// Check for null
			if (ConvertFromTypes() == null)
				return false;

			// Complicated conversion
			foreach (Type t in ConvertFromTypes()) {
				// Subclasses of a listed type also count as convertible.
				if (t == type || t.IsAssignableFrom(type))
					return true;
			}
			
			// No valid conversions left
			return false;
		}


		#endregion
	}
}
