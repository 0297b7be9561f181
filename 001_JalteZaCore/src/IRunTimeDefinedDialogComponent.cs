/*
 * Dialog component that lists the data definitions exposed for get and for set, under a settable
 * web service name.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;

    public interface IRunTimeDefinedDialogComponent : IDialogComponent, IMultiPathComponent, ILinkableComponent
    {
        DataDefinition[] DataToExposeForGet { get; }
        DataDefinition[] DataToExposeForSet { get; }
        string WebServiceName { get; set; }
    }
}
