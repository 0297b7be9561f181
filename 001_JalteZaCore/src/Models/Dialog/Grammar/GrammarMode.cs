namespace JalteZa.Core.Models.Dialog.Grammar
{
    /// <summary>
    /// The GRXML grammar mode attribute.
    /// </summary>
    public enum GrammarMode
    {
        voice,
        dtmf
    }
}
