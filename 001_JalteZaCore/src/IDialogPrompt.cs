namespace JalteZa.Core
{
    using JalteZa.Core.Data;
    using JalteZa.Core.Models.Dialog.Prompt;

    /// <summary>
    /// Voice prompt step: gives the prompt pieces to play for the current data.
    /// </summary>
    public interface IDialogPrompt : ISinglePathComponent
    {
        PromptResult[] GetPrompt(IData data);
    }
}
