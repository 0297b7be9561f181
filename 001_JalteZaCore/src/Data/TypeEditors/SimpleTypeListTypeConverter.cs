using JalteZa.Framework;


namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Lists the data types whose handlers hold a single value (simple types).
	/// </summary>
	public class SimpleTypeListTypeConverter : AbstractTypeListTypeConverter
	{
        protected override bool IncludeType(IDataHandler handler)
        {
            return handler is ISingleValueDataHandler;
        }
	}
}
