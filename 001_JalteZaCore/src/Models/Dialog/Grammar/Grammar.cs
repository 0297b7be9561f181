/*
 * Models a speech recognition grammar as objects that XmlSerializer can write to, or read from, a
 * grammar document in the W3C 2001/06/grammar namespace. A Grammar carries the root attributes and
 * an ordered array of Rule objects. Each Rule holds an ordered list of parts, written as tag,
 * ruleref, one-of, item or token elements. RuleRef and Token are two of those parts. Collections
 * grow by copying into a new array one slot longer on each add. The Root attribute is filled in
 * automatically from the first rule that arrives.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace JalteZa.Core.Models.Dialog.Grammar  {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute("grammar", Namespace="http://www.w3.org/2001/06/grammar", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2001/06/grammar")]
    public class Grammar {
        
        private string version;
        
        private string xmlns;
        
        private string encoding;

        /// <summary>
        /// Written as xml:lang because the attribute is placed in the XML namespace; a new Grammar
        /// defaults to "en-US" unless a caller or the deserializer replaces it.
        /// </summary>
        private string xmlLang = "en-US";
        
        private GrammarMode mode;

        /// <summary>
        /// Holds the id of a rule; it is meant to match some Rule.Name in the rules array, but
        /// nothing here checks that.
        /// </summary>
        private string root;

        /// <summary>
        /// The default is kept unless changed, so every serialized grammar carries a tag-format
        /// attribute.
        /// </summary>
        private string tagFormat = "semantics-ms/1.0";
        
        private Rule[] rules;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("version")]
        public string Version {
            get {
                return this.version;
            }
            set {
                this.version = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("xmlns")]
        public string Xmlns {
            get {
                return this.xmlns;
            }
            set {
                this.xmlns = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("encoding")]
        public string Encoding {
            get {
                return this.encoding;
            }
            set {
                this.encoding = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("lang", Namespace="http://www.w3.org/XML/1998/namespace")]
        public string XmlLang {
            get {
                return this.xmlLang;
            }
            set {
                this.xmlLang = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("mode")]
        public GrammarMode Mode {
            get {
                return this.mode;
            }
            set {
                this.mode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("root")]
        public string Root {
            get {
                return this.root;
            }
            set {
                this.root = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("tag-format")]
        public string TagFormat {
            get {
                return this.tagFormat;
            }
            set {
                this.tagFormat = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rule", typeof(Rule))]
        public Rule[] Rules {
            get {
                return this.rules;
            }
            set {
                // Assigns a copy, so later changes to the caller's array do not reach the grammar.
                // Root is taken from the first rule only when no rules and no Root were set before, and a null
                // value clears Root.
                Rule[] copy;
                if (value == null) {
                    this.rules = null;
                    this.Root = null;
                }
                else {
                    copy = new Rule[value.Length];
                    value.CopyTo(copy, 0);

                    // Example: assigning rules [a, b] to a fresh grammar sets Root to "a".
                    // Assigning [c] afterwards keeps Root at "a", because rules is no longer null.
                    if (this.rules == null && this.Root == null && copy.Length > 0) 
                        this.Root = copy[0].Name;

                    this.rules = copy;
                }
            }
        }

        /// <summary>
        /// Utility to add a Rule to the Grammar
        /// </summary>
        /// <param name="newRule"></param>
        public void AddRule(Rule newRule)
        {

            // Unlike the Rules setter, the first added rule becomes Root even when Root was
            // already set. Later adds leave Root alone.
            if (this.rules == null)
            {
                this.rules = new Rule[] { newRule };
                this.Root = newRule.Name;
            }
            else
            {
                // Each add copies the whole array. Adding three rules allocates arrays of length
                // 1, 2 and 3, and insertion order is the order the rules are serialized.
                Rule[] newArr = new Rule[this.rules.Length + 1];
                this.rules.CopyTo(newArr, 0);
                newArr[this.rules.Length] = newRule;
                this.rules = newArr;
            }
        }
    }
    
    /// <remarks/>
    public class Rule {
        
        private string name;
        
        private string scope;
        
        /// <remarks/>
        public Rule() {
        }

        /// <summary>
        /// Utility constructor to create named rules
        /// </summary>
        /// <param name="name"></param>
        public Rule(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Utility constructor to create named and scoped rules
        /// </summary>
        /// <param name="name"></param>
        /// <param name="scope"></param>
        public Rule(string name, string scope)
        {
            this.name = name;
            this.scope = scope;
        }
        
        /// <summary>
        /// Stored as IRulePart[] but exposed as object[], so XmlSerializer can map the five element
        /// names below onto one mixed, ordered list.
        /// </summary>
        private IRulePart[] ruleRefs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tag", typeof(Tag))]
        [System.Xml.Serialization.XmlElementAttribute("ruleref", typeof(RuleRef))]
        [System.Xml.Serialization.XmlElementAttribute("one-of", typeof(OneOfItems))]
        [System.Xml.Serialization.XmlElementAttribute("item", typeof(Item))]
        [System.Xml.Serialization.XmlElementAttribute("token", typeof(Token))]
        public object[] RuleRefs {
            get {
                return this.ruleRefs;
            }
            set {
                // Array.CopyTo throws InvalidCastException if any element of value does not
                // implement IRulePart. In that case the previous parts stay in place.
                IRulePart[] copy;
                if (value == null) {
                    this.ruleRefs = null;
                }
                else {
                    copy = new IRulePart[value.Length];
                    value.CopyTo(copy, 0);
                    this.ruleRefs = copy;
                }
            }
        }

        /// <summary>
        /// Adding a rule part to this Rule instance.
        /// </summary>
        /// <param name="newRulePart"></param>
        public void AddRulePart(IRulePart newRulePart)
        {
            // Parts are appended in call order, and that order is the order of the child elements
            // in the rule.
            if (this.ruleRefs == null)
                this.ruleRefs = new IRulePart[] { newRulePart };
            else
            {
                IRulePart[] newArr = new IRulePart[this.ruleRefs.Length + 1];
                this.ruleRefs.CopyTo(newArr, 0);
                newArr[this.ruleRefs.Length] = newRulePart;
                this.ruleRefs = newArr;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("id")]
        public string Name {
            // Serialized as the id attribute. Grammar.AddRule and the Rules setter copy this value
            // into Grammar.Root.
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("scope")]
        public string Scope {
            get {
                return this.scope;
            }
            set {
                this.scope = value;
            }
        }
    }
    
    /// <summary>
    /// A rule part that refers to another rule, either by uri or through one of the special values.
    /// </summary>
    public class RuleRef : IRulePart {
        
        public RuleRef() {}

        public RuleRef(SpecialRuleRefType specialRuleRef) {
            this.specialRuleRef = specialRuleRef;
        }

        public RuleRef(string uri) {
            this.uri = uri;
        }
        
        private string uri;
        
        private string type;
        
        /// <summary>
        /// NONE is the in-memory marker for "no special attribute"; it is never written out.
        /// </summary>
        public enum SpecialRuleRefType {
            NULL,
            VOID,
            GARBAGE,
            NONE,
        }
        
        /// <summary>
        /// Defaults to NONE, so a RuleRef built from a uri serializes without a special attribute.
        /// </summary>
        private SpecialRuleRefType specialRuleRef = SpecialRuleRefType.NONE;
        
        [System.Xml.Serialization.XmlAttributeAttribute("special")]
        public string SpecialRuleRef {
            // Returning null for NONE makes XmlSerializer omit the attribute. Other values are
            // written by enum name, so VOID becomes "VOID".
            get {
                return ((specialRuleRef == SpecialRuleRefType.NONE) ? null : specialRuleRef.ToString());
            }
            set {
                // Matching is case-sensitive: "void" or any other unlisted text throws
                // ArgumentException. null, "" and "NONE" all reset to NONE.
                if (value == "NULL")
                    this.specialRuleRef = SpecialRuleRefType.NULL;
                else if (value == "VOID")
                    this.specialRuleRef = SpecialRuleRefType.VOID;
                else if (value == "GARBAGE")
                    this.specialRuleRef = SpecialRuleRefType.GARBAGE;
                else if (value == "NONE" || value == "" || value == null)
                    this.specialRuleRef = SpecialRuleRefType.NONE;
                else
                    throw new ArgumentException();
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("uri")]
        public string Uri {
            get {
                return this.uri;
            }
            set {
                this.uri = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("type")]
        public string Type {
            get {
                return this.type;
            }
            set {
                this.type = value;
            }
        }
    }
    
    /// <summary>
    /// A rule part that holds a literal word or phrase for the recognizer.
    /// </summary>
    public class Token : JalteZa.Core.Models.Dialog.Grammar.IRulePart {

        public Token() {}

        public Token(string data) {
            this.data = data;
        }

        private string data;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Data {
            get {
                return this.data;
            }
            set {
                this.data = value;
            }
        }
    }
}
