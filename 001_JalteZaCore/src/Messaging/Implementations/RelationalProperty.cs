/*
 * Extends TypeInstanceDefinition with relational mapping settings for one property: a column name
 * override, an SQL type override, a type converter, field indexes and an optional relationship.
 * FieldAttributes turns these into attribute definitions for generated source. It uses
 * relationship attributes when the property's type is a RelationalDataType and a field attribute
 * otherwise. GetFieldName supplies the column name that RelationalDataType checks against its
 * primary key. FieldIndex and TableIndex are small storable, cloneable holders for an index name,
 * uniqueness and, for tables, a field list. Stream reading accepts data that lacks the optional
 * keys and keeps the field defaults.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Core.Data;

namespace JalteZa.Core.Messaging.Implementations
{
    public class RelationalProperty : TypeInstanceDefinition,ICloneable
    {       
        /// <summary>
        /// When false, FieldName is ignored by GetFieldName and FieldAttributes, and the column
        /// name is derived from the property name instead.
        /// </summary>
        private bool _overrideFieldName;
        public bool OverrideFieldName
        {
            get { return _overrideFieldName; }
            set { _overrideFieldName = value; }
        }

        private string _fieldName;
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        private bool _useRelationalAttributes=true;
        public bool UseRelationalAttributes
        {
            get { return _useRelationalAttributes; }
            set { _useRelationalAttributes = value; }
        }


        /// <summary>
        /// Only when true is TypeConverter consulted by SqlDataType and passed into the field
        /// attribute.
        /// </summary>
        private bool _overrideTypeConverter = false;
        public bool OverrideTypeConverter
        {
            get { return _overrideTypeConverter; }
            set { _overrideTypeConverter = value; }
        }

        /// <summary>
        /// Defaults to the generic converter. SqlDataType treats this value as no custom converter,
        /// even when OverrideTypeConverter is true.
        /// </summary>
        private Type _typeConverter=typeof(RelationalMappingConverterFactory.GenericRelationalMappingFieldConverter);
        public Type TypeConverter
        {
            get { return _typeConverter; }
            set { _typeConverter = value; }
        }


        /// <summary>
        /// Empty rather than null, so FieldAttributes and Clone can use it directly; ReadFromStream
        /// replaces it with the stored array.
        /// </summary>
        private FieldIndex[] _indexes = new FieldIndex[0];
        public FieldIndex[] Indexes
        {
            get { return _indexes; }
            set { _indexes = value; }
        }

        /// <summary>
        /// When true, SqlDataType returns the stored string instead of asking a converter.
        /// </summary>
        private bool _overrideSqlDataType = false;

        public bool OverrideSqlDataType
        {
            get { return _overrideSqlDataType; }
            set { _overrideSqlDataType = value; }
        }

        private string _sqlDataType;

        /// <summary>
        /// Resolution order: an explicit override returns the stored string as it is, possibly
        /// null. Otherwise only native types get a value: from a custom converter when one other
        /// than the generic default is set and overridden, else from the factory's converter for
        /// the native data type. Any other type yields null.
        /// </summary>
        public string SqlDataType
        {
            get
            {
                if (OverrideSqlDataType)
                {
                    return _sqlDataType;
                }
                else
                {
                    if(TypeDef is NativeType)
                    {                        
                        if (OverrideTypeConverter && _typeConverter != null && 
                            !TypeConverter.Equals(typeof(RelationalMappingConverterFactory.GenericRelationalMappingFieldConverter)))
                        {
                            // Creates a new converter on every read. TypeConverter must name a
                            // type with a public parameterless constructor that implements
                            // IRelationalMappingFieldConverter, or this line throws.
                            IRelationalMappingFieldConverter converter=(IRelationalMappingFieldConverter)Activator.CreateInstance(TypeConverter);
                            return converter.GetSqlDataType();
                        }
                        else
                        {
                            IRelationalMappingFieldConverter converter = RelationalMappingConverterFactory.GetInstance().
                                GetTypeConverter((TypeDef as NativeType).DataType);
                            // The factory can return no converter for a data type, and then the
                            // SQL type is null.
                            if (converter != null)
                                return converter.GetSqlDataType();
                            else
                                return null;
                        }
                    }
                    else
                        return null;
                }
            }
            set { _sqlDataType = value; }
        }

        /// <summary>
        /// When relational attributes are off, returns the base list unchanged. Otherwise it adds
        /// either the relationship's attributes (for a RelationalDataType type with a relationship
        /// set) or one field attribute. It then adds one index attribute per field index.
        /// </summary>
        public override AttributeInstanceDefinition[] FieldAttributes
        {
            get
            {
                if (UseRelationalAttributes)
                {
                    List<AttributeInstanceDefinition> retVal = new List<AttributeInstanceDefinition>(base.FieldAttributes);
                    if (TypeDef is RelationalDataType)
                    {
                        if (Relationship != null)
                        {
                            retVal.AddRange(Relationship.GetAttributes());
                        }                        
                    }
                    else
                    {
                        // The field attribute takes arguments only when an override name is set
                        // and non-empty; otherwise it is emitted with no arguments.
                        if (OverrideFieldName && !string.IsNullOrEmpty(FieldName))
                        {
                            // With a custom converter the attribute gets three arguments: the
                            // quoted name, the quoted SQL type (empty text when SqlDataType is
                            // null), and a typeof(...) expression rendered by the C# code
                            // provider.
                            if (OverrideTypeConverter && TypeConverter != null)
                            {
                                string sqlType = SqlDataType;
                                if (sqlType == null) sqlType = "";
                                System.CodeDom.CodeTypeOfExpression myType=new System.CodeDom.CodeTypeOfExpression(this.TypeConverter);
                                System.IO.StringWriter writer=new System.IO.StringWriter();
                                Microsoft.CSharp.CSharpCodeProvider prov=new Microsoft.CSharp.CSharpCodeProvider();
                                prov.GenerateCodeFromExpression(myType,writer,null);
                                retVal.Add(new AttributeInstanceDefinition(
                                    typeof(RelationalMappingFieldAttribute).FullName, "\"" + FieldName + "\"",
                                    "\"" + sqlType + "\"",
                                    writer.ToString()
                                    ));
                                
                            }                           
                            else
                                retVal.Add(new AttributeInstanceDefinition(
                                    typeof(RelationalMappingFieldAttribute).FullName, "\"" + FieldName + "\""));
                        }
                        else
                            retVal.Add(new AttributeInstanceDefinition(typeof(RelationalMappingFieldAttribute).FullName));
                    }
                    foreach (FieldIndex index in Indexes)
                    {
                        retVal.Add(BuildIndexAttribute(index));
                    }
                    return retVal.ToArray();
                }
                else
                    return base.FieldAttributes;
            }
            // Stores the base list only; the relational entries are rebuilt on each read.
            set
            {
                base.FieldAttributes = value;
            }
        }

        /// <summary>
        /// Used by FieldAttributes only when the property's type is a RelationalDataType. Clone
        /// copies it through ICloneable, so a set relationship must implement that interface or
        /// cloning throws.
        /// </summary>
        IRelationship _relationship;
        public IRelationship Relationship
        {
            get { return _relationship; }
            set { _relationship = value; }
        }


        /// <summary>
        /// Two source-text arguments: the quoted index name and the lowercased Unique flag, for
        /// example "IX_Name" and true.
        /// </summary>
        private AttributeInstanceDefinition BuildIndexAttribute(FieldIndex index)
        {
            AttributeInstanceDefinition retVal = new AttributeInstanceDefinition(
               typeof(RelationalMappingFieldIndexAttribute).FullName);
            List<string> args = new List<string>();
            args.Add("\"" + index.IndexName + "\"");
            args.Add(index.Unique.ToString().ToLower());
            retVal.Args = args.ToArray();
            return retVal;
        }

        /// <summary>
        /// Contains compares by reference because FieldIndex does not override Equals. Re-adding
        /// the same instance throws, while a separate instance with the same name is accepted.
        /// </summary>
        public void AddIndex(FieldIndex index)
        {
            List<FieldIndex> list = new List<FieldIndex>(_indexes);
            if (!list.Contains(index))
                list.Add(index);
            else
                throw new Exception("Index already exists");
            _indexes = list.ToArray();
        }

        #region Utility
        /// <summary>
        /// With the override on, returns FieldName even when it is null or empty. Otherwise the
        /// name is derived from the property Name, or null when there is no name, and
        /// RelationalDataType's validation skips such properties.
        /// </summary>
        public string GetFieldName()
        {
            if (_overrideFieldName)
            {
                return _fieldName;
            }
            else if (!string.IsNullOrEmpty(Name))
            {
                return RelationalMappingFieldAttribute.GetFieldNameFromPropertyName(Name);
            }
            else
                return null;
        }

        #endregion

        #region IStorable Members

        public RelationalProperty()
        {
        }

        /// <summary>
        /// Copies the base members of an existing property so it can act as a RelationalProperty.
        /// The relational settings keep their field defaults, for example UseRelationalAttributes
        /// true, no override name and the generic converter.
        /// </summary>
        public RelationalProperty(TypeInstanceDefinition property)
        {
            Attributes = property.Attributes;
            Direction = property.Direction;
            FieldAttributes = property.FieldAttributes;
            Initialize = property.Initialize;
            InitValue = property.InitValue;
            IsArray = property.IsArray;
            IsByRef = property.IsByRef;
            Name = property.Name;
            TypeDef = property.TypeDef;
        }


        /// <summary>
        /// Only _fieldName, _indexes and _useRelationalAttributes are read unconditionally. Every
        /// later key is read only when present, so an absent one leaves the field at its
        /// initializer default.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            _fieldName = stream.GetString("_fieldName");
            _indexes = (FieldIndex[])stream.GetValue("_indexes", typeof(FieldIndex[]));
            _useRelationalAttributes = stream.GetBoolean("_useRelationalAttributes");
            if(stream.ContainsValue("_overrideFieldName"))
                _overrideFieldName = stream.GetBoolean("_overrideFieldName");
            if (stream.ContainsValue("_overrideTypeConverter"))
                _overrideTypeConverter = stream.GetBoolean("_overrideTypeConverter");
            if (stream.ContainsValue("_typeConverter"))
                _typeConverter = (Type)stream.GetValue("_typeConverter", typeof(Type));

            if (stream.ContainsValue("_relationship"))
                _relationship = (IRelationship)stream.GetValue("_relationship",typeof(IRelationship));

            if (stream.ContainsValue("_overrideSqlDataType"))
                _overrideSqlDataType = stream.GetBoolean("_overrideSqlDataType");
            if (stream.ContainsValue("_sqlDataType"))
                _sqlDataType = stream.GetString("_sqlDataType");

        }

        /// <summary>
        /// Writes every key that ReadFromStream looks for, after the base values.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_fieldName", _fieldName);
            stream.AddValue("_indexes" ,_indexes);
            stream.AddValue("_useRelationalAttributes", _useRelationalAttributes);
            stream.AddValue("_overrideFieldName", _overrideFieldName);
            stream.AddValue("_overrideTypeConverter", _overrideTypeConverter);
            stream.AddValue("_typeConverter", _typeConverter);
            stream.AddValue("_relationship", _relationship);
            stream.AddValue("_overrideSqlDataType", _overrideSqlDataType);
            stream.AddValue("_sqlDataType", _sqlDataType);
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Copies every relational field. The index array is cloned shallowly, so the FieldIndex
        /// objects are shared, and the relationship is cloned. The base members follow: the
        /// Attributes and FieldAttributes arrays are cloned shallowly, and TypeDef is shared.
        /// </summary>
        public object Clone()
        {
            RelationalProperty c = new RelationalProperty();
            c._fieldName=_fieldName;
            c._indexes=(FieldIndex[])_indexes.Clone();           
            c._overrideFieldName=_overrideFieldName;
            c._overrideTypeConverter=_overrideTypeConverter;
            if(_relationship!=null)
                c._relationship = (IRelationship)((ICloneable)_relationship).Clone();
            else
                c._relationship=null;
            c._typeConverter = _typeConverter;
            c._useRelationalAttributes=_useRelationalAttributes;
            c._overrideSqlDataType = _overrideSqlDataType;
            c._sqlDataType = _sqlDataType;


            if (Attributes != null)
                c.Attributes = (AttributeInstanceDefinition[])Attributes.Clone();
            else
                c.Attributes = null;

            c.Direction = Direction;

            // Clones base.FieldAttributes rather than the overriding getter, so the copy receives
            // the stored list without the generated relational entries.
            if (FieldAttributes != null)
                c.FieldAttributes = (AttributeInstanceDefinition[])base.FieldAttributes.Clone();
            else
                c.FieldAttributes = null;
          

            c.Initialize = Initialize;
            c.InitValue = InitValue;
            c.IsArray = IsArray;
            c.IsByRef = IsByRef;
            c.Name = Name;
            c.TypeDef = TypeDef;
            c.UseRelationalAttributes = UseRelationalAttributes;

            return c;
        }

        #endregion
    }

    /// <summary>
    /// Name and uniqueness of an index on one column. Keys match the field names, and without an
    /// Equals override, instances compare by reference in AddIndex.
    /// </summary>
    public class FieldIndex : IStorable,ICloneable
    {
        private string _indexName;

        public string IndexName
        {
            get { return _indexName; }
            set { _indexName = value; }
        }
        private bool _unique;

        public bool Unique
        {
            get { return _unique; }
            set { _unique = value; }
        }


        #region IStorable Members

        public void ReadFromStream(ObjectReadStream stream)
        {
            _indexName = stream.GetString("_indexName"); 
            _unique = stream.GetBoolean("_unique");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("_indexName", _indexName);
            stream.AddValue("_unique", _unique);
        }

        #endregion


        #region ICloneable Members

        public object Clone()
        {
            FieldIndex retVal = new FieldIndex();
            retVal._indexName = _indexName;
            retVal._unique = _unique;
            return retVal;
        }

        #endregion
    }

    /// <summary>
    /// An index across several columns. Fields starts empty rather than null, so
    /// RelationalDataType's BuildIndexAttribute can read its Length.
    /// </summary>
    public class TableIndex : IStorable,ICloneable
    {
        private string[] _fields=new string[0];

        public string[] Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }
        private string _indexName;

        public string IndexName
        {
            get { return _indexName; }
            set { _indexName = value; }
        }
        private bool _unique;

        public bool Unique
        {
            get { return _unique; }
            set { _unique = value; }
        }


        #region IStorable Members

        public void ReadFromStream(ObjectReadStream stream)
        {
            // Replaces Fields with whatever the stream stores under _fields.
            _fields = (string[])stream.GetValue("_fields", typeof(string[]));
            _indexName = stream.GetString("_indexName"); 
            _unique = stream.GetBoolean("_unique");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("_fields", _fields);
            stream.AddValue("_indexName", _indexName);
            stream.AddValue("_unique", _unique);
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// The Fields array is cloned, so replacing elements in the copy's list leaves the original
        /// untouched; the strings themselves are immutable.
        /// </summary>
        public object Clone()
        {
            TableIndex retVal = new TableIndex();
            retVal._fields = (string[])_fields.Clone();
            retVal._indexName = _indexName;
            retVal._unique = _unique;
            return retVal;
        }

        #endregion
    }
}
