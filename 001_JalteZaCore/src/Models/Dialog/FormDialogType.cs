namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Which browsers the forms of a dialog project are made for.
    /// </summary>
    public enum FormDialogType
    {
        Web,
        Mobile,
        MobileAndWeb
    }
}
