/*
 * Checks whether a type is handled and builds a string expression that converts a named variable
 * of that type.
 */
using System;

namespace JalteZa.Framework.DatabaseDrivers
{
    public interface ITypeToStringConverter
    {
        bool CanConvert(Type type);
        string TypeToStringExpression(Type type, string varname);
    }
}
