/*
 * Styles for drawing link strokes, ranging from curves to lines with jump-overs.
 */
namespace JalteZa.Core
{
    public enum StrokeStyle
    {
        Bezier,
        Line,
        RoundedLine,
        RoundedLineWithJumpOvers
    }
}
