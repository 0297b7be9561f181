/*
 * Major or minor version step; Major is first, so it is the default value.
 */
namespace JalteZa.Core
{
    public enum ProjectVersionType
    {
        Major, Minor
    }
}
