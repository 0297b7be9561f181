namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// How a Windows Forms dialog shows an error.
    /// </summary>
    public enum WinFormErrorFormStyle
    {
        Default,
        Detailed
    }
}
