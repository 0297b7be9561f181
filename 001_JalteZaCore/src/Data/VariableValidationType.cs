/*
 * States whether a variable must be an array, a single value, or either.
 */
using System;

namespace JalteZa.Core.Data
{
    public enum VariableValidationType
    {
        Array, SingleValue, Either
    }
}
