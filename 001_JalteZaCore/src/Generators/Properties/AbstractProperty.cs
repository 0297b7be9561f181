using System;
using System.CodeDom;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Generators.Properties
{
    /// <summary>
    /// This is the base class for all properties
    /// </summary>
    [Serializable]
    public abstract class AbstractProperty : AbstractValidationObject, IStorable, IComponentProperty
    {

        #region fields (and accessors)

        /// <summary>
        /// the name of the property - gets or demands the PropertyName attribute
        /// </summary>
        private string _propertyName;

        /// <summary>
        /// variable for the type reference string
        /// </summary>
        private string _propertyTypeReferenceName = "void";

        /// <summary>
        /// the type of the property</summary>
        public abstract Type ProperyType
        {
            // The name is misspelled; subclasses override it and serialized data may depend on it,
            // so renaming it changes every derived class.
            set;
            get;
        }

        /// <summary>
        /// gets or demands the PropertyTypeReferenceName attribute
        /// </summary>
        public string PropertyTypeReferenceName
        {

            get
            {
                return _propertyTypeReferenceName;
            }
            set
            {
                // A logical name such as "integer" is stored as "System.Int32"; names not in the
                // list are kept unchanged.
                _propertyTypeReferenceName = ConvertToSystemType(value);
            }
        }

        /// <summary>
        /// changes the name of some of the logical data types to
        /// actual dot net data type names - this is necessary so that  
        /// you can bind a component's property to a control
        /// </summary>
        /// <param name="typeName">the logical type name</param>
        public static string ConvertToSystemType(string typeName)
        {
            // The match is case-sensitive, so "String" passes through unchanged, while both
            // "anyType" and "AnyType" map to System.Object.
            switch (typeName)
            {
                case "string":
                    return typeof(string).ToString();
                case "boolean":
                    return typeof(bool).ToString();
                case "decimal":
                    return typeof(decimal).ToString();
                case "float":
                    return typeof(float).ToString();
                case "double":
                    return typeof(double).ToString();
                case "duration":
                    // The "duration" type has no mapping, so setting it throws rather than storing
                    // an unknown name.
                    throw new NotImplementedException(
                        Translate.This("cannot convert 'duration' data type"));
                case "dateTime":
                case "time":
                case "date":
                    return typeof(DateTime).ToString();
                case "integer":
                case "int":
                    return typeof(int).ToString();
                case "long":
                    return typeof(Int64).ToString();
                case "short":
                    return typeof(Int16).ToString();
                case "byte":
                    return typeof(byte).ToString();
                case "anyType":
                case "AnyType":
                    return typeof(object).ToString();
                default:
                    return typeName;
            }
        }

        /// <summary>
        /// gets or demads whether the property is an array
        /// </summary>
        public bool IsArray
        {
            get { return _isArray; }
            set { _isArray = value; }
        }

        /// <summary>
        /// variable supporting IsArray
        /// </summary>
        private bool _isArray = false;

        /// <summary>
        /// gets or demads the rules used to decide if the property is valid or not
        /// </summary>
        public PropertyRule Rule
        {
            get { return _rule; }
            set { _rule = value; }
        }

        /// <summary>
        /// variable to support Rule property
        /// </summary>
        private PropertyRule _rule = PropertyRule.Required;

        /// <summary>
        /// gets or demands the proprty name
        /// </summary>
        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        private string _defaultVariableName = "";

        /// <summary>
        /// gets or demands the name of field variable which will be initialized default
        /// with this property - normally refers to a data type
        /// </summary>
        public string DefaultVariableName
        {
            get { return _defaultVariableName; }
            set { _defaultVariableName = value; }
        }

        /// <summary>
        /// gets or demands the property category
        /// </summary>
        public string PropertyCategory
        {
            get { return _propertyCategory; }
            set { _propertyCategory = value; }
        }
        private string _propertyCategory = "";

        #endregion // fields (and accessors)

        #region serializable

        /// <summary>
        /// gets the serialization data
        /// </summary>
        /// <param name="stream"></param>
		public virtual void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
            // The key is spelled "properyCategory"; WriteToStream uses the same spelling, and
            // changing only one of them loses the category on load.
            _propertyCategory = stream.GetString("properyCategory");
            _propertyName = stream.GetString("propertyName");
            _defaultVariableName = stream.GetString("defaultVariableName");
            _rule = (PropertyRule)stream.GetValue("propertyRule", typeof(PropertyRule));
            _isArray = stream.GetBoolean("isArray");
			// The stored name is assigned without conversion, since it was converted when it was
			// first set.
			_propertyTypeReferenceName = stream.GetString("propertyTypeReferenceName");
		}

		/// <summary>
		/// sets the serialized data
		/// </summary>
		/// <param name="stream"></param>
		public virtual void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
            stream.AddValue("properyCategory", _propertyCategory);
            stream.AddValue("propertyName", _propertyName);
            stream.AddValue("defaultVariableName", _defaultVariableName);
            stream.AddValue("propertyRule", _rule);
            stream.AddValue("isArray", _isArray);
			stream.AddValue("propertyTypeReferenceName", _propertyTypeReferenceName);
		}

        /// <summary>
        /// builds a reference to the type
        /// </summary>
        protected CodeTypeReference GetCodeTypeReference()
        {
            CodeTypeReference propTypeRef;

            // A rank of 1 makes a single-dimension array, for example System.String[].
            if (IsArray)
                propTypeRef = new CodeTypeReference(PropertyTypeReferenceName,
                    1);
            else
                propTypeRef = new CodeTypeReference(PropertyTypeReferenceName);

            return propTypeRef;
        }
        #endregion Serializable

		#region abstracts

		/// <summary>
		/// the class field to back the property
		/// </summary>
		/// <returns>MemberField</returns>
		public abstract CodeMemberField GetFieldStatement();
		
		/// <summary>
		/// builds the CodeDOM property component of the property
		/// </summary>
		public abstract CodeMemberProperty GetPropertyStatement();
		
		/// <summary>
		/// generates the content of the Validate method
		/// </summary>
		public abstract CodeStatement GetRunValidationStatement();
		
		/// <summary>
		/// generates the content of the Run method
		/// </summary>
		public abstract CodeStatement GetRunStatement();
		
		#endregion // abstracts
	}
}
