namespace JalteZa.Framework.SourceCodeEditor
{
    /// <summary>
    /// WholeWord is the zero value, so descriptors match whole words unless set otherwise.
    /// </summary>
    public enum DescriptorRecognition
    {
        /// <summary>
        /// when called specified word and delimiters around
        /// </summary>
        WholeWord,
        /// <summary>
        /// shown whenever called or contains start
        /// </summary>
        StartsWith,
        /// <summary>
        /// found even with spaces around until <see cref="DescriptorType"/> is found
        /// <b>Important: </b>to find special characters within, use "}" in the descriptors
        /// </summary>        
        StartTokenFound
    }
}
