namespace JalteZa.Core.Models.Dialog.Grammar
{
    /// <summary>
    /// A piece of a GRXML rule (item, one-of, rule reference, token or tag).
    /// </summary>
    public interface IRulePart
    {
    }
}
