using System;

namespace JalteZa.Framework
{
    /// <summary>
    /// Various custom attributes used in the Framework (and beyond)
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CustomEqualsAttribute : Attribute
	{
    }
	
    /// <summary>
    ///     This is intended to be added to a class that needs a custom implementation of ToString to be compatible with CodeGen.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CustomToStringAttribute : Attribute
	{
    }

	/// <summary>
    ///     This is intended to be added in front of a member (property or field) to indicate that the member should be output as part of a ToString.
    /// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IncludeInToStringAttribute : Attribute
    {
    }

    /// <summary>
    ///     This is intended to be added in front of a member (property or field) to indicate that the member should be output as part of an Equals.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class IncludeInEqualsAttribute : Attribute
    {
    }

    /// <summary>
    ///     This is intended to be added in front of a property (or similar member) to inform the person maintaining the class not to worry about the fact that
    ///     there is no field with the same identifier.
    /// </summary>
    public class GeneratedPropertyAttribute : Attribute
    {
    }

    /// <summary>
    ///     This is intended to be used as a maker for the time being to indicate that a class is auotmatically generated.
    /// </summary>
    [Serializable]
    public class GeneratedType
	{
    }

    /// <summary>
    ///     This is intended to be used as a maker for the time being to indicate that a class is auotmatically generated that represents a database table.
    /// </summary>
    [Serializable]
    public class GeneratedDataType
    {
    }
}
