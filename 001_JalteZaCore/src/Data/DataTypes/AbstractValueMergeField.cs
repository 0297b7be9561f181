/*
 * Base for merge fields that carry a Guid identity. Each instance gets a fresh Guid, and the
 * stream methods persist it under "id" before passing the stream to the subclass hooks. The
 * definitions passed to SetupForValidation are kept for later reads through GetDefinitions.
 * Subclasses supply the name, setup, result, conversion and search-spec logic.
 */
using System;
using System.Data;
using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes
{
    public abstract class AbstractValueMergeField : AbstractValidationObject, IValueMergeField
    {
        protected Guid id;
        public AbstractValueMergeField()
        {
            // A new Guid is made on each construction; ReadFromStream or the ID setter replaces it
            // when an existing field is loaded.
            id = Guid.NewGuid();
        }

        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        public void SetupForValidation(DataDefinition[] allDefinitions)
        {
            // Stored as given, so GetDefinitions returns null until this has run.
            this.allDefinitions = allDefinitions;
        }

        public DataDefinition[] GetDefinitions()
        {
            return allDefinitions;
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("id", id);

            WriteAdditionalToStream(stream);
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            id = (Guid)stream.GetValue("id", typeof(Guid));
            ReadAdditionalFromStream(stream);
        }

        public abstract void WriteAdditionalToStream(ObjectWriteStream stream);
        public abstract void ReadAdditionalFromStream(ObjectReadStream stream);


        public abstract string GetName();

        public abstract void SetUp(string variableData, Type variableType, bool isArray);
        public abstract string GetResult(IData data);
        public abstract bool CanConvertFrom(IMergeField field);
        public abstract void ConvertFrom(IMergeField field);
        public abstract MergeSearchSpecs GetMergeSearchSpecs();

        public override string ToString()
        {
            return GetName();
        }

        private DataDefinition[] allDefinitions;

    }
}
