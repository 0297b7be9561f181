namespace JalteZa.Core.Ensemble.Calendars {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class CalendarSubview : EntityBase {
        
        private string calendarSubviewIDField;
        
        private string calendarViewIDField;
        
        private string calendarIDField;
        
        /// <remarks/>
        public string CalendarSubviewID {
            get {
                return this.calendarSubviewIDField;
            }
            set {
                this.calendarSubviewIDField = value;
            }
        }
        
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
        public string CalendarID {
            get {
                return this.calendarIDField;
            }
            set {
                this.calendarIDField = value;
            }
        }
    }
}
