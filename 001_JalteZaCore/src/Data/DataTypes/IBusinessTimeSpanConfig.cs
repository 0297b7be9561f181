/*
 * Contract for objects that expose a readable and writable BusinessTimeSpanConfig.
 */
namespace JalteZa.Core.Data.DataTypes
{
    public interface IBusinessTimeSpanConfig
    {
        BusinessTimeSpanConfig BusinessTimeSpanConfig { get; set; }
    }
}
