/*
 * Envelope version choices; None is first, so it is the default value.
 */
namespace JalteZa.Core.Data.DataTypes
{
    public enum EnvelopeVersion
    {
        None,
        Soap11,
        Soap12
    }
}
