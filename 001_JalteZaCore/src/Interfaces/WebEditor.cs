/*
 * Attribute base for web editors: subclasses build a control for a component, then fill it from
 * that component.
 */
using System;
using System.Web.UI;

namespace JalteZa.Core.Interfaces
{
    public abstract class WebEditor : Attribute
    {
        public abstract Control GetWebEditControl(IOrchestrationComponent comp);
        public abstract void SetupControlValues(Control control, IOrchestrationComponent comp);
    }
}
