namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Border of the window that hosts a Windows Forms dialog.
    /// </summary>
    public enum WinFormBorder
    {
        None,
        Normal
    }
}
