namespace JalteZa.Framework.SourceCodeEditor
{
    /// <summary>
    /// Word is the zero value, so an unset descriptor type means single-word matching.
    /// </summary>
    public enum DescriptorType
    {
        /// <summary>
        /// only found as a single word (delimited by delimiters)
        /// </summary>
        Word,
        /// <summary>
        /// this and all next to end of line is highlighted
        /// </summary>
        ToEOL,
        /// <summary>
        /// all to specified close token is highlighted
        /// </summary>
        ToCloseToken,
        ToCloseTokenOrEOL
    }
}
