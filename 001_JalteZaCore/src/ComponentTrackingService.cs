/*
 * Keeps per-project registries that map tracking ids to components and ids to embedded models, so
 * an id can be resolved back to its object. EnsureTrackingId assigns or repairs a component's id
 * and registers it. GetTrackingId hands an id back only if the registry still maps it to that same
 * component. Embedded models are registered separately under their own ids, and a clash with a
 * different object yields a fresh id returned through the ref parameter.
 */
using System;
using System.Collections.Generic;

namespace JalteZa.Core
{
    /// <summary>
    /// Tracks componenets in a project, so that components that are maintained by a framework have identifiers that do
    /// not change during the various formats they can exist in.  
    /// </summary>
    /// <remarks>
    /// Currently used to link dynamically created path buttons (that are created by a framework) to the component that
    /// created them.
    /// </remarks>
    class ComponentTrackingService    
    {
        AbstractOrchestrationProject project;
        Dictionary<string, IOrchestrationComponent> components;
        Dictionary<string, IComponentModel> models;

        public ComponentTrackingService(AbstractOrchestrationProject project)
        {
            this.project = project;
            components = new Dictionary<string, IOrchestrationComponent>();
            models = new Dictionary<string, IComponentModel>();
        }

        public AbstractOrchestrationProject Project 
        {
            get { return project; }
        }

        /// <summary>
        /// The getter returns null for an unknown id instead of throwing.
        /// </summary>
        public IOrchestrationComponent this[string trackingId] 
        {
            get
            {
                IOrchestrationComponent component;
                components.TryGetValue(trackingId, out component);
                return component;
            }
            set
            {
                components[trackingId] = value;
            }
        }

        /// <summary>
        /// A Guid is 16 bytes, which encodes as 24 Base64 characters ending in "=="; trimming the
        /// padding and replacing '+' and '/' yields a 22-character id that is safe in URLs.
        /// </summary>
        static string CreateTrackingId() 
        {
            return MakeUrlSafeBase64(Convert.ToBase64String(Guid.NewGuid().ToByteArray()));
        }

        static string MakeUrlSafeBase64(string base64) 
        {
            return base64.TrimEnd(new char[] {'='})
                .Replace('+', '-')
                .Replace('/', '_');
        }

        public void EnsureTrackingId(IOrchestrationComponent component, ref string trackingId) 
        {
            if (trackingId == null) 
            {
                trackingId = CreateTrackingId();
            }
            else 
            {
                IOrchestrationComponent holder = this[trackingId];
                if(holder != null && holder != component) trackingId = CreateTrackingId();
            }
            // An id that still ends in padding is converted to the URL-safe form before it is
            // registered.
            if (trackingId[trackingId.Length - 1] == '=') trackingId = MakeUrlSafeBase64(trackingId);
            components[trackingId] = component;
        }

        public string GetTrackingId(IOrchestrationComponent component) 
        {
            AbstractOrchestrationComponent concreteComponent = (AbstractOrchestrationComponent)component;
            if (concreteComponent.TrackingId == null) return null;
            IOrchestrationComponent verify;
            components.TryGetValue(concreteComponent.TrackingId, out verify);

            // Returns null when the registry maps the id to another component or to nothing.
            if (verify != component) return null;

            return concreteComponent.TrackingId;
        }

        public void RegisterEmbeddedModel(IComponentModel model, ref string id) 
        {
            IComponentModel reg;
            if (models.TryGetValue(id, out reg)) 
            {
                if (reg == model) return;
                // A clashing model id is replaced by a new Guid in its standard hyphenated text
                // form rather than the shortened Base64 form used for components.
                id = Guid.NewGuid().ToString();
            }
            models.Add(id, model);
        }

        public IComponentModel GetEmbeddedModel(string id) 
        {
            IComponentModel model;
            models.TryGetValue(id, out model);
            return model;
        }
    }
}
