namespace JalteZa.Core.Ensemble.Calendars {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class CalendarView : EntityBase {
        
        private string calendarViewIDField;
        
        private string nameField;
        
        /// <remarks/>
        public string CalendarViewID {
            get {
                return this.calendarViewIDField;
            }
            set {
                this.calendarViewIDField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
