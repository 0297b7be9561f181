/*
 * Lists license kinds for the execution engine; NotValidated is 0, the default value.
 */
namespace JalteZa.Core.ExecutionEngine.Licensing
{
    internal enum ExecutionEngineLicense
    {
        NotValidated = 0,
        NoLicense = 1,
        ClientServer = 2,
        RealServer = 3,
        AnywhereServer = 4,
        DevelopmentServer = 5
    }
}
