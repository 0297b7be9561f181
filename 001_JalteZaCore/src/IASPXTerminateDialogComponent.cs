namespace JalteZa.Core
{
    /// <summary>
    /// Composer form step that ends the dialog after it is rendered, following its first path.
    /// </summary>
    public interface IASPXTerminateDialogComponent : IASPXDialogComponent
    {
    }
}
