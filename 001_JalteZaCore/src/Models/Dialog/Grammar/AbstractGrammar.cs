using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog.Grammar
{
    /// <summary>
    /// This method represents a grammar file to be used by the Recognition Engine.
    /// </summary>
    public abstract class AbstractGrammar : AbstractMultiPathComponent, IGrammarComponent
    {
        /// <summary>
        /// This is our grammar logger
        /// </summary>
        protected static Log GRAMMARLOGGER = new Log("Base Grammar Logger");
        /// <summary>
        /// Do we need the referenced values merged when we hear something?
        /// </summary>
        [ComponentHidden]
        public abstract bool NeedsReferencedValuesMerged { get; }		


        #region IGrammarComponent Members

        /// <summary>
        /// Turns a recognizer's SML result into data along with the path that data is relative to.
        /// </summary>
        public abstract GrammarReturn GetDataFromSML(System.Xml.XmlElement sml);

        /// <summary>
        /// Builds the grammar rule from the current data. Spelling grammars, for example, read the
        /// base URL from that data.
        /// </summary>
        public abstract IRulePart GetRulePart(IData data);

        public abstract string[] GetSuggestionPieces(SimulationMode mode);

        public abstract GrammarReturn SimulateRecognitionResponse(string inputToTest);

        #endregion

        #region IMultiPathComponent Members

        /// <summary>
        /// Returns the data this component adds along the given path.
        /// </summary>
        public abstract global::JalteZa.Core.Data.DataDefinition[] GetAddedData(string path);

        #endregion

        #region Helper Methods
        /// <summary>
        /// Helper method for logging information.
        /// </summary>
        /// <param name="message"></param>
        protected void LogInfo(string message)
        {
            // The level check skips the call when info logging is off. LogError below has no such
            // check and always logs.
            if (GRAMMARLOGGER.IsInfoEnabled)
                GRAMMARLOGGER.LogInfo(this.GetType().Name, message);
        }
        /// <summary>
        /// Helper method for logging messages at the debug level.
        /// </summary>
        /// <param name="message"></param>
        protected void LogDebug(string message)
        {
            if (GRAMMARLOGGER.IsDebugEnabled)
                GRAMMARLOGGER.LogDebug(this.GetType().Name, message);
        }
        /// <summary>
        /// Helper method for logging messages at the error level.
        /// </summary>
        /// <param name="message"></param>
        protected void LogError(string message)
        {
            GRAMMARLOGGER.LogError(this.GetType().Name, message);
        }
        /// <summary>
        /// Builds the tag that returns the text as its value, with backslashes and single quotes
        /// escaped so the quoted string stays intact.
        /// </summary>
        protected static string ValueTag(string text)
        {
            return "$ = '" + text.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
        }
        #endregion
    }
}
