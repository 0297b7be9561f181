namespace JalteZa.Core
{
    using System.Web;
    using JalteZa.Core.Data;

    /// <summary>
    /// Web dialog step. Start is called when the dialog reaches the component, HandleInteraction on
    /// every later request; both return the path to follow, or a DialogResults name.
    /// </summary>
    public interface IDialogComponent : IMultiPathComponent, ILinkableComponent
    {
        string Start(HttpContext context, IData data);

        string HandleInteraction(HttpContext context, IData data);
    }
}
