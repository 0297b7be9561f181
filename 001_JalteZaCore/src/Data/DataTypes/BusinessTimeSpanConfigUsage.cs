/*
 * Three-way selector between global, project and custom settings; UseGlobal is first, so it is the
 * default value.
 */
namespace JalteZa.Core.Data.DataTypes
{
    public enum BusinessTimeSpanConfigUsage { UseGlobal, UseProject, UseCustom }
}
