namespace JalteZa.Core
{
    /// <summary>
    /// How a model's diagram is laid out: components placed freely, or arranged as a tree.
    /// </summary>
    public enum DiagramStyleLayout
    {
        FreeForm, Tree
    }
}
