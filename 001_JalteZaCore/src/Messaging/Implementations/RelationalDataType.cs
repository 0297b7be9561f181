/*
 * Extends ContainerType with a table name, an override flag, table indexes and a switch for
 * relational attributes. From these it produces the attribute definitions and the superclass used
 * for generated source. PKFieldName derives the key column from an explicit table name or from the
 * type name, and GetInvalidReasons compares that key against each property's field name.
 * Properties are held only as RelationalProperty: the add-by-name overloads throw, and a plain
 * ContainerType is converted through the copying constructor, which also converts container
 * superclasses recursively. Persistence writes this class's values after the base class's, and
 * reading tolerates a missing override flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Framework;
using System.CodeDom;
using JalteZa.Core.Messaging.Implementations;
using JalteZa.Core.Data;

namespace JalteZa.Core.Messaging.Implementations
{
    /*
     * This class represents a serializable object that is mapped to a 
     * single database table.  It contains all the fields that will be mapped
     * to the database
     * */
    public class RelationalDataType : ContainerType , IValid
    {   
        /// <summary>
        /// Defaults to true, so new types get relational attributes and the
        /// AbstractRelationalMappingObject superclass unless this is turned off.
        /// </summary>
        private bool _useRelationalAttributes=true;
        public bool UseRelationalAttributes
        {
            get { return _useRelationalAttributes; }
            set { _useRelationalAttributes = value; }
        }
        private string _tableName;
        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /*
        * This acts as a kind of hack.  The TableName will always have the correct
        * default when the source generates correctly. The problem arises when table name is set and it needs to be cleared.
        * With this flag we get to decide wether we want to generate the attributes or not
        * rather then relying on the TableName.
        */
        private bool _overrideTableName;
        /// <summary>
        /// Read by PKFieldName and Attributes to choose between TableName and the type-name
        /// default. When the flag is absent from a stream, ReadFromStream infers it from TableName.
        /// </summary>
        public bool OverrideTableName
        {
            get { return _overrideTableName; }
            set { _overrideTableName = value; }
        }

        /// <summary>
        /// Starts as an empty array, not null, so Attributes, AddIndex and ClearIndexes can iterate
        /// it right away. ReadFromStream replaces it with whatever the stream holds.
        /// </summary>
        private TableIndex[] _indexes = new TableIndex[0];
        public TableIndex[] Indexes
        {
            get { return _indexes; }
            set { _indexes = value; }
        }

        /// <summary>
        /// Has three cases. When the override is on and TableName is non-empty, the key comes from
        /// TableName. When the override is off, a table name is first derived from DefinedTypeName
        /// and the key from that. Otherwise, meaning the override is on with an empty name or there
        /// is no type name, it returns null, which GetInvalidReasons reports as an error.
        /// </summary>
        public string PKFieldName
        {
            get
            {
                if (_overrideTableName && !string.IsNullOrEmpty(_tableName))
                {
                    return RelationalMappingTableAttribute.GetKeyNameFromTableName(_tableName);
                }
                else if (!_overrideTableName && !string.IsNullOrEmpty(DefinedTypeName))
                {
                    string tableName = RelationalMappingTableAttribute.GetTableNameFromTypeName(DefinedTypeName);
                    return RelationalMappingTableAttribute.GetKeyNameFromTableName(tableName);
                }
                else
                    return null;
            }
        }
		
		#region IMappableType Members
        /// <summary>
        /// Returns the base attributes plus CustomToString in every case. Only when relational
        /// attributes are on does it also add one table attribute and one index attribute per table
        /// index.
        /// </summary>
        public override AttributeInstanceDefinition[] Attributes
		{
			get
			{
                List<AttributeInstanceDefinition> retVal = new List<AttributeInstanceDefinition>(base.Attributes);
                retVal.Add(new AttributeInstanceDefinition(typeof(CustomToStringAttribute).FullName));
				if(UseRelationalAttributes)
                {
                    // The table attribute gets no argument unless the override is on and the name
                    // is non-empty. A leftover TableName with the override off therefore still
                    // yields the form without an argument.
                    if (!OverrideTableName || string.IsNullOrEmpty(TableName))
                        retVal.Add(new AttributeInstanceDefinition(typeof(RelationalMappingTableAttribute).FullName));
                    else
                        retVal.Add(new AttributeInstanceDefinition(typeof(RelationalMappingTableAttribute).FullName, "\"" + TableName + "\""));
                    foreach (TableIndex index in _indexes)
                    {
                        retVal.Add(BuildIndexAttribute(index)); 
                    }
				}
                return retVal.ToArray();
			}
			// Stores into the base list only; the entries the getter adds are recomputed on each
			// read rather than kept here.
			set
			{
				base.Attributes = value;
			}
		}

        public override ParserType SuperClass
        {
            get
            {
                // When relational attributes are on and no real superclass is set (null or
                // System.Object), reports AbstractRelationalMappingObject instead. The stored base
                // value is left unchanged.
                if (UseRelationalAttributes && (base.SuperClass == null || base.SuperClass.TypeName == "System.Object"))
                    return new ReferencedType(typeof(AbstractRelationalMappingObject).FullName);
                else
                   return base.SuperClass;
            }
            set
            {
                base.SuperClass = value;
            }
        }

        #endregion

        /// <summary>
        /// A typed view over the base array. The cast back works only while the stored array's
        /// runtime type is RelationalProperty[], and every assignment in this class passes such an
        /// array.
        /// </summary>
        public RelationalProperty[] ContainedTypes
        {
            get { return (RelationalProperty[])base.ContainedTypes; }
            set { base.ContainedTypes = (TypeInstanceDefinition[])value; }
        }

        /*
         * Constructor
         */
        public RelationalDataType()
        {
            // An empty array of the right runtime type lets the ContainedTypes getter cast succeed
            // from the start.
            ContainedTypes = new RelationalProperty[0];
        }

        /*
         * This constructor is used when converting normal ContainerTypes to RelationalDataTypes.
         * 
         * This cannot be avoided since the DataTypes may be serialized in lieu of the RelationalDataType.  
         * 
         * The importer will use this conversion.
         */
        public RelationalDataType(ContainerType type)
        {
            Attributes = type.Attributes;
            List<RelationalProperty> props = new List<RelationalProperty>();
            // Properties that already are RelationalProperty are reused; every other property is
            // wrapped by copying its base members.
            foreach (TypeInstanceDefinition prop in type.ContainedTypes)
            {
                if (prop is RelationalProperty)
                    props.Add((RelationalProperty)prop);
                else
                    props.Add(new RelationalProperty(prop));
            }
            ContainedTypes = props.ToArray();

            // Container superclasses are converted recursively, so the whole chain becomes
            // RelationalDataType. A superclass that already is one, or is not a container, is kept
            // as it is.
            if (type.SuperClass is ContainerType && !(type.SuperClass is RelationalDataType))
            {
                SuperClass  = new RelationalDataType((ContainerType)type.SuperClass);
            }
            else
                SuperClass = type.SuperClass;

            DefinedTypeName = type.DefinedTypeName;
            IsAbstract = type.IsAbstract;
        }

        #region IContainerType Members

        /// <summary>
        /// Rebuilds the array with the property appended. Any other property type throws
        /// NotSupportedException, as do the four overloads below, so only ready-made
        /// RelationalProperty instances can be added.
        /// </summary>
        public override void AddProperty(TypeInstanceDefinition property)
        {
            if (property is RelationalProperty)
            {                
                List<RelationalProperty> list = new List<RelationalProperty>(ContainedTypes);
                list.Add(property as RelationalProperty);
                ContainedTypes = list.ToArray();
            }
            else
                throw new NotSupportedException();
        }

        public override TypeInstanceDefinition AddProperty(string name, ParserType type, bool isArray)
        {
            throw new NotSupportedException();
        }

        public override TypeInstanceDefinition AddProperty(string name, ParserType type, bool isArray, object defaultValue)
        {
			throw new NotSupportedException();
        }

        public override TypeInstanceDefinition AddProperty(string name, Type type)
        {
			throw new NotSupportedException();
        }

        public override TypeInstanceDefinition AddProperty(string name, Type type, object defaultValue)
        {
			throw new NotSupportedException();
        }

        /// <summary>
        /// Keeps every property whose Name differs, so all properties sharing the name are removed
        /// together; an unknown name leaves the list as it was.
        /// </summary>
        public override void RemoveProperty(string name)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("argument name cannot be null or empty");
			
			List<RelationalProperty> newcontainedTypes = new List<RelationalProperty>();
			foreach(RelationalProperty type in ContainedTypes)
			{
				if(type.Name != name)
					newcontainedTypes.Add(type);
			}
			
			ContainedTypes = newcontainedTypes.ToArray();
        }

        #endregion

        #region Indexes members

        /// <summary>
        /// List.Contains compares by reference here because TableIndex does not override Equals.
        /// Adding the same instance twice throws, but a separate instance with the same name and
        /// fields is accepted.
        /// </summary>
        public void AddIndex(TableIndex index)
        {
            List<TableIndex> list = new List<TableIndex>(_indexes);
            if(!list.Contains(index))
                list.Add(index);
            else
                throw new Exception("Index already exists");
            _indexes = list.ToArray();
        }

        /// <summary>
        /// Also empties every property's field indexes, so neither table nor field index attributes
        /// are produced afterwards.
        /// </summary>
        public void ClearIndexes()
        {
            _indexes = new TableIndex[0];
            foreach(RelationalProperty prop in ContainedTypes)
            {
                prop.Indexes = new FieldIndex[0];
            }
        }

        #endregion

        #region IType Members
        /// <summary>
        /// For a concrete type, adds a RunValidation override that returns null, but only when the
        /// effective superclass is AbstractRelationalMappingObject. Because SuperClass is the
        /// computed property, this also applies when that superclass was substituted by default.
        /// </summary>
        public override System.CodeDom.CodeTypeMember[] GetCustomMembers()
        {             
            List<CodeTypeMember> retVal = new List<CodeTypeMember>();            
            CodeTypeMember[] tmpArr = base.GetCustomMembers();
            if (tmpArr != null)
                retVal.AddRange(tmpArr);

            /*
             * Override method to return null. We must override the abstractRelationalMappingType RunValidation
             * since derived classes cannot override this method. We are simple making this method abstract.
             */
            if(!IsAbstract && SuperClass != null && SuperClass.TypeName==typeof(AbstractRelationalMappingObject).FullName)
            {
                string codeSnippet=@"	protected override InvalidReason[] RunValidation()
		{
		   return null;
		}";

               CodeSnippetTypeMember runValidationMember=new CodeSnippetTypeMember(codeSnippet);
               retVal.Add(runValidationMember);
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// Writes the base values first, then this class's values. ContainedTypes is stored under
        /// its own key so ReadFromStream can load it with the RelationalProperty[] type.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
 	         base.WriteToStream(stream);
             stream.AddValue("_overrideTableName", _overrideTableName);
             stream.AddValue("_tableName", _tableName);
             stream.AddValue("_indexes", _indexes);
             stream.AddValue("_useRelationalAttributes", _useRelationalAttributes);
            stream.AddValue("ContainedTypes", ContainedTypes);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            _tableName = stream.GetString("_tableName");           
            // Streams without the override flag infer it from the table name: a non-empty stored
            // name counts as overridden, so that name stays in effect.
            if (stream.ContainsValue("_overrideTableName"))
                _overrideTableName = stream.GetBoolean("_overrideTableName");
            else
                _overrideTableName =  !string.IsNullOrEmpty(_tableName);
            _indexes = (TableIndex[])stream.GetValue("_indexes", typeof(TableIndex[]));
            _useRelationalAttributes = stream.GetBoolean("_useRelationalAttributes");
            // Loaded with the RelationalProperty[] type, so the stored array has the runtime type
            // the getter casts to.
            ContainedTypes = (RelationalProperty[])stream.GetValue("ContainedTypes", typeof(RelationalProperty[]));
        }
        #endregion

        #region IValidate Members

        /// <summary>
        /// Cached result of the last rerun; it stays false until IsValid(true) is first called.
        /// </summary>
        bool _isValid = false;
        /// <summary>
        /// FatalOnly is not consulted; every reason is returned either way.
        /// </summary>
        public InvalidReason[] GetInvalidReasons(bool FatalOnly)
        {
            return GetInvalidReasons();
        }

        /// <summary>
        /// Returns at most one reason. A missing key name returns at once, and the loop breaks on
        /// the first property whose derived field name equals the key name. Properties with a null
        /// or empty field name are skipped.
        /// </summary>
        public InvalidReason[] GetInvalidReasons()
        {
            List<InvalidReason> reasons = new List<InvalidReason>();
            string pkFieldName = PKFieldName;
            if(string.IsNullOrEmpty(pkFieldName))
            {
                reasons.Add(new InvalidReason(this,"Cannot generate pk fieldname. "+
                    "Make sure table name is not empty."));
                return reasons.ToArray();
            }

            foreach(RelationalProperty prop in ContainedTypes)
            {
                string fieldName = prop.GetFieldName();
                if(!string.IsNullOrEmpty(fieldName))
                {
                    if(pkFieldName==fieldName)
                    {
                        reasons.Add(new InvalidReason(this,
                            string.Format("Property name '{0}' conflicts with table primary key field name '{1}'",
                            prop.Name,pkFieldName)));
                        break;
                    }
                }
            }
            return reasons.ToArray();
        }

        /// <summary>
        /// Recomputes only when rerun is true; otherwise it returns the cached value from the last
        /// rerun, even if fields have changed since.
        /// </summary>
        public bool IsValid(bool rerun)
        {
            if (rerun)
            {               
                _isValid = GetInvalidReasons(true).Length == 0;
            }

            return _isValid;
        }
        #endregion

        #region Utility

        /// <summary>
        /// Produces three source-text arguments: the quoted index name, a new string[] {...}
        /// initializer built from the quoted field names, and the lowercased Unique flag. With no
        /// fields the initializer is new string[] {}.
        /// </summary>
        private AttributeInstanceDefinition BuildIndexAttribute(TableIndex index)
        {
            AttributeInstanceDefinition retVal = new AttributeInstanceDefinition(
                typeof(RelationalMappingTableIndexAttribute).FullName);
            List<string> args = new List<string>();
            args.Add("\""+index.IndexName+"\"");
            string fieldsArrayStr = "new string[] {";
            if(index.Fields.Length>0)
            {               
                foreach(string field in index.Fields)
                {
                    fieldsArrayStr += "\"" + field + "\"" + ",";
                }
                fieldsArrayStr.TrimEnd(',');
            }
            fieldsArrayStr+="}";
            args.Add(fieldsArrayStr);
            args.Add(index.Unique.ToString().ToLower());
            retVal.Args=args.ToArray();
            return retVal;
        }
        #endregion
    }
}
