using System;

namespace JalteZa.Framework.SharePoint
{
    /// <summary>
    /// Maps a property of a list type to a SharePoint list field: the field's internal name and
    /// its type, which decides how values are written to and read from the list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SharePointFieldAttribute : Attribute
    {
        string _name;
        SPFieldType _fieldType;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public SPFieldType FieldType
        {
            get { return _fieldType; }
            set { _fieldType = value; }
        }

        public SharePointFieldAttribute(string Name, SPFieldType FieldType)
        {
            _name = Name;
            _fieldType = FieldType;
        }
    }
}
