/*
 * A mapped record for the ObjectCollectionStorage table: each row ties an item id, plus a type
 * name and a table name, to a named collection. It does not derive from
 * AbstractRelationalMappingObject, so it has no metadata store or change tracking.
 */
namespace JalteZa.Core.Messaging.Implementations
{
    using JalteZa.Framework;
    using JalteZa.Core.Data;
    [RelationalMappingTable("ObjectCollectionStorage")]
    public class JalteZaCollectionItem 
    {
        [RelationalMappingField]
        private string collectionName;
        [RelationalMappingField]
        private string itemID;
        [RelationalMappingField]
        private string typeName;
        [RelationalMappingField]
        private string tableName;

        public string CollectionName
        {
            get {return collectionName;}
            set { collectionName = value;}
        }

        public string ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }



        public JalteZaCollectionItem()
        {
        }
    }
}
