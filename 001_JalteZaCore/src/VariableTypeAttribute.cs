using System;



using JalteZa.Core.Utilities;

using JalteZa.Core.Data;

using JalteZa.Framework.Translation;
using JalteZa.Core.ExecutionEngine.Debugging;


namespace JalteZa.Core
{
    /// <summary>
    /// By using this attribute on properties, you can scope what variable types are available for the context of that property.
    /// 
    /// When selecting variables to a workflow, the property or parameter displayed below can have the data type scoped by this attribute.
    /// 
    /// This is useful with user controlled parameters such as with disabled components.
    /// </summary>
    public class VariableTypeAttribute : Attribute
    {
        /// <summary>
        /// A ready-made set for numeric properties, for use as the Type[] argument.
        /// </summary>
        public static Type[] ALL_NUMBERS = new Type[] { typeof(int), typeof(long), typeof(double), typeof(decimal) };


        /// <summary>
        /// When set, IsArray reads the array flag from this boolean property on the component, and
        /// the fixed array flag is ignored.
        /// </summary>
        String _arrayPropertyName = null;

        Boolean array = false;
        Boolean new_var = false;
        Boolean needs_set = false;


        /// <summary>
        /// Either fixed types or a property name are given, depending on the constructor. If both
        /// stay null, GetTypes offers every data type the project handles.
        /// </summary>
        Type[] types;
        String typesPropertyName=null;

        public VariableTypeAttribute()
        {

        }

        /// <summary>
        /// Indicates and array or non-array object
        /// </summary>
        /// <param name="array"></param>
        public VariableTypeAttribute(Boolean array)
            : this()
        {
            // No types are set here, so GetTypes falls back to the property name or to all project
            // data types.
            this.array = array;
        }



        /// <summary>
        /// Indicates and array or non-array object
        /// </summary>
        /// <param name="array"></param>
        public VariableTypeAttribute(Boolean array, Boolean isNew)
            : this()
        {
            this.array = array;
            new_var = isNew;
        }



        /// <summary>
        /// The specific non-array type allowed for this component, the AbstractorchestrationComponent must be a inner class of
        /// the data object to set this.
        /// </summary>
        /// <param name="type">Specificially what type of data this variable allows. For array types specify the non-array type</param>
        public VariableTypeAttribute(Type type)
        {
            // Array types are refused because the array choice is a separate flag. For a string
            // array, pass typeof(string) with array set to true.
            if (type == null) throw new Exception(Translate.This("Type cannot be null"));
            if (type.IsArray) throw new Exception(Translate.This("to specify an array variable, use the singular type and the (type, array) constructor on this attribute"));
            types = new Type[] { type  };
        }

        /// <summary>
        /// A set of non-array types allowed for this component, the AbstractorchestrationComponent must be a inner class of
        /// the data object to set this.
        /// </summary>
        /// <param name="type">Specifies the allowed list of variables</param>
        public VariableTypeAttribute(Type[] type)
        {
            // Unlike the single-type constructors, the elements are not checked for array types or
            // nulls. An empty array is kept as given.
            if (type == null) throw new Exception(Translate.This("Type cannot be null"));
            types = type;
        }
        /// <summary>
        /// The specific non-array type allowed for this component, the AbstractorchestrationComponent must be a inner class of
        /// the data object to set this.
        /// </summary>
        /// <param name="type">Specificially what type of data this variable allows. For array types specify the non-array type</param>
        /// <param name="array">Indicates if the variable selected should be an array type or a non-array type</param>
        public VariableTypeAttribute(Type type, Boolean array)
        {
            if (type == null) throw new Exception(Translate.This("Type cannot be null"));
            if (type.IsArray) throw new Exception(Translate.This("to specify an array variable, use the singular type and the (type, array) constructor on this attribute"));
            types = new Type[] { type  };
            this.array = array;
        }

        /// <summary>
        /// A set of non-array types allowed for this component, the AbstractorchestrationComponent must be a inner class of
        /// the data object to set this.
        /// </summary>
        /// <param name="type">Specifies the allowed list of variables</param>
        /// <param name="array">Indicates if the variable selected should be an array type or a non-array type</param>
        public VariableTypeAttribute(Type[] type, Boolean array)
        {
            if (type == null) throw new Exception(Translate.This("Type cannot be null"));
            types = type;
            this.array = array;
        }

