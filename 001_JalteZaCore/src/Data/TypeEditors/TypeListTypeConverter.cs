using JalteZa.Framework;


namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Lists every data type that has a data handler.
	/// </summary>
	public class TypeListTypeConverter : AbstractTypeListTypeConverter
	{
        protected override bool IncludeType(IDataHandler handler)
        {
            return true;
        }
	}
}
