using System;
using System.Collections;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog.Grammar
{
    /// <summary>
    /// A tree grammar allows a developer to describe that a user can "say" a word or they can spell it.
    /// It's more convenient and efficient to let the user give their text a wholesale, and then fall
    /// back to spelling it out.
    /// </summary>
    public abstract class AbstractSpellingTreeGrammar : AbstractGrammar
    {
        #region Optimized Grammar Parsing
        /// <summary>
        /// This method creates a series of rule parts that represent the same thing as the method
        /// CreateSaySpellRules() but it optimizes for the times when the name piece is actually
        /// used in the grammar in the pronounced version multiple times or in the spelling mode multiple
        /// times.
        /// </summary>
        /// <param name="textPieces"></param>
        /// <param name="allowSay"></param>
        /// <returns></returns>
        public IRulePart[] CreateSpellTreeRules(string[] textPieces, bool allowSay, IData data)
        {
            // The result holds the say one-of first (only when allowSay is true), then the
            // spelling one-of. Each say item returns its own piece.
            ArrayList parts = new ArrayList();
            if (GRAMMARLOGGER.IsDebugEnabled)
            {
                GRAMMARLOGGER.LogDebug(this.GetType().Name, "Creating rule for text pieces");
            }
            // SAY GRAMMAR
            if (allowSay)
            {
                OneOfItems allItem = new OneOfItems();
                foreach (string t in textPieces)
                {
                    string text = t;
                    Item sayItem = new Item(text);
                    sayItem.AddRulePart(new Tag(ValueTag(text)));
                    allItem.AddRulePart(sayItem);
                }
                parts.Add(allItem);
            }

            // SPELLING GRAMMAR
            // Build up a tree of items of text to later create tree (index) of unique combos of 
            // letters as Item mappings.

            // Creates a hashtable like this: word1 = [char0 = [char1 = [char2 = [char3=null, cha4=null, ...], charA = null, ...], char5 = null, ...], ...]
            Hashtable tree = new Hashtable();
            foreach (string t in textPieces)
            {
                string text = t;
                ParseLetters(tree, text);
            }
            // Create the rule
            OneOfItems spellItem = new OneOfItems();
            // Each first letter becomes one branch of the spelling one-of. The branches are in
            // Hashtable order, which is not the order the pieces were given in.
            foreach (string firstLetter in tree.Keys)
            {
                IRulePart subItem = CreateSubSequence(tree, firstLetter);
                spellItem.AddRulePart(subItem);
            }
            parts.Add(spellItem);

            return ((IRulePart[])parts.ToArray(typeof(IRulePart)));
        }

        /// <summary>
        /// Recursively create a sequence of letters based on the index created by the ParseLetters()
        /// method. This allows the rules to recognize any combinations of letters that have been
        /// observed in the list of names without the cost of specifically listing the rules themselves.
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private IRulePart CreateSubSequence(Hashtable tree, string key)
        {
            // A null entry marks a leaf. The Item only has its key as text; the empty key of a
            // shorter word gives an empty item, so nothing more is spoken.
            if (tree[key] == null)
            {
                return key.Length == 0 ? new Item() : new Item(key);
            }
            else
            {
                Item newItem = new Item(key);
                // All children are placed in a single one-of, so they form a choice.
                OneOfItems or = new OneOfItems();
                foreach (string nextKey in ((Hashtable)tree[key]).Keys)
                {
                    or.AddRulePart(CreateSubSequence((Hashtable)tree[key], nextKey));
                }
                newItem.AddRulePart(or);
                return newItem;
            }
        }

        /// <summary>
        /// Create a hashtable index that end up creating a tree like this
        /// 
        /// word1 = [char0 = [char1 = [char2 = [char3=null, cha4=null, ...], charA = null, ...], char5 = null, ...], ...]
        /// 
        /// All words are then encoded above. This allows for later unified expansion of the
        /// hashtable into a tree that happens when the rules are being written.
        /// This method is a recursive helper method for parsing through the letters to create
        /// nested structures.
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="s"></param>
        private void ParseLetters(Hashtable tree, String s)
        {
            // Pieces must be non-empty, or Substring throws. Letters are kept as they are, with no
            // case folding.
            String firstLetter = s.Substring(0, 1);
            if (tree.ContainsKey(firstLetter))
            {
                Hashtable next = (Hashtable)tree[firstLetter];
                // The prefix already exists. A word ending at a node that has children is kept
                // as an empty-string entry, so both the shorter and the longer word remain.
                if (s.Length > 1)
                {
                    if (next == null)
                    {
                        next = new Hashtable();
                        next[String.Empty] = null;
                        tree[firstLetter] = next;
                    }
                    ParseLetters(next, s.Substring(1));
                }
                else if (next != null)
                {
                    next[String.Empty] = null;
                }
            }
            else
            {
                if (s.Length > 1)
                {
                    tree[firstLetter] = new Hashtable();
                    ParseLetters((Hashtable)tree[firstLetter], s.Substring(1));
                }
                else
                {
                    tree[firstLetter] = null;
                }
            }
        }
        #endregion
    }
}
