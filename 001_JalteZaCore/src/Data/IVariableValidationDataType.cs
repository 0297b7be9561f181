/*
 * Contract for types that report their variable names as VariableValidationResult entries.
 */
namespace JalteZa.Core.Data
{
    public interface IVariableValidationDataType
    {
        VariableValidationResult[] GetAllVariableNames();
    }
}
