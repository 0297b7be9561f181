using JalteZa.Framework;


namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Custom type list type converter for list of types that inherit from T
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class CustomTypeListTypeConverter<T> : AbstractTypeListTypeConverter
	{
        /// <summary>
        /// Determines whether or not the specificed handler should be included in the list
        /// </summary>
        /// <param name="handler"></param>
        /// <returns></returns>
        protected override bool IncludeType(IDataHandler handler)
        {
            // Only handlers whose DataType is T or derived from T are included; for example, T =
            // object admits every handler.
            return typeof(T).IsAssignableFrom(handler.DataType);
        }
	}
}
