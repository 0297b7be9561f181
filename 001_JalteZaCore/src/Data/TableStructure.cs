/*
 * Describes a table's layout as plain data: its name, a list of columns with SQL type, nullability
 * and default, and a list of indexes over named columns. Both lists are created with the object
 * and exposed without setters, so callers fill them in place rather than replacing them. Nothing
 * here checks that index fields name columns in the list.
 */
using System;
using System.Collections.Generic;

namespace JalteZa.Core.Data
{
    public class TableStructure
    {
        string tableName;

        /// <summary>
        /// Cannot be null during the object's life, since no setter exists and it is created here.
        /// </summary>
        List<TableFieldStructure> fields=new List<TableFieldStructure>();

        List<TableIndex> indexes=new List<TableIndex>();

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }


        public List<TableFieldStructure> Fields
        {
            get { return fields; }
        }

        public List<TableIndex> Indexes
        {
            get { return indexes; }
        }

        public class TableFieldStructure{

            string name;

            /// <summary>
            /// Holds text such as a converter's GetSqlDataType result, for example "nvarchar(254)".
            /// </summary>
            string fieldType; // the field SQL type

            bool nullable;

            /// <summary>
            /// Typed as object so that any value, or null, can serve as the default.
            /// </summary>
            object defaultValue;

            public TableFieldStructure(string name, string fieldType, bool nullable, object defaultValue)
            {
                this.name = name;
                this.fieldType = fieldType;
                this.nullable = nullable;
                this.defaultValue = defaultValue;
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string FieldType
            {
                get { return fieldType; }
                set { fieldType = value; }
            }

            public bool Nullable
            {
                get { return nullable; }
                set { nullable = value; }
            }

            public object DefaultValue
            {
                get { return defaultValue; }
                set { defaultValue = value; }
            }

        };



        public class TableIndex
        {
            string indexName;

            /// <summary>
            /// The constructor replaces this empty-array default with whatever array it is given,
            /// null included.
            /// </summary>
            string[] fields=new string[0];

            bool indexIsUnique;
            /// <summary>
            /// Not set by the constructor, so it stays false until the property is set.
            /// </summary>
            bool indexIsPrimary;

            public TableIndex(string indexName, string[] fields, bool indexIsUnique)
            {
                this.indexName = indexName;
                this.fields = fields;
                this.indexIsUnique = indexIsUnique;
            }


            public bool IndexIsPrimary
            {
                get { return indexIsPrimary; }
                set { indexIsPrimary = value; }
            }

            public string IndexName
            {
                get { return indexName; }
                set { indexName = value; }
            }

            public string[] Fields
            {
                get { return fields; }
                set { fields = value; }
            }

            public bool IndexIsUnique
            {
                get { return indexIsUnique; }
                set { indexIsUnique = value; }
            }
        }

    }
}
