namespace JalteZa.Core
{
    /// <summary>
    /// Release state of a component class (ComponentStateAttribute): released, new, deprecated or obsolete.
    /// </summary>
    public enum ComponentStates
    {
        Release,
        New,
        Deprecated,
        Obsolete
    }
}