        /// <summary>
        /// The specific non-array type allowed for this component, the AbstractorchestrationComponent must be a inner class of
        /// the data object to set this.
        /// </summary>
        /// <param name="type">Specificially what type of data this variable allows. For array types specify the non-array type</param>
        /// <param name="array">Indicates if the variable selected should be an array type or a non-array type</param>
        /// <param name="isNew">Indicates if the variable is new or not</param>
        public VariableTypeAttribute(Type type, Boolean array, Boolean isNew)
        {
            if (type == null) throw new Exception(Translate.This("Type cannot be null"));
            if (type.IsArray) throw new Exception(Translate.This("to specify an array variable, use the singular type and the (type, array) constructor on this attribute"));
            types = new Type[] { type};
            this.array = array;
            new_var = isNew;
        }

        /// <summary>
        /// A set of non-array types allowed for this component, the AbstractorchestrationComponent must be a inner class of
        /// the data object to set this.
        /// </summary>
        /// <param name="type">Specifies the allowed list of variables</param>
        /// <param name="array">Indicates if the variable selected should be an array type or a non-array type</param>
        /// <param name="isNew">Indicates if the variable is new or not</param>
        public VariableTypeAttribute(Type[] type, Boolean array, Boolean isNew)
        {
            if (type == null) throw new Exception(Translate.This("Type cannot be null"));
            types = type;
            this.array = array;
            new_var = isNew;
        }


        /// <summary>
        /// The name of the function that supplies the component type
        /// </summary>
        /// <param name="typePropertyNameOnComponent">this is the name of the property on the component you will get the type from in the method
        /// IData ComponentType{get;}
        /// or
        /// IData[] ComponentType{get;}
        /// One of which must be in the component type.
        /// If left null, all dataobjects in project
        /// </param>
        public VariableTypeAttribute(String typePropertyNameOnComponent)
        {
            // A null name is refused here, because the "all project data types" case comes from
            // the constructors that take no type.
            if (typePropertyNameOnComponent == null) throw new Exception(Translate.This("Type property name on component cannot be null"));
            typesPropertyName = typePropertyNameOnComponent;
        }

        /// <summary>
        /// The name of the function that supplies the component type
        /// </summary>
        /// <param name="typePropertyNameOnComponent">this is the name of the property on the component you will get the type from in the method
        /// IData ComponentType{get;}
        /// or
        /// IData[] ComponentType{get;}
        /// One of which must be in the component type.
        /// If left null, all dataobjects in project
        /// </param>
        /// <param name="array">Indicates if the variable selected should be an array type or a non-array type</param>
        public VariableTypeAttribute(String typePropertyNameOnComponent, Boolean array)
        {
            if (typePropertyNameOnComponent == null) throw new Exception(Translate.This("Type property name on component cannot be null"));
            typesPropertyName = typePropertyNameOnComponent;
            this.array = array;
        }

        /// <summary>
        /// The name of the function that supplies the component type
        /// </summary>
        /// <param name="typePropertyNameOnComponent">this is the name of the property on the component you will get the type from in the method
        /// IData ComponentType{get;}
        /// or
        /// IData[] ComponentType{get;}
        /// One of which must be in the component type.
        /// If left null, all dataobjects in project
        /// </param>
        /// <param name="array">Indicates if the variable selected should be an array type or a non-array type</param>
        /// <param name="isNew">Indicates if the variable is new or not</param>
        public VariableTypeAttribute(String typePropertyNameOnComponent, Boolean array, Boolean isNew)
        {
            if (typePropertyNameOnComponent == null) throw new Exception(Translate.This("Type property name on component cannot be null"));
            typesPropertyName = typePropertyNameOnComponent;
            this.array = array;
            new_var = isNew;
        }


