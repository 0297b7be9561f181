using System;
using System.Collections;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog.Grammar
{
    /// <summary>
    /// A spelling grammar allows for parsing "somebody spelling out a word" and generating rule parts
    /// for configuring the reco engine. This component is designed for extension to allow for dialect
    /// variation in grammars.
    /// </summary>
    public abstract class AbstractSpellingGrammar : AbstractGrammar
    {
        #region Number names
        private static string[] NUMBER_NAMES = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine" };
        #endregion



        #region Helper Methods

        /// <summary>
        /// This method returns the sub rule expression for saying a word and then spelling that word.
        /// If allowSay = true it returns a choice between saying the whole text and spelling it
        /// letter by letter through lettersanddigits.grxml rule references.
        /// 
        /// If allowSay = false it simply returns the spelling rule:
        /// 
        /// <![CDATA[
        /// notSay = lettersanddigits.grxml#word1 
        /// {lettersanddigits.grxml#word1}
        /// ]]>
        /// 
        /// </summary>
        /// <param name="text"></param>
        /// <param name="allowSay"></param>
        /// <returns></returns>
        public IRulePart[] CreateSaySpellRules(string text, bool allowSay, IData data)
        {
                // The base URL property must be present in the data, since it prefixes every
                // lettersanddigits rule reference.
                string baseURL = (string)data[AbstractOrchestrationProject.BASE_URL_PROPERTY_NAME_WITH_PREFIX];
            ArrayList parts = new ArrayList();
            if (GRAMMARLOGGER.IsDebugEnabled)
            {
                GRAMMARLOGGER.LogDebug(this.GetType().Name, "Creating rule for: " + text);
            }
            // SPELLING GRAMMAR
            Item spellItem = new Item();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // Characters that are neither letters nor digits are skipped. For example,
                // "O'Neil" is spelled O, N, E, I, L, while the tag still returns "O'Neil".
                if (!Char.IsLetterOrDigit(c))
                    continue;
                String singleLetterRule = new String(c, 1).ToLower();
                // SPECIAL CASE FOR SAY-ABILITY OF NUMBERS
                if (Char.IsDigit(c))
                {
                    // Digits are referenced by name, so "7" becomes rule "seven".
                    singleLetterRule = ConvertDigitToName(singleLetterRule);
                }
                if (GRAMMARLOGGER.IsDebugEnabled)
                    GRAMMARLOGGER.LogDebug(this.GetType().Name, "Character being processed for rule = [" + singleLetterRule + "]");
                spellItem.AddRulePart(new RuleRef(baseURL + "/lettersanddigits.grxml#" + singleLetterRule));
            }
            String tag = ValueTag(text);
            if (GRAMMARLOGGER.IsDebugEnabled)
                GRAMMARLOGGER.LogDebug(this.GetType().Name, "Using tag [" + tag + "]");
            spellItem.AddRulePart(new Tag(tag));

            // When saying is allowed, a one-of offers the whole word or its spelling, and both
            // branches yield the same value.
            if (allowSay)
            {
                // SAY GRAMMAR
                Item allItem = new Item();
                OneOfItems allOneOf = new OneOfItems();
                allItem.AddRulePart(allOneOf);
                Item sayItem = new Item(text);
                sayItem.AddRulePart(new Tag(tag));
                allOneOf.AddRulePart(sayItem);
                allOneOf.AddRulePart(spellItem);
                return new IRulePart[] { allItem };
            }
            else
            {
                return new IRulePart[] { spellItem };
            }
        }

        /// <summary>
        /// Maps "0".."9" to NUMBER_NAMES. Anything else is logged and returns null. Callers only
        /// pass single digits, and Char.IsDigit also matches non-ASCII digits.
        /// </summary>
        private string ConvertDigitToName(String text)
        {
            try
            {
                int i = Int32.Parse(text);
                return NUMBER_NAMES[i];
            }
            catch
            {
                if (GRAMMARLOGGER.IsInfoEnabled)
                    GRAMMARLOGGER.LogInfo(this, "Number passed to convert digit to name was not a simple one digit number.");
            }
            return null;
        }
        #endregion
    }
}
