/*
 * Describes a model of components joined by links. It lets callers add and remove components and
 * links, look up components by id or type and links by direction, and read the model's input and
 * output data definitions. It declares one event for each kind of change to components, links and
 * the model. ValidationSuspend and ValidationResume form a pair, with ValidationSuspended
 * reporting which state the model is in.
 */
using System;
using System.Collections;
using JalteZa.Framework;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    /// <summary>
    /// A model (diagram) of components joined by links; enumerating it gives its components.
    /// Stored with ObjectStorage.
    /// </summary>
    public interface IComponentModel : IEnumerable, IValidWithNofication, IStorable
    {
        event ComponentLinkAdded OnComponentLinkAdded;
        event ComponentLinkRemoved OnComponentLinkRemoved;
        event ComponentAdded OnComponentAdded;
        event ComponentRemoved OnComponentRemoved;
        event ModelChanged OnModelChanged;

        string Id { get; set; }

        /// <summary>
        /// The component with the given id, or null.
        /// </summary>
        IOrchestrationComponent this[string id] { get; }
        IOrchestrationComponent[] Components { get; }
        int Count { get; }

        IOrchestrationComponent[] FindComponentsByType(Type type);
        IComponentLink[] GetOutboundLinks(IOrchestrationComponent component);
        /// <summary>
        /// This overload narrows the outbound links to those that follow the named path of a
        /// multi-path component.
        /// </summary>
        IComponentLink[] GetOutboundLinks(IOrchestrationComponent component, string path);
        IComponentLink[] GetInboundLinks(IOrchestrationComponent component);

        void AddComponent(IOrchestrationComponent component);
        void RemoveComponent(IOrchestrationComponent component);
        void AddComponentLink(IComponentLink link);
        void RemoveComponentLink(IComponentLink link);
        string CreateNewID();

        /// <summary>
        /// These hold the data definitions the model takes in and gives back as a whole, apart from
        /// any single component's data.
        /// </summary>
        DataDefinitionCollection InputData { get; }
        DataDefinitionCollection OutputData { get; }
        DiagramStyle DiagramStyle { get; set; }
        bool IsEnabled { get; set; }

        /// <summary>
        /// These ask the model whether a component type may be placed in it and whether paths may
        /// branch.
        /// </summary>
        bool ComponentAllowed(Type type);
        bool BranchingPathsAllowed();

        void ValidationSuspend();
        void ValidationResume();
        bool ValidationSuspended { get; }
    }
}
