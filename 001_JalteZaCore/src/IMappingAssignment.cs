/*
 * Storable, validatable assignment of one destination field of a given type and array shape, fed
 * from named sources. GetResultingObject produces the value from data, SetupForDesignTime takes
 * the available definitions, and another assignment can be converted into this one, with
 * CanConvertFrom as the matching check.
 */
using System;
using System.Windows.Forms;
using JalteZa.Framework;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IMappingAssignment : IValidWithNofication, IStorable
    {
        string Name { get; set;}
        Type DestinationType { get; set; }
        string DestinationField { get; set; }
        bool DestinationIsArray { get; set; }
        string[] Sources { get; }

        object GetResultingObject(IData data);
        bool CanConvertFrom(IMappingAssignment assignment);
        void DoConversion(IMappingAssignment assignment);
        void SetupForDesignTime(DataDefinition[] definitions);
    }
}
