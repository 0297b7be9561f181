/*
 * Display formats for a response; Default is first, so it is the default value.
 */
namespace JalteZa.Core
{
    public enum RespondDisplayFormat
    {
        Default, Embedded, ChildForm
    }
}
