/*
 * Serializable record of one failed rule: a name, a message, a severity and the properties
 * involved. RuleBreakTranslated runs the name and description through Translate.This before
 * storing them.
 */
using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
    [Serializable]
	public class RuleBreak
	{
		private string name;
		private string description;
        private BreakLevel level;
        /// <summary>
        /// RunRulesOnObject sets this to the name of the property the rule ran on.
        /// </summary>
        private string[] referencedProperties;

        /// <summary>
        /// Defaults are empty strings, Warning level and an empty property list, so
        /// ReferencedProperties is not null.
        /// </summary>
        public RuleBreak() : this( string.Empty, string.Empty, BreakLevel.Warning, new string[0]) { }
        public RuleBreak( string name, string description, BreakLevel level ) : this( name, description, level, new string[0] ) {}
        public RuleBreak( string name, string description, BreakLevel level, string[] referencedProperties )
        {
            this.name = name;
            this.description = description;
            this.level = level;
            this.referencedProperties = referencedProperties;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public BreakLevel Level
        {
            get { return level; }
            set { level = value; }
        }

        public string[] ReferencedProperties
        {
            get { return referencedProperties; }
            set { referencedProperties = value; }
        }

        public override string ToString()
        {
            // Yields the type's full name plus the quoted name when one is set, e.g.
            // "JalteZa.Framework.RuleBreak - 'Email'".
            return base.ToString() + ((name != null && name.Length > 0) ? " - '" + name + "'" : "");
        }

    }


    [Serializable]
    public class RuleBreakTranslated : RuleBreak
    {
        /// <summary>
        /// Only name and description are translated; level and referenced property names are stored
        /// as passed.
        /// </summary>
        public RuleBreakTranslated(string name, string description, BreakLevel level)
            : base(Translate.This(name), Translate.This(description), level)
        {
        }

        public RuleBreakTranslated(string name, string description, BreakLevel level, string[] referencedProperties)
            : base(Translate.This(name), Translate.This(description), level, referencedProperties)
        {
        }
    }
    

}
