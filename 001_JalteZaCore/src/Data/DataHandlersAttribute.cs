/*
 * Defines an assembly-level attribute, usable several times per assembly, whose subclasses expose
 * an array of data handlers built from the nested handler classes. Each nested handler wraps one
 * concrete Type given at construction. DataHandler supplies instance creation, exact-type matching
 * and the display name. The simple and enum variants add single-value conversion, while the
 * multiple-value variants only add marker interfaces, which AbstractDataHandler checks before
 * recursing into sub-properties or reading storage preferences.
 */
using System;
using System.Reflection;

using JalteZa.Framework;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Data
{
    /// <summary>
    /// Base attribute that supplies the data handlers of an assembly.
    /// </summary>
    [
    AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)
    ]
    public abstract class DataHandlersAttribute : Attribute
    {
        public abstract IDataHandler[] DataHandlers { get; }
        
        protected abstract class DataHandler : AbstractDataHandler
        {
            private Type type;
            private string displayName;


            protected DataHandler(Type type, string displayName)
            {
                if (type == null) throw new ArgumentNullException("type");
                // Rejecting abstract types and interfaces keeps CreateNew's
                // Activator.CreateInstance from being handed a type that can never be
                // instantiated.
                if (type.IsAbstract || type.IsInterface) throw new ArgumentException("type must not be an abstract class or an interface", "type");
                this.type = type;
                this.displayName = displayName;
            }

            public override Type DataType { get { return type; } }

            public override object CreateNew(bool array) {
                // With array set, the result is an empty array of the wrapped type, e.g. int
                // yields a zero-length int[].
                if (array) return Array.CreateInstance(type, 0);
                return Activator.CreateInstance(type);
            }
            
            protected override bool CanConvertFrom(Type fromType) {
                // Only the exact wrapped type matches, so IncludeConvertableTypes in FindAll finds
                // nothing extra through these handlers.
                return type == fromType;
            }
            
            public override string DisplayName
            {
                get
                {
                    // A null display name falls back to DataType.Name, e.g. "Int32" for int.
                    if (this.displayName != null)
                    {
                        return this.displayName;
                    }
                    else
                    {
                        return base.DisplayName;
                    }
                }
            }
        }
        
        protected class SimpleValueDataHandler : DataHandler,
            ISingleValueDataHandler
        {
            public SimpleValueDataHandler(Type type) : this(type, null) {}
            
            public SimpleValueDataHandler(Type type, string displayName) : base(type, displayName) {}
            
            public virtual Type[] ConvertFromTypes() {
                return new Type[]{this.DataType};
            }

            public virtual object Convert(object o) {
                if (o != null) {
                    // No real conversion happens: the same object comes back once it is
                    // assignable, so a string given to an int handler throws, and null passes only
                    // for reference types.
                    if (!this.DataType.IsAssignableFrom(o.GetType()))
                        throw new InvalidOperationException(
                            String.Format(
                    		    "Cannot convert objects of type '{0}' to type '{1}'",
                                o.GetType(),
                                this.DataType
                                ));
                }
                else if (this.DataType.IsValueType)
                    throw new InvalidOperationException(
                    	String.Format("Cannot convert null to value type '{0}'", this.DataType));
                
                return o;
            }
        }
        
        /// <summary>
        /// Adding no members, this class exists for its IMultipleValueDataHandler marker, which
        /// makes ParseDefForType descend into the type's properties.
        /// </summary>
        protected class MultipleValueDataHandler : DataHandler,
            IMultipleValueDataHandler
        {
            public MultipleValueDataHandler(Type type) : this(type, null) {}

            public MultipleValueDataHandler(Type type, string displayName) : base(type, displayName) {}
        }
        
		protected class MultipleValueInternalDataHandler : DataHandler,
		    IMultipleValueDataHandler, IInternalDataHandler
		{
			public MultipleValueInternalDataHandler(Type type) : this(type, null) {}
			
			public MultipleValueInternalDataHandler(Type type, string displayName) : base(type, displayName) {}
		}

		protected class EnumValueDataHandler : SimpleValueDataHandler
		{
            public EnumValueDataHandler(Type type) : this(type, null) {}

            public EnumValueDataHandler(Type type, string displayName) : base(type, displayName)
            {
                if (!type.IsEnum) throw new ArgumentException("type must be an enum", "type");
            }

            public override object CreateNew(bool array) {
                if (array) return Array.CreateInstance(this.DataType, 0);
                // Enum.GetValues sorts by underlying value, so for members Low=1 and High=2 this
                // returns Low; an enum with no members throws here.
                return Enum.GetValues(this.DataType).GetValue(0);
            }
            public override Type[] ConvertFromTypes() {
                return new Type[]{this.DataType, typeof(String)};
            }
            public override object Convert(object o) {
                if (o is Enum)
                    return o;
                // Other values go through ToString, so the int 2 parses as "2" to value 2; unknown
                // names throw and a null argument fails on ToString.
                return Enum.Parse(this.DataType, o.ToString());
            }
		}
    }
}
