/*
 * Project kinds with explicit numbers from 0 to 10, so each member keeps its integer value even if
 * the list is reordered.
 */
namespace JalteZa.Core
{
    public enum ProjectTypeEnum
    {
        Maestro = 0,
        Harmony = 1,
        Metronome = 2,
        Divo = 3,
        DivoVoice = 4,
        Composer = 5,
        ComposerWin = 6,
        ComposerCisco = 7,
        ComposerMobile = 8,
        Virtuoso = 9,
        Opus = 10
    }
}
