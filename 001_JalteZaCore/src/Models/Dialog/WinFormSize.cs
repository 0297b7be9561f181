namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Size of the window that hosts a Windows Forms dialog.
    /// </summary>
    public enum WinFormSize
    {
        Default,
        Remember,
        FullScreen,
        Maximized
    }
}
