using System;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Attribute class to mark classes whose children
    /// do not need to be persisted to view state.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DoNotPersistChildrenAttribute : Attribute
    {
    }

}
