/*
 * Holds a field name and a cascading-delete flag and renders them as one
 * RelationalMappingOwnedKeyRelationshipAttribute definition with two source-text arguments.
 * Setters store the value and then call IsValid(true). ReadFromStream and Clone assign the fields
 * directly and do not revalidate. Stream keys equal the field names in both directions.
 */
using System;
using System.Text;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Messaging.Implementations;
using JalteZa.Core.Data;

namespace JalteZa.Core.Messaging.Implementations
{
    public class OwnedKeyRelationship : AbstractValidationObject,IRelationship
    {               
        private string _fieldName;
        [StringNotEmptyRule]
        [PropertyIndex(0)]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; IsValid(true); }
        }

        private bool _cascadingDelete;
        [PropertyIndex(1)]
        public bool CascadingDelete
        {
            get { return _cascadingDelete; }
            set { _cascadingDelete = value; IsValid(true); }
        }
                       

        #region IRelationship Members

        /// <summary>
        /// The field name is quoted into a string literal and the flag lowercased into a boolean
        /// literal; for example, FieldName ParentId with CascadingDelete true gives "ParentId" and
        /// true.
        /// </summary>
        public AttributeInstanceDefinition[] GetAttributes()
        {
            return new AttributeInstanceDefinition[]
            {
                new AttributeInstanceDefinition(typeof(RelationalMappingOwnedKeyRelationshipAttribute).FullName,
                    new string[] {"\"" + FieldName + "\"", CascadingDelete.ToString().ToLower()})
            };
        }

        #endregion

        #region AbstractValidationobject methods
        /// <summary>
        /// Adds no invalid reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            return new InvalidReason[] { };
        }
        #endregion

        #region object override
        public override string ToString()
        {
            return "Owned Key Relationship";
        }
        #endregion

        #region IStorable Members

        /// <summary>
        /// Keys must match WriteToStream; no revalidation runs after loading.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            _fieldName = stream.GetString("_fieldName");
            _cascadingDelete = stream.GetBoolean("_cascadingDelete");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("_fieldName", _fieldName);
            stream.AddValue("_cascadingDelete", _cascadingDelete);
        }

        #endregion


        #region ICloneable Members

        /// <summary>
        /// Copies both fields; the string is immutable, so the copy is independent.
        /// </summary>
        public object Clone()
        {
            OwnedKeyRelationship c = new OwnedKeyRelationship();
            c._cascadingDelete=_cascadingDelete;
            c._fieldName=_fieldName;
            return c;
        }

        #endregion
    }
}
