namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Whether a dialog's session data is kept or removed when the model ends.
    /// </summary>
    public enum DialogDataCleanup
    {
        NoCleanup,
        CleanupOnModelExit
    }
}
