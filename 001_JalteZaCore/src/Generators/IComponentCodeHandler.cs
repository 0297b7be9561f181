namespace JalteZa.Core.Generators
{
    using System;

    /// <summary>
    /// Code handler of a generated component: its base type and the properties it is built from.
    /// </summary>
    public interface IComponentCodeHandler : ITypeCodeHandler
    {
        Type BaseType { get; }

        IComponentProperty[] GetProperties();
    }
}
