/*
 * Drives a modal editor for properties holding a data expression string. It gathers the allowed
 * types, array flag, allowNew and needsWrite flags and the data definitions into a
 * VariableEditingContext, opens the editor form on it, and returns the form's edited
 * DataExpression, or the original value if the dialog is not accepted. The form class is located
 * at run time by name in another assembly. Property-grid use goes through the EditValue override,
 * whose type and definition lookups subclasses can replace; the static EditValue overloads serve
 * code that calls the editor directly.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace JalteZa.Core.Data.TypeEditors
{
	public class VariableTypeEditor : ModalUITypeEditor
	{
        /// <summary>
        /// Default source of definitions: the edited object must be an IOrchestrationComponent, or
        /// the cast throws; subclasses override this for other instance types.
        /// </summary>
        protected virtual DataDefinition[] GetDataDefinitions( ITypeDescriptorContext context )
        {
            IOrchestrationComponent component = (IOrchestrationComponent)context.Instance;
            return DataUtilities.GetDataDefinitionsForComponent( component );
        }

        /// <summary>
        /// Describes what the editor may select: the allowed types, whether an array is expected,
        /// whether a new variable may be created and whether it must be writable. Flags not set by
        /// a constructor default to false.
        /// </summary>
        protected class VariableType
        {
            private Type[] types;
            private bool isArray;
            private bool allowNew;
            private bool needsWrite;
            
            public VariableType()
            {
            }
            
            public VariableType( Type type )
            {
                this.types = new Type[]{ type };
            }
            
            public VariableType( Type type, bool isArray ) : this( type )
            {
                this.isArray = isArray;
            }
            
            public VariableType( Type[] types, bool isArray )
            {
                this.types = types;
                this.isArray = isArray;
            }

            
            public VariableType( Type type, bool isArray, bool allowNew, bool needsWrite ) : this( type, isArray )
            {
                this.allowNew = allowNew;
                this.needsWrite = needsWrite;
            }
            
            /// <summary>
            /// Reads the first VariableTypeAttribute on the edited property and throws when there
            /// is none. Types and IsArray are computed for the given component, so the same
            /// attribute can yield different results per component.
            /// </summary>
            public VariableType( IOrchestrationComponent component, ITypeDescriptorContext context )
            {
                VariableTypeAttribute variableAttribute = null;
                
                foreach( Attribute attribute in context.PropertyDescriptor.Attributes )
                {
                    if( attribute is VariableTypeAttribute )
                    {
                        variableAttribute = (VariableTypeAttribute)attribute;
                        break;
                    }
                }
                
                if( variableAttribute == null )
                    throw new Exception( "To use the Variable Type Editor, you must have a VariableTypeAttribute on the property" );
                    
                this.types = variableAttribute.GetTypes( component );
                this.isArray = variableAttribute.IsArray( component );
                this.allowNew = variableAttribute.New;
                this.needsWrite = variableAttribute.NeedsWrite;
            }
            public Type[] Types
            {
                get{ return types; }
                set{ types = value; }
            }
            public bool IsArray
            {
                get{ return isArray; }
                set{ isArray = value; }
            }
            public bool AllowNew
            {
                get{ return allowNew; }
                set{ allowNew = value; }
            }
            public bool NeedsWrite
            {
                get{ return needsWrite; }
                set{ needsWrite = value; }
            }
        }

        /// <summary>
        /// Shared between the caller and the editor form: EditValue fills it, the form receives the
        /// same object, and the result is read back from DataExpression after the dialog closes.
        /// The form therefore returns its answer by setting that property.
        /// </summary>
        public class VariableEditingContext
        {
            private IOrchestrationComponent component;
            private DataDefinition[] dataDefinitions;
            private Type[] types;
            private bool isArray;
            private bool needsWrite;
            private bool allowNew;
            // context
            private string dataExpression;
            private DataTypes.VariableOrValueDataType variableOrValue;
            private DataTypes.ArrayBuilderDataType arrayBuilder;
            
            /// <summary>
            /// Shallow copy: the arrays, the component and the data type objects are shared with
            /// the source.
            /// </summary>
            public VariableEditingContext Clone()
            {
                return new VariableEditingContext()
                {
                    component = this.component,
                    dataDefinitions = this.dataDefinitions,
                    types = this.types,
                    isArray = this.isArray,
                    allowNew = this.allowNew,
                    needsWrite = this.needsWrite,
                    dataExpression = this.dataExpression,
                    variableOrValue = this.variableOrValue,
                    arrayBuilder = this.arrayBuilder
                };
            }
            
            public IOrchestrationComponent Component
            {
                get{ return component; }
                set{ component = value; }
            }
            public DataDefinition[] DataDefinitions
            {
                get{ return dataDefinitions; }
                set{ dataDefinitions = value; }
            }
            public Type[] Types
            {
                get{ return types; }
                set{ types = value; }
            }
            public bool IsArray
            {
                get{ return isArray; }
                set{ isArray = value; }
            }
            public bool NeedsWrite
            {
                get{ return needsWrite; }
                set{ needsWrite = value; }
            }
            public bool AllowNew
            {
                get{ return allowNew; }
                set{ allowNew = value; }
            }
            public string DataExpression
            {
                get{ return dataExpression; }
                set{ dataExpression = value; }
            }
            public DataTypes.VariableOrValueDataType VariableOrValue
            {
                get{ return variableOrValue; }
                set{ variableOrValue = value; }
            }
            public DataTypes.ArrayBuilderDataType ArrayBuilder
            {
                get{ return arrayBuilder; }
                set{ arrayBuilder = value; }
            }
        }
        /// <summary>
        /// Default: builds the VariableType from the property's attribute; subclasses such as
        /// ArrayBuilderArrayVariablePicker supply it directly instead.
        /// </summary>
        protected virtual VariableType GetVariableType( ITypeDescriptorContext context )
        {
            IOrchestrationComponent component = (IOrchestrationComponent)context.Instance;
            return new VariableType( component, context );
        }
        
        /// <summary>
        /// Locates the form by its assembly-qualified name and invokes its constructor that takes a
        /// VariableEditingContext; the class must have that constructor and derive from Form.
        /// </summary>
        private static Form GetVariableEditorForm( VariableEditingContext editingContext )
		{
            Type t = Type.GetType( "JalteZa.Tool.VariableEditor.VariableEditorForm, JalteZa.ToolShared" );
            ConstructorInfo contructor = t.GetConstructor( new Type[]{ typeof( VariableEditingContext ) } );
            
            return (Form)contructor.Invoke( new object[]{ editingContext } );
        }
        
        public override object EditValue( ITypeDescriptorContext context, IServiceProvider provider, object value )
		{
		    // A null context or edited instance returns the value unchanged without opening the
		    // editor.
		    if( context == null || context.Instance == null )
		        return value;
            VariableType variableType = GetVariableType( context );
            
            VariableEditingContext editingContext = new VariableEditingContext();
            
            // The as-cast leaves Component null when the edited object is not an
            // IOrchestrationComponent, as with subclasses that override both lookups.
            editingContext.Component = context.Instance as IOrchestrationComponent;
            editingContext.DataDefinitions = GetDataDefinitions( context );
            editingContext.Types = variableType.Types;
            editingContext.IsArray = variableType.IsArray;
            editingContext.NeedsWrite = variableType.NeedsWrite;
            editingContext.AllowNew = variableType.AllowNew;
            editingContext.DataExpression = value as string;
            
            Form form = GetVariableEditorForm( editingContext );

            // The form is disposed whether the dialog is accepted, cancelled or throws; a dialog
            // that is not accepted returns the original value.
            try
            {
                if( !ShowDialog( provider, form ) )
                    return value;
                
            }
            finally
            {
                if(form != null)
                    form.Dispose();
            }
            
            return editingContext.DataExpression;
		}

        /// <summary>
        /// Each overload forwards to the last one, wrapping a single Type in a one-element array
        /// and defaulting allowNew and needsWrite to false.
        /// </summary>
        public static string EditValue( Control owner, string value, DataDefinition[] dataDefinitions, Type type, bool isArray )
        {
            return EditValue( owner, value, dataDefinitions, new Type[]{ type }, isArray, false, false );
        }

        public static string EditValue( Control owner, string value, DataDefinition[] dataDefinitions, Type[] types, bool isArray )
        {
            return EditValue( owner, value, dataDefinitions, types, isArray, false, false );
        }

        public static string EditValue( Control owner, string value, DataDefinition[] dataDefinitions, Type type, bool isArray, bool allowNew )
        {
            return EditValue( owner, value, dataDefinitions, new Type[]{ type }, isArray, allowNew, false );
        }

        public static string EditValue( Control owner, string value, DataDefinition[] dataDefinitions, Type[] types, bool isArray, bool allowNew )
        {
            return EditValue( owner, value, dataDefinitions, types, isArray, allowNew, false );
        }

        public static string EditValue( Control owner, string value, DataDefinition[] dataDefinitions, Type type, bool isArray, bool allowNew, bool needsWrite )
        {
            return EditValue( owner, value, dataDefinitions, new Type[]{ type }, isArray, allowNew, needsWrite );
        }
        
        /// <summary>
        /// Used outside a property grid, so Component stays null and the dialog is owned by owner;
        /// any result other than OK returns value unchanged.
        /// </summary>
        public static string EditValue( Control owner, string value, DataDefinition[] dataDefinitions, Type[] types, bool isArray, bool allowNew, bool needsWrite )
        {
            VariableEditingContext editingContext = new VariableEditingContext();
            
            editingContext.DataDefinitions = dataDefinitions;
            editingContext.Types = types;
            editingContext.IsArray = isArray;
            editingContext.NeedsWrite = needsWrite;
            editingContext.AllowNew = allowNew;
            editingContext.DataExpression = value;
            
            using( Form form = GetVariableEditorForm( editingContext ) )
            {
                if( form.ShowDialog( owner ) != DialogResult.OK )
                    return value;
            }
            
            return editingContext.DataExpression;
        }
	}
}
