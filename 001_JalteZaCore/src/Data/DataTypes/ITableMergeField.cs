/*
 * Merge field variant that carries a settable array of table columns.
 */
namespace JalteZa.Core.Data.DataTypes
{
    public interface ITableMergeField : IMergeField
    {
        MergeFieldTableColumn[] Columns { get; set; }
    }
}
