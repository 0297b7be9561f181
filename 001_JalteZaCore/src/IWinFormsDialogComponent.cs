/*
 * Dialog component that executes in a WinFormsDialogContext and reports completion through the
 * ExecutionCompleted event.
 */
namespace JalteZa.Core
{
    using System;

    public interface IWinFormsDialogComponent : IMultiPathComponent, ILinkableComponent
    {
        void Execute(WinFormsDialogContext dialogContext);

        event EventHandler<WinFormsExecutionCompletedEventArgs> ExecutionCompleted;
    }
}
