/*
 * Merge field bound to a named variable whose Type is read and set through separate methods.
 */
using System;

namespace JalteZa.Core.Data.DataTypes
{
    public interface IVariableMergeField : IMergeField
    {
        string VariableName { get; set;}
        Type GetVariableType();
        void SetVariableType(Type type);
    }
}
