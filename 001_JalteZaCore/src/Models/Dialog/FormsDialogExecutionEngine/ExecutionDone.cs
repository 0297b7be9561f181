namespace JalteZa.Core.Models.Dialog.FormsDialogExecutionEngine
{
    /// <summary>
    /// Told when a Windows Forms dialog run has finished.
    /// </summary>
    public delegate void ExecutionDone();
}
