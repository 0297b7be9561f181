/*
 * Two kinds of column description: general or function.
 */
namespace JalteZa.Framework.DataLayer
{
    public enum ColumnInfoType { General, Function };
}
