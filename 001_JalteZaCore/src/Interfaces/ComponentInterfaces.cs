/*
 * Declares component validity levels and interfaces for login components, editing web data types,
 * and a web project service that works per session.
 */
using System.Web.UI;
using JalteZa.Core.Data;

namespace JalteZa.Core.Interfaces
{
    public enum ComponentValidity
    {
        Valid,
        Warning,
        Invalid
    }

    public interface ILoginComponent
    {
        string SecurityTokenName { get; }
    }

    /// <summary>
    /// Extends IDataHandler for the web: GetEditControl builds a Control from a value and an array
    /// flag, and GetValueFromControl reads a value back from such a control.
    /// </summary>
    public interface IWebDataTypeHandler : IDataHandler
    {
        Control GetEditControl(object initialValue, bool array);

        object GetValueFromControl(Control control);
    }

    /// <summary>
    /// Every call takes sessionID first; OpenModel, CreateModel and AddComponent return strings,
    /// and the other calls take model and component ids as strings.
    /// </summary>
    public interface IWebProjectService
    {
        string[] ListModelNames(string sessionID);

        string OpenModel(string sessionID, string name);

        void Save(string sessionID, string modelID);

        string CreateModel(string sessionID, string name);

        string AddComponent(string sessionID, string modelID, string targetIDSite, string typeName);

        void DeleteComponent(string sessionID, string modelID, string componentID);

        void ChangeComponentName(string sessionID, string modelID, string componentID, string newName);

        ModelInvalidReason[] GetInvalidReasons(string sessionID, string modelID);

        ComponentDefinition[] GetDefinitions(string sessionID, string modelID);

        ComponentDefinition GetDefinition(string sessionID, string modelID, string componentID);

        CategoryTreeNode[] GetComponentTreeDefinition(string sessionID);
    }
}