        /// <summary>
        /// The array flag is not fixed here. It is read at run time from the property named by
        /// arrayPropetyName, through IsArray.
        /// </summary>
        public VariableTypeAttribute(String typePropertyNameOnComponent,String arrayPropetyName, Boolean isNew)
        {
            if (typePropertyNameOnComponent == null) throw new Exception(Translate.This("Type property name on component cannot be null"));
            typesPropertyName = typePropertyNameOnComponent;
            new_var = isNew;
            _arrayPropertyName = arrayPropetyName;

        }

        /// <summary>
        /// Returns the fixed flag unless an array property name was given. In that case the named
        /// property must exist on the component and return a non-null bool, or an exception is
        /// thrown.
        /// </summary>
        public Boolean IsArray(IOrchestrationComponent orch)
        {
            if (_arrayPropertyName != null)
            {
                System.Reflection.PropertyInfo info = orch.GetType().GetProperty(ArrayNameOnComponent);
                if (info == null) throw new Exception(Translate.This("the method that gets the array value supplied is not valid") + " : " + _arrayPropertyName);
                // A missing value, or a value that is not a bool, is refused here so that the cast
                // below cannot fail.
                if (info.GetValue(orch, null) == null || !(info.GetValue(orch, null) is Boolean)) throw new Exception(Translate.This("the property named") + " \""+_arrayPropertyName+"\" " + Translate.This("on component must return a bool"));
                return (Boolean)info.GetValue(orch, null);
            } else return array;
        }

        public String ArrayNameOnComponent
        {
            get{ return _arrayPropertyName;}
        }

        /// <summary>
        /// Property that indicates if the component selects a new or existing variable
        /// using this method requires you to write back to the orch component to set values in ensureVariableSet
        /// </summary>
        public Boolean New
        {
            get { return new_var; }
            set { new_var = value; }
        }


        public Boolean NeedsWrite
        {
            get { return needs_set; }
            set { needs_set = true; }
        }


        /// <summary>
        /// Gets the method name where the types are gotten 
        /// </summary>
        public String TypePropertyNameOnComponent
        {
            get
            {
                return typesPropertyName;
                
            }
        }


        /// <summary>
        /// Gets the non-array type being used
        /// </summary>
        public Type[] FixedTypes
        {
            get {
                // Never returns null, so callers can enumerate the result without a check. An
                // empty result means no fixed types were given.
                if (types == null) return Type.EmptyTypes;
                return types;
            }
        }

        /// <summary>
        /// Returns the supplied types or extracts types from component
        /// </summary>
        /// <param name="component">component to extract type from if method name given</param>
        /// <returns>set of types for this variable</returns>
        public Type[] GetTypes(IOrchestrationComponent component)
        {
            // The order of these checks matters. Fixed types win over a property name, and if
            // neither is set the current project must exist.
            if (types == null && TypePropertyNameOnComponent == null)
            {
                AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
                if (project == null) throw new Exception(Translate.This("you must be in a project to use the variable attribute"));
                IDataHandler[] handlers = ComponentClassHandler.GetInstance().GetAllDataHandlers();

                // This local shadows the field, which stays null. The list is rebuilt on every
                // call from the registered data handlers.
                System.Collections.ArrayList types = new System.Collections.ArrayList();
                foreach (IDataHandler handler in handlers)
                {
                    types.Add(handler.DataType);
                }

                return (Type[])types.ToArray(typeof(Type));

            }
            else if (types != null)
            {
                return types;
            }
            else
            {
                System.Reflection.PropertyInfo info = component.GetType().GetProperty(TypePropertyNameOnComponent);
                if (info == null) throw new Exception(Translate.This("the property name supplied is not valid") + " : " + TypePropertyNameOnComponent);
                // A null value is refused so that the casts below never produce null, and so that
                // a wrapped null never appears in the result.
                if (info.GetValue(component, null) == null)
                {
                    throw new Exception(Translate.This("The property named") + " \"" + TypePropertyNameOnComponent + "\" " + Translate.This("on component") + " \"" + component.GetType().FullName + "\" " 
                        + Translate.This("must return a type or array of types."));
                }
                // The array or single form is chosen from the declared property type, not from the
                // runtime value. A non-Type value makes the cast throw.
                if (info.PropertyType.IsArray) return (Type[])info.GetValue(component, null);
                return new Type[]{(Type)info.GetValue(component, null)};
            }
        }
    }
}
