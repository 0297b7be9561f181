using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class PhraseTranslation : EntityBase
    {
        String phraseTranslationIDField;
        String phraseIDField;
        String languageIDField;
        String textField;

        public String PhraseTranslationID
        {
            get
            {
                return phraseTranslationIDField;
            }
            set
            {
                phraseTranslationIDField = value;
            }
        }
        public String PhraseID
        {
            get
            {
                return phraseIDField;
            }
            set
            {
                phraseIDField = value;
            }
        }
        public String LanguageID
        {
            get
            {
                return languageIDField;
            }
            set
            {
                languageIDField = value;
            }
        }
        public String Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
    }
}
