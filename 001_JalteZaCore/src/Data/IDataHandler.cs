/*
 * Contract for a handler of one data type: it creates new values or arrays, finds matching names
 * among data definitions, and reports how values are stored and whether they are cleaned up.
 */
using System;

namespace JalteZa.Core.Data
{
    public interface IDataHandler
    {
        Type DataType { get;}

        object CreateNew(bool array);

        string[] FindAll(DataDefinition[] defs, bool isArrayType, FindSearchInstructions instructions);

        /// <summary>
        /// This overload also takes the array of other handlers, in addition to the definitions,
        /// the array flag and the search instructions.
        /// </summary>
        string[] FindAll(DataDefinition[] defs, IDataHandler[] allHandlers, bool isArrayType, FindSearchInstructions instructions);
        string DisplayName { get; }

        bool StoreExternally();
        string StoreToExchangeName();
        bool StoreArrayItemsIndividually();
        bool CleanUpAtProcessEnd();
    }
}
