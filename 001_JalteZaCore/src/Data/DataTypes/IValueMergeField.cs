namespace JalteZa.Core.Data.DataTypes
{
    /// <summary>
    /// Marks a merge field that computes its value itself rather than reading one variable.
    /// </summary>
    public interface IValueMergeField : IMergeField
    {
    }
}
