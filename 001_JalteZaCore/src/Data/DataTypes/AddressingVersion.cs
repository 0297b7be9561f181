/*
 * Enumerates the addressing choices; None is first, so it is the default value.
 */
namespace JalteZa.Core.Data.DataTypes
{
    public enum AddressingVersion
    {
        None,
        WSAddressing10,
        WSAddressingAugust2004
    }
}
