/*
 * Editor holding text and the descriptor collection that drives its highlighting.
 */
namespace JalteZa.Framework.SourceCodeEditor
{
    public interface ISourceCodeEditor
    {
        DescriptorCollection Descriptors { get; set; }

        string Text { get; set; }
    }
}
