/*
 * Holds a field name and a container flag for a relationship and renders them as one
 * RelationalMappingNonOwnedKeyRelationshipAttribute definition with two source-text arguments.
 * Setters store the value and then call IsValid(true). ReadFromStream and Clone assign the fields
 * directly, without revalidation. Stream keys equal the field names in both directions.
 */
using System;
using System.Text;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Messaging.Implementations;
using JalteZa.Core.Data;

namespace JalteZa.Core.Messaging.Implementations
{
    public class NonOwnedKeyRelationship : AbstractValidationObject,IRelationship
    {
        private string _fieldName;
        [StringNotEmptyRule]
        [PropertyIndex(0)]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; IsValid(true); }
        }

        private bool _container;
        [PropertyIndex(1)]
        public bool Container
        {
            get { return _container; }
            set { _container = value; IsValid(true); }
        }
                   

        #region IRelationship Members

        /// <summary>
        /// The field name becomes a quoted string literal and the flag a lowercased boolean
        /// literal, so FieldName CustomerId with Container true gives the arguments "CustomerId"
        /// and true.
        /// </summary>
        public AttributeInstanceDefinition[] GetAttributes()
        {
            return new AttributeInstanceDefinition[]
            {
                new AttributeInstanceDefinition(typeof(RelationalMappingNonOwnedKeyRelationshipAttribute).FullName,
                     new string[] {"\"" + FieldName + "\"", Container.ToString().ToLower()})
            };
        }

        #endregion

        #region AbstractValidationObject methods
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
            return "Non Owned Key Relationship";
        }
        #endregion

        #region IStorable Members

        /// <summary>
        /// Keys must match WriteToStream; no revalidation runs after loading.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            _fieldName = stream.GetString("_fieldName");
            _container = stream.GetBoolean("_container");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("_fieldName", _fieldName);
            stream.AddValue("_container", _container);
        }

        #endregion


        #region ICloneable Members

        /// <summary>
        /// Copies both fields; the string is immutable, so the copy is independent.
        /// </summary>
        public object Clone()
        {
            NonOwnedKeyRelationship c = new NonOwnedKeyRelationship();
            c._container=_container;
            c._fieldName=_fieldName;
            return c;
        }

        #endregion
    }
}
