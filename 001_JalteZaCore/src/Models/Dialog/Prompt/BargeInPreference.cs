namespace JalteZa.Core.Models.Dialog.Prompt
{
    /// <summary>
    /// Whether the caller may interrupt a prompt; Default keeps the voice browser's setting.
    /// </summary>
    public enum BargeInPreference
    {
        Default,
        Allow,
        Deny
    }
}
