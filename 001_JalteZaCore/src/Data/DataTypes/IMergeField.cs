/*
 * Contract for a storable, self-validating merge field: it is set up from variable data, a type
 * and an array flag, then renders a string result from an IData and can be converted from another
 * merge field.
 */
using System;
using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes
{
    public interface IMergeField : IStorable, IValidWithNofication
    {
        Guid ID { get; set; }
        string GetName();
        void SetUp(string variableData, System.Type variableType, bool isArray);
        string GetResult(IData data);
        bool CanConvertFrom(IMergeField field);
        void ConvertFrom(IMergeField field);
        MergeSearchSpecs GetMergeSearchSpecs();
        void SetupForValidation(DataDefinition[] allDefinitions);
    }
}
