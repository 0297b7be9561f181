/*
 * Holds the settings of a join-table relationship: three names and two delete flags. It turns them
 * into one RelationalMappingJoinTableRelationshipAttribute definition whose arguments are C#
 * source text. Each property setter stores its value and then calls IsValid(true), so validity is
 * recomputed after every change. ReadFromStream and Clone assign the fields directly, so they
 * trigger no revalidation. Stream keys equal the field names, so reading and writing must keep the
 * same five keys.
 */
using System;
using System.Text;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Messaging.Implementations;

namespace JalteZa.Core.Messaging.Implementations
{
    public class JoinTableRelationship : AbstractValidationObject,IRelationship
    {
        private string _joinTableName;        
        [StringNotEmptyRule]
        [PropertyIndex(0)]
        public string JoinTableName
        {
            get { return _joinTableName; }
            set { _joinTableName = value; IsValid(true); }
        }

        private string _keyMapsTo;
        [StringNotEmptyRule]
        [PropertyIndex(1)]
        public string KeyMapsTo
        {
            get { return _keyMapsTo; }
            set { _keyMapsTo = value; IsValid(true); }
        }

        private string _relatedKeyMapsTo;
        [StringNotEmptyRule]
        [PropertyIndex(2)]
        public string RelatedKeyMapsTo
        {
            get { return _relatedKeyMapsTo; }
            set { _relatedKeyMapsTo = value; IsValid(true); }
        }

        private bool _cascadingDeleteJoin;
        [PropertyIndex(3)]
        public bool CascadingDeleteJoin
        {
            get { return _cascadingDeleteJoin; }
            set { _cascadingDeleteJoin = value; IsValid(true); }
        }

        private bool _cascadingDeleteRelatedObject;
        [PropertyIndex(4)]
        public bool CascadingDeleteRelatedObject
        {
            get { return _cascadingDeleteRelatedObject; }
            set { _cascadingDeleteRelatedObject = value; IsValid(true); }
        }
            

        #region IRelationship Members

        /// <summary>
        /// Builds the arguments as source text in a fixed position order. The three names are
        /// wrapped in double quotes to form string literals, and each flag is lowercased so True
        /// becomes the C# literal true. For example, JoinTableName OrderLines, KeyMapsTo A,
        /// RelatedKeyMapsTo B and both flags false give "OrderLines", "A", "B", false, false.
        /// </summary>
        public AttributeInstanceDefinition[] GetAttributes()
        {
            return new AttributeInstanceDefinition[]
            {
                new AttributeInstanceDefinition(typeof(RelationalMappingJoinTableRelationshipAttribute).FullName,
                     new string[] { "\"" + JoinTableName + "\"" ,
                 "\"" +KeyMapsTo+ "\"",
                 "\"" +RelatedKeyMapsTo + "\"",
                 CascadingDeleteJoin.ToString().ToLower(),
                 CascadingDeleteRelatedObject.ToString().ToLower()})
            };
        }

        #endregion

        #region AbstractValidationObject methods
        /// <summary>
        /// Adds no invalid reasons of its own; the empty array means nothing extra is reported.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            return new InvalidReason[] { };
        }
        #endregion

        #region object override
        public override string ToString()
        {
            return "Join Table Relationship";
        }
        #endregion

        #region IStorable Members

        /// <summary>
        /// Keys must match those written by WriteToStream. The fields are set directly, so IsValid
        /// is not rerun after loading.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            _joinTableName = stream.GetString("_joinTableName");
            _keyMapsTo = stream.GetString("_keyMapsTo");
            _relatedKeyMapsTo = stream.GetString("_relatedKeyMapsTo");
            _cascadingDeleteJoin = stream.GetBoolean("_cascadingDeleteJoin");
            _cascadingDeleteRelatedObject=stream.GetBoolean("_cascadingDeleteRelatedObject");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("_joinTableName", _joinTableName);
            stream.AddValue("_keyMapsTo", _keyMapsTo);
            stream.AddValue("_relatedKeyMapsTo", _relatedKeyMapsTo);
            stream.AddValue("_cascadingDeleteJoin", _cascadingDeleteJoin);
            stream.AddValue("_cascadingDeleteRelatedObject", _cascadingDeleteRelatedObject);
        }

        #endregion


        #region ICloneable Members

        /// <summary>
        /// Copies all five fields one by one; strings are immutable, so the copy stays independent
        /// of the original.
        /// </summary>
        public object Clone()
        {
            JoinTableRelationship c = new JoinTableRelationship();
            c._cascadingDeleteJoin=_cascadingDeleteJoin;
            c._cascadingDeleteRelatedObject=_cascadingDeleteRelatedObject;
            c._joinTableName=_joinTableName;
            c._keyMapsTo=_keyMapsTo;
            c._relatedKeyMapsTo=_relatedKeyMapsTo;
            return c;
        }

        #endregion
    }
}
