namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Voice browser markup a voice dialog project is deployed for.
    /// </summary>
    public enum VoiceDialogProjectType
    {
        SALT,
        VoiceXML
    }
}
