namespace JalteZa.Core.Models.Dialog.Grammar
{
    using JalteZa.Core.Data;

    /// <summary>
    /// Grammar step of a voice dialog: gives its rule for the recognizer and turns the recognizer's
    /// SML result back into data and a path.
    /// </summary>
    public interface IGrammarComponent : IMultiPathComponent
    {
        GrammarReturn GetDataFromSML(System.Xml.XmlElement sml);

        IRulePart GetRulePart(IData data);

        string[] GetSuggestionPieces(SimulationMode mode);

        GrammarReturn SimulateRecognitionResponse(string inputToTest);
    }
}
