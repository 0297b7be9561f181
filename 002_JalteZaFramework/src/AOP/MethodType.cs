namespace JalteZa.Framework.AOP
{
    /// <summary>
    /// All Method types that Interceptable Methods support
    /// </summary>
    public enum MethodType
    {
        /// <summary>
        /// This is a Constructor
        /// </summary>
        Constructor,
        /// <summary>
        /// This is a property
        /// </summary>
        PropertyGet,
        /// <summary>
        /// This is a property set
        /// </summary>
        PropertySet,
        /// <summary>
        /// This is regular method
        /// </summary>
        Method

    }
}
