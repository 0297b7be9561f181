/*
 * A mapped record for the ObjectTypeMappingStorage table that links an object id to a type name
 * and a table name. The id is kept as this record's own primary key, so reading RelatedObjectsID
 * on a record that has none creates a new GUID.
 */
namespace JalteZa.Core.Messaging.Implementations
{
    using JalteZa.Framework;
    using JalteZa.Core.Data;
    [RelationalMappingTable("ObjectTypeMappingStorage")]
    public class JalteZaIDToTypeMapping : AbstractRelationalMappingObject
    {
        [RelationalMappingField]
        private string typeName;
        [RelationalMappingField]
        private string tableName;


        public JalteZaIDToTypeMapping() { }

        public JalteZaIDToTypeMapping(string id, string typeName, string tableName)
        {
            RelatedObjectsID =  id;
            this.typeName = typeName;
            this.tableName = tableName;
        }

        public string RelatedObjectsID
        {
            get { return GetPrimaryKeyId(); }
            set { SetPrimaryKeyId( value); }
        }

        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }

        /// <summary>
        /// Returns null and adds no validation reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            return null;
        }
    }
}
