/*
 * Base for merge fields bound to a named variable. It keeps a Guid and the variable name, and
 * persists both under "id" and "variableName" before the subclass's own stream data. Search specs
 * are built from the variable type that the subclass reports. Definitions handed to
 * SetupForValidation are held for GetDefinitions, and ToString shows GetName.
 */
using System;
using System.ComponentModel;
using System.Data;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Data.DataTypes
{
    public abstract class AbstractVariableMergeField : AbstractValidationObject, IVariableMergeField
    {
        /// <summary>
        /// Built lazily by GetMergeSearchSpecs and then reused, so the spec reflects what
        /// GetVariableType returned on the first call.
        /// </summary>
        private MergeSearchSpecs searchSpecs;
        private DataDefinition[] allDefinitions;

        protected string variableName;
        protected Guid id;

        public AbstractVariableMergeField()
        {
            id = Guid.NewGuid();
        }

        public abstract void WriteAdditionalToStream(ObjectWriteStream stream);
        public abstract void ReadAdditionalFromStream(ObjectReadStream stream);

        public abstract string GetName();

        public abstract void SetUp(string variableData, Type variableType, bool isArray);
        public abstract string GetResult(IData data);
        public abstract bool CanConvertFrom(IMergeField field);
        public abstract void ConvertFrom(IMergeField field);

        public abstract Type GetVariableType();

        public void WriteToStream(ObjectWriteStream stream)
        {
            // Read back in ReadFromStream under the same keys; on both paths the subclass hook
            // runs after the shared fields.
            stream.AddValue("id", id);
            stream.AddValue("variableName", variableName);
            WriteAdditionalToStream(stream);
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            id = (Guid)stream.GetValue("id", typeof(Guid));
            variableName = (string)stream.GetValue("variableName", typeof(string));
            ReadAdditionalFromStream(stream);
        }

        [Browsable(false)]
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Does nothing here; subclasses that track a variable type override it.
        /// </summary>
        public virtual void SetVariableType(Type type)
        {
            //overriddable method
        }

        public virtual MergeSearchSpecs GetMergeSearchSpecs()
        {
            // Created once with DataType taken from GetVariableType, convertible types and
            // optional data included, and IsArray false. Later calls return the same object, so a
            // caller that changes it changes it for this field.
            if (searchSpecs == null)
            {
                searchSpecs = new MergeSearchSpecs();
                searchSpecs.DataType = GetVariableType();
                searchSpecs.IncludeConvertableTypes = true;
                searchSpecs.IncludeOptionalData = true;
                searchSpecs.IsArray = false;
            }

            return searchSpecs;
        }

        public void SetupForValidation(DataDefinition[] allDefinitions)
        {
            this.allDefinitions = allDefinitions;
        }

        public DataDefinition[] GetDefinitions()
        {
            return allDefinitions;
        }

        [ReadOnly(true)]
        [Category("Configuration")]
        [PropertyIndex(0)]
        public string VariableName
        {
            get
            {
                return variableName;
            }

            set
            {
                variableName = value;
            }

        }

        public override string ToString()
        {
            return GetName();
        }
    }

    
    /// <summary>
    /// Plain holder of search criteria; both Include flags default to true and IsArray to false.
    /// </summary>
    public class MergeSearchSpecs
    {
        public bool IsArray;
        public Type DataType;
        public bool IncludeConvertableTypes = true;
        public bool IncludeOptionalData = true;
    }
}
