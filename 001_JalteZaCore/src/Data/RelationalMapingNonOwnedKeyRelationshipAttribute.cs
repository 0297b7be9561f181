using System;
using System.Reflection;

namespace JalteZa.Core.Data
{
    /// <summary>
    /// This attributes sets the relationship to the OnlyDirty update policy unless another policy is given
    /// </summary>
    [Obsolete]
    public class RelationalMapingNonOwnedKeyRelationshipAttribute : AbstractRelationshipAttribute
    {
        /// <summary>
        /// Set only by the constructor and read back through Container.
        /// </summary>
        bool container;
        string fieldName;

         /// <summary>
         /// This attributes sets the relationship to the OnlyDirty update policy
         /// </summary>
         /// <param name="container">true if the relationship is a property or a list/array, false for a an direct 
         /// object relationship</param>
        /// <param name="fieldName"></param>
        public RelationalMapingNonOwnedKeyRelationshipAttribute(string fieldName, bool container)
            : this(fieldName, container, RelationshipUpdatePolicy.OnlyDirty)
        {
        }

        /// <summary>
        /// This attributes sets the relationship to the given update policy
        /// </summary>
        /// <param name="container">true if the relationship is a property or a list/array, false for a an direct 
        /// object relationship</param>
        /// <param name="updatePolicy">The relationship update policy for this relationship</param>
        public RelationalMapingNonOwnedKeyRelationshipAttribute(string fieldName, bool container, RelationshipUpdatePolicy updatePolicy)
            : base(updatePolicy)
        {
            // The update policy is held by the base class. The shorter constructor chains here
            // with OnlyDirty when no policy is given.
            this.container = container;
            this.fieldName = fieldName;
        }

        /// <summary>
        /// Gets whether or not the relationship is a container type (list/array) or not.
        /// True indicates container type, false indicates object relationship.
        /// </summary>
        public bool Container
        {
            get { return container; }
        }

        /// <summary>
        /// Gets the name of the field in the child table, used to construct the foreign key
        /// </summary>
        public string FieldName
        {
            // This names a column in the child table, so the foreign key sits on the child side
            // and not on the mapped object's table.
            get { return fieldName; }
        }



        /// <summary>
        /// Get the RelationalMapingNonOwnedKeyRelationshipAttribute for the given Member.
        /// </summary>
        /// <param name="i">The type whose attribute should be returned</param>
        /// <returns>Returns null if there was no attribute of this type found</returns>
        public static new RelationalMapingNonOwnedKeyRelationshipAttribute Of(MemberInfo i)
        {
            // This hides AbstractRelationshipAttribute.Of. Passing this type with inherit true
            // also matches the derived RelationalMappingNonOwnedKeyRelationshipAttribute, so
            // members marked with either spelling are found. Owned-key attributes are never
            // matched here.
            object[] attributes = i.GetCustomAttributes(typeof(RelationalMapingNonOwnedKeyRelationshipAttribute), true);
            // When a member carries more than one matching attribute, only the first one
            // reflection reports is used.
            if (attributes != null && attributes.Length > 0) return (RelationalMapingNonOwnedKeyRelationshipAttribute)attributes[0];
            return null;
        }
    }

    /// <summary>
    /// This attribute maps a non owned key relationship of an object to the database
    /// </summary>
    public class RelationalMappingNonOwnedKeyRelationshipAttribute : RelationalMapingNonOwnedKeyRelationshipAttribute
    {
        /// <summary>
        /// Maps object relationships to the database when said relationship is saved
        /// </summary>
        /// <param name="container">Use true for container relationships and false for object links</param>
        public RelationalMappingNonOwnedKeyRelationshipAttribute(string fieldName, bool container, RelationshipUpdatePolicy updatePolicy)
            : base(fieldName, container, updatePolicy)
        {
        }

        /// <summary>
        /// Maps object relationships to the database when said relationship is saved using the OnlyDirty update policy
        /// </summary>
        /// <param name="container">Use true for container relationships and false for object links</param>
        public RelationalMappingNonOwnedKeyRelationshipAttribute(string fieldName, bool container)
            : base(fieldName, container)
        {
        }
    }
}
