namespace JalteZa.Core.PropertySheets {
    using System.Reflection;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    
    public interface IEditor {
        
        bool HandlesUITypeEditors {
            get;
        }
        
        void Init(object instance, PropertyInfo propertyInfo);
        
        System.Windows.Forms.Control EditorControl {
            get;
        }
        
        event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        void PropertyChangedOutsideEditor();
    }
    
    public interface IPropertyFilter {
        
        void FilterProperties(System.Collections.Generic.IDictionary<string, PropertyInfo> properties);
    }
    
    public enum PropertySheetsDisplayType {
        
        Default = 0,
        
        TabPages = 1,
        
        Panel = 2,
        
        Tree = 3,
    }
}
