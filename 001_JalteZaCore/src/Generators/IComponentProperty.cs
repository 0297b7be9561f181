namespace JalteZa.Core.Generators
{
    /// <summary>
    /// A property of a generated component, as a component code handler describes its structure.
    /// </summary>
    public interface IComponentProperty
    {
        string PropertyName { get; }

        bool IsArray { get; }
    }
}
