/*
 * Holds the description of a link between two tables: a name, the table and field on each side,
 * and whether deletes cascade. It only stores values. The parameterless constructor leaves every
 * string null and the flag false, to be filled through the properties.
 */
namespace JalteZa.Core.Data
{
    public class TableRelationship
    {
        string relationshipName;
        string fromTable;
        string toTable;
        string fromField;
        string toField;
        /// <summary>
        /// Cascading-delete flag for this link; it is only stored here, and nothing in this class
        /// acts on it.
        /// </summary>
        bool cacadingDelete;

        public TableRelationship()
        {

        }

        public TableRelationship(string relationshipName, string fromTable, string toTable, string fromField, string toField, bool cacadingDelete)
        {
            this.relationshipName = relationshipName;
            this.fromTable = fromTable;
            this.toTable = toTable;
            this.fromField = fromField;
            this.toField = toField;
            this.cacadingDelete = cacadingDelete;
        }

        public string RelationshipName
        {
            get { return relationshipName; }
            set { relationshipName = value; }
        }

        public string FromTable
        {
            get { return fromTable; }
            set { fromTable = value; }
        }

        public string ToTable
        {
            get { return toTable; }
            set { toTable = value; }
        }

        public string FromField
        {
            get { return fromField; }
            set { fromField = value; }
        }

        public string ToField
        {
            get { return toField; }
            set { toField = value; }
        }

        public bool CacadingDelete
        {
            get { return cacadingDelete; }
            set { cacadingDelete = value; }
        }
    }
}
