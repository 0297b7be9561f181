namespace JalteZa.Core
{
    /// <summary>
    /// Dialog step shown on the composer form page; the page's outcome picks the path.
    /// </summary>
    public interface IASPXDialogComponent : IAspNetPageComponent, ILinkableComponent
    {
    }
}
