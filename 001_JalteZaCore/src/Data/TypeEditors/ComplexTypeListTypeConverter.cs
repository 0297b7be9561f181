using JalteZa.Framework;


namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Lists the data types whose handlers hold multiple values (complex types).
	/// </summary>
	public class ComplexTypeListTypeConverter : AbstractTypeListTypeConverter
	{
        protected override bool IncludeType(IDataHandler handler)
        {
            return handler is IMultipleValueDataHandler;
        }
	}
}
