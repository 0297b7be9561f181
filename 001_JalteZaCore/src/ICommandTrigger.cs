namespace JalteZa.Core
{
    /// <summary>
    /// Trigger of a voice dialog model that fires when a spoken command is recognised anywhere in the dialog.
    /// </summary>
    public interface ICommandTrigger : ITrigger
    {
    }
}
