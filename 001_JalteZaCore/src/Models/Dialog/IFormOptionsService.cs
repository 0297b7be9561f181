namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Project service giving the form options the composer form page reads.
    /// </summary>
    public interface IFormOptionsService
    {
        FormDialogType FormDialogType { get; set; }
    }
}
