/*
 * Sizeable annotation component that holds its text as HTML.
 */
namespace JalteZa.Core
{
    public interface IRichTextAnnotationComponent : ISizeableAnnotationComponent
    {
        string HtmlText { get; set; }
    }
}
