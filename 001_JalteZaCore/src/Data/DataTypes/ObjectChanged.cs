/*
 * Parameterless, void notification delegate for signalling that an object changed.
 */
namespace JalteZa.Core.Data.DataTypes
{
    public delegate void ObjectChanged();
}
