using System.Diagnostics.CodeAnalysis;

namespace JalteZa.Core.Data
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Framework.Translation;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Utilities;

    /// <summary>
    /// This class defines a variable in a data set.
    /// </summary>
    public class DataDefinition : IValidWithNofication, IValid, IStorable, IComparable
    {
        public static readonly DataDefinition[] EmptyDataDefinitions = new DataDefinition[0];

        private string name;
        private Type dataType = typeof(string);
        private string category;
        private bool isArray;
        private bool isNullAllowed;
        private object defaultValue;

        private InvalidReason[] _invalidReasons;
        private ValidChange _onChange;

        /// <summary>
        /// Writes this definition to the given stream.
        /// </summary>
        public virtual void WriteToStream(ObjectWriteStream info)
        {
            info.AddValue("name", this.name);
            info.AddValue("category", this.category);
            info.AddValue("array", this.isArray);
            info.AddValue("nullallowed", this.isNullAllowed);
            info.AddValue("dataType", this.dataType);
            info.AddValue("default", this.defaultValue);
        }
        
        /// <summary>
        /// Reads this definition from the given stream.
        /// </summary>
        public virtual void ReadFromStream(ObjectReadStream info)
        {
            this.name = info.GetString("name");
            // A missing category keeps the current value, and a missing null flag reads as false,
            // so streams without these keys still load.
            this.category = info.GetValue<string>("category", this.category);
            this.isArray = info.GetBoolean("array");
            this.isNullAllowed = info.GetValue<bool>("nullallowed", false);
            this.dataType = info.GetValue<Type>("dataType");
            
            // A default value that fails to read is logged and skipped, so loading goes on with
            // the previous default in place.
            try
            {
                if (dataType != null)
                {
                    // Arrays are stored as an ArrayList, matching the DefaultValue setter, which
                    // wraps arrays before storing them.
                    if (isArray)
                        this.defaultValue = info.GetValue("default", typeof(ArrayList));
                    else
                        this.defaultValue = info.GetValue("default", dataType);
                }
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.LogError(this, e);
            }
        }

        #region Constructors
        
        public DataDefinition()
        {}

        public DataDefinition(string name, Type type)
        {
            this.name = name;
            this.dataType = type;
            // An array type is split into element type plus IsArray, so (n, typeof(int[])) gives
            // DataType int with IsArray true.
            if (dataType != null && dataType.IsArray)
            {
                this.isArray = true;
                this.dataType = type.GetElementType();
            }
        }

        public DataDefinition(string name, Type type, bool isArray) 
            : this(name, type)
        {
            // An explicit flag replaces the array detection done by the chained constructor, but
            // the element type is kept.
            this.isArray = isArray;
        }

        public DataDefinition(string name, Type type, bool isArray, bool nullsAllowed)
            : this(name, type, isArray)
        {
            this.isNullAllowed = nullsAllowed;
        }
        
        #endregion

        [PropertyIndex(0)]
        public string Name
        {
            get { return this.name; }
            set 
            { 
                this.name = value;
                // Each property change revalidates and may raise OnValidChange.
                IsValid(true);
            }
        }

        [PropertyIndex(1)]
        [System.ComponentModel.TypeConverter(typeof(TypeListTypeConverter))]
        public Type DataType
        {
            get { return dataType; }
            set 
            { 
                this.dataType = value;
                // Changing type or array shape drops the default, since the old value may no
                // longer fit.
                defaultValue = null;
                IsValid(true);
            }
        }

        [PropertyIndex(2)]
        public bool IsArray
        {
            get { return this.isArray; }
            set 
            { 
                this.isArray = value;
                defaultValue = null;
                IsValid(true);
            }
        }

        [PropertyIndex(3)]
        public bool IsNullAllowed
        {
            get { return this.isNullAllowed; }
            // This setter skips revalidation; Validate does not read this flag.
            set { this.isNullAllowed = value; }
        }

        [PropertyIndex(4)]
        public object DefaultValue
        {
            // The stored ArrayList goes back out as a typed array. Its element type comes from the
            // items when they all share one type, so a list holding the ints 1 and 2 gives int[];
            // otherwise dataType is used if every item fits it, else object. An empty list gives an
            // array of dataType.
            get 
            {
                ArrayList list = defaultValue as ArrayList;
                // When dataType is ArrayList itself, the stored list is returned as it is.
                if (list != null && this.dataType != typeof(ArrayList))
                {
                    if (list.Count != 0)
                        return list.ToArray(GetListElementType(list));
                    else
                        return list.ToArray(this.dataType);
                }
                else
                {
                    return this.defaultValue;
                }
            }
            set 
            { 
                if (value != null)
                {
                    if (value.GetType().IsArray)
                        this.defaultValue = new ArrayList((Array)value);
                    else
                        this.defaultValue = value;
                }
                else
                {
                    this.defaultValue = value;
                }
                IsValid(true);
            }
        }

        private Type GetListElementType(ArrayList list)
        {
            Type first = (list[0] == null) ? null : list[0].GetType();
            bool same = (first != null);
            foreach (object item in list)
                if (item == null || item.GetType() != first)
                    same = false;
            if (same)
                return first;

            if (this.dataType != null)
            {
                bool fits = true;
                foreach (object item in list)
                {
                    if (item == null
                        ? (this.dataType.IsValueType && Nullable.GetUnderlyingType(this.dataType) == null)
                        : !this.dataType.IsInstanceOfType(item))
                        fits = false;
                }
                if (fits)
                    return this.dataType;
            }
            return typeof(object);
        }

        [PropertyIndex(5)]
        public string Category
        {
            get { return this.category; }
            set { this.category = value; }
        }

        private void Validate(List<InvalidReason> list)
        {
            if (string.IsNullOrEmpty(this.name))
                list.Add(new InvalidReason(this, Translate.This("name cannot be empty")));
            else if (VariableValidation.ValidateTopLevelVariableName(name) != null)
                list.Add(new InvalidReason(this, VariableValidation.ValidateTopLevelVariableName(name)));

            if (this.dataType == null)
            {
                list.Add(new InvalidReason(this, Translate.This("type for data definition must be assigned")));
            }
            else
            {
                if (!this.dataType.IsSerializable)
                    list.Add(new InvalidReason(this, Translate.This("type must be able to be serialized to be in the data definition")));

                // The getter output is used here, so an array default is checked as an array and
                // not as the ArrayList it is stored in.
                object o = DefaultValue;
                if (this.defaultValue != null)
                {
                    if (this.isArray)
                    {
                        if (!o.GetType().IsArray)
                            list.Add(new InvalidReason(this, Translate.This("the definition calls for an array but the value is not an array")));
                        if (!this.dataType.IsAssignableFrom(o.GetType().GetElementType()))
                            list.Add(new InvalidReason(this, Translate.This("default value must be of the type of the definition datatype")));
                    }
                    else
                    {
                        if (o.GetType().IsArray)
                            list.Add(new InvalidReason(this, Translate.This("the default value is an array but the definition is not an array type")));
                        if (!this.dataType.IsAssignableFrom(o.GetType()))
                            list.Add(new InvalidReason(this, Translate.This("default value must be of the type of the definition datatype")));
                    }
                }
            }
        }

        public bool IsValid(bool rerun)
        {
            // With rerun false and a cached result, no validation runs and no event fires.
            if (!rerun && _invalidReasons != null)
                return (_invalidReasons.Length == 0);

            // There can be an issue if an object is rendered invalid elsewhere (e.g. through an event) -
            // the current logic will treat it as still valid.  SetConstant (soon to be SetData) in OrchestrationGraph
            // is an example of this - it sets invalid because of a propagation.  Calling IsValid on that
            // object will still say it's valid, so the event will not get fired.  Because the CSG will try
            // to create a new handler for that data object, it is vital to get the event fired.  Therefore, we
            // have to test for validity change here - it's expensive, but what can you do?
            bool wasValid = ((_invalidReasons != null) ? (_invalidReasons.Length == 0) : false);
            
            List<InvalidReason> list = new List<InvalidReason>();
            Validate(list);
            // The shared empty array is used so that valid definitions do not each allocate one.
            _invalidReasons = ((list.Count > 0) ? list.ToArray() : InvalidReason.EmptyInvalidReasons);
            
            bool isValid = (_invalidReasons.Length == 0);

            // check for case when object set to invalid from elsewhere, but validity
            // was expensively rechecked here
            if (wasValid != isValid)
                if (_onChange != null) _onChange(this, isValid);

            return (_invalidReasons.Length == 0);
        }

        public InvalidReason[] GetInvalidReasons()
        {
            // This builds the cache lazily without raising OnValidChange, so a later IsValid(true)
            // still compares against this result.
            if (_invalidReasons == null)
            {
                List<InvalidReason> list = new List<InvalidReason>();
                Validate(list);
                _invalidReasons = ((list.Count > 0) ? list.ToArray() : InvalidReason.EmptyInvalidReasons);
            }

            return _invalidReasons;
        }

        public InvalidReason[] GetInvalidReasons(bool fatalOnly)
        {
            InvalidReason[] all = GetInvalidReasons();
            if (!fatalOnly)
                return all;
            else
                return Array.FindAll<InvalidReason>(all, delegate(InvalidReason x) { return x.Level == BreakLevel.Fatal; });
        }

        public event ValidChange OnValidChange
        {
            add { _onChange = (ValidChange)Delegate.Combine(_onChange, value); }
            remove { _onChange = (ValidChange)Delegate.Remove(_onChange, value); }
        }

        public override string ToString()
        {
            return ((name == null) ? Translate.This("Unnamed Definition") : name);
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            if (!(obj is DataDefinition))
                return 1;

            // The comparison is culture-sensitive and null names sort first.
            return string.Compare(name, ((DataDefinition)obj).Name);
        }


        /// <summary>
        /// For the current DataType and IsArray property (if any), use the ComponentClassHandler to 
        /// create the DefaultValue of the DataDefinition.
        /// 
        /// <p><i>Requires that TypeHandler class is in the current Project's devassemblies</i></p>
        /// </summary>
        public void CreateDefaultValue()
        {
            AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
            if (project == null)
                throw new Exception(Translate.This("this method can only be run when you have a project open in the tool"));
            if (dataType == null)
                throw new Exception(Translate.This("you must have assigned a datatype to the data definition before you can run this method"));

            IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(dataType);

            if (handler == null)
                throw new Exception(Translate.This("handler not found for type ") + this.dataType.FullName + " " + Translate.This("please check to make sure you have the type handler in a library in your project"));

            // This goes through the setter, so an array result is wrapped in an ArrayList and the
            // definition is revalidated.
            DefaultValue = handler.CreateNew(IsArray);
        }

        private static readonly Log log = new Log("JalteZa.Data.Definition");
    }
}
