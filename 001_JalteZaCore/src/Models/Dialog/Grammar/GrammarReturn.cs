using JalteZa.Core.Data;

namespace JalteZa.Core.Models.Dialog.Grammar
{
    /// <summary>
    /// The return type from a grammar. Path is the value it is relative to, given the context.
    /// </summary>    
    public class GrammarReturn
    {
        /// <summary>
        /// Path names the location the Data belongs to in the current context.
        /// </summary>
        public string Path;
        public IData Data;

        public GrammarReturn(string path, IData data)
        {
            this.Path = path;
            this.Data = data;
        }
    }
}
