using System;
using System.Reflection;

namespace JalteZa.Core.Data
{
    /// <summary>
    /// Base for the relationship attributes. It holds only the update policy, which can still be
    /// changed after construction.
    /// </summary>
    public abstract class AbstractRelationshipAttribute:Attribute
    {
        RelationshipUpdatePolicy updatePolicy;

        protected AbstractRelationshipAttribute(RelationshipUpdatePolicy updatePolicy)
        {
            this.updatePolicy = updatePolicy;
        }

        /// <summary>
        /// Get the AbstractRelationshipAttribute for the given Member.
        /// </summary>
        /// <param name="i">The type whose attribute should be returned</param>
        /// <returns>Returns null if there was no attribute of this type found</returns>
        public static AbstractRelationshipAttribute Of(MemberInfo i)
        {
            // Unlike the typed Of methods, this scans every attribute and returns the first
            // relationship attribute of any subclass, owned or non-owned key. If a member has both
            // kinds, the one returned depends on reflection order.
            object[] attributes = i.GetCustomAttributes(true);
            if (attributes != null)
                foreach (Object obj in attributes)
                    if (obj is AbstractRelationshipAttribute)
                        return (AbstractRelationshipAttribute)obj;
            return null;
        }

        /// <summary>
        /// Gets and sets the update policy for this relationship
        /// </summary>
        public RelationshipUpdatePolicy UpdatePolicy
        {
            get { return updatePolicy; }
            set { updatePolicy = value; }
        }
    }
    public class RelationalMappingOwnedKeyRelationshipAttribute : AbstractRelationshipAttribute
    {
        bool cascadingDelete;
        string fieldName;

        public RelationalMappingOwnedKeyRelationshipAttribute(string fieldName, bool cascadingDelete)
            : this(fieldName, cascadingDelete, RelationshipUpdatePolicy.OnlyDirty)
        {
        }

        /// <summary>
        /// The two-argument constructor chains here with the OnlyDirty policy.
        /// </summary>
        public RelationalMappingOwnedKeyRelationshipAttribute(string fieldName, bool cascadingDelete, RelationshipUpdatePolicy updatePolicy)
            : base(updatePolicy)
        {
            this.cascadingDelete = cascadingDelete;
            this.fieldName = fieldName;
        }

        public bool CascadingDelete
        {
            get { return cascadingDelete; }
        }

        public string FieldName
        {
            get { return fieldName; }
        }

        /// <summary>
        /// Get the RelationalMappingOwnedKeyRelationshipAttribute for the given Member.
        /// </summary>
        /// <param name="i">The type whose attribute should be returned</param>
        /// <returns>Returns null if there was no attribute of this type found</returns>
        public static new RelationalMappingOwnedKeyRelationshipAttribute Of(MemberInfo i)
        {
            // This hides the base Of. It matches this type and its subclasses only, never the
            // non-owned key attributes.
            object[] attributes = i.GetCustomAttributes(typeof(RelationalMappingOwnedKeyRelationshipAttribute), true);
            if (attributes != null && attributes.Length > 0) return (RelationalMappingOwnedKeyRelationshipAttribute)attributes[0];
            return null;
        }
    }
}
