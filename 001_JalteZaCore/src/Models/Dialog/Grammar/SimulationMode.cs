namespace JalteZa.Core.Models.Dialog.Grammar
{
    /// <summary>
    /// How a grammar is exercised when simulating recognition: by spoken text or by key presses.
    /// </summary>
    public enum SimulationMode
    {
        Voice,
        Dtmf
    }
}
